// Stand-in for the quote and news server (the market-data server the client connects to), which
// is not to be had here. It runs in process on the UI thread: every subscribed goods trades about
// once a second, its price moving from the last price by a random number of price steps; the
// previews are computed from these trades and the news come from stubs/News.xml beside the program.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.Management
{
    internal static class QuoteServer
    {
        private static readonly Random m_Random = new Random();
        private static readonly Dictionary<QuoteGoods, List<LastTikQuote>> m_Tiks = new Dictionary<QuoteGoods, List<LastTikQuote>>();
        private static Timer m_Timer;
        private static DataTable m_News;

        /// <summary>
        /// Starts the trading and answers the new subscription with the end of its history.
        /// </summary>
        internal static void Subscribe(QuoteGoods goods)
        {
            if (m_Timer == null)
            {
                m_Timer = new Timer();
                m_Timer.Interval = 1000;
                m_Timer.Tick += new EventHandler(Timer_Tick);
                m_Timer.Start();
            }
            QuoteGoodsManager.OnQuoteControl2(goods, QuoteControlMessage.CycSplashOver);
        }

        private static void Timer_Tick(object sender, EventArgs e)
        {
            List<LastTikQuote> lastTiks = new List<LastTikQuote>();
            foreach (QuoteGoods goods in QuoteGoodsManager.SubscribedGoods)
            {
                lastTiks.Add(Trade(goods));
                QuoteGoodsManager.OnTikQuoteUpdate(new UpdateTikQuoteEventArgs(goods, TiksOf(goods)));
                QuoteGoodsManager.OnNeedRefreshQuote(goods);
                if (GoodsChangeManager.Contains(goods))
                {
                    RequestGoodsChange(goods);
                    if (goods.HasVolume)
                    {
                        RequestPriceVolume(goods);
                    }
                }
            }
            if (lastTiks.Count > 0)
            {
                QuoteGoodsManager.OnLastTikUpdate(new UpdateLastTikEventArgs(lastTiks));
            }
        }

        private static LastTikQuote Trade(QuoteGoods goods)
        {
            decimal price = goods.Last + m_Random.Next(-3, 4) * goods.PriceStep;
            long volume = goods.HasVolume ? m_Random.Next(1, 100) : 0;
            LastTikQuote tik = new LastTikQuote(goods, DateTime.Now, price, volume);
            TiksOf(goods).Add(tik);
            goods.Last = price;
            goods.High = Math.Max(goods.High, price);
            goods.Low = Math.Min(goods.Low, price);
            goods.Volume += volume;
            return tik;
        }

        private static List<LastTikQuote> TiksOf(QuoteGoods goods)
        {
            List<LastTikQuote> tiks;
            if (!m_Tiks.TryGetValue(goods, out tiks))
            {
                tiks = new List<LastTikQuote>();
                m_Tiks[goods] = tiks;
            }
            return tiks;
        }

        /// <summary>
        /// Answers with the change of the last trade since the previous close.
        /// </summary>
        internal static void RequestGoodsChange(QuoteGoods goods)
        {
            List<LastTikQuote> tiks = TiksOf(goods);
            decimal last = tiks.Count > 0 ? tiks[tiks.Count - 1].Price : goods.PreClose;
            decimal change = last - goods.PreClose;
            decimal rate = goods.PreClose == 0 ? 0 : Math.Round(change * 100 / goods.PreClose, 2);
            QuoteGoodsManager.OnGoodsChangeResponse(new GoodsChangeDetailEventArgs(goods, change, rate));
        }

        /// <summary>
        /// Answers with the volume traded at each price.
        /// </summary>
        internal static void RequestPriceVolume(QuoteGoods goods)
        {
            SortedList<decimal, long> volumes = new SortedList<decimal, long>();
            foreach (LastTikQuote tik in TiksOf(goods))
            {
                long volume;
                volumes.TryGetValue(tik.Price, out volume);
                volumes[tik.Price] = volume + tik.Volume;
            }
            QuoteGoodsManager.OnPriceVolumeResponse(new PriceVolumeRateEventArgs(goods, volumes));
        }

        internal static void RequestExtendInfo(QuoteGoods goods)
        {
            QuoteGoodsManager.OnNeedRefreshQuote(goods);
        }

        /// <summary>
        /// Answers with at most count news items of the goods, newest first.
        /// </summary>
        internal static void RequestNews(object key, QuoteGoods goods, int count)
        {
            if (m_News == null)
            {
                DataSet data = new DataSet();
                data.ReadXml(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs"), "News.xml"));
                m_News = data.Tables["News"];
            }
            List<QuoteNews> news = new List<QuoteNews>();
            foreach (DataRow row in m_News.Rows)
            {
                if (row["Exchange"].ToString() == goods.ExchangeCode && row["SecCode"].ToString() == goods.GoodsCode)
                {
                    QuoteNews item = new QuoteNews();
                    item.Time = DateTime.Parse(row["Time"].ToString(), CultureInfo.InvariantCulture);
                    item.Title = row["Title"].ToString();
                    item.Uri = new Uri(row["Url"].ToString());
                    news.Add(item);
                }
            }
            news.Sort(delegate (QuoteNews a, QuoteNews b) { return b.Time.CompareTo(a.Time); });
            if (news.Count > count)
            {
                news.RemoveRange(count, news.Count - count);
            }
            NewsManager.OnNewsResponse(key, goods, news);
        }
    }
}
