/*
 * Protocols are numbered implicitly 0 to 5, and IEC101 and ProtocolMEK101 are separate members.
 */
using System.Runtime.CompilerServices;

namespace Konfigurator
{
    ///<summary>для представления в сетке</summary>
    public enum ProtocolForGrid
    {
        IEC101,
        IEC101_SHM,
        IEC104,
        ModbusRTU,
        ModbusTCP,
        ProtocolMEK101
    }
}
