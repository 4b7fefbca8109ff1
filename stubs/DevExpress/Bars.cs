// Stand-in for the DevExpress WinForms controls used by the client: popup menus (DevExpress.XtraBars), drawn by a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarManager : Component
    {
        public Control Form { get; set; }
        // Every item made with this manager, in the order made.
        public Collection<BarItem> Items { get; } = new Collection<BarItem>();
    }

    public class BarItem : Component
    {
        string caption;
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        internal readonly List<ToolStripMenuItem> MenuItems = new List<ToolStripMenuItem>();

        protected BarItem(BarManager manager, string caption)
        {
            Manager = manager;
            this.caption = caption ?? "";
            manager?.Items.Add(this);
        }

        public BarManager Manager { get; }
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        // Never hides the item, also in a menu already shown.
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public event ItemClickEventHandler ItemClick;

        // What a click on the item in its menu does: the menu closes, then ItemClick (nothing while disabled or hidden).
        public void PerformClick()
        {
            if (!enabled || visibility == BarItemVisibility.Never) return;
            foreach (var m in MenuItems.ToArray()) (m.Owner as ToolStripDropDown)?.Close();
            Click(null);
        }

        internal void Click(BarItemLink link)
        {
            if (enabled && visibility != BarItemVisibility.Never)
                ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, link));
        }

        void Update()
        {
            foreach (var m in MenuItems)
            {
                m.Text = caption;
                m.Enabled = enabled;
                // Only Never hides the item in this stub, so OnlyInCustomizing shows it just like
                // Always; in DevExpress, an OnlyInCustomizing item appears only while the bars are
                // being customized.
                m.Visible = visibility != BarItemVisibility.Never;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class PopupMenu : Component
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        ContextMenuStrip strip;

        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; }

        public BarItemLink AddItem(BarItem item) { var link = new BarItemLink(item); links.Add(link); return link; }

        // Shows the items in a ContextMenuStrip at a screen point; it closes with the manager's form.
        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            var shown = strip = new ContextMenuStrip();
            foreach (var link in links)
            {
                var l = link;
                var mi = new ToolStripMenuItem(l.Item.Caption) { Enabled = l.Item.Enabled, Visible = l.Item.Visibility != BarItemVisibility.Never };
                mi.Click += (s, e) => l.Item.Click(l);
                l.Item.MenuItems.Add(mi);
                shown.Items.Add(mi);
            }
            shown.Closed += (s, e) => { foreach (var l in links) foreach (ToolStripItem ti in shown.Items) l.Item.MenuItems.Remove(ti as ToolStripMenuItem); };
            var form = Manager?.Form;
            if (form != null)
            {
                EventHandler gone = null;
                gone = (s, e) => { form.HandleDestroyed -= gone; if (shown.Visible) shown.Close(); };
                form.HandleDestroyed += gone;
            }
            try { shown.Show(screenPoint); } catch (InvalidOperationException) { }
        }

        public void HidePopup()
        {
            if (strip != null && strip.Visible) strip.Close();
        }
    }
}
