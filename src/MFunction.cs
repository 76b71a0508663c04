/*
 * Holds one function's mfun kind, name, title and enabled flag, with static helpers that turn mfun
 * values into names and ints into mfun.
 */
using System;
using System.Windows.Forms;

namespace Konfigurator
{
    public class MFunction
    {
        public mfun Type { get; set; }
        public String Name { get; set; }
        public String Title { get; set; }
        public bool Enabled { get; set; }

        public MFunction(mfun _Type, String _Name, String _Title, bool _Enabled) {
            Type = _Type;
            Name = _Name;
            Title = _Title;
            Enabled = _Enabled;
        }

        public static string GetTypeNameFunction(mfun type_function)
        {
            string type = Enum.GetName(typeof(mfun), type_function);
            return type;
        }

        public static mfun GetType_mfun(int value)
        {
            // A numeric string is accepted for any int, so a value with no named member yields an
            // unnamed mfun instead of throwing.
            mfun type = (mfun)Enum.Parse(typeof(mfun), value.ToString(), true);
            return type;
        }
    }
}
