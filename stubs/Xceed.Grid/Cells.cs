// Stand-in for the commercial Xceed.Grid for WinForms library, written from the program's callers.
// Cells and columns. A cell keeps its value itself; the grid's view shows it.
using System;
using System.Drawing;

namespace Xceed.Grid
{
    public class Cell : VisualGridElement
    {
        internal CellRow m_row;
        internal string m_fieldName;
        internal object m_value;

        /// <summary>Binds the cell to the column with that field name.</summary>
        public void Initialize(string fieldName) { m_fieldName = fieldName; }

        public string FieldName { get { return m_fieldName; } }

        public bool ReadOnly { get; set; }

        /// <summary>The row holding the cell (its colours are the cell's defaults).</summary>
        public VisualGridElement AmbientParent { get { return m_row; } }

        public override Color BackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; Invalidate(); }
        }

        public override Color ForeColor
        {
            get { return m_foreColor.IsEmpty && m_row != null ? m_row.ForeColor : m_foreColor; }
            set { m_foreColor = value; Invalidate(); }
        }

        public object Value
        {
            get { return m_value; }
            set { SetValue(value, false); }
        }

        internal void SetValue(object value, bool fromView)
        {
            if (value is DBNull) value = null;
            if (Equals(m_value, value)) return;
            m_value = value;
            GridControl grid = m_row != null ? m_row.Grid : null;
            if (grid != null && !fromView) grid.ShowCellValue(this);
            if (m_row != null) m_row.OnCellValueChanged(this, fromView);
        }

        private void Invalidate()
        {
            GridControl grid = m_row != null ? m_row.Grid : null;
            if (grid != null) grid.InvalidateCell(this);
        }

        /// <summary>Makes the cell current and starts editing it (with the column's CellEditor if any).</summary>
        public void EnterEdit()
        {
            GridControl grid = m_row != null ? m_row.Grid : null;
            if (grid != null) grid.EnterEdit(this);
        }

        /// <summary>Ends the edit of this cell, keeping (true) or dropping (false) the typed text.</summary>
        public void LeaveEdit(bool commit)
        {
            GridControl grid = m_row != null ? m_row.Grid : null;
            if (grid != null) grid.LeaveEdit(this, commit);
        }

        public bool IsBeingEdited
        {
            get
            {
                GridControl grid = m_row != null ? m_row.Grid : null;
                return grid != null && grid.IsCellInEdit(this);
            }
        }
    }

    public class DataCell : Cell { }

    public class InsertionCell : Cell { }

    public class ColumnManagerCell : Cell { }

    public class Column
    {
        internal GridControl m_grid;
        internal System.Windows.Forms.DataGridViewColumn m_viewColumn;
        private string m_title;
        private int m_width = 100, m_minWidth, m_maxWidth;
        private bool m_readOnly, m_visible = true;
        private int m_visibleIndex = -1;
        private HorizontalAlignment m_hAlign = HorizontalAlignment.Left;
        private VerticalAlignment m_vAlign = VerticalAlignment.Center;

        public string FieldName { get; private set; }
        public Type DataType { get; private set; }

        public void Initialize(string fieldName, Type dataType)
        {
            FieldName = fieldName;
            DataType = dataType;
            Changed(true);
        }

        /// <summary>Header text; the field name when no title was given.</summary>
        public string Title
        {
            get { return m_title ?? FieldName; }
            set { m_title = value; Changed(false); }
        }

        public int Width
        {
            get { return m_width; }
            set { m_width = value; Changed(false); }
        }

        internal int EffectiveWidth
        {
            get
            {
                int w = m_width;
                if (m_maxWidth > 0 && w > m_maxWidth) w = m_maxWidth;
                if (m_minWidth > 0 && w < m_minWidth) w = m_minWidth;
                return Math.Max(w, 5);
            }
        }

        public int MinWidth { get { return m_minWidth; } set { m_minWidth = value; Changed(false); } }
        public int MaxWidth { get { return m_maxWidth; } set { m_maxWidth = value; Changed(false); } }
        public bool ReadOnly { get { return m_readOnly; } set { m_readOnly = value; Changed(false); } }
        public bool Visible { get { return m_visible; } set { m_visible = value; Changed(false); } }
        public int VisibleIndex { get { return m_visibleIndex; } set { m_visibleIndex = value; Changed(true); } }
        public HorizontalAlignment HorizontalAlignment { get { return m_hAlign; } set { m_hAlign = value; Changed(false); } }
        public VerticalAlignment VerticalAlignment { get { return m_vAlign; } set { m_vAlign = value; Changed(false); } }

        public bool CanBeSorted { get; set; }
        public bool CanBeGrouped { get; set; }
        public SortDirection SortDirection { get; set; }

        /// <summary>Control hosted over a cell of this column while it is edited (a GridComboBox).</summary>
        public System.Windows.Forms.Control CellEditor { get; set; }

        private void Changed(bool order)
        {
            if (m_grid != null) m_grid.OnColumnChanged(this, order);
        }
    }
}
