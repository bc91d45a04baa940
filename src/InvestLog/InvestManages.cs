using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Users;

namespace Zalrilia.Apis.InvestLog
{
    /// <summary>
    /// 投资日志: one note of the user about a goods.
    /// </summary>
    public class InvestLogs
    {
        public int ID { get; set; }

        public string ExchangeCode { get; set; }

        /// <summary>
        /// Code of the goods (sic: GoodCode).
        /// </summary>
        public string GoodCode { get; set; }

        public string Caption { get; set; }

        /// <summary>
        /// The text of the log.
        /// </summary>
        public string Content { get; set; }

        public DateTime ModifyTime { get; set; }
    }

    /// <summary>
    /// The user's investment logs, kept in memory.
    /// </summary>
    public static class InvestManages
    {
        private static readonly List<InvestLogs> m_Logs = new List<InvestLogs>();
        private static int m_LastId;

        /// <summary>
        /// The logs of the goods, oldest first; empty for null or none, never null.
        /// </summary>
        public static Collection<InvestLogs> GetInvestLogByQuoteGoods(QuoteGoods goods)
        {
            Collection<InvestLogs> logs = new Collection<InvestLogs>();
            foreach (InvestLogs log in m_Logs)
            {
                if (goods != null && log.ExchangeCode == goods.ExchangeCode && log.GoodCode == goods.GoodsCode)
                {
                    logs.Add(log);
                }
            }
            return logs;
        }

        /// <summary>
        /// A new dialog that writes a log for the goods.
        /// </summary>
        public static InvestLogFrom OpenInvestLogForm(QuoteGoods goods)
        {
            return new InvestLogFrom(goods);
        }

        /// <summary>
        /// A new form that shows the log read-only.
        /// </summary>
        public static Form OpenBrowseInvestLog(InvestLogs log)
        {
            return new InvestLogBrowseForm(log);
        }

        /// <summary>
        /// Stores a new log of the goods with the next ID and the current time, then raises
        /// UserManager.InvestLogChanged.
        /// </summary>
        internal static InvestLogs Add(QuoteGoods goods, string caption, string content)
        {
            InvestLogs log = new InvestLogs();
            log.ID = ++m_LastId;
            log.ExchangeCode = goods.ExchangeCode;
            log.GoodCode = goods.GoodsCode;
            log.Caption = caption;
            log.Content = content;
            log.ModifyTime = DateTime.Now;
            m_Logs.Add(log);
            UserManager.OnInvestLogChanged();
            return log;
        }
    }
}
