/*
 * Opens a quote in one of two cached quote-view forms and loads the goods into it. Every Open
 * overload runs the same test: goods with exchange code "81", a module permission list containing
 * "029010", and a sort other than Spread or SynthesizeForHK go to the HK form, and all other goods
 * go to the main form. Each form lives in a static field and is reused only while the open mode is
 * Normal and the form is not null or disposed.
 */
namespace Zalrilia.Apis.QuoteView
{
    using Zalrilia.Apis.CommonControl;
    using Zalrilia.Apis.CommonControl.PremissionHelper;
    using Zalrilia.Apis.Data;
    using Zalrilia.Apis.QuoteView.Properties;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public static class QuoteViewManager
    {
        /// <summary>
        /// Each field holds the last form its Init method built and is replaced whenever that
        /// method builds a new one.
        /// </summary>
        private static QuoteViewForm m_MainQuoteView;
        private static HKQuoteViewForm m_hkQuoteView;

        /// <summary>
        /// Reading this property calls InitMainQuoteView, so outside Normal mode each read builds a
        /// new form.
        /// </summary>
        internal static QuoteViewForm MainQuoteView
        {
            get
            {
                return InitMainQuoteView();
            }
        }

        internal static HKQuoteViewForm HKQuoteView
        {
            get
            {
                return InitHKQuoteView();
            }
        }

        private static HKQuoteViewForm InitHKQuoteView()
        {
            // Outside Normal mode every call builds a fresh form, whatever the state of the cached
            // one; in Normal mode a null or disposed form is replaced.
            if (ApplicationOptions.Default.QuoteView.OpenMode != QuoteViewOpenMode.Normal || m_hkQuoteView == null || m_hkQuoteView.IsDisposed)
            {
                m_hkQuoteView = new HKQuoteViewForm();
                m_hkQuoteView.Text = Resources.QuoteViewFormTextNormal;
            }
            return m_hkQuoteView;
        }

        private static QuoteViewForm InitMainQuoteView()
        {
            if (ApplicationOptions.Default.QuoteView.OpenMode != QuoteViewOpenMode.Normal || m_MainQuoteView == null || m_MainQuoteView.IsDisposed)
            {
                m_MainQuoteView = new QuoteViewForm();
                m_MainQuoteView.Text = Resources.QuoteViewFormTextNormal;
            }
            return m_MainQuoteView;
        }

        public static Form Open(QuoteGoods goods)
        {
            // The Goods casts run only after the exchange and permission checks pass, because &&
            // stops at the first false test. A goods value that is not a Goods would throw there.
            if (goods.ExchangeCode == "81" && PremissionHelper.ModulePremission.Contains("029010") && (((Goods)goods).Sort != GoodsType.Spread && ((Goods)goods).Sort != GoodsType.SynthesizeForHK))
            {
                HKQuoteView.InitGoods(goods);
                // The field is returned, not the property, because reading the property again
                // outside Normal mode would build another, empty form.
                return m_hkQuoteView;
            }
            MainQuoteView.InitGoods(goods);
            return m_MainQuoteView;
        }

        /// <summary>
        /// The extra arguments pass unchanged to InitGoods on whichever form the shared test
        /// selects.
        /// </summary>
        public static Form Open(QuoteGoods goods, CycleType cyc, DataRow[] goodsList, int index)
        {
            if (goods.ExchangeCode == "81" && PremissionHelper.ModulePremission.Contains("029010") && (((Goods)goods).Sort != GoodsType.Spread && ((Goods)goods).Sort != GoodsType.SynthesizeForHK))
            {
                HKQuoteView.InitGoods(goods, cyc, goodsList, index);
                return m_hkQuoteView;
            }
            MainQuoteView.InitGoods(goods, cyc, goodsList, index);
            return m_MainQuoteView;
        }

        public static Form Open(QuoteGoods goods, CycleType cyc, DataRow[] goodsList, int index, ChartViewType viewMode)
        {
            if (goods.ExchangeCode == "81" && PremissionHelper.ModulePremission.Contains("029010") && (((Goods)goods).Sort != GoodsType.Spread && ((Goods)goods).Sort != GoodsType.SynthesizeForHK))
            {
                HKQuoteView.InitGoods(goods, cyc, goodsList, index, viewMode);
                return m_hkQuoteView;
            }
            MainQuoteView.InitGoods(goods, cyc, goodsList, index, viewMode);
            return m_MainQuoteView;
        }

        public static Form Open(QuoteGoods goods, DataRow[] goodsList, int index)
        {
            if (goods.ExchangeCode == "81" && PremissionHelper.ModulePremission.Contains("029010") && (((Goods)goods).Sort != GoodsType.Spread && ((Goods)goods).Sort != GoodsType.SynthesizeForHK))
            {
                HKQuoteView.InitGoods(goods, goodsList, index);
                return m_hkQuoteView;
            }
            MainQuoteView.InitGoods(goods, goodsList, index);
            return m_MainQuoteView;
        }
    }
}
