// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinToolbars): the toolbars manager,
// which shows its toolbars as a MenuStrip and ToolStrips and raises ToolClick with the tool clicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Left, Right, Top, Bottom }

    public enum DropDownArrowStyle { SplitButton, DoubleRow }

    public enum StateButtonMenuDisplayStyle { ShowText }

    public enum ToolDisplayStyle { ImageAndText }

    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class SharedProps
    {
        public SharedProps()
        {
            Visible = true;
            AppearancesLarge = new AppearancesHolder();
            AppearancesSmall = new AppearancesHolder();
        }

        public string Caption { get; set; }
        public Shortcut Shortcut { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// The display style and both appearances are only stored, so items here show their caption
        /// alone, without the image Infragistics would show.
        /// </summary>
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearancesHolder AppearancesLarge { get; private set; }
        public AppearancesHolder AppearancesSmall { get; private set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            InstanceProps = new InstanceProps();
            SharedPropsInternal = new SharedProps();
        }

        public string Key { get; private set; }
        public InstanceProps InstanceProps { get; private set; }
        public SharedProps SharedPropsInternal { get; private set; }
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// The option set key is ignored: the tool shows as a plain item with no checked state,
        /// unlike an Infragistics state button, which toggles.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        /// <summary>
        /// Shown as a plain button or menu item with its caption, while Infragistics hosts a
        /// control in its place.
        /// </summary>
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection();
        }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; private set; }
    }

    /// <summary>A list of tools; a change after the manager is built rebuilds its bars.</summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        internal static event EventHandler Changed;

        public void AddRange(ToolBase[] items)
        {
            tools.AddRange(items);
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public IEnumerator<ToolBase> GetEnumerator() { return tools.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            NonInheritedTools = new ToolsCollection();
            Settings = new UltraToolbarSettings();
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; private set; }
        public UltraToolbarSettings Settings { get; private set; }
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();

        public void AddRange(UltraToolbar[] items) { toolbars.AddRange(items); }
        public IEnumerator<UltraToolbar> GetEnumerator() { return toolbars.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>Where the manager's bars go: the area docked at the top of the form holds them.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
                ToolbarsManager = toolbarsManager;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                if (value != null && dockedPosition == DockedPosition.Top)
                    value.TopArea = this;
            }
        }
    }

    /// <summary>
    /// Builds, once initialized, one strip per docked row (a MenuStrip where the row holds only popup menus).
    /// A tool placed in a toolbar or menu shows the caption, shortcut and visibility of the root tool of its key.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<ToolStrip> strips = new List<ToolStrip>();
        private bool built;

        public UltraToolbarsManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
            Toolbars = new UltraToolbarsCollection();
            Tools = new ToolsCollection();
            ToolsCollection.Changed += ToolsChanged;
        }

        public event ToolClickEventHandler ToolClick;

        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public UltraToolbarsCollection Toolbars { get; private set; }
        public ToolsCollection Tools { get; private set; }
        internal UltraToolbarsDockArea TopArea { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            built = true;
            Build();
        }

        protected override void Dispose(bool disposing)
        {
            ToolsCollection.Changed -= ToolsChanged;
            base.Dispose(disposing);
        }

        private void ToolsChanged(object sender, EventArgs e)
        {
            if (built)
                Build();
        }

        private void Build()
        {
            Control host = (Control)TopArea ?? DockWithinContainer;
            if (host == null)
                return;
            host.SuspendLayout();
            foreach (ToolStrip strip in strips)
            {
                host.Controls.Remove(strip);
                strip.Dispose();
            }
            strips.Clear();
            // docked controls stack in reverse order of adding: add the lowest row first
            foreach (IGrouping<int, UltraToolbar> row in Toolbars.GroupBy(t => t.DockedRow).OrderByDescending(g => g.Key))
            {
                List<ToolBase> tools = row.OrderBy(t => t.DockedColumn).SelectMany(t => t.NonInheritedTools).ToList();
                if (tools.Count == 0)
                    continue;
                bool menu = tools.All(t => t is PopupMenuTool);
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.Dock = DockStyle.Top;
                AddItems(strip.Items, tools, menu);
                strips.Add(strip);
                host.Controls.Add(strip);
            }
            host.ResumeLayout();
        }

        private void AddItems(ToolStripItemCollection items, IEnumerable<ToolBase> tools, bool inMenu)
        {
            foreach (ToolBase tool in tools)
            {
                ToolBase root = Tools.FirstOrDefault(t => t.Key == tool.Key) ?? tool;
                // Caption, shortcut and visibility are read only when the bars are built, so
                // changing SharedProps later does not update a strip until some tool list changes
                // again, while Infragistics updates the tool at once.
                SharedProps props = root.SharedPropsInternal;
                if (!props.Visible)
                    continue;
                if (tool.InstanceProps.IsFirstInGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                string caption = props.Caption ?? root.Key;
                PopupMenuTool popup = root as PopupMenuTool;
                if (popup != null)
                {
                    ToolStripDropDownItem menu = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(caption) : new ToolStripDropDownButton(caption);
                    menu.Name = root.Key;
                    AddItems(menu.DropDownItems, popup.Tools, true);
                    items.Add(menu);
                    continue;
                }
                // The shortcut is set only on menu items, so a toolbar button's shortcut key does
                // nothing here, unlike Infragistics.
                ToolStripItem item = inMenu ? new ToolStripMenuItem(caption) { ShortcutKeys = (Keys)props.Shortcut } : (ToolStripItem)new ToolStripButton(caption);
                item.Name = root.Key;
                item.Click += (s, e) => OnToolClick(root);
                items.Add(item);
            }
        }

        private void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null)
                ToolClick(this, new ToolClickEventArgs(tool));
        }
    }
}
