/*
 * Device operations run from None at 0 to JETClear at 12. They share names with command, but the
 * values differ: Read is 1 here and 0 there.
 */
using System.Runtime.CompilerServices;

namespace Konfigurator
{
    public enum Operation
    {
        // основные действия с устройством
        None,

        Read,
        
        Write,
        CopyAndWrite,
        CopyAndWriteTimeAdd1Sec,
        
        AfterRead,
        AfterWrite,

        ReadConfig,
        ReadParameters,

        ConfigModify,

        ConfigKI,
        ConfigKU,

        // сервисные операции
        JETClear
    }
}
