using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Zalrilia.Apis.Data
{
    /// <summary>
    /// A subscription set: goods keyed by Id, belonging to one category.
    /// </summary>
    public class GoodsKeyedCollection : KeyedCollection<string, QuoteGoods>
    {
        public GoodsKeyedCollection(string category)
        {
            Category = category;
        }

        public string Category { get; private set; }

        protected override string GetKeyForItem(QuoteGoods item)
        {
            return item.Id;
        }
    }

    /// <summary>
    /// One trade.
    /// </summary>
    public class LastTikQuote
    {
        public LastTikQuote(QuoteGoods goods, DateTime time, decimal price, long volume)
        {
            Goods = goods;
            Time = time;
            Price = price;
            Volume = volume;
        }

        public QuoteGoods Goods { get; private set; }

        public DateTime Time { get; private set; }

        public decimal Price { get; private set; }

        public long Volume { get; private set; }
    }

    public class QuoteGoodsEventArgs : EventArgs
    {
        public QuoteGoodsEventArgs(QuoteGoods goods)
        {
            Goods = goods;
        }

        public QuoteGoods Goods { get; private set; }
    }

    public class QuoteControlMessageEventArgs : EventArgs
    {
        public QuoteControlMessageEventArgs(QuoteGoods goods, QuoteControlMessage message)
        {
            Goods = goods;
            Message = message;
        }

        public QuoteGoods Goods { get; private set; }

        public QuoteControlMessage Message { get; private set; }
    }

    /// <summary>
    /// The newest trade of each goods that traded in one round.
    /// </summary>
    public class UpdateLastTikEventArgs : EventArgs
    {
        public UpdateLastTikEventArgs(List<LastTikQuote> quoteTiks)
        {
            QuoteTiks = quoteTiks;
        }

        public List<LastTikQuote> QuoteTiks { get; private set; }
    }

    /// <summary>
    /// A goods traded; Tiks holds its trades of the day, oldest first.
    /// </summary>
    public class UpdateTikQuoteEventArgs : EventArgs
    {
        public UpdateTikQuoteEventArgs(QuoteGoods goods, IList<LastTikQuote> tiks)
        {
            Goods = goods;
            Tiks = tiks;
        }

        public QuoteGoods Goods { get; private set; }

        public IList<LastTikQuote> Tiks { get; private set; }
    }

    /// <summary>
    /// 涨跌概览: the change of a goods since the previous close.
    /// </summary>
    public class GoodsChangeDetailEventArgs : EventArgs
    {
        public GoodsChangeDetailEventArgs(QuoteGoods goods, decimal change, decimal changeRate)
        {
            Goods = goods;
            Change = change;
            ChangeRate = changeRate;
        }

        public QuoteGoods Goods { get; private set; }

        public decimal Change { get; private set; }

        /// <summary>
        /// Change in percent of the previous close.
        /// </summary>
        public decimal ChangeRate { get; private set; }
    }

    /// <summary>
    /// 价量分布: the volume traded at each price, by price.
    /// </summary>
    public class PriceVolumeRateEventArgs : EventArgs
    {
        public PriceVolumeRateEventArgs(QuoteGoods goods, SortedList<decimal, long> volumes)
        {
            Goods = goods;
            Volumes = volumes;
        }

        public QuoteGoods Goods { get; private set; }

        public SortedList<decimal, long> Volumes { get; private set; }
    }

    /// <summary>
    /// One news item.
    /// </summary>
    public class QuoteNews
    {
        public DateTime Time { get; set; }

        public string Title { get; set; }

        public Uri Uri { get; set; }
    }

    public class QuoteNewsEventArgs : EventArgs
    {
        public QuoteNewsEventArgs(List<QuoteNews> news)
        {
            News = news;
        }

        public List<QuoteNews> News { get; private set; }
    }

    public class UriEventArgs : EventArgs
    {
        public UriEventArgs(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; private set; }
    }
}
