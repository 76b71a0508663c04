/*
 * Modes have explicit values 0 to 2, and Fixation follows implicitly as 3.
 */
using System.Runtime.CompilerServices;

namespace Konfigurator
{
    public enum mode
    {
        Normal = 0,
        Extended = 1,
        Admin = 2,
        Fixation
    }
}
