using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.Apis.CommonControl;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.QuoteView;

namespace Zalrilia.Apis.Management
{
    /// <summary>
    /// Quote subscriptions of the client's windows, one set of goods per key, and the quote
    /// server's answers and pushes as events. Requests go to the quote server.
    /// </summary>
    public static class QuoteGoodsManager
    {
        private static readonly Dictionary<object, GoodsKeyedCollection> m_Subscriptions = new Dictionary<object, GoodsKeyedCollection>();
        private static readonly Dictionary<object, QuoteGoods> m_MainGoods = new Dictionary<object, QuoteGoods>();

        /// <summary>
        /// A goods' quote fields changed.
        /// </summary>
        public static event EventHandler<QuoteGoodsEventArgs> NeedRefreshQuote;

        /// <summary>
        /// The connection was restored; history and previews must be asked for again.
        /// </summary>
        public static event EventHandler NeedRequestHistory;

        /// <summary>
        /// The server closed a goods' subscription.
        /// </summary>
        public static event EventHandler<QuoteGoodsEventArgs> QuoteGoodsClose;

        public static event EventHandler<QuoteControlMessageEventArgs> QuoteControl;

        public static event EventHandler<QuoteControlMessageEventArgs> QuoteControl2;

        public static event EventHandler<UpdateLastTikEventArgs> LastTikUpdate;

        public static event EventHandler<UpdateTikQuoteEventArgs> TikQuoteUpdate;

        public static event EventHandler<GoodsChangeDetailEventArgs> GoodsChangeResponse;

        public static event EventHandler<PriceVolumeRateEventArgs> PriceVolumeResponse;

        /// <summary>
        /// While the key's main goods stays the same the goods are added to the key's set (a
        /// window subscribes its related goods and its overlays in separate calls); a new main
        /// goods replaces the set. Goods new to it are subscribed at the server.
        /// </summary>
        public static void AddGoods(object key, GoodsKeyedCollection goods, QuoteGoods mainGoods)
        {
            GoodsKeyedCollection old;
            QuoteGoods oldMain;
            m_Subscriptions.TryGetValue(key, out old);
            m_MainGoods.TryGetValue(key, out oldMain);
            GoodsKeyedCollection set = old != null && mainGoods.Equals(oldMain) ? old : goods;
            m_Subscriptions[key] = set;
            m_MainGoods[key] = mainGoods;
            foreach (QuoteGoods item in goods)
            {
                if (old == null || !old.Contains(item))
                {
                    QuoteServer.Subscribe(item);
                }
                if (!set.Contains(item))
                {
                    set.Add(item);
                }
            }
        }

        public static void Remove(object key)
        {
            m_Subscriptions.Remove(key);
            m_MainGoods.Remove(key);
        }

        /// <summary>
        /// Every goods subscribed under any key, each once.
        /// </summary>
        internal static List<QuoteGoods> SubscribedGoods
        {
            get
            {
                List<QuoteGoods> list = new List<QuoteGoods>();
                foreach (GoodsKeyedCollection set in m_Subscriptions.Values)
                {
                    foreach (QuoteGoods goods in set)
                    {
                        if (!list.Contains(goods))
                        {
                            list.Add(goods);
                        }
                    }
                }
                return list;
            }
        }

        public static void RequestGoodsChangePreview(QuoteGoods goods)
        {
            QuoteServer.RequestGoodsChange(goods);
        }

        public static void RequestPriceVolumePreview(QuoteGoods goods)
        {
            QuoteServer.RequestPriceVolume(goods);
        }

        public static void RequestGoodsExtendInfo(QuoteGoods goods)
        {
            QuoteServer.RequestExtendInfo(goods);
        }

        /// <summary>
        /// Opens the goods' chart window and brings it to the front.
        /// </summary>
        public static Form Open(QuoteGoods goods)
        {
            Form form = QuoteViewManager.Open(goods);
            form.Show();
            form.Activate();
            return form;
        }

        internal static void OnNeedRefreshQuote(QuoteGoods goods)
        {
            if (NeedRefreshQuote != null)
            {
                NeedRefreshQuote(null, new QuoteGoodsEventArgs(goods));
            }
        }

