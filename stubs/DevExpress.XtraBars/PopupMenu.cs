// Stand-in for the DevExpress.XtraBars menu library (commercial, not available here), built on a
// WinForms ContextMenuStrip. It holds only the members the chart windows (QuoteViewForm and
// HKQuoteViewForm) use. This file: the popup menu, which builds and shows the strip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        /// <summary>The strip built by the last <see cref="ShowPopup"/> (null before the first).</summary>
        public ContextMenuStrip ContextMenuStrip { get; private set; }

        /// <summary>Raised by <see cref="ShowPopup"/> before the strip is built.</summary>
        public event EventHandler Popup;

        /// <summary>
        /// Raises <see cref="Popup"/>, then builds a new strip of the visible links and shows it at
        /// <paramref name="screenPoint"/> (screen coordinates).
        /// </summary>
        public void ShowPopup(Point screenPoint)
        {
            if (Popup != null)
            {
                Popup(this, EventArgs.Empty);
            }

            ContextMenuStrip?.Dispose();
            ContextMenuStrip = new ContextMenuStrip();
            AddLinks(ContextMenuStrip.Items, LinksPersistInfo);
            ContextMenuStrip.Show(screenPoint);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ContextMenuStrip?.Dispose();
                ContextMenuStrip = null;
            }

            base.Dispose(disposing);
        }

        private static void AddLinks(ToolStripItemCollection target, LinkPersistInfoCollection links)
        {
            foreach (LinkPersistInfo link in links.Links)
            {
                BarItem item = link.Item;
                if (item == null || item.Visibility == BarItemVisibility.Never)
                {
                    continue;
                }

                if (link.BeginGroup && target.Count > 0)
                {
                    target.Add(new ToolStripSeparator());
                }

                ToolStripMenuItem entry = new ToolStripMenuItem(item.Caption);
                entry.Name = item.Name;
                entry.Tag = item;
                entry.Enabled = item.Enabled;

                BarCheckItem checkItem = item as BarCheckItem;
                entry.Checked = checkItem != null && checkItem.Checked;

                BarSubItem subItem = item as BarSubItem;
                if (subItem != null)
                {
                    AddLinks(entry.DropDownItems, subItem.LinksPersistInfo);
                }
                else
                {
                    entry.Click += (sender, e) => item.OnMenuClick();
                }

                target.Add(entry);
            }
        }
    }
}
