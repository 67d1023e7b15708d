/*
 * Launches the report as the host does, through ReportHarness, each test on a session whose data
 * folder is a new temporary directory, and then works the form only through its controls, toolbar
 * keys and the search dialog. Results are read back from the parameter row, the filter views, the
 * status panel or the XML files the report writes into that folder. Tests that reopen the report
 * pass report.Folder and launch arguments to a second harness, which then sees the stored runs,
 * tasks and defaults and leaves the folder for the outer harness to delete. The harness's assembly
 * turns off parallel runs, since the search dialog is found among the application's open forms.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.UI.FormFunctions;
using Xunit;

/// <summary>One test a job of the report, each from the launch the host makes, on a fresh server folder.</summary>
public class JobTests
{
    [Fact]
    public void OpenReport_ShowsNewParametersListsAndAllSelected()
    {
        using (ReportHarness report = new ReportHarness())
        {
            Assert.Equal("E-Invoice Status Report", report.Form.Text);
            Assert.Equal("ALL", report.Detail.cmbStatus.Value);
            // A fresh launch expects style 1 chosen out of a list of two styles; cboArchive holds
            // its code as the string "0", while the row's ArchiveCode is read as an integer in
            // SetReportOptions_WritesTheParameterRow.
            Assert.Equal(1, report.Detail.cboStyle.Value);
            Assert.Equal(2, ((DataTable)report.Detail.cboStyle.DataSource).Rows.Count);
            Assert.Equal(0, report.Detail.cboSchedule.Value);
            Assert.Equal("0", report.Detail.cboArchive.Value);
            Assert.Contains(((DataTable)report.Detail.tknBeginDate.CboTokenDate.DataSource).Rows.Cast<DataRow>(), r => (string)r["Code"] == "Today");
            Assert.Equal("All Selected", report.Detail.txtCustomers.Text);
            Assert.Equal("All Selected", report.Detail.txtCustomerGroups.Text);
        }
    }

    [Fact]
    public void SetReportOptions_WritesTheParameterRow()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.Detail.cmbStatus.Value = "REJECTED";
            report.Detail.cmbRangeBy.Value = "SENT";
            report.Detail.tknBeginDate.Value = new DateTime(2026, 11, 1);
            // The end date is set by its token rather than by a date, so the row is checked for
            // the token "Today" in EndDateToken.
            report.Detail.tknEndDate.CboTokenDate.Value = "Today";
            ((CheckBox)report.Find("chckErrorMessage")).Checked = true;
            report.Detail.cboStyle.Value = 2;
            report.Detail.cboSchedule.Value = 1;
            ((CheckBox)report.Find("chkRecurring")).Checked = true;
            report.Detail.cboArchive.Value = "3";
            ((TextBox)report.Find("txtUser")).Text = "Month end";

            DataRow row = report.Param;
            // The two arrays pair up by position, each expected value with a column; the
            // comparison is element by element with boxed types included, so the "3" chosen in
            // cboArchive must reach ArchiveCode as the integer 3, and the schedule 1 must arrive
            // as an int.
            Assert.Equal(new object[] { "REJECTED", "SENT", new DateTime(2026, 11, 1), "Today", true, 2, 1, true, 3, "Month end" },
                new[] { "Status", "RangeBy", "BeginDate", "EndDateToken", "ErrorMessage", "ReportStyleNum", "AgentSchedNum", "RecurringTask", "ArchiveCode", "TaskNote" }.Select(c => row[c]));
        }
    }

    [Fact]
    public void CustomerFilter_SearchFillsTheGridAndSomeSelected()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.PickCustomers("ACME", "CASC");

            // Only the rows selected in the dialog stay in customerList, and picking customers
            // leaves the group filter at "All Selected".
            Assert.Equal(new[] { "ACME", "CASC" }, report.View("customerList").Cast<DataRowView>().Select(r => r["CustID"]));
            Assert.Equal("Some Selected", report.Detail.txtCustomers.Text);
            Assert.Equal("All Selected", report.Detail.txtCustomerGroups.Text);
        }
    }

    [Fact]
    public void CustomerGroupFilter_SearchAndATypedGroupCode()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.PickGroups("RET");
            report.ClickTool("NewTool");
            DataView groups = report.View("customerGroupList");
            // NewTool adds a blank row at the end of the group view, so index Count - 1 addresses
            // it; after this edit the same row is groups[1].
            groups[groups.Count - 1]["GroupCode"] = "WHL";

            Assert.Equal(new[] { "RET", "WHL" }, groups.Cast<DataRowView>().Select(r => r["GroupCode"]));
            // A group code typed by hand, not picked in the search, is checked for a GroupDesc
            // other than the empty string.
            Assert.NotEqual("", groups[1]["GroupDesc"]);
            Assert.Equal("Some Selected", report.Detail.txtCustomerGroups.Text);
        }
    }

    [Fact]
    public void PrintPreview_RunsTheReportWithFiltersAndUIXml()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.PickCustomers("ACME", "BOLT");
            report.PickGroups("IND", "WHL");
            report.Detail.cmbStatus.Value = "ERROR";
            report.ClickTool("PrintPreviewTool");

            DataRow run = report.Stored("Runs.xml").Rows.Cast<DataRow>().Single();
            Assert.Equal("Preview", run["AutoAction"]);
            Assert.Equal("ERROR", run["Status"]);
            // Picked customers and groups reach the run row joined by "~", ACME then BOLT; UIXml
            // is checked here only for containing the control name cmbStatus.
            Assert.Equal("ACME~BOLT", run["CustomerList"]);
            Assert.Equal("IND~WHL", run["CustomerGroupList"]);
            Assert.Contains("cmbStatus", (string)run["UIXml"]);
        }
    }

    [Fact]
    public void Schedule_SubmitsARecurringTaskToTheAgentInsteadOfRunning()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.Detail.cboSchedule.Value = 2;
            ((CheckBox)report.Find("chkRecurring")).Checked = true;
            report.ClickTool("GenerateTool");

            DataRow task = report.Stored("AgentTasks.xml").Rows.Cast<DataRow>().Single();
            // On a new folder the first task gets AgentTaskNum 1; the schedule 2 chosen in
            // cboSchedule becomes AgentSchedNum, and the task records GenerateTool's action as
            // "Generate".
            Assert.Equal(new object[] { 2, 1, true, "Generate", "Erp.UIRpt.EinvoiceStatusReport" },
                new[] { "AgentSchedNum", "AgentTaskNum", "RecurringTask", "AutoAction", "ProgramID" }.Select(c => task[c]));
            // A scheduled report writes to AgentTasks.xml only; no Runs.xml means nothing ran at
            // once.
            Assert.False(File.Exists(Path.Combine(report.Folder, "Runs.xml")));
        }
    }

    [Fact]
    public void Defaults_SaveGetAndRemove()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.PickCustomers("CASC");
            report.Detail.cmbStatus.Value = "SENT";
            report.ClickTool("DefSaveTool");
            report.Detail.cmbStatus.Value = "ERROR";
            report.PickCustomers("BOLT");

            // DefGetTool must bring back what DefSaveTool stored, undoing both the later status
            // "ERROR" and the later pick of BOLT; the Name check shows the customer row comes back
            // with its other columns, not as a bare ID.
            report.ClickTool("DefGetTool");
            Assert.Equal("SENT", report.Param["Status"]);
            Assert.Equal(new[] { "CASC" }, report.View("customerList").Cast<DataRowView>().Select(r => r["CustID"]));
            Assert.Equal("Cascade Outfitters", report.View("customerList")[0]["Name"]);

            report.ClickTool("DefRemoveTool");
            // After DefRemoveTool a second harness on the same folder starts from new parameters,
            // status "ALL", so the removal reaches later launches too, not just the open form.
            // Passing the folder keeps the reopened harness from deleting it.
            using (ReportHarness reopened = new ReportHarness(report.Folder))
                Assert.Equal("ALL", reopened.Param["Status"]);
        }
    }

    [Fact]
    public void Clear_GivesNewParametersAndEmptiesTheFilters()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.PickCustomers("ACME");
            report.PickGroups("IND");
            report.Detail.cmbStatus.Value = "SENT";
            report.ClickTool("ClearTool");

            Assert.Equal("ALL", report.Param["Status"]);
            Assert.Empty(report.View("customerList"));
            Assert.Empty(report.View("customerGroupList"));
            Assert.Equal("All Selected", report.Detail.txtCustomers.Text);
            Assert.Equal("All Selected", report.Detail.txtCustomerGroups.Text);
        }
    }

    [Fact]
    public void ProcessSet_SavedTaskOpensWithItsParameters()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.PickCustomers("BOLT");
            report.Detail.cmbStatus.Value = "ACCEPTED";
            report.ClickTool("ProcessTool");
            // ProcessTool reports through the transaction's status panel; on an empty folder the
            // task number is 1 and the process is DEFAULT.
            Assert.Equal("Saved as task 1 of process DEFAULT.", report.Trans.StatusPanel.Text);

            // The launch arguments match the harness session's company "MAIN" together with the
            // process and task number the status text gave.
            ProcessArgs args = new ProcessArgs { processCompany = "MAIN", processSystemCode = "Erp", processID = "DEFAULT", taskNum = 1 };
            using (ReportHarness task = new ReportHarness(report.Folder, args))
            {
                Assert.Equal("ACCEPTED", task.Param["Status"]);
                Assert.Equal("BOLT", task.View("customerList")[0]["CustID"]);
                Assert.Equal("Some Selected", task.Detail.txtCustomers.Text);
            }
        }
    }

    [Fact]
    public void ScheduledTask_ReopensWithItsParametersAndUpdatesTheSameTask()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.PickCustomers("EAGLE");
            report.Detail.cboSchedule.Value = 1;
            report.ClickTool("PrintTool");

            ReportArgs args = new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 1, agentTaskNum = 1 };
            using (ReportHarness task = new ReportHarness(report.Folder, args))
            {
                Assert.Equal(1, task.Param["AgentTaskNum"]);
                Assert.Equal("EAGLE", task.View("customerList")[0]["CustID"]);
                // A reopened scheduled task disables cboSchedule, while task 7, which isn't
                // stored, leaves it enabled.
                Assert.False(task.Detail.cboSchedule.Enabled);
                task.Detail.cmbStatus.Value = "SENT";
                task.ClickTool("PrintTool");
                task.ClickTool("DefSaveTool");
            }
            // Single() shows the clicks in the reopened task changed task 1's row instead of
            // adding one, and that row now holds the status "SENT" set there.
            DataRow stored = report.Stored("AgentTasks.xml").Rows.Cast<DataRow>().Single();
            Assert.Equal("SENT", stored["Status"]);

            // a task that isn't stored leaves new parameters, and the defaults saved on task 1 don't name it
            args.agentTaskNum = 7;
            using (ReportHarness missing = new ReportHarness(report.Folder, args))
            {
                // The missing task is reported on the status panel, and the report still opens,
                // with new parameters.
                Assert.Equal("No task 7 found.", missing.Trans.StatusPanel.Text);
                Assert.True(missing.Detail.cboSchedule.Enabled);
            }
        }
    }
}