        internal static void OnNeedRequestHistory()
        {
            if (NeedRequestHistory != null)
            {
                NeedRequestHistory(null, EventArgs.Empty);
            }
        }

        internal static void OnQuoteGoodsClose(QuoteGoods goods)
        {
            if (QuoteGoodsClose != null)
            {
                QuoteGoodsClose(null, new QuoteGoodsEventArgs(goods));
            }
        }

        internal static void OnQuoteControl(QuoteGoods goods, QuoteControlMessage message)
        {
            if (QuoteControl != null)
            {
                QuoteControl(null, new QuoteControlMessageEventArgs(goods, message));
            }
        }

        internal static void OnQuoteControl2(QuoteGoods goods, QuoteControlMessage message)
        {
            if (QuoteControl2 != null)
            {
                QuoteControl2(null, new QuoteControlMessageEventArgs(goods, message));
            }
        }

        internal static void OnLastTikUpdate(UpdateLastTikEventArgs e)
        {
            if (LastTikUpdate != null)
            {
                LastTikUpdate(null, e);
            }
        }

        internal static void OnTikQuoteUpdate(UpdateTikQuoteEventArgs e)
        {
            if (TikQuoteUpdate != null)
            {
                TikQuoteUpdate(null, e);
            }
        }

        internal static void OnGoodsChangeResponse(GoodsChangeDetailEventArgs e)
        {
            if (GoodsChangeResponse != null)
            {
                GoodsChangeResponse(null, e);
            }
        }

        internal static void OnPriceVolumeResponse(PriceVolumeRateEventArgs e)
        {
            if (PriceVolumeResponse != null)
            {
                PriceVolumeResponse(null, e);
            }
        }
    }

    /// <summary>
    /// The goods whose change since the previous close each window follows; the quote server
    /// pushes their change, and the price/volume preview of those with volume, after every trade.
    /// </summary>
    public static class GoodsChangeManager
    {
        private static readonly Dictionary<object, QuoteGoods> m_Goods = new Dictionary<object, QuoteGoods>();

        public static void AddGoods(object key, QuoteGoods goods)
        {
            m_Goods[key] = goods;
        }

        public static void RemoveGoods(object key)
        {
            m_Goods.Remove(key);
        }

        internal static bool Contains(QuoteGoods goods)
        {
            return m_Goods.ContainsValue(goods);
        }
    }

    /// <summary>
    /// News requests of the client's windows, one (goods, count) per key, and the news server's
    /// answers, raised with the key as sender.
    /// </summary>
    public static class NewsManager
    {
        private static readonly Dictionary<object, QuoteGoods> m_Requests = new Dictionary<object, QuoteGoods>();

        public static event EventHandler<QuoteNewsEventArgs> NewsResponse;

        /// <summary>
        /// A news address is to be opened; the client shows it in its own browser.
        /// Without a handler the system's browser opens it, or the address is shown.
        /// </summary>
        public static event EventHandler<UriEventArgs> OpenUrl;

        /// <summary>
        /// Asks for at most count news items of the goods for the key; a window without goods
        /// asks for none.
        /// </summary>
        public static void Add(object key, QuoteGoods goods, int count)
        {
            m_Requests[key] = goods;
            if (goods != null)
            {
                QuoteServer.RequestNews(key, goods, count);
            }
        }

        public static void Remove(object key)
        {
            m_Requests.Remove(key);
        }

        public static void RaiseOpenUrl(Uri uri)
        {
            if (OpenUrl != null)
            {
                OpenUrl(null, new UriEventArgs(uri));
            }
            else
            {
                try
                {
                    System.Diagnostics.Process.Start(uri.AbsoluteUri);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // No browser on this machine: the user gets the address instead.
                    MessageDialog.Show(null, "无法打开链接：" + uri.AbsoluteUri);
                }
            }
        }

        /// <summary>
        /// An answer is passed on only while its key still asks for that goods.
        /// </summary>
        internal static void OnNewsResponse(object key, QuoteGoods goods, List<QuoteNews> news)
        {
            QuoteGoods asked;
            if (NewsResponse != null && m_Requests.TryGetValue(key, out asked) && goods.Equals(asked))
            {
                NewsResponse(key, new QuoteNewsEventArgs(news));
            }
        }
    }
}
