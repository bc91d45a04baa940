/*
 * Drives quote windows with keys, key presses and the mouse wheel, then checks the chart's goods,
 * cycle, adjustment, view count, last command and the favourites plate. Most input is raised by
 * handler name on the form or the chart through Raise. Type sends real key strokes through
 * xdotool, and Wizard, Press and Choose operate the KeysWizardForm that a typed character opens.
 * Each test opens its window with Open and reads state back through Code or Of. The HK tests set
 * PremissionHelper.ModulePremission before they open an exchange "81" window.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;
using Zalrilia.Apis.CommonControl;
using Zalrilia.Apis.CommonControl.Quote;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;
using Zalrilia.Apis.QuoteView;

namespace QuoteView.Tests
{
    public class KeyboardTests : WindowTest
    {
        /// <summary>
        /// The paging tests compare this code after each key or wheel step.
        /// </summary>
        private static string Code(Form form)
        {
            return Ui.Get(delegate { return Chart(form).Goods.GoodsCode; });
        }

        /// <summary>
        /// Only the delta matters to these tests. From CU, -120 gives AL and +120 gives CU again,
        /// so a negative delta moves forward like PageDown.
        /// </summary>
        private static void Wheel(Form form, int delta)
        {
            Ui.Run(delegate { Raise(Chart(form), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta)); });
        }

        /// <summary>
        /// Raised on the form, not the chart. The tests use '\r' to switch between the day and
        /// minute-tick views.
        /// </summary>
        private static void KeyPress(Form form, char key)
        {
            Ui.Run(delegate { Raise(form, "OnKeyPress", new KeyPressEventArgs(key)); });
        }

        /// <summary>
        /// Lets an assertion read any chart property in one line, as in Of(form, c =&gt;
        /// c.CycleType).
        /// </summary>
        private static T Of<T>(Form form, Func<QuoteChart, T> read)
        {
            return Ui.Get(delegate { return read(Chart(form)); });
        }

        /// <summary>
        /// Types the keys (xdotool's names) into the window as a user does, through the X
        /// server, so that Alt and Control are held as on a keyboard.
        /// </summary>
        private static void Type(Form form, string keys)
        {
            // The handle is turned into a number so it can go into xdotool's command line as a
            // window id. mousemove --window puts the pointer 20,20 inside that window before key
            // sends each space-separated chord, such as "alt+2", in turn.
            long window = Ui.Get(() => (long)form.Handle);
            using (Process xdotool = Process.Start("xdotool", "mousemove --window " + window + " 20 20 key " + keys))
            {
                // Returns once xdotool has sent every key. The window may still be handling them,
                // which is why the calling test waits on the text box afterwards.
                xdotool.WaitForExit();
            }
        }

        /// <summary>
        /// Types the key into the window and returns the keyboard wizard it opens.
        /// </summary>
        private static Form Wizard(Form form, char key)
        {
            Ui.Start(delegate { Raise(form, "OnKeyPress", new KeyPressEventArgs(key)); });
            // The wizard is found by its form type name after the key press, so Press and Choose
            // can act on it.
            return Ui.WaitForForm("KeysWizardForm");
        }

        /// <summary>
        /// A key pressed in the wizard's text box, as the window system delivers it.
        /// </summary>
        private static void Press(Form wizard, Keys key)
        {
            Ui.Run(delegate
            {
                TextBox input = Find<TextBox>(wizard, "txtInput");
                // 0x100 is WM_KEYDOWN with the key code in WParam. PreProcessMessage runs the text
                // box's command-key and dialog-key processing, where keys such as Enter and Escape
                // are handled.
                Message msg = Message.Create(input.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
                input.PreProcessMessage(ref msg);
            });
        }

        /// <summary>
        /// Selects the wizard's row with that result and presses Enter.
        /// </summary>
        private static void Choose(Form wizard, KeysWizardFilters type, string value)
        {
            Ui.Run(delegate
            {
                bool found = false;
                foreach (ListViewItem item in Find<ListView>(wizard, "lvResult").Items)
                {
                    KeysWizardResult result = (KeysWizardResult)item.Tag;
                    // Only the first matching row ends up selected. Once found is true, every
                    // later row is deselected even if it matches, so Enter acts on a single row.
                    item.Selected = !found && result.Type == type && result.Value == value;
                    found |= item.Selected;
                }
                // Fails with the wanted type and value before Enter is pressed if no row matched.
                Assert.True(found, "no row " + type + " " + value);
            });
            Press(wizard, Keys.Enter);
        }

        /// <summary>
        /// In exchange "2", PageDown takes ZN to CU and a wheel step down takes CU to AL. The
        /// reverse steps come back the same way.
        /// </summary>
        [Fact]
        public void PagingAndWheelWrapAroundTheExchange()
        {
            Form form = Open("2", "ZN");
            KeyDown(form, Keys.PageDown);
            Assert.Equal("CU", Code(form));
            Wheel(form, -120);
            Assert.Equal("AL", Code(form));
            Wheel(form, 120);
            Assert.Equal("CU", Code(form));
            KeyDown(form, Keys.PageUp);
            Assert.Equal("ZN", Code(form));
        }

        [Fact]
        public void HkPagingAndWheelStopAtTheEnds()
        {
            // Set before Open so that the window opened is the HK form checked on the next line.
            PremissionHelper.ModulePremission = "029010,";
            Form form = Open("81", "00005");
            Assert.IsType<HKQuoteViewForm>(form);
            // PageUp leaves 00005, so it is the first goods, and the wheel goes to 00011. Three
            // PageDowns reach HSF and a fourth stays there, while wheel up from HSF goes back to
            // SP0511.
            KeyDown(form, Keys.PageUp);
            Assert.Equal("00005", Code(form));
            Wheel(form, -120);
            Assert.Equal("00011", Code(form));
            KeyDown(form, Keys.PageDown);
            KeyDown(form, Keys.PageDown);
            KeyDown(form, Keys.PageDown);
            Assert.Equal("HSF", Code(form));
            KeyDown(form, Keys.PageDown);
            Assert.Equal("HSF", Code(form));
            Wheel(form, 120);
            Assert.Equal("SP0511", Code(form));
        }

        [Fact]
        public void ShortcutsSetAdjustmentIndexLayoutViewAndFavourites()
        {
            Form form = Open("1", "AGTD");
            Keys[] letters = { Keys.B, Keys.C, Keys.V, Keys.N };
            // Paired by index with letters: Ctrl+B gives XQFQ, Ctrl+C gives BCFQ, Ctrl+V gives
            // XHFQ, and Ctrl+N gives XHFQ_OR_XQFQ.
            Rehanotation[] adjustments = { Rehanotation.XQFQ, Rehanotation.BCFQ, Rehanotation.XHFQ, Rehanotation.XHFQ_OR_XQFQ };
            for (int i = 0; i < letters.Length; i++)
            {
                KeyDown(form, Keys.Control | letters[i]);
                Assert.Equal(adjustments[i], Of(form, c => c.CurrRehanotation));
            }

            Ui.Run(delegate { Chart(form).ChartMainCycChange(CycleType.OneLine); });
            KeyDown(form, Keys.Control | Keys.I);
            Assert.NotEqual("OpenChooseIndexFrom()", Of(form, c => c.LastCommand));
            KeyDown(form, Keys.F5);
            Assert.Equal(CycleType.DAY, Of(form, c => c.CycleType));
            KeyDown(form, Keys.F5);
            Assert.Equal(CycleType.MinuteTik, Of(form, c => c.CycleType));
            KeyDown(form, Keys.Control | Keys.I);
            Assert.NotEqual("OpenChooseIndexFrom()", Of(form, c => c.LastCommand));
            KeyDown(form, Keys.Alt | Keys.D2);
            Assert.Equal(0, Of(form, c => c.ViewCount));

            KeyPress(form, '\r');
            Assert.Equal(CycleType.DAY, Of(form, c => c.CycleType));
            KeyDown(form, Keys.Control | Keys.I);
            Assert.Equal("OpenChooseIndexFrom()", Of(form, c => c.LastCommand));
            Keys[] digits = { Keys.D9, Keys.D1, Keys.D2, Keys.D3, Keys.D4, Keys.D5, Keys.D6 };
            // Alt plus digit n gives n - 1 views: Alt+9 gives 8, Alt+1 gives 0, and Alt+6 gives 5.
            int[] counts = { 8, 0, 1, 2, 3, 4, 5 };
            for (int i = 0; i < digits.Length; i++)
            {
                KeyDown(form, Keys.Alt | digits[i]);
                Assert.Equal(counts[i], Of(form, c => c.ViewCount));
            }

            KeyPress(form, '\r');
            Assert.Equal(CycleType.MinuteTik, Of(form, c => c.CycleType));
            // A Left key sent to the chart comes before this Enter, and unlike the earlier Enter
            // the cycle stays at MinuteTik.
            Ui.Run(delegate { Raise(Chart(form), "OnKeyDown", new KeyEventArgs(Keys.Left)); });
            KeyPress(form, '\r');
            Assert.Equal(CycleType.MinuteTik, Of(form, c => c.CycleType));

            QuoteGoods goods = Goods("1", "AGTD");
            Plate zxg = QuoteCategoryManager.CustomPlate.Find(p => p.Code == "ZXG");
            // had records whether AGTD was already a favourite. Remove also ensures Ctrl+Z starts
            // from a plate without it.
            bool had = Ui.Get(delegate { return zxg.Goods.Remove(goods); });
            try
            {
                // Ctrl+Z and Insert each add the goods to ZXG, and Delete takes it out.
                KeyDown(form, Keys.Control | Keys.Z);
                Assert.True(Ui.Get(delegate { return zxg.Goods.Contains(goods); }));
                KeyDown(form, Keys.Delete);
                Assert.False(Ui.Get(delegate { return zxg.Goods.Contains(goods); }));
                KeyDown(form, Keys.Insert);
                Assert.True(Ui.Get(delegate { return zxg.Goods.Contains(goods); }));
            }
            finally
            {
                Ui.Run(delegate
                {
                    // Puts ZXG back as it was: the goods is removed, then added again only if it
                    // was there before the test.
                    zxg.Goods.Remove(goods);
                    if (had)
                    {
                        zxg.Goods.Add(goods);
                    }
                });
            }
        }

        [Fact]
        public void HkShortcutsStartFromTheTickViewAndIgnoreAlt()
        {
            PremissionHelper.ModulePremission = "029010,";
            Form form = Open("81", "00011");
            Assert.Equal(CycleType.Tik, Of(form, c => c.CycleType));
            KeyDown(form, Keys.Control | Keys.I);
            Assert.NotEqual("OpenChooseIndexFrom()", Of(form, c => c.LastCommand));
            KeyDown(form, Keys.F5);
            Assert.Equal(CycleType.Optional, Of(form, c => c.CycleType));
            KeyDown(form, Keys.Alt | Keys.D2);
            Assert.Equal(0, Of(form, c => c.ViewCount));
            KeyDown(form, Keys.Control | Keys.I);
            Assert.Equal("OpenChooseIndexFrom()", Of(form, c => c.LastCommand));
            KeyPress(form, '\r');
            Assert.Equal(CycleType.MinuteTik, Of(form, c => c.CycleType));
            KeyDown(form, Keys.F5);
            Assert.Equal(CycleType.Optional, Of(form, c => c.CycleType));
        }

        [Fact]
        public void TypingOpensTheWizardAltDigitsDoNotAndItsGoodsOpensInTheWindow()
        {
            Form form = Open("2", "CU");
            // Alt+2 is held as a chord, and "z" and "n" are separate keys that open the wizard and
            // fill its text box.
            Type(form, "alt+2 z n");
            Form wizard = Ui.WaitForForm("KeysWizardForm");
            TextBox input = Ui.Get(() => Find<TextBox>(wizard, "txtInput"));
            // The keys reach the window through the X server after xdotool has returned, so the
            // whole text is checked only once the last letter is there.
            Ui.WaitFor(() => input.Text.EndsWith("n", StringComparison.Ordinal));
            Assert.Equal("zn", Ui.Get(() => input.Text));
            Assert.Equal(1, Of(form, c => c.ViewCount));
            Press(wizard, Keys.Enter);
            // Enter in the wizard opens ZN in this same window. GoodsIndex 2 is checked once the
            // chart shows it.
            Ui.WaitFor(delegate { return Chart(form).Goods == Goods("2", "ZN"); });
            Assert.Equal(2, Ui.Get(delegate { return ((QuoteViewForm)form).GoodsIndex; }));
        }

        [Fact]
        public void WizardOfTheRegularWindowListsNoCyclesAndEscapeChangesNothing()
        {
            Form form = Open("2", "AL");
            // '5' in the regular window opens a wizard with rows, none of type CycleStyle. Escape
            // then closes it with goods AL and cycle DAY unchanged.
            Form wizard = Wizard(form, '5');
            Ui.Run(delegate
            {
                ListView list = Find<ListView>(wizard, "lvResult");
                Assert.NotEmpty(list.Items);
                foreach (ListViewItem item in list.Items)
                {
                    Assert.NotEqual(KeysWizardFilters.CycleStyle, ((KeysWizardResult)item.Tag).Type);
                }
            });
            Press(wizard, Keys.Escape);
            Ui.WaitFor(delegate { return wizard.IsDisposed; });
            Assert.Equal("AL", Code(form));
            Assert.Equal(CycleType.DAY, Of(form, c => c.CycleType));
        }

        [Fact]
        public void HkWizardChangesTheCycleAndTheIndex()
        {
            PremissionHelper.ModulePremission = "029010,";
            Form form = Open("81", "00005");
            // In the HK window, the AnalyseCycle row "5" sets FiveMinutes and the ChartIndex row
            // "MA" sets the main index. Both are waited for because they follow the Enter.
            Choose(Wizard(form, '5'), KeysWizardFilters.AnalyseCycle, "5");
            Ui.WaitFor(delegate { return Chart(form).CycleType == CycleType.FiveMinutes; });
            Choose(Wizard(form, 'M'), KeysWizardFilters.ChartIndex, "MA");
            Ui.WaitFor(delegate { return Chart(form).MainViewIndex == MainIndex.MA; });
        }
    }
}
