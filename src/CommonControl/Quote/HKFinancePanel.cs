/*
 * Shows six reference fields of one goods as caption and value rows, all written in one pass
 * whenever Goods is set and all left blank when it is null. QuoteClear blanks only the last row,
 * the previous close, so that row has to stay last in m_Captions and m_Names.
 */
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.CommonControl.Quote
{
    /// <summary>
    /// Reference data of the goods in the Hong Kong window: exchange, trading hours, category,
    /// kind, price step and previous close.
    /// </summary>
    public class HKFinancePanel : UserControl
    {
        private static readonly string[] m_Captions = { "交易所", "交易时间", "类别", "品种", "最小变动", "昨收" };
        private static readonly string[] m_Names =
        {
            "lblExchange", "lblTradeTime", "lblCategory", "lblSort", "lblPriceStep", "lblPreClose"
        };
        private static readonly string[] m_SortNames = { "普通", "价差组合", "合成指数" };

        private readonly Label[] m_Fields;
        private QuoteGoods m_Goods;

        public HKFinancePanel()
        {
            BackColor = Color.Black;
            ForeColor = Color.WhiteSmoke;
            Controls.Add(QuotePanelHelper.NewFields("tblFinance", m_Captions, m_Names, out m_Fields));
        }

        /// <summary>The goods whose reference data is shown.</summary>
        public QuoteGoods Goods
        {
            get { return m_Goods; }
            set
            {
                m_Goods = value;
                // Clearing first also resets every colour to Flat, and the loop below keeps that
                // colour because it sets only Text.
                QuotePanelHelper.Clear(m_Fields);
                if (value == null)
                {
                    return;
                }
                Goods goods = value as Goods;
                // Sort is read only from a Goods instance; any other QuoteGoods, or a Sort value
                // at or past the length of m_SortNames, leaves Blank.
                string sort = goods == null || (int)goods.Sort >= m_SortNames.Length ? QuotePanelHelper.Blank : m_SortNames[(int)goods.Sort];
                // Holds one text per field in the order of m_Captions, because the loop writes
                // texts[i] into m_Fields[i]. Prices take their decimals from the price step: a
                // step of 0.05 gives two, so a previous close of 23.4 shows as 23.40.
                string[] texts =
                {
                    value.Config == null ? null : value.Config.Name,
                    value.Config == null ? null : value.Config.TradeTime,
                    value.Category, sort, QuotePanelHelper.Price(value, value.PriceStep), QuotePanelHelper.Price(value, value.PreClose)
                };
                for (int i = 0; i < texts.Length; i++)
                {
                    m_Fields[i].Text = string.IsNullOrEmpty(texts[i]) ? QuotePanelHelper.Blank : texts[i];
                }
            }
        }

        /// <summary>Blanks the quote-derived field (previous close) until the goods is set again.</summary>
        public void QuoteClear()
        {
            QuotePanelHelper.Clear(m_Fields[m_Fields.Length - 1]);
        }
    }
}
