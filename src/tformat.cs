using System.Runtime.CompilerServices;

namespace Konfigurator
{
    public enum tformat
    {
        thex_byte,
        thex_word,
        tbyte,
        tinteger,
        tfloat1, // без масштаба
        tfloat3, // с масштабом
        tstring,
        tshort,
        tushort,
        tfloat2,
        tbinary,
        tlongint1,
        tulongint1, 
        tstring2,
        tdword1,
        tdword2,
        tdword3,
        tlongint2,
        tulongint2,
        tlongint3,
        tulongint3,
        tshort2,
        tushort2,
        thex_word2,
        tindex // выбор параметра среди группы, записывается его номер (индекс)
    }
}
