// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinDock): the dock manager's panes
// are kept as set; the docking areas and windows are plain containers docked as the designer code sets them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum ChildPaneStyle { HasBorder }

    public enum DockedLocation { DockedTop }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// The ids, indexes and owner are ignored in this stub, while Infragistics uses them to
        /// place the pane in its parent area.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid ownerId, int ownerIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public string Text { get; set; }
    }

    public class DockablePanesCollection : List<DockablePaneBase> { }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id are ignored here, so no area docks on the side it names, unlike
        /// Infragistics.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
            Panes = new DockablePanesCollection();
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public DockablePanesCollection Panes { get; private set; }
    }

    public class DockAreasCollection : List<DockAreaPane> { }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
            DockAreas = new DockAreasCollection();
        }

        public DockAreasCollection DockAreas { get; private set; }
        public ContainerControl HostControl { get; set; }
        public bool ShowCloseButton { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Holds a docked pane's control and fills its docking area.</summary>
    public class DockableWindow : ContainerControl
    {
        public DockableWindow()
        {
            Dock = DockStyle.Fill;
        }

        public UltraDockManager Owner { get; set; }
    }
}
