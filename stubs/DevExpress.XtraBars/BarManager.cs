// Stand-in for the DevExpress.XtraBars menu library (commercial, not available here), built on a
// WinForms ContextMenuStrip. It holds only the members the chart windows (QuoteViewForm and
// HKQuoteViewForm) use. This file: the bar manager and its dock controls, kept as settings only.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>Holds the designer's settings; menus and items work without it.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public bool AllowCustomization { get; set; }

        public bool AllowQuickCustomization { get; set; }

        public bool AllowShowToolbarsPopup { get; set; }

        public bool DockingEnabled { get; set; }

        public bool ShowFullMenus { get; set; }

        public bool UseAltKeyForMenu { get; set; }

        public bool UseF10KeyForMenu { get; set; }

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        public BarItemCollection Items { get; } = new BarItemCollection();

        public BarDockControlCollection DockControls { get; } = new BarDockControlCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BarItemCollection
    {
        private readonly List<BarItem> items = new List<BarItem>();

        public void AddRange(BarItem[] barItems)
        {
            items.AddRange(barItems);
        }
    }

    public class BarDockControlCollection
    {
        private readonly List<BarDockControl> controls = new List<BarDockControl>();

        public void Add(BarDockControl control)
        {
            controls.Add(control);
        }
    }

    /// <summary>A plain control, invisible and of zero size, so it takes no room on the form.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            Size = System.Drawing.Size.Empty;
            TabStop = false;
            Visible = false;
        }
    }
}
