using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.CommonControl.Quote
{
    /// <summary>Price card of the Hong Kong window: name, code and the quote fields.</summary>
    public class HKPriceCard : UserControl
    {
        private readonly Label m_Name = QuotePanelHelper.NewLabel("lblName", QuotePanelHelper.Blank, DockStyle.Top);
        private readonly Label m_Code = QuotePanelHelper.NewLabel("lblCode", "", DockStyle.Top);
        private readonly Label[] m_Fields;
        private QuoteGoods m_Goods;

        public HKPriceCard()
        {
            BackColor = Color.Black;
            ForeColor = Color.WhiteSmoke;
            m_Name.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
            m_Name.Height = 26;
            m_Code.ForeColor = Color.Silver;
            Controls.Add(QuotePanelHelper.NewFields("tblQuote", QuotePanelHelper.QuoteCaptions, QuotePanelHelper.QuoteNames, out m_Fields));
            Controls.Add(m_Code);
            Controls.Add(m_Name);
        }

        /// <summary>The goods shown, with its quote fields.</summary>
        public QuoteGoods Goods
        {
            get { return m_Goods; }
            set
            {
                m_Goods = value;
                m_Name.Text = value == null ? QuotePanelHelper.Blank : value.Name;
                m_Code.Text = value == null ? "" : value.GoodsCode;
                QuotePanelHelper.ShowQuote(m_Fields, value, value == null ? 0 : value.Last);
            }
        }

        /// <summary>Blanks the quote fields until the next data.</summary>
        public void QuoteClear()
        {
            QuotePanelHelper.Clear(m_Fields);
        }

        /// <summary>Shows the quote fields with the last trade of the day as the last price.</summary>
        public void UpdatePriceCardTik(UpdateTikQuoteEventArgs e)
        {
            if (QuotePanelHelper.IsFor(m_Goods, e.Goods))
            {
                QuotePanelHelper.ShowQuote(m_Fields, m_Goods, e.Tiks.Count > 0 ? e.Tiks[e.Tiks.Count - 1].Price : m_Goods.Last);
            }
        }

        /// <summary>Shows the quote fields with the trade's price as the last price.</summary>
        public void UpdatePriceCardLastTik(LastTikQuote tik)
        {
            if (QuotePanelHelper.IsFor(m_Goods, tik.Goods))
            {
                QuotePanelHelper.ShowQuote(m_Fields, m_Goods, tik.Price);
            }
        }
    }
}
