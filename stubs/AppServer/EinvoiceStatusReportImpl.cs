// Stand-in for Epicor's E-Invoice Status Report service: parameters, defaults, runs and tasks kept as files in the session's data folder.
using System;
using System.Data;
using System.IO;
using System.Linq;
using AppServer;
using Erp.Rpt;

namespace Erp.Contracts
{
    public interface EinvoiceStatusReportSvcContract
    {
    }
}

namespace Erp.Proxy.Rpt
{
    public class EinvoiceStatusReportImpl : Erp.Contracts.EinvoiceStatusReportSvcContract
    {
        private readonly Ice.Core.Session session;

        public EinvoiceStatusReportImpl(Ice.Core.Session session)
        {
            this.session = session;
        }

        public Ice.Bpm.Context.ContextDataSet BpmContext { get; set; }

        public EinvoiceStatusReportDataSet GetNewParameters()
        {
            EinvoiceStatusReportDataSet ds = NewDataSet();
            DataRow row = ds.EinvoiceStatusReportParam.NewRow();
            row["Status"] = "ALL";
            row["RangeBy"] = "INVOICE";
            row["ReportStyleNum"] = ds.ReportStyle.Rows[0]["StyleNum"];
            ds.EinvoiceStatusReportParam.Rows.Add(row);
            return ds;
        }

        public void SaveDefaults(EinvoiceStatusReportDataSet ds)
        {
            DataTable defaults = NewStore("Defaults");
            // the keys that name a task are not the user's options
            foreach (string key in new[] { "AgentTaskNum", "ProcessCompany", "ProcessSystemCode", "ProcessID", "ProcessTaskNum" })
                defaults.Columns.Remove(key);
            DataRow row = defaults.Rows.Add();
            ServerData.CopyRow(ds.EinvoiceStatusReportParam.Rows[0], row);
            WriteStore(DefaultsFile, defaults);
        }

        public void GetDefaults(EinvoiceStatusReportDataSet ds)
        {
            DataTable defaults = ReadStore(DefaultsFile, "Defaults");
            if (defaults.Rows.Count == 0)
                return;
            if (ds.EinvoiceStatusReportParam.Rows.Count == 0)
                ds.EinvoiceStatusReportParam.Rows.Add();
            ServerData.CopyRow(defaults.Rows[0], ds.EinvoiceStatusReportParam.Rows[0]);
        }

        public void RemoveDefaults(string paramSetID)
        {
            string path = Path.Combine(session.DataFolder, DefaultsFile);
            if (File.Exists(path))
                File.Delete(path);
        }

        public string GetTokenList(string tokenDataType)
        {
            if (tokenDataType != "date")
                return "";
            string[] tokens = { "Today", "Yesterday", "Tomorrow", "First Day of Current Month", "Last Day of Current Month", "First Day of Current Year" };
            return string.Join("~", tokens.Select(token => token.Replace(" ", "") + "`" + token));
        }

        public string GetRptArchiveList()
        {
            return "0`Only This Time~1`One Day~2`One Week~3`Two Weeks~4`One Month~5`Forever";
        }

        // Records the run (the action asked for is in AutoAction) with its time and the whole parameter row.
        public void RunDirect(EinvoiceStatusReportDataSet ds)
        {
            // This stub only appends the parameter row to Runs.xml and produces no report output,
            // unlike Epicor's service, where RunDirect runs the report process on the server.
            DataTable runs = ReadStore("Runs.xml", "Run", "RunNum:Int32 RunTime:DateTime");
            int runNum = NextNumber(runs, "RunNum", "");
            DataRow run = runs.Rows.Add();
            ServerData.CopyRow(ds.EinvoiceStatusReportParam.Rows[0], run);
            run["RunNum"] = runNum;
            run["RunTime"] = DateTime.Now;
            WriteStore("Runs.xml", runs);
        }

        // Adds a task to the agent's schedule (agentTaskNum 0), or replaces the task of that number.
        public void SubmitToAgent(EinvoiceStatusReportDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programID)
        {
            DataTable tasks = ReadStore("AgentTasks.xml", "AgentTask", "ProgramID");
            string agent = "AgentID = '" + agentID.Replace("'", "''") + "'";
            if (agentTaskNum == 0)
                agentTaskNum = NextNumber(tasks, "AgentTaskNum", agent);
            DataRow task = FindOrAdd(tasks, agent + " AND AgentTaskNum = " + agentTaskNum);
            ServerData.CopyRow(ds.EinvoiceStatusReportParam.Rows[0], task);
            task["AgentID"] = agentID;
            task["AgentSchedNum"] = (int)agentSchedNum;
            task["AgentTaskNum"] = agentTaskNum;
            task["ProgramID"] = programID;
            WriteStore("AgentTasks.xml", tasks);
        }

