/*
 * Окно базы данных (меню "База данных"): получает адрес сервера и настройки связи с прибором.
 * Пока показывает пустое окно.
 */
using System.IO.Ports;
using System.Windows.Forms;

namespace Konfigurator
{
    public class dbForm : Form
    {
        public dbForm(string ip, int port, string comPort, ushort address, ushort id, int baud, Parity parity, StopBits stopBits)
        {
            Text = "База данных";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
