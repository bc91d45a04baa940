using System;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Apis.CommonControl.Quote;
using Zalrilia.Apis.Data;
using H = Zalrilia.Apis.CommonControl.QuotePanelHelper;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>
    /// Right-hand quote panel of the chart window: name and code, the quote fields,
    /// 成交明细 (trades, newest on top) and 价量分布 (volume per price).
    /// </summary>
    public class PricePanel : UserControl
    {
        private readonly Label m_Name = H.NewLabel("lblName", H.Blank, DockStyle.Fill);
        private readonly Label m_Code = H.NewLabel("lblCode", "", DockStyle.Right);
        private readonly Label[] m_Fields;
        private readonly ListView m_Trades = H.NewTradeList();
        private readonly ListView m_PriceVolume = H.NewPriceVolumeList();
        private QuoteGoods m_Goods;

        public PricePanel()
        {
            BackColor = Color.Black;
            ForeColor = Color.WhiteSmoke;

            m_Name.Font = new Font(Font, FontStyle.Bold);
            m_Code.Width = 80;
            m_Code.TextAlign = ContentAlignment.MiddleRight;
            Panel header = H.NewHeader(24, m_Name, m_Code);

            TableLayoutPanel lists = new TableLayoutPanel { Name = "tblLists", Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 4 };
            lists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            lists.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
            lists.RowStyles.Add(new RowStyle(SizeType.Percent, 60));
            lists.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
            lists.RowStyles.Add(new RowStyle(SizeType.Percent, 40));
            lists.Controls.Add(H.NewLabel("lblTradesCaption", "成交明细", DockStyle.Fill), 0, 0);
            lists.Controls.Add(m_Trades, 0, 1);
            lists.Controls.Add(H.NewLabel("lblPriceVolumeCaption", "价量分布", DockStyle.Fill), 0, 2);
            lists.Controls.Add(m_PriceVolume, 0, 3);

            // Docked controls are laid out from the last added: header on top, then the fields.
            Controls.Add(lists);
            Controls.Add(H.NewFields("tblQuote", H.QuoteCaptions, H.QuoteNames, out m_Fields));
            Controls.Add(header);

            H.OnGesture(m_Trades, true, p => m_Trades, l => OpenTradeDetail(TradeDetailType.Detail));
            H.OnGesture(m_PriceVolume, true, p => m_PriceVolume, l => OpenTradeDetail(TradeDetailType.Stat));
            foreach (Control part in new Control[] { header, m_Name, m_Code })
            {
                H.OnGesture(part, true, p => m_Name, c => H.Raise(RelevanceDetailOpen, this, new RelevanceExpress(m_Goods)));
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
                m_Name.Text = value == null ? H.Blank : value.Name;
                m_Code.Text = value == null ? "" : value.GoodsCode;
                RefreshGoods();
            }
        }

        /// <summary>Shows the goods' quote fields again.</summary>
        public void RefreshGoods()
        {
            H.ShowQuote(m_Fields, m_Goods, m_Goods == null ? 0 : m_Goods.Last);
        }

        /// <summary>Blanks the quote fields and the lists until the next data.</summary>
        public void QuoteClear()
        {
            H.Clear(m_Fields);
            m_Trades.Items.Clear();
            m_PriceVolume.Items.Clear();
        }

        public void SetPriceVolume(PriceVolumeRateEventArgs e)
        {
            if (H.IsFor(m_Goods, e.Goods))
            {
                H.ShowPriceVolume(m_PriceVolume, m_Goods, e.Volumes);
            }
        }

        /// <summary>Shows the goods' trades of the day and its last price.</summary>
        public void UpdateTik(UpdateTikQuoteEventArgs e)
        {
            if (H.IsFor(m_Goods, e.Goods))
            {
                H.ShowTrades(m_Trades, m_Goods, e.Tiks);
                H.ShowQuote(m_Fields, m_Goods, e.Tiks.Count > 0 ? e.Tiks[e.Tiks.Count - 1].Price : m_Goods.Last);
            }
        }

        /// <summary>Adds the newest trade and shows its price.</summary>
        public void UpdateLastTik(LastTikQuote tik)
        {
            if (H.IsFor(m_Goods, tik.Goods))
            {
                H.AddTrade(m_Trades, m_Goods, tik);
                H.ShowQuote(m_Fields, m_Goods, tik.Price);
            }
        }

        /// <summary>Shows 涨跌 and 涨幅 from the reply.</summary>
        public void SetGoodsChange(GoodsChangeDetailEventArgs e)
        {
            if (H.IsFor(m_Goods, e.Goods))
            {
                H.SetText(m_Fields[1], H.Signed(m_Goods, e.Change), H.ColorOf(e.Change));
                H.SetText(m_Fields[2], H.Rate(e.ChangeRate), H.ColorOf(e.Change));
            }
        }

        /// <summary>Lays the panel out again for the user's options and repaints it with the current data.</summary>
        public void UserOperationChange()
        {
            PerformLayout();
            H.FitColumns(m_Trades);
            H.FitColumns(m_PriceVolume);
            Invalidate(true);
        }

        private void OpenTradeDetail(TradeDetailType type)
        {
            H.Raise(TradeDetailOpen, this, new TradeDetailEventArgs(m_Goods, type));
        }
    }
}
