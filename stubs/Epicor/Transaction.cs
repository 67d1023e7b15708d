// Stand-in for Epicor's client framework (Ice.Lib.Framework, Ice.Lib.ExtendedProps): the transaction, its
// data views and their row rules.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    /// <summary>
    /// This stub keeps only Row and drops the sender, column and notify type, which Epicor's
    /// EpiNotifyArgs exposes as properties.
    /// </summary>
    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
        {
            Row = row;
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Row = row;
        }

        public int Row { get; private set; }
    }

    /// <summary>A view of one table with a current row; Notify moves the row, tells the listeners and applies the row rules.</summary>
    public class EpiDataView
    {
        private readonly List<RowRule> rowRules = new List<RowRule>();
        private DataView view;

        public event EpiViewNotification EpiViewNotification;

        public DataView dataView
        {
            get { return view; }
            internal set
            {
                view = value;
                view.ListChanged += (s, e) => ApplyRules();
            }
        }

        public int Row { get; set; }
        public int Column { get; set; }

        public bool HasRow
        {
            get { return view != null && Row >= 0 && Row < view.Count; }
        }

        public DataRow CurrentDataRow
        {
            get { return HasRow ? view[Row].Row : null; }
        }

        public void AddRowRule(RowRule rule)
        {
            rowRules.Add(rule);
        }

        public void Notify(EpiNotifyArgs args)
        {
            Row = args.Row;
            if (EpiViewNotification != null)
                EpiViewNotification(this, args);
            ApplyRules();
        }

        private void ApplyRules()
        {
            foreach (RowRule rule in rowRules)
                rule.Apply(CurrentDataRow);
        }
    }

    /// <summary>Views by name, the edits the transaction makes itself, new and deleted rows, and the form's buttons.</summary>
    public class EpiTransaction : ILaunch, IDisposable
    {
        private readonly object sender;

        public enum NotifyType { Initialize }

        public EpiTransaction(object sender)
        {
            this.sender = sender;
            EpiDataViews = new Hashtable();
            AdapterList = new ArrayList();
        }

        /// <summary>The session of the launch that created the transaction.</summary>
        public object Session
        {
            get { ILaunch launch = sender as ILaunch; return launch == null ? null : launch.Session; }
        }

        public Hashtable EpiDataViews { get; private set; }
        public EpiBaseForm EpiBaseForm { get; internal set; }
        public UltraStatusPanel StatusPanel { get; set; }
        protected ArrayList AdapterList { get; private set; }
        protected bool TransChangeData { get; private set; }
        protected string Name { get { return GetType().Name; } }

        /// <summary>The view a grid last used: Delete works on its current row.</summary>
        internal EpiDataView LastView { get; set; }
        internal TransactionEvent CurrentEvent { get; private set; }

        public virtual void TransactionLoad()
        {
        }

        // Nothing to prepare before the load, nor any call context to set up, in the stand-in.
        protected void PreTransactionLoad(object loader)
        {
        }

        protected void SetupCallContext()
        {
        }

        protected void setTableKey(DataTable table, string keyColumn)
        {
            table.PrimaryKey = new[] { table.Columns[keyColumn] };
        }

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool readOnly)
        {
            view.dataView = new DataView(table);
            EpiDataViews[viewName] = view;
        }

        protected void TranBeginEdit()
        {
            TransChangeData = true;
        }

        protected void TranEndEdit(DataRowView row)
        {
            row.EndEdit();
            TransChangeData = false;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        /// <summary>Adds a blank row to the view and makes it the current one.</summary>
        public void GetNewRecord(string viewName)
        {
            EpiDataView view = (EpiDataView)EpiDataViews[viewName];
            DataTable table = view.dataView.Table;
            try
            {
                table.Rows.Add(table.NewRow());
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return;
            }
            LastView = view;
            view.Notify(new EpiNotifyArgs(this, view.dataView.Count - 1, NotifyType.Initialize));
        }

        /// <summary>Deletes the current row of the view last used.</summary>
        public void Delete()
        {
            EpiDataView view = LastView;
            if (view == null || !view.HasRow)
                return;
            view.CurrentDataRow.Delete();
            view.Notify(new EpiNotifyArgs(this, Math.Max(0, Math.Min(view.Row, view.dataView.Count - 1)), NotifyType.Initialize));
        }

        protected virtual void OnButtonClick(string epiBinding)
        {
        }

        internal void ButtonClick(string epiBinding)
        {
            OnButtonClick(epiBinding);
        }

        public virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { Equals, GreaterThan }

    public enum SettingStyle { Disabled }

    /// <summary>A condition on a column of the view's current row, and what happens while it holds.</summary>
    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal void Apply(DataRow row)
        {
            object current = row == null ? DBNull.Value : row[column];
            bool holds = current != DBNull.Value && (condition == RuleCondition.GreaterThan
                ? Convert.ToDecimal(current) > Convert.ToDecimal(value)
                : Convert.ToString(current) == Convert.ToString(value));
            foreach (RuleAction action in actions)
                action.Apply(holds);
        }
    }

    /// <summary>Disables the form's controls bound to one column while its rule holds.</summary>
    public class RuleAction
    {
        private readonly EpiTransaction trans;
        private readonly string epiBinding;

        private RuleAction(EpiTransaction trans, string epiBinding)
        {
            this.trans = trans;
            this.epiBinding = epiBinding;
        }

        /// <summary>
        /// The style is ignored here and every action disables the bound controls, whereas Epicor
        /// applies the setting style it is given.
        /// </summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string epiBinding, SettingStyle style)
        {
            return new RuleAction(trans, epiBinding);
        }

        internal void Apply(bool holds)
        {
            if (trans.EpiBaseForm == null)
                return;
            foreach (Control control in EpiBinder.All(trans.EpiBaseForm))
            {
                IEpiControl bound = control as IEpiControl;
                if (bound != null && bound.EpiBinding == epiBinding)
                    control.Enabled = !holds;
            }
        }
    }
}
