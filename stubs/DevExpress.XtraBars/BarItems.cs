// Stand-in for the DevExpress.XtraBars menu library (commercial, not available here), built on a
// WinForms ContextMenuStrip. It holds only the members the chart windows (QuoteViewForm and
// HKQuoteViewForm) use. This file: the menu items, links and click events.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>A menu item; it works whether or not it is in <see cref="BarManager.Items"/>.</summary>
    public class BarItem : Component
    {
        /// <summary>The link lists (of menus and submenus) this item is linked into.</summary>
        internal readonly List<LinkPersistInfoCollection> Containers = new List<LinkPersistInfoCollection>();

        public BarItem()
        {
            Id = -1;
            Enabled = true;
        }

        public string Caption { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        public bool Enabled { get; set; }

        public BarItemVisibility Visibility { get; set; }

        /// <summary>Check items sharing a non-zero GroupIndex in a link list act as radio items.</summary>
        public int GroupIndex { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Runs what a user's click on the item's menu entry does.</summary>
        internal virtual void OnMenuClick()
        {
            RaiseItemClick();
        }

        internal void RaiseItemClick()
        {
            if (ItemClick != null)
            {
                ItemClick(this, new ItemClickEventArgs(this));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        /// <summary>
        /// Checking an item unchecks the other check items with the same non-zero GroupIndex in
        /// the link lists this item is in. Setting it from code raises no event.
        /// </summary>
        public bool Checked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
                if (!value || GroupIndex == 0)
                {
                    return;
                }

                foreach (LinkPersistInfoCollection links in Containers)
                {
                    foreach (LinkPersistInfo link in links.Links)
                    {
                        BarCheckItem other = link.Item as BarCheckItem;
                        if (other != null && other != this && other.GroupIndex == GroupIndex)
                        {
                            other.isChecked = false;
                        }
                    }
                }
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        /// <summary>A click toggles Checked, raises CheckedChanged when it changed, then ItemClick.</summary>
        internal override void OnMenuClick()
        {
            bool old = Checked;
            Checked = !old;
            if (Checked != old && CheckedChanged != null)
            {
                CheckedChanged(this, new ItemClickEventArgs(this));
            }

            RaiseItemClick();
        }
    }

    /// <summary>A submenu showing its links.</summary>
    public class BarSubItem : BarItem
    {
        /// <summary>The links, including those added by <see cref="AddItem"/>.</summary>
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();

        public void AddItem(BarItem item)
        {
            LinksPersistInfo.Add(new LinkPersistInfo(item));
        }

        public void ClearLinks()
        {
            LinksPersistInfo.Clear();
        }
    }

    /// <summary>A container item; nothing links it in the chart windows, so it has no links here.</summary>
    public class BarLinkContainerItem : BarItem
    {
    }

    /// <summary>A link of an item into a menu; <c>beginGroup</c> puts a separator before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        internal BarItem Item { get; }

        internal bool BeginGroup { get; }
    }

    /// <summary>The link list of a popup menu or submenu.</summary>
    public class LinkPersistInfoCollection
    {
        /// <summary>The links in menu order.</summary>
        internal readonly List<LinkPersistInfo> Links = new List<LinkPersistInfo>();

        public int Count => Links.Count;

        public void AddRange(LinkPersistInfo[] items)
        {
            foreach (LinkPersistInfo link in items)
            {
                Add(link);
            }
        }

        internal void Add(LinkPersistInfo link)
        {
            Links.Add(link);
            if (link.Item != null && !link.Item.Containers.Contains(this))
            {
                link.Item.Containers.Add(this);
            }
        }

        internal void Clear()
        {
            foreach (LinkPersistInfo link in Links)
            {
                if (link.Item != null)
                {
                    link.Item.Containers.Remove(this);
                }
            }

            Links.Clear();
        }
    }
}
