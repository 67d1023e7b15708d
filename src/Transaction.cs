/*
 * Drives a report parameter screen whose parameter row carries two filters, a list of customer IDs
 * and a list of customer group codes, kept as rows in two local lookup tables. TransactionLoad
 * must run first: it creates the adapter, binds the parameter and lookup views, connects, hooks
 * column events, fetches a fresh parameter row and adds row rules. Before running, scheduling,
 * saving defaults or saving a task, buildFilterList flattens both tables into strings on the
 * parameter row. After parameters come back from defaults, the agent or a task definition,
 * loadFilterParams rebuilds the tables from those strings through lookups. Dispose unhooks the
 * events.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Ice.Core;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Ice.Lib.Report;
using Ice.Lib.ExtendedProps;

using Erp.BO;
using Erp.Rpt;
using Erp.UI.Shared;

namespace Erp.UI.Rpt.EinvoiceStatusReport
{
    /// <summary>
    /// The two lookup tables act as multi-select filters; they only reach the server as list
    /// strings written onto the current parameter row.
    /// </summary>
    public class Transaction : EpiReportTransaction
    {
        /// <summary>
        /// Bound as "customerList" over dsCustomerList.CustomerList; the lookup methods select rows
        /// through this view's row positions.
        /// </summary>
        private EpiDataView customerListView = new EpiDataView();
        private EpiDataView customerGroupListView = new EpiDataView();

        /// <summary>
        /// Hold the selected filter rows; clearFilters empties them, the lookups refill them and
        /// buildFilterList reads them.
        /// </summary>
        private CustomerListDataSet dsCustomerList = new CustomerListDataSet();
        private CustGrupListDataSet dsCustGrupList = new CustGrupListDataSet();

        public Transaction(object Sender) : base(Sender)
        {
        }

        /// <summary>
        /// Created in TransactionLoad; every adapter override dereferences it, so none may run
        /// before TransactionLoad.
        /// </summary>
        EinvoiceStatusReportAdapter adapter;

        /// <summary>
        /// Cast of the parameter view's current row; buildFilterList writes the filter strings and
        /// UI XML through it.
        /// </summary>
        public Erp.Rpt.EinvoiceStatusReportDataSet.EinvoiceStatusReportParamRow einvoiceStatusReportParamRow
        {
            get { return (Erp.Rpt.EinvoiceStatusReportDataSet.EinvoiceStatusReportParamRow)this.ReportParmsView.CurrentDataRow; }
        }
        public override void TransactionLoad()
        {
            // The adapter must exist before the views are bound, because the parameter view is
            // bound to the adapter's own parameter table.
            this.adapter = new EinvoiceStatusReportAdapter(this);
            this.PreTransactionLoad(this);

            // Send any dynamic lookup tables to TransactionAdapter like this:
            base.setTableKey(dsCustomerList.CustomerList, "CustID");
            base.loadEpiDataView(customerListView, "customerList", dsCustomerList.CustomerList, false);

            base.setTableKey(dsCustGrupList.CustGrupList, "GroupCode");
            base.loadEpiDataView(customerGroupListView, "customerGroupList", dsCustGrupList.CustGrupList, false);

            // ReportParamsDataView just needs the table, since each trans will have its own
            //schema/columns
            base.loadEpiDataView(this.ReportParmsView, "ReportParam", adapter.EinvoiceStatusReportData.EinvoiceStatusReportParam, false);
            // Connect only after all views are bound, then register the adapter with the base
            // transaction's adapter list.
            adapter.BOConnect();
            AdapterList.Add(adapter);

            base.SetupCallContext();

            // Setup table columnchange events
            dsCustomerList.CustomerList.ColumnChanging += new DataColumnChangeEventHandler(LookupTable_ColumnChanging);
            dsCustGrupList.CustGrupList.ColumnChanging += new DataColumnChangeEventHandler(LookupTable_ColumnChanging);
            // Setup parmstable columnchange event
            this.adapter.EinvoiceStatusReportData.EinvoiceStatusReportParam.ColumnChanged += new DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
            // Report styles come straight from the adapter's data set, so they are whatever its
            // ReportStyle table holds.
            this.StyleList = this.adapter.EinvoiceStatusReportData.ReportStyle;

            // loadFilterParams indexes the parameter view's current row, so a parameter row must
            // be fetched before filters are rebuilt.
            base.GetNewParameters();
            loadFilterParams();

            // Row rules are added last, once the parameter view has its table and a row.
            setupRowRules();
        }

        private void setupRowRules()
        {
            // With no schedule (AgentSchedNum 0) the recurring option is disabled;
            // ReportParms_ColumnChanged also forces RecurringTask to false in that case.
            RowRule scheduleNowRule = new RowRule("AgentSchedNum", RuleCondition.Equals, 0);
            scheduleNowRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", SettingStyle.Disabled));
            ReportParmsView.AddRowRule(scheduleNowRule);

            // When the parameters come from an existing task (AgentTaskNum above 0), the schedule
            // field is locked.
            RowRule existingTaskRule = new RowRule("AgentTaskNum", RuleCondition.GreaterThan, 0);
            existingTaskRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", SettingStyle.Disabled));
            ReportParmsView.AddRowRule(existingTaskRule);
        }

        /// <summary>
        /// Routes the list and submit buttons by binding name; any other binding does nothing here.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            if (EpiBinding == "ReportParam.CustomerList")
            {
                // Passing true opens the search dialog; a confirmed selection replaces the whole
                // customer list.
                this.LookupCustomer(true, string.Empty, string.Empty);
                return;
            }
            else
                if (EpiBinding == "ReportParam.CustomerGroupList")
            {
                this.LookupCustomerGroup(true, string.Empty, string.Empty);
                return;
            }
            if (EpiBinding == "ReportParam.Submit")
            {
                base.RunDirect("Submit");
                return;
            }
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return this.adapter.GetTokenList(tokenDataType);
        }

        /// <summary>
        /// preSubmit writes the current filter selections onto the parameter row before the adapter
        /// runs the report.
        /// </summary>
        protected override bool adapterRunDirect()
        {
            this.preSubmit();
            return this.adapter.RunDirect();
        }
        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.preSubmit();
            this.adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);

            // check the data view first, if count > 0 it means the user has already executed the report or submitted a task
            // we do not want to load the views at this time since the user may not hit Refresh or cancel the report...
            if (this.ReportParmsView.dataView.Count > 0)
            {
                loadFilterParams();
            }
        }

        /// <summary>
        /// A failure while clearing is shown to the user and not passed back to the caller.
        /// </summary>
        protected override void adapterClearDataSets()
        {
            try
            {
                this.adapter.clearData();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }


        protected override string adapterGetRptArchiveList()
        {
            return this.adapter.GetRptArchiveList();
        }

        /// <summary>
        /// Defaults replace the parameter row, so the filter tables are rebuilt from its list
        /// strings and views bound to it are told to refresh.
        /// </summary>
        protected override bool adapterGetDefaults()
        {
            bool status = this.adapter.GetDefaults();

            // check the data view first, if count > 0 it means the user has already executed the report or submitted a task
            // we do not want to load the views at this time since the user may not hit Refresh or cancel the report...
            if (this.ReportParmsView.dataView.Count > 0)
            {
                this.loadFilterParams();

                // After loading the params table with defaults, we want to notify everyone so that they can update any mappings
                // to the UI elements they need to
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
            }
            return status;
        }

        /// <summary>
        /// Flattening first makes the saved defaults include the current customer and group
        /// selections.
        /// </summary>
        protected override bool adapterSaveDefaults()
        {
            this.buildFilterList();
            return this.adapter.SaveDefaults();
        }

        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            return this.adapter.RemoveDefaults(paramSetID);
        }

        /// <summary>
        /// Removing a new delegate for the same method and target unsubscribes the handler added in
        /// TransactionLoad, because delegates compare equal. A failure here only shows a message,
        /// and base.Dispose still runs.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.adapter.EinvoiceStatusReportData.EinvoiceStatusReportParam.ColumnChanged -= new DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
                    this.dsCustomerList.CustomerList.ColumnChanging -= new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
                    this.dsCustGrupList.CustGrupList.ColumnChanging -= new DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Shared by direct runs, agent submits and task saves so that each sends up-to-date filter
        /// strings.
        /// </summary>
        private void preSubmit()
        {
            this.buildFilterList();
        }

        /// <summary>
        /// Works in three modes: with showSearch true it opens the search dialog; otherwise a
        /// single group code is validated or a tilde-separated list is reloaded. Returns the lookup
        /// status, and true with no lookup when both key and list are empty.
        /// </summary>
        private bool LookupCustomerGroup(bool showSearch, string groupCode, string loadString)
        {
            DataSet ds;
            bool lookupStatus = false;
            bool isMultiple = false;
            string wc = string.Empty;

            try
            {
                if (!showSearch)
                {
                    // An empty list string from loadFilterParams, or a blank typed code, counts as
                    // success and leaves the table unchanged.
                    if (groupCode.Length == 0 && loadString.Length == 0)
                    {
                        return true;
                    }
                    else
                        if (groupCode.Length > 0)
                    {
                        // Apostrophes are doubled so the code stays a single string literal inside
                        // the where clause.
                        wc = "GroupCode = '" + groupCode.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // Quotes are doubled before the separators are swapped, otherwise the
                        // quotes in ',' would be doubled too. Example: "A~B'C" becomes "A~B''C",
                        // then "A','B''C", giving GroupCode in ('A','B''C').
                        loadString = loadString.Replace("'", "''").Replace("~", "','");
                        wc = "GroupCode in ('" + loadString + "')";
                        isMultiple = true;
                    }

                }


                // lookupStatus is set through the ref parameter; when it stays false both branches
                // below are skipped and the table is left unchanged.
                ds = SearchFunctions.listLookup(this, "CustGrupAdapter", ref lookupStatus, showSearch, wc, true);
                if (lookupStatus)
                {
                    // A search result or a reloaded list replaces the whole table, the last row
                    // becomes current, and the parameter view is notified as well.
                    if (showSearch || isMultiple)
                    {
                        TranBeginEdit();
                        dsCustGrupList.Clear();
                        dsCustGrupList.Merge(ds, true, MissingSchemaAction.Ignore);
                        TranEndEdit(this.customerGroupListView.dataView[this.customerGroupListView.dataView.Count - 1]);

                        // notify everyone that the last row was selected
                        this.customerGroupListView.Notify(new EpiNotifyArgs(this, this.customerGroupListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                        this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
                    }
                    else
                    if (customerGroupListView.HasRow)
                    {
                        TranBeginEdit();
                        foreach (DataColumn column in ds.Tables[0].Columns)
                        {
                            if (dsCustGrupList.CustGrupList.Columns.Contains(column.ColumnName))
                            {
                                if (column.ColumnName != dsCustGrupList.CustGrupList.PrimaryKey[0].ColumnName)
                                {
                                    this.customerGroupListView.dataView[this.customerGroupListView.Row][column.ColumnName] = ds.Tables[0].Rows[0][column.ColumnName];
                                }
                            }
                        }

                        TranEndEdit(this.customerGroupListView.dataView[this.customerGroupListView.Row]);
                    }
                }

            }
            catch (Exception libEx)
            {
                ExceptionBox.Show(libEx);
            }

            return lookupStatus;
        }

        /// <summary>
        /// Same three modes as LookupCustomerGroup, using CustomerAdapter and the CustID column.
        /// </summary>
        private bool LookupCustomer(bool showSearch, string custID, string loadString)
        {
            DataSet ds;
            bool lookupStatus = false;
            bool isMultiple = false;
            string wc = string.Empty;

            try
            {
                if (!showSearch)
                {
                    if (custID.Length == 0 && loadString.Length == 0)
                    {
                        return true;
                    }
                    else
                        if (custID.Length > 0)
                    {
                        wc = "CustID = '" + custID.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // Example: "C1~O'K" becomes "C1','O''K", giving CustID in ('C1','O''K').
                        loadString = loadString.Replace("'", "''").Replace("~", "','");
                        wc = "CustID in ('" + loadString + "')";
                        isMultiple = true;
                    }

                }


                ds = SearchFunctions.listLookup(this, "CustomerAdapter", ref lookupStatus, showSearch, wc, true);
                if (lookupStatus)
                {
                    if (showSearch || isMultiple)
                    {
                        TranBeginEdit();
                        dsCustomerList.Clear();
                        dsCustomerList.Merge(ds, true, MissingSchemaAction.Ignore);
                        TranEndEdit(this.customerListView.dataView[this.customerListView.dataView.Count - 1]);

                        // notify everyone that the last row was selected
                        this.customerListView.Notify(new EpiNotifyArgs(this, this.customerListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
                        this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
                    }
                    else
                    if (customerListView.HasRow)
                    {
                        TranBeginEdit();
                        foreach (DataColumn column in ds.Tables[0].Columns)
                        {
                            if (dsCustomerList.CustomerList.Columns.Contains(column.ColumnName))
                            {
                                if (column.ColumnName != dsCustomerList.CustomerList.PrimaryKey[0].ColumnName)
                                {
                                    this.customerListView.dataView[this.customerListView.Row][column.ColumnName] = ds.Tables[0].Rows[0][column.ColumnName];
                                }
                            }
                        }

                        TranEndEdit(this.customerListView.dataView[this.customerListView.Row]);
                    }
                }

            }
            catch (Exception libEx)
            {
                ExceptionBox.Show(libEx);
            }

            return lookupStatus;
        }

        /// <summary>
        /// Clearing first keeps selections from the previous parameter set from carrying over into
        /// the new one.
        /// </summary>
        protected override bool adapterGetNewParameters()
        {
            this.clearFilters();
            return adapter.GetNewParameters();
        }
        /// <summary>
        /// Joins the key column of each lookup table into one string on the parameter row;
        /// loadFilterParams later splits those strings on "~". The form's control state is stored
        /// as XML alongside them.
        /// </summary>
        private void buildFilterList()
        {
            string sCustomer = EpiReportFunctions.CreateList(this.dsCustomerList.CustomerList, "CustID");
            string sCustomerGroup = EpiReportFunctions.CreateList(this.dsCustGrupList.CustGrupList, "GroupCode");
            this.TranBeginEdit();
            this.einvoiceStatusReportParamRow.CustomerList = sCustomer;
            this.einvoiceStatusReportParamRow.CustomerGroupList = sCustomerGroup;
            this.einvoiceStatusReportParamRow.UIXml = UIControlsParser.GetUIControlsXML(this.EpiBaseForm, false, string.Empty, string.Empty);
            this.TranEndEdit(this.ReportParmsView.dataView[this.ReportParmsView.Row]);
        }
        /// <summary>
        /// Clears both tables, then reloads groups and customers from the current row's list
        /// strings; an empty string leaves its table empty.
        /// </summary>
        private void loadFilterParams()
        {
            this.clearFilters();
            this.LookupCustomerGroup(false, string.Empty, this.ReportParmsView.dataView[this.ReportParmsView.Row]["CustomerGroupList"].ToString());
            this.LookupCustomer(false, string.Empty, this.ReportParmsView.dataView[this.ReportParmsView.Row]["CustomerList"].ToString());
        }
        /// <summary>
        /// Checks a key typed into either lookup table while TransChangeData is false. Throwing
        /// from ColumnChanging stops the new value from being stored, so an unknown CustID or
        /// GroupCode is refused and the old value stays.
        /// </summary>
        private void LookupTable_ColumnChanging(Object sender, DataColumnChangeEventArgs ea)
        {
            string tableName = ea.Column.Table.TableName;

            if (tableName != null)
            {
                if (tableName == "CustomerList")
                {
                    if (!this.TransChangeData)
                    {
                        if (ea.Column.ColumnName.Equals("CustID", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (!LookupCustomer(false, ea.ProposedValue.ToString(), string.Empty))
                                throw new UIException();
                        }
                    }
                    // Other columns of the customer table are not validated here.
                    return;
                }
                else
                    if (tableName == "CustGrupList")
                {
                    if (!this.TransChangeData)
                    {
                        if (ea.Column.ColumnName.Equals("GroupCode", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (!LookupCustomerGroup(false, ea.ProposedValue.ToString(), string.Empty))
                                throw new UIException();
                        }
                    }
                    return;
                }
            }
            return;
        }
        /// <summary>
        /// Commits the pending edit on the parameter row, then applies the schedule rule to the
        /// RecurringTask value itself, not only to its control.
        /// </summary>
        private void ReportParms_ColumnChanged(Object sender, DataColumnChangeEventArgs ea)
        {
            ea.Row.EndEdit();

            string columnName = ea.Column.ColumnName;

            if (columnName == "AgentSchedNum")
            {
                // Example: setting AgentSchedNum to 0 forces RecurringTask to false, which matches
                // the row rule that disables that control.
                if (Convert.ToInt64(ea.ProposedValue) == 0)
                    ea.Row["RecurringTask"] = false;

                // notification to others of the change...
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
            }
        }

        /// <summary>
        /// Clears both data sets; this is done before every new parameter fetch and every filter
        /// reload.
        /// </summary>
        private void clearFilters()
        {
            this.dsCustomerList.Clear();
            this.dsCustGrupList.Clear();
        }

        /// <summary>
        /// The reload needs a current row, so it is skipped when the task query returned none.
        /// </summary>
        protected override void adapterGetParamTaskDef()
        {
            // query the task system for the params
            this.adapter.GetParamTaskDef();

            if (this.ReportParmsView.dataView.Count > 0)
                this.loadFilterParams();
        }

        /// <summary>
        /// Filter strings are rebuilt before the task definition is stored, so the saved task
        /// carries the current selections.
        /// </summary>
        protected override void adapterSaveProcessTask()
        {
            this.preSubmit();
            // adds or updates the agent task def table
            this.adapter.SaveProcessTask();
        }
    }
}
