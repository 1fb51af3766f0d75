// Stand-in for the commercial Xceed.Grid for WinForms library, written from the program's callers.
// GridControl: the grid. Rows, cells and their values live in the Xceed.Grid objects; a
// DataGridView inside the control shows them (view row 0 is the insertion row when there is
// one, then the data rows in DataRows order) and reports the user's edits back.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid.Collections;

namespace Xceed.Grid
{
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly GridView m_view;
        private readonly ColumnList m_columns;
        private readonly DataRowList m_dataRows;
        private readonly RowList m_fixedHeaderRows;
        private readonly VisualGridElementStyleList m_styles;
        private readonly SelectedRowList m_selectedRows;
        private readonly SortedColumnList m_sortedColumns;
        private readonly RowSelectorPane m_rowSelectorPane;
        private DataRow m_template;
        private Row m_curRow;
        private Cell m_curCell;
        private InsertionRow m_insRow;      // the insertion row shown as view row 0
        private bool m_initializing, m_built, m_committing;
        private int m_pushing;              // > 0 while the view is changed from here
        private int m_inView;               // > 0 while handling a view event (view changes are deferred)
        private Control m_editor;           // hosted CellEditor and the cell it edits
        private Cell m_editCell;
        private readonly List<Control> m_hookedEditors = new List<Control>();
        private Color m_selBack = Color.Empty, m_selFore = Color.Empty;

        public GridControl()
        {
            m_columns = new ColumnList(this);
            m_dataRows = new DataRowList(this);
            m_fixedHeaderRows = new RowList(this);
            m_styles = new VisualGridElementStyleList(this);
            m_selectedRows = new SelectedRowList(this);
            m_sortedColumns = new SortedColumnList(this);

            m_view = new GridView(this);
            m_view.Dock = DockStyle.Fill;
            m_view.AllowUserToAddRows = false;
            m_view.AllowUserToDeleteRows = false;
            m_view.AllowUserToOrderColumns = false;
            m_view.AllowUserToResizeRows = false;
            m_view.AutoGenerateColumns = false;
            m_view.MultiSelect = false;
            m_view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_view.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            m_view.RowHeadersWidth = 20;
            m_view.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            m_view.BackgroundColor = SystemColors.Window;
            m_view.CurrentCellChanged += delegate { SyncCurrentFromView(); };
            m_view.SelectionChanged += delegate { SyncSelectionFromView(); };
            m_view.CellBeginEdit += View_CellBeginEdit;
            m_view.CellEndEdit += View_CellEndEdit;
            m_view.CellValueChanged += View_CellValueChanged;
            m_view.CellParsing += View_CellParsing;
            m_view.CellClick += View_CellClick;
            m_view.CellFormatting += View_CellFormatting;
            m_view.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            m_view.MouseClick += delegate(object s, MouseEventArgs e) { OnMouseClick(e); };
            m_view.Scroll += delegate { CloseEditor(true, false); };
            m_rowSelectorPane = new RowSelectorPane(this);
            Controls.Add(m_view);
        }

        #region Designer-set properties

        public void BeginInit() { m_initializing = true; }

        public void EndInit()
        {
            m_initializing = false;
            m_built = false;
            EnsureBuilt();
        }

        public ColumnList Columns { get { return m_columns; } }
        public DataRowList DataRows { get { return m_dataRows; } }
        public RowList FixedHeaderRows { get { return m_fixedHeaderRows; } }
        public VisualGridElementStyleList DataRowTemplateStyles { get { return m_styles; } }
        public SelectedRowList SelectedRows { get { return m_selectedRows; } }
        public SortedColumnList SortedColumns { get { return m_sortedColumns; } }
        public RowSelectorPane RowSelectorPane { get { return m_rowSelectorPane; } }

        /// <summary>The row every new data row is made from (cells, settings and event handlers).</summary>
        public DataRow DataRowTemplate
        {
            get { return m_template; }
            set { m_template = value; if (value != null) value.m_grid = this; }
        }

        public string Title { get; set; }
        public bool SingleClickEdit { get; set; }
        /// <summary>
        /// ShowFocusRectangle, ScrollBars and the two inactive selection colours are only stored in
        /// this stub and never reach the view, unlike Xceed.Grid, which draws the grid with them.
        /// </summary>
        public bool ShowFocusRectangle { get; set; }
        public GridScrollBars ScrollBars { get; set; }
        public Color InactiveSelectionBackColor { get; set; }
        public Color InactiveSelectionForeColor { get; set; }

        public Color SelectionBackColor
        {
            get { return m_selBack; }
            set { m_selBack = value; m_view.Invalidate(); }
        }

        public Color SelectionForeColor
        {
            get { return m_selFore; }
            set { m_selFore = value; m_view.Invalidate(); }
        }

