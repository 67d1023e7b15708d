/*
 * Builds a scrollable parameter panel for a status report from Ice.Lib.Framework controls in three
 * group boxes: status, range-by, date and error-message options; two read-only customer text
 * boxes; and style, schedule, archive, recurring and note settings. Most inputs bind through
 * EpiBinding strings to ReportParam columns, not through code here.
 */
namespace Erp.UI.Rpt.EinvoiceStatusReport
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;



    public class DetailPanel : EpiBasePanel
    {

        private EpiGroupBox grpFilter;
        private EpiGroupBox gbReportOptions;
        /// <summary>
        /// Read-only, so users cannot type here; public so code outside the panel can set its text.
        /// </summary>
        public EpiTextBox txtCustomers;
        private EpiLabel lblCustomers;
        private EpiLabel lblCustomerGroups;
        public EpiTextBox txtCustomerGroups;
        private EpiGroupBox gbFiscalYear;
        private EpiGroupBox gbReportStyle;
        public EpiUltraCombo cboStyle;
        private EpiLabel lblReportStyle;
        private EpiTextBox txtUser;
        private EpiLabel lblUser;
        private EpiLabel lblArchive;
        public EpiUltraCombo cboArchive;
        private EpiLabel lblRecurring;
        private EpiLabel lblShedule;
        public EpiUltraCombo cboSchedule;
        private EpiCheckBox chkRecurring;
        public EpiTokenDate tknEndDate;
        private EpiLabel lblEndDate;
        public EpiTokenDate tknBeginDate;
        private EpiLabel lblBeginDate;
        private EpiLabel lblRangeBy;
        public EpiCombo cmbRangeBy;
        private EpiLabel lblStatus;
        private EpiLabel lblErrorMessage;
        private EpiCheckBox chckErrorMessage;
        public EpiUltraCombo cmbStatus;
        private System.ComponentModel.IContainer components = null;

        public DetailPanel()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Frees the designer container only on an explicit Dispose, not on a finalizer pass, then
        /// lets the base panel release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// All property setup sits between BeginInit/SuspendLayout and EndInit/ResumeLayout, so
        /// each control applies its settings once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.lblCustomerGroups = new Ice.Lib.Framework.EpiLabel();
            this.txtCustomerGroups = new Ice.Lib.Framework.EpiTextBox();
            this.txtCustomers = new Ice.Lib.Framework.EpiTextBox();
            this.lblCustomers = new Ice.Lib.Framework.EpiLabel();
            this.gbReportOptions = new Ice.Lib.Framework.EpiGroupBox();
            this.gbFiscalYear = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbStatus = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblErrorMessage = new Ice.Lib.Framework.EpiLabel();
            this.chckErrorMessage = new Ice.Lib.Framework.EpiCheckBox();
            this.lblStatus = new Ice.Lib.Framework.EpiLabel();
            this.lblRangeBy = new Ice.Lib.Framework.EpiLabel();
            this.cmbRangeBy = new Ice.Lib.Framework.EpiCombo();
            this.tknEndDate = new Ice.Lib.Framework.EpiTokenDate();
            this.lblEndDate = new Ice.Lib.Framework.EpiLabel();
            this.tknBeginDate = new Ice.Lib.Framework.EpiTokenDate();
            this.lblBeginDate = new Ice.Lib.Framework.EpiLabel();
            this.gbReportStyle = new Ice.Lib.Framework.EpiGroupBox();
            this.cboStyle = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblReportStyle = new Ice.Lib.Framework.EpiLabel();
            this.txtUser = new Ice.Lib.Framework.EpiTextBox();
            this.lblUser = new Ice.Lib.Framework.EpiLabel();
            this.lblArchive = new Ice.Lib.Framework.EpiLabel();
            this.cboArchive = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblShedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbReportOptions)).BeginInit();
            this.gbReportOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbFiscalYear)).BeginInit();
            this.gbFiscalYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chckErrorMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRangeBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbReportStyle)).BeginInit();
            this.gbReportStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.lblCustomerGroups);
            this.grpFilter.Controls.Add(this.txtCustomerGroups);
            this.grpFilter.Controls.Add(this.txtCustomers);
            this.grpFilter.Controls.Add(this.lblCustomers);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 172);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(625, 72);
            this.grpFilter.TabIndex = 1;
            resources.ApplyResources(this.grpFilter, "grpFilter");
            // 
            // lblCustomerGroups
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblCustomerGroups.Appearance = appearance16;
            this.lblCustomerGroups.EpiGuid = "d7f96527-b3c4-45d4-a918-91efdf82f531";
            this.lblCustomerGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCustomerGroups.Location = new System.Drawing.Point(6, 42);
            this.lblCustomerGroups.Name = "lblCustomerGroups";
            this.lblCustomerGroups.Size = new System.Drawing.Size(181, 20);
            this.lblCustomerGroups.TabIndex = 2;
            resources.ApplyResources(this.lblCustomerGroups, "lblCustomerGroups");
            // 
            // txtCustomerGroups
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtCustomerGroups.Appearance = appearance2;
            this.txtCustomerGroups.AutoSize = false;
            this.txtCustomerGroups.EpiGuid = "aac182d5-82bb-473a-a0d4-02c2d1d005f3";
            this.txtCustomerGroups.EpiLabel = "lblCustomerGroups";
            this.txtCustomerGroups.Location = new System.Drawing.Point(193, 42);
            this.txtCustomerGroups.Name = "txtCustomerGroups";
            this.txtCustomerGroups.ReadOnly = true;
            this.txtCustomerGroups.Size = new System.Drawing.Size(143, 20);
            this.txtCustomerGroups.TabIndex = 3;
            resources.ApplyResources(this.txtCustomerGroups, "txtCustomerGroups");
            // 
            // txtCustomers
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.txtCustomers.Appearance = appearance3;
            this.txtCustomers.AutoSize = false;
            this.txtCustomers.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
            this.txtCustomers.EpiLabel = "lblCustomers";
            this.txtCustomers.Location = new System.Drawing.Point(193, 18);
            this.txtCustomers.Name = "txtCustomers";
            this.txtCustomers.ReadOnly = true;
            this.txtCustomers.Size = new System.Drawing.Size(143, 20);
            this.txtCustomers.TabIndex = 1;
            resources.ApplyResources(this.txtCustomers, "txtCustomers");
            // 
            // lblCustomers
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblCustomers.Appearance = appearance17;
            this.lblCustomers.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
            this.lblCustomers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCustomers.Location = new System.Drawing.Point(16, 18);
            this.lblCustomers.Name = "lblCustomers";
            this.lblCustomers.Size = new System.Drawing.Size(171, 20);
            this.lblCustomers.TabIndex = 0;
            resources.ApplyResources(this.lblCustomers, "lblCustomers");
            // 
            // gbReportOptions
            // 
            this.gbReportOptions.Controls.Add(this.gbFiscalYear);
            this.gbReportOptions.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.gbReportOptions.Location = new System.Drawing.Point(6, 6);
            this.gbReportOptions.Name = "gbReportOptions";
            this.gbReportOptions.Size = new System.Drawing.Size(625, 160);
            this.gbReportOptions.TabIndex = 0;
            resources.ApplyResources(this.gbReportOptions, "gbReportOptions");
            // 
            // gbFiscalYear
            // 
            this.gbFiscalYear.Controls.Add(this.cmbStatus);
            this.gbFiscalYear.Controls.Add(this.lblErrorMessage);
            this.gbFiscalYear.Controls.Add(this.chckErrorMessage);
            this.gbFiscalYear.Controls.Add(this.lblStatus);
            this.gbFiscalYear.Controls.Add(this.lblRangeBy);
            this.gbFiscalYear.Controls.Add(this.cmbRangeBy);
            this.gbFiscalYear.Controls.Add(this.tknEndDate);
            this.gbFiscalYear.Controls.Add(this.lblEndDate);
            this.gbFiscalYear.Controls.Add(this.tknBeginDate);
            this.gbFiscalYear.Controls.Add(this.lblBeginDate);
            this.gbFiscalYear.EpiGuid = "3eb8f534-7918-4a12-a9c2-2fe2ae2a994f";
            this.gbFiscalYear.Location = new System.Drawing.Point(6, 19);
            this.gbFiscalYear.Name = "gbFiscalYear";
            this.gbFiscalYear.Size = new System.Drawing.Size(614, 136);
            this.gbFiscalYear.TabIndex = 1;
            // 
            // cmbStatus
            // 
            this.cmbStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbStatus.DBColumn = "Status";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbStatus.EpiBinding = "ReportParam.Status";
            this.cmbStatus.EpiFieldName = "Status";
            this.cmbStatus.EpiGuid = "3297d39b-21c4-4cc9-a0f0-f2b25b876dcf";
            this.cmbStatus.EpiLabel = "lblStatus";
            this.cmbStatus.EpiTableName = "EinvoiceStatusReportParam";
            this.cmbStatus.Location = new System.Drawing.Point(187, 30);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.RetrieveOnActivate = false;
            this.cmbStatus.Size = new System.Drawing.Size(143, 22);
            this.cmbStatus.TabIndex = 4;
            // 
            // lblErrorMessage
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblErrorMessage.Appearance = appearance18;
            this.lblErrorMessage.EpiGuid = "fe41e874-2f6f-462a-b530-d4744c1267f0";
            this.lblErrorMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblErrorMessage.Location = new System.Drawing.Point(10, 108);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(171, 20);
            this.lblErrorMessage.TabIndex = 9;
            resources.ApplyResources(this.lblErrorMessage, "lblErrorMessage");
            // 
            // chckErrorMessage
            // 
            this.chckErrorMessage.BackColorInternal = System.Drawing.Color.Transparent;
            this.chckErrorMessage.DBColumn = "ErrorMessage";
            this.chckErrorMessage.EpiBinding = "ReportParam.ErrorMessage";
            this.chckErrorMessage.EpiGuid = "4d781dae-1e06-4595-a250-281199838459";
            this.chckErrorMessage.EpiLabel = "lblErrorMessage";
            this.chckErrorMessage.Location = new System.Drawing.Point(187, 108);
            this.chckErrorMessage.Name = "chckErrorMessage";
            this.chckErrorMessage.Size = new System.Drawing.Size(16, 17);
            this.chckErrorMessage.TabIndex = 10;
            // 
            // lblStatus
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.lblStatus.Appearance = appearance19;
            this.lblStatus.EpiGuid = "389aa721-8600-4807-970d-363078daa2e4";
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStatus.Location = new System.Drawing.Point(10, 31);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(171, 20);
            this.lblStatus.TabIndex = 3;
            resources.ApplyResources(this.lblStatus, "lblStatus");
            // 
            // lblRangeBy
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.lblRangeBy.Appearance = appearance20;
            this.lblRangeBy.EpiGuid = "e58d4616-fed8-44e8-a1de-50ef54eaa7b4";
            this.lblRangeBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRangeBy.Location = new System.Drawing.Point(10, 6);
            this.lblRangeBy.Name = "lblRangeBy";
            this.lblRangeBy.Size = new System.Drawing.Size(171, 20);
            this.lblRangeBy.TabIndex = 1;
            resources.ApplyResources(this.lblRangeBy, "lblRangeBy");
            // 
            // cmbRangeBy
            // 
            this.cmbRangeBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbRangeBy.DBColumn = "RangeBy";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbRangeBy.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbRangeBy.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbRangeBy.EpiAltSearchMethod = null;
            this.cmbRangeBy.EpiBinding = "ReportParam.RangeBy";
            this.cmbRangeBy.EpiFieldName = "RangeBy";
            this.cmbRangeBy.EpiGuid = "f5f8cd86-6862-4c6b-a0cd-75998e8514db";
            this.cmbRangeBy.EpiLabel = "lblRangeBy";
            this.cmbRangeBy.EpiTableName = "EinvoiceStatusReportParam";
            this.cmbRangeBy.Location = new System.Drawing.Point(187, 4);
            this.cmbRangeBy.Name = "cmbRangeBy";
            this.cmbRangeBy.RetrieveOnActivate = false;
            this.cmbRangeBy.Size = new System.Drawing.Size(143, 22);
            this.cmbRangeBy.TabIndex = 2;
            // 
            // tknEndDate
            // 
            this.tknEndDate.BackColor = System.Drawing.Color.Transparent;
            this.tknEndDate.DBColumn = null;
            this.tknEndDate.EpiBinding = "ReportParam.EndDate";
            this.tknEndDate.EpiBindingToken = "ReportParam.EndDateToken";
            this.tknEndDate.EpiGuid = "714850df-b1a1-4061-ac6d-de614e1c688a";
            this.tknEndDate.EpiLabel = "lblEndDate";
            this.tknEndDate.IsBackgroundTransparent = true;
            this.tknEndDate.Location = new System.Drawing.Point(187, 82);
            this.tknEndDate.Name = "tknEndDate";
            this.tknEndDate.Size = new System.Drawing.Size(247, 21);
            this.tknEndDate.TabIndex = 8;
            this.tknEndDate.Value = null;
            // 
            // lblEndDate
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.lblEndDate.Appearance = appearance21;
            this.lblEndDate.EpiGuid = "f0019133-4f94-4119-85b2-5e339a926c59";
            this.lblEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEndDate.Location = new System.Drawing.Point(10, 84);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(171, 20);
            this.lblEndDate.TabIndex = 7;
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            // 
            // tknBeginDate
            // 
            this.tknBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.tknBeginDate.DBColumn = null;
            this.tknBeginDate.EpiBinding = "ReportParam.BeginDate";
            this.tknBeginDate.EpiBindingToken = "ReportParam.BeginDateToken";
            this.tknBeginDate.EpiGuid = "099b2486-3707-43eb-9b2f-40a6f8b80549";
            this.tknBeginDate.EpiLabel = "lblBeginDate";
            this.tknBeginDate.IsBackgroundTransparent = true;
            this.tknBeginDate.Location = new System.Drawing.Point(187, 56);
            this.tknBeginDate.Name = "tknBeginDate";
            this.tknBeginDate.Size = new System.Drawing.Size(247, 21);
            this.tknBeginDate.TabIndex = 6;
            this.tknBeginDate.Value = null;
            // 
            // lblBeginDate
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.lblBeginDate.Appearance = appearance22;
            this.lblBeginDate.EpiGuid = "111c75d8-27e9-400d-a42f-5353520d5ca8";
            this.lblBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBeginDate.Location = new System.Drawing.Point(10, 58);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(171, 20);
            this.lblBeginDate.TabIndex = 5;
            resources.ApplyResources(this.lblBeginDate, "lblBeginDate");
            // 
            // gbReportStyle
            // 
            this.gbReportStyle.Controls.Add(this.cboStyle);
            this.gbReportStyle.Controls.Add(this.lblReportStyle);
            this.gbReportStyle.Controls.Add(this.txtUser);
            this.gbReportStyle.Controls.Add(this.lblUser);
            this.gbReportStyle.Controls.Add(this.lblArchive);
            this.gbReportStyle.Controls.Add(this.cboArchive);
            this.gbReportStyle.Controls.Add(this.lblRecurring);
            this.gbReportStyle.Controls.Add(this.lblShedule);
            this.gbReportStyle.Controls.Add(this.cboSchedule);
            this.gbReportStyle.Controls.Add(this.chkRecurring);
            this.gbReportStyle.EpiGuid = "ee438bd5-6670-4411-8900-1ebab2199b9e";
            this.gbReportStyle.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gbReportStyle.Location = new System.Drawing.Point(6, 250);
            this.gbReportStyle.Name = "gbReportStyle";
            this.gbReportStyle.Size = new System.Drawing.Size(625, 123);
            this.gbReportStyle.TabIndex = 2;
            // 
            // cboStyle
            // 
            this.cboStyle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboStyle.DBColumn = "ReportStyleNum";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboStyle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cboStyle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboStyle.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboStyle.EpiBinding = "ReportParam.ReportStyleNum";
            this.cboStyle.EpiGuid = "135850df-39e3-4022-93a3-edeff913a646";
            this.cboStyle.EpiLabel = "lblReportStyle";
            this.cboStyle.Location = new System.Drawing.Point(193, 15);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.RetrieveOnActivate = false;
            this.cboStyle.Size = new System.Drawing.Size(236, 22);
            this.cboStyle.TabIndex = 1;
            // 
            // lblReportStyle
            // 
            resources.ApplyResources(appearance23, "appearance23");
            this.lblReportStyle.Appearance = appearance23;
            this.lblReportStyle.EpiGuid = "84d3965b-3e41-4ca1-aef0-c86f6e8b3d79";
            this.lblReportStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportStyle.Location = new System.Drawing.Point(6, 15);
            this.lblReportStyle.Name = "lblReportStyle";
            this.lblReportStyle.Size = new System.Drawing.Size(181, 20);
            this.lblReportStyle.TabIndex = 0;
            resources.ApplyResources(this.lblReportStyle, "lblReportStyle");
            // 
            // txtUser
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.txtUser.Appearance = appearance11;
            this.txtUser.AutoSize = false;
            this.txtUser.DBColumn = "TaskNote";
            this.txtUser.EpiBinding = "ReportParam.TaskNote";
            this.txtUser.EpiGuid = "72987597-a117-4d25-ad22-c6f3de85d49b";
            this.txtUser.EpiLabel = "lblUser";
            this.txtUser.Location = new System.Drawing.Point(193, 87);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(236, 21);
            this.txtUser.TabIndex = 11;
            // 
            // lblUser
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.lblUser.Appearance = appearance24;
            this.lblUser.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblUser.Location = new System.Drawing.Point(6, 87);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(181, 20);
            this.lblUser.TabIndex = 10;
            resources.ApplyResources(this.lblUser, "lblUser");
            // 
            // lblArchive
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.lblArchive.Appearance = appearance25;
            this.lblArchive.EpiGuid = "3fe9d8f8-a461-4662-9f21-44028388f87b";
            this.lblArchive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblArchive.Location = new System.Drawing.Point(6, 63);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(181, 20);
            this.lblArchive.TabIndex = 8;
            resources.ApplyResources(this.lblArchive, "lblArchive");
            // 
            // cboArchive
            // 
            this.cboArchive.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboArchive.DBColumn = "ArchiveCode";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboArchive.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cboArchive.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboArchive.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboArchive.EpiBinding = "ReportParam.ArchiveCode";
            this.cboArchive.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboArchive.EpiLabel = "lblArchive";
            this.cboArchive.Location = new System.Drawing.Point(193, 63);
            this.cboArchive.Name = "cboArchive";
            this.cboArchive.RetrieveOnActivate = false;
            this.cboArchive.Size = new System.Drawing.Size(236, 22);
            this.cboArchive.TabIndex = 9;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblRecurring.Appearance = appearance26;
            this.lblRecurring.EpiGuid = "983e44b1-30f9-4977-94e0-aba8991fb86e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(453, 19);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(100, 16);
            this.lblRecurring.TabIndex = 7;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblShedule
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.lblShedule.Appearance = appearance27;
            this.lblShedule.EpiGuid = "45b8276b-a63b-4472-985d-b596a61b423c";
            this.lblShedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShedule.Location = new System.Drawing.Point(6, 39);
            this.lblShedule.Name = "lblShedule";
            this.lblShedule.Size = new System.Drawing.Size(181, 20);
            this.lblShedule.TabIndex = 4;
            resources.ApplyResources(this.lblShedule, "lblShedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "f47d1ea8-a6c8-4efc-a699-da8e8f0c63a3";
            this.cboSchedule.EpiLabel = "lblShedule";
            this.cboSchedule.Location = new System.Drawing.Point(193, 39);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(236, 22);
            this.cboSchedule.TabIndex = 5;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(435, 19);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 6;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.gbReportStyle);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.gbReportOptions);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(639, 381);
            this.Controls.SetChildIndex(this.gbReportOptions, 0);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            this.Controls.SetChildIndex(this.gbReportStyle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbReportOptions)).EndInit();
            this.gbReportOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbFiscalYear)).EndInit();
            this.gbFiscalYear.ResumeLayout(false);
            this.gbFiscalYear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chckErrorMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRangeBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbReportStyle)).EndInit();
            this.gbReportStyle.ResumeLayout(false);
            this.gbReportStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
