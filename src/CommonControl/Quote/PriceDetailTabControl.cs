using System;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Apis.Data;
using H = Zalrilia.Apis.CommonControl.QuotePanelHelper;

namespace Zalrilia.Apis.CommonControl.Quote
{
    /// <summary>
    /// Trade detail of the Hong Kong window: a change line with the 关联报价 link, and the tabs
    /// 成交明细 (trades, newest on top) and 价量分布 (volume per price).
    /// </summary>
    public class PriceDetailTabControl : UserControl
    {
        private readonly Label m_Change = H.NewLabel("lblChange", H.Blank, DockStyle.Fill);
        private readonly LinkLabel m_Relevance = H.NewRelevanceLink();
        private readonly TabControl m_Tabs = new TabControl();
        private readonly ListView m_Trades = H.NewTradeList();
        private readonly ListView m_PriceVolume = H.NewPriceVolumeList();
        private QuoteGoods m_Goods;
        private bool m_History;

        public PriceDetailTabControl()
        {
            BackColor = Color.Black;
            ForeColor = Color.WhiteSmoke;

            m_Tabs.Name = "tabDetail";
            m_Tabs.Dock = DockStyle.Fill;
            m_Tabs.TabPages.Add(NewPage("tabTrades", "成交明细", m_Trades));
            m_Tabs.TabPages.Add(NewPage("tabPriceVolume", "价量分布", m_PriceVolume));

            Controls.Add(m_Tabs);
            Controls.Add(H.NewHeader(20, m_Change, m_Relevance));

            H.OnGesture(m_Trades, true, p => m_Trades, l => OpenTradeDetail(TradeDetailType.DetailTrade));
            H.OnGesture(m_PriceVolume, true, p => m_PriceVolume, l => OpenTradeDetail(TradeDetailType.TradeAnalyse));
            H.OnGesture(m_Relevance, false, p => m_Relevance, l => H.Raise(RelevanceDetailOpen, this, new RelevanceExpress(m_Goods)));
        }

        /// <summary>Raised on a double click in 成交明细 (DetailTrade) or 价量分布 (TradeAnalyse).</summary>
        public event EventHandler<TradeDetailEventArgs> TradeDetailOpen;

        /// <summary>Raised on a click on the 关联报价 link.</summary>
        public event EventHandler<RelevanceExpress> RelevanceDetailOpen;

        /// <summary>The goods shown; a new goods clears the lists.</summary>
        public QuoteGoods Goods
        {
            get { return m_Goods; }
            set
            {
                if (!object.Equals(value, m_Goods))
                {
                    m_Trades.Items.Clear();
                    m_PriceVolume.Items.Clear();
                }
                m_Goods = value;
                RefreshGoods();
            }
        }

        /// <summary>Whether the panel shows a past day rather than today.</summary>
        public bool History
        {
            get { return m_History; }
            set { m_History = value; }
        }

        /// <summary>Shows the goods' change line again from its quote fields.</summary>
        public void RefreshGoods()
        {
            if (m_Goods == null || m_Goods.Last == 0)
            {
                H.SetText(m_Change, m_Goods == null ? H.Blank : m_Goods.Name + "  " + H.Blank, H.Flat);
                return;
            }
            decimal change = m_Goods.Last - m_Goods.PreClose;
            ShowChange(m_Goods.Last, change, m_Goods.PreClose == 0 ? 0 : Math.Round(change * 100 / m_Goods.PreClose, 2));
        }

        public void SetPriceVolume(PriceVolumeRateEventArgs e)
        {
            if (H.IsFor(m_Goods, e.Goods))
            {
                H.ShowPriceVolume(m_PriceVolume, m_Goods, e.Volumes);
            }
        }

        /// <summary>Shows the goods' trades of the day.</summary>
        public void UpdateTik(UpdateTikQuoteEventArgs e)
        {
            if (H.IsFor(m_Goods, e.Goods))
            {
                H.ShowTrades(m_Trades, m_Goods, e.Tiks);
            }
        }

        /// <summary>Adds the newest trade.</summary>
        public void UpdateLastTik(LastTikQuote tik)
        {
            if (H.IsFor(m_Goods, tik.Goods))
            {
                H.AddTrade(m_Trades, m_Goods, tik);
            }
        }

        /// <summary>Shows the change line from the reply.</summary>
        public void SetGoodsChange(GoodsChangeDetailEventArgs e)
        {
            if (H.IsFor(m_Goods, e.Goods))
            {
                ShowChange(m_Goods.PreClose + e.Change, e.Change, e.ChangeRate);
            }
        }

        private void ShowChange(decimal last, decimal change, decimal rate)
        {
            H.SetText(m_Change, string.Format("{0}  {1}  {2}  {3}", m_Goods.Name, H.Price(m_Goods, last),
                H.Signed(m_Goods, change), H.Rate(rate)), H.ColorOf(change));
        }

        private static TabPage NewPage(string name, string text, Control content)
        {
            TabPage page = new TabPage(text);
            page.Name = name;
            page.BackColor = Color.Black;
            page.Padding = Padding.Empty;
            page.Controls.Add(content);
            return page;
        }

        private void OpenTradeDetail(TradeDetailType type)
        {
            H.Raise(TradeDetailOpen, this, new TradeDetailEventArgs(m_Goods, type));
        }
    }
}
