using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Zalrilia.Apis.CommonControl;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;

namespace Zalrilia.Apis.Users
{
    /// <summary>
    /// What a plate dialog does with the goods.
    /// </summary>
    public enum OperateType
    {
        Add,
        Delete
    }

    /// <summary>
    /// The signed-in user's favourites, kept in the user's plates (QuoteCategoryManager.CustomPlate),
    /// and the user's notifications.
    /// </summary>
    public static class UserManager
    {
        /// <summary>
        /// Code of the favourites plate 自选股.
        /// </summary>
        private const string FavouritePlate = "ZXG";

        private static int m_PlateNumber;

        /// <summary>
        /// Raised when the user's options (ApplicationOptions.Default) changed.
        /// </summary>
        public static event EventHandler UserOptionsChanged;

        /// <summary>
        /// Raised when an investment log was added.
        /// </summary>
        public static event EventHandler InvestLogChanged;

        internal static void OnInvestLogChanged()
        {
            EventHandler handler = InvestLogChanged;
            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises UserOptionsChanged; the client's options dialog, which is outside this module,
        /// calls it after it changed ApplicationOptions.Default.
        /// </summary>
        public static void OnUserOptionsChanged()
        {
            EventHandler handler = UserOptionsChanged;
            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Adds the goods to the favourites plate.
        /// </summary>
        public static void AddCustomGoods(QuoteGoods goods, IWin32Window owner)
        {
            AddCustomGoods(goods, FavouritePlate, owner);
        }

        /// <summary>
        /// Adds the goods to the plate with this code; tells the user when the plate is unknown or
        /// already holds the goods.
        /// </summary>
        public static void AddCustomGoods(QuoteGoods goods, string plateCode, IWin32Window owner)
        {
            TryAdd(goods, FindPlate(plateCode), owner);
        }

        /// <summary>
        /// Removes the goods from every plate that holds it; tells the user when none does.
        /// </summary>
        public static void RemoveCustomGoods(QuoteGoods goods, IWin32Window owner)
        {
            List<Plate> plates = PlatesHolding(goods);
            if (plates.Count == 0)
            {
                MessageDialog.Show(owner, "不存在于自定义板块中！");
            }
            foreach (Plate plate in plates)
            {
                plate.Goods.Remove(goods);
            }
        }

        /// <summary>
        /// Whether any plate holds the goods.
        /// </summary>
        public static bool IsExitGoodsPlate(QuoteGoods goods)
        {
            return PlatesHolding(goods).Count > 0;
        }

        /// <summary>
        /// The dialog "新建板块": creates a plate named by the user, code "BK" + a running number.
        /// </summary>
        public static DialogResult ShowPlateGoodsDialog(IWin32Window owner)
        {
            using (PlateCreateForm form = new PlateCreateForm())
            {
                return form.ShowDialog(owner);
            }
        }

        /// <summary>
        /// The dialog that lists the plates (Add: all plates; Delete: those holding the goods) and
        /// adds the goods to / removes it from the chosen one.
        /// </summary>
        public static DialogResult ShowCustomChooseToPlate(IWin32Window owner, OperateType op, QuoteGoods goods)
        {
            List<Plate> plates = op == OperateType.Add ? new List<Plate>(Plates()) : PlatesHolding(goods);
            if (goods == null || plates.Count == 0)
            {
                MessageDialog.Show(owner, op == OperateType.Add ? "没有可用的板块！" : "不存在于自定义板块中！");
                return DialogResult.Cancel;
            }
            using (PlateChooseForm form = new PlateChooseForm(op, goods, plates))
            {
                return form.ShowDialog(owner);
            }
        }

        private static IEnumerable<Plate> Plates()
        {
            return QuoteCategoryManager.CustomPlate;
        }

        private static Plate FindPlate(string code)
        {
            foreach (Plate plate in Plates())
            {
                if (plate.Code == code)
                {
                    return plate;
                }
            }
            return null;
        }

        private static List<Plate> PlatesHolding(QuoteGoods goods)
        {
            List<Plate> plates = new List<Plate>();
            foreach (Plate plate in Plates())
            {
                if (goods != null && plate.Goods.Contains(goods))
                {
                    plates.Add(plate);
                }
            }
            return plates;
        }

        /// <summary>
        /// Adds the goods to the plate; false (after telling the user) when it cannot.
        /// </summary>
        private static bool TryAdd(QuoteGoods goods, Plate plate, IWin32Window owner)
        {
            if (goods == null)
            {
                return false;
            }
            if (plate == null)
            {
                MessageDialog.Show(owner, "板块不存在！");
                return false;
            }
            if (plate.Goods.Contains(goods))
            {
                MessageDialog.Show(owner, "已存在于板块中！");
                return false;
            }
            plate.Goods.Add(goods);
            return true;
        }

        /// <summary>
        /// 新建板块: "txtName" holds the name; "btnOK" creates the plate, refusing an empty or
        /// taken name.
        /// </summary>
        private sealed class PlateCreateForm : Form
        {
            private readonly TextBox m_Name = new TextBox();

            public PlateCreateForm()
            {
                Name = "PlateCreateForm";
                m_Name.Name = "txtName";
                m_Name.MaxLength = 20;
                TableLayoutPanel table = DialogLayout.NewTable();
                DialogLayout.AddRow(table, "板块名称:", m_Name, false);
                DialogLayout.Build(this, "新建板块", new Size(280, 80), table, Ok_Click);
                ActiveControl = m_Name;
            }

            private void Ok_Click(object sender, EventArgs e)
            {
                string name = m_Name.Text.Trim();
                List<Plate> plates = QuoteCategoryManager.CustomPlate;
                if (name.Length == 0)
                {
                    MessageDialog.Show(this, "请输入板块名称！");
                    return;
                }
                if (plates.Exists(p => p.Name == name))
                {
                    MessageDialog.Show(this, "板块名称已存在！");
                    return;
                }
                string code;
                do
                {
                    code = "BK" + (++m_PlateNumber).ToString(CultureInfo.InvariantCulture);
                }
                while (FindPlate(code) != null);
                plates.Add(new Plate(code, name));
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 添加到板块 / 从板块中删除: "lbPlates" lists the plates (items are Plate, shown by
        /// name, the first selected); "btnOK" or a double click applies the choice.
        /// </summary>
        private sealed class PlateChooseForm : Form
        {
            private readonly OperateType m_Operate;
            private readonly QuoteGoods m_Goods;
            private readonly ListBox m_Plates = new ListBox();

            public PlateChooseForm(OperateType op, QuoteGoods goods, List<Plate> plates)
            {
                m_Operate = op;
                m_Goods = goods;
                Name = "PlateChooseForm";
                m_Plates.Name = "lbPlates";
                m_Plates.DisplayMember = "Name";
                m_Plates.IntegralHeight = false;
                m_Plates.Items.AddRange(plates.ToArray());
                m_Plates.SelectedIndex = 0;
                m_Plates.DoubleClick += Ok_Click;
                string caption = op == OperateType.Add ? "添加到板块" : "从板块中删除";
                DialogLayout.Build(this, caption + " - " + goods.Name, new Size(260, 220), m_Plates, Ok_Click);
            }

            private void Ok_Click(object sender, EventArgs e)
            {
                Plate plate = m_Plates.SelectedItem as Plate;
                if (plate == null)
                {
                    MessageDialog.Show(this, "请选择板块！");
                    return;
                }
                if (m_Operate == OperateType.Delete)
                {
                    plate.Goods.Remove(m_Goods);
                }
                else if (!TryAdd(m_Goods, plate, this))
                {
                    return;
                }
                DialogResult = DialogResult.OK;
            }
        }
    }
}
