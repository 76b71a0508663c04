/*
 * Commands are numbered 0 to 8. UpdateForm, the last at 8, has no Operation counterpart.
 */
using System.Runtime.CompilerServices;

namespace Konfigurator
{
    public enum command
    {
        Read,
        Write,
        ReadConfig,
        ReadParameters,
        ConfigModify,

        ConfigKI,
        ConfigKU,

        JETClear,

        UpdateForm
    }
}
