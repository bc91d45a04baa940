/*
 * Shows a ladder of eleven prices centred on the newest trade price, each with the volume traded
 * at exactly that price today, plus a line for the newest trade. UpdateTik rebuilds the per-price
 * volumes from the whole trade list of the day, and UpdateLastTik adds single trades on top. Both
 * then redraw through ShowBoard. The volumes and the last trade belong to one goods and are
 * dropped when a different goods is set or QuoteClear is called.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.CommonControl.Quote
{
    /// <summary>
    /// 五档: the prices five steps above and below the last price, each with the volume traded
    /// at it today, and the last trade.
    /// </summary>
    public class HKPriceBoard : UserControl
    {
        private const int Levels = 5;
        private static readonly string[] m_Numbers = { "一", "二", "三", "四", "五" };

        private readonly Label m_Title = QuotePanelHelper.NewLabel("lblTitle", "五档", DockStyle.Top);
        private readonly ListView m_Board = QuotePanelHelper.NewList("lvBoard", new[] { "档位", "价格", "成交量" }, new[] { 3, 4, 4 }, 1);
        private readonly Label m_LastTrade = QuotePanelHelper.NewLabel("lblLastTrade", "最新成交  " + QuotePanelHelper.Blank, DockStyle.Bottom);
        /// <summary>
        /// Summed volume keyed by trade price; ShowBoard reads it only for the eleven ladder
        /// prices.
        /// </summary>
        private readonly Dictionary<decimal, long> m_Volumes = new Dictionary<decimal, long>();
        private QuoteGoods m_Goods;
        private LastTikQuote m_LastTik;

        public HKPriceBoard()
        {
            BackColor = Color.Black;
            ForeColor = Color.WhiteSmoke;
            // Rows run from level +5 down to -5, so row index i stands for level Levels - i, which
            // ShowBoard uses to compute that row's price.
            for (int k = Levels; k >= -Levels; k--)
            {
                string level = k > 0 ? "上" + m_Numbers[k - 1] : k < 0 ? "下" + m_Numbers[-k - 1] : "最新";
                ListViewItem row = new ListViewItem(new[] { level, QuotePanelHelper.Blank, QuotePanelHelper.Blank });
                row.Name = "level" + k;
                // Turned off so each cell keeps its own colours, which ShowBoard needs to colour
                // the price cell on its own.
                row.UseItemStyleForSubItems = false;
                if (k == 0)
                {
                    row.BackColor = row.SubItems[1].BackColor = row.SubItems[2].BackColor = Color.FromArgb(48, 48, 48);
                }
                m_Board.Items.Add(row);
            }
            // The Fill list is added first so that the Top title and the Bottom trade line are
            // docked before it and it takes the space left.
            Controls.Add(m_Board);
            Controls.Add(m_LastTrade);
            Controls.Add(m_Title);
        }

        /// <summary>The goods shown; a new goods forgets the volumes of the former one.</summary>
        public QuoteGoods Goods
        {
            get { return m_Goods; }
            set
            {
                // Setting the same goods again keeps the counted volumes and the last trade; only
                // a different goods drops them.
                if (!object.Equals(value, m_Goods))
                {
                    m_Volumes.Clear();
                    m_LastTik = null;
                }
                m_Goods = value;
                m_Title.Text = value == null ? "五档" : "五档  " + value.Name;
                ShowBoard();
            }
        }

        /// <summary>Blanks the ladder and the last trade until the next data.</summary>
        public void QuoteClear()
        {
            m_Volumes.Clear();
            m_LastTik = null;
            foreach (ListViewItem row in m_Board.Items)
            {
                row.SubItems[1].Text = row.SubItems[2].Text = QuotePanelHelper.Blank;
            }
            QuotePanelHelper.SetText(m_LastTrade, "最新成交  " + QuotePanelHelper.Blank, QuotePanelHelper.Flat);
        }

        /// <summary>Counts the volume at each price from the goods' trades of the day.</summary>
        public void UpdateTik(UpdateTikQuoteEventArgs e)
        {
            if (!QuotePanelHelper.IsFor(m_Goods, e.Goods))
            {
                return;
            }
            m_Volumes.Clear();
            foreach (LastTikQuote tik in e.Tiks)
            {
                AddVolume(tik);
            }
            // An empty trade list keeps the former last trade as the ladder centre.
            m_LastTik = e.Tiks.Count > 0 ? e.Tiks[e.Tiks.Count - 1] : m_LastTik;
            ShowBoard();
        }

        /// <summary>Adds the newest trade, unless already counted, and centres the ladder on its price.</summary>
        public void UpdateLastTik(LastTikQuote tik)
        {
            if (!QuotePanelHelper.IsFor(m_Goods, tik.Goods))
            {
                return;
            }
            // Compares only with the kept last trade, by time, price and volume, so a trade
            // already counted by UpdateTik or pushed twice in a row is not added again.
            if (!QuotePanelHelper.IsSameTrade(m_LastTik, tik))
            {
                AddVolume(tik);
            }
            m_LastTik = tik;
            ShowBoard();
        }

        private void AddVolume(LastTikQuote tik)
        {
            long volume;
            m_Volumes.TryGetValue(tik.Price, out volume);
            m_Volumes[tik.Price] = volume + tik.Volume;
        }

        private void ShowBoard()
        {
            if (m_Goods == null)
            {
                QuoteClear();
                return;
            }
            // The centre falls back from the last trade's price to the goods' last price, and then
            // to the previous close while Last is zero.
            decimal center = m_LastTik != null ? m_LastTik.Price : m_Goods.Last != 0 ? m_Goods.Last : m_Goods.PreClose;
            // A step of zero or less would put all rows on one price, so 0.01 is used instead.
            decimal step = m_Goods.PriceStep > 0 ? m_Goods.PriceStep : 0.01m;
            m_Board.BeginUpdate();
            for (int i = 0; i < m_Board.Items.Count; i++)
            {
                // Example: a centre of 10.00 and a step of 0.05 give 10.25 on the top row, 10.00
                // on row 5 and 9.75 on the bottom row.
                decimal price = center + (Levels - i) * step;
                long volume;
                m_Volumes.TryGetValue(price, out volume);
                ListViewItem row = m_Board.Items[i];
                row.SubItems[1].Text = QuotePanelHelper.Price(m_Goods, price);
                row.SubItems[1].ForeColor = QuotePanelHelper.ColorOf(price - m_Goods.PreClose);
                row.SubItems[2].Text = volume.ToString(CultureInfo.InvariantCulture);
            }
            m_Board.EndUpdate();
            if (m_LastTik == null)
            {
                QuotePanelHelper.SetText(m_LastTrade, "最新成交  " + QuotePanelHelper.Blank, QuotePanelHelper.Flat);
                return;
            }
            // The colour follows the sign of the trade price against the previous close, as on the
            // ladder.
            QuotePanelHelper.SetText(m_LastTrade, string.Format(CultureInfo.InvariantCulture, "最新成交  {0:HH:mm:ss}  {1}  {2}", m_LastTik.Time,
                QuotePanelHelper.Price(m_Goods, m_LastTik.Price), m_LastTik.Volume), QuotePanelHelper.ColorOf(m_LastTik.Price - m_Goods.PreClose));
        }
    }
}
