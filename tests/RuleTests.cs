/*
 * Checks the report form's behaviour rules with xUnit facts. Each test opens a ReportHarness in a
 * using block so it is disposed afterwards, drives controls and toolbar tools by name, and then
 * checks the parameter row, the bound views, the summary text boxes and the rows written to
 * Runs.xml. The defaults test opens a second harness on the first one's Folder to read back what
 * the first one saved.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

/// <summary>The rules, branches and error paths the jobs rest on.</summary>
public class RuleTests
{
    [Fact]
    public void Recurring_IsDisabledAndClearedWhileScheduleIsNow()
    {
        using (ReportHarness report = new ReportHarness())
        {
            // The cast fails the test at once if the control found under that name is not a
            // CheckBox.
            CheckBox recurring = (CheckBox)report.Find("chkRecurring");
            Assert.False(recurring.Enabled);

            report.Detail.cboSchedule.Value = 1;
            Assert.True(recurring.Enabled);
            recurring.Checked = true;

            // Going back to schedule 0 must disable the box, clear it and also write false into
            // RecurringTask, not just grey it out.
            report.Detail.cboSchedule.Value = 0;
            Assert.False(recurring.Enabled);
            Assert.False(recurring.Checked);
            Assert.Equal(false, report.Param["RecurringTask"]);
        }
    }

    [Fact]
    public void TypedCustID_IsLookedUpAndAnUnknownOneRefused()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.ShowSheet("FilterPanel", "CustomerPanel");
            report.ClickTool("NewTool");
            ReportHarness.TypeInCell(report.Grid("grdCustomerList"), "CustID", "delta");
            report.ClickTool("PrintPreviewTool"); // a tool click commits the cell being typed first
            // The lower-case "delta" has been matched to the customer's name, but the stored run
            // keeps the ID exactly as it was typed.
            DataView customers = report.View("customerList");
            Assert.Equal("Delta Home Goods", customers[0]["Name"]);
            Assert.Equal("delta", report.Stored("Runs.xml").Rows[0]["CustomerList"]);

            // Single() fails the test unless the grid holds exactly one Button, and the row at
            // index 1 used below exists only after this click.
            report.Main.filterPanel1.CustomerPanel.grdCustomerList.Controls.OfType<Button>().Single().PerformClick();
            // An unknown ID is refused with UIException, and the cell keeps its previous empty
            // value.
            Assert.Throws<UIException>(() => customers[1]["CustID"] = "NOPE");
            Assert.Equal("", customers[1]["CustID"]);
        }
    }

    [Fact]
    public void DeletingEveryCustomer_ReadsAllSelectedAgain()
    {
        using (ReportHarness report = new ReportHarness())
        {
            report.PickCustomers("ACME", "BOLT");
            // Picking row 0 first makes this delete remove only ACME, so the summary still reads
            // Some Selected; once no customer is left, the summary reads All Selected rather than
            // none.
            ReportHarness.ClickRowSelector(report.Grid("grdCustomerList"), 0);
            report.ClickTool("DeleteTool");
            Assert.Equal(new[] { "BOLT" }, report.View("customerList").Cast<DataRowView>().Select(r => r["CustID"]));
            Assert.Equal("Some Selected", report.Detail.txtCustomers.Text);

            report.ClickTool("DeleteTool");
            Assert.Empty(report.View("customerList"));
            Assert.Equal("All Selected", report.Detail.txtCustomers.Text);
        }
    }

    [Fact]
    public void SavedDefaults_AreAppliedToNewParameters()
    {
        // opened on a process task that isn't stored: new parameters, with that task's keys
        ProcessArgs args = new ProcessArgs { processCompany = "MAIN", processSystemCode = "Erp", processID = "DEFAULT", taskNum = 4 };
        using (ReportHarness report = new ReportHarness(launchOptions: args))
        {
            // The task is not found, so the form starts with new parameters and reports this in
            // the status panel.
            Assert.Equal("No process task 4 found.", report.Trans.StatusPanel.Text);
            report.PickGroups("RET");
            report.Detail.cmbRangeBy.Value = "SENT";
            report.ClickTool("DefSaveTool");

            using (ReportHarness reopened = new ReportHarness(report.Folder))
            {
                // The process keys are not kept in the saved defaults, so they come back empty and
                // 0, while RangeBy and the picked group are restored.
                Assert.Equal(new object[] { "", 0 }, new[] { "ProcessID", "ProcessTaskNum" }.Select(c => reopened.Param[c]));
                Assert.Equal("SENT", reopened.Param["RangeBy"]);
                Assert.Equal("Retail", reopened.View("customerGroupList")[0]["GroupDesc"]);
                Assert.Equal("Some Selected", reopened.Detail.txtCustomerGroups.Text);
            }
        }
    }

    [Fact]
    public void Print_FollowsTheSessionPrintOption()
    {
        using (ReportHarness report = new ReportHarness(printOption: "Client"))
        {
            report.ClickTool("PrintTool");
            Assert.Equal("Client", report.Stored("Runs.xml").Rows[0]["PrintOption"]);
        }
        using (ReportHarness report = new ReportHarness(printOption: "Prompt"))
        {
            // Under Prompt, each tool writes its own run: the server tool stores an empty option
            // and the client tool stores Client, in click order.
            report.ClickTool("PrintServerTool");
            report.ClickTool("PrintClientTool");
            Assert.Equal(new object[] { "", "Client" }, report.Stored("Runs.xml").Rows.Cast<DataRow>().Select(r => r["PrintOption"]));
        }
    }

    [Fact]
    public void LaunchWithoutSession_IsRefusedByTheAdapter()
    {
        // A bare Launch carries no session, so TransactionLoad must throw, with the invalidSender
        // text as its message.
        Erp.UI.Rpt.EinvoiceStatusReport.Transaction trans = new Erp.UI.Rpt.EinvoiceStatusReport.Transaction(new Ice.Lib.App.Launch());
        ApplicationException refused = Assert.Throws<ApplicationException>(() => trans.TransactionLoad());
        Assert.Equal(EpiString.GetString("invalidSender"), refused.Message);
    }
}
