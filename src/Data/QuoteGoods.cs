using System;
using System.Collections.Generic;

namespace Zalrilia.Apis.Data
{
    /// <summary>
    /// 行情商品：an instrument of the catalogue together with the quote fields the panels show.
    /// Two goods are equal when exchange and code are equal; the catalogue hands out one instance
    /// per goods, so the views may also compare references.
    /// </summary>
    public class QuoteGoods
    {
        public string ExchangeCode { get; set; }

        public string GoodsCode { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The category the goods is listed under; related goods share it.
        /// </summary>
        public string Category { get; set; }

        public bool HasVolume { get; set; }

        /// <summary>
        /// Trading-group config of the goods' exchange, filled by GroupConfigManager.FillConfig.
        /// </summary>
        public GroupConfig Config { get; set; }

        /// <summary>
        /// The goods key "exchange,code", the same form the chart uses for its overlays.
        /// </summary>
        public string Id
        {
            get { return ExchangeCode + "," + GoodsCode; }
        }

        /// <summary>
        /// Smallest price move.
        /// </summary>
        public decimal PriceStep { get; set; }

        /// <summary>
        /// 昨收
        /// </summary>
        public decimal PreClose { get; set; }

        /// <summary>
        /// 最新价; zero until the first trade of the day.
        /// </summary>
        public decimal Last { get; set; }

        public decimal High { get; set; }

        public decimal Low { get; set; }

        public long Volume { get; set; }

        public override bool Equals(object obj)
        {
            QuoteGoods other = obj as QuoteGoods;
            return other != null && other.ExchangeCode == ExchangeCode && other.GoodsCode == GoodsCode;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override string ToString()
        {
            return GoodsCode + " " + Name;
        }
    }

    /// <summary>
    /// A goods of the catalogue, with its kind.
    /// </summary>
    public class Goods : QuoteGoods
    {
        public GoodsType Sort { get; set; }
    }

    public enum GoodsType
    {
        Normal,
        Spread,
        SynthesizeForHK
    }

    /// <summary>
    /// Trading-group config of an exchange.
    /// </summary>
    public class GroupConfig
    {
        public string Name { get; set; }

        /// <summary>
        /// Trading hours, e.g. "09:30-12:00,13:00-16:00".
        /// </summary>
        public string TradeTime { get; set; }
    }

    /// <summary>
    /// 板块: a user's list of goods.
    /// </summary>
    public class Plate
    {
        public Plate(string code, string name)
        {
            Code = code;
            Name = name;
            Goods = new List<QuoteGoods>();
        }

        public string Code { get; private set; }

        public string Name { get; private set; }

        public List<QuoteGoods> Goods { get; private set; }
    }
}
