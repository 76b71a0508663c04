/*
 * An event log grid with one text column, always read-only, whose cells show each word as an
 * unsigned number instead of a list title.
 */
using System.Windows.Forms;

namespace Konfigurator.UserControls
{
    /// <summary>
    /// Журнал событий: только чтение, по строке на слово журнала
    /// </summary>
    public class aDataGridJET : aDataGridView
    {
        public aDataGridJET(string tag, string labelText, bool labelVisible = false, bool readOnly = false, ControlPadding padding = ControlPadding.Normal, ViewMode visible = ViewMode.All)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.HeaderText = "Событие";
            Init(tag, labelText, labelVisible, true, padding, visible, column);
        }

        protected override object CellValue(short word)
        {
            // The ushort cast shows a word such as -1 as 65535.
            return ((ushort)word).ToString();
        }
    }
}
