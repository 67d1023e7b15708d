/*
 * Places a DetailPanel on the first tab page, selected at start, and a FilterPanel on the second,
 * in a tab control that fills this panel. Both sub-panels are public fields, and Dispose releases
 * the component container before the base panel.
 */
namespace Erp.UI.Rpt.EinvoiceStatusReport
{
    /// <summary>
    /// Main Panel: the Selection and Filter sheets
    /// </summary>
    public class MainPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public DetailPanel detailPanel1;
        public FilterPanel filterPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDetailPanel;
        private System.Windows.Forms.TabPage tabFilterPanel;
        private System.ComponentModel.IContainer components = null;

        public MainPanel()
        {
            this.InitializeComponent();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDetailPanel = new System.Windows.Forms.TabPage();
            this.detailPanel1 = new Erp.UI.Rpt.EinvoiceStatusReport.DetailPanel();
            this.tabFilterPanel = new System.Windows.Forms.TabPage();
            this.filterPanel1 = new Erp.UI.Rpt.EinvoiceStatusReport.FilterPanel();
            this.tabControl1.SuspendLayout();
            this.tabDetailPanel.SuspendLayout();
            this.tabFilterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDetailPanel);
            this.tabControl1.Controls.Add(this.tabFilterPanel);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(642, 421);
            this.tabControl1.TabIndex = 0;
            // 
            // tabDetailPanel
            // 
            this.tabDetailPanel.Controls.Add(this.detailPanel1);
            this.tabDetailPanel.Location = new System.Drawing.Point(4, 22);
            this.tabDetailPanel.Name = "DetailPanel";
            this.tabDetailPanel.Size = new System.Drawing.Size(634, 395);
            this.tabDetailPanel.TabIndex = 0;
            resources.ApplyResources(this.tabDetailPanel, "tabDetailPanel");
            // 
            // detailPanel1
            // 
            this.detailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanel1.EpiGuid = "3348f9e0-4f00-4f7a-a4cf-902d75b55974";
            this.detailPanel1.Location = new System.Drawing.Point(0, 0);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(634, 395);
            this.detailPanel1.TabIndex = 0;
            // 
            // tabFilterPanel
            // 
            this.tabFilterPanel.Controls.Add(this.filterPanel1);
            this.tabFilterPanel.Location = new System.Drawing.Point(4, 22);
            this.tabFilterPanel.Name = "FilterPanel";
            this.tabFilterPanel.Size = new System.Drawing.Size(634, 395);
            this.tabFilterPanel.TabIndex = 1;
            resources.ApplyResources(this.tabFilterPanel, "tabFilterPanel");
            // 
            // filterPanel1
            // 
            this.filterPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel1.EpiGuid = "662880c7-9a4c-4a4d-b41a-87a41af52896";
            this.filterPanel1.Location = new System.Drawing.Point(0, 0);
            this.filterPanel1.Name = "filterPanel1";
            this.filterPanel1.Size = new System.Drawing.Size(634, 395);
            this.filterPanel1.TabIndex = 0;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(642, 421);
            this.tabControl1.ResumeLayout(false);
            this.tabDetailPanel.ResumeLayout(false);
            this.tabFilterPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
