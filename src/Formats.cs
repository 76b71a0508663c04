/*
 * Holds one format entry: its tformat type, name, title and enabled flag. A static helper returns
 * the enum member name for a tformat value.
 */
using System;

namespace Konfigurator
{
    public class Formats
    {
        public tformat TypeFormat { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public bool Enabled { get; set; }

        public Formats(tformat _TypeFormat, string _Name, string _Title, bool _Enabled)
        {
            TypeFormat = _TypeFormat;
            Name = _Name;
            Title = _Title;
            Enabled = _Enabled;
        }

        public static string GetTypeNameFormat(tformat type_format)
        {
            // Enum.GetName returns null for a value that is not a defined tformat member.
            return Enum.GetName(typeof(tformat), type_format);
        }
    }
}
