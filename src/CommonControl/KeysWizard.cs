using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>
    /// The kinds of entries the keyboard wizard lists. Where the two views name one kind twice,
    /// the second name is an alias.
    /// </summary>
    [Flags]
    public enum KeysWizardFilters
    {
        /// <summary>商品</summary>
        Wares = 1,
        Goods = Wares,
        /// <summary>指标</summary>
        FuSheng = 2,
        ChartIndex = FuSheng,
        /// <summary>分析周期</summary>
        CycleStyle = 4,
        AnalyseCycle = CycleStyle
    }

    /// <summary>
    /// What the user chose in the keyboard wizard. Goods: Value = exchange, Value2 = code;
    /// cycle: Value = the CycleType number; indicator: Value = the indicator's name.
    /// </summary>
    public class KeysWizardResult
    {
        internal static readonly KeysWizardResult None = new KeysWizardResult();

        private KeysWizardResult()
        {
        }

        internal KeysWizardResult(KeysWizardFilters type, string value, string value2)
        {
            HasResult = true;
            Type = type;
            Value = value;
            Value2 = value2;
        }

        public bool HasResult { get; private set; }

        /// <summary>
        /// The kind of the chosen entry, a single flag.
        /// </summary>
        public KeysWizardFilters Type { get; private set; }

        public string Value { get; private set; }

        public string Value2 { get; private set; }
    }

    /// <summary>
    /// 键盘精灵: a small modal box that finds goods, cycles or indicators by the typed text.
    /// </summary>
    public static class KeysWizard
    {
        private static readonly CycleType[] m_MinuteCycles =
        {
            CycleType.OneMinutes, CycleType.ThreeMinutes, CycleType.FiveMinutes, CycleType.TenMinutes,
            CycleType.FifteenMinutes, CycleType.HalfHour, CycleType.OneHour, CycleType.OneHourHalf,
            CycleType.TwoHours, CycleType.ThreeHour, CycleType.FourHours
        };

        private static readonly object[,] m_LongCycles =
        {
            { CycleType.DAY, "DAY", "日线" }, { CycleType.WEEK, "WEEK", "周线" }, { CycleType.MONTH, "MONTH", "月线" },
            { CycleType.QUARTER, "QUARTER", "季线" }, { CycleType.YEAR, "YEAR", "年线" }
        };

        private static readonly string[,] m_Indexes =
        {
            { "MA", "均线" }, { "BOLL", "布林线" }, { "BRAR", "情绪指标" }, { "DMI", "趋向指标" },
            { "KDJ", "随机指标" }, { "MACD", "平滑异同移动平均线" }, { "MTM", "动量指标" },
            { "PSY", "心理线" }, { "RSI", "相对强弱指标" }, { "VOL", "成交量" }, { "WR", "威廉指标" }
        };

        /// <summary>
        /// Shows the box seeded with the typed key and returns the chosen entry, or a result
        /// without HasResult when the user cancels. Never null. A key typed with Alt or Control
        /// held is a shortcut: no box opens and there is no result.
        /// </summary>
        public static KeysWizardResult ShowDialog(IWin32Window owner, KeyPressEventArgs e, KeysWizardFilters filters)
        {
            if ((Control.ModifierKeys & (Keys.Alt | Keys.Control)) != 0)
            {
                return KeysWizardResult.None;
            }
            string seed = e == null || char.IsControl(e.KeyChar) ? string.Empty : e.KeyChar.ToString();
            using (WizardForm form = new WizardForm(filters, seed))
            {
                form.ShowDialog(owner);
                return form.Result;
            }
        }

        private static bool Starts(string key, string text)
        {
            return key.StartsWith(text, StringComparison.OrdinalIgnoreCase);
        }

        private static bool Holds(string key, string text)
        {
            return key.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The box: "txtInput" holds the typed text, "lvResult" the matching entries (each
        /// item's Tag is its KeysWizardResult). Enter or "btnOK" takes the selected row, Escape
        /// or "btnCancel" gives no result, Up/Down move the selection.
        /// </summary>
        private sealed class WizardForm : Form
        {
            private readonly KeysWizardFilters m_Filters;
            private readonly TextBox m_Input = new TextBox();
            private readonly ListView m_List = new ListView();

            public WizardForm(KeysWizardFilters filters, string seed)
            {
                m_Filters = filters;
                Result = KeysWizardResult.None;
                Name = "KeysWizardForm";

                m_Input.Name = "txtInput";
                m_Input.Dock = DockStyle.Top;
                m_Input.TextChanged += delegate { Fill(); };

                m_List.Name = "lvResult";
                m_List.View = View.Details;
                m_List.FullRowSelect = true;
                m_List.MultiSelect = false;
                m_List.HideSelection = false;
                m_List.HeaderStyle = ColumnHeaderStyle.None;
                m_List.Columns.Add("代码", 80);
                m_List.Columns.Add("名称", 120);
                m_List.Columns.Add("类型", 50);
                m_List.DoubleClick += delegate { Accept(); };

                Panel body = new Panel();
                body.Controls.Add(m_List);
                body.Controls.Add(m_Input);
                m_List.Dock = DockStyle.Fill;
                m_List.BringToFront();
                DialogLayout.Build(this, "键盘精灵", new Size(280, 260), body, delegate { Accept(); });
                ActiveControl = m_Input;

                m_Input.Text = seed;
                m_Input.SelectionStart = seed.Length;
            }

            public KeysWizardResult Result { get; private set; }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                if (keyData == Keys.Up || keyData == Keys.Down)
                {
                    int count = m_List.Items.Count;
                    if (count > 0)
                    {
                        int index = m_List.SelectedIndices.Count > 0 ? m_List.SelectedIndices[0] : 0;
                        SelectRow(Math.Max(0, Math.Min(count - 1, index + (keyData == Keys.Up ? -1 : 1))));
                    }
                    return true;
                }
                if (keyData == Keys.Enter)
                {
                    Accept();
                    return true;
                }
                if (keyData == Keys.Escape)
                {
                    DialogResult = DialogResult.Cancel;
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }

            /// <summary>
            /// Takes the selected row; without one the box stays open.
            /// </summary>
            private void Accept()
            {
                if (m_List.SelectedItems.Count > 0)
                {
                    Result = (KeysWizardResult)m_List.SelectedItems[0].Tag;
                    DialogResult = DialogResult.OK;
                }
            }

            private void SelectRow(int index)
            {
                m_List.Items[index].Selected = true;
                m_List.Items[index].Focused = true;
                m_List.EnsureVisible(index);
            }

            /// <summary>
            /// Lists the entries of the chosen kinds that match the typed text.
            /// </summary>
            private void Fill()
            {
                string text = m_Input.Text.Trim();
                m_List.BeginUpdate();
                m_List.Items.Clear();
                if (text.Length > 0)
                {
                    if ((m_Filters & KeysWizardFilters.Wares) != 0)
                    {
                        AddGoods(text);
                    }
                    if ((m_Filters & KeysWizardFilters.FuSheng) != 0)
                    {
                        for (int i = 0; i < m_Indexes.GetLength(0); i++)
                        {
                            if (Starts(m_Indexes[i, 0], text) || Holds(m_Indexes[i, 1], text))
                            {
                                Add(m_Indexes[i, 0], m_Indexes[i, 1], "指标", KeysWizardFilters.FuSheng, m_Indexes[i, 0], null);
                            }
                        }
                    }
                    if ((m_Filters & KeysWizardFilters.CycleStyle) != 0)
                    {
                        AddCycles(text);
                    }
                }
                m_List.EndUpdate();
                if (m_List.Items.Count > 0)
                {
                    SelectRow(0);
                }
            }

            /// <summary>
            /// Goods whose code or name holds the text, those starting with it first.
            /// </summary>
            private void AddGoods(string text)
            {
                DataRow[] rows = QuoteCategoryManager.SelectAllGoodsRow();
                for (int pass = 0; pass < 2; pass++)
                {
                    foreach (DataRow row in rows)
                    {
                        string code = row["SecCode"].ToString();
                        string name = row["Name"].ToString();
                        bool starts = Starts(code, text) || Starts(name, text);
                        if (pass == 0 ? starts : !starts && (Holds(code, text) || Holds(name, text)))
                        {
                            Add(code, name, "商品", KeysWizardFilters.Wares, row["Exchange"].ToString(), code);
                        }
                    }
                }
            }

            /// <summary>
            /// Cycles matched by their minutes ("5"), their code ("DAY") or their caption (日线).
            /// </summary>
            private void AddCycles(string text)
            {
                foreach (CycleType cycle in m_MinuteCycles)
                {
                    string minutes = ((int)cycle).ToString(CultureInfo.InvariantCulture);
                    AddCycle(text, cycle, minutes, minutes + "分钟线");
                }
                for (int i = 0; i < m_LongCycles.GetLength(0); i++)
                {
                    AddCycle(text, (CycleType)m_LongCycles[i, 0], (string)m_LongCycles[i, 1], (string)m_LongCycles[i, 2]);
                }
            }

            private void AddCycle(string text, CycleType cycle, string code, string caption)
            {
                if (Starts(code, text) || Starts(caption, text))
                {
                    Add(code, caption, "周期", KeysWizardFilters.CycleStyle, ((int)cycle).ToString(CultureInfo.InvariantCulture), null);
                }
            }

            private void Add(string code, string name, string kind, KeysWizardFilters type, string value, string value2)
            {
                ListViewItem item = new ListViewItem(new[] { code, name, kind });
                item.Tag = new KeysWizardResult(type, value, value2);
                m_List.Items.Add(item);
            }
        }
    }
}
