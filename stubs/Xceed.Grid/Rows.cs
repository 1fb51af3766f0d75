// Stand-in for the commercial Xceed.Grid for WinForms library, written from the program's callers.
// Rows: data rows (and the DataRowTemplate they are made from), the insertion row, the column
// manager row (column headers) and text rows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid.Collections;

namespace Xceed.Grid
{
    public class Row : VisualGridElement
    {
        internal GridControl m_grid;

        internal virtual GridControl Grid { get { return m_grid; } }

        public int Height { get; set; }
        public int MinHeight { get; set; }
        public int MaxHeight { get; set; }
        public bool ReadOnly { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }

        public override Color BackColor
        {
            get
            {
                Color c = Opaque(m_backColor);
                if (!c.IsEmpty) return c;
                return m_grid != null ? m_grid.DefaultRowBackColor(this) : SystemColors.Window;
            }
            set { m_backColor = value; if (m_grid != null) m_grid.m_view.Invalidate(); }
        }

        public override Color ForeColor
        {
            get
            {
                if (!m_foreColor.IsEmpty) return m_foreColor;
                return m_grid != null ? m_grid.DefaultRowForeColor(this) : SystemColors.WindowText;
            }
            set { m_foreColor = value; if (m_grid != null) m_grid.m_view.Invalidate(); }
        }

        public bool IsSelected
        {
            get { return m_grid != null && m_grid.SelectedRows.m_list.Contains(this); }
            set { if (m_grid != null) m_grid.SetSelection(this, value, false); }
        }

        /// <summary>Scrolls the grid so that the row is shown.</summary>
        public void BringIntoView()
        {
            if (m_grid != null) m_grid.BringIntoView(this);
        }

        /// <summary>Removes a data row from its grid; other rows cannot be removed.</summary>
        public virtual void Remove() { }
    }

    /// <summary>A row with one cell per column, and the edit events.</summary>
    public class CellRow : Row, ISupportInitialize
    {
        private readonly CellList m_cells;
        internal DataRow m_template;       // rows made by AddNew share the template's handlers
        internal bool m_editing;

        public CellRow() { m_cells = new CellList(this); }

        public CellList Cells { get { return m_cells; } }

        public void BeginInit() { }
        public void EndInit() { }

        internal virtual Cell CreateCell() { return new DataCell(); }

        public event CancelEventHandler BeginningEdit;
        public event CancelEventHandler EndingEdit;
        public event EventHandler EditEnded;
        public event EventHandler CellValueChanged;
        public event KeyEventHandler KeyDown;

        internal void RaiseBeginningEdit(CancelEventArgs e)
        {
            if (BeginningEdit != null) BeginningEdit(this, e);
            if (m_template != null && m_template.BeginningEdit != null) m_template.BeginningEdit(this, e);
        }

        internal void RaiseEndingEdit(CancelEventArgs e)
        {
            if (EndingEdit != null) EndingEdit(this, e);
            if (m_template != null && m_template.EndingEdit != null) m_template.EndingEdit(this, e);
        }

        internal void RaiseEditEnded()
        {
            if (EditEnded != null) EditEnded(this, EventArgs.Empty);
            if (m_template != null && m_template.EditEnded != null) m_template.EditEnded(this, EventArgs.Empty);
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(this, e);
            if (!e.Handled && m_template != null && m_template.KeyDown != null) m_template.KeyDown(this, e);
        }

        internal virtual void OnCellValueChanged(Cell cell, bool fromView)
        {
            if (CellValueChanged != null) CellValueChanged(cell, EventArgs.Empty);
            if (m_template != null && m_template.CellValueChanged != null) m_template.CellValueChanged(cell, EventArgs.Empty);
        }
    }

    public class DataRow : CellRow
    {
        /// <summary>Position in GridControl.DataRows (display order), or -1.</summary>
        public int Index
        {
            get { return m_grid != null ? m_grid.DataRows.m_list.IndexOf(this) : -1; }
        }

        /// <summary>Rectangle of the row in grid coordinates; Y is negative when it is not shown.</summary>
        public Rectangle Bounds
        {
            get { return m_grid != null ? m_grid.RowBounds(this) : new Rectangle(0, -1, 0, 0); }
        }

        public bool IsBeingEdited
        {
            get { return m_editing || (m_grid != null && m_grid.IsRowInViewEdit(this)); }
        }

        /// <summary>Commits the row: EndingEdit (may cancel), then EditEnded; keeps the sort order.</summary>
        public void EndEdit()
        {
            if (m_grid != null) m_grid.CommitViewEdit(this);
            EndEditCore();
        }

        internal bool EndEditCore()
        {
            if (!m_editing) return true;
            CancelEventArgs ce = new CancelEventArgs();
            RaiseEndingEdit(ce);
            if (ce.Cancel) return false;
            m_editing = false;
            if (m_grid != null) m_grid.Reposition(this);
            RaiseEditEnded();
            return true;
        }

        internal override void OnCellValueChanged(Cell cell, bool fromView)
        {
            if (m_grid == null) return;            // the template itself and detached rows are quiet
            base.OnCellValueChanged(cell, fromView);
            if (!m_editing && !fromView) m_grid.Reposition(this);
        }

        public override void Remove()
        {
            if (m_grid != null) m_grid.RemoveRow(this);
        }
    }

    /// <summary>
    /// The row at the top of the grid where a new row is typed. When its edit ends (EndEdit, Enter,
    /// or moving to another row) and something was typed, EndingEdit is raised (it may cancel), a
    /// data row with the typed values is added and RowInserted is raised.
    /// </summary>
    public class InsertionRow : CellRow
    {
        internal override Cell CreateCell() { return new InsertionCell(); }

        public event RowInsertedEventHandler RowInserted;

        public bool IsBeingEdited
        {
            get { return m_editing || HasData || (m_grid != null && m_grid.IsRowInViewEdit(this)); }
        }

        internal bool HasData
        {
            get
            {
                foreach (Cell c in Cells)
                    if (c.Value != null && c.Value.ToString().Length > 0) return true;
                return false;
            }
        }

        public void EndEdit()
        {
            if (m_grid != null) m_grid.CommitViewEdit(this);
            if (m_grid != null) m_grid.CommitInsertion(this);
            else m_editing = false;
        }

        internal void RaiseRowInserted(DataRow row)
        {
            if (RowInserted != null) RowInserted(this, new RowInsertedEventArgs(row));
        }

        internal override void OnCellValueChanged(Cell cell, bool fromView) { }
    }

    /// <summary>Column headers.</summary>
    public class ColumnManagerRow : CellRow
    {
        internal override Cell CreateCell() { return new ColumnManagerCell(); }

        public Font Font { get; set; }

        internal override void OnCellValueChanged(Cell cell, bool fromView) { }
    }

    /// <summary>A separator / caption row (kept, not shown).</summary>
    public class TextRow : Row
    {
        public bool CanBeCurrent { get; set; }
    }
}
