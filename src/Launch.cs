/*
 * Creates a report transaction and a form built on it during launch initialization.
 */
namespace Ice.Lib.App {
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch {
        protected override void InitializeLaunch() {
            lTrans = new Erp.UI.Rpt.EinvoiceStatusReport.Transaction(this);
            // The transaction is created first because the form's constructor receives it.
            lForm = new Erp.UI.Rpt.EinvoiceStatusReport.EinvoiceStatusReportForm(lTrans);
        }
    }
}
