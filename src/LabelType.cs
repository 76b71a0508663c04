/*
 * Label layout variants are numbered implicitly 0 to 7 in declaration order.
 */
using System.Runtime.CompilerServices;

namespace Konfigurator
{
    public enum LabelType
    {
        Normal,
        SmallTab,
        Tab,
        NoLabel,
        Center,
        NoLocation,
        ControlToLabel,
        Small
    }
}
