// Stand-in for the commercial Xceed.Grid for WinForms library, written from the program's callers.
// Enums, licensing, event arguments, styles and the row selector pane.
using System;
using System.Drawing;

namespace Xceed.Grid
{
    public enum SortDirection { None, Ascending, Descending }

    public enum HorizontalAlignment { Left, Center, Right }

    public enum VerticalAlignment { Top, Center, Bottom }

    public enum GridScrollBars { None, Horizontal, Vertical, Both, ForcedHorizontal, ForcedVertical, ForcedBoth }

    /// <summary>The key is only stored; nothing is checked.</summary>
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    public class RowInsertedEventArgs : EventArgs
    {
        public RowInsertedEventArgs(DataRow dataRow) { DataRow = dataRow; }
        public DataRow DataRow { get; private set; }
    }

    public delegate void RowInsertedEventHandler(object sender, RowInsertedEventArgs e);

    /// <summary>Colours of one alternating data row style (DataRowTemplateStyles).</summary>
    public class VisualGridElementStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    /// <summary>Common base of rows and cells: colours set on the element itself.</summary>
    public class VisualGridElement
    {
        internal Color m_backColor = Color.Empty;
        internal Color m_foreColor = Color.Empty;

        public virtual Color BackColor { get { return m_backColor; } set { m_backColor = value; } }
        public virtual Color ForeColor { get { return m_foreColor; } set { m_foreColor = value; } }

        /// <summary>A colour the view can paint: alpha is blended onto white, Transparent is Empty.</summary>
        internal static Color Opaque(Color c)
        {
            if (c.IsEmpty || c.A == 0) return Color.Empty;
            if (c.A == 255) return Color.FromArgb(255, c.R, c.G, c.B);
            int a = c.A;
            return Color.FromArgb(255, 255 + (c.R - 255) * a / 255, 255 + (c.G - 255) * a / 255, 255 + (c.B - 255) * a / 255);
        }
    }

    /// <summary>The row header column at the left of the grid.</summary>
    public class RowSelectorPane
    {
        private readonly GridControl m_grid;
        internal RowSelectorPane(GridControl grid) { m_grid = grid; }

        public bool AllowRowResize
        {
            get { return m_grid.m_view.AllowUserToResizeRows; }
            set { m_grid.m_view.AllowUserToResizeRows = value; }
        }

        public Color BackColor
        {
            get { return m_grid.m_view.RowHeadersDefaultCellStyle.BackColor; }
            set
            {
                Color c = VisualGridElement.Opaque(value);
                if (c.IsEmpty) return;
                m_grid.m_view.EnableHeadersVisualStyles = false;
                m_grid.m_view.RowHeadersDefaultCellStyle.BackColor = c;
            }
        }

        public bool Visible
        {
            get { return m_grid.m_view.RowHeadersVisible; }
            set { m_grid.m_view.RowHeadersVisible = value; }
        }

        public int Width
        {
            get { return m_grid.m_view.RowHeadersVisible ? m_grid.m_view.RowHeadersWidth : 0; }
        }
    }
}
