using System.Runtime.CompilerServices;

namespace Konfigurator
{
    public enum ControlPadding
    {
        Normal,
        Top4,       // на edit - вниз на 4
        Top2,       // на edit - вниз на 2
        Top1,       // на edit - вниз на 1
        Top,        // на edit - вниз на 3 на ComboBox - вниз на 1
        TopTop,     // на edit - вниз на 6
        Bottom,     // полосатое поле - метка вниз на 2
        BottomBottom, // полосатое поле - метка вниз на 1
        TopBottom,  // полосатое поле - метка вниз на 3 на ComboBox - вниз на 1
        TopTopBottomBottom, // полосатое поле - метка вниз на 4
        Right,
        Left,
        None,
        Bottom2,
        Left1,
        LeftTop,
        LeftRight,
        Top6,
        Bottom1
    }
}
