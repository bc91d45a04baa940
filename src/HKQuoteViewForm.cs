/*
 * Drives a quote window for one goods item: a chart, price card, price board, finance panel, trade
 * detail tabs and a news/relevance panel all show whatever m_MainGoods holds. Setting MainGoods
 * runs OnMainGoodsChanged, which fills every control, registers the goods with the quote, change
 * and news managers under the per-form key HKQuoteViewGoodsKey, and requests previews and
 * investment logs. It is set through InitGoods, PageUp/PageDown and the mouse wheel. Manager
 * events are hooked in the constructor and unhooked in FormClosed. Most quote handlers first match
 * the event's goods, news sender or view handle against this form, while the price-volume and
 * history-request handlers act without such a check. The right-click menu is re-synced from the
 * chart's state each time it opens, and overlaid goods are stripped from the chart and re-added on
 * activation and on goods change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

using Zalrilia.Apis.CommonControl;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;

using Zalrilia.Apis.InvestLog;
using Zalrilia.Apis.CommonControl.Quote;
using Zalrilia.Apis.CommonControl.Quote.Chart;

using Zalrilia.Apis.Users;

namespace Zalrilia.Apis.QuoteView
{
    public partial class HKQuoteViewForm : BaseForm, IQuoteViewOperate
    {
        private const CycleType cyc = CycleType.Optional;

        /// <summary>
        /// Set by Deactivate and consumed once by Activated, so that coming back to the form reruns
        /// the full goods setup a single time instead of on every activation.
        /// </summary>
        bool ActiveRequest = false;
        /// <summary>
        /// Browse list for paging. Rows are read through their "Exchange" and "SecCode" columns. It
        /// is either passed in by an InitGoods caller or filled by InitSortGoods with the main
        /// goods' exchange rows.
        /// </summary>
        DataRow[] m_GoodsList;
        /// <summary>
        /// Backing field of MainGoods. Several handlers compare it with ==, which is reference
        /// equality unless QuoteGoods overloads the operator, and others use Equals.
        /// </summary>
        private QuoteGoods m_MainGoods;
        private Point m_Point;

        /// <summary>
        /// Key object for the TradeDetailOpen entry in the Component.Events handler list. Raisers
        /// look it up with Events[tradeDetailOpen] and call DynamicInvoke, passing this form as
        /// sender.
        /// </summary>
        private static Object tradeDetailOpen = new Object();
        /// <summary>
        /// Raised when the price detail tabs ask for a trade detail, and by the trade-detail and
        /// price/volume menu items with the main goods and a TradeDetailType.
        /// </summary>
        public event EventHandler<TradeDetailEventArgs> TradeDetailOpen
        {
            add { Events.AddHandler(tradeDetailOpen, value); }
            remove { Events.RemoveHandler(tradeDetailOpen, value); }
        }

        /// <summary>
        /// Key for the OpenRelevanceExpress entry in the same Events list, raised from the detail
        /// tabs and from the related-quote menu item.
        /// </summary>
        private static Object openRelevanceExpress = new Object();
        /// <summary>
        /// Subscribers can get a null RelevanceExpress: ckHKGLBJ_ItemClick raises it with null
        /// arguments, while the detail tab path passes the control's own argument.
        /// </summary>
        public event EventHandler<RelevanceExpress> OpenRelevanceExpress
        {
            add { Events.AddHandler(openRelevanceExpress, value); }
            remove { Events.RemoveHandler(openRelevanceExpress, value); }
        }

        /// <summary>
        /// Relays the chart's ChangeMenuItem event with the chart's EventArgs and this form as
        /// sender.
        /// </summary>
        public event EventHandler OnChangeMenuStatus;

        /// <summary>
        /// Raised with null EventArgs by the F10 menu item. Opening the profile is left to the
        /// subscriber.
        /// </summary>
        public event EventHandler OpenGoodsF10;

        /// <summary>
        /// Raised with null EventArgs by the draw-tool menu item. The draw tool itself is opened by
        /// the subscriber.
        /// </summary>
        public event EventHandler OpenDrawTool;

        /// <summary>
        /// Raised with a fresh EventArgs whenever the chart reports a cycle type change.
        /// </summary>
        public event EventHandler CycChange;

        /// <summary>
        /// 画线工具的状态
        /// </summary>
        public bool IsDisplayDraw
        {
            // Reads the chart's live DrawState rather than the IsDispalyDraw field. A chart with
            // no goods reports false even if drawing is switched on.
            get
            {
                if ((quoteChart1 != null) && (quoteChart1.Goods != null) && quoteChart1.DrawState)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// 窗口复权状态
        /// </summary>
        public Rehanotation CurrRehanotation
        {
            // Pass-through to the chart. The form keeps no copy of the adjustment mode.
            get { return quoteChart1.CurrRehanotation; }
        }
        /// <summary>
        /// 窗口当前Cycel类型
        /// </summary>
        public CycleType CurrCycleType
        {
            // Pass-through to the chart's current cycle type.
            get { return quoteChart1.CycleType; }
        }
        /// <summary>
        /// 切换窗口的周期
        /// </summary>
        /// <param name="men"></param>
        public void ChangeCycView(MenuItemMessage men)
        {
            // Hands the menu message straight to the chart's cycle/index change routine.
            quoteChart1.ChangeCyceIndex(men);
        }
        /// <summary>
        /// 数据导出
        /// </summary>
        public void ExportDataToExcel()
        {
            // Exports through the chart with this form as owner. The context menu's export item
            // uses ChartDataExport instead.
            quoteChart1.ExportQuoteDataToExcel(this);
        }

        public void MoveChart()
        {
            // Delegates chart movement to the chart control.
            quoteChart1.MoveChart();
        }

        public void ViewRehabilitation(Rehanotation re)
        {
            // Same call the Ctrl+B/C/N/V shortcuts and the adjustment menu items make.
            quoteChart1.ChartRehabilitaChange(re);
        }

        public void OpenNextGoods()
        {
            // Public entry for paging forward. Range checks and the goods lookup happen in
            // FindGoodsByIncrease.
            ShowNextGoods();
        }

        public void OpenPrevGoods()
        {
            // Public entry for paging back, with the same checks as OpenNextGoods.
            ShowPrevGoods();
        }

        /// <summary>
        /// 主商品
        /// </summary>
        public QuoteGoods MainGoods
        {
            get { return m_MainGoods; }
            // Null is ignored, and so is a goods equal to the current one, so assigning the same
            // goods again does not re-register it. News is cleared before OnMainGoodsChanged asks
            // for fresh news.
            private set
            {
                if (value != null && !value.Equals(m_MainGoods))
                {
                    m_MainGoods = value;
                    hkRelevance1.NewsClear();
                    OnMainGoodsChanged();
                }
            }
        }
        /// <summary>
        /// Per-instance key under which QuoteGoodsManager, GoodsChangeManager and NewsManager hold
        /// this form's subscriptions. FormClosed removes all three by it, and NewsManager_Response
        /// accepts a reply only when its sender equals it.
        /// </summary>
        private object HKQuoteViewGoodsKey = new object();
        /// <summary>
        /// Source of truth for the tick auto-scroll toggle. The click handler flips it without
        /// reading the check item, and SetRightMenuViable copies it into the check item when the
        /// tick menu is shown.
        /// </summary>
        private bool AutoScrollOnOff = true;//自动滚动控制参数
        /// <summary>
        /// Drawing flag copied into the chart's DrawState on every FillGoods, so a new goods keeps
        /// the last on/off set through SetChartDisplayState.
        /// </summary>
        bool IsDispalyDraw = true;
        /// <summary>
        /// -1 means no position in m_GoodsList. FindGoodsByIncrease does nothing while it is
        /// negative.
        /// </summary>
        private int m_GoodsIndex = -1;
        /// <summary>
        /// 当前 商品在列表的索引
        /// </summary>
        public int GoodsIndex { get { return m_GoodsIndex; } }
        /// <summary>
        /// Full reload for the current goods. It runs when MainGoods changes, on reactivation after
        /// deactivation, and when the manager reports the main goods closed. It assumes m_MainGoods
        /// is not null.
        /// </summary>
        private void OnMainGoodsChanged()
        {

            // Window title comes from the QuoteViewForm resource format with the goods name
            // inserted.
            this.Text = string.Format(Properties.Resources.QuoteViewFormText, m_MainGoods.Name);
            // Config is filled before the controls receive the goods, so they see it on first use.
            GroupConfigManager.FillConfig(m_MainGoods);
            // Registers the main goods alone here. AddGoodsToView later registers again under the
            // same key with a list that also holds the overlays.
            NotifyGoodsManager();
            FillGoods();

            // Change-detail subscription and the change/price-volume previews. Price-volume is
            // requested only for goods that have volume.
            GoodsChangeManager.AddGoods(HKQuoteViewGoodsKey, m_MainGoods);
            QuoteGoodsManager.RequestGoodsChangePreview(m_MainGoods);
            if (m_MainGoods.HasVolume)
            {
                QuoteGoodsManager.RequestPriceVolumePreview(m_MainGoods);
            }
            // 请求相关资讯
            QuoteGoodsManager.RequestGoodsExtendInfo(m_MainGoods);
            // Passes the number of news items the relevance panel can show, so the request matches
            // the panel size.
            NewsManager.Add(HKQuoteViewGoodsKey, m_MainGoods, hkRelevance1.VisibleNews);


            // Investment logs are drawn only when the module permission list contains that code.
            // The same check guards every LoadInvestLog call.
            if (PremissionHelper.ModulePremission.Contains("030018,") )
            {
                LoadInvestLog();
            }
            // Overlays are rebuilt only once the chart has a window handle. Before that, the
            // Activated handler does the same clear-and-add when the form first activates.
            if (quoteChart1.IsHandleCreated)
            {
                ClearCurrAddgoods();
                AddGoodsToView();
            }
        }

        /// <summary>
        /// 告诉服务器我需要这么商品的实时报价信息
        /// </summary>
        private void NotifyGoodsManager()
        {
            // Collection built for the main goods' category holding only the main goods. It
            // becomes the quote subscription for this form's key.
            GoodsKeyedCollection list = new GoodsKeyedCollection(m_MainGoods.Category);
            list.Add(m_MainGoods);
            QuoteGoodsManager.AddGoods(HKQuoteViewGoodsKey, list, m_MainGoods);
        }

        private void FillGoods()
        {
            // Resets the chart to its default cycle on every goods change. The cycle-taking
            // InitGoods overloads set CycleType and IsDefaultCycle = false after MainGoods, so
            // their choice wins over this reset.
            quoteChart1.IsDefaultCycle = true;
            // All six controls get the same goods instance, which later handlers rely on. For
            // example, GoodsChangeResponse compares against priceDetailTabControl1.Goods.
            quoteChart1.Goods = m_MainGoods;
            hkPriceCard1.Goods = m_MainGoods;
            hkFinancePanel1.Goods = m_MainGoods;
            priceDetailTabControl1.Goods = m_MainGoods;
            hkRelevance1.Goods = m_MainGoods; //把商品填充到资讯控件
            hkPriceBoard1.Goods = m_MainGoods; //填充到五档行情

            // Reapplies the stored draw flag, then has the chart refresh its drawing state for the
            // new goods.
            quoteChart1.DrawState = IsDispalyDraw;
            quoteChart1.UpdateDrawState();
        }

        public HKQuoteViewForm()
        {
            // InitializeComponent must run first, because RegistEvent subscribes to events of
            // quoteChart1 and priceDetailTabControl1, which it creates.
            InitializeComponent();

            RegistEvent();
        }

        /// <summary>
        /// Every subscription added here has a matching removal in UnregistEvent. A new one needs a
        /// matching line there, or the manager keeps calling into a closed form.
        /// </summary>
        private void RegistEvent()
        {
            QuoteGoodsManager.NeedRefreshQuote += QuoteGoodsManager_NeedRefreshQuote;
            QuoteGoodsManager.NeedRequestHistory += QuoteGoodsManager_NeedRequestHistory;
            NewsManager.NewsResponse += NewsManager_Response;
            QuoteGoodsManager.QuoteGoodsClose += new EventHandler<QuoteGoodsEventArgs>(QuoteGoodsManager_QuoteGoodsClose);
            QuoteGoodsManager.QuoteControl += new EventHandler<QuoteControlMessageEventArgs>(QuoteGoodsManager_QuoteGoodsClear);
            QuoteGoodsManager.QuoteControl2 += QuoteGoodsManager_QuoteControl2;
            QuoteGoodsManager.LastTikUpdate += new EventHandler<Data.UpdateLastTikEventArgs>(QuoteGoodsManager_UpdateLastTik);
            QuoteGoodsManager.TikQuoteUpdate += new EventHandler<UpdateTikQuoteEventArgs>(QuoteGoodsManager_UpdateTikQuote);
            QuoteGoodsManager.GoodsChangeResponse += new EventHandler<GoodsChangeDetailEventArgs>(QuoteGoodsManager_GoodsChangeResponse);
            QuoteGoodsManager.PriceVolumeResponse += new EventHandler<PriceVolumeRateEventArgs>(QuoteGoodsManager_PriceVolumeResponse);

            UserManager.UserOptionsChanged += new EventHandler(UserManager_UserOptionsChanged);
            UserManager.InvestLogChanged += UserManager_InvestLogChanged;
            quoteChart1.CycleTypeChange += quoteChart1_CycTypeChange;
            QuoteChartManager.InvestLogClicked += QuoteChartManager_InvestLogClicked;
            priceDetailTabControl1.RelevanceDetailOpen += priceDetailTabControl1_RelevanceDetailOpen;
        }

        /// <summary>
        /// Forwards the detail tabs' request to OpenRelevanceExpress subscribers, with this form as
        /// sender.
        /// </summary>
        private void priceDetailTabControl1_RelevanceDetailOpen(object sender, RelevanceExpress e)
        {
            if (Events[openRelevanceExpress] != null)
            {
                Events[openRelevanceExpress].DynamicInvoke(this, e);
            }
        }



        /// <summary>
        /// Reloads logs for the current goods whenever the user's logs change, under the same
        /// permission check as elsewhere.
        /// </summary>
        private void UserManager_InvestLogChanged(object sender, EventArgs e)
        {

            if (PremissionHelper.ModulePremission.Contains("030018,") )
            {
                LoadInvestLog();
            }
        }

        /// <summary>
        /// Matches by reference. Re-assigning the same goods to the board, card and finance panel
        /// hands them the refreshed data. The chart and relevance panel are left alone.
        /// </summary>
        private void QuoteGoodsManager_NeedRefreshQuote(object sender, QuoteGoodsEventArgs e)
        {
            if (m_MainGoods == e.Goods)
            {
                priceDetailTabControl1.RefreshGoods();
                hkPriceBoard1.Goods = e.Goods;
                hkPriceCard1.Goods = e.Goods;
                hkFinancePanel1.Goods = e.Goods;
            }
        }

        /// <summary>
        /// No goods filter: any history request reconnects this chart's view and repeats the
        /// subscriptions and previews done in OnMainGoodsChanged. A main goods must already be set.
        /// </summary>
        private void QuoteGoodsManager_NeedRequestHistory(object sender, EventArgs e)
        {
            QuoteChartManager.Reconnect(quoteChart1.ViewHanlde);

            GoodsChangeManager.AddGoods(HKQuoteViewGoodsKey, m_MainGoods);
            // 每次RequestHistory相当于Form被激活，所以需要重请求价格变动概览 20101022
            QuoteGoodsManager.RequestGoodsChangePreview(m_MainGoods);
            if (m_MainGoods.HasVolume)
            {
                QuoteGoodsManager.RequestPriceVolumePreview(m_MainGoods);
            }
            NewsManager.Add(HKQuoteViewGoodsKey, m_MainGoods, hkRelevance1.VisibleNews);
        }

        /// <summary>
        /// 新闻管理器的回包通知
        /// </summary>
        void NewsManager_Response(object sender, QuoteNewsEventArgs e)
        {
            // Replies for other views carry a different key and are dropped.
            if (HKQuoteViewGoodsKey.Equals(sender))
                hkRelevance1.ResponseNews(e.News);
        }
        /// <summary>
        /// 订阅用户选项改变事件
        /// </summary>
        void UserManager_UserOptionsChanged(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Relays the chart's cycle change outward with this form as sender.
        /// </summary>
        private void quoteChart1_CycTypeChange(object sender, EventArgs e)
        {
            if (CycChange != null)
                CycChange(this, new EventArgs());
        }

        /// <summary>
        /// Called from FormClosed after the manager subscriptions are removed by key.
        /// </summary>
        private void UnregistEvent()
        {
            QuoteGoodsManager.NeedRefreshQuote -= QuoteGoodsManager_NeedRefreshQuote;
            QuoteGoodsManager.NeedRequestHistory -= QuoteGoodsManager_NeedRequestHistory;
            QuoteGoodsManager.QuoteGoodsClose -= QuoteGoodsManager_QuoteGoodsClose;
            QuoteGoodsManager.QuoteControl -= QuoteGoodsManager_QuoteGoodsClear;
            QuoteGoodsManager.QuoteControl2 -= QuoteGoodsManager_QuoteControl2;
            QuoteGoodsManager.LastTikUpdate -= QuoteGoodsManager_UpdateLastTik;
            QuoteGoodsManager.TikQuoteUpdate -= QuoteGoodsManager_UpdateTikQuote;
            QuoteGoodsManager.GoodsChangeResponse -= QuoteGoodsManager_GoodsChangeResponse;
            QuoteGoodsManager.PriceVolumeResponse -= QuoteGoodsManager_PriceVolumeResponse;
            UserManager.UserOptionsChanged -= UserManager_UserOptionsChanged;
            UserManager.InvestLogChanged -= UserManager_InvestLogChanged;
            NewsManager.NewsResponse -= NewsManager_Response;
            quoteChart1.CycleTypeChange -= quoteChart1_CycTypeChange;
            QuoteChartManager.InvestLogClicked -= QuoteChartManager_InvestLogClicked;
            priceDetailTabControl1.RelevanceDetailOpen -= priceDetailTabControl1_RelevanceDetailOpen;
        }


        /// <summary>
        /// Only clicks on this form's chart view count. The goods and log are looked up again by
        /// exchange, goods code and log id, and the first log with a matching ID is shown modally.
        /// </summary>
        private void QuoteChartManager_InvestLogClicked(object sender, InvestLogArgs e)
        {
            if (quoteChart1.ViewHanlde == e.ViewHandle)
            {
                QuoteGoods goods = QuoteCategoryManager.FindGoods(e.ExchangeCode, e.GoodCode);
                Collection<InvestLogs> list = InvestManages.GetInvestLogByQuoteGoods(goods);

                InvestLogs findLog = null;

                foreach (InvestLogs log in list)
                {
                    if (log.ID.Equals(e.InvestLogId))
                    {
                        findLog = log;
                        break;
                    }

                }

                if (findLog != null)
                {

                    InvestManages.OpenBrowseInvestLog(findLog).ShowDialog(this);
                }


            }



        }

        /// <summary>
        /// Calls OnMainGoodsChanged directly rather than through the MainGoods setter, because the
        /// setter would skip an unchanged goods. Off the UI thread, with a created handle, the call
        /// is marshalled by Invoke and the handler returns.
        /// </summary>
        private void QuoteGoodsManager_QuoteGoodsClose(object sender, QuoteGoodsEventArgs e)
        {
            if (m_MainGoods != null && m_MainGoods.Equals(e.Goods))
            {
                if (IsHandleCreated && InvokeRequired)
                {
                    Invoke(new MethodInvoker(OnMainGoodsChanged));
                    return;
                }

                OnMainGoodsChanged();
            }
        }


        /// <summary>
        /// MarketOff clears the card, finance panel and board. GoodsChange repeats the
        /// change/price-volume requests. Whatever the message, a goods with a Config also updates
        /// the chart's trade date and redraws it.
        /// </summary>
        private void QuoteGoodsManager_QuoteGoodsClear(object sender, QuoteControlMessageEventArgs e)
        {
            if (m_MainGoods != null && m_MainGoods.Equals(e.Goods))
            {
                if (e.Message == QuoteControlMessage.MarketOff)
                {
                    hkPriceCard1.QuoteClear();
                    hkFinancePanel1.QuoteClear();
                    hkPriceBoard1.QuoteClear();

                }

                if (e.Message == QuoteControlMessage.GoodsChange)
                {
                    GoodsChangeManager.AddGoods(HKQuoteViewGoodsKey, m_MainGoods);
                    QuoteGoodsManager.RequestGoodsChangePreview(m_MainGoods);
                    if (m_MainGoods.HasVolume)
                    {
                        QuoteGoodsManager.RequestPriceVolumePreview(m_MainGoods);
                    }
                }

                // 更新时间控件
                if (e.Goods.Config != null)
                {
                    quoteChart1.UpdateTradeDate();
                    quoteChart1.ChartRefresh();
                }


            }
        }

        /// <summary>
        /// Only HistoryOver acts. The side panels and detail tabs refresh before the chart.
        /// </summary>
        private void QuoteGoodsManager_QuoteControl2(object sender, QuoteControlMessageEventArgs e)
        {
            if (m_MainGoods != null && m_MainGoods.Equals(e.Goods))
            {
                if (e.Message == QuoteControlMessage.HistoryOver)
                {
                    hkFinancePanel1.Refresh();
                    hkPriceBoard1.Refresh();
                    hkPriceCard1.Refresh();
                    priceDetailTabControl1.RefreshGoods();
                    // 需要K线刷新时间排除、昨收价等信息。行情服务中有中断丢帧的可能，因此在这种情况下更新
                    quoteChart1.ChartRefresh();
                }
            }
        }

        /// <summary>
        /// Relays the chart's menu change with the original EventArgs.
        /// </summary>
        private void quoteChart1_ChangeMenuItem(object sender, EventArgs e)
        {
            if (OnChangeMenuStatus != null)
            {
                OnChangeMenuStatus(this, e);
            }
        }

        /// <summary>
        /// No goods check: every price-volume response reaches the detail tabs.
        /// </summary>
        private void QuoteGoodsManager_PriceVolumeResponse(object sender, PriceVolumeRateEventArgs e)
        {
            priceDetailTabControl1.SetPriceVolume(e);
        }

        /// <summary>
        /// Returns while the form is disposing or disposed, because tick events can still arrive
        /// then. With no main goods, e.Goods.Equals(null) filters the tick out.
        /// </summary>
        private void QuoteGoodsManager_UpdateTikQuote(object sender, UpdateTikQuoteEventArgs e)
        {

            if (Disposing || IsDisposed)
                return;


            if (e.Goods != null && e.Goods.Equals(m_MainGoods))
            {

                priceDetailTabControl1.UpdateTik(e);
            hkPriceCard1.UpdatePriceCardTik(e);
                hkPriceBoard1.UpdateTik(e); //更新五档行情tik
            }
        }

        /// <summary>
        /// Takes only the first entry whose goods is the main goods by reference, then stops. Later
        /// entries for the same goods in one batch are skipped.
        /// </summary>
        private void QuoteGoodsManager_UpdateLastTik(object sender, Data.UpdateLastTikEventArgs e)
        {

            foreach (LastTikQuote item in e.QuoteTiks)
            {
                if (item.Goods == m_MainGoods)
                {
                    priceDetailTabControl1.UpdateLastTik(item);
                    hkPriceCard1.UpdatePriceCardLastTik(item);
                    hkPriceBoard1.UpdateLastTik(item); //更新五档行情最后一笔数据
                    break;
                }
            }
        }

        /// <summary>
        /// Matches on goods Id against the detail tab's goods, which FillGoods keeps equal to the
        /// main goods.
        /// </summary>
        private void QuoteGoodsManager_GoodsChangeResponse(object sender, GoodsChangeDetailEventArgs e)
        {
            if (m_MainGoods != null && e.Goods != null && e.Goods.Id == priceDetailTabControl1.Goods.Id)
            {
                priceDetailTabControl1.SetGoodsChange(e);
            }
        }

        /// <summary>
        /// 初始化商品
        /// </summary>
        /// <param name="goods"></param>
        internal void InitGoods(QuoteGoods goods)
        {
            // The index and m_GoodsList are reset, so InitSortGoods locates the goods in its
            // exchange's list and navigation has a position.
            m_GoodsIndex = -1;
            // Setting MainGoods before InitSortGoods means the full goods setup runs first. The
            // browse list is rebuilt afterwards from the new goods' exchange.
            m_GoodsList = null;
            // If this goods equals the current one, the setter does nothing and only the browse
            // position is rebuilt.
            MainGoods = goods;

            InitSortGoods();

        }

        /// <summary>
        /// 初始化商品
        /// </summary>
        /// <param name="goods">当前报价的商品</param>
        /// <param name="cyc">周期类型</param>
        /// <param name="goodsList">商品浏览时的商品列表集合</param>
        /// <param name="index">当前商品在列表中的下标</param>
        internal void InitGoods(QuoteGoods goods, CycleType cyc, DataRow[] goodsList, int index)
        {
            // Trace: the MainGoods assignment runs FillGoods, which sets IsDefaultCycle = true.
            // The next two lines then set the caller's cycle and clear the default flag, so the
            // caller's cycle is what the chart keeps.
            m_GoodsIndex = index;
            m_GoodsList = goodsList;
            MainGoods = goods;
            quoteChart1.CycleType = cyc;
            quoteChart1.IsDefaultCycle = false;
            InitSortGoods();
        }

        /// <summary>
        /// 初始化商品
        /// </summary>
        /// <param name="goods">当前报价的商品</param>
        /// <param name="cyc">周期类型</param>
        /// <param name="goodsList">商品浏览时的商品列表集合</param>
        /// <param name="index">当前商品在列表中的下标</param>
        internal void InitGoods(QuoteGoods goods, CycleType cyc, DataRow[] goodsList, int index, ChartViewType viewModel)
        {
            // Same sequence as the four-argument overload. InitSortGoods runs after the cycle is
            // set, but it only touches the browse list and index.
            m_GoodsIndex = index;
            m_GoodsList = goodsList;
            MainGoods = goods;
            quoteChart1.CycleType = cyc;
            quoteChart1.IsDefaultCycle = false;

            InitSortGoods();

            switch (viewModel)
            {
                case ChartViewType.Analyse:
                    break;
                case ChartViewType.Trade:
                    break;
                case ChartViewType.Earlywarning:
                    break;
            }

        }

        /// <summary>
        /// 初始化序列列表，根据当前商品去大分类的商品列表中寻找一个那些商品一摸一样或它的下标位置并标记位置
        /// </summary>
        private void InitSortGoods()
        {
            // A caller-supplied non-empty list is kept with the caller's index. Only a null or
            // empty list is replaced by the main goods' exchange rows, and the index is then
            // searched for.
            if (m_GoodsList == null || m_GoodsList.Length == 0)
            {
                if (m_MainGoods != null)
                {

                    // Rows are matched by string compare of the Exchange and SecCode columns. If
                    // none matches, m_GoodsIndex keeps its previous value, such as -1 from the
                    // one-argument InitGoods, and paging stays disabled.
                    m_GoodsList = QuoteCategoryManager.SelectGoodsExchangeRow(m_MainGoods);
                    if (m_GoodsList.Length > 0)
                    {
                        for (int i = 0; i < m_GoodsList.Length; i++)
                        {
                            DataRow dr = m_GoodsList[i];
                            if (dr["Exchange"].ToString() == m_MainGoods.ExchangeCode && dr["SecCode"].ToString() == m_MainGoods.GoodsCode)
                            {
                                m_GoodsIndex = i;
                                break;
                            }
                        }
                    }
                }

            }


        }

        /// <summary>
        /// List and index are stored before MainGoods, though the setter path does not read them.
        /// InitSortGoods fills the list only when the given one is null or empty.
        /// </summary>
        internal void InitGoods(QuoteGoods goods, DataRow[] goodsList, int index)
        {
            m_GoodsList = goodsList;
            m_GoodsIndex = index;
            MainGoods = goods;
            InitSortGoods();
        }

        /// <summary>
        /// 往回寻找一只商品
        /// </summary>
        private void ShowPrevGoods()
        {
            // The stat window is closed even when the step is refused at the start of the list.
            FindGoodsByIncrease(-1);
            quoteChart1.CloseStatFrom();
        }

        /// <summary>
        /// 按商品的预期计算方式寻找商品
        /// </summary>
        /// <param name="delta">正增负减索引</param>
        private void FindGoodsByIncrease(int delta)
        {
            // Worked bounds: with 10 rows at index 9, delta +1 gives 10 > 9 and returns. At index
            // -1, delta +1 gives 0 and passes this check, but the index >= 0 test below stops it.
            if (m_GoodsList == null)
                return;

            if (m_GoodsIndex + delta < 0 || m_GoodsIndex + delta > m_GoodsList.Length - 1)
                return;

            if (m_GoodsList != null && m_GoodsIndex >= 0)
            {
                DataRow row = m_GoodsList[m_GoodsIndex + delta];
                if (row != null)
                {

                    // Concatenating with string.Empty turns a null or DBNull cell into a string
                    // before the lookup.
                    QuoteGoods goods = QuoteCategoryManager.FindGoods(string.Empty + row["Exchange"], string.Empty + row["SecCode"]);
                    if (goods != null)
                    {

                        // The goods is set first, running the full reload, and the index advances
                        // only after a successful lookup. An unresolved row leaves both goods and
                        // index unchanged.
                        MainGoods = goods;
                        m_GoodsIndex = m_GoodsIndex + delta;
                    }

                }
            }
        }

        /// <summary>
        /// 往前寻找一只商品
        /// </summary>
        private void ShowNextGoods()
        {
            // Mirror of ShowPrevGoods with delta +1. Also closes the chart's stat window.
            FindGoodsByIncrease(1);
            quoteChart1.CloseStatFrom();
        }

        private void HKQuoteViewForm_Activated(object sender, EventArgs e)
        {
            // On every activation the chart takes focus and its cursor and drag-line areas are
            // hidden.
            quoteChart1.Focus();

            quoteChart1.SetAreaVisible(ChartArea.CursorArea, false);
            quoteChart1.SetAreaVisible(ChartArea.DragLineArea, false);

            // Runs only after a Deactivate, and clears the flag first so the reload happens once
            // per return to the form.
            if (MainGoods != null && ActiveRequest)
            {
                ActiveRequest = false;
                OnMainGoodsChanged();
                quoteChart1.ChartRefresh();
                quoteChart1.UpdateDrawState();
            }

            // Sets the chart's history timer to 5 on each activation.
            quoteChart1.SetHistoryTimer(5);

            if (PremissionHelper.ModulePremission.Contains("030018,") )
            {
                LoadInvestLog();
            }

            // Overlays are rebuilt on every activation. When the reload above ran, this repeats
            // the clear-and-add OnMainGoodsChanged already did.
            ClearCurrAddgoods();
            AddGoodsToView();

        }

        private void HKQuoteViewForm_Deactivate(object sender, EventArgs e)
        {
            // Marks that the next Activated must rerun the goods setup.
            ActiveRequest = true;
        }

        private void HKQuoteViewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Manager registrations are dropped by this form's key before the event handlers are
            // unhooked.
            NewsManager.Remove(HKQuoteViewGoodsKey);
            GoodsChangeManager.RemoveGoods(HKQuoteViewGoodsKey);
            QuoteGoodsManager.Remove(HKQuoteViewGoodsKey);

            UnregistEvent();
        }

        /// <summary>
        /// Designer sets KeyPreview, so these shortcuts see keys before the chart does. Keys
        /// already marked handled are skipped, and Alt combinations are ignored.
        /// </summary>
        private void HKQuoteViewForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)
            {
                return;
            }

            if (e.Control)
            {
                #region Control
                switch (e.KeyCode)
                {

                    case Keys.B:
                        quoteChart1.ChartRehabilitaChange(Rehanotation.Xqfq);
                        break;
                    case Keys.C:
                        quoteChart1.ChartRehabilitaChange(Rehanotation.CalOpenPriceNoRight);
                        break;
                    case Keys.F:
                        quoteChart1.ShowFormula();
                        break;
                    case Keys.I:
                        if ((quoteChart1.CycleType != CycleType.Tik) && (quoteChart1.CycleType != CycleType.MinuteTik))
                        {
                            quoteChart1.OpenChooseIndexFrom();
                        }
                        break;
                    case Keys.N:
                        quoteChart1.ChartRehabilitaChange(Rehanotation.DIfq);
                        break;
                    case Keys.Z:
                        if (MainGoods != null)
                        {
                            // Ctrl+Z adds the main goods to the custom list, as Insert does below.
                            UserManager.AddCustomGoods(MainGoods, this);
                        }
                        break;
                    case Keys.V:
                        quoteChart1.ChartRehabilitaChange(Rehanotation.Xhfq);
                        break;
                }

                #endregion
            }
            else if (e.Alt)
            {
                return;
            }
            else
            {
                #region other
                switch (e.KeyCode)
                {

                   
                    case Keys.PageUp://键盘方向键PageUp
                        ShowPrevGoods();
                        // Page keys mark the event handled. Insert, Delete, F5 and F8 do not.
                        e.Handled = true;
                        break;
                    case Keys.PageDown: //键盘方向键PageDown
                        ShowNextGoods();
                        e.Handled = true;
                        break;
                    case Keys.Insert: //键盘方向键Insert
                        //添加自选股
                        if (MainGoods != null)
                        {
                            UserManager.AddCustomGoods(MainGoods, this);
                        }
                        break;
                    case Keys.Delete:
                        //删除自选股
                        if (MainGoods != null)
                        {
                            UserManager.RemoveCustomGoods(MainGoods, this);
                        }
                        break;
                    // F5 toggles: from any cycle other than Optional, including Tik, it goes to
                    // Optional, and from Optional it goes to MinuteTik.
                    case Keys.F5:
                        if (quoteChart1.CycleType != CycleType.Optional)
                        {
                            quoteChart1.ChartMainCycChange(CycleType.Optional);
                        }
                        else
                        {
                            quoteChart1.ChartMainCycChange(CycleType.MinuteTik);
                        }
                        break;
                    case Keys.F8:
                        quoteChart1.ChartF8();
                        break;
                    default:

                        break;
                }
                #endregion
            }
        }

        private void HKQuoteViewForm_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Letters and digits open the keys wizard limited to indicators, analysis cycles and
        /// goods. A result marks the key handled, so Enter handling below is skipped.
        /// </summary>
        private void HKQuoteViewForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.Handled)
                return;

            if (Char.IsLetterOrDigit(e.KeyChar))
            {
                KeysWizardResult result = KeysWizard.ShowDialog(this, e, KeysWizardFilters.ChartIndex
                    | KeysWizardFilters.AnalyseCycle
                    | KeysWizardFilters.Goods);

                if (result.HasResult)
                {

                    switch (result.Type)
                    {
                        case KeysWizardFilters.Goods:
                            {
                                // A goods picked in the wizard is opened through
                                // QuoteGoodsManager.Open rather than loaded into this form.
                                QuoteGoods goods = QuoteCategoryManager.FindGoods(result.Value, result.Value2);
                                if (goods != null)
                                    QuoteGoodsManager.Open(goods);
                            }
                            break;
                        case KeysWizardFilters.AnalyseCycle:
                            {
                                // The wizard value is parsed as an integer and cast to CycleType.
                                // int.Parse throws if Value is not an integer string.
                                CycleType cyc = (CycleType)int.Parse(result.Value);
                                quoteChart1.ChangeChartAnalyseCycle(cyc);
                            }
                            break;
                        case KeysWizardFilters.ChartIndex:
                            {
                                quoteChart1.ChangeIndex(QuoteChart.FUN_CHANGE_STYLE_CYCLE, result.Value, string.Empty);
                            }

                            break;
                    }

                    e.Handled = true;
                }

            }

            if (e.Handled)
                return;

            switch (e.KeyChar)
            {
                // Enter compares against (char)Keys.Enter, the carriage return. It toggles
                // Optional/MinuteTik like F5, but not while the chart's cross line is shown.
                case (char)Keys.Enter:
                    if (!quoteChart1.IsCrossLine)
                    {
                        if (quoteChart1.CycleType != CycleType.Optional)
                        {
                            quoteChart1.ChartMainCycChange(CycleType.Optional);
                        }
                        else
                        {
                            quoteChart1.ChartMainCycChange(CycleType.MinuteTik);
                        }

                    }
                    break;
            }

        }
        #region 右键菜单事件
        /// <summary>
        /// Forwards the detail tabs' request to TradeDetailOpen subscribers, with this form as
        /// sender.
        /// </summary>
        void priceDetailTabControl1_TradeDetailOpen(object sender, TradeDetailEventArgs e)
        {
            if (Events[tradeDetailOpen] != null)
            {
                Events[tradeDetailOpen].DynamicInvoke(this, e);
            }


        }
        /// <summary>
        /// The investment-log item's visibility follows the same permission code used for loading
        /// logs.
        /// </summary>
        private void SetRightMenuViable(CycleType cyc)
        {
            if (PremissionHelper.ModulePremission.Contains("030018,") )
            {
                btnInvestLog.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnInvestLog.Visibility = BarItemVisibility.Never;
            }
            ckHKAutoScroll.Visibility = BarItemVisibility.Never;
            switch (cyc)
            {
                // Default covers every cycle except Tik and MinuteTik, so all K-line cycles get
                // the full menu with overlay items hidden. Checking klineHK unchecks the other
                // items sharing GroupIndex 99.
                default:
                    #region 当前走势
                    klineHK.Checked = true;
                    SHKUBhzq.Visibility = BarItemVisibility.Always;
                    SuHKChooseIndex.Visibility = BarItemVisibility.Always;
                    SuHKCKZH.Visibility = BarItemVisibility.Always;
                    SuHKFUCL.Visibility = BarItemVisibility.Always;
                    SuHKFUCL.Visibility = BarItemVisibility.Always;
                    SuHKZTLX.Visibility = BarItemVisibility.Always;
                    SuHKZTLX.Visibility = BarItemVisibility.Always;
                    HKSuDrawTool.Visibility = BarItemVisibility.Always;
                    btnHKAddGoodsToView.Visibility = BarItemVisibility.Never;
                    btnHKCancelAddGoods.Visibility = BarItemVisibility.Never;
                    ckHKAutoScroll.Visibility = BarItemVisibility.Never;
                    #endregion
                    break;
                // Tick view hides the analysis submenus and drawing, shows only auto-scroll, and
                // loads its check state from AutoScrollOnOff.
                case CycleType.Tik:
                    #region 分笔图
                    ckOlineHK.Checked = true;
                    SHKUBhzq.Visibility = BarItemVisibility.Never;
                    SuHKChooseIndex.Visibility = BarItemVisibility.Never;
                    SuHKCKZH.Visibility = BarItemVisibility.Never;
                    SuHKFUCL.Visibility = BarItemVisibility.Never;
                    SuHKZTLX.Visibility = BarItemVisibility.Never;
                    HKSuDrawTool.Visibility = BarItemVisibility.Never;
                    btnHKAddGoodsToView.Visibility = BarItemVisibility.Never;
                    btnHKCancelAddGoods.Visibility = BarItemVisibility.Never;
                    ckHKAutoScroll.Visibility = BarItemVisibility.Always;
                    ckHKAutoScroll.Checked = AutoScrollOnOff;
                    #endregion
                    break;
                // Minute view keeps drawing and is the only view that shows the overlay add/cancel
                // items.
                case CycleType.MinuteTik:
                    #region 分时图
                    ckMinuteTikHK.Checked = true;
                    SHKUBhzq.Visibility = BarItemVisibility.Never;
                    SuHKChooseIndex.Visibility = BarItemVisibility.Never;
                    SuHKCKZH.Visibility = BarItemVisibility.Never;
                    SuHKFUCL.Visibility = BarItemVisibility.Never;
                    SuHKZTLX.Visibility = BarItemVisibility.Never;
                    HKSuDrawTool.Visibility = BarItemVisibility.Always;
                    btnHKAddGoodsToView.Visibility = BarItemVisibility.Always;
                    btnHKCancelAddGoods.Visibility = BarItemVisibility.Always;
                    ckHKAutoScroll.Visibility = BarItemVisibility.Never;
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Only Boll and MA map to a check item. Any other main index leaves the previous check in
        /// the group untouched.
        /// </summary>
        private void InitMainIndex(MainIndex mainindex)
        {
            if (mainindex == MainIndex.Boll)
            {
                ckHKBoll.Checked = true;
            }
            else if(mainindex == MainIndex.MA)
            {
                ckHKMAL.Checked = true;
            }
        }


        /// <summary>
        /// Maps the chart's adjustment mode onto the group-33 check items. An unlisted mode leaves
        /// the previous check.
        /// </summary>
        private void InitRehanotation(Rehanotation rehanotation)
        {
            switch (rehanotation)
            {
                case Rehanotation.Xhfq:
                    #region 向后复权
                    ckHKXHFQ.Checked = true;
                    break;
                    #endregion
                case Rehanotation.DIfq:
                    #region 定点复权
                    ckHKDIFQ.Checked = true;
                    break;
                    #endregion
                case Rehanotation.Xqfq:
                    #region 向前复权
                    ckHKXQFQ.Checked = true;
                    break;
                    #endregion
                case Rehanotation.CalOpenPriceNoRight:
                    #region 不复权
                    ckHKBFQ.Checked = true;
                    break;
                    #endregion
                default:
                    break;
            }
        }
        /// <summary>
        /// Counts match the window items' designer Tags: 0 to 5, and 8 for the nine-chart item. A
        /// count of 6 or 7 checks nothing.
        /// </summary>
        private void IniteKLineWindowsCount(int count)
        {
            switch (count)
            {
                case 0:
                    ckHKYTZH.Checked = true;
                    break;
                case 1:
                    ckHKETZH.Checked = true;
                    break;
                case 2:
                    ckHKSTZH.Checked = true;
                    break;
                case 3:
                    ckHKSITZH.Checked = true;
                    break;
                case 4:
                    ckHKWTZH.Checked = true;
                    break;
                case 5:
                    ckHKLTZH.Checked = true;
                    break;
                case 8:
                    ckHKJTZH.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// 初始化右键菜单
        /// 主图指标的选中状态
        /// 周期
        /// 窗口数
        /// </summary>
        private void InitAnalyseCyc()//初始相关数据
        {
            // Optional is shown as the day item. Cycles with no case here, such as Tik, leave the
            // group-44 check as it was.
            CycleType cyc = quoteChart1.GetBarCurrCyc();
            switch (cyc)
            {
                case CycleType.Optional:
                    ckHKDay.Checked = true;
                    break;
                case CycleType.Month:
                    ckHKMonth.Checked = true;
                    break;
                case CycleType.Year:
                    ckHKYear.Checked = true;
                    break;
                case CycleType.Quarter:
                    ckHKQuarter.Checked = true;
                    break;
                case CycleType.Week:
                    ckHKWeek.Checked = true;
                    break;
                case CycleType.One:
                    ckHKOneMinute.Checked = true;
                    break;
                case CycleType.Three:
                    ckHKThreeMinute.Checked = true;
                    break;
                case CycleType.Five:
                    ckHKFiveMinute.Checked = true;
                    break;
                case CycleType.Fifteen:
                    ckHKFifteenMinute.Checked = true;
                    break;
                case CycleType.Tent:
                    ckHKTenMinute.Checked = true;
                    break;
                case CycleType.Thirty:
                    btnHKHalfHour.Checked = true;
                    break;
                case CycleType.Ninety:
                    ckHKOneHourhalf.Checked = true;
                    break;
                case CycleType.Sixty:
                    ckHKOneHour.Checked = true;
                    break;
                case CycleType.OneHundredTwenty:
                    ckHKTowHour.Checked = true;
                    break;
                case CycleType.OneHundredEighty:
                    ckHKThreeHour.Checked = true;
                    break;
                case CycleType.TwoHundredForty:
                    ckHKFourHour.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Unlike IniteKLineWindowsCount it also applies the layout to the chart. Counts outside 0
        /// to 5 and 8 do nothing.
        /// </summary>
        private void SetChartWindows(int count)
        {
            switch (count)
            {
                case 0:
                    ckHKYTZH.Checked = true;
                    quoteChart1.SetViewWindons(0);
                    break;
                case 1:
                    ckHKETZH.Checked = true;
                    quoteChart1.SetViewWindons(1);
                    break;
                case 2:
                    ckHKSTZH.Checked = true;
                    quoteChart1.SetViewWindons(2);
                    break;
                case 3:
                    ckHKSITZH.Checked = true;
                    quoteChart1.SetViewWindons(3);
                    break;
                case 4:
                    ckHKWTZH.Checked = true;
                    quoteChart1.SetViewWindons(4);
                    break;
                case 5:
                    ckHKLTZH.Checked = true;
                    quoteChart1.SetViewWindons(5);
                    break;
                case 8:
                    ckHKJTZH.Checked = true;
                    quoteChart1.SetViewWindons(8);
                    break;
            }
        }
        /// <summary>
        /// Only right clicks open the menu. Visibility and every check group are re-derived from
        /// the chart before ShowPopup, so the menu reflects changes made by keys or other forms.
        /// The point is converted from chart client to screen coordinates.
        /// </summary>
        private void quoteChart1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                SetRightMenuViable(quoteChart1.CycleType);///右键菜单权限设置
                InitMainIndex(quoteChart1.MainViewIndex);///主图
                InitRehanotation(quoteChart1.CurrRehanotation);///复权状态
                IniteKLineWindowsCount(quoteChart1.ViewCount);///当前K线窗口数
                m_Point = e.Location;
                InitAnalyseCyc();///初始 分析周期
                popupMenu1.ShowPopup(quoteChart1.PointToScreen(e.Location));
            }
        }
        #region 右键菜单

        #region 基本界面操作
        private void btnBackHK_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Close fires FormClosing, which removes the drawn logs, and then FormClosed, which
            // removes subscriptions.
            Close();
        }
        private void ckOlineHK_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts only if the item is checked after the click. The same pattern guards the other
            // check items that switch views, indices and adjustment.
            if (ckOlineHK.Checked)
            {
                quoteChart1.ChartMainCycChange(CycleType.Tik);
            }
        }

        private void ckMinuteTikHK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckMinuteTikHK.Checked)
            {
                quoteChart1.ChartMainCycChange(CycleType.MinuteTik);
            }
        }

        private void klineHK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (klineHK.Checked)
            {
                quoteChart1.ChartMainCycChange(CycleType.Optional);
            }
        }

        private void btnCJMXHK_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Raises TradeDetailOpen for the main goods with DetailTrade. MainGoods is passed even
            // if null.
            if (Events[tradeDetailOpen] != null)
            {
                Events[tradeDetailOpen].DynamicInvoke(this, new TradeDetailEventArgs(MainGoods,TradeDetailType.DetailTrade));
            }
        }

        private void btnJLFBHK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Events[tradeDetailOpen] != null)
            {
                // Same as the trade detail item but with TradeAnalyse.
                Events[tradeDetailOpen].DynamicInvoke(this, new TradeDetailEventArgs(MainGoods,TradeDetailType.TradeAnalyse));
            }
        }

        private void btnF10HK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OpenGoodsF10 != null)
            {
                // Subscribers get null EventArgs and must read the goods from the sender.
                OpenGoodsF10(this, null);
            }
        }

        private void btnHKAddChooseStock_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MainGoods != null)
            {
                // Opens the plate chooser in Add mode for the main goods.
                Users.UserManager.ShowCustomChooseToPlate(this, Users.OperateType.Add, MainGoods);
            }
        }

        private void btnHKDeleteStock_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MainGoods != null)
            {
                // The delete dialog opens only if the goods is in some custom plate. Otherwise a
                // message box says it is not there.
                if (Users.UserManager.IsExitGoodsPlate(MainGoods))
                {
                    Users.UserManager.ShowCustomChooseToPlate(this, Users.OperateType.Delete, MainGoods);
                }
                else
                {
                    MessageDialog.Show(this, "不存在于自定义板块中！");
                }
            }
        }
        #endregion

        #region 指标相关
        private void HKSuDrawTool_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OpenDrawTool != null)
            {
                // Raised with null EventArgs, like OpenGoodsF10.
                OpenDrawTool(this, null);
            }
        }

        private void ckHKAutoScroll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flips the stored flag and tells QuoteChartManager, rather than reading
            // ckHKAutoScroll.Checked.
            if (AutoScrollOnOff == true)
            {
                QuoteChartManager.OnOffQuoteJump(false);
                AutoScrollOnOff = false;
            }
            else
            {
                QuoteChartManager.OnOffQuoteJump(true);
                AutoScrollOnOff = true;
            }

        }

        private void ckHKBoll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckHKBoll.Checked)
            {
                // MainViewIndex is recorded so the next right-click checks this item. The Y of the
                // chart's right-click point is passed to the index change.
                quoteChart1.MainViewIndex = MainIndex.Boll;
                quoteChart1.ChangeChartIndex(IndexType.Boll, quoteChart1.RightMousePoint.Y);
            }
        }

        private void ckHKMAL_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckHKMAL.Checked)
            {
                // Same as Boll, for the MA main indicator.
                quoteChart1.MainViewIndex = MainIndex.MA;
                quoteChart1.ChangeChartIndex(IndexType.MA, quoteChart1.RightMousePoint.Y);
            }
        }

        private void btnHKBRAR_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The sub-indicator items are plain buttons, so they apply each click with no check
            // state. The BRAR item maps to IndexType.ARBR and the WMS item to IndexType.WR.
            quoteChart1.ChangeChartIndex(IndexType.ARBR, quoteChart1.RightMousePoint.Y);
        }

        private void btnHKDMI_ItemClick(object sender, ItemClickEventArgs e)
        {
            quoteChart1.ChangeChartIndex(IndexType.DMI, quoteChart1.RightMousePoint.Y);
        }

        private void btnHKKDJ_ItemClick(object sender, ItemClickEventArgs e)
        {
            quoteChart1.ChangeChartIndex(IndexType.KDJ, quoteChart1.RightMousePoint.Y);
        }

        private void btnHKMACD_ItemClick(object sender, ItemClickEventArgs e)
        {
            quoteChart1.ChangeChartIndex(IndexType.MACD, quoteChart1.RightMousePoint.Y);
        }

        private void btnHKMTM_ItemClick(object sender, ItemClickEventArgs e)
        {
            quoteChart1.ChangeChartIndex(IndexType.MTM, quoteChart1.RightMousePoint.Y);
        }

        private void btnHKPSY_ItemClick(object sender, ItemClickEventArgs e)
        {
            quoteChart1.ChangeChartIndex(IndexType.PSY, quoteChart1.RightMousePoint.Y);
        }

        private void btnHKRSI_ItemClick(object sender, ItemClickEventArgs e)
        {
            quoteChart1.ChangeChartIndex(IndexType.RSI, quoteChart1.RightMousePoint.Y);
        }

        private void btnHKVOL_ItemClick(object sender, ItemClickEventArgs e)
        {
            quoteChart1.ChangeChartIndex(IndexType.VOL, quoteChart1.RightMousePoint.Y);
        }

        private void btnHKWMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            quoteChart1.ChangeChartIndex(IndexType.WR, quoteChart1.RightMousePoint.Y);
        }
        #endregion

        #region 复权处理
        private void ckHKXQFQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckHKXQFQ.Checked)
            {
                // The four adjustment items share GroupIndex 33, so only one is checked. Each
                // passes its mode when it ends up checked.
                quoteChart1.ChartRehabilitaChange(Rehanotation.Xqfq);
            }
        }

        private void ckHKXHFQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckHKXHFQ.Checked)
            {
                quoteChart1.ChartRehabilitaChange(Rehanotation.Xhfq);
            }
        }

        private void ckHKDIFQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckHKDIFQ.Checked)
            {
                quoteChart1.ChartRehabilitaChange(Rehanotation.DIfq);
            }
        }

        private void ckHKBFQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckHKBFQ.Checked)
            {
                quoteChart1.ChartRehabilitaChange(Rehanotation.CalOpenPriceNoRight);
            }
        }
        #endregion

        #region 变换分析周期
        private void ChartChangeCyc(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item.Tag != null)
            {
                // The designer stores the cycle as a boxed int Tag, unboxed with (int) then cast
                // to CycleType. For example, the 5-minute item's Tag 5 becomes (CycleType)5, so a
                // Tag must equal the enum's numeric value.
                quoteChart1.ChangeChartAnalyseCycle((CycleType)(int)e.Item.Tag);
            }
        }
        #endregion

        #region 窗口组合
        private void WindowsCompages(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item.Tag != null)
            {
                // Tags 0 to 5 and 8 go to SetChartWindows. A Tag outside those values does nothing
                // there.
                SetChartWindows((int)e.Item.Tag);
            }
        }
        #endregion

        #region K线走势类型切换
        private void ChangeChartType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item.Tag != null)
            {
                // Passes the item's integer Tag unchanged to the chart's main type switch.
                quoteChart1.ChangeMainType((int)e.Item.Tag);
            }
        }
        #endregion

        #region 切换配色方案
        private void SetConfiColor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item.Tag != null)
            {
                // The edit item and the preset scheme items all route here. Each passes its Tag to
                // the chart.
                quoteChart1.SetConfiColor((int)e.Item.Tag);
            }
        }
        #endregion

        private void ckHKGLBJ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Events[openRelevanceExpress] != null)
            {
                // Raises OpenRelevanceExpress with null arguments, unlike the detail-tab path,
                // which passes a RelevanceExpress.
                Events[openRelevanceExpress].DynamicInvoke(this, null);
            }

        }

        private void btnHKSJDC_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Menu export goes through ChartDataExport, not the ExportQuoteDataToExcel used by the
            // public method.
            quoteChart1.ChartDataExport(this);
        }
        private void btnHKAddGoodsToView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The chart's overlay string holds entries each ending in ';'. Worked limit:
            // "A,1;B,2;C,3;" minus its last character splits into 3 parts and is refused, while
            // two existing entries give 2 parts and allow a third.
            string wars = quoteChart1.GetAddWars();
            if (!string.IsNullOrEmpty(wars))
            {
                string[] fs = wars.Substring(0, wars.Length - 1).Split(';');
                if (fs.Length >= 3)
                {
                    MessageBox.Show(this, "叠加商品到达上限,不能再叠加!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

            }
            using (AddGoodsToView addFrom = new AddGoodsToView())
            {
                if (System.Windows.Forms.DialogResult.OK == addFrom.ShowDialog(this))
                {
                    if (addFrom.SelectGoods != null)
                    {
                        // Rejects the chart's own goods and any goods already overlaid on it.
                        if (quoteChart1.Goods.Equals(addFrom.SelectGoods))
                        {
                            MessageBox.Show(this, "标的商品不能添加自己为叠加商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        if (AddGoodsToViewManager.IsExsitAddgoods(quoteChart1.Goods, addFrom.SelectGoods))
                        {
                            MessageBox.Show(this, "标的商品：" + quoteChart1.Goods.Name + "已经存在叠加商品：" + addFrom.SelectGoods.Name + "！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Recorded in the manager before the chart, so AddGoodsToView can restore
                        // it on a later activation or goods change.
                        AddGoodsToViewManager.AddGoodsToList(quoteChart1.Goods, addFrom.SelectGoods);
                        quoteChart1.AddGoodsToView(addFrom.SelectGoods);
                    }
                }
            }

        }

        private void btnHKCancelAddGoods_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty overlay string means nothing to cancel, and the dialog is not shown.
            string wars = quoteChart1.GetAddWars();
            if (string.IsNullOrEmpty(wars))
            {
                MessageBox.Show(this, "当前没有任何可以取消的叠加商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            CancelAddGoodToViewForm cancelFrom = new CancelAddGoodToViewForm();
            cancelFrom.AddDelWareList(wars);
            if (System.Windows.Forms.DialogResult.OK == cancelFrom.ShowDialog(this))
            {
                if (cancelFrom.SelectedWareArgs != null && cancelFrom.SelectedWareArgs.Length > 0)
                {
                    // Each selected goods is removed from both the manager and the chart, keeping
                    // the two in step.
                    foreach (QuoteGoods item in cancelFrom.SelectedWareArgs)
                    {
                        AddGoodsToViewManager.DeleteAddgoods(quoteChart1.Goods, item);
                        quoteChart1.CancelAddToView(item);
                    }
                }

            }

        }
        #endregion
        #endregion

        private void hkRelevance1_UrlClick(object sender, UriEventArgs e)
        {
            // Link clicks in the relevance panel are handed to NewsManager to open.
            NewsManager.RaiseOpenUrl(e.Uri);
        }
        #region 画线工具交互方法
        /// <summary>
        /// 开启画线工具
        /// </summary>
        /// <param name="lintype">指定画线类型</param>
        public void DrawLine(int lintype)
        {
            // Starts drawing the given line type on this chart's view handle.
            quoteChart1.DrawLine(lintype, quoteChart1.ViewHanlde);
        }

        /// <summary>
        /// 控制开启关闭画线工具
        /// </summary>
        /// <param name="flage"></param>
        public void SetChartDisplayState(bool flage)
        {
            // Stored as well as applied, so the next FillGoods reapplies it to a new goods.
            IsDispalyDraw = flage;
            quoteChart1.SetChartDisplayState(flage);
        }
        #endregion

        private void hkRelevance1_VisibleNewsCountChanged(object sender, EventArgs e)
        {
            // Re-registers news with the new visible count so the request matches what the panel
            // shows.
            NewsManager.Add(HKQuoteViewGoodsKey, m_MainGoods, hkRelevance1.VisibleNews);
        }

        private void quoteChart1_myMouseWheel(object sender, MouseEventArgs e)
        {
            // Negative delta (wheel down) moves to the next goods. Zero or positive moves to the
            // previous one.
            if (e.Delta < 0)
            {
                //滚轮上下拨动
                ShowNextGoods();
            }
            else
            {
                ShowPrevGoods();
            }
        }

        private void hkRelevance1_FocusGoodsChanged(object sender, EventArgs e)
        {
            // A goods picked in the relevance panel is looked up by exchange and code and opened
            // through QuoteGoodsManager, not shown in this form.
            if (hkRelevance1.FocusGoods != null)
            {
                QuoteGoods goods = QuoteCategoryManager.FindGoods(hkRelevance1.FocusGoods.ExchangeCode, hkRelevance1.FocusGoods.GoodsCode);
                if (goods != null)
                {
                    QuoteGoodsManager.Open(goods);
                }
            }
        }

        /// <summary>
        /// 投资日志
        /// </summary>
        private void LoadInvestLog()
        {
            // Each log of the main goods is pushed to QuoteChartManager with its id, caption and
            // modify time, then the chart redraws. Callers delete existing chart logs first when
            // reloading.
            Collection<InvestLogs> investLog = InvestManages.GetInvestLogByQuoteGoods(m_MainGoods);
            foreach (InvestLogs item in investLog)
            {
                QuoteChartManager.AddMineInfo(item.ExchangeCode, item.GoodCode, item.ID, item.Caption, 2, item.ModifyTime);
            }
            quoteChart1.ChartRefresh();
        }


        private void btnInvestLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After the modal log editor closes, the chart's logs are deleted and messages pumped
            // by DoEvents before reloading, so edits show at once.
            InvestLogFrom from = InvestManages.OpenInvestLogForm(this.MainGoods);
            from.ShowDialog(this);

            quoteChart1.DeleteInvestLog(quoteChart1.ViewHanlde);
            Application.DoEvents();
            LoadInvestLog();
        }

        /// <summary>
        /// 重新画出当前商品的投资日志。
        /// </summary>
        public void RepeatLoadInvestLog()
        {
            // Same delete, pump, reload sequence as the log menu item, for external callers.
            DeleteInvestLog();
            Application.DoEvents();
            LoadInvestLog();
        }

        public void DeleteInvestLog()
        {
            // Removes the log markers from this chart's view only.
            quoteChart1.DeleteInvestLog(quoteChart1.ViewHanlde);
        }

        /// <summary>
        /// 关闭窗口 删除日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HKQuoteViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logs are removed from the chart while the form still exists. FormClosed later drops
            // the subscriptions.
            quoteChart1.DeleteInvestLog(quoteChart1.ViewHanlde);
            Application.DoEvents();
        }

        private void HKQuoteViewForm_Leave(object sender, EventArgs e)
        {
            // Leaving the form closes the chart's K-line statistics window.
            quoteChart1.CloseStatFrom();//关闭查询K线明细的窗口
        }

        /// <summary>
        /// Public rebuild of overlays after they changed elsewhere.
        /// </summary>
        public void AddgoodsChange()
        {
            ClearCurrAddgoods();
            AddGoodsToView();
        }

        /// <summary>
        /// 设置界面叠加商品
        /// </summary>
        private void AddGoodsToView()
        {
            // Builds one subscription list: the main goods plus each overlay from the manager not
            // already in it. It replaces the registration under this form's key, then fills config
            // and adds each overlay to the chart.
            GoodsKeyedCollection list = new GoodsKeyedCollection(m_MainGoods.Category);
            list.Add(m_MainGoods);
            // Keyed by the chart's goods, which FillGoods keeps equal to m_MainGoods.
            List<QuoteGoods> goodslist = AddGoodsToViewManager.GetAddgoodsByKey(quoteChart1.Goods);
            foreach (QuoteGoods qItem in goodslist)
            {
                if (!list.Contains(qItem))
                {
                    list.Add(qItem);
                }
            }
            QuoteGoodsManager.AddGoods(HKQuoteViewGoodsKey, list, m_MainGoods);
            foreach (QuoteGoods item in goodslist)
            {
                GroupConfigManager.FillConfig(item);
                quoteChart1.AddGoodsToView(item);
            }
        }

        private void ClearCurrAddgoods()
        {
            List<QuoteGoods> goodslist = new List<Data.QuoteGoods>();
            string wars = quoteChart1.GetAddWars();
            if (!string.IsNullOrEmpty(wars))
            {
                // Parses the chart's "exchange,code;" entries. Empty pieces, such as the one after
                // the trailing ';', entries without a comma, and codes that no longer resolve are
                // skipped.
                string[] listwares = wars.Split(';');
                foreach (string item in listwares)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        string[] code = item.Split(',');
                        if (code.Length > 1)
                        {
                            QuoteGoods goods = QuoteCategoryManager.FindGoods(code[0], code[1]);
                            if (goods != null)
                            {
                                goodslist.Add(goods);
                            }
                        }

                    }
                }
            }
            // Only removes overlays from the chart. AddGoodsToViewManager keeps them, which is why
            // AddGoodsToView can put them back right after.
            foreach (QuoteGoods item in goodslist)
            {
                quoteChart1.CancelAddToView(item);
            }
          
        }

        private void barMoreIndex_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the chart's full indicator list.
            quoteChart1.OpenMoreIndex();
        }

        /// <summary>
        /// 给外部使用的方法
        /// </summary>
        /// <param name="cyc"></param>
        public void ChangeCyc(CycleType cyc)
        {
            // External entry for changing the analysis cycle. It does nothing if the chart is
            // null.
            if(quoteChart1 !=null)
                quoteChart1.ChangeChartAnalyseCycle(cyc);
        }
    }
}
