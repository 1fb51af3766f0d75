// Stand-in for the commercial Xceed.Grid for WinForms library, written from the program's callers.
// GridComboBox: a plain ComboBox that a Column can use as its CellEditor. While a cell of that
// column is edited, the grid hosts the combo over the cell; the chosen text becomes the value.
namespace Xceed.Grid.Editors
{
    public class GridComboBox : System.Windows.Forms.ComboBox
    {
    }
}
