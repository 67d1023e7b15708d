/*
 * Runs a report-parameter form on top of a Transaction that holds the parameter views and carries
 * out print, preview, generate and defaults actions. The constructor that takes an EpiTransaction
 * stores it in trans, points its status panel at the status bar and routes the customer and
 * customer-group grids' insert and delete events to trans. SetDisplay then binds the detail
 * panel's combos to lists from trans. Toolbar hooks from the base form pass each action to trans.
 * Whenever ReportParmsView notifies, each filter grid's row count is turned into an "All" or
 * "Some" selected label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Ice.Lib;
using Ice.Lib.Searches;

using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Report;

namespace Erp.UI.Rpt.EinvoiceStatusReport
{
    /// <summary>
    /// Base-form hooks such as OnClickNew, OnClickMiscTool and OnFormLoaded are overridden here so
    /// each action goes to trans.
    /// </summary>
    public class EinvoiceStatusReportForm : Ice.Lib.Framework.EpiBaseForm
    {
        #region Window - Designer Generated Code
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private MainPanel mainPanel1;
        private Transaction trans;
        private System.Data.DataTable dtSortBy;
        /// <summary>
        /// One table backs both the begin-date and end-date token combos, and SetupCombos fills it
        /// from the same token list.
        /// </summary>
        private System.Data.DataTable dtTokenDate;
        private System.Data.DataTable dtArchiveList;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ReportFormAutoHideControl;


        /// <summary>
        /// Only builds the controls; trans is not set and no grid or view handlers are attached on
        /// this path.
        /// </summary>
        public EinvoiceStatusReportForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            this.InitializeComponent();

        }

        /// <summary>
        /// The base constructor receives iTrans first, and InitializeComponent must finish before
        /// the status bar and grids below are touched.
        /// </summary>
        public EinvoiceStatusReportForm(EpiTransaction iTrans)
            : base(iTrans)
        {
            this.InitializeComponent();


            // Throws InvalidCastException unless iTrans is this namespace's Transaction type.
            this.trans = (Transaction)iTrans;
            // "sbpStatus" is the Key given to the first status panel in InitializeComponent, so
            // status text goes to the spring-sized panel.
            this.trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
            SetupToolbarImages(this.baseToolbarsManager);


            // Both filter grids share the same three handlers, so adding or deleting rows in
            // either grid goes through trans rather than the grid's own row handling.
            this.mainPanel1.filterPanel1.CustomerGroupPanel.grdCustomerGroup.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            this.mainPanel1.filterPanel1.CustomerGroupPanel.grdCustomerGroup.AfterRowsDeleted += new System.EventHandler(this.grid_AfterRowsDeleted);
            this.mainPanel1.filterPanel1.CustomerGroupPanel.grdCustomerGroup.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            this.mainPanel1.filterPanel1.CustomerPanel.grdCustomerList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            this.mainPanel1.filterPanel1.CustomerPanel.grdCustomerList.AfterRowsDeleted += new System.EventHandler(this.grid_AfterRowsDeleted);
            this.mainPanel1.filterPanel1.CustomerPanel.grdCustomerList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);

            this.retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(this.trans);
            this.dtSortBy = new System.Data.DataTable();
            this.dtTokenDate = new System.Data.DataTable();
            this.dtArchiveList = new System.Data.DataTable();

            // Keeps the customer and customer-group labels in step with the view through
            // ReportParmsView_EpiViewNotification.
            this.trans.ReportParmsView.EpiViewNotification += new EpiViewNotification(this.ReportParmsView_EpiViewNotification);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Removes the handlers the constructor added; -= with a new delegate works
                    // because delegates compare equal by target and method.
                    this.mainPanel1.filterPanel1.CustomerGroupPanel.grdCustomerGroup.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
                    this.mainPanel1.filterPanel1.CustomerGroupPanel.grdCustomerGroup.AfterRowsDeleted -= new System.EventHandler(this.grid_AfterRowsDeleted);
                    this.mainPanel1.filterPanel1.CustomerGroupPanel.grdCustomerGroup.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    this.mainPanel1.filterPanel1.CustomerPanel.grdCustomerList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
                    this.mainPanel1.filterPanel1.CustomerPanel.grdCustomerList.AfterRowsDeleted -= new System.EventHandler(this.grid_AfterRowsDeleted);
                    this.mainPanel1.filterPanel1.CustomerPanel.grdCustomerList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);

                    // ReportForm_Load is attached at the end of InitializeComponent, so it is
                    // detached here along with the constructor's handlers.
                    this.Load -= new System.EventHandler(this.ReportForm_Load);
                    this.trans.ReportParmsView.EpiViewNotification -= new EpiViewNotification(this.ReportParmsView_EpiViewNotification);
                }
                catch
                {
                    // A failure while detaching is only reported with the form's name; the
                    // components and base disposal below still run.
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarUIPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EinvoiceStatusReportForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar menuToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar standardToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar searchToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool logoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool NavigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.mainPanel1 = new MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._ReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(642, 421);
            this.mainPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 493);
            this.baseStatusBar.Name = "baseStatusBar";
            statusBarUIPanel1.Key = "sbpStatus";
            statusBarUIPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(statusBarUIPanel1, "ultraStatusPanel1");
            ultraStatusPanel1.Key = "sbpCompany";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel2");
            ultraStatusPanel2.Key = "sbpDate";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel3");
            ultraStatusPanel3.Key = "sbpTime";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            statusBarUIPanel1,
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
            this.baseStatusBar.Size = new System.Drawing.Size(642, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            menuToolbar.DockedColumn = 0;
            menuToolbar.DockedRow = 0;
            menuToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu,
            EditMenu,
            ViewMenu,
            FavoritesMenu,
            ToolsMenu,
            ActionsMenu,
            HelpMenu});
            menuToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(menuToolbar, "ultraToolbar1");
            standardToolbar.DockedColumn = 0;
            standardToolbar.DockedRow = 1;
            standardToolbar.FloatingSize = new System.Drawing.Size(210, 22);
            PrintTool.InstanceProps.IsFirstInGroup = true;
            CutTool.InstanceProps.IsFirstInGroup = true;
            standardToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool,
            DeleteTool,
            PrintTool,
            PrintPreviewTool,
            GenerateTool,
            CutTool,
            CopyTool,
            PasteTool});
            standardToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(standardToolbar, "ultraToolbar2");
            searchToolbar.DockedColumn = 1;
            searchToolbar.DockedRow = 1;
            searchToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(searchToolbar, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            menuToolbar,
            standardToolbar,
            searchToolbar});
            FileMenuTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            resources.ApplyResources(FileMenuTool8.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            FileMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool1,
            DeleteTool1,
            PrintTool1,
            PrintPreviewTool1,
            GenerateTool1,
            ExitTool});
            FileMenuTool8.ForceApplyResources = "SharedPropsInternal";
            EditMenuTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            resources.ApplyResources(EditMenuTool8.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            CutTool1.InstanceProps.IsFirstInGroup = true;
            EditMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CutTool1,
            CopyTool1,
            PasteTool1});
            EditMenuTool8.ForceApplyResources = "SharedPropsInternal";
            HelpMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            resources.ApplyResources(HelpMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            HelpMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AboutTool});
            HelpMenuTool10.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            NewTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            NewTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(NewTool2.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            NewTool2.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            SaveTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            SaveTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(SaveTool.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            SaveTool.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            DeleteTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            DeleteTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(DeleteTool2.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            DeleteTool2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            DeleteTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ExitTool1.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            ExitTool1.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            CutTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            CutTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(CutTool2.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            CutTool2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            CutTool2.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            CopyTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            CopyTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(CopyTool2.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            CopyTool2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            CopyTool2.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            PasteTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            PasteTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(PasteTool2.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            PasteTool2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            PasteTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(AboutTool1.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            AboutTool1.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            PrintTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            PrintTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(PrintTool2.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            PrintTool2.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            PrintPreviewTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            PrintPreviewTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(PrintPreviewTool2.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            PrintPreviewTool2.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            PrintPreviewTool2.ForceApplyResources = "SharedPropsInternal";
            ToolsMenuTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            resources.ApplyResources(ToolsMenuTool8.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.ShowText;
            ToolsMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeTool,
            SaveCustomTool,
            TransUIUtilTool,
            RefreshTranslationTool,
            OptionsTool,
            ResetLayoutsTool});
            ToolsMenuTool8.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SaveCustomTool1.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            SaveCustomTool1.ForceApplyResources = "SharedPropsInternal";
            CustomizeTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.ShowText;
            resources.ApplyResources(CustomizeTool1.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            CustomizeTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(logoTool.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            logoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(TransUIUtilTool1.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            TransUIUtilTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(RefreshTranslationTool1.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            RefreshTranslationTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(OptionsTool1.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            OptionsTool1.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            PrimarySearchTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            PrimarySearchTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            resources.ApplyResources(ResetLayoutsTool1.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            ResetLayoutsTool1.ForceApplyResources = "SharedPropsInternal";
            NewMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleRow;
            resources.ApplyResources(NavigationTool.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            NavigationTool.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            popupMenuTool13.SharedPropsInternal.Visible = false;
            popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            resources.ApplyResources(popupMenuTool14.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            popupMenuTool14.SharedPropsInternal.Visible = false;
            popupMenuTool14.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
            SaveMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleRow;
            SaveMenuTool.SharedPropsInternal.Visible = false;
            resources.ApplyResources(UndoTool.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            UndoTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            UndoTool.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(GenerateTool2.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            GenerateTool2.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenuTool8,
            EditMenuTool8,
            HelpMenuTool10,
            NewTool2,
            SaveTool,
            DeleteTool2,
            ExitTool1,
            CutTool2,
            CopyTool2,
            PasteTool2,
            AboutTool1,
            PrintTool2,
            PrintPreviewTool2,
            ToolsMenuTool8,
            SaveCustomTool1,
            CustomizeTool1,
            logoTool,
            TransUIUtilTool1,
            RefreshTranslationTool1,
            OptionsTool1,
            PrimarySearchTool,
            ResetLayoutsTool1,
            NewMenuTool,
            NavigationTool,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            SaveMenuTool,
            UndoTool,
            GenerateTool2});
            // 
            // _ReportForm_Toolbars_Dock_Area_Left
            // 
            this._ReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
            this._ReportForm_Toolbars_Dock_Area_Left.Name = "_ReportForm_Toolbars_Dock_Area_Left";
            this._ReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 445);
            this._ReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Right
            // 
            this._ReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(642, 48);
            this._ReportForm_Toolbars_Dock_Area_Right.Name = "_ReportForm_Toolbars_Dock_Area_Right";
            this._ReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 445);
            this._ReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Top
            // 
            this._ReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ReportForm_Toolbars_Dock_Area_Top.Name = "_ReportForm_Toolbars_Dock_Area_Top";
            this._ReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(642, 48);
            this._ReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Bottom
            // 
            this._ReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 493);
            this._ReportForm_Toolbars_Dock_Area_Bottom.Name = "_ReportForm_Toolbars_Dock_Area_Bottom";
            this._ReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(642, 0);
            this._ReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HasBorder;
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane1.Size = new System.Drawing.Size(576, 439);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(642, 439);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _ReportFormUnpinnedTabAreaLeft
            // 
            this._ReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(204)));
            this._ReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
            this._ReportFormUnpinnedTabAreaLeft.Name = "_ReportFormUnpinnedTabAreaLeft";
            this._ReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 445);
            this._ReportFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _ReportFormUnpinnedTabAreaRight
            // 
            this._ReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(204)));
            this._ReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(642, 48);
            this._ReportFormUnpinnedTabAreaRight.Name = "_ReportFormUnpinnedTabAreaRight";
            this._ReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 445);
            this._ReportFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _ReportFormUnpinnedTabAreaTop
            // 
            this._ReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(204)));
            this._ReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
            this._ReportFormUnpinnedTabAreaTop.Name = "_ReportFormUnpinnedTabAreaTop";
            this._ReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(642, 0);
            this._ReportFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _ReportFormUnpinnedTabAreaBottom
            // 
            this._ReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(204)));
            this._ReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 493);
            this._ReportFormUnpinnedTabAreaBottom.Name = "_ReportFormUnpinnedTabAreaBottom";
            this._ReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(642, 0);
            this._ReportFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _ReportFormAutoHideControl
            // 
            this._ReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(204)));
            this._ReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._ReportFormAutoHideControl.Name = "_ReportFormAutoHideControl";
            this._ReportFormAutoHideControl.Owner = this.baseDockManager;
            this._ReportFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(204)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(642, 444);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(642, 439);
            this.dockableWindow3.TabIndex = 36;
            // 
            // EinvoiceStatusReportForm
            // 
            this.ClientSize = new System.Drawing.Size(642, 513);
            this.Controls.Add(this._ReportFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaTop);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaRight);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "EinvoiceStatusReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        //Main method required by the client host for Winforms
        [STAThread]
        public static void Main()
        {

        }

        #region Toolbar Function Overrides

        protected override void OnClickNew()
        {
            try
            {
                // The active sheet picks which view gets a new row; any other sheet key adds
                // nothing.
                string activeTabKey = Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(this.mainPanel1);

                switch (activeTabKey)
                {
                    case "CustomerPanel":
                        this.trans.GetNewRecord("customerList");
                        break;

                    case "CustomerGroupPanel":
                        this.trans.GetNewRecord("customerGroupList");
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            // Stops the grid from adding its own row; the row comes from trans.GetNewRecord
            // instead.
            e.Cancel = true;

            // The current event is set to AddDataViewRow before the new record is requested.
            this.trans.SetCurrentEvent(TransactionEvent.AddDataViewRow);
            // The grid's EpiBinding names the view to add to; an empty binding adds nothing.
            string viewName = ((EpiUltraGrid)sender).EpiBinding;

            if (viewName.Length > 0)
            {
                this.trans.GetNewRecord(viewName);
            }
        }

        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            //Set Cancel to prevent this function from being called again
            e.Cancel = true;
            // Row removal is left to trans, the same call the Delete toolbar action makes.
            this.trans.Delete();
        }

        private void grid_AfterRowsDeleted(object sender, System.EventArgs e)
        {
            // Re-raises the view notification so the All/Some labels are recomputed after rows
            // leave a list.
            this.trans.ReportParmsView.Notify(new EpiNotifyArgs(this, this.trans.ReportParmsView.Row, this.trans.ReportParmsView.Column));
        }

        /// <summary>
        /// Empty override, so Undo does nothing on this form.
        /// </summary>
        protected override void OnClickUndo()
        {
        }

        /// <summary>
        /// Empty override, so Save does nothing on this form.
        /// </summary>
        protected override void OnClickSave()
        {
        }
        /// <summary>
        /// Clear parameters
        /// </summary>
        protected override void OnClickDelete()
        {
            try
            {
                // Deletion goes to trans.Delete; any exception is shown in an ExceptionBox and the
                // form stays open.
                this.trans.Delete();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        protected override void OnClickSearch(SearchOptions options)
        {
        }

        /// <summary>
        /// Clear the Header Table
        /// </summary>
        protected override void OnClickClear()
        {
            try
            {
                // Asks trans for a fresh parameter set, replacing the current values.
                this.trans.GetNewParameters();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        #endregion

        /// <summary>
        /// Do initial setup of combo datasource and tokens.  This is really only necessary
        /// to do this ONCE, per trans.
        /// </summary>
        void SetupCombos()
        {
            // Style combo shows StyleDescription and stores StyleNum from trans.StyleList.
            this.mainPanel1.detailPanel1.cboStyle.DataSource = this.trans.StyleList;
            this.mainPanel1.detailPanel1.cboStyle.DisplayMember = "StyleDescription";
            this.mainPanel1.detailPanel1.cboStyle.ValueMember = "StyleNum";
            this.mainPanel1.detailPanel1.cboStyle.SetColumnFilter("StyleDescription");

            // Schedule combo shows SchedDesc and stores AgentSchedNum from trans.Schedules.
            this.mainPanel1.detailPanel1.cboSchedule.DataSource = this.trans.Schedules;
            this.mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
            this.mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
            this.mainPanel1.detailPanel1.cboSchedule.SetColumnFilter("SchedDesc");

            // Archive
            string list = trans.GetRptArchiveList();
            // The archive list string from trans fills dtArchiveList, which then feeds cboArchive.
            Ice.Lib.Framework.FormFunctions.ComboFillDescrp(list, this.dtArchiveList, this.mainPanel1.detailPanel1.cboArchive, true);
            // tokens with dates
            list = trans.GetTokenList("date");
            Ice.Lib.Framework.FormFunctions.ComboFillDescrp(list, this.dtTokenDate, this.mainPanel1.detailPanel1.tknBeginDate.CboTokenDate, true);
            // Both date token combos are filled from the same list into dtTokenDate, so they offer
            // the same tokens.
            Ice.Lib.Framework.FormFunctions.ComboFillDescrp(list, this.dtTokenDate, this.mainPanel1.detailPanel1.tknEndDate.CboTokenDate, true);

            //handle the All vs. Some for Customer groups and single Customers
            trans.ReportParmsView.Notify(new EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));

        }

        /// <summary>
        /// Base display setup runs first, then the combos are bound; this happens on every
        /// SetDisplay call.
        /// </summary>
        protected override void SetDisplay()
        {
            base.SetDisplay();
            SetupCombos();
        }

        private void ReportParmsView_EpiViewNotification(EpiDataView view, EpiNotifyArgs args)
        {
            
            // Any row in customerList means specific customers are chosen: with two rows the label
            // reads SomeSelected, with zero it reads AllSelected.
            if (((Ice.Lib.Framework.EpiDataView)(this.trans.EpiDataViews["customerList"])).dataView.Count > 0)
            {
                this.mainPanel1.detailPanel1.txtCustomers.Text = EpiString.GetString("SomeSelected");
            }
            else
            {
                this.mainPanel1.detailPanel1.txtCustomers.Text = EpiString.GetString("AllSelected");
            }

            // The same rule applied to customerGroupList sets the customer-group label.
            if (((Ice.Lib.Framework.EpiDataView)(this.trans.EpiDataViews["customerGroupList"])).dataView.Count > 0)
            {
                this.mainPanel1.detailPanel1.txtCustomerGroups.Text = EpiString.GetString("SomeSelected");
            }
            else
            {
                this.mainPanel1.detailPanel1.txtCustomerGroups.Text = EpiString.GetString("AllSelected");
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
                // The closing event is recorded before the base closing logic runs.
                this.trans.SetCurrentEvent(TransactionEvent.ClosingForm);
                try
                {
                   base.OnClosing(e);
                }
                catch (Ice.Common.BusinessObjectException)
                {
                  // A BusinessObjectException during closing cancels the close, so the form stays
                  // open instead of the exception escaping.
                  e.Cancel = true;
                }
        }

        private void ReportForm_Load(object sender, System.EventArgs e)
        {
            // Runs on Load, after construction, so trans and its SsrsPrintOpt are available to
            // shape the print tools.
            EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager, this.trans.SsrsPrintOpt, this.trans);
        }

        /// <summary>
        /// Overridden form function: Called after New.  DataSets have now been
        /// populated by BPMs and prefered Default and User Default values have
        /// been automatically applied
        /// </summary>
        protected override void OnFormLoaded()
        {
            // A ReportArgs launch loads parameters from an agent schedule and task; a ProcessArgs
            // launch loads a process task definition; the checks are separate and both come before
            // base.OnFormLoaded.
            if (this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs)
            {
                Ice.UI.FormFunctions.ReportArgs args = (Ice.UI.FormFunctions.ReportArgs)LaunchFormOpts;

                this.trans.GetParamsFromAgent(args.agentID, args.angetSchedNum, args.agentTaskNum);
            }

            if (this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs)
            {
                Ice.UI.FormFunctions.ProcessArgs args = (Ice.UI.FormFunctions.ProcessArgs)LaunchFormOpts;
                this.trans.GetParamTaskDef(args.processCompany, args.processSystemCode, args.processID, args.taskNum);
            }

            base.OnFormLoaded();
        }

        protected override void OnClickMiscTool(string ToolKey)
        {
            switch (ToolKey)
            {
                case "PrintTool":
                    // Print goes to the client only when SsrsPrintOpt equals "Client" ignoring
                    // case, so "client" also qualifies; any other value uses the one-argument
                    // print.
                    if (this.trans.SsrsPrintOpt.Equals("Client", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.trans.RunDirect("Print", "Client");
                    }
                    else
                    {
                        this.trans.RunDirect("Print");
                    }
                    break;
                // The explicit server and client print tools ignore SsrsPrintOpt.
                case "PrintServerTool":
                    this.trans.RunDirect("Print");
                    break;
                case "PrintClientTool":
                    this.trans.RunDirect("Print", "Client");
                    break;

                case "PrintPreviewTool":
                    this.trans.RunDirect("Preview");
                    break;
                case "GenerateTool":
                    this.trans.RunDirect("Generate");
                    break;
                // The three defaults tools save, load or remove stored parameter defaults through
                // trans.
                case "DefSaveTool":
                    this.trans.SaveDefaults();
                    break;
                case "DefGetTool":
                    this.trans.GetDefaults();
                    break;
                case "DefRemoveTool":
                    this.trans.RemoveDefaults("");
                    break;
                case "ProcessTool":
                    // Stores the current parameters as a process task through trans.
                    this.trans.SaveProcessTask();
                    break;
            }

            // The base handler runs after every key, including keys not matched above.
            base.OnClickMiscTool(ToolKey);
        }
    }
}