        public EinvoiceStatusReportDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            EinvoiceStatusReportDataSet ds = NewDataSet();
            DataTable tasks = ReadStore("AgentTasks.xml", "AgentTask", "ProgramID");
            foreach (DataRow task in tasks.Select("AgentID = '" + agentID.Replace("'", "''") + "' AND AgentTaskNum = " + agentTaskNum))
                ServerData.CopyRow(task, ds.EinvoiceStatusReportParam.Rows.Add());
            return ds;
        }

        // Stores the parameters as a task of a process set; the keys used are written back into the row.
        public void SaveProcessTask(string programID, EinvoiceStatusReportDataSet ds)
        {
            DataRow param = ds.EinvoiceStatusReportParam.Rows[0];
            if (param["ProcessCompany"].ToString() == "")
                param["ProcessCompany"] = session.CompanyID;
            if (param["ProcessSystemCode"].ToString() == "")
                param["ProcessSystemCode"] = "Erp";
            if (param["ProcessID"].ToString() == "")
                param["ProcessID"] = "DEFAULT";
            DataTable tasks = ReadStore("ProcessTasks.xml", "ProcessTask", "ProgramID");
            if ((int)param["ProcessTaskNum"] == 0)
                param["ProcessTaskNum"] = NextNumber(tasks, "ProcessTaskNum", ProcessSet(param));
            DataRow task = FindOrAdd(tasks, ProcessSet(param) + " AND ProcessTaskNum = " + param["ProcessTaskNum"]);
            ServerData.CopyRow(param, task);
            task["ProgramID"] = programID;
            WriteStore("ProcessTasks.xml", tasks);
        }

        public void GetParamTaskDef(EinvoiceStatusReportDataSet ds)
        {
            DataRow param = ds.EinvoiceStatusReportParam.Rows[0];
            DataTable tasks = ReadStore("ProcessTasks.xml", "ProcessTask", "ProgramID");
            foreach (DataRow task in tasks.Select(ProcessSet(param) + " AND ProcessTaskNum = " + param["ProcessTaskNum"]))
                ServerData.CopyRow(task, param);
        }

        private string DefaultsFile
        {
            get { return "Defaults-" + session.UserID + ".xml"; }
        }

        private static EinvoiceStatusReportDataSet NewDataSet()
        {
            EinvoiceStatusReportDataSet ds = new EinvoiceStatusReportDataSet();
            ServerData.Fill(ds.ReportStyle, "");
            return ds;
        }

        private static string ProcessSet(DataRow param)
        {
            return string.Format("ProcessCompany = '{0}' AND ProcessSystemCode = '{1}' AND ProcessID = '{2}'",
                param["ProcessCompany"].ToString().Replace("'", "''"),
                param["ProcessSystemCode"].ToString().Replace("'", "''"),
                param["ProcessID"].ToString().Replace("'", "''"));
        }

        private static int NextNumber(DataTable table, string column, string filter)
        {
            object max = table.Compute("MAX(" + column + ")", filter);
            return max == DBNull.Value ? 1 : (int)max + 1;
        }

        private static DataRow FindOrAdd(DataTable table, string filter)
        {
            DataRow[] found = table.Select(filter);
            return found.Length > 0 ? found[0] : table.Rows.Add();
        }

        // A stored table: the given extra columns plus every column of the parameter table.
        private static DataTable NewStore(string tableName, string extraColumns = null)
        {
            DataTable table = new DataSet("AppServer").Tables.Add(tableName);
            if (extraColumns != null)
                ServerData.AddColumns(table, extraColumns);
            foreach (DataColumn column in new EinvoiceStatusReportDataSet().EinvoiceStatusReportParam.Columns)
                table.Columns.Add(column.ColumnName, column.DataType);
            return table;
        }

        private DataTable ReadStore(string fileName, string tableName, string extraColumns = null)
        {
            string path = Path.Combine(session.DataFolder, fileName);
            if (!File.Exists(path))
                return NewStore(tableName, extraColumns);
            DataSet store = new DataSet();
            store.ReadXml(path);
            return store.Tables[tableName];
        }

        private void WriteStore(string fileName, DataTable table)
        {
            Directory.CreateDirectory(session.DataFolder);
            table.DataSet.WriteXml(Path.Combine(session.DataFolder, fileName), XmlWriteMode.WriteSchema);
        }
    }
}
