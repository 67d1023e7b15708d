// Stand-in for Epicor's typed parameter dataset of the E-Invoice Status Report (Erp.Rpt).
using System;
using System.Data;
using AppServer;

namespace Erp.Rpt
{
    public class EinvoiceStatusReportDataSet : DataSet
    {
        public EinvoiceStatusReportDataSet()
        {
            DataSetName = "EinvoiceStatusReportDataSet";
            Tables.Add(new EinvoiceStatusReportParamDataTable());
            ServerData.AddColumns(Tables.Add("ReportStyle"), "StyleNum:Int32 StyleDescription");
        }

        public EinvoiceStatusReportParamDataTable EinvoiceStatusReportParam
        {
            get { return (EinvoiceStatusReportParamDataTable)Tables["EinvoiceStatusReportParam"]; }
        }

        public DataTable ReportStyle
        {
            get { return Tables["ReportStyle"]; }
        }

        public class EinvoiceStatusReportParamDataTable : DataTable
        {
            public EinvoiceStatusReportParamDataTable() : base("EinvoiceStatusReportParam")
            {
                ServerData.AddColumns(this, "Status RangeBy BeginDate:DateTime BeginDateToken EndDate:DateTime EndDateToken"
                    + " ErrorMessage:Boolean CustomerList CustomerGroupList ReportStyleNum:Int32 ArchiveCode:Int32 TaskNote"
                    + " AgentID AgentSchedNum:Int32 AgentTaskNum:Int32 RecurringTask:Boolean AutoAction PrintOption"
                    + " ProcessCompany ProcessSystemCode ProcessID ProcessTaskNum:Int32 UIXml");
                Columns["Status"].ExtendedProperties["CodeList"] = "ALL`All~SENT`Sent~ACCEPTED`Accepted~REJECTED`Rejected~ERROR`Error";
                Columns["RangeBy"].ExtendedProperties["CodeList"] = "INVOICE`Invoice Date~SENT`Sent Date";
            }

            protected override Type GetRowType()
            {
                return typeof(EinvoiceStatusReportParamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EinvoiceStatusReportParamRow(builder);
            }
        }

        public class EinvoiceStatusReportParamRow : DataRow
        {
            internal EinvoiceStatusReportParamRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string CustomerList
            {
                get { return (string)this["CustomerList"]; }
                set { this["CustomerList"] = value; }
            }

            public string CustomerGroupList
            {
                get { return (string)this["CustomerGroupList"]; }
                set { this["CustomerGroupList"] = value; }
            }

            public string UIXml
            {
                get { return (string)this["UIXml"]; }
                set { this["UIXml"] = value; }
            }
        }
    }
}
