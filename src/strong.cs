/*
 * A two-value setting numbered implicitly: OFF is 0 and ON is 1.
 */
using System.Runtime.CompilerServices;

namespace Konfigurator
{
    public enum strong
    {
        OFF,
        ON
    }
}
