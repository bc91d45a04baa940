using System;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Apis.CommonControl.Quote;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>
    /// Right-hand quote panel of the chart window: name and code, the quote fields,
    /// 成交明细 (trades, newest on top) and 价量分布 (volume per price).
    /// </summary>
    public class PricePanel : UserControl
    {
        private readonly Label m_Name = QuotePanelHelper.NewLabel("lblName", QuotePanelHelper.Blank, DockStyle.Fill);
        private readonly Label m_Code = QuotePanelHelper.NewLabel("lblCode", "", DockStyle.Right);
        private readonly Label[] m_Fields;
        private readonly ListView m_Trades = QuotePanelHelper.NewTradeList();
        private readonly ListView m_PriceVolume = QuotePanelHelper.NewPriceVolumeList();
        private QuoteGoods m_Goods;

        public PricePanel()
        {
            BackColor = Color.Black;
            ForeColor = Color.WhiteSmoke;

            m_Name.Font = new Font(Font, FontStyle.Bold);
            m_Code.Width = 80;
            m_Code.TextAlign = ContentAlignment.MiddleRight;
            Panel header = QuotePanelHelper.NewHeader(24, m_Name, m_Code);

            TableLayoutPanel lists = new TableLayoutPanel { Name = "tblLists", Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 4 };
            lists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            lists.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
            lists.RowStyles.Add(new RowStyle(SizeType.Percent, 60));
            lists.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
            lists.RowStyles.Add(new RowStyle(SizeType.Percent, 40));
            lists.Controls.Add(QuotePanelHelper.NewLabel("lblTradesCaption", "成交明细", DockStyle.Fill), 0, 0);
            lists.Controls.Add(m_Trades, 0, 1);
            lists.Controls.Add(QuotePanelHelper.NewLabel("lblPriceVolumeCaption", "价量分布", DockStyle.Fill), 0, 2);
            lists.Controls.Add(m_PriceVolume, 0, 3);

            // Docked controls are laid out from the last added: header on top, then the fields.
            Controls.Add(lists);
            Controls.Add(QuotePanelHelper.NewFields("tblQuote", QuotePanelHelper.QuoteCaptions, QuotePanelHelper.QuoteNames, out m_Fields));
            Controls.Add(header);

            m_Trades.DoubleClick += new EventHandler(m_Trades_DoubleClick);
            m_PriceVolume.DoubleClick += new EventHandler(m_PriceVolume_DoubleClick);
            foreach (Control part in new Control[] { header, m_Name, m_Code })
            {
                part.DoubleClick += new EventHandler(header_DoubleClick);
            }
        }

        /// <summary>Raised on a double click in 成交明细 (Detail) or 价量分布 (Stat).</summary>
        public event EventHandler<TradeDetailEventArgs> TradeDetailOpen;

        /// <summary>Raised on a double click on the header (the goods name): 关联报价.</summary>
        public event EventHandler<RelevanceExpress> RelevanceDetailOpen;

        /// <summary>The goods shown; a new goods clears the trade lists.</summary>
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
                m_Name.Text = value == null ? QuotePanelHelper.Blank : value.Name;
                m_Code.Text = value == null ? "" : value.GoodsCode;
                RefreshGoods();
            }
        }

        /// <summary>Shows the goods' quote fields again.</summary>
        public void RefreshGoods()
        {
            QuotePanelHelper.ShowQuote(m_Fields, m_Goods, m_Goods == null ? 0 : m_Goods.Last);
        }

        /// <summary>Blanks the quote fields and the lists until the next data.</summary>
        public void QuoteClear()
        {
            QuotePanelHelper.Clear(m_Fields);
            m_Trades.Items.Clear();
            m_PriceVolume.Items.Clear();
        }

        public void SetPriceVolume(PriceVolumeRateEventArgs e)
        {
            if (QuotePanelHelper.IsFor(m_Goods, e.Goods))
            {
                QuotePanelHelper.ShowPriceVolume(m_PriceVolume, m_Goods, e.Volumes);
            }
        }

        /// <summary>Shows the goods' trades of the day and its last price.</summary>
        public void UpdateTik(UpdateTikQuoteEventArgs e)
        {
            if (QuotePanelHelper.IsFor(m_Goods, e.Goods))
            {
                QuotePanelHelper.ShowTrades(m_Trades, m_Goods, e.Tiks);
                QuotePanelHelper.ShowQuote(m_Fields, m_Goods, e.Tiks.Count > 0 ? e.Tiks[e.Tiks.Count - 1].Price : m_Goods.Last);
            }
        }

        /// <summary>Adds the newest trade and shows its price.</summary>
        public void UpdateLastTik(LastTikQuote tik)
        {
            if (QuotePanelHelper.IsFor(m_Goods, tik.Goods))
            {
                QuotePanelHelper.AddTrade(m_Trades, m_Goods, tik);
                QuotePanelHelper.ShowQuote(m_Fields, m_Goods, tik.Price);
            }
        }

        /// <summary>Shows 涨跌 and 涨幅 from the reply.</summary>
        public void SetGoodsChange(GoodsChangeDetailEventArgs e)
        {
            if (QuotePanelHelper.IsFor(m_Goods, e.Goods))
            {
                QuotePanelHelper.SetText(m_Fields[1], QuotePanelHelper.Signed(m_Goods, e.Change), QuotePanelHelper.ColorOf(e.Change));
                QuotePanelHelper.SetText(m_Fields[2], QuotePanelHelper.Rate(e.ChangeRate), QuotePanelHelper.ColorOf(e.Change));
            }
        }

        /// <summary>Lays the panel out again for the user's options and repaints it with the current data.</summary>
        public void UserOperationChange()
        {
            PerformLayout();
            QuotePanelHelper.FitColumns(m_Trades);
            QuotePanelHelper.FitColumns(m_PriceVolume);
            Invalidate(true);
        }

        private void OpenTradeDetail(TradeDetailType type)
        {
            QuotePanelHelper.Raise(TradeDetailOpen, this, new TradeDetailEventArgs(m_Goods, type));
        }

        private void m_Trades_DoubleClick(object sender, EventArgs e)
        {
            OpenTradeDetail(TradeDetailType.Detail);
        }

        private void m_PriceVolume_DoubleClick(object sender, EventArgs e)
        {
            OpenTradeDetail(TradeDetailType.Stat);
        }

        /// <summary>A double click on the header, the name or the code.</summary>
        private void header_DoubleClick(object sender, EventArgs e)
        {
            QuotePanelHelper.Raise(RelevanceDetailOpen, this, new RelevanceExpress(m_Goods));
        }
    }
}
