/*
 * Adds one static field, set to zero, to a partial class.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace Konfigurator
{
    partial class ParameterSpisok
    {
        /// <summary>
        /// Static, so every instance shares this one ushort, ranging 0 to 65535.
        /// </summary>
        static ushort _subID = 0;
    }
}
