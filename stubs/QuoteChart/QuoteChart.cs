// Stand-in for the K-line/indicator chart renderer (a real one would outgrow all its callers):
// it keeps the state the chart windows set and paints that state as lines of text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using Zalrilia.Apis.CommonControl.Quote.Chart;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.CommonControl.Quote
{
    /// <summary>
    /// The K-line / tick chart of a quote window: keeps what the window sets and shows it as text.
    /// </summary>
    public class QuoteChart : Control
    {
        /// <summary>
        /// Function code of <see cref="ChangeIndex"/> for "show this index" (the keyboard wizard).
        /// </summary>
        public const int FUN_CHANGE_STYLE_CYCLE = 1;

        private const int TextMargin = 4;

        /// <summary>Colour-scheme codes with their background and text colours; other codes keep the colours.</summary>
        private static readonly Dictionary<int, Color[]> m_Schemes = new Dictionary<int, Color[]>
        {
            { 32838, new[] { Color.Black, Color.White } },
            { 32842, new[] { Color.White, Color.Black } },
            { 32848, new[] { Color.Black, Color.Yellow } },
            { 32841, new[] { Color.Black, Color.Lime } }
        };

        private readonly List<string> m_SubIndexes = new List<string> { "VOL", "MACD", "KDJ", "RSI", "WR", "DMI", "BRAR", "MTM" };
        private readonly List<QuoteGoods> m_Overlays = new List<QuoteGoods>();
        private QuoteGoods m_Goods;
        private CycleType m_CycleType = CycleType.DAY;
        private CycleType m_BarCycle = CycleType.DAY;
        private Rehanotation m_Rehanotation = Rehanotation.BCFQ;
        private MainIndex m_MainIndex = MainIndex.None;
        private int m_ViewCount;
        private bool m_DrawState;
        private int m_DrawTool = -1;

        public QuoteChart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.Black;
            ForeColor = Color.White;
            ChartType = MenuItemMessage.LZT;
            ColorScheme = 32838;
            LastCommand = string.Empty;
            ViewHanlde = QuoteChartManager.Register(this);
        }

        /// <summary>The cycle (view) changed through one of the chart's commands.</summary>
        public event EventHandler CycleTypeChange;

        /// <summary>The menu state changed (raised after CycleTypeChange).</summary>
        public event EventHandler ChangeMenuItem;

        /// <summary>A double click switched the zoom.</summary>
        public event EventHandler IsZoomChanged;

        public bool AllowDrawLine { get; set; }

        public bool IsDefaultCycle { get; set; }

        public bool IsHidCycTool { get; set; }

        public bool IsKLineMinuteTik { get; set; }

        public bool IsSetDefaultCycle { get; set; }

        public bool IsSetPreClose { get; set; }

        public bool IsVialMenu { get; set; }

        public DateTime? KLineMinuteDate { get; set; }

        /// <summary>The main goods of the chart.</summary>
        public QuoteGoods Goods
        {
            get { return m_Goods; }
            set { m_Goods = value; Invalidate(); }
        }

        /// <summary>The view: tick, minute-tick or a K-line cycle (which also becomes the bar cycle).</summary>
        public CycleType CycleType
        {
            get { return m_CycleType; }
            set
            {
                m_CycleType = value;
                if (IsKLineCycle(value))
                {
                    m_BarCycle = value;
                }
                Invalidate();
            }
        }

        /// <summary>复权类型</summary>
        public Rehanotation CurrRehanotation
        {
            get { return m_Rehanotation; }
            set { m_Rehanotation = value; Invalidate(); }
        }

        /// <summary>主图指标</summary>
        public MainIndex MainViewIndex
        {
            get { return m_MainIndex; }
            set { m_MainIndex = value; Invalidate(); }
        }

        /// <summary>Number of sub-windows (panes - 1: 0..5 or 8).</summary>
        public int ViewCount
        {
            get { return m_ViewCount; }
            set { m_ViewCount = value; Invalidate(); }
        }

        /// <summary>Whether drawn lines are shown.</summary>
        public bool DrawState
        {
            get { return m_DrawState; }
            set { m_DrawState = value; Invalidate(); }
        }

        /// <summary>Handle of this chart, unique among the charts of the process.</summary>
        public int ViewHanlde { get; private set; }

        /// <summary>The point of the last right-button press, in client coordinates.</summary>
        public Point RightMousePoint { get; private set; }

        /// <summary>Cross-line cursor on (arrow keys) or off (Escape).</summary>
        public bool IsCrossLine { get; private set; }

        /// <summary>Zoomed (toggled by a double click).</summary>
        public bool IsZoom { get; private set; }

        /// <summary>The main chart type (蜡烛图, 柱状图 ...).</summary>
        public MenuItemMessage ChartType { get; private set; }

        /// <summary>The colour-scheme code last chosen.</summary>
        public int ColorScheme { get; private set; }

        /// <summary>The last command given to the chart, with its arguments.</summary>
        public string LastCommand { get; private set; }

        /// <summary>The indicators of the visible sub-windows, top to bottom.</summary>
        public ReadOnlyCollection<string> SubIndexes => m_SubIndexes.GetRange(0, SubWindowCount).AsReadOnly();

        /// <summary>The investment-log marks of the chart's goods, each with the rectangle of its line.</summary>
        public ReadOnlyCollection<InvestLogMark> InvestLogMarks
        {
            get
            {
                List<InvestLogMark> marks = QuoteChartManager.GetMarks(m_Goods);
                int top = TextMargin + (BuildStateLines().Count + 1) * LineHeight;
                int width = Math.Max(1, ClientSize.Width - 2 * TextMargin);
                for (int i = 0; i < marks.Count; i++)
                {
                    marks[i] = marks[i].WithBounds(new Rectangle(TextMargin, top + i * LineHeight, width, LineHeight));
                }
                return marks.AsReadOnly();
            }
        }

        private int SubWindowCount => Math.Max(0, Math.Min(m_ViewCount, m_SubIndexes.Count));

        private int LineHeight => Font.Height + 2;

        /// <summary>The K-line cycle last chosen.</summary>
        public CycleType GetBarCurrCyc() => m_BarCycle;

        /// <summary>Switches the view (分笔, 分时 or a K-line cycle); raises CycleTypeChange and ChangeMenuItem on a change.</summary>
        public void ChartMainCycChange(CycleType cyc)
        {
            if (IsKLineCycle(cyc))
            {
                m_BarCycle = cyc;
            }
            Invalidate();
            if (cyc == m_CycleType)
            {
                return;
            }
            m_CycleType = cyc;
            if (CycleTypeChange != null)
            {
                CycleTypeChange(this, EventArgs.Empty);
            }
            if (ChangeMenuItem != null)
            {
                ChangeMenuItem(this, EventArgs.Empty);
            }
        }

        /// <summary>Switches to a K-line cycle.</summary>
        public void ChangeChartAnalyseCycle(CycleType cyc) => ChartMainCycChange(cyc);

        /// <summary>Switches to the cycle whose code the message carries; other messages are only recorded.</summary>
        public void ChangeCyceIndex(MenuItemMessage message)
        {
            if (Enum.IsDefined(typeof(CycleType), (int)message))
            {
                ChartMainCycChange((CycleType)(int)message);
            }
            else
            {
                Record("ChangeCyceIndex", (int)message);
            }
        }

        public void ChartRehabilitaChange(Rehanotation rehanotation) => CurrRehanotation = rehanotation;

        /// <summary>Sets the number of sub-windows (panes - 1).</summary>
        public void SetViewWindons(int count) => ViewCount = count;

        /// <summary>Puts the index in the sub-window under height y; MA/BOLL belong to the main window, whose index the forms set.</summary>
        public void ChangeChartIndex(IndexType type, int y)
        {
            string name = type == IndexType.WMS ? "WR" : type == IndexType.BRAR ? "BRAR" : type == IndexType.BOLL ? "BOLL" : type.ToString();
            Record("ChangeChartIndex", name, y);
            if (type != IndexType.MA && type != IndexType.BOLL && SubWindowCount > 0)
            {
                // The main window takes two shares of the height, each sub-window one.
                int unit = Math.Max(1, ClientSize.Height / (SubWindowCount + 2));
                m_SubIndexes[Math.Max(0, Math.Min(SubWindowCount - 1, (y - 2 * unit) / unit))] = name;
            }
        }

        /// <summary>Changes an index by name; with FUN_CHANGE_STYLE_CYCLE, MA/BOLL go to the main window, others to the first sub-window.</summary>
        public void ChangeIndex(int function, string name, string param)
        {
            Record("ChangeIndex", function, name, param);
            if (function != FUN_CHANGE_STYLE_CYCLE || string.IsNullOrEmpty(name))
            {
                return;
            }
            string index = name.Trim().ToUpperInvariant();
            if (index == "MA" || index == "BOLL" || index == "BB")
            {
                MainViewIndex = index == "MA" ? MainIndex.MA : MainIndex.BB;
            }
            else
            {
                m_SubIndexes[0] = index;
            }
        }

        public void ChangeMainType(MenuItemMessage type)
        {
            ChartType = type;
            Invalidate();
        }

        public void ChangeMainType(int type) => ChangeMainType((MenuItemMessage)type);

        /// <summary>Chooses a colour scheme; 32846 (修改配色方案) is only recorded.</summary>
        public void SetConfiColor(int code)
        {
            Record("SetConfiColor", code);
            if (code == 32846)
            {
                return;
            }
            ColorScheme = code;
            Color[] colors;
            if (m_Schemes.TryGetValue(code, out colors))
            {
                BackColor = colors[0];
                ForeColor = colors[1];
            }
        }

        public void SetChartDisplayState(bool display) => DrawState = display;

        /// <summary>Overlaid goods as "exch,code;" entries ("" when none).</summary>
        public string GetAddWars()
        {
            StringBuilder text = new StringBuilder();
            foreach (QuoteGoods goods in m_Overlays)
            {
                text.Append(goods.ExchangeCode).Append(',').Append(goods.GoodsCode).Append(';');
            }
            return text.ToString();
        }

        public void AddGoodsToView(QuoteGoods goods)
        {
            if (goods != null && !m_Overlays.Contains(goods))
            {
                m_Overlays.Add(goods);
                Invalidate();
            }
        }

        public void CancelAddToView(QuoteGoods goods)
        {
            if (m_Overlays.Remove(goods))
            {
                Invalidate();
            }
        }

        /// <summary>Removes the investment-log marks of the goods of the chart with this handle.</summary>
        public void DeleteInvestLog(int handle)
        {
            Record("DeleteInvestLog", handle);
            if (handle == ViewHanlde)
            {
                QuoteChartManager.RemoveMarks(m_Goods);
            }
        }

        /// <summary>Starts a drawing tool (0 直线段 ... 12 修饰线) on the chart with this handle.</summary>
        public void DrawLine(int lineType, int handle)
        {
            Record("DrawLine", lineType, handle);
            if (handle == ViewHanlde)
            {
                m_DrawTool = lineType;
            }
        }

        public void ShowFormula() => Record("ShowFormula");

        public void OpenChooseIndexFrom() => Record("OpenChooseIndexFrom");

        public void OpenMoreIndex() => Record("OpenMoreIndex");

        public void ChartF8() => Record("ChartF8");

        public void MoveChart() => Record("MoveChart");

        public void ChartClearCache() => Record("ChartClearCache");

        public void CloseStatFrom() => Record("CloseStatFrom");

        public void UpdateDrawState() => Record("UpdateDrawState");

        public void UpdateTradeDate() => Record("UpdateTradeDate");

        public void ChartRefresh() => Record("ChartRefresh");

        public void SetHistoryTimer(int seconds) => Record("SetHistoryTimer", seconds);

        public void SetAreaVisible(ChartArea area, bool visible) => Record("SetAreaVisible", area, visible);

        public void ExportQuoteDataToExcel(IWin32Window owner) => Record("ExportQuoteDataToExcel", Describe(owner));

        public void ChartDataExport(IWin32Window owner) => Record("ChartDataExport", Describe(owner));

        /// <summary>Keeps a command as the last command, e.g. "SetHistoryTimer(5)", and repaints.</summary>
        internal void Record(string command, params object[] args)
        {
            LastCommand = command + "(" + string.Join(", ", args) + ")";
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down
                || keyData == Keys.Escape || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                IsCrossLine = true;
                Invalidate();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                IsCrossLine = false;
                Invalidate();
            }
            base.OnKeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                RightMousePoint = e.Location;
            }
            if (CanFocus && !Focused)
            {
                Focus();
            }
            base.OnMouseDown(e);
        }

        /// <summary>A left click on an investment-log mark raises QuoteChartManager.InvestLogClicked.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                RightMousePoint = e.Location;
            }
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            foreach (InvestLogMark mark in InvestLogMarks)
            {
                if (mark.Bounds.Contains(e.Location))
                {
                    QuoteChartManager.RaiseInvestLogClicked(this, new InvestLogArgs(ViewHanlde, mark.ExchangeCode, mark.GoodCode, mark.InvestLogId));
                    break;
                }
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            IsZoom = !IsZoom;
            Invalidate();
            if (IsZoomChanged != null)
            {
                IsZoomChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int subs = SubWindowCount;
            int unit = Math.Max(1, ClientSize.Height / (subs + 2));
            List<string> lines = BuildStateLines();
            ReadOnlyCollection<InvestLogMark> marks = InvestLogMarks;
            lines.Add("Investment logs: " + marks.Count);
            foreach (InvestLogMark mark in marks)
            {
                lines.Add("  [" + mark.InvestLogId + "] " + mark.Caption + "  " + mark.ModifyTime.ToString("yyyy-MM-dd HH:mm"));
            }
            lines.Add("Last command: " + LastCommand);
            using (Brush brush = new SolidBrush(ForeColor))
            using (Pen dim = new Pen(Color.Gray) { DashStyle = DashStyle.Dot })
            using (Pen markPen = new Pen(Color.Goldenrod))
            {
                // Pane borders: the main window on top, the sub-windows below with their indicator at the right.
                for (int i = 0; i < subs; i++)
                {
                    int y = (i + 2) * unit;
                    g.DrawLine(dim, 0, y, ClientSize.Width, y);
                    SizeF size = g.MeasureString(m_SubIndexes[i], Font);
                    g.DrawString(m_SubIndexes[i], Font, brush, ClientSize.Width - size.Width - TextMargin, y + 1);
                }
                foreach (InvestLogMark mark in marks)
                {
                    g.DrawRectangle(markPen, mark.Bounds.X, mark.Bounds.Y, mark.Bounds.Width - 1, mark.Bounds.Height - 1);
                }
                for (int i = 0; i < lines.Count; i++)
                {
                    g.DrawString(lines[i], Font, brush, TextMargin, TextMargin + i * LineHeight + 1);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                QuoteChartManager.Unregister(ViewHanlde);
            }
            base.Dispose(disposing);
        }

        private List<string> BuildStateLines()
        {
            string goods = m_Goods == null ? "(none)" : m_Goods.GoodsCode + " " + m_Goods.Name + "  last " + m_Goods.Last;
            string overlays = m_Overlays.Count == 0 ? "(none)" : GetAddWars();
            string subs = SubWindowCount == 0 ? "(none)" : string.Join(" | ", SubIndexes);
            return new List<string>
            {
                "Goods: " + goods,
                "View: " + m_CycleType + " (" + (int)m_CycleType + ")",
                "Bar cycle: " + m_BarCycle + " (" + (int)m_BarCycle + ")",
                "Price adjustment: " + m_Rehanotation,
                "Main index: " + (m_MainIndex == MainIndex.None ? "None" : m_MainIndex == MainIndex.MA ? "MA" : "BOLL"),
                "Sub-windows: " + subs,
                "Panes: " + (m_ViewCount + 1),
                "Chart type: " + ChartType,
                "Colour scheme: " + ColorScheme,
                "Overlays: " + overlays,
                "Drawings: " + (m_DrawState ? "shown" : "hidden") + "  tool: " + (m_DrawTool < 0 ? "(none)" : m_DrawTool.ToString()),
                "Cross line: " + OnOff(IsCrossLine) + "  zoom: " + OnOff(IsZoom) + "  quote jump: " + OnOff(QuoteChartManager.QuoteJump)
            };
        }

        private static bool IsKLineCycle(CycleType cyc) => cyc != CycleType.OneLine && cyc != CycleType.MinuteTik;

        private static string OnOff(bool value) => value ? "on" : "off";

        private static string Describe(IWin32Window owner)
        {
            Control control = owner as Control;
            return control != null ? control.Name : owner == null ? "null" : owner.GetType().Name;
        }
    }
}
