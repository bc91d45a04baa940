/*
 * Shows one goods as a header line, with a change line and a link, above two tabs. One tab is a
 * trade list, newest first and capped at QuotePanelHelper.MaxTrades rows. The other lists the
 * volume at each price with its share of the total. Each data call carries a goods and is applied
 * only when that goods equals the one set here. The change line comes either from the goods' own
 * fields (RefreshGoods) or from a reply (SetGoodsChange). Double clicks on either list and clicks
 * on the link raise events that carry the current goods, which may be null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.CommonControl.Quote
{
    /// <summary>
    /// Trade detail of the Hong Kong window: a change line with the 关联报价 link, and the tabs
    /// 成交明细 (trades, newest on top) and 价量分布 (volume per price).
    /// </summary>
    public class PriceDetailTabControl : UserControl
    {
        private readonly Label m_Change = QuotePanelHelper.NewLabel("lblChange", QuotePanelHelper.Blank, DockStyle.Fill);
        private readonly LinkLabel m_Relevance = QuotePanelHelper.NewRelevanceLink();
        private readonly TabControl m_Tabs = new TabControl();
        private readonly ListView m_Trades = QuotePanelHelper.NewTradeList();
        private readonly ListView m_PriceVolume = QuotePanelHelper.NewPriceVolumeList();
        private QuoteGoods m_Goods;
        private bool m_History;

        public PriceDetailTabControl()
        {
            BackColor = Color.Black;
            ForeColor = Color.WhiteSmoke;

            m_Tabs.Name = "tabDetail";
            m_Tabs.Dock = DockStyle.Fill;
            // Each list is docked Fill inside its page.
            m_Tabs.TabPages.Add(NewPage("tabTrades", "成交明细", m_Trades));
            m_Tabs.TabPages.Add(NewPage("tabPriceVolume", "价量分布", m_PriceVolume));

            Controls.Add(m_Tabs);
            // Added after the tabs so the Top header is docked first and the Fill tab control
            // takes what is left.
            Controls.Add(QuotePanelHelper.NewHeader(20, m_Change, m_Relevance));

            m_Trades.DoubleClick += new EventHandler(m_Trades_DoubleClick);
            m_PriceVolume.DoubleClick += new EventHandler(m_PriceVolume_DoubleClick);
            m_Relevance.LinkClicked += new LinkLabelLinkClickedEventHandler(m_Relevance_LinkClicked);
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
                // The lists are cleared only for a different goods, but the change line is redrawn
                // in every case.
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
            // With no trade yet (Last is zero) the line shows the name followed by Blank in the
            // flat colour; with no goods it shows only Blank.
            if (m_Goods == null || m_Goods.Last == 0)
            {
                QuotePanelHelper.SetText(m_Change, m_Goods == null ? QuotePanelHelper.Blank : m_Goods.Name + "  " + QuotePanelHelper.Blank, QuotePanelHelper.Flat);
                return;
            }
            decimal change = m_Goods.Last - m_Goods.PreClose;
            // Example: a last price of 10.30 and a previous close of 10.00 give a change of 0.30
            // and a rate of 3.00, shown as +0.30 and +3.00%. A zero previous close gives a rate of
            // 0 rather than dividing by zero.
            ShowChange(m_Goods.Last, change, m_Goods.PreClose == 0 ? 0 : Math.Round(change * 100 / m_Goods.PreClose, 2));
        }

        public void SetPriceVolume(PriceVolumeRateEventArgs e)
        {
            if (QuotePanelHelper.IsFor(m_Goods, e.Goods))
            {
                // Replaces the whole list with the highest price on top, and each volume's share
                // of the total rounded to two decimals.
                QuotePanelHelper.ShowPriceVolume(m_PriceVolume, m_Goods, e.Volumes);
            }
        }

        /// <summary>Shows the goods' trades of the day.</summary>
        public void UpdateTik(UpdateTikQuoteEventArgs e)
        {
            if (QuotePanelHelper.IsFor(m_Goods, e.Goods))
            {
                // Replaces the list with up to MaxTrades of the newest trades.
                QuotePanelHelper.ShowTrades(m_Trades, m_Goods, e.Tiks);
            }
        }

        /// <summary>Adds the newest trade.</summary>
        public void UpdateLastTik(LastTikQuote tik)
        {
            if (QuotePanelHelper.IsFor(m_Goods, tik.Goods))
            {
                // Skipped when the top row already holds the same trade (same time, price and
                // volume); the oldest rows beyond MaxTrades are dropped.
                QuotePanelHelper.AddTrade(m_Trades, m_Goods, tik);
            }
        }

        /// <summary>Shows the change line from the reply.</summary>
        public void SetGoodsChange(GoodsChangeDetailEventArgs e)
        {
            if (QuotePanelHelper.IsFor(m_Goods, e.Goods))
            {
                // The reply gives a change and a rate but no price, so the last price is rebuilt
                // from the previous close. A previous close of 10.00 and a change of -0.20 show
                // 9.80, with the reply's rate shown as it is.
                ShowChange(m_Goods.PreClose + e.Change, e.Change, e.ChangeRate);
            }
        }

        private void ShowChange(decimal last, decimal change, decimal rate)
        {
            // The colour follows only the sign of the change.
            QuotePanelHelper.SetText(m_Change, string.Format("{0}  {1}  {2}  {3}", m_Goods.Name, QuotePanelHelper.Price(m_Goods, last),
                QuotePanelHelper.Signed(m_Goods, change), QuotePanelHelper.Rate(rate)), QuotePanelHelper.ColorOf(change));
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
            // Raised even when no goods is set, in which case the receiver gets a null Goods.
            QuotePanelHelper.Raise(TradeDetailOpen, this, new TradeDetailEventArgs(m_Goods, type));
        }

        private void m_Trades_DoubleClick(object sender, EventArgs e)
        {
            OpenTradeDetail(TradeDetailType.DetailTrade);
        }

        private void m_PriceVolume_DoubleClick(object sender, EventArgs e)
        {
            OpenTradeDetail(TradeDetailType.TradeAnalyse);
        }

        private void m_Relevance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            QuotePanelHelper.Raise(RelevanceDetailOpen, this, new RelevanceExpress(m_Goods));
        }
    }
}
