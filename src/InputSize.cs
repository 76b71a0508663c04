/*
 * Size variants are numbered implicitly from 0 in declaration order, so inserting a member shifts
 * every later value wherever the numbers are stored.
 */
using System.Runtime.CompilerServices;

namespace Konfigurator
{
    public enum InputSize
    {
        Mini,
        MiniStep,
        Small,
        Normal,
        Middle,
        MiddleTab,
        TooMiddle,
        TooMiddleTab,
        Wide,
        WideTab,
        TooWide,
        BigNormal,
        BigMiddle,
        BigWide,
        Medium,
        WideMiddle,
        MiddleWide,
        Middle3,
        DoubleWideTab,
        Tab,
        Big,
        Long,
        Left,
        Extra
    }
}
