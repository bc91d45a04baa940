// Stand-in for the K-line/indicator chart renderer (a real one would outgrow all its callers):
// it keeps the state the chart windows set and paints that state as lines of text.
// This file holds what the charts share: handles, investment-log marks and the quote-jump flag.
using System;
using System.Collections.Generic;
using System.Drawing;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.CommonControl.Quote
{
    /// <summary>
    /// What all charts share: the live charts by handle, the investment-log marks per goods and
    /// the quote-jump switch.
    /// </summary>
    public static class QuoteChartManager
    {
        private static readonly Dictionary<int, QuoteChart> m_Charts = new Dictionary<int, QuoteChart>();
        private static readonly Dictionary<string, List<InvestLogMark>> m_Marks = new Dictionary<string, List<InvestLogMark>>();
        private static int m_LastHandle;

        /// <summary>
        /// Raised (with the chart as sender) when an investment-log mark is clicked on any chart.
        /// </summary>
        public static event EventHandler<InvestLogArgs> InvestLogClicked;

        /// <summary>
        /// Whether the charts follow new quotes (自动滚动); on until switched off.
        /// </summary>
        public static bool QuoteJump { get; private set; } = true;

        /// <summary>
        /// Stores an investment-log mark for a goods; a mark with the same id replaces the old one.
        /// </summary>
        public static void AddMineInfo(string exch, string code, int id, string caption, int kind, DateTime modifyTime)
        {
            string key = Key(exch, code);
            List<InvestLogMark> marks;
            if (!m_Marks.TryGetValue(key, out marks))
            {
                marks = new List<InvestLogMark>();
                m_Marks.Add(key, marks);
            }
            InvestLogMark mark = new InvestLogMark
            {
                ExchangeCode = exch,
                GoodCode = code,
                InvestLogId = id,
                Caption = caption,
                Kind = kind,
                ModifyTime = modifyTime
            };
            int index = marks.FindIndex(m => m.InvestLogId == id);
            if (index >= 0)
            {
                marks[index] = mark;
            }
            else
            {
                marks.Add(mark);
            }
            RepaintCharts();
        }

        /// <summary>
        /// Asks the chart with this handle to reload its data (recorded on that chart).
        /// </summary>
        public static void Reconnect(int handle)
        {
            QuoteChart chart;
            if (m_Charts.TryGetValue(handle, out chart))
            {
                chart.Record("Reconnect", handle);
            }
        }

        /// <summary>
        /// Switches the charts' quote jump on or off.
        /// </summary>
        public static void OnOffQuoteJump(bool on)
        {
            QuoteJump = on;
            RepaintCharts();
        }

        internal static int Register(QuoteChart chart)
        {
            int handle = ++m_LastHandle;
            m_Charts[handle] = chart;
            return handle;
        }

        internal static void Unregister(int handle) => m_Charts.Remove(handle);

        internal static List<InvestLogMark> GetMarks(QuoteGoods goods)
        {
            List<InvestLogMark> marks;
            if (goods != null && m_Marks.TryGetValue(Key(goods.ExchangeCode, goods.GoodsCode), out marks))
            {
                return new List<InvestLogMark>(marks);
            }
            return new List<InvestLogMark>();
        }

        internal static void RemoveMarks(QuoteGoods goods)
        {
            if (goods != null && m_Marks.Remove(Key(goods.ExchangeCode, goods.GoodsCode)))
            {
                RepaintCharts();
            }
        }

        internal static void RaiseInvestLogClicked(QuoteChart chart, InvestLogArgs e)
        {
            if (InvestLogClicked != null)
            {
                InvestLogClicked(chart, e);
            }
        }

        private static string Key(string exch, string code) => exch + "," + code;

        private static void RepaintCharts()
        {
            foreach (QuoteChart chart in m_Charts.Values)
            {
                chart.Invalidate();
            }
        }
    }

    /// <summary>
    /// The investment-log mark that was clicked, and on which chart.
    /// </summary>
    public class InvestLogArgs : EventArgs
    {
        public InvestLogArgs(int viewHandle, string exchangeCode, string goodCode, int investLogId)
        {
            ViewHandle = viewHandle;
            ExchangeCode = exchangeCode;
            GoodCode = goodCode;
            InvestLogId = investLogId;
        }

        /// <summary>The ViewHanlde of the chart clicked.</summary>
        public int ViewHandle { get; private set; }

        public string ExchangeCode { get; private set; }

        public string GoodCode { get; private set; }

        public int InvestLogId { get; private set; }
    }

    /// <summary>
    /// An investment-log mark as a chart shows it: the log and the rectangle of its text line.
    /// </summary>
    public sealed class InvestLogMark
    {
        public string ExchangeCode { get; internal set; }

        public string GoodCode { get; internal set; }

        public int InvestLogId { get; internal set; }

        public string Caption { get; internal set; }

        /// <summary>The kind passed to AddMineInfo (the windows pass 2).</summary>
        public int Kind { get; internal set; }

        public DateTime ModifyTime { get; internal set; }

        /// <summary>Client rectangle of the mark's line in the chart; a left click in it opens the log.</summary>
        public Rectangle Bounds { get; internal set; }

        internal InvestLogMark WithBounds(Rectangle bounds)
        {
            InvestLogMark mark = (InvestLogMark)MemberwiseClone();
            mark.Bounds = bounds;
            return mark;
        }
    }
}
