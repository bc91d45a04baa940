using System;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>The kind of trade detail to open. Each view names the values its own way.</summary>
    public enum TradeDetailType
    {
        /// <summary>成交明细</summary>
        Detail,
        DetailTrade = Detail,
        /// <summary>价量分布</summary>
        Stat,
        TradeAnalyse = Stat
    }

    /// <summary>Asks the client to open the trade detail of a goods.</summary>
    public class TradeDetailEventArgs : EventArgs
    {
        public TradeDetailEventArgs(QuoteGoods goods, TradeDetailType type)
        {
            Goods = goods;
            Type = type;
        }

        public QuoteGoods Goods { get; private set; }

        public TradeDetailType Type { get; private set; }
    }
}
