/*
 * Runs one quote window for a single main goods. The window holds a chart, a price panel and a
 * news and linked-quotes panel, all fed by static managers under this form's own key object.
 * Changing MainGoods, whether through InitGoods, paging by key or mouse wheel, or a manager
 * message, runs OnMainGoodsChanged. That method registers quote, goods-change, preview and news
 * subscriptions and pushes the goods into the child controls. Manager events reach handlers
 * registered in the constructor and removed on close and dispose; the handlers filter by main
 * goods or key. A right-click menu is re-synced from chart state before each display, and one
 * static timer shared by every instance runs the refresh button's 60-second cool-down.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalrilia.Apis.CommonControl;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.CommonControl.Quote;
using System.Threading;
using Zalrilia.Apis.Management;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Zalrilia.Apis.Users;
using Zalrilia.Apis.CommonControl.Quote.Chart;
using System.Data;
using DevExpress.XtraBars;
using Zalrilia.Apis.InvestLog;
using Zalrilia.Apis.CommBiz;
using Zalrilia.Apis.CommBiz.DataModel;

#endregion

namespace Zalrilia.Apis.QuoteView
{
    /// <summary>
    /// 商品报价与K线的视图界面。
    /// </summary>
    public class QuoteViewForm : BaseForm, IQuoteViewOperate
    {
        #region Data

        /// <summary>
        /// Constant day cycle. InitGoods and the key-wizard branch of KeyPress declare their own
        /// cyc, which hides this field inside those methods.
        /// </summary>
        private const CycleType cyc = CycleType.DAY;

        /// <summary>
        /// 成交明细被选中时触发。
        /// </summary>
        public event EventHandler<TradeDetailEventArgs> TradeDetailOpen
        {
            // Handlers are not kept in a delegate field but in the Component.Events list under the
            // static tradeDetailOpen key. The raisers below read them back with
            // Events[tradeDetailOpen] and call DynamicInvoke.
            add { Events.AddHandler(tradeDetailOpen, value); }
            remove { Events.RemoveHandler(tradeDetailOpen, value); }
        }

        /// <summary>
        /// Static key object shared by every instance. Only its identity matters, because the
        /// Events list looks entries up by this key.
        /// </summary>
        private static readonly object tradeDetailOpen = new object();

        /// <summary>
        /// Raised for a linked quote: with a RelevanceExpress from the price panel or the news
        /// panel, and with null arguments from the 关联报价 menu item.
        /// </summary>
        public event EventHandler<RelevanceExpress> OpenRelevanceExpress
        {
            add { Events.AddHandler(openRelevanceExpress, value); }
            remove { Events.RemoveHandler(openRelevanceExpress, value); }
        }

        private static readonly object openRelevanceExpress = new object();
        /// <summary>
        /// OnChangeMenuStatus fires when the chart reports a menu-item change and once when the
        /// form is shown. OpenGoodsF10 and OpenDrawTool are raised from menu items with null
        /// arguments.
        /// </summary>
        public event EventHandler OnChangeMenuStatus;
        public event EventHandler OpenGoodsF10;
        public event EventHandler OpenDrawTool;
        /// <summary>
        /// Re-raises the chart's CycleTypeChange with this form as sender and new empty EventArgs.
        /// </summary>
        public event EventHandler CycChange;
        /// <summary>
        /// 当前图表的复权类型
        /// </summary>
        public Rehanotation CurrRehanotation
        {
            // Read directly from the chart; the form keeps no copy of the adjustment type.
            get { return quoteChart1.CurrRehanotation; }
        }
        /// <summary>
        /// 返回当前图表的周期类型
        /// </summary>
        public CycleType CurrCycleType
        {
            get
            {
                // Reports the chart's main cycle. The right-click menu's analysis-cycle ticks use
                // quoteChart1.GetBarCurrCyc() instead.
                return quoteChart1.CycleType;
            }
        }

        /// <summary>
        /// 修改view 周期
        /// </summary>
        /// <param name="men"></param>
        public void ChangeCycView(MenuItemMessage men)
        {
            // Delegates to the chart. No menu ticks change here; they are rebuilt from chart state
            // the next time the menu is right-clicked open.
            quoteChart1.ChangeCyceIndex(men);
        }

        /// <summary>
        /// 导出数据到Excel
        /// </summary>
        public void ExportDataToExcel()
        {
            // The form is passed as the owner for whatever the chart opens during export.
            quoteChart1.ExportQuoteDataToExcel(this);
        }

        public void MoveChart()
        {
            quoteChart1.MoveChart();
        }

        public void ViewRehabilitation(Rehanotation re)
        {
            // Same chart call as the Ctrl+B, Ctrl+C, Ctrl+V and Ctrl+N shortcuts and the four
            // adjustment menu items.
            quoteChart1.ChartRehabilitaChange(re);
        }

        public void OpenNextGoods()
        {
            // Public paging entry point; ShowNextGoods wraps from the last row back to the first.
            ShowNextGoods();
        }

        public void OpenPrevGoods()
        {
            // Public paging entry point; ShowPrevGoods wraps from the first row to the last.
            ShowPrevGoods();
        }

        /// <summary>
        /// Identity key under which this form registers with QuoteGoodsManager, GoodsChangeManager
        /// and NewsManager. Each instance has its own key, so NewsManager_Response can pick out its
        /// responses by sender and FormClosed removes only this form's registrations.
        /// </summary>
        private object QuoteViewGoodsKey = new object();

        /// <summary>
        /// Holds the auto-scroll state. The click handler toggles only this flag, and
        /// SetRightMenuViable copies it into ckAutoScroll.Checked each time the menu opens.
        /// </summary>
        private bool AutoScrollOnOff = true;

        /// <summary>
        /// Draw state that FillGoods pushes into the chart on every goods change;
        /// SetChartDisplayState updates it.
        /// </summary>
        private bool IsDispalyDraw = true;

        /// <summary>
        /// Set on Deactivate and cleared on the next Activated. As a result, OnMainGoodsChanged
        /// re-runs only on an activation that follows a deactivation, not on the first one.
        /// </summary>
        private bool ActiveRequest;

        /// <summary>
        /// Client coordinates of the last right-click on the chart, recorded just before the popup
        /// is shown.
        /// </summary>
        private System.Drawing.Point m_Point;

        #region DrawLine

        /// <summary>
        /// 画线 
        /// 0---直线段，1--折线，2--水平线，3--垂直线，4--矩形，5--平行线，6--圆形，7--阳金字塔，8--阴金字塔，9--费布里线，10--三角形
        /// 11--左右延伸线段，12--修饰线
        /// </summary>
        /// <param name="lintype">画线类型</param>
        public void DrawLine(int lintype)
        {
            // The chart's ViewHanlde tells the chart which of its views receives the drawing.
            quoteChart1.DrawLine(lintype, quoteChart1.ViewHanlde);            
        }
        #endregion


        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public QuoteViewForm()
        {
            // InitializeComponent must run first. RegistEvent subscribes to quoteChart1 and
            // pricePanel1 events, and those fields stay null until the designer code creates them.
            InitializeComponent();
            RegistEvent();
        }

        #region PublicProperty

        /// <summary>
        /// Backing field; null until the first InitGoods call.
        /// </summary>
        private Zalrilia.Apis.Data.QuoteGoods m_MainGoods;
        /// <summary>
        /// 标的商品
        /// </summary>
        public Zalrilia.Apis.Data.QuoteGoods MainGoods
        {
            get { return m_MainGoods; }
            private set
            {
                // A null value or one equal to the current goods is ignored, so assigning the same
                // goods again does not re-run subscriptions. Code that needs a reload calls
                // OnMainGoodsChanged directly, as the close, control-message and activation
                // handlers do.
                if ((value != null) && (!value.Equals(m_MainGoods)))
                {
                    // The field is assigned before OnMainGoodsChanged runs, because that method
                    // and everything it calls read m_MainGoods.
                    m_MainGoods = value;
                    OnMainGoodsChanged();
                }
            }
        }

        /// <summary>
        /// Rows used for paging. Each row needs Exchange and SecCode columns, which InitSortGoods
        /// and FindGoodsByIncrease read to identify goods.
        /// </summary>
        private DataRow[] m_GoodsList;

        /// <summary>
        /// Position of the main goods in m_GoodsList, or -1 when it was not located. The wrap logic
        /// in ShowNextGoods and ShowPrevGoods briefly moves it to -1 or to Length.
        /// </summary>
        private int m_GoodsIndex = -1;

        /// <summary>
        /// 商品索引
        /// </summary>
        public int GoodsIndex
        {
            // Read-only for callers; only the InitGoods overloads and paging change it.
            get { return m_GoodsIndex; }
        }
        #endregion

        #region MainGoods

        /// <summary>
        /// 标的商品改变(首先保存原报价商品的行情订阅，然后获取新商品行情订阅信息)
        /// </summary>
        private void OnMainGoodsChanged()
        {
            // The window title is a resource format string filled with the goods name.
            this.Text = string.Format(Properties.Resources.QuoteViewFormText, MainGoods.Name);

            // Group config is filled before any subscription request or child control receives the
            // goods.
            GroupConfigManager.FillConfig(m_MainGoods);

            //1、 注册新商品的行情订阅
            NotifyGoodsManager();

            //2、 行情订阅商品改变
            FillGoods();

            //3、订阅商品的变化情况
            GoodsChangeManager.AddGoods(QuoteViewGoodsKey, this.m_MainGoods);
            // Goods-change registration is followed by the goods-change preview request. The
            // price-volume preview is skipped for goods whose HasVolume is false.
            QuoteGoodsManager.RequestGoodsChangePreview(m_MainGoods);
            if (m_MainGoods.HasVolume)
            {
                QuoteGoodsManager.RequestPriceVolumePreview(m_MainGoods);
            }
            QuoteGoodsManager.RequestGoodsExtendInfo(m_MainGoods);

            //开启新商品的新闻新闻提示
            NewsManager.Add(QuoteViewGoodsKey, m_MainGoods, quoteNewsRelevance1.VisibleNews);

            // Overlays are rebuilt here only after the chart has a window handle. Before that,
            // QuoteViewForm_Activated does the same clear-and-add when the form is first
            // activated.
            if (quoteChart1.IsHandleCreated)
            {
                // Clearing first cancels on the chart the overlays that belonged to the previous
                // goods. Only then does AddGoodsToView add those recorded for the new goods.
                ClearCurrAddgoods();
                this.AddGoodsToView();
            }
        }

        /// <summary>
        /// 登记事件
        /// </summary>
        private void NotifyGoodsManager()
        {
            // The collection is created for the main goods' category and starts with the main
            // goods. Each linked goods from the news panel is added once, and the Contains check
            // also skips a linked goods equal to the main goods.
            GoodsKeyedCollection goods = new GoodsKeyedCollection(m_MainGoods.Category);
            goods.Add(this.m_MainGoods);

            // 如果有联动显示的商品，也需要订阅
            if (quoteNewsRelevance1.VisibleGoods != null)
            {
                foreach (QuoteGoods c in quoteNewsRelevance1.VisibleGoods)
                {
                    if (!goods.Contains(c))
                        goods.Add(c);
                }
            }

            // 注册商品行情订阅请求
            QuoteGoodsManager.AddGoods(QuoteViewGoodsKey, goods, this.m_MainGoods);
        }
        /// <summary>
        /// 填充商品给子控件
        /// </summary>
        private void FillGoods()
        {
            // Every child control receives the same goods. The chart is reset to its default cycle
            // here, which is why the InitGoods overloads that take a cycle set IsDefaultCycle back
            // to false only after assigning MainGoods.
            pricePanel1.Goods = this.MainGoods;
            quoteNewsRelevance1.Goods = this.MainGoods;
            quoteChart1.Goods = this.MainGoods;
            quoteChart1.IsDefaultCycle = true;
            // UpdateDrawState comes after DrawState so the chart applies the flag just taken from
            // IsDispalyDraw.
            quoteChart1.DrawState = IsDispalyDraw;
            quoteChart1.UpdateDrawState();

        }
        /// <summary>
        /// 加载投资日志
        /// </summary>
        private void LoadInvestLog()
        {
            // Each log for the main goods goes to QuoteChartManager with its exchange, code, id,
            // caption and modify time. The chart is refreshed once, after the loop.
            Collection<InvestLogs> investlogs = InvestManages.GetInvestLogByQuoteGoods(MainGoods);
            foreach (var log in investlogs)
            {
                QuoteChartManager.AddMineInfo(log.ExchangeCode, log.GoodCode, log.ID, log.Caption, 2, log.ModifyTime);
            }
            quoteChart1.ChartRefresh();
        }


        #endregion

        #region GoodEvent
        #region RegistEvent
        /// <summary>
        /// 登记事件监听（注册事件）
        /// </summary>
        private void RegistEvent()
        {
            //商品行情报价响应(获取商品的报价信息)
            QuoteGoodsManager.NeedRefreshQuote += new EventHandler<QuoteGoodsEventArgs>(QuoteGoodsManager_NeedRefreshQuote);
            //请求图表数据
            QuoteGoodsManager.NeedRequestHistory += new EventHandler(QuoteGoodsManager_NeedRequestHistory);
            //新闻响应
            NewsManager.NewsResponse += new EventHandler<QuoteNewsEventArgs>(NewsManager_Response);
            //商品行情订阅关闭
            QuoteGoodsManager.QuoteGoodsClose += new EventHandler<QuoteGoodsEventArgs>(QuoteGoodsManager_QuoteGoodsClose);
            //非K线数据通知
            QuoteGoodsManager.QuoteControl += new EventHandler<QuoteControlMessageEventArgs>(QuoteGoodsManager_QuoteControlMessage);
            //图表未创建 图表数据更新
            QuoteGoodsManager.QuoteControl2 += new EventHandler<QuoteControlMessageEventArgs>(QuoteGoodsManager_QuoteControl2);
            //推送报价最新成交单笔内容
            QuoteGoodsManager.LastTikUpdate += new EventHandler<UpdateLastTikEventArgs>(QuoteGoodsManager_UpdateLastTik);
            //更新分笔走势数据   
            QuoteGoodsManager.TikQuoteUpdate += new EventHandler<UpdateTikQuoteEventArgs>(QuoteGoodsManager_UpdateTikQuote);
            //商品信息数据更新事件
            QuoteGoodsManager.GoodsChangeResponse += new EventHandler<GoodsChangeDetailEventArgs>(QuoteGoodsManager_GoodsChangeResponse);
            //商品价量数据更新事件
            QuoteGoodsManager.PriceVolumeResponse += new EventHandler<PriceVolumeRateEventArgs>(QuoteGoodsManager_PriceVolumeResponse);

            // Options and investment-log changes, the chart's cycle change, log clicks, the price
            // panel's linked-quote request and group-config updates are wired here with the quote
            // events. UnregistEvent removes the same sixteen handlers.
            UserManager.UserOptionsChanged += new EventHandler(UserManager_UserOptionsChanged);
            UserManager.InvestLogChanged += new EventHandler(UserManager_InvestLogChanged);
            quoteChart1.CycleTypeChange += new EventHandler(quoteChart1_CycTypeChange);
            //投资日志监听
            QuoteChartManager.InvestLogClicked += new EventHandler<InvestLogArgs>(QuoteChartManager_InvestLogClicked);

            //关联报价平窗
            pricePanel1.RelevanceDetailOpen += new EventHandler<RelevanceExpress>(pricePanel1_RelevanceDetailOpen);

            //报价分组数据变更监听
            LinkerManager.GoodsGroupConfigUp += new EventHandler<GoodsGroupConfigEventArgs>(LinkerManager_GoodsGroupConfigUp);

           
        }

        /// <summary>
        /// Subscribed in RegistEvent and removed in UnregistEvent; its body takes no action on
        /// group-config updates.
        /// </summary>
        private void LinkerManager_GoodsGroupConfigUp(object sender, GoodsGroupConfigEventArgs e)
        {
        }



        /// <summary>
        /// 关联报价平窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pricePanel1_RelevanceDetailOpen(object sender, RelevanceExpress e)
        {
            // Re-raises the price panel's request with this form as sender; with no handler
            // attached, nothing happens.
            if (Events[openRelevanceExpress] != null)
                Events[openRelevanceExpress].DynamicInvoke(this, e);
        }

        /// <summary>
        /// 投资日志数据改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserManager_InvestLogChanged(object sender, EventArgs e)
        {
            // Logs are reloaded only when the module permission list contains "030018,". The same
            // check gates the menu button and the loading on activation.
            if (PremissionHelper.ModulePremission.Contains("030018,"))
                LoadInvestLog();
        }

        /// <summary>
        /// 投资日志的点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QuoteChartManager_InvestLogClicked(object sender, InvestLogArgs e)
        {
            // Log clicks reach every form through QuoteChartManager. Only the form whose chart
            // ViewHanlde equals the event's ViewHandle handles it.
            if (quoteChart1.ViewHanlde == e.ViewHandle)
            {
                // The goods comes from the event's exchange and code, not from MainGoods. Its logs
                // are scanned for the first whose ID equals the clicked id; if none matches,
                // nothing opens.
                QuoteGoods search = QuoteCategoryManager.FindGoods(e.ExchangeCode, e.GoodCode);
                Collection<InvestLogs> log = InvestManages.GetInvestLogByQuoteGoods(search);
                InvestLogs item = null;
                foreach (var l in log)
                {
                    if(l.ID.Equals(e.InvestLogId))
                    {
                        item = l;
                        break;
                    }
                }
                if (item != null)
                {
                    Form vt = InvestManages.OpenBrowseInvestLog(item);
                    // The log browser is shown modally with this form as owner, so the form waits
                    // until it closes.
                    vt.ShowDialog(this);
                }
            }
        }
        /// <summary>
        /// 存在NeedRefreshQuote事件，显示已经获得最新的报价数据
        /// 告知商品主界面更新报价数据
        /// </summary>
        void QuoteGoodsManager_NeedRefreshQuote(object sender, QuoteGoodsEventArgs e)
        {
            // Compared with ==. When the event arrives off the UI thread and the handle exists,
            // the refresh runs through a synchronous Invoke; otherwise it runs on the calling
            // thread.
            if (m_MainGoods == e.Goods)
            {
                if (IsHandleCreated && InvokeRequired)
                {
                    Invoke(new MethodInvoker(pricePanel1.RefreshGoods));

                }
                else
                    pricePanel1.RefreshGoods();
            }
        }
        /// <summary>
        ///触发NeedRequestHistory事件
        /// </summary>
        void QuoteGoodsManager_NeedRequestHistory(object sender, EventArgs e)
        {
            // Reconnects this chart view and repeats the goods-change, preview and news requests
            // that OnMainGoodsChanged makes. It does not reassign the child controls or
            // re-register the quote subscription.
            QuoteChartManager.Reconnect(quoteChart1.ViewHanlde);
            GoodsChangeManager.AddGoods(QuoteViewGoodsKey, this.m_MainGoods);
            QuoteGoodsManager.RequestGoodsChangePreview(m_MainGoods);
            if (m_MainGoods.HasVolume)
            {
                QuoteGoodsManager.RequestPriceVolumePreview(m_MainGoods);
            }
            NewsManager.Add(QuoteViewGoodsKey, m_MainGoods, quoteNewsRelevance1.VisibleNews);
        }
        /// <summary>
        /// 新闻响应
        /// </summary>
        void NewsManager_Response(object sender, QuoteNewsEventArgs e)
        {
            // NewsManager raises one event for all listeners. Only a sender equal to the key this
            // form registered with is shown, so news for other forms is ignored.
            if (this.QuoteViewGoodsKey == sender)
            {
                //显示新闻，执行事件
                this.quoteNewsRelevance1.ResponseNews(e.News);
            }
        }

        /// <summary>
        /// 用户设置改变
        /// </summary>
        void UserManager_UserOptionsChanged(object sender, EventArgs e)
        {
            // Re-applies the saved price-panel width and news-panel state, then has both panels
            // reread user options.
            pricePanel1.Width = ApplicationOptions.Default.QuoteView.PricePanelWidthScaleUI;
            quoteNewsRelevance1.SetState(ApplicationOptions.Default.QuoteView.RelevancePanelState);
            pricePanel1.UserOperationChange();
            quoteNewsRelevance1.UserOperationChange();
        }

        void quoteChart1_CycTypeChange(object sender, EventArgs e)
        {
            if (CycChange != null)
            {
                CycChange(this, new EventArgs());
            }
        }

        void quoteChart1_IsZoomChanged(object sender, EventArgs e)
        {
            // While zoomed, both side panels and their splitters are hidden so the chart fills the
            // form. Unzooming shows all four again, including panels that a Chart or SimpleChart
            // view mode hid in InitGoods.
            if (quoteChart1.IsZoom)
            {
                pricePanel1.Visible = false;
                splitter1.Visible = false;
                quoteNewsRelevance1.Visible = false;
                splitter2.Visible = false;
            }
            else
            {
                pricePanel1.Visible = true;
                splitter1.Visible = true;
                quoteNewsRelevance1.Visible = true;
                splitter2.Visible = true;
            }
        }

        /// <summary>注销事件处理器</summary>
        private void UnregistEvent()
        {
            // Each removal builds a new delegate. Delegate equality compares target and method, so
            // it matches the one added in RegistEvent. This method is called from both FormClosed
            // and Dispose.
            QuoteGoodsManager.NeedRefreshQuote -= new EventHandler<QuoteGoodsEventArgs>(QuoteGoodsManager_NeedRefreshQuote);
            QuoteGoodsManager.NeedRequestHistory -= new EventHandler(QuoteGoodsManager_NeedRequestHistory);
            QuoteGoodsManager.QuoteGoodsClose -= new EventHandler<QuoteGoodsEventArgs>(QuoteGoodsManager_QuoteGoodsClose);
            QuoteGoodsManager.QuoteControl -= new EventHandler<QuoteControlMessageEventArgs>(QuoteGoodsManager_QuoteControlMessage);
            QuoteGoodsManager.QuoteControl2 -= new EventHandler<QuoteControlMessageEventArgs>(QuoteGoodsManager_QuoteControl2);
            QuoteGoodsManager.LastTikUpdate -= new EventHandler<UpdateLastTikEventArgs>(QuoteGoodsManager_UpdateLastTik);
            QuoteGoodsManager.TikQuoteUpdate -= new EventHandler<UpdateTikQuoteEventArgs>(QuoteGoodsManager_UpdateTikQuote);
            QuoteGoodsManager.GoodsChangeResponse -= new EventHandler<GoodsChangeDetailEventArgs>(QuoteGoodsManager_GoodsChangeResponse);
            QuoteGoodsManager.PriceVolumeResponse -= new EventHandler<PriceVolumeRateEventArgs>(QuoteGoodsManager_PriceVolumeResponse);
            UserManager.UserOptionsChanged -= new EventHandler(UserManager_UserOptionsChanged);
            UserManager.InvestLogChanged -= new EventHandler(UserManager_InvestLogChanged);
            NewsManager.NewsResponse -= new EventHandler<QuoteNewsEventArgs>(NewsManager_Response);
            quoteChart1.CycleTypeChange -= new EventHandler(quoteChart1_CycTypeChange);

            //投资日志监听
            QuoteChartManager.InvestLogClicked -= new EventHandler<InvestLogArgs>(QuoteChartManager_InvestLogClicked);
            
            //关联报价平窗
            pricePanel1.RelevanceDetailOpen -= new EventHandler<RelevanceExpress>(pricePanel1_RelevanceDetailOpen);

            //报价分组数据变更监听
            LinkerManager.GoodsGroupConfigUp -= new EventHandler<GoodsGroupConfigEventArgs>(LinkerManager_GoodsGroupConfigUp);
        }
        #endregion

        #region QuoteEvent
        /// <summary>
        /// 行情订阅关闭响应
        /// </summary>
        private void QuoteGoodsManager_QuoteGoodsClose(object sender, QuoteGoodsEventArgs e)
        {
            // Uses Equals, where NeedRefreshQuote uses ==. A closed subscription for the main
            // goods triggers a full reload through OnMainGoodsChanged, marshalled to the UI thread
            // when needed.
            if (m_MainGoods != null && m_MainGoods.Equals(e.Goods))
            {
                if (IsHandleCreated && InvokeRequired)
                {
                    Invoke(new MethodInvoker(OnMainGoodsChanged));
                    
                }
                else
                    OnMainGoodsChanged();
            }
        }
       /// <summary>
       /// 图表未创建的响应
       /// </summary>
        private void QuoteGoodsManager_QuoteControlMessage(object sender, QuoteControlMessageEventArgs e)
        {
            if (m_MainGoods != null && m_MainGoods.Equals(e.Goods))
            {
                // The QuoteClear branch also checks IsDisposed before marshalling to the UI
                // thread.
                if (e.Message == QuoteControlMessage.QuoteClear)
                {   
                    if (IsHandleCreated && !IsDisposed && InvokeRequired)
                    {   
                        Invoke(new MethodInvoker(pricePanel1.QuoteClear));
                    }
                    else
                    {
                        pricePanel1.QuoteClear();
                    }
                }
                // For a goods-change message, the full reload runs on the calling thread.
                // Afterwards the goods-change registration and preview requests are issued a
                // second time.
                if (e.Message == QuoteControlMessage.ChangeGoods || e.Message == QuoteControlMessage.MinuteChangeGoods)
                {
                    this.OnMainGoodsChanged();
                    GoodsChangeManager.AddGoods(QuoteViewGoodsKey, this.m_MainGoods);
                    QuoteGoodsManager.RequestGoodsChangePreview(m_MainGoods);
                    if (m_MainGoods.HasVolume)
                    {
                        QuoteGoodsManager.RequestPriceVolumePreview(m_MainGoods);
                    }
                }
                // Any matching message whose goods has a Config refreshes the trading date and
                // redraws the chart, whatever the message type.
                if (e.Goods.Config != null)
                {
                    quoteChart1.UpdateTradeDate();
                    quoteChart1.ChartRefresh();
                }
            }
        }
        
        /// <summary>
        /// 图表数据更新响应
        /// </summary>
        private void QuoteGoodsManager_QuoteControl2(object sender, QuoteControlMessageEventArgs e)
        {
            if (m_MainGoods != null && m_MainGoods.Equals(e.Goods))
            {
                // Only CycSplashOver is acted on: the price panel, chart and form are all redrawn.
                // Other messages for the main goods are ignored here.
                if (e.Message == QuoteControlMessage.CycSplashOver)
                {
                    pricePanel1.RefreshGoods();
                    quoteChart1.ChartRefresh();
                    this.Refresh();
                }
            }
        }
        void quoteChart1_ChangeMenuItem(object sender, EventArgs e)
        {
            // Forwards the chart's menu-item change, passing the chart's own arguments with this
            // form as sender.
            if (OnChangeMenuStatus != null)
            {
                OnChangeMenuStatus(this, e);
            }
        }
        #endregion

        #region 主数据事件
        /// <summary>
        /// 成交量改变事件处理句柄
        /// </summary>
        private void QuoteGoodsManager_PriceVolumeResponse(object sender, PriceVolumeRateEventArgs e)
        {
            // Passed on without a goods filter, so the price panel receives price-volume responses
            // for any goods.
            this.pricePanel1.SetPriceVolume(e);
        }
        /// <summary>
        /// 分笔走势图表
        /// </summary>
        private void QuoteGoodsManager_UpdateTikQuote(object sender, UpdateTikQuoteEventArgs e)
        {
            // Updates can arrive while the form is being disposed, so both panels are skipped
            // then.
            if (this.Disposing || this.IsDisposed)
            {
                return;
            }
            // The price panel takes ticks only for the main goods; the relevance panel gets every
            // update, whatever its goods.
            if (e.Goods != null && e.Goods.Equals(m_MainGoods))
            {
                pricePanel1.UpdateTik(e);
            }

            quoteNewsRelevance1.UpdateTik(e);
        }
        private void QuoteGoodsManager_UpdateLastTik(object sender, UpdateLastTikEventArgs e)
        {
            // Uses an identity comparison. The first tick for the main goods is passed on and the
            // scan stops, so later ticks for the same goods in that batch do not reach the price
            // panel.
            foreach (LastTikQuote key in e.QuoteTiks)
            {
                if (object.ReferenceEquals(key.Goods, m_MainGoods))
                {
                    pricePanel1.UpdateLastTik(key);
                    break;
                }
            }

            // The relevance panel receives the whole batch, not just the main goods' tick.
            quoteNewsRelevance1.UpdateLastTik(e);
        }
        /// <summary>
        /// 商品信息变更事件
        /// </summary>
        private void QuoteGoodsManager_GoodsChangeResponse(object sender, GoodsChangeDetailEventArgs e)
        {
            // No goods filter: every goods-change response goes to the price panel.
            pricePanel1.SetGoodsChange(e);
        }
        #endregion

        #endregion
        #region BaseFormEvent

        /// <summary>
        /// 初始化商品
        /// </summary>
        internal void InitGoods(QuoteGoods goods)
        {
            // The list and index are reset so InitSortGoods locates the goods in its exchange's
            // list.
            m_GoodsIndex = -1;
            m_GoodsList = null;
            MainGoods = goods;
            // With the list null, InitSortGoods fetches the rows for the goods' exchange and
            // locates the goods among them.
            InitSortGoods();
        }

        /// <summary>
        /// 初始化商品
        /// </summary>
        internal void InitGoods(QuoteGoods goods, CycleType cyc, DataRow[] goodsList, int index)
        {
            // The caller supplies the paging list and position. InitSortGoods rebuilds them only
            // if the list is null or empty.
            m_GoodsIndex = index;
            m_GoodsList = goodsList;
            MainGoods = goods;
            // The cycle and IsDefaultCycle are set after MainGoods because FillGoods, reached
            // through the setter, sets IsDefaultCycle to true.
            quoteChart1.CycleType = cyc;
            quoteChart1.IsDefaultCycle = false;
            InitSortGoods();
        }

        /// <summary>
        /// 初始化商品
        /// </summary>
        internal void InitGoods(QuoteGoods goods, CycleType cyc, DataRow[] goodsList, int index, ChartViewType viewMode)
        {
            m_GoodsIndex = index;
            m_GoodsList = goodsList;
            MainGoods = goods;
            quoteChart1.CycleType = cyc;
            quoteChart1.IsDefaultCycle = false;
            InitSortGoods();

            // Chart hides the price panel, the news panel and both splitters. SimpleChart hides
            // only the news panel and its splitter. Any other mode keeps the full layout.
            switch (viewMode)
            {
                case ChartViewType.Chart:
                    pricePanel1.Visible = false;
                    splitter1.Visible = false;
                    quoteNewsRelevance1.Visible = false;
                    splitter2.Visible = false;
                    break;
                case ChartViewType.SimpleChart:
                    quoteNewsRelevance1.Visible = false;
                    splitter2.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// 重新给不同数据源的商品排序（主要是针对K线图控件页面商品遍历浏览[m_GoodsList:获的数据源；m_GoodsIndex:当前商品在数据源中的位置]）
        /// </summary>
        private void InitSortGoods()
        {
            // A non-empty list from the caller is kept, along with the caller's index. Otherwise
            // the exchange rows are fetched and scanned for a row whose Exchange and SecCode match
            // the goods; for example, a match at row 3 sets m_GoodsIndex to 3. With no match, the
            // index keeps its previous value.
            if (m_GoodsList == null || m_GoodsList.Length == 0)
            {
                if (MainGoods != null)
                {
                    m_GoodsList = QuoteCategoryManager.SelectGoodsExchangeRow(this.MainGoods);

                    if (m_GoodsList.Length > 0)
                    {
                        for (int i = 0; i < m_GoodsList.Length; i++)
                        {
                            DataRow row = m_GoodsList[i];
                            if (row["Exchange"].ToString() == MainGoods.ExchangeCode && row["SecCode"].ToString() == MainGoods.GoodsCode)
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
        /// 初始化商品（带排序参数）
        /// </summary>
        internal void InitGoods(QuoteGoods goods, DataRow[] goodsList, int index)
        {
            // Same as the cycle overload, but the chart's cycle and default-cycle flag stay as
            // FillGoods left them.
            m_GoodsList = goodsList;
            m_GoodsIndex = index;
            MainGoods = goods;
            InitSortGoods();
        }
        #endregion


        /// <summary>
        /// 键盘事件响应
        /// </summary>
        #region KeyEvent
        /// <summary>
        /// 显示上一个商品
        /// </summary>
        private void ShowPrevGoods()
        {
            // Wraps around: at index 0 the index first moves to Length, so the -1 step lands on
            // the last row. With 5 rows, index 0 becomes 5, then 4.
            if (m_GoodsIndex - 1 < 0)
            {
                m_GoodsIndex = m_GoodsList.Length;
            }
            FindGoodsByIncrease(-1);
        }

        private void FindGoodsByIncrease(int delta)
        {
            // Returns with nothing changed when there is no list or the target position falls
            // outside 0 to Length-1.
            if (m_GoodsList == null)
            {
                return;
            }

            if (m_GoodsIndex + delta < 0 || m_GoodsIndex + delta > m_GoodsList.Length - 1)
            {
                return;
            }

            if (m_GoodsList != null && m_GoodsIndex + delta >= 0)
            {
                DataRow row = m_GoodsList[m_GoodsIndex + delta];

                if (row != null)
                {
                    // Concatenating with string.Empty turns a null or DBNull cell into an empty
                    // string before the lookup.
                    QuoteGoods goods = QuoteCategoryManager.FindGoods(row["Exchange"] + string.Empty, row["SecCode"] + string.Empty);
                    if (goods != null)
                    {
                        // MainGoods is assigned before the index moves, so OnMainGoodsChanged runs
                        // while m_GoodsIndex still holds the old value. If the lookup returns
                        // null, the index stays where it was, including the -1 or Length set by
                        // the wrap logic.
                        this.MainGoods = goods;
                        m_GoodsIndex += delta;
                    }
                }
            }
        }

        /// <summary>
        /// 显示下一个商品
        /// </summary>
        private void ShowNextGoods()
        {
            // Wraps around: at the last row the index is set to -1, so the +1 step lands on row 0.
            // With 5 rows, index 4 becomes -1, then 0.
            if (m_GoodsIndex + 1 >= m_GoodsList.Length)
            {
                m_GoodsIndex = -1;
            }
            FindGoodsByIncrease(1);            
        }

        /// <summary>
        /// 报价图表窗口激活
        /// </summary>
        private void QuoteViewForm_Activated(object sender, EventArgs e)
        {
            // Gives the chart keyboard focus on every activation.
            quoteChart1.Focus();
            if ((MainGoods != null) && (ActiveRequest))
            {
                // Cleared before the reload so it runs once per deactivate and activate pair.
                ActiveRequest = false;//下次不用重刷
                //更新商品数据
                OnMainGoodsChanged();
                quoteChart1.ChartRefresh();
                quoteChart1.UpdateDrawState();
            }
            quoteChart1.SetHistoryTimer(5);

            // Logs load on every activation when permitted, independent of the ActiveRequest
            // reload above.
            if (PremissionHelper.ModulePremission.Contains("030018,"))
                LoadInvestLog();

            // Overlays are rebuilt on every activation, so the chart matches what
            // AddGoodsToViewManager holds for its goods at that moment.
            ClearCurrAddgoods();
            this.AddGoodsToView();
        }

        /// <summary>
        /// 添加叠加商品
        /// </summary>
        private void AddGoodsToView()
        {
            // The subscription set is the main goods plus each overlay recorded for the chart's
            // goods, without duplicates. It is registered under this form's key before any overlay
            // is drawn.
            GoodsKeyedCollection goods = new GoodsKeyedCollection(m_MainGoods.Category);
            goods.Add(this.m_MainGoods);

            List<QuoteGoods> wares = AddGoodsToViewManager.GetAddgoodsByKey(quoteChart1.Goods);

            foreach (var iter in wares)
            {
                //为当前的商品添加行情枚举订阅
                if (!goods.Contains(iter))
                    goods.Add(iter);
            }

            // 注册商品行情订阅请求
            QuoteGoodsManager.AddGoods(QuoteViewGoodsKey, goods, this.m_MainGoods);

            foreach (var iter in wares)
            {
                //添加叠加商品
                GroupConfigManager.FillConfig(iter);
                // Each overlay's group config is filled before the chart draws it, the same order
                // used for the main goods.
                quoteChart1.AddGoodsToView(iter);
            }
        }

        /// <summary>
        /// 清除叠加商品
        /// </summary>
        private void ClearCurrAddgoods()
        {
            // GetAddWars returns entries separated by ';', each holding exchange and code
            // separated by ','. For "A,1;B,2;", the empty tail is skipped and two goods are looked
            // up. Entries with fewer than two fields, and unknown goods, are dropped.
            List<QuoteGoods> wares = new List<QuoteGoods>();

            //取消目前叠加的商品
            string strEventWareArg = quoteChart1.GetAddWars();
            string[] wareArr = strEventWareArg.Split(';');
            foreach (var item in wareArr)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    string[] wareArgArr = item.Split(',');
                    if (wareArgArr.Length > 1)
                    {
                        QuoteGoods find = QuoteCategoryManager.FindGoods(wareArgArr[0], wareArgArr[1]);
                        if (find != null)
                        {
                            wares.Add(find);
                        }
                    }
                }
            }

            // Only the chart's overlays are cancelled. AddGoodsToViewManager's records are left as
            // they are, so AddGoodsToView can add them back.
            foreach (var w in wares)
            {
                quoteChart1.CancelAddToView(w);
            }
        }

        /// <summary>
        /// 报价图表窗口失去激活
        /// </summary>
        private void QuoteViewForm_Deactivate(object sender, EventArgs e)
        {
            // Only marks the form; the reload itself happens in QuoteViewForm_Activated.
            ActiveRequest = true;
        }


        /// <summary>
        /// 报价图表窗口关闭
        /// </summary>
        private void QuoteViewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //移除新闻提示
            NewsManager.Remove(QuoteViewGoodsKey);
            //移除商品信息变更的订阅请求
            GoodsChangeManager.RemoveGoods(QuoteViewGoodsKey);
          
            // 关闭商品行情订阅
            QuoteGoodsManager.Remove(QuoteViewGoodsKey);
            
            //注销事件
            UnregistEvent();
        }
        /// <summary>
        /// 键盘事件（1）
        /// 添加/删除自选股等快捷操作
        /// </summary>
        private void QuoteViewForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled)//禁止键盘操作
            {
                return;
            }

            //上一个Goods
            if (e.Control)//KeyPress的时候扑获转换Keys比较困难，放在这里解决Ctrl+B之类的快捷键转换成Goods的问题，
            {
                switch (e.KeyCode)
                {
                    case Keys.B://Ctrl+B
                        quoteChart1.ChartRehabilitaChange(Rehanotation.XQFQ);
                        return;
                    case Keys.C://Ctrl+C
                        quoteChart1.ChartRehabilitaChange(Rehanotation.BCFQ);
                        return;
                    case Keys.F:                   
                        quoteChart1.ShowFormula();
                        return;
                    case Keys.I://选择指标Ctrl+I
                        if (quoteChart1.CycleType != CycleType.OneLine && quoteChart1.CycleType != CycleType.MinuteTik)
                        {
                           quoteChart1.OpenChooseIndexFrom();
                        }
                        return;
                    case Keys.V://向后复权
                        quoteChart1.ChartRehabilitaChange(Rehanotation.XHFQ);
                        return;
                    case Keys.N://定点复权
                        quoteChart1.ChartRehabilitaChange(Rehanotation.XHFQ_OR_XQFQ);
                        return;
                    case Keys.Z:
                        if(MainGoods!=null)
                            UserManager.AddCustomGoods(MainGoods, this);
                        return;
                }
                return;
            }
            //周期切换Alt+1...9
            if (e.Alt)
            {
                // Alt+1 to Alt+6 select layouts 0 to 5, and Alt+9 selects 8; Alt+7 and Alt+8 do
                // nothing. The whole Alt branch is inactive in OneLine and MinuteTik views, and
                // every Alt key returns here.
                if (quoteChart1.CycleType != CycleType.OneLine && quoteChart1.CycleType != CycleType.MinuteTik)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.D1:
                            SetChartWindows(0);
                            return;
                        case Keys.D2:
                            SetChartWindows(1);
                            return;
                        case Keys.D3:
                            SetChartWindows(2);
                            return;
                        case Keys.D4:
                            SetChartWindows(3);
                            return;
                        case Keys.D5:
                            SetChartWindows(4);
                            return;
                        case Keys.D6:
                            SetChartWindows(5);
                            return;
                        case Keys.D7:
                            return;
                        case Keys.D8:
                            return;
                        case Keys.D9:
                            SetChartWindows(8);
                            return;
                    }
                }
                return;
            }
            //页面链接跳转
            switch (e.KeyCode)
            {
                // PageUp and PageDown page through m_GoodsList and mark the key handled.
                case Keys.PageUp://ShowPrevGoods
                    ShowPrevGoods();
                    e.Handled = true;
                    return;

                case Keys.PageDown://ShowNextGoods
                    ShowNextGoods();
                    e.Handled = true;
                    return;

                // Insert and Delete mirror the add and remove custom-goods menu items. Delete does
                // not make the membership check that btnDeleteStock_ItemClick makes.
                case Keys.Insert://AddGoods
                    if (MainGoods != null)
                        UserManager.AddCustomGoods(MainGoods, this);
                    return;

                case Keys.Delete://RemoveGoods
                    if (MainGoods != null)
                        UserManager.RemoveCustomGoods(MainGoods, this);
                    return;

                // F5 toggles the view: any cycle other than DAY switches to DAY, and DAY switches
                // to MinuteTik. From WEEK, one press gives DAY and a second gives MinuteTik.
                case Keys.F5:
                        //切换回日线
                        if(quoteChart1.CycleType != CycleType.DAY)
                        {
                            quoteChart1.ChartMainCycChange(CycleType.DAY);
                            return;
                        }
                        //切换到分时走势
                        quoteChart1.ChartMainCycChange(CycleType.MinuteTik);
                    return;
                case Keys.F8:
                        quoteChart1.ChartF8();
                        return;

            }

            return;
        }

        private void QuoteViewForm_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// 键盘事件（2）
        /// 共两种情况
        /// 1、enter键分时和K线的转换
        /// 2、快捷键查找自选股
        /// </summary>
        private void QuoteViewForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.Handled)//禁止释放的情况下不能截获键盘事件，意味着QuuteViewForm的键盘功能不允许Override
            {
                return;
            }
            // Any letter or digit opens the key wizard with that key press. Its result opens a
            // goods, changes the analysis cycle or changes the index, and then the key is marked
            // handled.
            if (Char.IsLetterOrDigit(e.KeyChar))
            {
                //快速定位到对应的股票或者周期
                KeysWizardResult wizard = KeysWizard.ShowDialog(this, e, KeysWizardFilters.Wares | KeysWizardFilters.FuSheng);
                
                if (wizard.HasResult)
                {
                    switch (wizard.Type)
                    {
                        case KeysWizardFilters.Wares:
                            // Opens the goods through QuoteGoodsManager.Open rather than by
                            // setting MainGoods here.
                            QuoteGoods goods = QuoteCategoryManager.FindGoods(wizard.Value, wizard.Value2);
                            //为了更新报价窗口
                            if (goods != null)
                            {
                                QuoteGoodsManager.Open(goods);
                            }
                            break;
                        case KeysWizardFilters.CycleStyle:
                            //更改周期
                            CycleType cyc = (CycleType)int.Parse(wizard.Value);
                            // The wizard value is parsed as the integer value of a CycleType; a
                            // non-numeric value makes int.Parse throw.
                            quoteChart1.ChangeChartAnalyseCycle(cyc);
                            break;
                        case KeysWizardFilters.FuSheng:
                            quoteChart1.ChangeIndex(Zalrilia.Apis.CommonControl.Quote.QuoteChart.FUN_CHANGE_STYLE_CYCLE, wizard.Value, "");
                            break;
                    }
                    e.Handled = true;
                }
            }
            // A key the wizard handled stops here, so a digit used in the wizard never reaches the
            // Enter switch.
            if (e.Handled)//截获KeyDown中已经处理的事件
            {
                return;
            }
            // Enter arrives as carriage return, character code 13, which equals Keys.Enter, so the
            // cast lets the switch compare against Keys values.
            switch ((Keys)e.KeyChar)
            {
                case Keys.Enter://实现周期转换

                    //十字光标活动时不响应
                    if (quoteChart1.IsCrossLine)
                    {
                        return;
                    }
                    else
                    {
                        // Toggles the same way as F5: any cycle other than DAY goes to DAY, and
                        // DAY goes to MinuteTik. While the crosshair is active, Enter is ignored
                        // here.
                        if (quoteChart1.CycleType != CycleType.DAY)
                        {
                            quoteChart1.ChartMainCycChange(CycleType.DAY);
                        }
                        else
                        {
                            quoteChart1.ChartMainCycChange(CycleType.MinuteTik);
                        }
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 报价面板请求打开成交明细
        /// </summary>
        private void pricePanel1_TradeDetailOpen(object sender, TradeDetailEventArgs e)
        {
            // Forwards the price panel's request with this form as sender.
            if (Events[tradeDetailOpen] != null)
                Events[tradeDetailOpen].DynamicInvoke(this, e);
        }
        #endregion

        #region Scroll

        /// <summary>
        /// 改变绘制窗口个数 默认4主窗口，2附属窗口 个数从0到5
        /// </summary>
        /// <param name="count">改变的个数</param>
        private void SetChartWindows(int count)
        {
            // Ticks the matching layout item and tells the chart. Only 0 to 5 and 8 are handled;
            // 6, 7 and any other value change nothing. Alt+1 passes 0, which ticks 一图组合.
            switch (count)
            {
                case 0:
                    ckYTZH.Checked = true;
                    quoteChart1.SetViewWindons(0);
                    break;
                case 1:
                    ckETZH.Checked = true;
                    quoteChart1.SetViewWindons(1);
                    break;
                case 2:
                    ckSTZH.Checked = true;
                    quoteChart1.SetViewWindons(2);
                    break;
                case 3:
                    ckSITZH.Checked = true;
                    quoteChart1.SetViewWindons(3);
                    break;
                case 4:
                    ckWTZH.Checked = true;
                    quoteChart1.SetViewWindons(4);
                    break;
                case 5:
                    ckLTZH.Checked = true;
                    quoteChart1.SetViewWindons(5);
                    break;
                case 8:
                    ckJTZH.Checked = true;
                    quoteChart1.SetViewWindons(8);
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// 根据周期类型设置右键菜单项
        /// </summary>
        /// <param name="cyc"></param>
        /// <returns></returns>
        private void SetRightMenuViable(CycleType cyc)
        {

            // The investment-log button's visibility follows the module permission, rechecked each
            // time the menu opens.
            if (PremissionHelper.ModulePremission.Contains("030018,"))
                btnInvestLog.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            else 
                btnInvestLog.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // OneLine hides the cycle, index, layout, adjustment, chart-type and drawing menus and
            // both overlay buttons, but shows auto-scroll. MinuteTik hides the same analysis menus
            // and auto-scroll, but shows drawing and both overlay buttons. Every other cycle shows
            // the analysis menus, drawing and auto-scroll, and hides the overlay buttons.
            switch (cyc)
            {
                //分笔走势
                case CycleType.OneLine:
                    ckOline.Checked = true;
                    SUBhzq.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;                   
                    SuChooseIndex.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;                  
                    SuCKZH.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;                  
                    SuFUCL.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;                    
                    SuZTLX.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;    
                    SuDrawTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;     
                    btnAddGoodsToView.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnCancelAddGoods.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    ckAutoScroll.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    // The tick is restored from AutoScrollOnOff each time, since the click handler
                    // toggles only the flag.
                    this.ckAutoScroll.Checked = this.AutoScrollOnOff;
                    break;
                //分时走势(分钟Tick)
                case CycleType.MinuteTik:
                    // ckMinuteTik and kline run their handlers on CheckedChanged. Ticking one here
                    // in code therefore also calls ChartMainCycChange whenever its checked state
                    // actually changes.
                    ckMinuteTik.Checked = true;

                    SUBhzq.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    SuChooseIndex.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    
                    SuCKZH.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                   
                    SuFUCL.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                  
                    SuZTLX.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    SuDrawTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnAddGoodsToView.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnCancelAddGoods.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    ckAutoScroll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                //K线走势(就是其他周期的K线图)
                default:
                    kline.Checked = true;

                    SUBhzq.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                   
                    SuChooseIndex.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;                  

                    SuCKZH.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                   
                    SuFUCL.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                   
                    SuZTLX.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    SuDrawTool.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnAddGoodsToView.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnCancelAddGoods.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    ckAutoScroll.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.ckAutoScroll.Checked = this.AutoScrollOnOff;
                    break;
            }
        }
        /// <summary>
        /// 初始化主指标
        /// </summary>
        private void InitMainIndex(MainIndex mainindex)
        {

            // Only BB and MA have menu items; any other index leaves the previous tick in place.
            switch (mainindex)
            {
                //布林线
                case MainIndex.BB:
                    ckBoll.Checked = true;
                    break;
                //MA
                case MainIndex.MA:
                    ckMAL.Checked = true;
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// 初始化复权类型
        /// </summary>
        private void InitRehanotation(Rehanotation rehanotation)
        {
            // Each adjustment type ticks one item of group 33; an unlisted value leaves the ticks
            // unchanged.
            switch (rehanotation)
            {
                //向前复权
                case Rehanotation.XQFQ:
                    ckXQFQ.Checked = true;
                    break;
                //向后复权
                case Rehanotation.XHFQ:
                    ckXHFQ.Checked = true;
                    break;
                //定点复权
                case Rehanotation.XHFQ_OR_XQFQ:
                    ckDIFQ.Checked = true;
                    break;
                //不复权
                case Rehanotation.BCFQ:
                    ckBFQ.Checked = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 初始化分析周期菜单
        /// </summary>
        private void InitAnalyseCyc()
        {
            // Reads GetBarCurrCyc, not CycleType. Cycles with no menu item leave the ticks as they
            // were.
            CycleType cyc = quoteChart1.GetBarCurrCyc();
            switch (cyc)
            {
                case CycleType.OneMinutes: //1分钟线
                    ckOneMinute.Checked = true;
                    break;
                case CycleType.ThreeMinutes: //3分钟线
                    ckThreeMinute.Checked = true;
                    break;
                case CycleType.FiveMinutes: //5分钟线
                    ckFiveMinute.Checked = true;
                    break;
                case CycleType.FifteenMinutes: //15分钟线
                    ckFifteenMinute.Checked = true;
                    break;
                case CycleType.TenMinutes: //10分钟线
                    ckTenMinute.Checked = true;
                    break;
                case CycleType.HalfHour: //30分钟线
                    btnHalfHour.Checked = true;
                    break;
                case CycleType.OneHourHalf: //90分钟线
                    ckOneHourhalf.Checked = true;
                    break;
                case CycleType.TwoHours: //120钟线
                    ckTowHour.Checked = true;
                    break;
                case CycleType.OneHour: //60分钟线
                    ckOneHour.Checked = true;
                    break;
                case CycleType.ThreeHour: //180分钟线
                    ckThreeHour.Checked = true;
                    break;
                case CycleType.FourHours: //240分钟线
                    ckFourHour.Checked = true;
                    break;
                case CycleType.DAY://日线
                    ckDay.Checked = true;
                    break;
                case CycleType.WEEK://周线
                    ckWeek.Checked = true;
                    break;
                case CycleType.MONTH://月线
                    ckMonth.Checked = true;
                    break;
                case CycleType.QUARTER://季线
                    ckQuarter.Checked = true;
                    break;
                case CycleType.YEAR://年线
                    ckYear.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 根据窗口数初始化九图窗口
        /// </summary>
        /// <param name="count">初始化的窗数</param>
        private void IniteKLineWindowsCount(int count)
        {
            // Same mapping as SetChartWindows, but it only ticks the item and leaves the chart
            // unchanged.
            switch (count)
            {
                case 0:
                    ckYTZH.Checked = true;
                    break;
                case 1:
                    ckETZH.Checked = true;
                    break;
                case 2:
                    ckSTZH.Checked = true;
                    break;
                case 3:
                    ckSITZH.Checked = true;
                    break;
                case 4:
                    ckWTZH.Checked = true;
                    break;
                case 5:
                    ckLTZH.Checked = true;
                    break;
                case 8:
                    ckJTZH.Checked = true;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region MenuClick

        #region 右键菜单事件
        /// <summary>
        /// 右键菜单
        /// </summary>
        private void quoteChart1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu. Before it is shown, every tick state is
            // rebuilt from the chart, so the menu reflects the current cycle, index, adjustment
            // and layout.
            if (e.Button == MouseButtons.Right)
            {
                SetRightMenuViable(quoteChart1.CycleType);
                InitMainIndex(quoteChart1.MainViewIndex);//主窗口指标
                InitRehanotation(quoteChart1.CurrRehanotation);//初始换复权类型
                IniteKLineWindowsCount(quoteChart1.ViewCount);//窗口数
                m_Point = e.Location;
                InitAnalyseCyc();
                // The popup is placed by converting the click point from chart client coordinates
                // to screen coordinates.
                popupMenu1.ShowPopup(quoteChart1.PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// 关闭报价
        /// </summary>
        private void btnBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 分笔走势
        /// </summary>
        private void ckOline_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The handler acts only when the click left the item checked.
            if (ckOline.Checked)
            {
                quoteChart1.ChartMainCycChange(CycleType.OneLine);
            }
        }

        /// <summary>
        /// 分时走势
        /// </summary>
        private void ckMinuteTik_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (ckMinuteTik.Checked)
            {
                quoteChart1.ChartMainCycChange(CycleType.MinuteTik);
            }
        }

        /// <summary>
        /// K线走势
        /// </summary>
        private void kline_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (kline.Checked)
            {
                quoteChart1.ChartMainCycChange(CycleType.DAY);
            }
        }

        /// <summary>
        /// 成交明细
        /// </summary>
        private void btnCJMX_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Raises TradeDetailOpen with the main goods and the Detail type; the Stat handler
            // below differs only in the type.
            if (Events[tradeDetailOpen] != null)
                Events[tradeDetailOpen].DynamicInvoke(this, new TradeDetailEventArgs(MainGoods, TradeDetailType.Detail));
        }

        /// <summary>
        /// 价量分布
        /// </summary>
        private void btnJLFB_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Events[tradeDetailOpen] != null)
                Events[tradeDetailOpen].DynamicInvoke(this, new TradeDetailEventArgs(MainGoods, TradeDetailType.Stat));
        }

        /// <summary>
        /// F10个股资料
        /// </summary>
        private void btnF10_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OpenGoodsF10 != null)
            {
                // Raised with null EventArgs, so handlers must not read the arguments.
                OpenGoodsF10(this, null);
            }
        }

        /// <summary>
        /// 添加自选股
        /// </summary>
        private void btnAddChooseStock_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.MainGoods != null)
                UserManager.AddCustomGoods(MainGoods, this);
        }

        /// <summary>
        /// 删除自选股
        /// </summary>
        private void btnDeleteStock_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.MainGoods != null)
            {
                // Removal happens only when the goods is in a custom plate; otherwise a message
                // box is shown instead.
                if (UserManager.IsExitGoodsPlate(MainGoods))
                {
                    UserManager.RemoveCustomGoods(MainGoods, this);
                }
                else
                {
                    MessageDialog.Show(this, "不存在于自定义板块中！");
                }
            }
        }

        /// <summary>
        /// 刷新图表
        /// </summary>
        private void btnRefreshChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The chart cache is cleared at once; then this button is disabled for the shared
            // cool-down.
            quoteChart1.ChartClearCache();

            btnRefreshChart.Enabled = false;

            // The shared countdown shows on the button clicked last; a button that was counting
            // down in another window is enabled again.
            if (countdownButton != null && countdownButton != btnRefreshChart)
            {
                countdownButton.Caption = refreshChartCaption;
                countdownButton.Enabled = true;
            }
            // The button clicked last owns the countdown display.
            countdownButton = btnRefreshChart;

            // The timer is started again only if a finished countdown stopped it.
            if (!refreshChartTimer.Enabled)
            {
                refreshChartTimer.Start();
            }

            // Setting 60 on each click also restarts a countdown that is already running.
            expireTime = 60;
        }

        /// <summary>
        /// Caption restored when a countdown ends or moves to another window's button.
        /// </summary>
        private static string refreshChartCaption = "刷新图表";
        /// <summary>
        /// One timer for every QuoteViewForm instance; the static constructor sets its interval to
        /// 1000 ms.
        /// </summary>
        private static System.Windows.Forms.Timer refreshChartTimer = new System.Windows.Forms.Timer();
        private static BarButtonItem countdownButton = null;
        /// <summary>
        /// Seconds left: set to 60 on each click and reduced by one per tick.
        /// </summary>
        private static int expireTime = 0;
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// </summary>
        static QuoteViewForm()
        {
            refreshChartTimer.Interval = 1000;
            refreshChartTimer.Tick += new EventHandler(refreshChartTimer_Tick);
            // Started once per process; it ticks idle until a refresh button is clicked and stops
            // when that countdown ends.
            refreshChartTimer.Start();
        }

        private static void refreshChartTimer_Tick(object sender, EventArgs e)
        {
            // Nothing happens until a refresh button has been clicked and stored.
            if (countdownButton != null)
            {
                // Example: a click sets 60. The first tick shows (59), tick 60 shows (0), and tick
                // 61 reaches -1, which stops the timer and restores the button.
                expireTime--;
                if (expireTime < 0)
                {
                    refreshChartTimer.Stop();
                    countdownButton.Caption = refreshChartCaption;
                    countdownButton.Enabled = true;
                }
                else
                {
                    countdownButton.Enabled = false;
                    countdownButton.Caption = refreshChartCaption + "(" + expireTime + ")";
                }
            }
        }

        #endregion

        /// <summary>
        /// 布林线主指标
        /// </summary>
        private void ckBoll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckBoll.Checked)
            {
                // MainViewIndex is set first so the next menu opening ticks Boll. The chart then
                // changes the indicator, given the Y of its recorded right-click point.
                quoteChart1.MainViewIndex = MainIndex.BB;
                quoteChart1.ChangeChartIndex(IndexType.BOLL, quoteChart1.RightMousePoint.Y);

            }
        }

        /// <summary>
        /// MAL主指标
        /// </summary>
        private void ckMAL_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckMAL.Checked)
            {
                quoteChart1.MainViewIndex = MainIndex.MA;
                quoteChart1.ChangeChartIndex(IndexType.MA, quoteChart1.RightMousePoint.Y);
            }
        }

        /// <summary>
        /// BRAR附图指标
        /// </summary>
        private void btnBRAR_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Sub-chart indicators are plain buttons, not check items, so they act on every click.
            // As with the main indexes, the Y of the chart's right-click point is passed with the
            // type.
            quoteChart1.ChangeChartIndex(IndexType.BRAR, quoteChart1.RightMousePoint.Y);
        }

        /// <summary>
        ///DMI附图指标
        /// </summary>
        private void btnDMI_ItemClick(object sender, ItemClickEventArgs e)
        {

            quoteChart1.ChangeChartIndex(IndexType.DMI, quoteChart1.RightMousePoint.Y);
        }
        /// <summary>
        ///KDJ附图指标
        /// </summary>
        private void btnKDJ_ItemClick(object sender, ItemClickEventArgs e)
        {

            quoteChart1.ChangeChartIndex(IndexType.KDJ, quoteChart1.RightMousePoint.Y);
        }

        /// <summary>
        ///MTM附图指标
        /// </summary>
        private void btnMTM_ItemClick(object sender, ItemClickEventArgs e)
        {

            quoteChart1.ChangeChartIndex(IndexType.MTM, quoteChart1.RightMousePoint.Y);
        }

        /// <summary>
        ///MACD附图指标
        /// </summary>
        private void btnMACD_ItemClick(object sender, ItemClickEventArgs e)
        {

            quoteChart1.ChangeChartIndex(IndexType.MACD, quoteChart1.RightMousePoint.Y);
        }

        /// <summary>
        ///RSI附图指标
        /// </summary>
        private void btnRSI_ItemClick(object sender, ItemClickEventArgs e)
        {

            quoteChart1.ChangeChartIndex(IndexType.RSI, quoteChart1.RightMousePoint.Y);
        }

        /// <summary>
        ///PSY附图指标
        /// </summary>
        private void btnPSY_ItemClick(object sender, ItemClickEventArgs e)
        {
            quoteChart1.ChangeChartIndex(IndexType.PSY, quoteChart1.RightMousePoint.Y);
        }


        /// <summary>
        ///WMS附图指标
        /// </summary>
        private void btnWMS_ItemClick(object sender, ItemClickEventArgs e)
        {

            quoteChart1.ChangeChartIndex(IndexType.WMS, quoteChart1.RightMousePoint.Y);
        }

        /// <summary>
        ///VOL附图指标
        /// </summary>
        private void btnVOL_ItemClick(object sender, ItemClickEventArgs e)
        {

            quoteChart1.ChangeChartIndex(IndexType.VOL, quoteChart1.RightMousePoint.Y);
        }

        /// <summary>
        /// 向前复权
        /// </summary>
        private void ckXQFQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckXQFQ.Checked)
            {
                // Menu counterpart of Ctrl+B; the other three adjustment items match Ctrl+V,
                // Ctrl+N and Ctrl+C.
                quoteChart1.ChartRehabilitaChange(Rehanotation.XQFQ);
            }
        }

        /// <summary>
        /// 向后复权
        /// </summary>
        private void ckXHFQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckXHFQ.Checked)
            {
                quoteChart1.ChartRehabilitaChange(Rehanotation.XHFQ);
            }
        }

        /// <summary>
        /// 定点复权
        /// </summary>
        private void ckDIFQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckDIFQ.Checked)
            {
                quoteChart1.ChartRehabilitaChange(Rehanotation.XHFQ_OR_XQFQ);
            }
        }

        /// <summary>
        /// 不复权
        /// </summary>
        private void ckBFQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckBFQ.Checked)
            {
                quoteChart1.ChartRehabilitaChange(Rehanotation.BCFQ);
            }
        }

        /// <summary>
        /// 1分钟线
        /// </summary>
        private void ckOneMinute_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckOneMinute.Checked)
            {
                // Analysis-cycle items call ChangeChartAnalyseCycle, unlike the view-mode items,
                // which call ChartMainCycChange.
                quoteChart1.ChangeChartAnalyseCycle(CycleType.OneMinutes);
            }
        }

        /// <summary>
        ///3分钟线
        /// </summary>
        private void ckThreeMinute_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckThreeMinute.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.ThreeMinutes);
            }
        }

        /// <summary>
        /// 5分钟线
        /// </summary>
        private void ckFiveMinute_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckFiveMinute.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.FiveMinutes);
            }
        }

        /// <summary>
        /// 10分钟线
        /// </summary>
        private void ckTenMinute_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckTenMinute.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.TenMinutes);
            }
        }

        /// <summary>
        /// 15分钟线
        /// </summary>
        private void ckFifteenMinute_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckFifteenMinute.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.FifteenMinutes);
            }
        }

        /// <summary>
        /// 30分钟线
        /// </summary>
        private void btnHalfHour_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnHalfHour.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.HalfHour);
            }
        }

        /// <summary>
        /// 60分钟线
        /// </summary>
        private void ckOneHour_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckOneHour.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.OneHour);
            }
        }

        /// <summary>
        /// 90分钟线
        /// </summary>
        private void ckOneHourhalf_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckOneHourhalf.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.OneHourHalf);
            }
        }

        /// <summary>
        /// 120分钟线
        /// </summary>
        private void ckTowHour_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckTowHour.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.TwoHours);
            }
        }

        /// <summary>
        /// 180分钟线
        /// </summary>
        private void ckThreeHour_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckThreeHour.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.ThreeHour);
            }
        }

        /// <summary>
        /// 240分钟线
        /// </summary>
        private void ckFourHour_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckFourHour.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.FourHours);
            }
        }

        /// <summary>
        /// 日线
        /// </summary>
        private void ckDay_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckDay.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.DAY);
            }
        }

        /// <summary>
        /// 周线
        /// </summary>
        private void ckWeek_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckWeek.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.WEEK);
            }
        }

        /// <summary>
        /// 月线
        /// </summary>
        private void ckMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckMonth.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.MONTH);
            }
        }

        /// <summary>
        /// 季线
        /// </summary>
        private void ckQuarter_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckQuarter.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.QUARTER);
            }
        }

        /// <summary>
        /// 年线
        /// </summary>
        private void ckYear_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckYear.Checked)
            {
                quoteChart1.ChangeChartAnalyseCycle(CycleType.YEAR);
            }
        }

        /// <summary>
        /// 一图组合
        /// </summary>
        private void ckYTZH_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckYTZH.Checked)
            {
                // Layout items go through SetChartWindows, which also re-ticks the item.
                SetChartWindows(0);
            }

        }

        /// <summary>
        /// 二图组合
        /// </summary>
        private void ckETZH_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckETZH.Checked)
            {
                SetChartWindows(1);
            }
        }

        /// <summary>
        /// 三图组合
        /// </summary>
        private void ckSTZH_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckSTZH.Checked)
            {
                SetChartWindows(2);
            }
        }

        /// <summary>
        /// 四图组合
        /// </summary>
        private void ckSITZH_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckSITZH.Checked)
            {
                SetChartWindows(3);
            }
        }

        /// <summary>
        /// 五图组合
        /// </summary>
        private void ckWTZH_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckWTZH.Checked)
            {
                SetChartWindows(4);
            }
        }

        /// <summary>
        /// 六图组合
        /// </summary>
        private void ckLTZH_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckLTZH.Checked)
            {
                SetChartWindows(5);
            }
        }


        /// <summary>
        /// 九图组合
        /// </summary>
        private void ckJTZH_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckJTZH.Checked)
            {
                SetChartWindows(8);
            }
        }

        /// <summary>
        /// 蜡烛图
        /// </summary>
        private void ckLZT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckLZT.Checked)
            {
                // Chart-type items pass a MenuItemMessage to ChangeMainType. These ticks are not
                // re-synced from the chart when the menu reopens.
                quoteChart1.ChangeMainType(MenuItemMessage.LZT);
            }
        }

        /// <summary>
        /// 柱状图
        /// </summary>
        private void ckZZT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckZZT.Checked)
            {
                quoteChart1.ChangeMainType(MenuItemMessage.ZZT);
            }
        }

        /// <summary>
        /// 宝塔图
        /// </summary>
        private void ckBTT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckBTT.Checked)
            {
                quoteChart1.ChangeMainType(MenuItemMessage.BTT);
            }
        }

        /// <summary>
        /// 开盘线
        /// </summary>
        private void ckKPX_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckKPX.Checked)
            {
                quoteChart1.ChangeMainType(MenuItemMessage.KPX);
            }
        }

        /// <summary>
        /// 收盘线
        /// </summary>
        private void ckSPX_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ckSPX.Checked)
            {
                quoteChart1.ChangeMainType(MenuItemMessage.SPX);
            }
        }

        /// <summary>
        /// 关联报价
        /// </summary>
        private void ckGLBJ_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Raised with null arguments, unlike the panel paths, which pass a RelevanceExpress.
            if (Events[openRelevanceExpress] != null)
                Events[openRelevanceExpress].DynamicInvoke(this, null);
        }

        /// <summary>
        /// 数据导出按钮
        /// </summary>
        private void btnSJDC_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Export goes through ChartDataExport with this form as owner; ExportDataToExcel uses
            // a different chart method.
            quoteChart1.ChartDataExport(this);
        }

        /// <summary>
        /// 画线工具
        /// </summary>
        private void SuDrawTool_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OpenDrawTool != null)
            {
                OpenDrawTool(this, null);
            }
        }



        #endregion

        private void QuoteViewForm_Shown(object sender, EventArgs e)
        {
            // Layout options are applied once the form is visible. Listeners then receive
            // OnChangeMenuStatus with the Shown event's arguments.
            this.pricePanel1.Width = ApplicationOptions.Default.QuoteView.PricePanelWidthScaleUI;
            quoteNewsRelevance1.SetState(ApplicationOptions.Default.QuoteView.RelevancePanelState);
            if (OnChangeMenuStatus != null)
            {
                OnChangeMenuStatus(this, e);
            }
        }

        #region 菜单点击事件

        private void SetConfiColor(object sender, ItemClickEventArgs e)
        {
            // Each colour item carries an int Tag set in the designer, which is passed unchanged
            // to the chart. An item without a Tag does nothing.
            if (e.Item.Tag != null)
            {
                quoteChart1.SetConfiColor((int)e.Item.Tag);
            }
        }

        #endregion



        /// <summary>
        /// 报价面板大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pricePanel1_SizeChanged(object sender, EventArgs e)
        {
            // Only a visible panel's width is saved, so hiding it for zoom or a view mode does not
            // overwrite the option. The stored value is divided by the UI scale: 300 pixels at
            // scale 1.5 stores 200.
            if (this.pricePanel1.Visible)
            {
                ApplicationOptions.Default.QuoteView.PricePanelWidth = (int)(this.pricePanel1.Width / ApplicationParamater.ScaleUI.X);
            }
        }

        /// <summary>
        /// 与报价联动的商品发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void quoteNewsRelevance1_VisibleGoodsChanged(object sender, EventArgs e)
        {
            // Re-registers the quote subscription, so goods newly linked in the news panel are
            // included.
            NotifyGoodsManager();
        }

        /// <summary>
        /// 选中的关联报价被触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void quoteNewsRelevance1_FocusedRowOpen(object sender, EventArgs e)
        {
            // Opens the focused linked goods through QuoteGoodsManager, the same path the key
            // wizard uses.
            QuoteGoodsManager.Open(quoteNewsRelevance1.FocusedGoods);
        }

        /// <summary>
        /// 关联的报价被打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void quoteNewsRelevance1_RelevanceDetailOpen(object sender, RelevanceExpress e)
        {
            if (Events[openRelevanceExpress] != null)
                Events[openRelevanceExpress].DynamicInvoke(this, e);
        }

        /// <summary>
        /// 可见新闻数量发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void quoteNewsRelevance1_VisibleNewsCountChanged(object sender, EventArgs e)
        {
            // Re-registers news under the same key with the panel's new visible count.
            NewsManager.Add(QuoteViewGoodsKey, this.m_MainGoods, quoteNewsRelevance1.VisibleNews);
        }

        /// <summary>
        /// 新闻链接点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void quoteNewsRelevance1_UrlClick(object sender, UriEventArgs e)
        {
            NewsManager.RaiseOpenUrl(e.Uri);
        }

        //叠加商品
        private void btnAddGoodsToView_ItemClick(object sender, ItemClickEventArgs e)
        {
            string strEventWareArg = quoteChart1.GetAddWars();
            if (!string.IsNullOrEmpty(strEventWareArg))
            {
                // The last character, a trailing ';', is dropped before splitting. "A,1;B,2;C,3;"
                // gives three entries and hits the limit; two entries let the dialog open.
                string[] wareArr = strEventWareArg.Substring(0, strEventWareArg.Length - 1).Split(';');
                if (wareArr.Length >= 3)
                //最多也只能叠加3个商品
                {
                    MessageBox.Show(this, "叠加商品到达上限,不能再叠加!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            using (AddGoodsToView form = new AddGoodsToView())
            {
                if (DialogResult.OK == form.ShowDialog(this))
                {
                    //添加叠加商品
                    if (form.SelectGoods != null)
                    {
                        //不能叠加自身
                        if (quoteChart1.Goods.Equals(form.SelectGoods))
                        {

                            MessageBox.Show(this, "标的商品不能添加自己为叠加商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }


                        //是否已经叠加相同的商品
                        if (AddGoodsToViewManager.IsExsitAddgoods(quoteChart1.Goods, form.SelectGoods))
                        {
                            MessageBox.Show(this, "标的商品：" + quoteChart1.Goods.Name + "已经存在叠加商品：" + form.SelectGoods.Name + "！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        //记录并显示叠加商品
                        AddGoodsToViewManager.AddGoodsToList(quoteChart1.Goods, form.SelectGoods);
                        quoteChart1.AddGoodsToView(form.SelectGoods);

                    }
                }
            }
        }

        //取消叠加商品
        private void btnCancelAddGoods_ItemClick(object sender, ItemClickEventArgs e)
        {
            string strEventWareArg = quoteChart1.GetAddWars();
            if (string.IsNullOrEmpty(strEventWareArg))
            {
                MessageBox.Show(this, "当前没有任何可以取消的叠加商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            CancelAddGoodToViewForm form = new CancelAddGoodToViewForm();

            // The raw overlay string is passed to the dialog through AddDelWareList.
            form.AddDelWareList(strEventWareArg);

            if (DialogResult.OK == form.ShowDialog(this))
            {
                if (form.SelectedWareArgs != null && form.SelectedWareArgs.Length > 0)
                {
                    // Each selected entry is removed first from the manager's record and then from
                    // the chart, so the next activation does not add it back.
                    foreach (var ware in form.SelectedWareArgs)
                    {
                        AddGoodsToViewManager.DeleteAddgoods(quoteChart1.Goods, ware);
                        this.quoteChart1.CancelAddToView(ware);
                    }
                }
            }
        }


        /// <summary>
        /// 自动滚动行情
        /// </summary>
        private void ckAutoScroll_ItemClick(object sender, ItemClickEventArgs e)
        {


            // Flips the flag and calls QuoteChartManager.OnOffQuoteJump with the new state. The
            // menu tick is restored from the flag the next time the menu opens.
            if (AutoScrollOnOff)
            {
                Zalrilia.Apis.CommonControl.Quote.QuoteChartManager.OnOffQuoteJump(false);
                AutoScrollOnOff = false;
                return;

            }
            Zalrilia.Apis.CommonControl.Quote.QuoteChartManager.OnOffQuoteJump(true);
            AutoScrollOnOff = true;


        }

        /// <summary>
        /// 某个窗口的叠加商品被取消
        /// </summary>
        public void AddgoodsChange()
        {
            // Public hook that rebuilds this chart's overlays from AddGoodsToViewManager's current
            // record.
            ClearCurrAddgoods();
            this.AddGoodsToView();
        }

        #region IQuoteViewOperate方法

        /// <summary>
        /// 图表是否显示划线，只在图标最小的时候会失效，true显示（默认），false否
        /// </summary>
        public bool IsDisplayDraw
        {
            get
            {
                // False while there is no chart or the chart has no goods, whatever DrawState
                // holds.
                return quoteChart1 != null && quoteChart1.Goods != null
                    ? quoteChart1.DrawState : false;
            }
        }
          
        /// <summary>
        /// 设置图表的显示和隐藏，true立即显示（默认），false否
        /// </summary>
        /// <param name="flage">true立即显示（默认），false否</param>
        public void SetChartDisplayState(bool flage)
        {
            // Stored so FillGoods reapplies it on the next goods change, and applied to the chart
            // now as well.
            IsDispalyDraw = flage;
            quoteChart1.SetChartDisplayState(flage);
        }
        #endregion

        /// <summary>
        /// 鼠标滚动,切换商品报价,向前滚动为前一个，向后滚动为后一个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void quoteChart1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel down (negative Delta) pages forward and wheel up pages back, with the same
            // wrap-around as PageDown and PageUp. A zero delta counts as up.
            if (e.Delta < 0)
            {
                this.ShowNextGoods();
            }
            else
            {
                this.ShowPrevGoods();
            }

        }
        /// <summary>
        /// 投资日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInvestLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After the modal editor closes, the chart's log marks are removed, pending messages
            // are pumped with DoEvents, and the logs are reloaded so edits appear. Unlike
            // activation, this path has no permission check.
            InvestLogFrom InvestLog = InvestManages.OpenInvestLogForm(MainGoods);
            InvestLog.ShowDialog(this);
            //编辑结束打开，技术分析指标显示的日志时刻
            quoteChart1.DeleteInvestLog(quoteChart1.ViewHanlde);
            System.Windows.Forms.Application.DoEvents();
            LoadInvestLog();
        }
        /// <summary>
        /// 加载投资日志
        /// </summary>
        public void RepeatLoadInvestLog()
        {
            // Public form of the same remove, pump and reload sequence.
            DeleteInvestLog();
            System.Windows.Forms.Application.DoEvents();
            LoadInvestLog();
        }
        /// <summary>
        /// 取消在K线或者分时分笔图表中显示的投资日志
        /// </summary>
        public void DeleteInvestLog()
        {
            quoteChart1.DeleteInvestLog(quoteChart1.ViewHanlde);
        }
        /// <summary>
        /// 报价单关闭时候的响应（销毁行情数据后执行）
        /// </summary>
        private void QuoteViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs while closing, before FormClosed removes the subscriptions; it pumps pending
            // messages and reloads the logs.
            System.Windows.Forms.Application.DoEvents();
            LoadInvestLog();
        }

        private void QuoteViewForm_Leave(object sender, EventArgs e)
        {
            // Closes the chart's statistics window when focus leaves the form.
            quoteChart1.CloseStatFrom();
        }

        private void barMoreIndex_ItemClick(object sender, ItemClickEventArgs e)
        {
            quoteChart1.OpenMoreIndex();
        }
        /// <summary>
        /// 修改周期--用于联动窗口
        /// </summary>
        /// <param name="cyc"></param>
        public void ChangeCyc(CycleType cyc)
        {

            // Changes only the analysis cycle, as the menu cycle items do.
            if (quoteChart1 != null)
                quoteChart1.ChangeChartAnalyseCycle(cyc);

        }

        #region 添加到板块

        private void popupMenu1_Popup(object sender, EventArgs e)
        {
            // The plate submenu is rebuilt on every popup. Its links are cleared, then one button
            // is added per custom plate except code "ZXG", each tagged with its plate code.
            if (QuoteCategoryManager.CustomPlate != null)
            {
                barAddToPlate.ClearLinks();
                foreach (var item in QuoteCategoryManager.CustomPlate)
                {
                    if (item.Code == "ZXG")
                    {
                        continue;
                    }

                    BarButtonItem button = new BarButtonItem();
                    button.Caption = item.Name;
                    button.Tag = item.Code;
                    barAddToPlate.AddItem(button);

                    button.ItemClick += new ItemClickEventHandler(buttonItem_ItemClick);
                }
            }

            // When no plate button was added, a single 新增... button with a null Tag is added
            // instead.
            if (barAddToPlate.LinksPersistInfo.Count <= 0)
            {
                BarButtonItem button = new BarButtonItem();
                button.Caption = "新增...";
                button.Tag = null;
                barAddToPlate.AddItem(button);

                button.ItemClick += new ItemClickEventHandler(buttonItem_ItemClick);
            }
        }
        private void buttonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null Tag opens the plate dialog; otherwise the Tag's string is the plate code the
            // main goods is added to.
            BarItem item = e.Item;

            if (item == null)
            {
                return;
            }

            if (item.Tag == null)
            {
                UserManager.ShowPlateGoodsDialog(this);
                return;
            }

            UserManager.AddCustomGoods(this.MainGoods, item.Tag.ToString(), this);
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true. Handlers are
            // unregistered on both paths, even though FormClosed may already have removed them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            this.UnregistEvent();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the chart fills the form, the price panel docks right behind a
        /// one-pixel splitter, and the news panel docks bottom behind another. KeyPreview is on, so
        /// the form's key handlers see keys before the child controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barAddToPlate = new DevExpress.XtraBars.BarSubItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.quoteChart1 = new Zalrilia.Apis.CommonControl.Quote.QuoteChart();
            this.pricePanel1 = new Zalrilia.Apis.CommonControl.PricePanel();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnBack = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.ckOline = new DevExpress.XtraBars.BarCheckItem();
            this.ckMinuteTik = new DevExpress.XtraBars.BarCheckItem();
            this.kline = new DevExpress.XtraBars.BarCheckItem();
            this.btnCJMX = new DevExpress.XtraBars.BarButtonItem();
            this.btnJLFB = new DevExpress.XtraBars.BarButtonItem();
            this.btnF10 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddChooseStock = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteStock = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshChart = new DevExpress.XtraBars.BarButtonItem();
            this.SuDrawTool = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvestLog = new DevExpress.XtraBars.BarButtonItem();
            this.ckAutoScroll = new DevExpress.XtraBars.BarCheckItem();
            this.SuChooseIndex = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.ckBoll = new DevExpress.XtraBars.BarCheckItem();
            this.ckMAL = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.btnBRAR = new DevExpress.XtraBars.BarButtonItem();
            this.btnDMI = new DevExpress.XtraBars.BarButtonItem();
            this.btnKDJ = new DevExpress.XtraBars.BarButtonItem();
            this.btnMACD = new DevExpress.XtraBars.BarButtonItem();
            this.btnMTM = new DevExpress.XtraBars.BarButtonItem();
            this.btnPSY = new DevExpress.XtraBars.BarButtonItem();
            this.btnRSI = new DevExpress.XtraBars.BarButtonItem();
            this.btnVOL = new DevExpress.XtraBars.BarButtonItem();
            this.btnWMS = new DevExpress.XtraBars.BarButtonItem();
            this.SuFUCL = new DevExpress.XtraBars.BarSubItem();
            this.ckXQFQ = new DevExpress.XtraBars.BarCheckItem();
            this.ckXHFQ = new DevExpress.XtraBars.BarCheckItem();
            this.ckDIFQ = new DevExpress.XtraBars.BarCheckItem();
            this.ckBFQ = new DevExpress.XtraBars.BarCheckItem();
            this.SUBhzq = new DevExpress.XtraBars.BarSubItem();
            this.ckOneMinute = new DevExpress.XtraBars.BarCheckItem();
            this.ckThreeMinute = new DevExpress.XtraBars.BarCheckItem();
            this.ckFiveMinute = new DevExpress.XtraBars.BarCheckItem();
            this.ckTenMinute = new DevExpress.XtraBars.BarCheckItem();
            this.ckFifteenMinute = new DevExpress.XtraBars.BarCheckItem();
            this.btnHalfHour = new DevExpress.XtraBars.BarCheckItem();
            this.ckOneHour = new DevExpress.XtraBars.BarCheckItem();
            this.ckOneHourhalf = new DevExpress.XtraBars.BarCheckItem();
            this.ckTowHour = new DevExpress.XtraBars.BarCheckItem();
            this.ckThreeHour = new DevExpress.XtraBars.BarCheckItem();
            this.ckFourHour = new DevExpress.XtraBars.BarCheckItem();
            this.ckDay = new DevExpress.XtraBars.BarCheckItem();
            this.ckWeek = new DevExpress.XtraBars.BarCheckItem();
            this.ckMonth = new DevExpress.XtraBars.BarCheckItem();
            this.ckQuarter = new DevExpress.XtraBars.BarCheckItem();
            this.ckYear = new DevExpress.XtraBars.BarCheckItem();
            this.SuCKZH = new DevExpress.XtraBars.BarSubItem();
            this.ckYTZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckETZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckSTZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckSITZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckWTZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckLTZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckJTZH = new DevExpress.XtraBars.BarCheckItem();
            this.SuZTLX = new DevExpress.XtraBars.BarSubItem();
            this.ckLZT = new DevExpress.XtraBars.BarCheckItem();
            this.ckZZT = new DevExpress.XtraBars.BarCheckItem();
            this.ckBTT = new DevExpress.XtraBars.BarCheckItem();
            this.ckKPX = new DevExpress.XtraBars.BarCheckItem();
            this.ckSPX = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem4 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem5 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem6 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem7 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem8 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem9 = new DevExpress.XtraBars.BarCheckItem();
            this.ckGLBJ = new DevExpress.XtraBars.BarButtonItem();
            this.btnSJDC = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddGoodsToView = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelAddGoods = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barLinkContainerItem2 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.quoteNewsRelevance1 = new Zalrilia.Apis.CommonControl.QuoteNewsRelevance();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.barMoreIndex = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Red;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(473, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 484);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // quoteChart1
            // 
            this.quoteChart1.AllowDrawLine = true;
            this.quoteChart1.CurrRehanotation = Zalrilia.Apis.Data.Rehanotation.BCFQ;
            this.quoteChart1.CycleType = Zalrilia.Apis.Data.CycleType.DAY;
            this.quoteChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quoteChart1.DrawState = false;
            this.quoteChart1.Goods = null;
            this.quoteChart1.IsDefaultCycle = true;
            this.quoteChart1.IsHidCycTool = true;
            this.quoteChart1.IsKLineMinuteTik = false;
            this.quoteChart1.IsSetDefaultCycle = true;
            this.quoteChart1.IsSetPreClose = true;
            this.quoteChart1.IsVialMenu = true;
            this.quoteChart1.KLineMinuteDate = null;
            this.quoteChart1.Location = new System.Drawing.Point(0, 0);
            this.quoteChart1.MainViewIndex = Zalrilia.Apis.CommonControl.Quote.MainIndex.None;
            this.quoteChart1.Name = "quoteChart1";
            this.quoteChart1.Size = new System.Drawing.Size(473, 297);
            this.quoteChart1.TabIndex = 0;
            this.quoteChart1.ViewCount = 0;
            this.quoteChart1.IsZoomChanged += new System.EventHandler(this.quoteChart1_IsZoomChanged);
            this.quoteChart1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.quoteChart1_MouseWheel);
            this.quoteChart1.ChangeMenuItem += new System.EventHandler(this.quoteChart1_ChangeMenuItem);
            this.quoteChart1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.quoteChart1_MouseClick);
            // 
            // pricePanel1
            // 
            this.pricePanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pricePanel1.Goods = null;
            this.pricePanel1.Location = new System.Drawing.Point(474, 0);
            this.pricePanel1.MaximumSize = new System.Drawing.Size(500, 999999);
            this.pricePanel1.MinimumSize = new System.Drawing.Size(100, 0);
            this.pricePanel1.Name = "pricePanel1";
            this.pricePanel1.Size = new System.Drawing.Size(250, 484);
            this.pricePanel1.TabIndex = 1;
            this.pricePanel1.TradeDetailOpen += new System.EventHandler<Zalrilia.Apis.CommonControl.TradeDetailEventArgs>(this.pricePanel1_TradeDetailOpen);
            this.pricePanel1.SizeChanged += new System.EventHandler(this.pricePanel1_SizeChanged);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBack),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefreshChart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddChooseStock, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteStock),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddToPlate),
            new DevExpress.XtraBars.LinkPersistInfo(this.SuDrawTool, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvestLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckAutoScroll),
            new DevExpress.XtraBars.LinkPersistInfo(this.SuChooseIndex),
            new DevExpress.XtraBars.LinkPersistInfo(this.SuFUCL),
            new DevExpress.XtraBars.LinkPersistInfo(this.SUBhzq),
            new DevExpress.XtraBars.LinkPersistInfo(this.SuCKZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.SuZTLX),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckGLBJ, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSJDC),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddGoodsToView),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelAddGoods)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Popup += new System.EventHandler(this.popupMenu1_Popup);
            // 
            // btnBack
            // 
            this.btnBack.Caption = "关闭";
            this.btnBack.Id = 0;
            this.btnBack.Name = "btnBack";
            this.btnBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBack_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "切换本窗口至";
            this.barSubItem1.Id = 2;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckOline),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckMinuteTik),
            new DevExpress.XtraBars.LinkPersistInfo(this.kline),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCJMX),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnJLFB),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnF10)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barAddToPlate
            // 
            this.barAddToPlate.Caption = "添加商品到";
            this.barAddToPlate.Name = "barAddToPlate";
            // 
            // ckOline
            // 
            this.ckOline.Caption = "分笔走势";
            this.ckOline.GroupIndex = 99;
            this.ckOline.Id = 3;
            this.ckOline.Name = "ckOline";
            this.ckOline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckOline_ItemClick);
            // 
            // ckMinuteTik
            // 
            this.ckMinuteTik.Caption = "分时走势";
            this.ckMinuteTik.GroupIndex = 99;
            this.ckMinuteTik.Id = 4;
            this.ckMinuteTik.Name = "ckMinuteTik";
            this.ckMinuteTik.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ckMinuteTik_CheckedChanged);
            // 
            // kline
            // 
            this.kline.Caption = "K线走势";
            this.kline.Checked = true;
            this.kline.GroupIndex = 99;
            this.kline.Id = 5;
            this.kline.Name = "kline";
            this.kline.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.kline_CheckedChanged);
            // 
            // btnCJMX
            // 
            this.btnCJMX.Caption = "成交明细";
            this.btnCJMX.Id = 6;
            this.btnCJMX.Name = "btnCJMX";
            this.btnCJMX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCJMX_ItemClick);
            // 
            // btnJLFB
            // 
            this.btnJLFB.Caption = "价量分布";
            this.btnJLFB.Id = 7;
            this.btnJLFB.Name = "btnJLFB";
            this.btnJLFB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnJLFB_ItemClick);
            // 
            // btnF10
            // 
            this.btnF10.Caption = "F10个股资料";
            this.btnF10.Id = 8;
            this.btnF10.Name = "btnF10";
            this.btnF10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF10_ItemClick);
            // 
            // btnAddChooseStock
            // 
            this.btnAddChooseStock.Caption = "添加到自选股(Insert)";
            this.btnAddChooseStock.Id = 9;
            this.btnAddChooseStock.Name = "btnAddChooseStock";
            this.btnAddChooseStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddChooseStock_ItemClick);
            // 
            // btnDeleteStock
            // 
            this.btnDeleteStock.Caption = "从自选股删除(Delete)";
            this.btnDeleteStock.Id = 10;
            this.btnDeleteStock.Name = "btnDeleteStock";
            this.btnDeleteStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteStock_ItemClick);
            // 
            // btnRefreshChart
            // 
            this.btnRefreshChart.Caption = "刷新图表";
            this.btnRefreshChart.Name = "btnRefreshChart";
            this.btnRefreshChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshChart_ItemClick);
            // 
            // SuDrawTool
            // 
            this.SuDrawTool.Caption = "画线工具";
            this.SuDrawTool.Id = 11;
            this.SuDrawTool.Name = "SuDrawTool";
            this.SuDrawTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SuDrawTool_ItemClick);
            // 
            // btnInvestLog
            // 
            this.btnInvestLog.Caption = "投资日志";
            this.btnInvestLog.Id = 90;
            this.btnInvestLog.Name = "btnInvestLog";
            this.btnInvestLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvestLog_ItemClick);
            // 
            // ckAutoScroll
            // 
            this.ckAutoScroll.Caption = "自动滚动";
            this.ckAutoScroll.Id = 89;
            this.ckAutoScroll.Name = "ckAutoScroll";
            this.ckAutoScroll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckAutoScroll_ItemClick);
            // 
            // SuChooseIndex
            // 
            this.SuChooseIndex.Caption = "选择指标";
            this.SuChooseIndex.Id = 12;
            this.SuChooseIndex.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoreIndex)});
            this.SuChooseIndex.Name = "SuChooseIndex";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "主图指标";
            this.barSubItem3.Id = 13;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckBoll),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckMAL)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // ckBoll
            // 
            this.ckBoll.Caption = "Boll";
            this.ckBoll.GroupIndex = 11;
            this.ckBoll.Id = 15;
            this.ckBoll.Name = "ckBoll";
            this.ckBoll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckBoll_ItemClick);
            // 
            // ckMAL
            // 
            this.ckMAL.Caption = "MAL";
            this.ckMAL.GroupIndex = 11;
            this.ckMAL.Id = 16;
            this.ckMAL.Name = "ckMAL";
            this.ckMAL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckMAL_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "附图指标";
            this.barSubItem4.Id = 14;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBRAR),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDMI),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKDJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMACD),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMTM),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPSY),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRSI),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVOL),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWMS)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // btnBRAR
            // 
            this.btnBRAR.Caption = "BRAR";
            this.btnBRAR.Id = 64;
            this.btnBRAR.Name = "btnBRAR";
            this.btnBRAR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBRAR_ItemClick);
            // 
            // btnDMI
            // 
            this.btnDMI.Caption = "DMI";
            this.btnDMI.Id = 65;
            this.btnDMI.Name = "btnDMI";
            this.btnDMI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDMI_ItemClick);
            // 
            // btnKDJ
            // 
            this.btnKDJ.Caption = "KDJ";
            this.btnKDJ.Id = 66;
            this.btnKDJ.Name = "btnKDJ";
            this.btnKDJ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKDJ_ItemClick);
            // 
            // btnMACD
            // 
            this.btnMACD.Caption = "MACD";
            this.btnMACD.Id = 67;
            this.btnMACD.Name = "btnMACD";
            this.btnMACD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMACD_ItemClick);
            // 
            // btnMTM
            // 
            this.btnMTM.Caption = "MTM";
            this.btnMTM.Id = 68;
            this.btnMTM.Name = "btnMTM";
            this.btnMTM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMTM_ItemClick);
            // 
            // btnPSY
            // 
            this.btnPSY.Caption = "PSY";
            this.btnPSY.Id = 69;
            this.btnPSY.Name = "btnPSY";
            this.btnPSY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPSY_ItemClick);
            // 
            // btnRSI
            // 
            this.btnRSI.Caption = "RSI";
            this.btnRSI.Id = 70;
            this.btnRSI.Name = "btnRSI";
            this.btnRSI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRSI_ItemClick);
            // 
            // btnVOL
            // 
            this.btnVOL.Caption = "VOL";
            this.btnVOL.Id = 71;
            this.btnVOL.Name = "btnVOL";
            this.btnVOL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVOL_ItemClick);
            // 
            // btnWMS
            // 
            this.btnWMS.Caption = "WR";
            this.btnWMS.Id = 72;
            this.btnWMS.Name = "btnWMS";
            this.btnWMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWMS_ItemClick);
            // 
            // SuFUCL
            // 
            this.SuFUCL.Caption = "复权处理";
            this.SuFUCL.Id = 26;
            this.SuFUCL.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckXQFQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckXHFQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckDIFQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckBFQ)});
            this.SuFUCL.Name = "SuFUCL";
            // 
            // ckXQFQ
            // 
            this.ckXQFQ.Caption = "向前复权";
            this.ckXQFQ.GroupIndex = 33;
            this.ckXQFQ.Id = 27;
            this.ckXQFQ.Name = "ckXQFQ";
            this.ckXQFQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckXQFQ_ItemClick);
            // 
            // ckXHFQ
            // 
            this.ckXHFQ.Caption = "向后复权";
            this.ckXHFQ.GroupIndex = 33;
            this.ckXHFQ.Id = 28;
            this.ckXHFQ.Name = "ckXHFQ";
            this.ckXHFQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckXHFQ_ItemClick);
            // 
            // ckDIFQ
            // 
            this.ckDIFQ.Caption = "定点复权";
            this.ckDIFQ.GroupIndex = 33;
            this.ckDIFQ.Id = 29;
            this.ckDIFQ.Name = "ckDIFQ";
            this.ckDIFQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckDIFQ_ItemClick);
            // 
            // ckBFQ
            // 
            this.ckBFQ.Caption = "不复权";
            this.ckBFQ.GroupIndex = 33;
            this.ckBFQ.Id = 30;
            this.ckBFQ.Name = "ckBFQ";
            this.ckBFQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckBFQ_ItemClick);
            // 
            // SUBhzq
            // 
            this.SUBhzq.Caption = "变换分析周期";
            this.SUBhzq.Id = 31;
            this.SUBhzq.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckOneMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckThreeMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckFiveMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckTenMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckFifteenMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHalfHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckOneHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckOneHourhalf),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckTowHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckThreeHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckFourHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckDay),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckQuarter),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckYear)});
            this.SUBhzq.Name = "SUBhzq";
            // 
            // ckOneMinute
            // 
            this.ckOneMinute.Caption = "1分钟线";
            this.ckOneMinute.GroupIndex = 44;
            this.ckOneMinute.Id = 32;
            this.ckOneMinute.Name = "ckOneMinute";
            this.ckOneMinute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckOneMinute_ItemClick);
            // 
            // ckThreeMinute
            // 
            this.ckThreeMinute.Caption = "3分钟线";
            this.ckThreeMinute.GroupIndex = 44;
            this.ckThreeMinute.Id = 33;
            this.ckThreeMinute.Name = "ckThreeMinute";
            this.ckThreeMinute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckThreeMinute_ItemClick);
            // 
            // ckFiveMinute
            // 
            this.ckFiveMinute.Caption = "5分钟线";
            this.ckFiveMinute.GroupIndex = 44;
            this.ckFiveMinute.Id = 34;
            this.ckFiveMinute.Name = "ckFiveMinute";
            this.ckFiveMinute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckFiveMinute_ItemClick);
            // 
            // ckTenMinute
            // 
            this.ckTenMinute.Caption = "10分钟线";
            this.ckTenMinute.GroupIndex = 44;
            this.ckTenMinute.Id = 35;
            this.ckTenMinute.Name = "ckTenMinute";
            this.ckTenMinute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckTenMinute_ItemClick);
            // 
            // ckFifteenMinute
            // 
            this.ckFifteenMinute.Caption = "15分钟线";
            this.ckFifteenMinute.GroupIndex = 44;
            this.ckFifteenMinute.Id = 36;
            this.ckFifteenMinute.Name = "ckFifteenMinute";
            this.ckFifteenMinute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckFifteenMinute_ItemClick);
            // 
            // btnHalfHour
            // 
            this.btnHalfHour.Caption = "30分钟线";
            this.btnHalfHour.GroupIndex = 44;
            this.btnHalfHour.Id = 37;
            this.btnHalfHour.Name = "btnHalfHour";
            this.btnHalfHour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHalfHour_ItemClick);
            // 
            // ckOneHour
            // 
            this.ckOneHour.Caption = "60分钟线";
            this.ckOneHour.GroupIndex = 44;
            this.ckOneHour.Id = 38;
            this.ckOneHour.Name = "ckOneHour";
            this.ckOneHour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckOneHour_ItemClick);
            // 
            // ckOneHourhalf
            // 
            this.ckOneHourhalf.Caption = "90分钟线";
            this.ckOneHourhalf.GroupIndex = 44;
            this.ckOneHourhalf.Id = 39;
            this.ckOneHourhalf.Name = "ckOneHourhalf";
            this.ckOneHourhalf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckOneHourhalf_ItemClick);
            // 
            // ckTowHour
            // 
            this.ckTowHour.Caption = "120分钟线";
            this.ckTowHour.GroupIndex = 44;
            this.ckTowHour.Id = 40;
            this.ckTowHour.Name = "ckTowHour";
            this.ckTowHour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckTowHour_ItemClick);
            // 
            // ckThreeHour
            // 
            this.ckThreeHour.Caption = "180分钟线";
            this.ckThreeHour.GroupIndex = 44;
            this.ckThreeHour.Id = 41;
            this.ckThreeHour.Name = "ckThreeHour";
            this.ckThreeHour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckThreeHour_ItemClick);
            // 
            // ckFourHour
            // 
            this.ckFourHour.Caption = "240分钟线";
            this.ckFourHour.GroupIndex = 44;
            this.ckFourHour.Id = 42;
            this.ckFourHour.Name = "ckFourHour";
            this.ckFourHour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckFourHour_ItemClick);
            // 
            // ckDay
            // 
            this.ckDay.Caption = "日线";
            this.ckDay.GroupIndex = 44;
            this.ckDay.Id = 43;
            this.ckDay.Name = "ckDay";
            this.ckDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckDay_ItemClick);
            // 
            // ckWeek
            // 
            this.ckWeek.Caption = "周线";
            this.ckWeek.GroupIndex = 44;
            this.ckWeek.Id = 44;
            this.ckWeek.Name = "ckWeek";
            this.ckWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckWeek_ItemClick);
            // 
            // ckMonth
            // 
            this.ckMonth.Caption = "月线";
            this.ckMonth.GroupIndex = 44;
            this.ckMonth.Id = 45;
            this.ckMonth.Name = "ckMonth";
            this.ckMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckMonth_ItemClick);
            // 
            // ckQuarter
            // 
            this.ckQuarter.Caption = "季线";
            this.ckQuarter.GroupIndex = 44;
            this.ckQuarter.Id = 46;
            this.ckQuarter.Name = "ckQuarter";
            this.ckQuarter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckQuarter_ItemClick);
            // 
            // ckYear
            // 
            this.ckYear.Caption = "年线";
            this.ckYear.GroupIndex = 44;
            this.ckYear.Id = 47;
            this.ckYear.Name = "ckYear";
            this.ckYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckYear_ItemClick);
            // 
            // SuCKZH
            // 
            this.SuCKZH.Caption = "窗口组合";
            this.SuCKZH.Id = 48;
            this.SuCKZH.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckYTZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckETZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckSTZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckSITZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckWTZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckLTZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckJTZH)});
            this.SuCKZH.Name = "SuCKZH";
            // 
            // ckYTZH
            // 
            this.ckYTZH.Caption = "一图组合";
            this.ckYTZH.GroupIndex = 55;
            this.ckYTZH.Id = 49;
            this.ckYTZH.Name = "ckYTZH";
            this.ckYTZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckYTZH_ItemClick);
            // 
            // ckETZH
            // 
            this.ckETZH.Caption = "二图组合";
            this.ckETZH.GroupIndex = 55;
            this.ckETZH.Id = 50;
            this.ckETZH.Name = "ckETZH";
            this.ckETZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckETZH_ItemClick);
            // 
            // ckSTZH
            // 
            this.ckSTZH.Caption = "三图组合";
            this.ckSTZH.GroupIndex = 55;
            this.ckSTZH.Id = 51;
            this.ckSTZH.Name = "ckSTZH";
            this.ckSTZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckSTZH_ItemClick);
            // 
            // ckSITZH
            // 
            this.ckSITZH.Caption = "四图组合";
            this.ckSITZH.GroupIndex = 55;
            this.ckSITZH.Id = 52;
            this.ckSITZH.Name = "ckSITZH";
            this.ckSITZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckSITZH_ItemClick);
            // 
            // ckWTZH
            // 
            this.ckWTZH.Caption = "五图组合";
            this.ckWTZH.GroupIndex = 55;
            this.ckWTZH.Id = 53;
            this.ckWTZH.Name = "ckWTZH";
            this.ckWTZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckWTZH_ItemClick);
            // 
            // ckLTZH
            // 
            this.ckLTZH.Caption = "六图组合";
            this.ckLTZH.GroupIndex = 55;
            this.ckLTZH.Id = 54;
            this.ckLTZH.Name = "ckLTZH";
            this.ckLTZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckLTZH_ItemClick);
            // 
            // barMoreIndex
            // 
            this.barMoreIndex.Caption = "更多指标";
            this.barMoreIndex.Id = 91;
            this.barMoreIndex.Name = "barMoreIndex";
            this.barMoreIndex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMoreIndex_ItemClick);
            // 
            // ckJTZH
            // 
            this.ckJTZH.Caption = "九图组合";
            this.ckJTZH.GroupIndex = 55;
            this.ckJTZH.Id = 55;
            this.ckJTZH.Name = "ckJTZH";
            this.ckJTZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckJTZH_ItemClick);
            // 
            // SuZTLX
            // 
            this.SuZTLX.Caption = "主图类型";
            this.SuZTLX.Id = 56;
            this.SuZTLX.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckLZT),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckZZT),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckBTT),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckKPX),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckSPX)});
            this.SuZTLX.Name = "SuZTLX";
            // 
            // ckLZT
            // 
            this.ckLZT.Caption = "蜡烛图";
            this.ckLZT.GroupIndex = 66;
            this.ckLZT.Id = 57;
            this.ckLZT.Name = "ckLZT";
            this.ckLZT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckLZT_ItemClick);
            // 
            // ckZZT
            // 
            this.ckZZT.Caption = "柱状图";
            this.ckZZT.GroupIndex = 66;
            this.ckZZT.Id = 58;
            this.ckZZT.Name = "ckZZT";
            this.ckZZT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckZZT_ItemClick);
            // 
            // ckBTT
            // 
            this.ckBTT.Caption = "宝塔图";
            this.ckBTT.GroupIndex = 66;
            this.ckBTT.Id = 59;
            this.ckBTT.Name = "ckBTT";
            this.ckBTT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckBTT_ItemClick);
            // 
            // ckKPX
            // 
            this.ckKPX.Caption = "开盘线";
            this.ckKPX.GroupIndex = 66;
            this.ckKPX.Id = 60;
            this.ckKPX.Name = "ckKPX";
            this.ckKPX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckKPX_ItemClick);
            // 
            // ckSPX
            // 
            this.ckSPX.Caption = "收盘线";
            this.ckSPX.GroupIndex = 66;
            this.ckSPX.Id = 61;
            this.ckSPX.Name = "ckSPX";
            this.ckSPX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckSPX_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "配色方案";
            this.barSubItem2.Id = 75;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem9)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "修改配色方案";
            this.barButtonItem1.Id = 77;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Tag = 32846;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "我的主题";
            this.barCheckItem2.GroupIndex = 777;
            this.barCheckItem2.Id = 80;
            this.barCheckItem2.Name = "barCheckItem2";
            this.barCheckItem2.Tag = 32844;
            this.barCheckItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem3
            // 
            this.barCheckItem3.Caption = "经典色彩";
            this.barCheckItem3.GroupIndex = 777;
            this.barCheckItem3.Id = 81;
            this.barCheckItem3.Name = "barCheckItem3";
            this.barCheckItem3.Tag = 32838;
            this.barCheckItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem4
            // 
            this.barCheckItem4.Caption = "红色地带";
            this.barCheckItem4.GroupIndex = 777;
            this.barCheckItem4.Id = 82;
            this.barCheckItem4.Name = "barCheckItem4";
            this.barCheckItem4.Tag = 32905;
            this.barCheckItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem5
            // 
            this.barCheckItem5.Caption = "黑色之都";
            this.barCheckItem5.GroupIndex = 777;
            this.barCheckItem5.Id = 83;
            this.barCheckItem5.Name = "barCheckItem5";
            this.barCheckItem5.Tag = 32843;
            this.barCheckItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem6
            // 
            this.barCheckItem6.Caption = "红色风暴";
            this.barCheckItem6.GroupIndex = 777;
            this.barCheckItem6.Id = 84;
            this.barCheckItem6.Name = "barCheckItem6";
            this.barCheckItem6.Tag = 32840;
            this.barCheckItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem7
            // 
            this.barCheckItem7.Caption = "Yellow On Black";
            this.barCheckItem7.GroupIndex = 777;
            this.barCheckItem7.Id = 85;
            this.barCheckItem7.Name = "barCheckItem7";
            this.barCheckItem7.Tag = 32848;
            this.barCheckItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem8
            // 
            this.barCheckItem8.Caption = "Green  On Black";
            this.barCheckItem8.GroupIndex = 777;
            this.barCheckItem8.Id = 86;
            this.barCheckItem8.Name = "barCheckItem8";
            this.barCheckItem8.Tag = 32841;
            this.barCheckItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem9
            // 
            this.barCheckItem9.Caption = "Black In White";
            this.barCheckItem9.GroupIndex = 777;
            this.barCheckItem9.Id = 87;
            this.barCheckItem9.Name = "barCheckItem9";
            this.barCheckItem9.Tag = 32842;
            this.barCheckItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // ckGLBJ
            // 
            this.ckGLBJ.Caption = "关联报价";
            this.ckGLBJ.Id = 62;
            this.ckGLBJ.Name = "ckGLBJ";
            this.ckGLBJ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckGLBJ_ItemClick);
            // 
            // btnSJDC
            // 
            this.btnSJDC.Caption = "数据导出";
            this.btnSJDC.Id = 63;
            this.btnSJDC.Name = "btnSJDC";
            this.btnSJDC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSJDC_ItemClick);
            // 
            // btnAddGoodsToView
            // 
            this.btnAddGoodsToView.Caption = "叠加商品";
            this.btnAddGoodsToView.Id = 73;
            this.btnAddGoodsToView.Name = "btnAddGoodsToView";
            this.btnAddGoodsToView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddGoodsToView_ItemClick);
            // 
            // btnCancelAddGoods
            // 
            this.btnCancelAddGoods.Caption = "取消叠加商品";
            this.btnCancelAddGoods.Id = 74;
            this.btnCancelAddGoods.Name = "btnCancelAddGoods";
            this.btnCancelAddGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelAddGoods_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.DockingEnabled = false;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnRefreshChart,
            this.btnBack,
            this.barSubItem1,
            this.ckOline,
            this.ckMinuteTik,
            this.kline,
            this.btnCJMX,
            this.btnJLFB,
            this.btnF10,
            this.btnAddChooseStock,
            this.btnDeleteStock,
            this.SuDrawTool,
            this.SuChooseIndex,
            this.barSubItem3,
            this.barSubItem4,
            this.ckBoll,
            this.ckMAL,
            this.SuFUCL,
            this.ckXQFQ,
            this.ckXHFQ,
            this.ckDIFQ,
            this.ckBFQ,
            this.SUBhzq,
            this.ckOneMinute,
            this.ckThreeMinute,
            this.ckFiveMinute,
            this.ckTenMinute,
            this.ckFifteenMinute,
            this.btnHalfHour,
            this.ckOneHour,
            this.ckOneHourhalf,
            this.ckTowHour,
            this.ckThreeHour,
            this.ckFourHour,
            this.ckDay,
            this.ckWeek,
            this.ckMonth,
            this.ckQuarter,
            this.ckYear,
            this.SuCKZH,
            this.ckYTZH,
            this.ckETZH,
            this.ckSTZH,
            this.ckSITZH,
            this.ckWTZH,
            this.ckLTZH,
            this.ckJTZH,
            this.SuZTLX,
            this.ckLZT,
            this.ckZZT,
            this.ckBTT,
            this.ckKPX,
            this.ckSPX,
            this.ckGLBJ,
            this.btnSJDC,
            this.btnBRAR,
            this.btnDMI,
            this.btnKDJ,
            this.btnMACD,
            this.btnMTM,
            this.btnPSY,
            this.btnRSI,
            this.btnVOL,
            this.btnWMS,
            this.btnAddGoodsToView,
            this.btnCancelAddGoods,
            this.barSubItem2,
            this.barCheckItem1,
            this.barButtonItem1,
            this.barLinkContainerItem1,
            this.barLinkContainerItem2,
            this.barCheckItem2,
            this.barCheckItem3,
            this.barCheckItem4,
            this.barCheckItem5,
            this.barCheckItem6,
            this.barCheckItem7,
            this.barCheckItem8,
            this.barCheckItem9,
            this.ckAutoScroll,
            this.btnInvestLog,
            this.barMoreIndex});
            this.barManager1.MaxItemId = 91;
            this.barManager1.ShowFullMenus = true;
            this.barManager1.UseAltKeyForMenu = false;
            this.barManager1.UseF10KeyForMenu = false;
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 76;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "11";
            this.barLinkContainerItem1.Id = 78;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barLinkContainerItem2
            // 
            this.barLinkContainerItem2.Caption = "barLinkContainerItem2";
            this.barLinkContainerItem2.Id = 79;
            this.barLinkContainerItem2.Name = "barLinkContainerItem2";
            // 
            // quoteNewsRelevance1
            // 
            this.quoteNewsRelevance1.BackColor = System.Drawing.Color.Black;
            this.quoteNewsRelevance1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.quoteNewsRelevance1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.quoteNewsRelevance1.Goods = null;
            this.quoteNewsRelevance1.Location = new System.Drawing.Point(0, 298);
            this.quoteNewsRelevance1.MinimumSize = new System.Drawing.Size(0, 19);
            this.quoteNewsRelevance1.Name = "quoteNewsRelevance1";
            this.quoteNewsRelevance1.Size = new System.Drawing.Size(473, 186);
            this.quoteNewsRelevance1.TabIndex = 5;
            this.quoteNewsRelevance1.VisibleGoodsChanged += new System.EventHandler(this.quoteNewsRelevance1_VisibleGoodsChanged);
            this.quoteNewsRelevance1.RelevanceDetailOpen += new System.EventHandler<Zalrilia.Apis.CommonControl.Quote.RelevanceExpress>(this.quoteNewsRelevance1_RelevanceDetailOpen);
            this.quoteNewsRelevance1.FocusedRowOpen += new System.EventHandler(this.quoteNewsRelevance1_FocusedRowOpen);
            this.quoteNewsRelevance1.VisibleNewsCountChanged += new System.EventHandler(this.quoteNewsRelevance1_VisibleNewsCountChanged);
            this.quoteNewsRelevance1.UrlClick += new System.EventHandler<Zalrilia.Apis.Data.UriEventArgs>(this.quoteNewsRelevance1_UrlClick);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Red;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 297);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(473, 1);
            this.splitter2.TabIndex = 6;
            this.splitter2.TabStop = false;
            // 
            // QuoteViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(724, 484);
            this.Controls.Add(this.quoteChart1);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.quoteNewsRelevance1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pricePanel1);
            this.KeyPreview = true;
            this.Name = "QuoteViewForm";
            this.ShowIcon = false;
            this.Text = "QuoteViewForm";
            this.Deactivate += new System.EventHandler(this.QuoteViewForm_Deactivate);
            this.Shown += new System.EventHandler(this.QuoteViewForm_Shown);
            this.Activated += new System.EventHandler(this.QuoteViewForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QuoteViewForm_FormClosed);
            this.Leave += new System.EventHandler(this.QuoteViewForm_Leave);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QuoteViewForm_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.QuoteViewForm_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuoteViewForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuoteViewForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds designer components such as the popup menu and bar manager; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main chart; most public members of this form delegate to it.
        /// </summary>
        private Zalrilia.Apis.CommonControl.Quote.QuoteChart quoteChart1;
        private Zalrilia.Apis.CommonControl.PricePanel pricePanel1;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        /// <summary>
        /// Owns every bar item shown in popupMenu1; the item Ids and MaxItemId are kept by the
        /// designer.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btnBack;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarCheckItem ckOline;
        private DevExpress.XtraBars.BarCheckItem ckMinuteTik;
        private DevExpress.XtraBars.BarCheckItem kline;
        private DevExpress.XtraBars.BarButtonItem btnCJMX;
        private DevExpress.XtraBars.BarButtonItem btnJLFB;
        private DevExpress.XtraBars.BarButtonItem btnF10;
        private DevExpress.XtraBars.BarButtonItem btnAddChooseStock;
        private DevExpress.XtraBars.BarButtonItem btnDeleteStock;
        private DevExpress.XtraBars.BarButtonItem btnRefreshChart;
        private DevExpress.XtraBars.BarButtonItem SuDrawTool;
        private DevExpress.XtraBars.BarSubItem SuChooseIndex;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarCheckItem ckBoll;
        private DevExpress.XtraBars.BarCheckItem ckMAL;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem SuFUCL;
        private DevExpress.XtraBars.BarCheckItem ckXQFQ;
        private DevExpress.XtraBars.BarCheckItem ckXHFQ;
        private DevExpress.XtraBars.BarCheckItem ckDIFQ;
        private DevExpress.XtraBars.BarCheckItem ckBFQ;
        private DevExpress.XtraBars.BarSubItem SUBhzq;
        private DevExpress.XtraBars.BarCheckItem ckOneMinute;
        private DevExpress.XtraBars.BarCheckItem ckThreeMinute;
        private DevExpress.XtraBars.BarCheckItem ckFiveMinute;
        private DevExpress.XtraBars.BarCheckItem ckTenMinute;
        private DevExpress.XtraBars.BarCheckItem ckFifteenMinute;
        private DevExpress.XtraBars.BarCheckItem btnHalfHour;
        private DevExpress.XtraBars.BarCheckItem ckOneHour;
        private DevExpress.XtraBars.BarCheckItem ckOneHourhalf;
        private DevExpress.XtraBars.BarCheckItem ckTowHour;
        private DevExpress.XtraBars.BarCheckItem ckThreeHour;
        private DevExpress.XtraBars.BarCheckItem ckFourHour;
        private DevExpress.XtraBars.BarCheckItem ckDay;
        private DevExpress.XtraBars.BarCheckItem ckWeek;
        private DevExpress.XtraBars.BarCheckItem ckMonth;
        private DevExpress.XtraBars.BarCheckItem ckQuarter;
        private DevExpress.XtraBars.BarCheckItem ckYear;
        private DevExpress.XtraBars.BarSubItem SuCKZH;
        private DevExpress.XtraBars.BarCheckItem ckYTZH;
        private DevExpress.XtraBars.BarCheckItem ckETZH;
        private DevExpress.XtraBars.BarCheckItem ckSTZH;
        private DevExpress.XtraBars.BarCheckItem ckSITZH;
        private DevExpress.XtraBars.BarCheckItem ckWTZH;
        private DevExpress.XtraBars.BarCheckItem ckLTZH;
        private DevExpress.XtraBars.BarCheckItem ckJTZH;
        private DevExpress.XtraBars.BarSubItem SuZTLX;
        private DevExpress.XtraBars.BarCheckItem ckLZT;
        private DevExpress.XtraBars.BarCheckItem ckZZT;
        private DevExpress.XtraBars.BarCheckItem ckBTT;
        private DevExpress.XtraBars.BarCheckItem ckKPX;
        private DevExpress.XtraBars.BarCheckItem ckSPX;
        private DevExpress.XtraBars.BarButtonItem ckGLBJ;
        private DevExpress.XtraBars.BarButtonItem btnSJDC;
        private System.Windows.Forms.Splitter splitter2;
        /// <summary>
        /// News and linked-quotes panel; its visible goods and news count feed the subscriptions
        /// registered under this form's key.
        /// </summary>
        private Zalrilia.Apis.CommonControl.QuoteNewsRelevance quoteNewsRelevance1;
        private DevExpress.XtraBars.BarButtonItem btnBRAR;
        private DevExpress.XtraBars.BarButtonItem btnDMI;
        private DevExpress.XtraBars.BarButtonItem btnKDJ;
        private DevExpress.XtraBars.BarButtonItem btnMACD;
        private DevExpress.XtraBars.BarButtonItem btnMTM;
        private DevExpress.XtraBars.BarButtonItem btnPSY;
        private DevExpress.XtraBars.BarButtonItem btnRSI;
        private DevExpress.XtraBars.BarButtonItem btnVOL;
        private DevExpress.XtraBars.BarButtonItem btnWMS;
        private DevExpress.XtraBars.BarButtonItem btnAddGoodsToView;
        private DevExpress.XtraBars.BarButtonItem btnCancelAddGoods;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barAddToPlate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem4;
        private DevExpress.XtraBars.BarCheckItem barCheckItem5;
        private DevExpress.XtraBars.BarCheckItem barCheckItem6;
        private DevExpress.XtraBars.BarCheckItem barCheckItem7;
        private DevExpress.XtraBars.BarCheckItem barCheckItem8;
        private DevExpress.XtraBars.BarCheckItem barCheckItem9;
        private DevExpress.XtraBars.BarCheckItem ckAutoScroll;
        private DevExpress.XtraBars.BarButtonItem btnInvestLog;
        private DevExpress.XtraBars.BarButtonItem barMoreIndex;

        #endregion
    }
}
