/*
 * Drives the quote window's right-click menu and the dialogs its items open. It checks what
 * reaches the chart, the IQuoteViewOperate client events, the plates, overlays, investment-log
 * marks and the refresh countdown. Menu entries are reached by name through RightClick, Entry and
 * Click. StartClick is used for items that open a dialog or message box, which CloseMessage,
 * ChoosePlate, PickOverlay and SaveLog then wait for by form type name and close. Tests that
 * change static state (custom plates, overlays, quote jump, the refresh countdown, the log store)
 * restore it in finally blocks so later tests start alike.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;
using Zalrilia.Apis.CommonControl;
using Zalrilia.Apis.CommonControl.Quote;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.InvestLog;
using Zalrilia.Apis.Management;
using Zalrilia.Apis.QuoteView;

namespace QuoteView.Tests
{
    public class MenuTests : WindowTest
    {
        /// <summary>
        /// Every log caption these tests save starts with this prefix. RemoveLogs deletes by it, so
        /// logs not made here stay in the store.
        /// </summary>
        private const string LogPrefix = "MenuTests ";

        [Fact]
        public void MenuShowsTheChartStateAtThePointerAndItsItemsReachTheChart()
        {
            Form form = Open("2", "CU");
            QuoteChart chart = Chart(form);
            Ui.Run(delegate
            {
                // Moving the window makes AssertMenu's position check depend on where the chart
                // really is on screen.
                form.Location = new Point(200, 150);
                ((IQuoteViewOperate)form).ChangeCyc(CycleType.FiveMinutes);
                ((IQuoteViewOperate)form).ViewRehabilitation(Rehanotation.XQFQ);
                chart.MainViewIndex = MainIndex.MA;
                chart.SetViewWindons(2);
            });
            // Each state set above has its checked item: FiveMinutes is ckFiveMinute, XQFQ is
            // ckXQFQ, MainIndex.MA is ckMAL, and SetViewWindons(2) is ckSTZH.
            AssertMenu(form, "kline", "ckFiveMinute", "ckXQFQ", "ckMAL", "ckSTZH");
            // After these clicks the chart shows the week cycle, KDJ as its first sub index, BB as
            // its main index, BCFQ, 8 views, the ZZT chart type and colour scheme 32848.
            foreach (string item in new[] { "ckWeek", "btnKDJ", "ckBoll", "ckBFQ", "ckJTZH", "ckZZT", "barCheckItem7" })
            {
                Click(form, item);
            }
            Ui.Run(delegate
            {
                Assert.Equal(CycleType.WEEK, chart.GetBarCurrCyc());
                Assert.Equal("KDJ", chart.SubIndexes[0]);
                Assert.Equal(MainIndex.BB, chart.MainViewIndex);
                Assert.Equal(Rehanotation.BCFQ, chart.CurrRehanotation);
                Assert.Equal(8, chart.ViewCount);
                Assert.Equal(MenuItemMessage.ZZT, chart.ChartType);
                Assert.Equal(32848, chart.ColorScheme);
            });

            // Set before Open so the second window is the HK form, whose items carry HK in their
            // names.
            PremissionHelper.ModulePremission = "029010,";
            Form hk = Open("81", "00005");
            QuoteChart hkChart = Chart(hk);
            Ui.Run(delegate
            {
                hk.Location = new Point(250, 120);
                ((IQuoteViewOperate)hk).ChangeCyc(CycleType.Fifteen);
                ((IQuoteViewOperate)hk).ViewRehabilitation(Rehanotation.Xhfq);
                hkChart.MainViewIndex = MainIndex.Boll;
                hkChart.SetViewWindons(1);
            });
            AssertMenu(hk, "klineHK", "ckHKFifteenMinute", "ckHKXHFQ", "ckHKBoll", "ckHKETZH");
            // On the HK form these clicks give the month cycle, 5 views, the KPX chart type and
            // colour scheme 32841.
            foreach (string item in new[] { "ckHKMonth", "ckHKLTZH", "ckHKKPX", "barCheckItem19" })
            {
                Click(hk, item);
            }
            Ui.Run(delegate
            {
                Assert.Equal(CycleType.Month, hkChart.GetBarCurrCyc());
                Assert.Equal(5, hkChart.ViewCount);
                Assert.Equal(MenuItemMessage.KPX, hkChart.ChartType);
                Assert.Equal(32841, hkChart.ColorScheme);
            });
        }

        [Fact]
        public void MenuItemsAndCycleChangesRaiseTheClientEvents()
        {
            // Each list names the detail, statistics, related-quote, F10, minute-tick and
            // drawing-tool items in the order AssertClientEvents expects their events.
            AssertClientEvents(Open("2", "CU"), "btnCJMX", "btnJLFB", "ckGLBJ", "btnF10", "ckMinuteTik", "SuDrawTool");
            PremissionHelper.ModulePremission = "029010,";
            AssertClientEvents(Open("81", "00005"), "btnCJMXHK", "btnJLFBHK", "ckHKGLBJ", "btnF10HK", "ckMinuteTikHK", "HKSuDrawTool");
        }

        [Fact]
        public void FavouritesAndPlatesTakeTheGoods()
        {
            List<Plate> plates = QuoteCategoryManager.CustomPlate;
            // saved keeps the same Plate objects and their order. savedGoods copies each plate's
            // goods, because the tests change those lists in place.
            List<Plate> saved = new List<Plate>(plates);
            List<List<QuoteGoods>> savedGoods = saved.ConvertAll(p => new List<QuoteGoods>(p.Goods));
            try
            {
                Plate zxg = plates.Find(p => p.Code == "ZXG");
                // Only ZXG is left. With it, the add-to-plate submenu is expected to hold a single
                // entry, the one that creates a plate.
                plates.RemoveAll(p => p != zxg);
                QuoteGoods goods = Goods("2", "ZN");
                QuoteGoods hkGoods = Goods("81", "00011");
                zxg.Goods.Remove(goods);
                zxg.Goods.Remove(hkGoods);

                Form form = Open("2", "ZN");
                Click(form, "btnAddChooseStock");
                Assert.Contains(goods, zxg.Goods);
                Click(form, "btnDeleteStock");
                Assert.DoesNotContain(goods, zxg.Goods);
                // A second delete of goods no longer in ZXG gives a message box instead of a
                // change.
                StartClick(form, "btnDeleteStock");
                Assert.Equal("不存在于自定义板块中！", CloseMessage());

                ToolStripItemCollection entries = PlateEntries(form);
                Assert.Equal("新增...", Ui.Get(() => entries.Count == 1 ? entries[0].Text : null));
                Ui.Start(() => entries[0].PerformClick());
                // The create entry opens PlateCreateForm. After OK, the submenu's only entry is
                // the new plate, and clicking it puts ZN into that plate.
                Form create = Ui.WaitForForm("PlateCreateForm");
                Ui.Run(delegate
                {
                    Find<TextBox>(create, "txtName").Text = "测试板块";
                    Find<Button>(create, "btnOK").PerformClick();
                });
                entries = PlateEntries(form);
                Assert.Equal("测试板块", Ui.Get(() => entries.Count == 1 ? entries[0].Text : null));
                Ui.Run(() => entries[0].PerformClick());
                Assert.Contains(goods, plates.Find(p => p.Name == "测试板块").Goods);

                PremissionHelper.ModulePremission = "029010,";
                Form hk = Open("81", "00011");
                // The HK items open PlateChooseForm instead of a submenu, so the plate is picked
                // there for both add and delete.
                StartClick(hk, "btnHKAddChooseStock");
                ChoosePlate(zxg);
                Assert.Contains(hkGoods, zxg.Goods);
                StartClick(hk, "btnHKDeleteStock");
                ChoosePlate(zxg);
                Assert.DoesNotContain(hkGoods, zxg.Goods);
            }
            finally
            {
                // Clear and AddRange restore the plate order and drop the plate created here. Each
                // saved plate then gets its own goods back.
                plates.Clear();
                plates.AddRange(saved);
                for (int i = 0; i < saved.Count; i++)
                {
                    saved[i].Goods.Clear();
                    saved[i].Goods.AddRange(savedGoods[i]);
                }
            }
        }

        [Fact]
        public void OverlayIsAddedAndCancelledThroughTheDialogsAndRestoredOnActivation()
        {
            QuoteGoods main = Goods("1", "MAUTD");
            QuoteGoods first = Goods("1", "AUTD");
            QuoteGoods second = Goods("2", "ZN");
            // Overlays are kept per main goods outside the window, so they are emptied before and
            // after the test.
            ClearOverlays(main);
            try
            {
                Form form = Open("1", "MAUTD");
                QuoteChart chart = Chart(form);
                Ui.Run(() => chart.ChartMainCycChange(CycleType.MinuteTik));
                PickOverlay(form, first);
                // GetAddWars lists each overlay as exchange,code; in the order added. The manager
                // must hold the same single goods.
                Ui.WaitFor(() => chart.GetAddWars() == "1,AUTD;");
                Assert.Equal(new[] { first }, AddGoodsToViewManager.GetAddgoodsByKey(main));

                Ui.Run(delegate
                {
                    AddGoodsToViewManager.AddGoodsToList(main, second);
                    // ZN is added to the manager, not through the window. The chart shows it after
                    // OnActivated is raised.
                    Raise(form, "OnActivated", EventArgs.Empty);
                });
                Assert.Equal("1,AUTD;2,ZN;", Ui.Get(() => chart.GetAddWars()));

                StartClick(form, "btnCancelAddGoods");
                Form dialog = Ui.WaitForForm("CancelAddGoodToViewForm");
                Ui.Run(delegate
                {
                    CheckedListBox list = Find<CheckedListBox>(dialog, "clbGoods");
                    // Checking AUTD in the cancel dialog removes just that overlay from both the
                    // chart and the manager.
                    list.SetItemChecked(list.Items.IndexOf(first), true);
                    Find<Button>(dialog, "btnOK").PerformClick();
                });
                Ui.WaitFor(() => chart.GetAddWars() == "2,ZN;");
                Assert.Equal(new[] { second }, AddGoodsToViewManager.GetAddgoodsByKey(main));
            }
            finally
            {
                ClearOverlays(main);
            }
        }

        [Fact]
        public void OverlayIsRefusedForItselfADuplicateAFourthAndCancelWithoutOverlays()
        {
            QuoteGoods main = Goods("1", "MAUTD");
            QuoteGoods first = Goods("1", "AUTD");
            ClearOverlays(main);
            try
            {
                Form form = Open("1", "MAUTD");
                IQuoteViewOperate op = (IQuoteViewOperate)form;
                QuoteChart chart = Chart(form);
                Ui.Run(() => chart.ChartMainCycChange(CycleType.MinuteTik));
                // With no overlays, the cancel item only shows a message box.
                StartClick(form, "btnCancelAddGoods");
                Assert.Equal("当前没有任何可以取消的叠加商品", CloseMessage());

                PickOverlay(form, main);
                Assert.Equal("标的商品不能添加自己为叠加商品！", CloseMessage());

                Ui.Run(delegate
                {
                    AddGoodsToViewManager.AddGoodsToList(main, first);
                    op.AddgoodsChange();
                });
                PickOverlay(form, first);
                // A goods already overlaid is refused with a message naming both goods.
                Assert.Equal("标的商品：迷你黄金延期已经存在叠加商品：黄金延期！", CloseMessage());

                Ui.Run(delegate
                {
                    AddGoodsToViewManager.AddGoodsToList(main, Goods("1", "AGTD"));
                    AddGoodsToViewManager.AddGoodsToList(main, Goods("2", "CU"));
                    op.AddgoodsChange();
                });
                // With three overlays, the add item gives the limit message instead of the
                // AddGoodsToView dialog. The overlays stay as they were, three in all.
                StartClick(form, "btnAddGoodsToView");
                Assert.Equal("叠加商品到达上限,不能再叠加!", CloseMessage());
                Assert.Equal("1,AUTD;1,AGTD;2,CU;", Ui.Get(() => chart.GetAddWars()));
                Assert.Equal(3, AddGoodsToViewManager.GetAddgoodsByKey(main).Count);
            }
            finally
            {
                ClearOverlays(main);
            }
        }

        [Fact]
        public void RefreshChartClearsTheCacheAndIsDisabledUntilTheCountdownEnds()
        {
            // The countdown lives in a private static field of QuoteViewForm. Setting it to 0 ends
            // the countdown at once, here and in the finally block.
            FieldInfo expireTime = typeof(QuoteViewForm).GetField("expireTime", BindingFlags.Static | BindingFlags.NonPublic);
            Form form = Open("2", "CU");
            BarButtonItem item = Part<BarButtonItem>(form, "btnRefreshChart");
            try
            {
                Click(form, "btnRefreshChart");
                Assert.Equal("ChartClearCache()", Ui.Get(() => Chart(form).LastCommand));
                // While counting down, the caption has the remaining time in brackets and the menu
                // entry is disabled.
                Ui.WaitFor(() => item.Caption.StartsWith("刷新图表(", StringComparison.Ordinal));
                ToolStripMenuItem entry = Entry(RightClick(form).Items, "btnRefreshChart");
                Assert.False(Ui.Get(() => entry.Enabled));

                Ui.Run(() => expireTime.SetValue(null, 0));
                Ui.WaitFor(() => item.Enabled);
                Assert.Equal("刷新图表", Ui.Get(() => item.Caption));

                // A window opened later leaves this one's countdown alone; a click there takes the
                // countdown over and enables this button again.
                Ui.Run(delegate { ApplicationOptions.Default.QuoteView.OpenMode = QuoteViewOpenMode.NewWindow; });
                // Opened in NewWindow mode so that it stands beside form with its own refresh
                // button.
                Form newer = Open("2", "AL");
                Click(form, "btnRefreshChart");
                Ui.WaitFor(() => item.Caption.StartsWith("刷新图表(", StringComparison.Ordinal));
                Click(newer, "btnRefreshChart");
                BarButtonItem newerItem = Part<BarButtonItem>(newer, "btnRefreshChart");
                Ui.WaitFor(() => item.Enabled && newerItem.Caption.StartsWith("刷新图表(", StringComparison.Ordinal));
            }
            finally
            {
                Ui.Run(() => expireTime.SetValue(null, 0));
            }
        }

        [Fact]
        public void AutoScrollItemSwitchesQuoteJumpOffAndOn()
        {
            // The static QuoteJump setting is saved and put back in the finally block, since other
            // windows and tests share it.
            bool jump = QuoteChartManager.QuoteJump;
            try
            {
                Form form = Open("2", "CU");
                Ui.Run(delegate
                {
                    QuoteChartManager.OnOffQuoteJump(true);
                    Chart(form).ChartMainCycChange(CycleType.OneLine);
                });
                // In the OneLine cycle, each click on ckAutoScroll flips QuoteJump, first off and
                // then on.
                Click(form, "ckAutoScroll");
                Assert.False(QuoteChartManager.QuoteJump);
                Click(form, "ckAutoScroll");
                Assert.True(QuoteChartManager.QuoteJump);
            }
            finally
            {
                Ui.Run(() => QuoteChartManager.OnOffQuoteJump(jump));
            }
        }

        [Fact]
        public void InvestmentLogsShowAsMarksThatOpenTheLog()
        {
            try
            {
                Form form = Open("1", "AGTD");
                QuoteChart chart = Chart(form);
                PremissionHelper.ModulePremission = "029010,";
                Form hk = Open("81", "02388");
                // With only "029010," as the module permission, neither window's menu has a
                // btnInvestLog entry. After "030018," is added, the entry can be clicked.
                Assert.Null(Entry(RightClick(form).Items, "btnInvestLog"));
                Assert.Null(Entry(RightClick(hk).Items, "btnInvestLog"));

                PremissionHelper.ModulePremission = "029010,030018,";
                StartClick(form, "btnInvestLog");
                SaveLog(chart, LogPrefix + "一");
                // Once the dialog is closed the window takes its marks away and loads them again:
                // the mark is there when that is over.
                Ui.WaitFor(() => Mark(chart, LogPrefix + "一") != null);

                InvestLogMark mark = Ui.Get(() => Mark(chart, LogPrefix + "一"));
                // The click lands 2 pixels inside the mark's bounds and opens the log with its
                // caption.
                Ui.Start(() => Raise(chart, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, mark.Bounds.X + 2, mark.Bounds.Y + 2, 0)));
                Form browse = Ui.WaitForForm("InvestLogBrowseForm");
                Assert.Equal(LogPrefix + "一", Ui.Get(() => Find<TextBox>(browse, "txtCaption").Text));
                Ui.Run(browse.Close);

                foreach (Form window in new[] { form, hk })
                {
                    QuoteGoods goods = ((IQuoteViewOperate)window).MainGoods;
                    // The log dialog is opened through InvestManages instead of the menu. The
                    // chart's marks hold the new caption right after the save.
                    Ui.Start(() => InvestManages.OpenInvestLogForm(goods).ShowDialog());
                    Assert.Contains(LogPrefix + goods.GoodsCode, SaveLog(Chart(window), LogPrefix + goods.GoodsCode));
                }
            }
            finally
            {
                RemoveLogs();
            }
        }

        [Fact]
        public void ClientCallsThroughTheInterfaceReachTheChart()
        {
            PremissionHelper.ModulePremission = "029010,";
            QuoteGoods overlay = Goods("1", "AUTD");
            try
            {
                // The finally block clears overlays on AL and 00011. These are the goods that
                // follow CU and 00005 in the paging tests, which OpenNextGoods reaches.
                foreach (Form form in new[] { Open("2", "CU"), Open("81", "00005") })
                {
                    IQuoteViewOperate op = (IQuoteViewOperate)form;
                    QuoteChart chart = Chart(form);
                    QuoteGoods first = op.MainGoods;
                    Ui.Run(delegate
                    {
                        // The MenuItemMessage is built from CycleType.MinuteTik's number, so
                        // ChangeCycView gets that cycle.
                        op.ChangeCycView((MenuItemMessage)(int)CycleType.MinuteTik);
                        Assert.Equal(CycleType.MinuteTik, op.CurrCycleType);
                        op.ChangeCyc(CycleType.WEEK);
                        Assert.Equal(CycleType.WEEK, op.CurrCycleType);
                        op.ViewRehabilitation(Rehanotation.XHFQ);
                        Assert.Equal(Rehanotation.XHFQ, op.CurrRehanotation);
                        op.SetChartDisplayState(false);
                        Assert.False(op.IsDisplayDraw);
                        // After moving to the next goods, drawing stays hidden. The overlay is
                        // then added for that goods.
                        op.OpenNextGoods();
                        Assert.NotEqual(first, op.MainGoods);
                        Assert.False(op.IsDisplayDraw);
                        AddGoodsToViewManager.AddGoodsToList(op.MainGoods, overlay);
                        op.AddgoodsChange();
                        Assert.Equal("1,AUTD;", chart.GetAddWars());
                    });

                    Ui.Start(() => InvestManages.OpenInvestLogForm(op.MainGoods).ShowDialog());
                    string caption = LogPrefix + op.MainGoods.GoodsCode;
                    // Right after the save, the caption is not among the chart's marks.
                    // RepeatLoadInvestLog makes it appear, and DeleteInvestLog takes it away.
                    Assert.DoesNotContain(caption, SaveLog(chart, caption));
                    Ui.Run(op.RepeatLoadInvestLog);
                    Assert.NotNull(Ui.Get(() => Mark(chart, caption)));
                    Ui.Run(op.DeleteInvestLog);
                    Assert.Null(Ui.Get(() => Mark(chart, caption)));
                }
            }
            finally
            {
                ClearOverlays(Goods("2", "AL"));
                ClearOverlays(Goods("81", "00011"));
                RemoveLogs();
            }
        }

        /// <summary>Opens the menu: it shows at the pointer with these items checked.</summary>
        private static void AssertMenu(Form form, params string[] checkedItems)
        {
            // The menu must show each named item checked and open within 4 pixels of the chart's
            // point (40,40) in screen coordinates.
            ContextMenuStrip menu = RightClick(form);
            Ui.Run(delegate
            {
                foreach (string name in checkedItems)
                {
                    Assert.True(Entry(menu.Items, name).Checked, name + " not checked");
                }
                Point pointer = Chart(form).PointToScreen(new Point(40, 40));
                Assert.InRange(menu.Bounds.X, pointer.X - 4, pointer.X + 4);
                Assert.InRange(menu.Bounds.Y, pointer.Y - 4, pointer.Y + 4);
            });
        }

        /// <summary>Clicks 成交明细, 价量分布, 关联报价, F10, 分时走势 and 画线工具 and checks the events raised.</summary>
        private static void AssertClientEvents(Form form, params string[] items)
        {
            IQuoteViewOperate op = (IQuoteViewOperate)form;
            List<object> raised = new List<object>();
            Ui.Run(delegate
            {
                // The detail type is recorded only when the event's goods is the window's main
                // goods. Any other goods records a string that cannot match the expected list.
                op.TradeDetailOpen += (s, e) => raised.Add(e.Goods == op.MainGoods ? (object)e.Type : "other goods");
                op.OpenRelevanceExpress += (s, e) => raised.Add("OpenRelevanceExpress");
                op.OpenGoodsF10 += (s, e) => raised.Add("OpenGoodsF10");
                op.OpenDrawTool += (s, e) => raised.Add("OpenDrawTool");
                op.CycChange += (s, e) => raised.Add("CycChange");
                op.OnChangeMenuStatus += (s, e) => raised.Add("OnChangeMenuStatus");
            });
            // Clears anything recorded before the clicks, so only the clicks' events are compared.
            Ui.Run(raised.Clear);
            foreach (string item in items)
            {
                Click(form, item);
            }
            // An exact, ordered match. The minute-tick item must raise CycChange and then
            // OnChangeMenuStatus, and no item may raise anything else.
            Assert.Equal(new object[] { TradeDetailType.Detail, TradeDetailType.Stat, "OpenRelevanceExpress", "OpenGoodsF10", "CycChange", "OnChangeMenuStatus", "OpenDrawTool" }, raised);
        }

        private static void StartClick(Form form, string name)
        {
            // The menu is opened first, then the click is started so a dialog it opens can be
            // handled by the caller.
            ContextMenuStrip menu = RightClick(form);
            Ui.Start(() => Entry(menu.Items, name).PerformClick());
        }

        /// <summary>Closes the message box that opens and returns its text.</summary>
        private static string CloseMessage()
        {
            Form box = Ui.WaitForForm("MessageBoxForm");
            return Ui.Get(delegate
            {
                // Reads the text from the private msgbox_text field of the box before closing it.
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
                return text;
            });
        }

        /// <summary>The add-to-plate submenu, found by its item (the designer gives its Name to barSubItem1).</summary>
        private static ToolStripItemCollection PlateEntries(Form form)
        {
            ContextMenuStrip menu = RightClick(form);
            return Ui.Get(delegate
            {
                BarSubItem plates = Part<BarSubItem>(form, "barAddToPlate");
                // Finds the menu entry whose Tag is that bar item. First throws if there is none.
                return menu.Items.OfType<ToolStripMenuItem>().First(e => e.Tag == plates).DropDownItems;
            });
        }

        private static void ChoosePlate(Plate plate)
        {
            Form dialog = Ui.WaitForForm("PlateChooseForm");
            Ui.Run(delegate
            {
                // The plate is selected by object in lbPlates, then confirmed with OK.
                Find<ListBox>(dialog, "lbPlates").SelectedItem = plate;
                Find<Button>(dialog, "btnOK").PerformClick();
            });
        }

        private static void PickOverlay(Form form, QuoteGoods goods)
        {
            StartClick(form, "btnAddGoodsToView");
            Form dialog = Ui.WaitForForm("AddGoodsToView");
            Ui.Run(delegate
            {
                foreach (ListViewItem item in Find<ListView>(dialog, "lvGoods").Items)
                {
                    // Selects the row whose Tag equals the goods and deselects every other. If
                    // none matches, OK is pressed with nothing selected.
                    item.Selected = goods.Equals(item.Tag);
                }
                Find<Button>(dialog, "btnOK").PerformClick();
            });
        }

        private static void ClearOverlays(QuoteGoods main)
        {
            // Removes each overlay of the main goods from the manager, one DeleteAddgoods call per
            // goods.
            AddGoodsToViewManager.GetAddgoodsByKey(main).ForEach(goods => AddGoodsToViewManager.DeleteAddgoods(main, goods));
        }

        /// <summary>
        /// Saves a log in the log dialog and waits until the dialog is closed (so that the next
        /// dialog is not opened inside it); returns the chart's mark captions right after the save.
        /// </summary>
        private static List<string> SaveLog(QuoteChart chart, string caption)
        {
            Form dialog = Ui.WaitForForm("InvestLogFrom");
            List<string> captions = Ui.Get(delegate
            {
                Find<TextBox>(dialog, "txtCaption").Text = caption;
                Find<Button>(dialog, "btnOK").PerformClick();
                // The captions are read in the same call as the OK click, so they show the chart
                // right after the save, before any later reload.
                return chart.InvestLogMarks.Select(m => m.Caption).ToList();
            });
            // Waits until the dialog is hidden so the next dialog is not opened inside it.
            Ui.WaitFor(() => !dialog.Visible);
            return captions;
        }

        private static InvestLogMark Mark(QuoteChart chart, string caption)
        {
            return chart.InvestLogMarks.FirstOrDefault(m => m.Caption == caption);
        }

        /// <summary>Removes this class's logs from the store and their marks from the charts.</summary>
        private static void RemoveLogs()
        {
            Ui.Run(delegate
            {
                // Takes the private static log list of InvestManages, removes only the logs with
                // this class's prefix, then makes every open quote view reload its marks.
                List<InvestLogs> logs = (List<InvestLogs>)typeof(InvestManages).GetField("m_Logs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                logs.RemoveAll(l => l.Caption.StartsWith(LogPrefix, StringComparison.Ordinal));
                foreach (IQuoteViewOperate view in Application.OpenForms.OfType<IQuoteViewOperate>())
                {
                    view.RepeatLoadInvestLog();
                }
            });
        }
    }
}
