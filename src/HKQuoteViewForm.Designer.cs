namespace Zalrilia.Apis.QuoteView
{
    partial class HKQuoteViewForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.priceDetailTabControl1 = new Zalrilia.Apis.CommonControl.Quote.PriceDetailTabControl();
            this.quoteChart1 = new Zalrilia.Apis.CommonControl.Quote.QuoteChart();
            this.hkPriceBoard1 = new Zalrilia.Apis.CommonControl.Quote.HKPriceBoard();
            this.hkPriceCard1 = new Zalrilia.Apis.CommonControl.Quote.HKPriceCard();
            this.hkFinancePanel1 = new Zalrilia.Apis.CommonControl.Quote.HKFinancePanel();
            this.hkRelevance1 = new Zalrilia.Apis.CommonControl.HKRelevance();
            this.btnBack = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnCJMX = new DevExpress.XtraBars.BarButtonItem();
            this.btnJLFB = new DevExpress.XtraBars.BarButtonItem();
            this.btnF10 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddChooseStock = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteStock = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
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
            this.ckLZT = new DevExpress.XtraBars.BarCheckItem();
            this.ckZZT = new DevExpress.XtraBars.BarCheckItem();
            this.ckBTT = new DevExpress.XtraBars.BarCheckItem();
            this.ckKPX = new DevExpress.XtraBars.BarCheckItem();
            this.ckSPX = new DevExpress.XtraBars.BarCheckItem();
            this.ckGLBJ = new DevExpress.XtraBars.BarButtonItem();
            this.btnSJDC = new DevExpress.XtraBars.BarButtonItem();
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
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barLinkContainerItem2 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnBackHK = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.ckOlineHK = new DevExpress.XtraBars.BarCheckItem();
            this.ckMinuteTikHK = new DevExpress.XtraBars.BarCheckItem();
            this.klineHK = new DevExpress.XtraBars.BarCheckItem();
            this.btnCJMXHK = new DevExpress.XtraBars.BarButtonItem();
            this.btnJLFBHK = new DevExpress.XtraBars.BarButtonItem();
            this.btnF10HK = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKAddChooseStock = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKDeleteStock = new DevExpress.XtraBars.BarButtonItem();
            this.HKSuDrawTool = new DevExpress.XtraBars.BarButtonItem();
            this.SuHKChooseIndex = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.ckHKBoll = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKMAL = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.btnHKBRAR = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKDMI = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKKDJ = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKMACD = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKMTM = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKPSY = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKRSI = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKVOL = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKWMS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.SuHKFUCL = new DevExpress.XtraBars.BarSubItem();
            this.ckHKXQFQ = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKXHFQ = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKDIFQ = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKBFQ = new DevExpress.XtraBars.BarCheckItem();
            this.SHKUBhzq = new DevExpress.XtraBars.BarSubItem();
            this.ckHKOneMinute = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKThreeMinute = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKFiveMinute = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKTenMinute = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKFifteenMinute = new DevExpress.XtraBars.BarCheckItem();
            this.btnHKHalfHour = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKOneHour = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKOneHourhalf = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKTowHour = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKThreeHour = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKFourHour = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKDay = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKWeek = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKMonth = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKQuarter = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKYear = new DevExpress.XtraBars.BarCheckItem();
            this.SuHKCKZH = new DevExpress.XtraBars.BarSubItem();
            this.ckHKYTZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKETZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKSTZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKSITZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKWTZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKLTZH = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKJTZH = new DevExpress.XtraBars.BarCheckItem();
            this.SuHKZTLX = new DevExpress.XtraBars.BarSubItem();
            this.barHKLZT = new DevExpress.XtraBars.BarCheckItem();
            this.barHKZHT = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKBTT = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKKPX = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKSPX = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem12 = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem13 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem14 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem15 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem16 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem17 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem18 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem19 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem20 = new DevExpress.XtraBars.BarCheckItem();
            this.ckHKGLBJ = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKSJDC = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKAddGoodsToView = new DevExpress.XtraBars.BarButtonItem();
            this.btnHKCancelAddGoods = new DevExpress.XtraBars.BarButtonItem();
            this.ckHKAutoScroll = new DevExpress.XtraBars.BarCheckItem();
            this.btnInvestLog = new DevExpress.XtraBars.BarButtonItem();
            this.barMoreIndex = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.priceDetailTabControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.quoteChart1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.hkPriceBoard1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.hkPriceCard1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.hkFinancePanel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.hkRelevance1, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 507);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // priceDetailTabControl1
            // 
            this.priceDetailTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.priceDetailTabControl1.History = false;
            this.priceDetailTabControl1.Location = new System.Drawing.Point(154, 204);
            this.priceDetailTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.priceDetailTabControl1.Name = "priceDetailTabControl1";
            this.priceDetailTabControl1.Size = new System.Drawing.Size(280, 164);
            this.priceDetailTabControl1.TabIndex = 0;
            this.priceDetailTabControl1.TradeDetailOpen += new System.EventHandler<Zalrilia.Apis.CommonControl.TradeDetailEventArgs>(this.priceDetailTabControl1_TradeDetailOpen);
            // 
            // quoteChart1
            // 
            this.quoteChart1.AllowDrawLine = true;
            this.quoteChart1.CurrRehanotation = Zalrilia.Apis.Data.Rehanotation.CalOpenPriceNoRight;
            this.quoteChart1.CycleType = Zalrilia.Apis.Data.CycleType.Tik;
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
            this.quoteChart1.Location = new System.Drawing.Point(436, 2);
            this.quoteChart1.MainViewIndex = Zalrilia.Apis.CommonControl.Quote.MainIndex.None;
            this.quoteChart1.Margin = new System.Windows.Forms.Padding(0);
            this.quoteChart1.Name = "quoteChart1";
            this.tableLayoutPanel1.SetRowSpan(this.quoteChart1, 2);
            this.quoteChart1.Size = new System.Drawing.Size(354, 366);
            this.quoteChart1.TabIndex = 1;
            this.quoteChart1.ViewCount = 0;
            this.quoteChart1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.quoteChart1_myMouseWheel);
            this.quoteChart1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.quoteChart1_MouseClick);
            this.quoteChart1.ChangeMenuItem += new System.EventHandler(this.quoteChart1_ChangeMenuItem);
            // 
            // hkPriceBoard1
            // 
            this.hkPriceBoard1.BackColor = System.Drawing.Color.Black;
            this.hkPriceBoard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hkPriceBoard1.Location = new System.Drawing.Point(154, 2);
            this.hkPriceBoard1.Margin = new System.Windows.Forms.Padding(0);
            this.hkPriceBoard1.Name = "hkPriceBoard1";
            this.hkPriceBoard1.Size = new System.Drawing.Size(280, 200);
            this.hkPriceBoard1.TabIndex = 2;
            // 
            // hkPriceCard1
            // 
            this.hkPriceCard1.BackColor = System.Drawing.Color.Black;
            this.hkPriceCard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hkPriceCard1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hkPriceCard1.Location = new System.Drawing.Point(2, 2);
            this.hkPriceCard1.Margin = new System.Windows.Forms.Padding(0);
            this.hkPriceCard1.Name = "hkPriceCard1";
            this.tableLayoutPanel1.SetRowSpan(this.hkPriceCard1, 2);
            this.hkPriceCard1.Size = new System.Drawing.Size(150, 366);
            this.hkPriceCard1.TabIndex = 3;
            // 
            // hkFinancePanel1
            // 
            this.hkFinancePanel1.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.SetColumnSpan(this.hkFinancePanel1, 2);
            this.hkFinancePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hkFinancePanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hkFinancePanel1.Location = new System.Drawing.Point(2, 370);
            this.hkFinancePanel1.Margin = new System.Windows.Forms.Padding(0);
            this.hkFinancePanel1.Name = "hkFinancePanel1";
            this.hkFinancePanel1.Size = new System.Drawing.Size(432, 135);
            this.hkFinancePanel1.TabIndex = 4;
            // 
            // hkRelevance1
            // 
            this.hkRelevance1.BackColor = System.Drawing.Color.Black;
            this.hkRelevance1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hkRelevance1.FocusGoods = null;
            this.hkRelevance1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hkRelevance1.Goods = null;
            this.hkRelevance1.Location = new System.Drawing.Point(436, 370);
            this.hkRelevance1.Margin = new System.Windows.Forms.Padding(0);
            this.hkRelevance1.Name = "hkRelevance1";
            this.hkRelevance1.Size = new System.Drawing.Size(354, 135);
            this.hkRelevance1.TabIndex = 5;
            this.hkRelevance1.UrlClick += new System.EventHandler<Zalrilia.Apis.Data.UriEventArgs>(this.hkRelevance1_UrlClick);
            this.hkRelevance1.FocusGoodsChanged += new System.EventHandler(this.hkRelevance1_FocusGoodsChanged);
            this.hkRelevance1.VisibleNewsCountChanged += new System.EventHandler(this.hkRelevance1_VisibleNewsCountChanged);
            // 
            // unused items
            // 
            this.btnBack.Id = -1;
            this.btnBack.Name = "btnBack";
            this.barSubItem1.Id = -1;
            this.barSubItem1.Name = "barSubItem1";
            this.btnCJMX.Id = -1;
            this.btnCJMX.Name = "btnCJMX";
            this.btnJLFB.Id = -1;
            this.btnJLFB.Name = "btnJLFB";
            this.btnF10.Id = -1;
            this.btnF10.Name = "btnF10";
            this.btnAddChooseStock.Id = -1;
            this.btnAddChooseStock.Name = "btnAddChooseStock";
            this.btnDeleteStock.Id = -1;
            this.btnDeleteStock.Name = "btnDeleteStock";
            this.barSubItem3.Id = -1;
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem4.Id = -1;
            this.barSubItem4.Name = "barSubItem4";
            this.btnBRAR.Id = -1;
            this.btnBRAR.Name = "btnBRAR";
            this.btnDMI.Id = -1;
            this.btnDMI.Name = "btnDMI";
            this.btnKDJ.Id = -1;
            this.btnKDJ.Name = "btnKDJ";
            this.btnMACD.Id = -1;
            this.btnMACD.Name = "btnMACD";
            this.btnMTM.Id = -1;
            this.btnMTM.Name = "btnMTM";
            this.btnPSY.Id = -1;
            this.btnPSY.Name = "btnPSY";
            this.btnRSI.Id = -1;
            this.btnRSI.Name = "btnRSI";
            this.btnVOL.Id = -1;
            this.btnVOL.Name = "btnVOL";
            this.btnWMS.Id = -1;
            this.btnWMS.Name = "btnWMS";
            this.ckLZT.Id = -1;
            this.ckLZT.Name = "ckLZT";
            this.ckZZT.Id = -1;
            this.ckZZT.Name = "ckZZT";
            this.ckBTT.Id = -1;
            this.ckBTT.Name = "ckBTT";
            this.ckKPX.Id = -1;
            this.ckKPX.Name = "ckKPX";
            this.ckSPX.Id = -1;
            this.ckSPX.Name = "ckSPX";
            this.ckGLBJ.Id = -1;
            this.ckGLBJ.Name = "ckGLBJ";
            this.btnSJDC.Id = -1;
            this.btnSJDC.Name = "btnSJDC";
            this.barSubItem2.Id = -1;
            this.barSubItem2.Name = "barSubItem2";
            this.barButtonItem1.Id = -1;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barCheckItem2.Id = -1;
            this.barCheckItem2.Name = "barCheckItem2";
            this.barCheckItem3.Id = -1;
            this.barCheckItem3.Name = "barCheckItem3";
            this.barCheckItem4.Id = -1;
            this.barCheckItem4.Name = "barCheckItem4";
            this.barCheckItem5.Id = -1;
            this.barCheckItem5.Name = "barCheckItem5";
            this.barCheckItem6.Id = -1;
            this.barCheckItem6.Name = "barCheckItem6";
            this.barCheckItem7.Id = -1;
            this.barCheckItem7.Name = "barCheckItem7";
            this.barCheckItem8.Id = -1;
            this.barCheckItem8.Name = "barCheckItem8";
            this.barCheckItem9.Id = -1;
            this.barCheckItem9.Name = "barCheckItem9";
            this.barCheckItem1.Id = -1;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barLinkContainerItem1.Id = -1;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            this.barLinkContainerItem2.Id = -1;
            this.barLinkContainerItem2.Name = "barLinkContainerItem2";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnBackHK,
            this.barSubItem5,
            this.ckOlineHK,
            this.ckMinuteTikHK,
            this.klineHK,
            this.btnCJMXHK,
            this.btnJLFBHK,
            this.btnF10HK,
            this.btnHKAddChooseStock,
            this.btnHKDeleteStock,
            this.HKSuDrawTool,
            this.SuHKChooseIndex,
            this.barSubItem6,
            this.barButtonItem2,
            this.barSubItem7,
            this.ckHKBoll,
            this.ckHKMAL,
            this.btnHKBRAR,
            this.btnHKDMI,
            this.btnHKKDJ,
            this.btnHKMACD,
            this.btnHKMTM,
            this.btnHKPSY,
            this.btnHKRSI,
            this.btnHKVOL,
            this.btnHKWMS,
            this.SuHKFUCL,
            this.ckHKXQFQ,
            this.ckHKXHFQ,
            this.ckHKDIFQ,
            this.ckHKBFQ,
            this.SHKUBhzq,
            this.ckHKOneMinute,
            this.ckHKThreeMinute,
            this.ckHKFiveMinute,
            this.ckHKTenMinute,
            this.ckHKFifteenMinute,
            this.btnHKHalfHour,
            this.ckHKOneHour,
            this.ckHKOneHourhalf,
            this.ckHKTowHour,
            this.ckHKThreeHour,
            this.ckHKFourHour,
            this.ckHKDay,
            this.ckHKWeek,
            this.ckHKMonth,
            this.ckHKQuarter,
            this.ckHKYear,
            this.SuHKCKZH,
            this.ckHKYTZH,
            this.ckHKETZH,
            this.ckHKSTZH,
            this.ckHKSITZH,
            this.ckHKWTZH,
            this.ckHKLTZH,
            this.ckHKJTZH,
            this.SuHKZTLX,
            this.barHKLZT,
            this.barHKZHT,
            this.ckHKBTT,
            this.ckHKKPX,
            this.ckHKSPX,
            this.barCheckItem12,
            this.barSubItem12,
            this.barButtonItem3,
            this.barCheckItem13,
            this.barCheckItem14,
            this.barCheckItem15,
            this.barCheckItem16,
            this.barCheckItem17,
            this.barCheckItem18,
            this.barCheckItem19,
            this.barCheckItem20,
            this.ckHKGLBJ,
            this.btnHKSJDC,
            this.btnHKAddGoodsToView,
            this.btnHKCancelAddGoods,
            this.ckHKAutoScroll,
            this.btnInvestLog,
            this.barMoreIndex});
            this.barManager1.MaxItemId = 81;
            // 
            // btnBackHK
            // 
            this.btnBackHK.Caption = "关闭";
            this.btnBackHK.Id = 0;
            this.btnBackHK.Name = "btnBackHK";
            this.btnBackHK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBackHK_ItemClick);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "切换窗口至";
            this.barSubItem5.Id = 1;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckOlineHK),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckMinuteTikHK),
            new DevExpress.XtraBars.LinkPersistInfo(this.klineHK),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCJMXHK),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnJLFBHK),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnF10HK)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // ckOlineHK
            // 
            this.ckOlineHK.Caption = "分笔走势";
            this.ckOlineHK.GroupIndex = 99;
            this.ckOlineHK.Id = 2;
            this.ckOlineHK.Name = "ckOlineHK";
            this.ckOlineHK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckOlineHK_ItemClick);
            // 
            // ckMinuteTikHK
            // 
            this.ckMinuteTikHK.Caption = "分时走势";
            this.ckMinuteTikHK.GroupIndex = 99;
            this.ckMinuteTikHK.Id = 3;
            this.ckMinuteTikHK.Name = "ckMinuteTikHK";
            this.ckMinuteTikHK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckMinuteTikHK_ItemClick);
            // 
            // klineHK
            // 
            this.klineHK.Caption = "k线走势";
            this.klineHK.GroupIndex = 99;
            this.klineHK.Id = 4;
            this.klineHK.Name = "klineHK";
            this.klineHK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.klineHK_ItemClick);
            // 
            // btnCJMXHK
            // 
            this.btnCJMXHK.Caption = "成交明细";
            this.btnCJMXHK.Id = 5;
            this.btnCJMXHK.Name = "btnCJMXHK";
            this.btnCJMXHK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCJMXHK_ItemClick);
            // 
            // btnJLFBHK
            // 
            this.btnJLFBHK.Caption = "价量分布";
            this.btnJLFBHK.Id = 6;
            this.btnJLFBHK.Name = "btnJLFBHK";
            this.btnJLFBHK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnJLFBHK_ItemClick);
            // 
            // btnF10HK
            // 
            this.btnF10HK.Caption = "F10个股资料";
            this.btnF10HK.Id = 7;
            this.btnF10HK.Name = "btnF10HK";
            this.btnF10HK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF10HK_ItemClick);
            // 
            // btnHKAddChooseStock
            // 
            this.btnHKAddChooseStock.Caption = "添加到自选股";
            this.btnHKAddChooseStock.Id = 8;
            this.btnHKAddChooseStock.Name = "btnHKAddChooseStock";
            this.btnHKAddChooseStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKAddChooseStock_ItemClick);
            // 
            // btnHKDeleteStock
            // 
            this.btnHKDeleteStock.Caption = "从自选股中删除";
            this.btnHKDeleteStock.Id = 9;
            this.btnHKDeleteStock.Name = "btnHKDeleteStock";
            this.btnHKDeleteStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKDeleteStock_ItemClick);
            // 
            // HKSuDrawTool
            // 
            this.HKSuDrawTool.Caption = "画线工具";
            this.HKSuDrawTool.Id = 10;
            this.HKSuDrawTool.Name = "HKSuDrawTool";
            this.HKSuDrawTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HKSuDrawTool_ItemClick);
            // 
            // SuHKChooseIndex
            // 
            this.SuHKChooseIndex.Caption = "选择指标";
            this.SuHKChooseIndex.Id = 12;
            this.SuHKChooseIndex.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoreIndex)});
            this.SuHKChooseIndex.Name = "SuHKChooseIndex";
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "主图指标";
            this.barSubItem6.Id = 13;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKBoll),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKMAL)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // ckHKBoll
            // 
            this.ckHKBoll.Caption = "BOLL";
            this.ckHKBoll.GroupIndex = 11;
            this.ckHKBoll.Id = 16;
            this.ckHKBoll.Name = "ckHKBoll";
            this.ckHKBoll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckHKBoll_ItemClick);
            // 
            // ckHKMAL
            // 
            this.ckHKMAL.Caption = "MAL";
            this.ckHKMAL.GroupIndex = 11;
            this.ckHKMAL.Id = 17;
            this.ckHKMAL.Name = "ckHKMAL";
            this.ckHKMAL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckHKMAL_ItemClick);
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "附图指标";
            this.barSubItem7.Id = 15;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKBRAR),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKDMI),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKKDJ),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKMACD),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKMTM),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKPSY),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKRSI),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKVOL),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKWMS)});
            this.barSubItem7.Name = "barSubItem7";
            // 
            // btnHKBRAR
            // 
            this.btnHKBRAR.Caption = "BRAR";
            this.btnHKBRAR.Id = 18;
            this.btnHKBRAR.Name = "btnHKBRAR";
            this.btnHKBRAR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKBRAR_ItemClick);
            // 
            // btnHKDMI
            // 
            this.btnHKDMI.Caption = "DMI";
            this.btnHKDMI.Id = 19;
            this.btnHKDMI.Name = "btnHKDMI";
            this.btnHKDMI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKDMI_ItemClick);
            // 
            // btnHKKDJ
            // 
            this.btnHKKDJ.Caption = "KDJ";
            this.btnHKKDJ.Id = 20;
            this.btnHKKDJ.Name = "btnHKKDJ";
            this.btnHKKDJ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKKDJ_ItemClick);
            // 
            // btnHKMACD
            // 
            this.btnHKMACD.Caption = "MACD";
            this.btnHKMACD.Id = 21;
            this.btnHKMACD.Name = "btnHKMACD";
            this.btnHKMACD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKMACD_ItemClick);
            // 
            // btnHKMTM
            // 
            this.btnHKMTM.Caption = "MTM";
            this.btnHKMTM.Id = 22;
            this.btnHKMTM.Name = "btnHKMTM";
            this.btnHKMTM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKMTM_ItemClick);
            // 
            // btnHKPSY
            // 
            this.btnHKPSY.Caption = "PSY";
            this.btnHKPSY.Id = 23;
            this.btnHKPSY.Name = "btnHKPSY";
            this.btnHKPSY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKPSY_ItemClick);
            // 
            // btnHKRSI
            // 
            this.btnHKRSI.Caption = "RSI";
            this.btnHKRSI.Id = 24;
            this.btnHKRSI.Name = "btnHKRSI";
            this.btnHKRSI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKRSI_ItemClick);
            // 
            // btnHKVOL
            // 
            this.btnHKVOL.Caption = "VOL";
            this.btnHKVOL.Id = 25;
            this.btnHKVOL.Name = "btnHKVOL";
            this.btnHKVOL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKVOL_ItemClick);
            // 
            // barMoreIndex
            // 
            this.barMoreIndex.Caption = "更多指标";
            this.barMoreIndex.Id = 81;
            this.barMoreIndex.Name = "barMoreIndex";
            this.barMoreIndex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMoreIndex_ItemClick);
            // 
            // btnHKWMS
            // 
            this.btnHKWMS.Caption = "WR";
            this.btnHKWMS.Id = 26;
            this.btnHKWMS.Name = "btnHKWMS";
            this.btnHKWMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKWMS_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 14;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // SuHKFUCL
            // 
            this.SuHKFUCL.Caption = "复权处理";
            this.SuHKFUCL.Id = 27;
            this.SuHKFUCL.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKXQFQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKXHFQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKDIFQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKBFQ)});
            this.SuHKFUCL.Name = "SuHKFUCL";
            // 
            // ckHKXQFQ
            // 
            this.ckHKXQFQ.Caption = "向前复权";
            this.ckHKXQFQ.GroupIndex = 33;
            this.ckHKXQFQ.Id = 28;
            this.ckHKXQFQ.Name = "ckHKXQFQ";
            this.ckHKXQFQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckHKXQFQ_ItemClick);
            // 
            // ckHKXHFQ
            // 
            this.ckHKXHFQ.Caption = "向后复权";
            this.ckHKXHFQ.GroupIndex = 33;
            this.ckHKXHFQ.Id = 29;
            this.ckHKXHFQ.Name = "ckHKXHFQ";
            this.ckHKXHFQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckHKXHFQ_ItemClick);
            // 
            // ckHKDIFQ
            // 
            this.ckHKDIFQ.Caption = "定点复权";
            this.ckHKDIFQ.GroupIndex = 33;
            this.ckHKDIFQ.Id = 30;
            this.ckHKDIFQ.Name = "ckHKDIFQ";
            this.ckHKDIFQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckHKDIFQ_ItemClick);
            // 
            // ckHKBFQ
            // 
            this.ckHKBFQ.Caption = "不复权";
            this.ckHKBFQ.GroupIndex = 33;
            this.ckHKBFQ.Id = 31;
            this.ckHKBFQ.Name = "ckHKBFQ";
            this.ckHKBFQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckHKBFQ_ItemClick);
            // 
            // SHKUBhzq
            // 
            this.SHKUBhzq.Caption = "变换分析周期";
            this.SHKUBhzq.Id = 32;
            this.SHKUBhzq.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKOneMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKThreeMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKFiveMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKTenMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKFifteenMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKHalfHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKOneHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKOneHourhalf),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKTowHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKThreeHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKFourHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKDay),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKQuarter),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKYear)});
            this.SHKUBhzq.Name = "SHKUBhzq";
            // 
            // ckHKOneMinute
            // 
            this.ckHKOneMinute.Caption = "1分钟线";
            this.ckHKOneMinute.GroupIndex = 44;
            this.ckHKOneMinute.Id = 33;
            this.ckHKOneMinute.Name = "ckHKOneMinute";
            this.ckHKOneMinute.Tag = 1;
            this.ckHKOneMinute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKThreeMinute
            // 
            this.ckHKThreeMinute.Caption = "3分钟线";
            this.ckHKThreeMinute.GroupIndex = 44;
            this.ckHKThreeMinute.Id = 34;
            this.ckHKThreeMinute.Name = "ckHKThreeMinute";
            this.ckHKThreeMinute.Tag = 3;
            this.ckHKThreeMinute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKFiveMinute
            // 
            this.ckHKFiveMinute.Caption = "5分钟线";
            this.ckHKFiveMinute.GroupIndex = 44;
            this.ckHKFiveMinute.Id = 35;
            this.ckHKFiveMinute.Name = "ckHKFiveMinute";
            this.ckHKFiveMinute.Tag = 5;
            this.ckHKFiveMinute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKTenMinute
            // 
            this.ckHKTenMinute.Caption = "10分钟线";
            this.ckHKTenMinute.GroupIndex = 44;
            this.ckHKTenMinute.Id = 36;
            this.ckHKTenMinute.Name = "ckHKTenMinute";
            this.ckHKTenMinute.Tag = 10;
            this.ckHKTenMinute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKFifteenMinute
            // 
            this.ckHKFifteenMinute.Caption = "15分钟线";
            this.ckHKFifteenMinute.GroupIndex = 44;
            this.ckHKFifteenMinute.Id = 37;
            this.ckHKFifteenMinute.Name = "ckHKFifteenMinute";
            this.ckHKFifteenMinute.Tag = 15;
            this.ckHKFifteenMinute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // btnHKHalfHour
            // 
            this.btnHKHalfHour.Caption = "30分钟线";
            this.btnHKHalfHour.GroupIndex = 44;
            this.btnHKHalfHour.Id = 38;
            this.btnHKHalfHour.Name = "btnHKHalfHour";
            this.btnHKHalfHour.Tag = 30;
            this.btnHKHalfHour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKOneHour
            // 
            this.ckHKOneHour.Caption = "60分钟线";
            this.ckHKOneHour.GroupIndex = 44;
            this.ckHKOneHour.Id = 39;
            this.ckHKOneHour.Name = "ckHKOneHour";
            this.ckHKOneHour.Tag = 60;
            this.ckHKOneHour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKOneHourhalf
            // 
            this.ckHKOneHourhalf.Caption = "90分钟线";
            this.ckHKOneHourhalf.GroupIndex = 44;
            this.ckHKOneHourhalf.Id = 40;
            this.ckHKOneHourhalf.Name = "ckHKOneHourhalf";
            this.ckHKOneHourhalf.Tag = 90;
            this.ckHKOneHourhalf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKTowHour
            // 
            this.ckHKTowHour.Caption = "120分钟线";
            this.ckHKTowHour.GroupIndex = 44;
            this.ckHKTowHour.Id = 41;
            this.ckHKTowHour.Name = "ckHKTowHour";
            this.ckHKTowHour.Tag = 120;
            this.ckHKTowHour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKThreeHour
            // 
            this.ckHKThreeHour.Caption = "180分钟线";
            this.ckHKThreeHour.GroupIndex = 44;
            this.ckHKThreeHour.Id = 42;
            this.ckHKThreeHour.Name = "ckHKThreeHour";
            this.ckHKThreeHour.Tag = 180;
            this.ckHKThreeHour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKFourHour
            // 
            this.ckHKFourHour.Caption = "240分钟线";
            this.ckHKFourHour.GroupIndex = 44;
            this.ckHKFourHour.Id = 43;
            this.ckHKFourHour.Name = "ckHKFourHour";
            this.ckHKFourHour.Tag = 240;
            this.ckHKFourHour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKDay
            // 
            this.ckHKDay.Caption = "日线";
            this.ckHKDay.GroupIndex = 44;
            this.ckHKDay.Id = 44;
            this.ckHKDay.Name = "ckHKDay";
            this.ckHKDay.Tag = 1120;
            this.ckHKDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKWeek
            // 
            this.ckHKWeek.Caption = "周线";
            this.ckHKWeek.GroupIndex = 44;
            this.ckHKWeek.Id = 45;
            this.ckHKWeek.Name = "ckHKWeek";
            this.ckHKWeek.Tag = 1140;
            this.ckHKWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKMonth
            // 
            this.ckHKMonth.Caption = "月线";
            this.ckHKMonth.GroupIndex = 44;
            this.ckHKMonth.Id = 46;
            this.ckHKMonth.Name = "ckHKMonth";
            this.ckHKMonth.Tag = 1150;
            this.ckHKMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKQuarter
            // 
            this.ckHKQuarter.Caption = "季线";
            this.ckHKQuarter.GroupIndex = 44;
            this.ckHKQuarter.Id = 47;
            this.ckHKQuarter.Name = "ckHKQuarter";
            this.ckHKQuarter.Tag = 1160;
            this.ckHKQuarter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // ckHKYear
            // 
            this.ckHKYear.Caption = "年线";
            this.ckHKYear.GroupIndex = 44;
            this.ckHKYear.Id = 48;
            this.ckHKYear.Name = "ckHKYear";
            this.ckHKYear.Tag = 1170;
            this.ckHKYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChartChangeCyc);
            // 
            // SuHKCKZH
            // 
            this.SuHKCKZH.Caption = "窗口组合";
            this.SuHKCKZH.Id = 49;
            this.SuHKCKZH.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKYTZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKETZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKSTZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKSITZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKWTZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKLTZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKJTZH)});
            this.SuHKCKZH.Name = "SuHKCKZH";
            // 
            // ckHKYTZH
            // 
            this.ckHKYTZH.Caption = "一图组合";
            this.ckHKYTZH.GroupIndex = 55;
            this.ckHKYTZH.Id = 50;
            this.ckHKYTZH.Name = "ckHKYTZH";
            this.ckHKYTZH.Tag = 0;
            this.ckHKYTZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WindowsCompages);
            // 
            // ckHKETZH
            // 
            this.ckHKETZH.Caption = "二图组合";
            this.ckHKETZH.GroupIndex = 55;
            this.ckHKETZH.Id = 51;
            this.ckHKETZH.Name = "ckHKETZH";
            this.ckHKETZH.Tag = 1;
            this.ckHKETZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WindowsCompages);
            // 
            // ckHKSTZH
            // 
            this.ckHKSTZH.Caption = "三图组合";
            this.ckHKSTZH.GroupIndex = 55;
            this.ckHKSTZH.Id = 52;
            this.ckHKSTZH.Name = "ckHKSTZH";
            this.ckHKSTZH.Tag = 2;
            this.ckHKSTZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WindowsCompages);
            // 
            // ckHKSITZH
            // 
            this.ckHKSITZH.Caption = "四图组合";
            this.ckHKSITZH.GroupIndex = 55;
            this.ckHKSITZH.Id = 53;
            this.ckHKSITZH.Name = "ckHKSITZH";
            this.ckHKSITZH.Tag = 3;
            this.ckHKSITZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WindowsCompages);
            // 
            // ckHKWTZH
            // 
            this.ckHKWTZH.Caption = "五图组合";
            this.ckHKWTZH.GroupIndex = 55;
            this.ckHKWTZH.Id = 54;
            this.ckHKWTZH.Name = "ckHKWTZH";
            this.ckHKWTZH.Tag = 4;
            this.ckHKWTZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WindowsCompages);
            // 
            // ckHKLTZH
            // 
            this.ckHKLTZH.Caption = "六图组合";
            this.ckHKLTZH.GroupIndex = 55;
            this.ckHKLTZH.Id = 55;
            this.ckHKLTZH.Name = "ckHKLTZH";
            this.ckHKLTZH.Tag = 5;
            this.ckHKLTZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WindowsCompages);
            // 
            // ckHKJTZH
            // 
            this.ckHKJTZH.Caption = "九图组合";
            this.ckHKJTZH.GroupIndex = 55;
            this.ckHKJTZH.Id = 56;
            this.ckHKJTZH.Name = "ckHKJTZH";
            this.ckHKJTZH.Tag = 8;
            this.ckHKJTZH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WindowsCompages);
            // 
            // SuHKZTLX
            // 
            this.SuHKZTLX.Caption = "主图类型";
            this.SuHKZTLX.Id = 57;
            this.SuHKZTLX.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHKLZT),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHKZHT),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKBTT),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKKPX),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKSPX)});
            this.SuHKZTLX.Name = "SuHKZTLX";
            // 
            // barHKLZT
            // 
            this.barHKLZT.Caption = "蜡烛图";
            this.barHKLZT.GroupIndex = 66;
            this.barHKLZT.Id = 58;
            this.barHKLZT.Name = "barHKLZT";
            this.barHKLZT.Tag = 32829;
            this.barHKLZT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChangeChartType_ItemClick);
            // 
            // barHKZHT
            // 
            this.barHKZHT.Caption = "柱状图";
            this.barHKZHT.GroupIndex = 66;
            this.barHKZHT.Id = 59;
            this.barHKZHT.Name = "barHKZHT";
            this.barHKZHT.Tag = 32835;
            this.barHKZHT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChangeChartType_ItemClick);
            // 
            // ckHKBTT
            // 
            this.ckHKBTT.Caption = "宝塔图";
            this.ckHKBTT.GroupIndex = 66;
            this.ckHKBTT.Id = 60;
            this.ckHKBTT.Name = "ckHKBTT";
            this.ckHKBTT.Tag = 32836;
            this.ckHKBTT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChangeChartType_ItemClick);
            // 
            // ckHKKPX
            // 
            this.ckHKKPX.Caption = "开盘线";
            this.ckHKKPX.GroupIndex = 66;
            this.ckHKKPX.Id = 61;
            this.ckHKKPX.Name = "ckHKKPX";
            this.ckHKKPX.Tag = 32831;
            this.ckHKKPX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChangeChartType_ItemClick);
            // 
            // ckHKSPX
            // 
            this.ckHKSPX.Caption = "收盘线";
            this.ckHKSPX.GroupIndex = 66;
            this.ckHKSPX.Id = 62;
            this.ckHKSPX.Name = "ckHKSPX";
            this.ckHKSPX.Tag = 32834;
            this.ckHKSPX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChangeChartType_ItemClick);
            // 
            // barCheckItem12
            // 
            this.barCheckItem12.Caption = "barCheckItem12";
            this.barCheckItem12.Id = 63;
            this.barCheckItem12.Name = "barCheckItem12";
            // 
            // barSubItem12
            // 
            this.barSubItem12.Caption = "配色方案";
            this.barSubItem12.Id = 64;
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem20)});
            this.barSubItem12.Name = "barSubItem12";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "修改配色方案";
            this.barButtonItem3.GroupIndex = 777;
            this.barButtonItem3.Id = 65;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = 32846;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem13
            // 
            this.barCheckItem13.Caption = "我的主题";
            this.barCheckItem13.GroupIndex = 777;
            this.barCheckItem13.Id = 66;
            this.barCheckItem13.Name = "barCheckItem13";
            this.barCheckItem13.Tag = 32844;
            this.barCheckItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem14
            // 
            this.barCheckItem14.Caption = "经典色彩";
            this.barCheckItem14.GroupIndex = 777;
            this.barCheckItem14.Id = 67;
            this.barCheckItem14.Name = "barCheckItem14";
            this.barCheckItem14.Tag = 32838;
            this.barCheckItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem15
            // 
            this.barCheckItem15.Caption = "红色地带";
            this.barCheckItem15.GroupIndex = 777;
            this.barCheckItem15.Id = 68;
            this.barCheckItem15.Name = "barCheckItem15";
            this.barCheckItem15.Tag = 32905;
            this.barCheckItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem16
            // 
            this.barCheckItem16.Caption = "黑色之都";
            this.barCheckItem16.GroupIndex = 777;
            this.barCheckItem16.Id = 69;
            this.barCheckItem16.Name = "barCheckItem16";
            this.barCheckItem16.Tag = 32843;
            this.barCheckItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem17
            // 
            this.barCheckItem17.Caption = "红色风暴";
            this.barCheckItem17.GroupIndex = 777;
            this.barCheckItem17.Id = 70;
            this.barCheckItem17.Name = "barCheckItem17";
            this.barCheckItem17.Tag = 32840;
            this.barCheckItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem18
            // 
            this.barCheckItem18.Caption = "Yellow On Black";
            this.barCheckItem18.GroupIndex = 777;
            this.barCheckItem18.Id = 71;
            this.barCheckItem18.Name = "barCheckItem18";
            this.barCheckItem18.Tag = 32848;
            this.barCheckItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem19
            // 
            this.barCheckItem19.Caption = "Green On Black";
            this.barCheckItem19.GroupIndex = 777;
            this.barCheckItem19.Id = 72;
            this.barCheckItem19.Name = "barCheckItem19";
            this.barCheckItem19.Tag = 32841;
            this.barCheckItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // barCheckItem20
            // 
            this.barCheckItem20.Caption = "Black In White";
            this.barCheckItem20.GroupIndex = 777;
            this.barCheckItem20.Id = 73;
            this.barCheckItem20.Name = "barCheckItem20";
            this.barCheckItem20.Tag = 32842;
            this.barCheckItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetConfiColor);
            // 
            // ckHKGLBJ
            // 
            this.ckHKGLBJ.Caption = "关联报价";
            this.ckHKGLBJ.Id = 74;
            this.ckHKGLBJ.Name = "ckHKGLBJ";
            this.ckHKGLBJ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckHKGLBJ_ItemClick);
            // 
            // btnHKSJDC
            // 
            this.btnHKSJDC.Caption = "数据导出";
            this.btnHKSJDC.Id = 75;
            this.btnHKSJDC.Name = "btnHKSJDC";
            this.btnHKSJDC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKSJDC_ItemClick);
            // 
            // btnHKAddGoodsToView
            // 
            this.btnHKAddGoodsToView.Caption = "叠加商品";
            this.btnHKAddGoodsToView.Id = 76;
            this.btnHKAddGoodsToView.Name = "btnHKAddGoodsToView";
            this.btnHKAddGoodsToView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKAddGoodsToView_ItemClick);
            // 
            // btnHKCancelAddGoods
            // 
            this.btnHKCancelAddGoods.Caption = "取消叠加商品";
            this.btnHKCancelAddGoods.Id = 77;
            this.btnHKCancelAddGoods.Name = "btnHKCancelAddGoods";
            this.btnHKCancelAddGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHKCancelAddGoods_ItemClick);
            // 
            // ckHKAutoScroll
            // 
            this.ckHKAutoScroll.Caption = "自动滚动";
            this.ckHKAutoScroll.Id = 79;
            this.ckHKAutoScroll.Name = "ckHKAutoScroll";
            this.ckHKAutoScroll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ckHKAutoScroll_ItemClick);
            // 
            // btnInvestLog
            // 
            this.btnInvestLog.Caption = "投资日志";
            this.btnInvestLog.Id = 80;
            this.btnInvestLog.Name = "btnInvestLog";
            this.btnInvestLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvestLog_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBackHK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKAddChooseStock),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKDeleteStock),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKAutoScroll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.HKSuDrawTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvestLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.SuHKChooseIndex),
            new DevExpress.XtraBars.LinkPersistInfo(this.SuHKFUCL),
            new DevExpress.XtraBars.LinkPersistInfo(this.SHKUBhzq),
            new DevExpress.XtraBars.LinkPersistInfo(this.SuHKCKZH),
            new DevExpress.XtraBars.LinkPersistInfo(this.SuHKZTLX),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.ckHKGLBJ, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKSJDC),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKAddGoodsToView),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHKCancelAddGoods)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // HKQuoteViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 507);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "HKQuoteViewForm";
            this.Deactivate += new System.EventHandler(this.HKQuoteViewForm_Deactivate);
            this.Activated += new System.EventHandler(this.HKQuoteViewForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HKQuoteViewForm_FormClosed);
            this.Leave += new System.EventHandler(this.HKQuoteViewForm_Leave);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HKQuoteViewForm_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HKQuoteViewForm_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HKQuoteViewForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HKQuoteViewForm_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Zalrilia.Apis.CommonControl.Quote.PriceDetailTabControl priceDetailTabControl1;
        private Zalrilia.Apis.CommonControl.Quote.QuoteChart quoteChart1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Zalrilia.Apis.CommonControl.Quote.HKPriceBoard hkPriceBoard1;
        private Zalrilia.Apis.CommonControl.Quote.HKPriceCard hkPriceCard1;
        private Zalrilia.Apis.CommonControl.Quote.HKFinancePanel hkFinancePanel1;
        private Zalrilia.Apis.CommonControl.HKRelevance hkRelevance1;
        private DevExpress.XtraBars.BarButtonItem btnBack;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnCJMX;
        private DevExpress.XtraBars.BarButtonItem btnJLFB;
        private DevExpress.XtraBars.BarButtonItem btnF10;
        private DevExpress.XtraBars.BarButtonItem btnAddChooseStock;
        private DevExpress.XtraBars.BarButtonItem btnDeleteStock;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem btnBRAR;
        private DevExpress.XtraBars.BarButtonItem btnDMI;
        private DevExpress.XtraBars.BarButtonItem btnKDJ;
        private DevExpress.XtraBars.BarButtonItem btnMACD;
        private DevExpress.XtraBars.BarButtonItem btnMTM;
        private DevExpress.XtraBars.BarButtonItem btnPSY;
        private DevExpress.XtraBars.BarButtonItem btnRSI;
        private DevExpress.XtraBars.BarButtonItem btnVOL;
        private DevExpress.XtraBars.BarButtonItem btnWMS;
        private DevExpress.XtraBars.BarCheckItem ckLZT;
        private DevExpress.XtraBars.BarCheckItem ckZZT;
        private DevExpress.XtraBars.BarCheckItem ckBTT;
        private DevExpress.XtraBars.BarCheckItem ckKPX;
        private DevExpress.XtraBars.BarCheckItem ckSPX;
        private DevExpress.XtraBars.BarButtonItem ckGLBJ;
        private DevExpress.XtraBars.BarButtonItem btnSJDC;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem4;
        private DevExpress.XtraBars.BarCheckItem barCheckItem5;
        private DevExpress.XtraBars.BarCheckItem barCheckItem6;
        private DevExpress.XtraBars.BarCheckItem barCheckItem7;
        private DevExpress.XtraBars.BarCheckItem barCheckItem8;
        private DevExpress.XtraBars.BarCheckItem barCheckItem9;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnBackHK;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarCheckItem ckOlineHK;
        private DevExpress.XtraBars.BarCheckItem ckMinuteTikHK;
        private DevExpress.XtraBars.BarCheckItem klineHK;
        private DevExpress.XtraBars.BarButtonItem btnCJMXHK;
        private DevExpress.XtraBars.BarButtonItem btnJLFBHK;
        private DevExpress.XtraBars.BarButtonItem btnF10HK;
        private DevExpress.XtraBars.BarButtonItem btnHKAddChooseStock;
        private DevExpress.XtraBars.BarButtonItem btnHKDeleteStock;
        private DevExpress.XtraBars.BarButtonItem HKSuDrawTool;
        private DevExpress.XtraBars.BarSubItem SuHKChooseIndex;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarCheckItem ckHKBoll;
        private DevExpress.XtraBars.BarCheckItem ckHKMAL;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnHKBRAR;
        private DevExpress.XtraBars.BarButtonItem btnHKDMI;
        private DevExpress.XtraBars.BarButtonItem btnHKKDJ;
        private DevExpress.XtraBars.BarButtonItem btnHKMACD;
        private DevExpress.XtraBars.BarButtonItem btnHKMTM;
        private DevExpress.XtraBars.BarButtonItem btnHKPSY;
        private DevExpress.XtraBars.BarButtonItem btnHKRSI;
        private DevExpress.XtraBars.BarButtonItem btnHKVOL;
        private DevExpress.XtraBars.BarButtonItem btnHKWMS;
        private DevExpress.XtraBars.BarSubItem SuHKFUCL;
        private DevExpress.XtraBars.BarCheckItem ckHKXQFQ;
        private DevExpress.XtraBars.BarCheckItem ckHKXHFQ;
        private DevExpress.XtraBars.BarCheckItem ckHKDIFQ;
        private DevExpress.XtraBars.BarCheckItem ckHKBFQ;
        private DevExpress.XtraBars.BarSubItem SHKUBhzq;
        private DevExpress.XtraBars.BarCheckItem ckHKOneMinute;
        private DevExpress.XtraBars.BarCheckItem ckHKThreeMinute;
        private DevExpress.XtraBars.BarCheckItem ckHKFiveMinute;
        private DevExpress.XtraBars.BarCheckItem ckHKTenMinute;
        private DevExpress.XtraBars.BarCheckItem ckHKFifteenMinute;
        private DevExpress.XtraBars.BarCheckItem btnHKHalfHour;
        private DevExpress.XtraBars.BarCheckItem ckHKOneHour;
        private DevExpress.XtraBars.BarCheckItem ckHKOneHourhalf;
        private DevExpress.XtraBars.BarCheckItem ckHKTowHour;
        private DevExpress.XtraBars.BarCheckItem ckHKThreeHour;
        private DevExpress.XtraBars.BarCheckItem ckHKFourHour;
        private DevExpress.XtraBars.BarCheckItem ckHKDay;
        private DevExpress.XtraBars.BarCheckItem ckHKWeek;
        private DevExpress.XtraBars.BarCheckItem ckHKMonth;
        private DevExpress.XtraBars.BarCheckItem ckHKQuarter;
        private DevExpress.XtraBars.BarCheckItem ckHKYear;
        private DevExpress.XtraBars.BarSubItem SuHKCKZH;
        private DevExpress.XtraBars.BarCheckItem ckHKYTZH;
        private DevExpress.XtraBars.BarCheckItem ckHKETZH;
        private DevExpress.XtraBars.BarCheckItem ckHKSTZH;
        private DevExpress.XtraBars.BarCheckItem ckHKSITZH;
        private DevExpress.XtraBars.BarCheckItem ckHKWTZH;
        private DevExpress.XtraBars.BarCheckItem ckHKLTZH;
        private DevExpress.XtraBars.BarCheckItem ckHKJTZH;
        private DevExpress.XtraBars.BarSubItem SuHKZTLX;
        private DevExpress.XtraBars.BarCheckItem barHKLZT;
        private DevExpress.XtraBars.BarCheckItem barHKZHT;
        private DevExpress.XtraBars.BarCheckItem ckHKBTT;
        private DevExpress.XtraBars.BarCheckItem ckHKKPX;
        private DevExpress.XtraBars.BarCheckItem ckHKSPX;
        private DevExpress.XtraBars.BarCheckItem barCheckItem12;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem13;
        private DevExpress.XtraBars.BarCheckItem barCheckItem14;
        private DevExpress.XtraBars.BarCheckItem barCheckItem15;
        private DevExpress.XtraBars.BarCheckItem barCheckItem16;
        private DevExpress.XtraBars.BarCheckItem barCheckItem17;
        private DevExpress.XtraBars.BarCheckItem barCheckItem18;
        private DevExpress.XtraBars.BarCheckItem barCheckItem19;
        private DevExpress.XtraBars.BarCheckItem barCheckItem20;
        private DevExpress.XtraBars.BarButtonItem ckHKGLBJ;
        private DevExpress.XtraBars.BarButtonItem btnHKSJDC;
        private DevExpress.XtraBars.BarButtonItem btnHKAddGoodsToView;
        private DevExpress.XtraBars.BarButtonItem btnHKCancelAddGoods;
        private DevExpress.XtraBars.BarCheckItem ckHKAutoScroll;
        private DevExpress.XtraBars.BarButtonItem btnInvestLog;
        private DevExpress.XtraBars.BarButtonItem barMoreIndex;
    }
}
