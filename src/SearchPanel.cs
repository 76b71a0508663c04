/*
 * Панель поиска приборов на линии (MainForm.SearchList). Пока пустая.
 */
using System.Windows.Forms;

namespace Konfigurator
{
    public class SearchPanel : Panel
    {
    }
}
