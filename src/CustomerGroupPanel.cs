/*
 * Shows a customer group list in a grid beneath a button bound to ReportParam.CustomerGroupList, a
 * column of the report's parameter table. The constructor builds both controls in
 * InitializeComponent, which points the grid at the CustGrupList table of the panel's own dataset
 * and subscribes grdCustomerGroup_InitializeLayout. Dispose removes that subscription before it
 * disposes the component container and the base panel.
 */
#pragma warning disable 1591

namespace Erp.UI.Rpt.EinvoiceStatusReport
{
    using System;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using Ice.Lib;
    using Ice.Lib.Framework;
    using Ice.Lib.Customization;
    using Ice.Lib.ExtendedProps;
    using Erp.BO;
    using Erp.Contracts.BO;

        /// <summary>
        /// Customer Group List Panel
        /// </summary>
        public class CustomerGroupPanel : EpiBasePanel
        {
        /// <summary>
        /// The only public field of the panel; the grid shows GroupCode first and GroupDesc second,
        /// with Company, SysRowID and RowMod hidden.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraGrid grdCustomerGroup;
        private Erp.BO.CustGrupListDataSet custGrupListDataSet;
        private Ice.Lib.Framework.EpiButton btnCustomerGroupList;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomerGroupPanel()
                {
                    InitializeComponent();
                }


        /*****************************
         *       DISPOSE
         *****************************/

        /// <summary>
        ///  Clean up the resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                    {
                        // If removing the handler throws, the error only appears in a message box
                        // ending with the panel's Name, and disposal of the container and base
                        // panel still goes ahead.
                        try
                        {
                            //remove the event subscription to prevent memory leaks.
                            grdCustomerGroup.InitializeLayout -= new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCustomerGroup_InitializeLayout);
                        }
                        catch
                        {
                            EpiMessageBox.Show(EpiString.GetString("EventDeregError") + Name);

                        }

                        if (components != null) {
                            components.Dispose();
                        }
                }

                // Runs whether disposing is true or false, so the base panel is released on both
                // paths.
                base.Dispose(disposing);
        }


        #region Web Form Designer generated code
            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustGrupList", -1);
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerGroupPanel));
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupCode");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupDesc");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
                this.grdCustomerGroup = new Ice.Lib.Framework.EpiUltraGrid();
                this.custGrupListDataSet = new Erp.BO.CustGrupListDataSet();
                this.btnCustomerGroupList = new Ice.Lib.Framework.EpiButton();
                ((System.ComponentModel.ISupportInitialize)(this.grdCustomerGroup)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.custGrupListDataSet)).BeginInit();
                this.SuspendLayout();
                // 
                // grdCustomerGroup
                // 
                this.grdCustomerGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.grdCustomerGroup.BaseCurrencyCols = new string[0];
                this.grdCustomerGroup.Cursor = System.Windows.Forms.Cursors.Hand;
                this.grdCustomerGroup.DataSource = this.custGrupListDataSet.CustGrupList;
                this.grdCustomerGroup.DisabledColumns = new string[0];
                ultraGridColumn1.Header.VisiblePosition = 2;
                ultraGridColumn1.Hidden = true;
                ultraGridColumn2.Header.VisiblePosition = 0;
                ultraGridColumn3.Header.VisiblePosition = 1;
                ultraGridColumn3.Width = 250;
                ultraGridColumn4.Header.VisiblePosition = 3;
                ultraGridColumn4.Hidden = true;
                ultraGridColumn5.Header.VisiblePosition = 4;
                ultraGridColumn5.Hidden = true;
                ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
                this.grdCustomerGroup.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
                this.grdCustomerGroup.DisplayLayout.MaxBandDepth = 1;
                this.grdCustomerGroup.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                this.grdCustomerGroup.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
                this.grdCustomerGroup.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
                this.grdCustomerGroup.DocCurrencyCols = new string[0];
                this.grdCustomerGroup.EpiBinding = "customerGroupList";
                this.grdCustomerGroup.EpiGuid = "fe5005be-b9d9-431b-be4f-86f64c5d2c55";
                this.grdCustomerGroup.Location = new System.Drawing.Point(8, 32);
                this.grdCustomerGroup.Name = "grdCustomerGroup";
                this.grdCustomerGroup.PreserveColSettings = new string[0];
                this.grdCustomerGroup.Size = new System.Drawing.Size(520, 256);
                this.grdCustomerGroup.TabIndex = 1;
                resources.ApplyResources(this.grdCustomerGroup, "grdCustomerGroup");
                this.grdCustomerGroup.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCustomerGroup_InitializeLayout);
                // 
                // custGrupListDataSet
                // 
                this.custGrupListDataSet.DataSetName = "CustGrupListDataSet";
                this.custGrupListDataSet.Locale = new System.Globalization.CultureInfo("en-US");
                this.custGrupListDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
                // 
                // btnCustomerGroupList
                // 
                this.btnCustomerGroupList.DBColumn = "CustomerGroupList";
                this.btnCustomerGroupList.EpiBinding = "ReportParam.CustomerGroupList";
                this.btnCustomerGroupList.EpiGuid = "0a100ab1-586f-4c7e-9c1b-7774c4725f14";
                this.btnCustomerGroupList.Location = new System.Drawing.Point(8, 7);
                this.btnCustomerGroupList.Name = "btnCustomerGroupList";
                this.btnCustomerGroupList.Size = new System.Drawing.Size(120, 22);
                this.btnCustomerGroupList.TabIndex = 0;
                resources.ApplyResources(this.btnCustomerGroupList, "btnCustomerGroupList");
                this.btnCustomerGroupList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
                // 
                // CustomerGroupPanel
                // 
                this.Controls.Add(this.btnCustomerGroupList);
                this.Controls.Add(this.grdCustomerGroup);
                this.Name = "CustomerGroupPanel";
                this.Size = new System.Drawing.Size(552, 296);
                this.Controls.SetChildIndex(this.grdCustomerGroup, 0);
                this.Controls.SetChildIndex(this.btnCustomerGroupList, 0);
                ((System.ComponentModel.ISupportInitialize)(this.grdCustomerGroup)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.custGrupListDataSet)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }
            #endregion


        /// <summary>
        /// Grid InitializeLayout event handler
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">InitializeLayoutEventArgs</param>
        private void grdCustomerGroup_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].AddButtonCaption = "Add Customer Group";
            // Hides the row ID column again each time the grid lays out, on top of the hidden flag
            // already set in InitializeComponent.
            e.Layout.Bands[0].Columns["SysRowId"].Hidden = true;

        }

    }


}
