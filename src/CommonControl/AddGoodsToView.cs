using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>
    /// 叠加商品: picks one goods of the catalogue to overlay on the chart. The list "lvGoods"
    /// shows code, name and exchange (each item's Tag is its QuoteGoods); "btnOK" or a double
    /// click closes with OK.
    /// </summary>
    public class AddGoodsToView : Form
    {
        private readonly ListView m_List = new ListView();

        public AddGoodsToView()
        {
            Name = "AddGoodsToView";
            m_List.Name = "lvGoods";
            m_List.View = View.Details;
            m_List.FullRowSelect = true;
            m_List.MultiSelect = false;
            m_List.HideSelection = false;
            m_List.Columns.Add("代码", 80);
            m_List.Columns.Add("名称", 120);
            m_List.Columns.Add("交易所", 60);
            foreach (DataRow row in QuoteCategoryManager.SelectAllGoodsRow())
            {
                QuoteGoods goods = QuoteCategoryManager.FindGoods(row["Exchange"].ToString(), row["SecCode"].ToString());
                ListViewItem item = new ListViewItem(new[] { goods.GoodsCode, goods.Name, goods.ExchangeCode });
                item.Tag = goods;
                m_List.Items.Add(item);
            }
            m_List.DoubleClick += Ok_Click;
            DialogLayout.Build(this, "叠加商品", new Size(300, 320), m_List, Ok_Click);
        }

        /// <summary>
        /// The picked goods; null when none was picked.
        /// </summary>
        public QuoteGoods SelectGoods { get; private set; }

        private void Ok_Click(object sender, EventArgs e)
        {
            SelectGoods = m_List.SelectedItems.Count > 0 ? (QuoteGoods)m_List.SelectedItems[0].Tag : null;
            DialogResult = DialogResult.OK;
        }
    }
}
