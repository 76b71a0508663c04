/*
 * Describes one kind of device for the configurator: its enum type, class name, display title,
 * enabled flag, view access, dynamic mode, comment, picture and interface kind, all held as plain
 * settable properties. Five constructor overloads each fill a different subset of these. The first
 * four set the interface to RS485, and only the fifth takes it as an argument. Static helpers need
 * no instance: they turn a ttype_pribor into its member name, turn an int back into ttype_pribor,
 * and give the lower and upper indication limits for a device type.
 */
using System;
using System.Drawing;

namespace Konfigurator
{
    public class Pribor
    {
        /// <summary>
        /// Тип прибора
        /// </summary>
        public ttype_pribor Type
        {
            get;
            set;
        }

        /// <summary>
        /// Имя класса прибора
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Название прибора
        /// </summary>
        public string Title
        {
            get;
            set;
        }

        /// <summary>
        /// Активность прибора
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Доступность для просмотра
        /// </summary>
        public AccessView Access
        {
            get;
            set;
        }

        /// <summary>
        /// Динамический режим, если прибор поддерживает таковой
        /// </summary>
        public State DynamicMode
        {
            get;
            set;
        }

        /// <summary>
        /// Комментарии
        /// </summary>
        public string Comment
        {
            get;
            set;
        }

        /// <summary>
        /// Рисунок
        /// </summary>
        public Bitmap Image
        {
            get;
            set;
        }

        /// <summary>
        /// Тип интерфейса устройства
        /// </summary>
        public Net Net
        {
            get;
            set;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public Pribor(ttype_pribor _Type, string _Name, string _Title, State _DynamicMode, bool _Enabled)
        {
            // The first three overloads set Enabled but never Access, so Access keeps the default
            // value of AccessView. Image is also left null here, and Comment is left null in this
            // first overload.
            Type = _Type;
            Name = _Name;
            Title = _Title;
            DynamicMode = _DynamicMode;
            Enabled = _Enabled;
            Net = Net.RS485;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public Pribor(ttype_pribor _Type, string _Name, string _Title, State _DynamicMode, bool _Enabled, string _Comment)
        {
            Type = _Type;
            Name = _Name;
            Title = _Title;
            DynamicMode = _DynamicMode;
            Enabled = _Enabled;
            Comment = _Comment;
            Net = Net.RS485;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public Pribor(ttype_pribor _Type, string _Name, string _Title, State _DynamicMode, bool _Enabled, Bitmap _Image, string _Comment)
        {
            Type = _Type;
            Name = _Name;
            Title = _Title;
            DynamicMode = _DynamicMode;
            Enabled = _Enabled;
            Image = _Image;
            Comment = _Comment;
            Net = Net.RS485;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public Pribor(ttype_pribor _Type, string _Name, string _Title, State _DynamicMode, AccessView _Access, Bitmap _Image, string _Comment)
        {
            // This overload and the next set Access but not Enabled, so Enabled stays false
            // whatever access is given.
            Type = _Type;
            Name = _Name;
            Title = _Title;
            DynamicMode = _DynamicMode;
            Access = _Access;
            Image = _Image;
            Comment = _Comment;
            Net = Net.RS485;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public Pribor(ttype_pribor _Type, string _Name, string _Title, State _DynamicMode, AccessView _Access, Net _Net, Bitmap _Image, string _Comment)
        {
            Type = _Type;
            Name = _Name;
            Title = _Title;
            DynamicMode = _DynamicMode;
            Access = _Access;
            // Only this overload lets the caller choose the interface, and it stores the value as
            // given.
            Net = _Net;
            Image = _Image;
            Comment = _Comment;
        }

        /// <summary>
        /// Имя берется из библиотеки
        /// </summary>
        public static string GetTypeNamePribor(ttype_pribor type_pribor)
        {
            // Enum.GetName returns null for a value that is not a defined member, so callers can
            // get null instead of a name.
            return Enum.GetName(typeof(ttype_pribor), type_pribor);
        }

        /// <summary>
        /// Получение enum из int
        /// </summary>
        public static ttype_pribor GetType_ttype_pribor(int value)
        {
            // The int is passed as its decimal string, which Enum.Parse reads as a numeric value:
            // 5 becomes "5" and then (ttype_pribor)5. A number with no matching member is still
            // returned without error. The ignore-case flag has no effect on digits.
            return (ttype_pribor)Enum.Parse(typeof(ttype_pribor), value.ToString(), true);
        }

        /// <summary>
        /// Минимальное значание параметра устройства
        /// </summary>
        public static double IndicateValueMin(ttype_pribor type)
        {
            // Types not listed keep 0, so for them both the minimum and the maximum are 0. For
            // example, SH gives -19999 and tablo gives -999.
            double value = 0;
            switch (type)
            {
                case ttype_pribor.SW_fase1:
                case ttype_pribor.SW_fase3:
                case ttype_pribor.tablo:
                case ttype_pribor.tablo_time:
                case ttype_pribor.tablo_freq:
                    value = -999;
                    break;
                case ttype_pribor.SH:
                    value = -19999;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Максимальное значание параметра устройства
        /// </summary>
        public static double IndicateValueMax(ttype_pribor type)
        {
            // Paired with IndicateValueMin, tablo and the SW types span -999..9999, SH spans
            // -19999..19999, and every other type gives 0..0.
            double value = 0;
            switch (type)
            {
                case ttype_pribor.SW_fase1:
                case ttype_pribor.SW_fase3:
                case ttype_pribor.tablo:
                case ttype_pribor.tablo_time:
                case ttype_pribor.tablo_freq:
                    value = 9999;
                    break;
                case ttype_pribor.SH:
                    value = 19999;
                    break;
            }
            return value;
        }
    }
}
