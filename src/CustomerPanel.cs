/*
 * Builds a WinForms panel with a button and a customer grid whose rows come from the panel's own
 * CustomerList dataset table. The grid carries the Epi binding "customerList" and the button
 * carries "ReportParam.CustomerList". InitializeComponent wires the grid's InitializeLayout event,
 * which captions the band's add row and hides a row-id column once the layout is built. Dispose
 * unhooks that event before it frees the component container.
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
        /// Customer List Panel
        /// </summary>
        public class CustomerPanel : EpiBasePanel
        {
        public Ice.Lib.Framework.EpiUltraGrid grdCustomerList;
        /// <summary>
        /// Source of the grid rows: InitializeComponent binds the grid to this dataset's
        /// CustomerList table, so rows placed here appear in the grid.
        /// </summary>
        private Erp.BO.CustomerListDataSet customerListDataSet;
        private Ice.Lib.Framework.EpiButton btnCustomerList;
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomerPanel()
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
                        // If unhooking fails, only a localized message with the panel name is
                        // shown, and disposal of the container and the base class still goes on.
                        try
                        {
                            //remove the event subscription to prevent memory leaks.
                            grdCustomerList.InitializeLayout -= new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCustomerList_InitializeLayout);
                        }
                        catch 
                        {
                            EpiMessageBox.Show(EpiString.GetString("EventDeregError") + Name);
                            
                        }  
                            
                        if (components != null) {
                            components.Dispose();
                        }
                }

                // Runs whether or not disposing is true, so the base panel releases its own
                // resources in both cases.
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
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustomerList", -1);
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerPanel));
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("City");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Zip");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Country");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResaleID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerritoryID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipToNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TermsCode");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerritoryTerritoryDesc");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustGrupGroupDesc");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditHold");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupCode");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PhoneNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryNum");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerType");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NoContact");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowShipTo3");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustPartOpts");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasBank");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
                this.grdCustomerList = new Ice.Lib.Framework.EpiUltraGrid();
                this.customerListDataSet = new Erp.BO.CustomerListDataSet();
                this.btnCustomerList = new Ice.Lib.Framework.EpiButton();
                ((System.ComponentModel.ISupportInitialize)(this.grdCustomerList)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.customerListDataSet)).BeginInit();
                this.SuspendLayout();
                // 
                // grdCustomerList
                // 
                this.grdCustomerList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.grdCustomerList.BaseCurrencyCols = new string[0];
                this.grdCustomerList.Cursor = System.Windows.Forms.Cursors.Hand;
                this.grdCustomerList.DataSource = this.customerListDataSet.CustomerList;
                this.grdCustomerList.DisabledColumns = new string[0];
                ultraGridColumn1.Header.VisiblePosition = 13;
                ultraGridColumn1.Hidden = true;
                ultraGridColumn2.Header.VisiblePosition = 0;
                ultraGridColumn3.Header.VisiblePosition = 1;
                ultraGridColumn3.Hidden = true;
                ultraGridColumn4.Header.VisiblePosition = 2;
                ultraGridColumn4.Width = 250;
                ultraGridColumn5.Header.VisiblePosition = 3;
                ultraGridColumn5.Hidden = true;
                ultraGridColumn6.Header.VisiblePosition = 4;
                ultraGridColumn6.Hidden = true;
                ultraGridColumn7.Header.VisiblePosition = 5;
                ultraGridColumn7.Hidden = true;
                ultraGridColumn8.Header.VisiblePosition = 6;
                ultraGridColumn8.Hidden = true;
                ultraGridColumn9.Header.VisiblePosition = 7;
                ultraGridColumn10.Header.VisiblePosition = 8;
                ultraGridColumn10.Hidden = true;
                ultraGridColumn11.Header.VisiblePosition = 9;
                ultraGridColumn11.Hidden = true;
                ultraGridColumn12.Header.VisiblePosition = 10;
                ultraGridColumn12.Hidden = true;
                ultraGridColumn13.Header.VisiblePosition = 11;
                ultraGridColumn13.Hidden = true;
                ultraGridColumn14.Header.VisiblePosition = 12;
                ultraGridColumn14.Hidden = true;
                ultraGridColumn15.Header.VisiblePosition = 14;
                ultraGridColumn15.Hidden = true;
                ultraGridColumn16.Header.VisiblePosition = 15;
                ultraGridColumn16.Hidden = true;
                ultraGridColumn17.Header.VisiblePosition = 16;
                ultraGridColumn17.Hidden = true;
                ultraGridColumn18.Header.VisiblePosition = 17;
                ultraGridColumn18.Hidden = true;
                ultraGridColumn19.Header.VisiblePosition = 18;
                ultraGridColumn19.Hidden = true;
                ultraGridColumn20.Header.VisiblePosition = 20;
                ultraGridColumn20.Hidden = true;
                ultraGridColumn21.Header.VisiblePosition = 21;
                ultraGridColumn21.Hidden = true;
                ultraGridColumn22.Header.VisiblePosition = 22;
                ultraGridColumn22.Hidden = true;
                ultraGridColumn23.Header.VisiblePosition = 23;
                ultraGridColumn23.Hidden = true;
                ultraGridColumn24.Header.VisiblePosition = 24;
                ultraGridColumn24.Hidden = true;
                ultraGridColumn25.Header.VisiblePosition = 19;
                ultraGridColumn25.Hidden = true;
                ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
                this.grdCustomerList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
                this.grdCustomerList.DisplayLayout.MaxBandDepth = 1;
                this.grdCustomerList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                this.grdCustomerList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
                this.grdCustomerList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
                this.grdCustomerList.DocCurrencyCols = new string[0];
                this.grdCustomerList.EpiBinding = "customerList";
                this.grdCustomerList.EpiGuid = "92420296-50f7-4d90-9a37-fcf8567f4155";
                this.grdCustomerList.Location = new System.Drawing.Point(8, 32);
                this.grdCustomerList.Name = "grdCustomerList";
                this.grdCustomerList.PreserveColSettings = new string[0];
                this.grdCustomerList.Size = new System.Drawing.Size(520, 256);
                this.grdCustomerList.TabIndex = 1;
                resources.ApplyResources(this.grdCustomerList, "grdCustomerList");
                this.grdCustomerList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCustomerList_InitializeLayout);
                // 
                // customerListDataSet
                // 
                this.customerListDataSet.DataSetName = "CustomerListDataSet";
                this.customerListDataSet.Locale = new System.Globalization.CultureInfo("en-US");
                this.customerListDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
                // 
                // btnCustomerList
                // 
                this.btnCustomerList.DBColumn = "CustomerList";
                this.btnCustomerList.EpiBinding = "ReportParam.CustomerList";
                this.btnCustomerList.EpiGuid = "6ad92934-2014-44dd-bbbc-4bbac7cfe379";
                this.btnCustomerList.Location = new System.Drawing.Point(8, 7);
                this.btnCustomerList.Name = "btnCustomerList";
                this.btnCustomerList.Size = new System.Drawing.Size(96, 22);
                this.btnCustomerList.TabIndex = 0;
                resources.ApplyResources(this.btnCustomerList, "btnCustomerList");
                this.btnCustomerList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
                // 
                // CustomerPanel
                // 
                this.Controls.Add(this.btnCustomerList);
                this.Controls.Add(this.grdCustomerList);
                this.Name = "CustomerPanel";
                this.Size = new System.Drawing.Size(552, 296);
                this.Controls.SetChildIndex(this.grdCustomerList, 0);
                this.Controls.SetChildIndex(this.btnCustomerList, 0);
                ((System.ComponentModel.ISupportInitialize)(this.grdCustomerList)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.customerListDataSet)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }
            #endregion


        /// <summary>
        /// Grid InitializeLayout event handler
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">InitializeLayoutEventArgs</param>
        private void grdCustomerList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The designer adds a single band, CustomerList, with MaxBandDepth 1, so index 0
            // refers to that band.
            e.Layout.Bands[0].AddButtonCaption = "Add Customer";
            // Hides the row-id column each time the layout is initialized, on top of the Hidden
            // flag already set in InitializeComponent.
            e.Layout.Bands[0].Columns["SysRowId"].Hidden = true;
            
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

    }


}
