using System.Windows.Forms;

namespace Konfigurator.UserControls.Touch
{
    /// <summary>Строка-заголовок группы в GroupingDataGridView</summary>
    public class DataGridViewGroupRow : DataGridViewRow
    {
    }
}
