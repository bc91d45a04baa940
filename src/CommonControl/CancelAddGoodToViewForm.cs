using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>
    /// 取消叠加商品: lists the chart's overlays with check boxes ("clbGoods", items are
    /// QuoteGoods); "btnOK" closes with OK and the checked goods in SelectedWareArgs.
    /// </summary>
    public class CancelAddGoodToViewForm : Form
    {
        private readonly CheckedListBox m_List = new CheckedListBox();
        private QuoteGoods[] m_Selected = new QuoteGoods[0];

        public CancelAddGoodToViewForm()
        {
            Name = "CancelAddGoodToViewForm";
            m_List.Name = "clbGoods";
            m_List.CheckOnClick = true;
            DialogLayout.Build(this, "取消叠加商品", new Size(260, 220), m_List, Ok_Click);
        }

        /// <summary>
        /// The goods checked when OK was pressed; empty when none.
        /// </summary>
        public QuoteGoods[] SelectedWareArgs
        {
            get { return m_Selected; }
        }

        /// <summary>
        /// Lists the overlays of the chart's string "exch,code;exch,code;"; empty or unknown
        /// entries are skipped.
        /// </summary>
        public void AddDelWareList(string wares)
        {
            m_List.Items.Clear();
            foreach (string entry in wares.Split(';'))
            {
                string[] parts = entry.Split(',');
                QuoteGoods goods = parts.Length < 2 ? null : QuoteCategoryManager.FindGoods(parts[0].Trim(), parts[1].Trim());
                if (goods != null && !m_List.Items.Contains(goods))
                {
                    m_List.Items.Add(goods);
                }
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            m_Selected = m_List.CheckedItems.Cast<QuoteGoods>().ToArray();
            DialogResult = DialogResult.OK;
        }
    }
}
