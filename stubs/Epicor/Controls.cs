// Stand-in for Epicor's client framework (Ice.Lib.Framework): the Epi controls, on System.Windows.Forms and the
// Infragistics stand-in, and their binding by EpiBinding ("View.Column", or a view name for grids).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    /// <summary>A control bound by EpiBinding; Bound reads, writes and watches its value (null for buttons and grids).</summary>
    internal interface IEpiControl
    {
        string EpiBinding { get; }
        EpiValue Bound { get; }
    }

    internal class EpiValue
    {
        public EpiValue(Func<object> get, Action<object> set, Action<EventHandler> onChange)
        {
            Get = get;
            Set = set;
            OnChange = onChange;
        }

        public Func<object> Get { get; private set; }
        public Action<object> Set { get; private set; }
        public Action<EventHandler> OnChange { get; private set; }
    }

    internal static class EpiBinder
    {
        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control control in root.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                    yield return child;
            }
        }

        public static void Bind(EpiBaseForm form, EpiTransaction trans)
        {
            foreach (Control control in All(form).ToList())
            {
                IEpiControl bound = control as IEpiControl;
                if (bound == null || string.IsNullOrEmpty(bound.EpiBinding))
                    continue;
                if (control is EpiButton)
                    control.Click += (s, e) => trans.ButtonClick(bound.EpiBinding);
                else if (control is EpiUltraGrid)
                    ((EpiUltraGrid)control).Attach(trans);
                else
                    BindValue(trans, bound);
            }
        }

        /// <summary>Shows the column of the view's current row, and writes the user's changes to it.</summary>
        private static void BindValue(EpiTransaction trans, IEpiControl control)
        {
            string[] parts = control.EpiBinding.Split('.');
            EpiDataView view = trans.EpiDataViews[parts[0]] as EpiDataView;
            if (parts.Length != 2 || view == null || !view.dataView.Table.Columns.Contains(parts[1]))
                return;
            DataColumn column = view.dataView.Table.Columns[parts[1]];
            EpiValue value = control.Bound;
            string codeList = column.ExtendedProperties["CodeList"] as string;
            UltraCombo combo = control as UltraCombo;
            if (combo != null && combo.DataSource == null && codeList != null)
                FormFunctions.FillCombo(codeList, new DataTable(), combo, false);
            bool refreshing = false;
            Action refresh = () =>
            {
                refreshing = true;
                try
                {
                    DataRow row = view.CurrentDataRow;
                    value.Set(row == null ? null : row[column]);
                }
                finally
                {
                    refreshing = false;
                }
            };
            value.OnChange((s, e) =>
            {
                DataRow row = view.CurrentDataRow;
                if (refreshing || row == null)
                    return;
                object newValue = value.Get();
                if (newValue == null || (column.DataType != typeof(string) && string.Empty.Equals(newValue)))
                    newValue = DBNull.Value;
                try
                {
                    row[column] = newValue;
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                    refresh();
                }
            });
            view.EpiViewNotification += (v, a) => refresh();
            view.dataView.ListChanged += (s, e) => refresh();
            refresh();
        }

        public static EpiValue ComboValue(UltraCombo combo)
        {
            return new EpiValue(() => combo.Value, v => combo.Value = v, h => combo.ValueChanged += h);
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public object EpiSelectedSheet { get; set; }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A click asks the transaction's OnButtonClick with the button's EpiBinding.</summary>
    public class EpiButton : Button, IEpiControl
    {
        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        EpiValue IEpiControl.Bound { get { return null; } }
    }

    public class EpiTextBox : TextBox, IEpiControl, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }

        EpiValue IEpiControl.Bound
        {
            get
            {
                return new EpiValue(() => Text, v =>
                {
                    string text = Convert.ToString(v);
                    if (Text != text)
                        Text = text;
                }, h => TextChanged += h);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, IEpiControl, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        EpiValue IEpiControl.Bound
        {
            get { return new EpiValue(() => Checked, v => Checked = v is bool && (bool)v, h => CheckedChanged += h); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiUltraCombo : UltraCombo, IEpiControl
    {
        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiFieldName { get; set; }
        public string EpiLabel { get; set; }
        public string EpiTableName { get; set; }
        public bool RetrieveOnActivate { get; set; }
        EpiValue IEpiControl.Bound { get { return EpiBinder.ComboValue(this); } }

        /// <summary>The one column the list shows.</summary>
        public void SetColumnFilter(string column)
        {
            DisplayMember = column;
        }
    }

    public class EpiCombo : UltraCombo, IEpiControl
    {
        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiFieldName { get; set; }
        public string EpiLabel { get; set; }
        public string EpiTableName { get; set; }
        public string EpiAltSearchMethod { get; set; }
        public bool RetrieveOnActivate { get; set; }
        EpiValue IEpiControl.Bound { get { return EpiBinder.ComboValue(this); } }
    }

    /// <summary>A date (EpiBinding) beside a date token combo (EpiBindingToken); an unchecked date is none.</summary>
    public class EpiTokenDate : Control, IEpiControl
    {
        private readonly DateTimePicker picker = new DateTimePicker();
        private EventHandler valueChanged;

        public EpiTokenDate()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            CboTokenDate = new EpiUltraCombo();
            CboTokenDate.Dock = DockStyle.Fill;
            picker.Format = DateTimePickerFormat.Short;
            picker.ShowCheckBox = true;
            picker.Checked = false;
            picker.Dock = DockStyle.Left;
            picker.Width = 120;
            picker.ValueChanged += (s, e) => OnValueChanged();
            // Mono's picker tells nobody when its check box is toggled: a click or a key may have done it
            picker.MouseUp += (s, e) => OnValueChanged();
            picker.KeyUp += (s, e) => OnValueChanged();
            Controls.Add(CboTokenDate);
            Controls.Add(picker);
        }

        public EpiUltraCombo CboTokenDate { get; private set; }
        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public bool IsBackgroundTransparent { get; set; }

        public string EpiBindingToken
        {
            get { return CboTokenDate.EpiBinding; }
            set { CboTokenDate.EpiBinding = value; }
        }

        public object Value
        {
            get { return picker.Checked ? (object)picker.Value.Date : null; }
            set
            {
                picker.Checked = value is DateTime;
                if (value is DateTime)
                    picker.Value = (DateTime)value;
                OnValueChanged();
            }
        }

        EpiValue IEpiControl.Bound
        {
            get { return new EpiValue(() => Value, v => Value = v, h => valueChanged += h); }
        }

        private void OnValueChanged()
        {
            if (valueChanged != null)
                valueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>Shows the view named by EpiBinding; focus or a row change makes that view the last used, at that row.</summary>
    public class EpiUltraGrid : UltraGrid, IEpiControl
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        EpiValue IEpiControl.Bound { get { return null; } }

        internal void Attach(EpiTransaction trans)
        {
            EpiDataView view = (EpiDataView)trans.EpiDataViews[EpiBinding];
            DataSource = view.dataView;
            Grid.Enter += (s, e) => trans.LastView = view;
            Grid.CurrentCellChanged += (s, e) =>
            {
                if (Grid.CurrentRow == null)
                    return;
                view.Row = Grid.CurrentRow.Index;
                if (Grid.ContainsFocus)
                    trans.LastView = view;
            };
            view.EpiViewNotification += (v, a) =>
            {
                if (view.HasRow && view.Row < Grid.Rows.Count && (Grid.CurrentRow == null || Grid.CurrentRow.Index != view.Row))
                    MakeRowCurrent(view.Row);
            };
        }
    }
}