        public System.Windows.Forms.SelectionMode SelectionMode
        {
            get { return m_view.MultiSelect ? System.Windows.Forms.SelectionMode.MultiExtended : System.Windows.Forms.SelectionMode.One; }
            set { m_view.MultiSelect = value == System.Windows.Forms.SelectionMode.MultiExtended || value == System.Windows.Forms.SelectionMode.MultiSimple; }
        }

        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get { return m_view.BorderStyle; }
            set { m_view.BorderStyle = value; }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            Color c = VisualGridElement.Opaque(BackColor);
            if (!c.IsEmpty) m_view.BackgroundColor = c;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            m_view.DefaultCellStyle.ForeColor = ForeColor;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (m_view.CanFocus) m_view.Focus();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureBuilt();
        }

        #endregion

        #region Events

        public event EventHandler CurrentRowChanged;
        public event EventHandler CurrentCellChanged;
        public event EventHandler SelectedRowsChanged;

        #endregion

        #region Building the view

        internal void OnLayoutChanged()
        {
            if (m_built) { m_built = false; EnsureBuilt(); }
        }

        internal void OnColumnChanged(Column column, bool order)
        {
            if (!m_built) return;
            if (order || column.FieldName == null) { OnLayoutChanged(); return; }
            if (column.m_viewColumn != null && column.m_viewColumn.DataGridView == m_view) ApplyColumn(column, column.m_viewColumn);
        }

        private void EnsureBuilt()
        {
            if (m_built || m_initializing) return;
            m_built = true;
            CloseEditor(false, false);
            m_pushing++;
            try
            {
                if (m_view.IsCurrentCellInEditMode) m_view.CancelEdit();
                m_view.Rows.Clear();
                m_view.Columns.Clear();
                // View columns are added in display order (VisibleIndex; columns without one keep
                // their place); each view column's Tag is its Column.
                List<Column> order = new List<Column>(m_columns.m_list);
                List<Column> byIndex = new List<Column>(m_columns.m_list);
                order.Sort(delegate(Column a, Column b)
                {
                    int ka = a.VisibleIndex < 0 ? byIndex.IndexOf(a) : a.VisibleIndex;
                    int kb = b.VisibleIndex < 0 ? byIndex.IndexOf(b) : b.VisibleIndex;
                    return ka != kb ? ka.CompareTo(kb) : byIndex.IndexOf(a).CompareTo(byIndex.IndexOf(b));
                });
                foreach (Column c in order)
                {
                    DataGridViewTextBoxColumn vc = new DataGridViewTextBoxColumn();
                    vc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    vc.ValueType = c.DataType ?? typeof(string);
                    vc.DefaultCellStyle.DataSourceNullValue = null;
                    vc.Tag = c;
                    c.m_viewColumn = vc;
                    ApplyColumn(c, vc);
                    m_view.Columns.Add(vc);
                }

                // Fixed header rows: the column manager row gives the headers, the first
                // insertion row becomes view row 0.
                m_insRow = null;
                ColumnManagerRow cmr = null;
                // Only the first insertion row and the first column manager row take effect here;
                // any other fixed header row, such as a text row, stays in the list but is never
                // shown, unlike Xceed.Grid, which displays every fixed header row.
                foreach (Row r in m_fixedHeaderRows.m_list)
                {
                    if (m_insRow == null && r is InsertionRow) m_insRow = (InsertionRow)r;
                    if (cmr == null && r is ColumnManagerRow) cmr = (ColumnManagerRow)r;
                }
                m_view.ColumnHeadersVisible = cmr != null;
                if (cmr != null)
                {
                    if (cmr.Font != null) m_view.ColumnHeadersDefaultCellStyle.Font = cmr.Font;
                    Color hb = VisualGridElement.Opaque(cmr.m_backColor);
                    if (!hb.IsEmpty)
                    {
                        m_view.EnableHeadersVisualStyles = false;
                        m_view.ColumnHeadersDefaultCellStyle.BackColor = hb;
                    }
                }
                if (m_template != null && m_template.MinHeight > 0)
                    m_view.RowTemplate.Height = m_template.MinHeight;

                if (m_view.Columns.Count > 0)
                {
                    int n = ViewOffset + m_dataRows.m_list.Count;
                    if (n > 0) m_view.Rows.Add(n);
                    if (m_insRow != null) m_view.Rows[0].Frozen = true;
                    for (int i = 0; i < n; i++) ShowRowValues(i);
                }
            }
            finally { m_pushing--; }

            if (m_curRow == null && m_insRow != null)
            {
                m_curRow = m_insRow;
                m_curCell = CellFor(m_insRow, null);
            }
            PushCurrentToView();
        }

        private void ApplyColumn(Column c, DataGridViewColumn vc)
        {
            vc.Name = c.FieldName ?? string.Empty;
            vc.HeaderText = c.Title ?? string.Empty;
            vc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, c.EffectiveWidth));
            vc.Width = c.EffectiveWidth;
            vc.ReadOnly = c.ReadOnly;
            vc.Visible = c.Visible;
            DataGridViewContentAlignment a;
            int h = (int)c.HorizontalAlignment;     // Left, Center, Right
            switch (c.VerticalAlignment)
            {
                case VerticalAlignment.Top: a = h == 0 ? DataGridViewContentAlignment.TopLeft : h == 1 ? DataGridViewContentAlignment.TopCenter : DataGridViewContentAlignment.TopRight; break;
                case VerticalAlignment.Bottom: a = h == 0 ? DataGridViewContentAlignment.BottomLeft : h == 1 ? DataGridViewContentAlignment.BottomCenter : DataGridViewContentAlignment.BottomRight; break;
                default: a = h == 0 ? DataGridViewContentAlignment.MiddleLeft : h == 1 ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight; break;
            }
            vc.DefaultCellStyle.Alignment = a;
        }

        private int ViewOffset { get { return m_insRow != null ? 1 : 0; } }

        private bool ViewReady { get { return m_built && m_view.Columns.Count > 0; } }

        internal Row RowAtView(int vi)
        {
            if (vi < 0) return null;
            if (m_insRow != null && vi == 0) return m_insRow;
            int di = vi - ViewOffset;
            return di >= 0 && di < m_dataRows.m_list.Count ? m_dataRows.m_list[di] : null;
        }

        internal int ViewIndexOf(Row row)
        {
            if (row == null || !ViewReady) return -1;
            if (row == m_insRow) return 0;
            DataRow dr = row as DataRow;
            if (dr == null) return -1;
            int di = m_dataRows.m_list.IndexOf(dr);
            return di < 0 ? -1 : di + ViewOffset;
        }

        private Cell CellAtView(int ci, int vi)
        {
            CellRow row = RowAtView(vi) as CellRow;
            Column col = ColumnAtView(ci);
            if (row == null || col == null) return null;
            return row.Cells[col.FieldName];
        }

        private Column ColumnAtView(int ci)
        {
            return ci >= 0 && ci < m_view.Columns.Count ? m_view.Columns[ci].Tag as Column : null;
        }

        /// <summary>Index of the field's column in the view, or -1.</summary>
        private int ViewColumnIndex(string field)
        {
            Column c = field != null ? m_columns[field] : null;
            return c != null && c.m_viewColumn != null && c.m_viewColumn.DataGridView == m_view ? c.m_viewColumn.Index : -1;
        }

        private void ShowRowValues(int vi)
        {
            CellRow row = RowAtView(vi) as CellRow;
            if (row == null) return;
            m_pushing++;
            try
            {
                for (int ci = 0; ci < m_view.Columns.Count; ci++)
                {
                    Cell cell = row.Cells[ColumnAtView(ci).FieldName];
                    object v = cell != null ? cell.Value : null;
                    DataGridViewCell vc = m_view.Rows[vi].Cells[ci];
                    if (!Equals(vc.Value, v)) vc.Value = v;
                }
            }
            finally { m_pushing--; }
        }

        internal void ShowCellValue(Cell cell)
        {
            int vi = ViewIndexOf(cell.m_row);
            int ci = ViewColumnIndex(cell.FieldName);
            if (vi < 0 || ci < 0) return;
            m_pushing++;
            try { m_view.Rows[vi].Cells[ci].Value = cell.Value; }
            finally { m_pushing--; }
        }

        internal void InvalidateCell(Cell cell)
        {
            int vi = ViewIndexOf(cell.m_row);
            int ci = ViewColumnIndex(cell.FieldName);
            if (vi >= 0 && ci >= 0) m_view.InvalidateCell(ci, vi);
        }

        internal Color DefaultRowBackColor(Row row)
        {
            DataRow dr = row as DataRow;
            if (dr != null && m_styles.Count > 0)
            {
                int i = dr.Index;
                Color c = VisualGridElement.Opaque(m_styles[(i < 0 ? 0 : i) % m_styles.Count].BackColor);
                if (!c.IsEmpty) return c;
            }
            return SystemColors.Window;
        }

        internal Color DefaultRowForeColor(Row row)
        {
            DataRow dr = row as DataRow;
            if (dr != null && m_styles.Count > 0)
            {
                int i = dr.Index;
                Color c = m_styles[(i < 0 ? 0 : i) % m_styles.Count].ForeColor;
                if (!c.IsEmpty && c.A > 0) return c;
            }
            return ForeColor;
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Cell cell = CellAtView(e.ColumnIndex, e.RowIndex);
            if (cell == null) return;
            Color back = VisualGridElement.Opaque(cell.m_backColor);
            e.CellStyle.BackColor = back.IsEmpty ? cell.m_row.BackColor : back;
            e.CellStyle.ForeColor = cell.m_foreColor.IsEmpty ? cell.m_row.ForeColor : cell.m_foreColor;
            Color sb = VisualGridElement.Opaque(m_selBack);
            if (!sb.IsEmpty) e.CellStyle.SelectionBackColor = sb;
            if (!m_selFore.IsEmpty) e.CellStyle.SelectionForeColor = m_selFore;
        }

        internal Rectangle RowBounds(Row row)
        {
            int vi = ViewIndexOf(row);
            if (vi < 0 || !m_view.IsHandleCreated) return new Rectangle(0, -1, 0, 0);
            Rectangle r = m_view.GetRowDisplayRectangle(vi, false);
            if (r.Height <= 0) return new Rectangle(0, -1, 0, 0);
            r.Offset(m_view.Left, m_view.Top);
            return r;
        }

        internal void BringIntoView(Row row)
        {
            int vi = ViewIndexOf(row);
            if (vi < 0 || (m_insRow != null && vi == 0)) return;
            try
            {
                int first = m_view.FirstDisplayedScrollingRowIndex;
                int shown = m_view.DisplayedRowCount(false);
                if (first < 0 || vi < first || vi >= first + Math.Max(1, shown - ViewOffset))
                    m_view.FirstDisplayedScrollingRowIndex = vi;
            }
            catch (Exception) { }
        }

        #endregion

        #region Rows

        internal DataRow AddNewRow()
        {
            EnsureBuilt();
            DataRow row = new DataRow();
            row.m_grid = this;
            row.m_template = m_template;
            if (m_template != null)
            {
                row.ReadOnly = m_template.ReadOnly;
                row.MinHeight = m_template.MinHeight;
                row.MaxHeight = m_template.MaxHeight;
                row.VerticalAlignment = m_template.VerticalAlignment;
            }
            foreach (Column c in m_columns.m_list)
            {
                DataCell cell = new DataCell();
                cell.m_fieldName = c.FieldName;
                Cell tc = m_template != null ? m_template.Cells.Find(c.FieldName) : null;
                if (tc != null)
                {
                    cell.ReadOnly = tc.ReadOnly;
                    cell.m_backColor = tc.m_backColor;
                    cell.m_foreColor = tc.m_foreColor;
                }
                row.Cells.Add(cell);
            }
            row.m_editing = true;
            m_dataRows.m_list.Add(row);
            if (ViewReady)
            {
                m_pushing++;
                try { m_view.Rows.Add(); }
                finally { m_pushing--; }
            }
            AfterStructureChange(-1);
            return row;
        }

        internal void RemoveRow(DataRow row)
        {
            int di = m_dataRows.m_list.IndexOf(row);
            if (di < 0) return;
            if (m_editCell != null && m_editCell.m_row == row) CloseEditor(false, false);
            int vi = ViewIndexOf(row);
            m_pushing++;
            try
            {
                if (vi >= 0)
                {
                    if (m_view.IsCurrentCellInEditMode && m_view.CurrentCell.RowIndex == vi) m_view.CancelEdit();
                    m_view.Rows.RemoveAt(vi);
                }
            }
            finally { m_pushing--; }
            m_dataRows.m_list.RemoveAt(di);
            row.m_grid = null;
            m_view.Invalidate();
            AfterStructureChange(di);
        }

        internal void ClearRows()
        {
            if (m_editCell != null && m_editCell.m_row is DataRow) CloseEditor(false, false);
            m_pushing++;
            try
            {
                if (ViewReady)
                {
                    if (m_view.IsCurrentCellInEditMode && m_view.CurrentCell.RowIndex >= ViewOffset) m_view.CancelEdit();
                    while (m_view.Rows.Count > ViewOffset) m_view.Rows.RemoveAt(m_view.Rows.Count - 1);
                }
            }
            finally { m_pushing--; }
            foreach (DataRow r in m_dataRows.m_list) r.m_grid = null;
            m_dataRows.m_list.Clear();
            AfterStructureChange(0);
        }

        /// <summary>After rows were added or removed: keep (or replace) the current row and selection.</summary>
        private void AfterStructureChange(int removedIndex)
        {
            bool changed = m_selectedRows.m_list.RemoveAll(delegate(Row r) { return r.m_grid != this; }) > 0;
            if (m_curRow != null && m_curRow.m_grid == this)
            {
                PushCurrentToView();
            }
            else
            {
                Row target = ViewCurrentRow();
                if (target == null && m_curRow != null)
                {
                    // the current row was removed: the row now at its place, else the insertion row
                    int n = m_dataRows.m_list.Count;
                    if (n > 0) target = m_dataRows.m_list[Math.Max(0, Math.Min(removedIndex, n - 1))];
                    else target = m_insRow;
                }
                SetCurrent(target, CellFor(target, m_curCell != null ? m_curCell.FieldName : null), true);
            }
            if (changed) RaiseSelectedRowsChanged();
        }

        private Row ViewCurrentRow()
        {
            if (!ViewReady || m_view.CurrentCell == null) return null;
            return RowAtView(m_view.CurrentCell.RowIndex);
        }

        private int Compare(DataRow a, DataRow b)
        {
            // Column.SortDirection is never read, so every sort here is ascending, unlike
            // Xceed.Grid, where a sorted column's direction picks the order.
            foreach (string field in m_sortedColumns.m_list)
            {
                Cell ca = a.Cells[field], cb = b.Cells[field];
                string sa = ca != null && ca.Value != null ? ca.Value.ToString() : null;
                string sb = cb != null && cb.Value != null ? cb.Value.ToString() : null;
                // Values are compared as text under the current culture, so a cell holding 10
                // sorts before one holding 9 because the character 1 comes before 9; Xceed.Grid
                // compares the values themselves.
                int c = string.Compare(sa, sb, StringComparison.CurrentCulture);
                if (c != 0) return c;
            }
            return 0;
        }

        /// <summary>Moves the row to its place in the sort order (stable).</summary>
        internal void Reposition(DataRow row)
        {
            if (m_sortedColumns.Count == 0) return;
            List<DataRow> list = m_dataRows.m_list;
            int from = list.IndexOf(row);
            if (from < 0) return;
            list.RemoveAt(from);
            int to = list.Count;
            for (int i = 0; i < list.Count; i++)
                if (Compare(list[i], row) > 0) { to = i; break; }
            list.Insert(to, row);
            if (to == from) return;
            RefreshViewRows(Math.Min(from, to), Math.Max(from, to));
        }

        internal void SortAll()
        {
            List<DataRow> list = m_dataRows.m_list;
            List<DataRow> sorted = GetSorted();
            bool same = true;
            for (int i = 0; i < list.Count; i++) if (list[i] != sorted[i]) { same = false; break; }
            if (same) return;
            list.Clear();
            list.AddRange(sorted);
            RefreshViewRows(0, list.Count - 1);
        }

        private List<DataRow> GetSorted()
        {
            List<DataRow> list = m_dataRows.m_list;
            List<KeyValuePair<int, DataRow>> keyed = new List<KeyValuePair<int, DataRow>>();
            for (int i = 0; i < list.Count; i++) keyed.Add(new KeyValuePair<int, DataRow>(i, list[i]));
            keyed.Sort(delegate(KeyValuePair<int, DataRow> a, KeyValuePair<int, DataRow> b)
            {
                int c = Compare(a.Value, b.Value);
                return c != 0 ? c : a.Key.CompareTo(b.Key);
            });
            List<DataRow> result = new List<DataRow>();
            foreach (KeyValuePair<int, DataRow> kv in keyed) result.Add(kv.Value);
            return result;
        }

        /// <summary>The data rows in the order of SortedColumns.</summary>
        public ReadOnlyDataRowList GetSortedDataRows(bool recursive)
        {
            // The recursive argument is ignored in this stub, which has no groups, unlike
            // Xceed.Grid, where it chooses whether rows of nested groups are included.
            return new ReadOnlyDataRowList(GetSorted());
        }

        private void RefreshViewRows(int fromData, int toData)
        {
            if (ViewReady)
            {
                for (int i = fromData; i <= toData; i++) ShowRowValues(i + ViewOffset);
                m_view.Invalidate();
            }
            PushCurrentToView();
        }

        /// <summary>Turns what was typed in the insertion row into a new data row.</summary>
        internal void CommitInsertion(InsertionRow ins)
        {
            if (m_committing) return;
            if (!ins.HasData) { ins.m_editing = false; return; }
            m_committing = true;
            try
            {
                CancelEventArgs ce = new CancelEventArgs();
                ins.RaiseEndingEdit(ce);
                if (ce.Cancel) return;
                ins.m_editing = false;

                DataRow row = AddNewRow();
                foreach (Cell c in ins.Cells)
                {
                    if (c.FieldName == null) continue;
                    Cell dc = row.Cells[c.FieldName];
                    if (dc != null) dc.Value = c.Value;
                }
                foreach (Cell c in ins.Cells) c.Value = null;
                row.EndEditCore();
                ins.RaiseRowInserted(row);
            }
            finally { m_committing = false; }
        }

        #endregion

        #region Current row, current cell and selection

        public Row CurrentRow
        {
            get { return m_curRow; }
            set
            {
                if (value == m_curRow) return;
                EnsureBuilt();
                SetCurrent(value, CellFor(value, m_curCell != null ? m_curCell.FieldName : null), true);
            }
        }

        public Cell CurrentCell
        {
            get { return m_curCell; }
            set
            {
                EnsureBuilt();
                SetCurrent(value != null ? value.m_row : m_curRow, value, true);
            }
        }

        /// <summary>The cell of that field in the row, else the row's first shown column.</summary>
        private Cell CellFor(Row row, string field)
        {
            CellRow cr = row as CellRow;
            if (cr == null) return null;
            if (field != null && m_columns[field] != null) return cr.Cells[field];
            Column first = null;
            foreach (Column c in m_columns.m_list)
                if (c.Visible && (first == null || (c.VisibleIndex >= 0 && c.VisibleIndex < first.VisibleIndex)))
                    first = c;
            return first != null && first.FieldName != null ? cr.Cells[first.FieldName] : null;
        }

        private void SetCurrent(Row row, Cell cell, bool push)
        {
            Row oldRow = m_curRow;
            Cell oldCell = m_curCell;
            m_curRow = row;
            m_curCell = cell;
            if (push) PushCurrentToView();
            if (oldRow != row)
            {
                InsertionRow ins = oldRow as InsertionRow;
                if (ins != null && ins.m_grid == this && ins.HasData && !m_committing)
                    Defer(delegate { if (m_curRow != ins) CommitInsertion(ins); });
                if (CurrentRowChanged != null) CurrentRowChanged(this, EventArgs.Empty);
            }
            if (oldCell != cell && CurrentCellChanged != null) CurrentCellChanged(this, EventArgs.Empty);
        }

        private void PushCurrentToView()
        {
            if (!ViewReady) return;
            if (m_inView > 0 && IsHandleCreated && !IsDisposed) { BeginInvoke(new MethodInvoker(PushCurrentToView)); return; }
            int vi = ViewIndexOf(m_curRow);
            if (vi < 0) return;
            Cell cell = m_curCell != null && m_curCell.m_row == m_curRow ? m_curCell : CellFor(m_curRow, null);
            int ci = cell != null ? ViewColumnIndex(cell.FieldName) : -1;
            if (ci < 0 || !m_view.Columns[ci].Visible) ci = FirstVisibleViewColumn();
            if (ci < 0) return;
            m_pushing++;
            try
            {
                DataGridViewCell cur = m_view.CurrentCell;
                if (cur == null || cur.RowIndex != vi || cur.ColumnIndex != ci)
                    m_view.CurrentCell = m_view.Rows[vi].Cells[ci];
            }
            catch (Exception) { }
            finally { m_pushing--; }
            PushSelectionToView();
        }

        private int FirstVisibleViewColumn()
        {
            DataGridViewColumn c = m_view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return c != null ? c.Index : -1;
        }

        private void PushSelectionToView()
        {
            if (!ViewReady) return;
            m_pushing++;
            try
            {
                foreach (DataGridViewRow vr in m_view.SelectedRows)
                    if (!m_selectedRows.m_list.Contains(RowAtView(vr.Index))) vr.Selected = false;
                foreach (Row r in m_selectedRows.m_list)
                {
                    int vi = ViewIndexOf(r);
                    if (vi >= 0 && !m_view.Rows[vi].Selected) m_view.Rows[vi].Selected = true;
                }
            }
            catch (Exception) { }
            finally { m_pushing--; }
        }

        /// <summary>Selects (or unselects) one data row; null row with clear clears all.</summary>
        internal void SetSelection(Row row, bool selected, bool clear)
        {
            List<Row> list = m_selectedRows.m_list;
            bool changed = false;
            if (clear)
            {
                changed = list.Count > 0;
                list.Clear();
            }
            else if (row is DataRow && row.m_grid == this)
            {
                if (selected && !list.Contains(row))
                {
                    if (!m_view.MultiSelect) list.Clear();
                    list.Add(row);
                    changed = true;
                }
                else if (!selected && list.Remove(row)) changed = true;
            }
            PushSelectionToView();
            if (changed) RaiseSelectedRowsChanged();
        }

        private void RaiseSelectedRowsChanged()
        {
            if (SelectedRowsChanged != null) SelectedRowsChanged(this, EventArgs.Empty);
        }

        private void SyncCurrentFromView()
        {
            if (m_pushing > 0 || !ViewReady || m_view.CurrentCell == null) return;
            Row row = RowAtView(m_view.CurrentCell.RowIndex);
            if (row == null) return;
            Cell cell = CellAtView(m_view.CurrentCell.ColumnIndex, m_view.CurrentCell.RowIndex);
            if (row == m_curRow && cell == m_curCell) return;
            m_inView++;
            try { SetCurrent(row, cell, false); }
            finally { m_inView--; }
        }

        private void SyncSelectionFromView()
        {
            if (m_pushing > 0 || !ViewReady) return;
            SyncCurrentFromView();
            List<Row> now = new List<Row>();
            foreach (DataGridViewRow vr in m_view.SelectedRows)
            {
                DataRow r = RowAtView(vr.Index) as DataRow;
                if (r != null) now.Add(r);
            }
            List<Row> list = m_selectedRows.m_list;
            bool same = now.Count == list.Count;
            if (same) foreach (Row r in now) if (!list.Contains(r)) { same = false; break; }
            if (same) return;
            list.Clear();
            list.AddRange(now);
            m_inView++;
            try { RaiseSelectedRowsChanged(); }
            finally { m_inView--; }
        }

        #endregion

        #region Editing

        private void Defer(MethodInvoker action)
        {
            if (IsHandleCreated && !IsDisposed) BeginInvoke(action);
            else action();
        }

        /// <summary>
        /// Edited text stays a string whatever the column's DataType in this stub, whereas
        /// Xceed.Grid converts what is typed to the column's data type.
        /// </summary>
        private void View_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // The typed text is the value (an emptied cell holds "", not DBNull).
            e.Value = e.Value == null || e.Value is DBNull ? string.Empty : e.Value.ToString();
            e.ParsingApplied = true;
        }

        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_pushing > 0 || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            Cell cell = CellAtView(e.ColumnIndex, e.RowIndex);
            if (cell == null) return;
            cell.SetValue(m_view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, true);
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Cell cell = CellAtView(e.ColumnIndex, e.RowIndex);
            if (cell == null) { e.Cancel = true; return; }
            CellRow row = cell.m_row;
            if (cell.ReadOnly || (row is DataRow && row.ReadOnly)) { e.Cancel = true; return; }
            if (row is DataRow)
            {
                CancelEventArgs ce = new CancelEventArgs();
                row.RaiseBeginningEdit(ce);
                if (ce.Cancel) { e.Cancel = true; return; }
            }
            row.m_editing = true;
            Control editor = ColumnAtView(e.ColumnIndex).CellEditor;
            if (editor != null)
            {
                e.Cancel = true;
                Defer(delegate { ShowEditor(cell, editor); });
            }
        }

        private void View_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = RowAtView(e.RowIndex) as DataRow;
            if (row != null && row.m_editing)
                Defer(delegate { if (!IsCellInEdit(null, row)) row.EndEditCore(); });
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!SingleClickEdit || e.RowIndex < 0 || e.ColumnIndex < 0 || m_editCell != null) return;
            if (m_view.IsCurrentCellInEditMode || m_view.Columns[e.ColumnIndex].ReadOnly) return;
            if (m_view.CurrentCell != null && m_view.CurrentCell.RowIndex == e.RowIndex && m_view.CurrentCell.ColumnIndex == e.ColumnIndex)
                m_view.BeginEdit(true);
        }

        /// <summary>Key presses on the grid go to the current row's KeyDown, then the grid's.</summary>
        internal void HandleViewKeyDown(KeyEventArgs e)
        {
            SyncCurrentFromView();
            CellRow row = m_curRow as CellRow;
            if (row != null)
            {
                row.RaiseKeyDown(e);
                if (e.Handled) return;
                if (row == m_insRow && e.KeyCode == Keys.Enter && !e.Alt && !e.Control && m_insRow.HasData)
                {
                    CommitInsertion(m_insRow);
                    e.Handled = true;
                    return;
                }
            }
            OnKeyDown(e);
            if (e.KeyCode == Keys.Delete) e.Handled = true;
        }

        /// <summary>Enter while typing in the insertion row commits it.</summary>
        internal bool HandleViewDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) != Keys.Enter || (keyData & (Keys.Alt | Keys.Control)) != 0) return false;
            if (m_insRow == null || !ViewReady || m_view.CurrentCell == null || m_view.CurrentCell.RowIndex != 0) return false;
            if (m_view.IsCurrentCellInEditMode) m_view.EndEdit();
            if (!m_insRow.HasData) return false;
            CommitInsertion(m_insRow);
            return true;
        }

        internal bool IsCellInEdit(Cell cell)
        {
            return IsCellInEdit(cell, null);
        }

        private bool IsCellInEdit(Cell cell, Row row)
        {
            if (m_editCell != null && (m_editCell == cell || (row != null && m_editCell.m_row == row))) return true;
            if (!ViewReady || !m_view.IsCurrentCellInEditMode || m_view.CurrentCell == null) return false;
            Cell vc = CellAtView(m_view.CurrentCell.ColumnIndex, m_view.CurrentCell.RowIndex);
            return vc != null && (vc == cell || (row != null && vc.m_row == row));
        }

        internal bool IsRowInViewEdit(Row row) { return IsCellInEdit(null, row); }

        /// <summary>Pushes the text being typed in the row (view editor or hosted editor) into its cell.</summary>
        internal void CommitViewEdit(Row row)
        {
            if (m_editCell != null && m_editCell.m_row == row) CloseEditor(true, false);
            if (ViewReady && m_view.IsCurrentCellInEditMode && RowAtView(m_view.CurrentCell.RowIndex) == row)
            {
                try { m_view.EndEdit(); } catch (Exception) { }
            }
        }

        internal void EnterEdit(Cell cell)
        {
            EnsureBuilt();
            if (m_curCell != cell) SetCurrent(cell.m_row, cell, true);
            if (!ViewReady || IsCellInEdit(cell)) return;
            try
            {
                if (m_view.CanFocus) m_view.Focus();
                m_view.BeginEdit(true);
            }
            catch (Exception) { }
        }

        internal void LeaveEdit(Cell cell, bool commit)
        {
            if (m_editCell == cell) { CloseEditor(commit, true); return; }
            if (!IsCellInEdit(cell)) return;
            try
            {
                if (!commit) m_view.CancelEdit();
                m_view.EndEdit();
            }
            catch (Exception) { }
        }

        /// <summary>Shows the column's CellEditor over the cell, filled with the cell's value.</summary>
        private void ShowEditor(Cell cell, Control editor)
        {
            if (m_editCell != null) CloseEditor(true, false);
            int vi = ViewIndexOf(cell.m_row), ci = ViewColumnIndex(cell.FieldName);
            if (vi < 0 || ci < 0) return;
            if (editor.Parent != m_view)
            {
                if (editor.Parent != null) editor.Parent.Controls.Remove(editor);
                editor.Visible = false;
                m_view.Controls.Add(editor);
            }
            if (!m_hookedEditors.Contains(editor))
            {
                m_hookedEditors.Add(editor);
                editor.KeyDown += Editor_KeyDown;
                editor.Leave += Editor_Leave;
                ComboBox cbx = editor as ComboBox;
                if (cbx != null)
                {
                    cbx.SelectionChangeCommitted += Editor_Chosen;
                    cbx.DropDownClosed += Editor_Chosen;
                }
            }
            m_editCell = cell;
            m_editor = editor;
            BringIntoView(cell.m_row);
            Rectangle rc = m_view.GetCellDisplayRectangle(ci, vi, false);
            editor.Bounds = rc;
            string text = cell.Value != null ? cell.Value.ToString() : string.Empty;
            ComboBox cb = editor as ComboBox;
            if (cb != null && cb.DropDownStyle == ComboBoxStyle.DropDownList)
                cb.SelectedIndex = cb.FindStringExact(text);
            else
                editor.Text = text;
            editor.Visible = true;
            editor.BringToFront();
            editor.Focus();
            if (cb != null)
                Defer(delegate { if (m_editor == cb && cb.Visible && cb.Items.Count > 0) cb.DroppedDown = true; });
        }

        private void Editor_Chosen(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != m_editor || cb.DropDownStyle != ComboBoxStyle.DropDownList) return;
            Defer(delegate { if (m_editor == cb) CloseEditor(true, true); });
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender != m_editor) return;
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) { e.Handled = true; CloseEditor(true, true); }
            else if (e.KeyCode == Keys.Escape) { e.Handled = true; CloseEditor(false, true); }
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            Control ed = sender as Control;
            if (ed != m_editor) return;
            Defer(delegate
            {
                ComboBox cb = ed as ComboBox;
                if (m_editor == ed && !ed.ContainsFocus && (cb == null || !cb.DroppedDown)) CloseEditor(true, false);
            });
        }

        /// <summary>Hides the hosted editor; with commit its text becomes the cell's value and the row's edit ends.</summary>
        private void CloseEditor(bool commit, bool refocus)
        {
            Cell cell = m_editCell;
            Control ed = m_editor;
            if (cell == null || ed == null) return;
            m_editCell = null;
            m_editor = null;
            string text;
            ComboBox cb = ed as ComboBox;
            if (cb != null && cb.DropDownStyle == ComboBoxStyle.DropDownList)
                text = cb.SelectedItem != null ? cb.GetItemText(cb.SelectedItem) : null;
            else
                text = ed.Text;
            if (refocus && m_view.CanFocus) m_view.Focus();
            ed.Visible = false;
            if (commit && text != null && !(cell.Value == null && text.Length == 0))
                cell.Value = text;
            DataRow dr = cell.m_row as DataRow;
            if (dr != null && dr.m_editing) dr.EndEditCore();
        }

        #endregion
    }

    /// <summary>The DataGridView that shows a GridControl.</summary>
    internal class GridView : DataGridView
    {
        private readonly GridControl m_grid;

        public GridView(GridControl grid) { m_grid = grid; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            m_grid.HandleViewKeyDown(e);
            if (!e.Handled) base.OnKeyDown(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (m_grid.HandleViewDialogKey(keyData)) return true;
            return base.ProcessDialogKey(keyData);
        }
    }
}
