/*
 * Places a CustomerPanel and a CustomerGroupPanel on two tab pages of a tab control that fills
 * this panel, with the customer page selected first. The constructor builds them, the two
 * sub-panels are public fields, and Dispose releases the component container before the base
 * panel.
 */
namespace Erp.UI.Rpt.EinvoiceStatusReport
{
    /// <summary>
    /// Filter Panel: the Customer and Customer Group sheets
    /// </summary>
    public class FilterPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public CustomerPanel CustomerPanel;
        public CustomerGroupPanel CustomerGroupPanel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCustomerPanel;
        private System.Windows.Forms.TabPage tabCustomerGroupPanel;
        private System.ComponentModel.IContainer components = null;

        public FilterPanel()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCustomerPanel = new System.Windows.Forms.TabPage();
            this.CustomerPanel = new Erp.UI.Rpt.EinvoiceStatusReport.CustomerPanel();
            this.tabCustomerGroupPanel = new System.Windows.Forms.TabPage();
            this.CustomerGroupPanel = new Erp.UI.Rpt.EinvoiceStatusReport.CustomerGroupPanel();
            this.tabControl1.SuspendLayout();
            this.tabCustomerPanel.SuspendLayout();
            this.tabCustomerGroupPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabCustomerPanel);
            this.tabControl1.Controls.Add(this.tabCustomerGroupPanel);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(634, 395);
            this.tabControl1.TabIndex = 0;
            // 
            // tabCustomerPanel
            // 
            this.tabCustomerPanel.Controls.Add(this.CustomerPanel);
            this.tabCustomerPanel.Location = new System.Drawing.Point(4, 22);
            this.tabCustomerPanel.Name = "CustomerPanel";
            this.tabCustomerPanel.Size = new System.Drawing.Size(626, 369);
            this.tabCustomerPanel.TabIndex = 0;
            resources.ApplyResources(this.tabCustomerPanel, "tabCustomerPanel");
            // 
            // CustomerPanel
            // 
            this.CustomerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomerPanel.EpiGuid = "225673aa-0ea1-4c93-91f1-b9f9bdda0cf8";
            this.CustomerPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomerPanel.Name = "CustomerPanel";
            this.CustomerPanel.Size = new System.Drawing.Size(626, 369);
            this.CustomerPanel.TabIndex = 0;
            // 
            // tabCustomerGroupPanel
            // 
            this.tabCustomerGroupPanel.Controls.Add(this.CustomerGroupPanel);
            this.tabCustomerGroupPanel.Location = new System.Drawing.Point(4, 22);
            this.tabCustomerGroupPanel.Name = "CustomerGroupPanel";
            this.tabCustomerGroupPanel.Size = new System.Drawing.Size(626, 369);
            this.tabCustomerGroupPanel.TabIndex = 1;
            resources.ApplyResources(this.tabCustomerGroupPanel, "tabCustomerGroupPanel");
            // 
            // CustomerGroupPanel
            // 
            this.CustomerGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomerGroupPanel.EpiGuid = "70d7d698-809e-4893-a162-613640d6a288";
            this.CustomerGroupPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomerGroupPanel.Name = "CustomerGroupPanel";
            this.CustomerGroupPanel.Size = new System.Drawing.Size(626, 369);
            this.CustomerGroupPanel.TabIndex = 0;
            // 
            // FilterPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "FilterPanel";
            this.Size = new System.Drawing.Size(634, 395);
            this.tabControl1.ResumeLayout(false);
            this.tabCustomerPanel.ResumeLayout(false);
            this.tabCustomerGroupPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
