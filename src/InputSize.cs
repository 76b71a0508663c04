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
        BigWide
    }
}
