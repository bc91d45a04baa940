using System;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.CommonControl.Quote
{
    /// <summary>关联报价: asks the client to show the linked quote of a goods.</summary>
    public class RelevanceExpress : EventArgs
    {
        public RelevanceExpress(QuoteGoods goods)
        {
            Goods = goods;
        }

        public QuoteGoods Goods { get; private set; }
    }
}
