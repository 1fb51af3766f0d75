// Stand-in for the commercial Xceed.Grid for WinForms library, written from the program's callers.
// The collections that GridControl and the rows hand out.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Xceed.Grid.Collections
{
    /// <summary>Data rows in display order.</summary>
    public class ReadOnlyDataRowList : IEnumerable
    {
        internal readonly List<DataRow> m_list;

        internal ReadOnlyDataRowList(List<DataRow> list) { m_list = list; }

        public int Count { get { return m_list.Count; } }

        public DataRow this[int index] { get { return m_list[index]; } }

        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }

    /// <summary>The grid's data rows (GridControl.DataRows).</summary>
    public class DataRowList : ReadOnlyDataRowList
    {
        private readonly GridControl m_grid;

        internal DataRowList(GridControl grid) : base(new List<DataRow>()) { m_grid = grid; }

        /// <summary>Adds a row built from the DataRowTemplate; it stays in edit until EndEdit.</summary>
        public DataRow AddNew() { return m_grid.AddNewRow(); }

        public void Clear() { m_grid.ClearRows(); }
    }

    public class ColumnList : IEnumerable
    {
        private readonly GridControl m_grid;
        internal readonly List<Column> m_list = new List<Column>();

        internal ColumnList(GridControl grid) { m_grid = grid; }

        public void Add(Column column)
        {
            if (column == null || m_list.Contains(column)) return;
            column.m_grid = m_grid;
            m_list.Add(column);
            m_grid.OnLayoutChanged();
        }

        public int Count { get { return m_list.Count; } }

        public Column this[int index] { get { return m_list[index]; } }

        /// <summary>The column with that field name, or null.</summary>
        public Column this[string fieldName]
        {
            get
            {
                foreach (Column c in m_list)
                    if (c.FieldName == fieldName) return c;
                return null;
            }
        }

        internal int IndexOf(string fieldName)
        {
            for (int i = 0; i < m_list.Count; i++)
                if (m_list[i].FieldName == fieldName) return i;
            return -1;
        }

        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }

    /// <summary>The cells of one row, reached by position or by field name.</summary>
    public class CellList : IEnumerable
    {
        private readonly CellRow m_row;
        internal readonly List<Cell> m_list = new List<Cell>();

        internal CellList(CellRow row) { m_row = row; }

        public void Add(Cell cell)
        {
            if (cell == null || m_list.Contains(cell)) return;
            cell.m_row = m_row;
            m_list.Add(cell);
        }

        public int Count { get { return m_list.Count; } }

        public Cell this[int index] { get { return m_list[index]; } }

        /// <summary>
        /// The cell of that field. A row that is attached to a grid gets a cell for every grid
        /// column on demand; an unknown field gives null.
        /// </summary>
        public Cell this[string fieldName]
        {
            get
            {
                Cell cell = Find(fieldName);
                if (cell != null) return cell;
                GridControl grid = m_row.Grid;
                if (grid == null || grid.Columns[fieldName] == null) return null;
                cell = m_row.CreateCell();
                cell.m_fieldName = fieldName;
                Add(cell);
                return cell;
            }
        }

        internal Cell Find(string fieldName)
        {
            foreach (Cell c in m_list)
                if (c.FieldName == fieldName) return c;
            return null;
        }

        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }

    /// <summary>Fixed header rows: column manager, insertion and text rows.</summary>
    public class RowList : IEnumerable
    {
        private readonly GridControl m_grid;
        internal readonly List<Row> m_list = new List<Row>();

        internal RowList(GridControl grid) { m_grid = grid; }

        public void Add(Row row)
        {
            if (row == null || m_list.Contains(row)) return;
            row.m_grid = m_grid;
            m_list.Add(row);
            m_grid.OnLayoutChanged();
        }

        public int Count { get { return m_list.Count; } }

        public Row this[int index] { get { return m_list[index]; } }

        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }

    public class VisualGridElementStyleList : IEnumerable
    {
        private readonly GridControl m_grid;
        internal readonly List<VisualGridElementStyle> m_list = new List<VisualGridElementStyle>();

        internal VisualGridElementStyleList(GridControl grid) { m_grid = grid; }

        public void Add(VisualGridElementStyle style)
        {
            if (style == null) return;
            m_list.Add(style);
            m_grid.m_view.Invalidate();
        }

        public int Count { get { return m_list.Count; } }

        public VisualGridElementStyle this[int index] { get { return m_list[index]; } }

        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }

    /// <summary>The selected data rows.</summary>
    public class SelectedRowList : IEnumerable
    {
        private readonly GridControl m_grid;
        internal readonly List<Row> m_list = new List<Row>();

        internal SelectedRowList(GridControl grid) { m_grid = grid; }

        public int Count { get { return m_list.Count; } }

        public Row this[int index] { get { return m_list[index]; } }

        public void Clear() { m_grid.SetSelection(null, false, true); }

        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }

    /// <summary>Field names the data rows are kept sorted by (ascending).</summary>
    public class SortedColumnList : IEnumerable
    {
        private readonly GridControl m_grid;
        internal readonly List<string> m_list = new List<string>();

        internal SortedColumnList(GridControl grid) { m_grid = grid; }

        public void Add(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName) || m_list.Contains(fieldName)) return;
            m_list.Add(fieldName);
            m_grid.SortAll();
        }

        public int Count { get { return m_list.Count; } }

        public string this[int index] { get { return m_list[index]; } }

        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }
}
