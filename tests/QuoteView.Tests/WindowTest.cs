using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Zalrilia.Apis.CommonControl.Quote;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;
using Zalrilia.Apis.QuoteView;

namespace QuoteView.Tests
{
    /// <summary>
    /// Base of the tests that open chart windows: helpers to open goods, reach a window's parts
    /// and raise its input, and a clean-up that closes every window and resets the rights.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        protected static QuoteGoods Goods(string exchange, string code)
        {
            return QuoteCategoryManager.FindGoods(exchange, code);
        }

        /// <summary>
        /// Opens the goods as the client does: the window is shown and activated. Without a
        /// window manager (Xvfb) Activate raises no Activated; it is raised as a desktop would.
        /// </summary>
        protected static Form Open(string exchange, string code)
        {
            return Ui.Get(delegate
            {
                Form form = QuoteGoodsManager.Open(Goods(exchange, code));
                if (Form.ActiveForm != form)
                {
                    Raise(form, "OnActivated", EventArgs.Empty);
                }
                return form;
            });
        }

        /// <summary>
        /// A designer field of the window (its chart, panels, menu items).
        /// </summary>
        protected static T Part<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        protected static QuoteChart Chart(Form form)
        {
            return Part<QuoteChart>(form, "quoteChart1");
        }

        protected static object Key(Form form)
        {
            return Part<object>(form, form is HKQuoteViewForm ? "HKQuoteViewGoodsKey" : "QuoteViewGoodsKey");
        }

        /// <summary>
        /// Raises a protected On... method of a control, as the window system would.
        /// </summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        protected static void KeyDown(Form form, Keys keys)
        {
            Ui.Run(delegate { Raise(form, "OnKeyDown", new KeyEventArgs(keys)); });
        }

        /// <summary>
        /// Right-clicks the chart and returns the menu that opened.
        /// </summary>
        protected static ContextMenuStrip RightClick(Form form)
        {
            return Ui.Get(delegate
            {
                Raise(Chart(form), "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 40, 40, 0));
                return Part<PopupMenu>(form, "popupMenu1").ContextMenuStrip;
            });
        }

        /// <summary>
        /// The menu entry of the item with that name, searched through the submenus.
        /// </summary>
        protected static ToolStripMenuItem Entry(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem entry = item as ToolStripMenuItem;
                if (entry == null)
                {
                    continue;
                }
                if (entry.Name == name)
                {
                    return entry;
                }
                ToolStripMenuItem found = Entry(entry.DropDownItems, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Opens the menu and clicks the item with that name.
        /// </summary>
        protected static void Click(Form form, string name)
        {
            ContextMenuStrip menu = RightClick(form);
            Ui.Run(delegate { Entry(menu.Items, name).PerformClick(); });
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public void Dispose()
        {
            Ui.Run(delegate
            {
                List<Form> open = new List<Form>();
                foreach (Form form in Application.OpenForms)
                {
                    open.Add(form);
                }
                foreach (Form form in open)
                {
                    form.Close();
                    form.Dispose();
                }
                PremissionHelper.ModulePremission = string.Empty;
                ApplicationOptions.Default.QuoteView.OpenMode = QuoteViewOpenMode.Normal;
            });
        }
    }
}
