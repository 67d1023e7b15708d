// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinGrid): the grid and the combo,
// built on System.Windows.Forms.DataGridView and ComboBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { SortMulti }

    public enum ViewStyle { SingleBand }

    public enum ViewStyleBand { OutlookGroupBy }

    public enum UltraComboStyle { DropDownList }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader();
        }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public bool Hidden { get; set; }
        public int Width { get; set; }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        public void AddRange(object[] items)
        {
            columns.AddRange(items.Cast<UltraGridColumn>());
        }

        /// <summary>The column of that key, found case-insensitively; a key the band lacks is added.</summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null)
                {
                    column = new UltraGridColumn(key);
                    columns.Add(column);
                }
                return column;
            }
        }

        internal UltraGridColumn Find(string key)
        {
            return columns.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridOverride
    {
        /// <summary>
        /// The header click action and the cell and row border styles are only stored and never
        /// read by this stub's grid, while Infragistics applies them.
        /// </summary>
        public HeaderClickAction HeaderClickAction { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The parent index is ignored in this stub, so bands form no hierarchy as they do in
        /// Infragistics.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection();
            Override = new UltraGridOverride();
            ColHeadersVisible = true;
        }

        public string Key { get; private set; }
        public ColumnsCollection Columns { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public bool ColHeadersVisible { get; set; }
        public string AddButtonCaption { get; set; }
    }

    /// <summary>The layout's bands: read by index, and filled by the designer through BandsSerializer.</summary>
    public class BandsCollection
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        public UltraGridBand this[int index] { get { return bands[index]; } }
        public int Count { get { return bands.Count; } }
        public void Add(UltraGridBand band) { bands.Add(band); }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            Bands = new BandsCollection();
            Override = new UltraGridOverride();
        }

        public BandsCollection Bands { get; private set; }
        public BandsCollection BandsSerializer { get { return Bands; } }
        public UltraGridOverride Override { get; private set; }
        /// <summary>
        /// MaxBandDepth, ViewStyle, ViewStyleBand and BorderStyle are only stored here and change
        /// nothing shown, unlike Infragistics, where OutlookGroupBy, for one, shows a group-by box.
        /// </summary>
        public int MaxBandDepth { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }

    /// <summary>
    /// These carry only Cancel, and the stub never asks before deleting, unlike Infragistics, whose
    /// arguments also let a handler turn off its deletion prompt.
    /// </summary>
    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    /// <summary>
    /// A grid over a DataTable or DataView: band 0's columns give order, visibility and width; a button adds rows,
    /// the Delete key deletes the selected rows, and a value refused while it is committed is shown and dropped.
    /// </summary>
    public class UltraGrid : Control, ISupportInitialize
    {
        protected readonly DataGridView Grid = new DataGridView();
        private readonly Button addButton = new Button();
        private object dataSource;
        private IBindingList boundList;
        private bool initializing;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout();
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.DataBindingComplete += (s, e) => ApplyLayout();
            Grid.KeyDown += Grid_KeyDown;
            Grid.DataError += Grid_DataError;
            // Mono's row selector selects its row without making it current, as a cell click does
            Grid.MouseUp += (s, e) =>
            {
                DataGridView.HitTestInfo hit = Grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader)
                    MakeRowCurrent(hit.RowIndex);
            };
            addButton.Dock = DockStyle.Bottom;
            addButton.Visible = false;
            addButton.Click += (s, e) => AddRow();
            Controls.Add(Grid);
            Controls.Add(addButton);
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;

        public UltraGridLayout DisplayLayout { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (!initializing)
                    Bind();
            }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            if (dataSource != null)
                Bind();
        }

        private void Bind()
        {
            if (boundList != null)
                boundList.ListChanged -= BoundList_ListChanged;
            IListSource source = dataSource as IListSource;
            boundList = (source != null ? source.GetList() : dataSource) as IBindingList;
            if (boundList != null)
                boundList.ListChanged += BoundList_ListChanged;
            if (DisplayLayout.Bands.Count == 0)
                DisplayLayout.BandsSerializer.Add(new UltraGridBand(string.Empty, -1));
            Grid.DataSource = dataSource;
            if (InitializeLayout != null)
                InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));
            ApplyLayout();
        }

        private void ApplyLayout()
        {
            if (DisplayLayout.Bands.Count == 0)
                return;
            UltraGridBand band = DisplayLayout.Bands[0];
            addButton.Text = band.AddButtonCaption;
            addButton.Visible = !string.IsNullOrEmpty(band.AddButtonCaption);
            Grid.ColumnHeadersVisible = band.ColHeadersVisible;
            foreach (DataGridViewColumn gridColumn in Grid.Columns)
            {
                UltraGridColumn column = band.Columns.Find(gridColumn.DataPropertyName);
                if (column == null)
                    continue;
                gridColumn.Visible = !column.Hidden;
                if (column.Width > 0)
                    gridColumn.Width = column.Width;
            }
            int position = 0;
            foreach (UltraGridColumn column in band.Columns.OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn gridColumn = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(
                    c => string.Equals(c.DataPropertyName, column.Key, StringComparison.OrdinalIgnoreCase));
                if (gridColumn != null)
                    gridColumn.DisplayIndex = position++;
            }
        }

        /// <summary>Makes that row the current one, at its first visible cell.</summary>
        protected void MakeRowCurrent(int index)
        {
            Grid.CurrentCell = Grid.Rows[index].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
        }

        private void AddRow()
        {
            BeforeRowInsertEventArgs e = new BeforeRowInsertEventArgs();
            if (BeforeRowInsert != null)
                BeforeRowInsert(this, e);
            if (!e.Cancel && boundList != null)
                boundList.AddNew();
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || Grid.IsCurrentCellInEditMode || Grid.SelectedRows.Count == 0)
                return;
            e.Handled = true;
            BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
            if (BeforeRowsDeleted != null)
                BeforeRowsDeleted(this, args);
            if (args.Cancel)
                return;
            foreach (DataRowView row in Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<DataRowView>().ToList())
                row.Delete();
        }

        /// <summary>
        /// Raised once for each ItemDeleted change of the bound list, so deleting three selected
        /// rows raises AfterRowsDeleted three times, and a deletion made outside the grid raises it
        /// too; Infragistics raises it once after the grid deletes its rows.
        /// </summary>
        private void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemDeleted && AfterRowsDeleted != null)
                AfterRowsDeleted(this, EventArgs.Empty);
        }

        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            Grid.CancelEdit();
            MessageBox.Show(this, e.Exception.Message, Text);
        }
    }

    /// <summary>A drop-down list over DataSource showing DisplayMember; Value is the chosen item's ValueMember.</summary>
    public class UltraCombo : Control, ISupportInitialize
    {
        private readonly ComboBox combo = new ComboBox();

        public UltraCombo()
        {
            // DisplayLayout is never read by this stub combo, whose list shows only DisplayMember,
            // while Infragistics drops down a grid of the columns the layout sets.
            DisplayLayout = new UltraGridLayout();
            combo.Dock = DockStyle.Fill;
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            // a list of its own: two combos over one table do not follow each other's choice
            combo.BindingContext = new BindingContext();
            combo.SelectionChangeCommitted += (s, e) => OnValueChanged();
            Controls.Add(combo);
        }

        public event EventHandler ValueChanged;

        public UltraGridLayout DisplayLayout { get; private set; }
        /// <summary>
        /// AutoCompleteMode and DropDownStyle are only stored; the list is always a drop-down list
        /// with no auto-complete, whatever they hold.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public UltraComboStyle DropDownStyle { get; set; }

        public object DataSource
        {
            get { return combo.DataSource; }
            set { combo.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return combo.DisplayMember; }
            set { combo.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return combo.ValueMember; }
            set { combo.ValueMember = value; }
        }

        /// <summary>The chosen item's value; set, it chooses the item whose value reads the same (none if no item does).</summary>
        public object Value
        {
            get { return combo.SelectedIndex < 0 ? null : ItemValue(combo.SelectedIndex); }
            set
            {
                string text = Convert.ToString(value);
                int index = -1;
                for (int i = 0; i < combo.Items.Count && index < 0; i++)
                    if (Convert.ToString(ItemValue(i)) == text)
                        index = i;
                if (index == combo.SelectedIndex)
                    return;
                combo.SelectedIndex = index;
                OnValueChanged();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private object ItemValue(int index)
        {
            DataRowView item = combo.Items[index] as DataRowView;
            return item == null || string.IsNullOrEmpty(ValueMember) ? combo.Items[index] : item[ValueMember];
        }

        private void OnValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
    }
}
