/*
 * Panel layout schemes are numbered implicitly 0 to 12. Each is preceded by a sketch of its
 * numbered panels, laid out row by row.
 */
using System.Runtime.CompilerServices;

namespace Konfigurator
{
    /// <summary>
    /// Only the last scheme's sketch gives row heights: 55% for the top row and 45% for the bottom
    /// row.
    /// </summary>
    public enum PanelSheme
    {
        // 1 2 
        LeftRight,

        // 3  
        // 4 5
        Left3Right2,

        // 1   2  
        // 3      
        Left70Right30AndBottom,

        // 1 3  
        //   4  
        Left40Right60AndBottom,


        // 1
        // 2
        TopBottom,

        // 1
        // 2
        // 3
        Top3Bottom2,


        // 1 2
        //   3
        LeftRightBottom,

        // 1 2
        // 3 4
        LeftRight3Bottom2,

        // 1
        // 2 3
        TopLeftRight,

        // 1
        // 2 3
        // 4
        TopLeftRightBottom,

        // 1 2
        // 3 4
        TLeftTRightBLeftBRight,

        // 1  2
        // 3  4
        TLeftTRight1BLeftBRight1,

        // 1   2  55%
        // 3   4  45%
        TLeftTRight55BLeftBRight45

    }
}
