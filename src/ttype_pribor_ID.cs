using System.Runtime.CompilerServices;

namespace Konfigurator
{
    /// <summary>Идентификатор прибора в сетевом пакете</summary>
    public enum ttype_pribor_ID
    {
        // все приборы
        SH = 3,

        MI120 = 8,

        MI80 = 8,

        SHM96_120 = 10,

        SW96E = 11,
        E900EL = 12,
        E849EL = 13,
        MI120_5 = 14,
        freq = 15,
        E3854EL = 16,
        E1856xEL = 17,
    }

    /// <summary>Идентификатор прибора в сетевом пакете - исключения</summary>
    public enum ttype_pribor_ID_exception
    {
        SH2 = 14,

        indefined = 0,      // не определен 
        monitor = 100,      // монитор
    }

    public enum ttype_pribor_ID_notstrong
    {
        freq = 15,
        E1856xEL = 17,
    }
}
