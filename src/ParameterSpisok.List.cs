/*
 * Maps a device type and its variant (subID) to a dictionary that links each screen-control key to
 * a register description. GetListOfParameter stores the variant in the shared static _subID, then
 * calls the builder for that type. Each builder fills a ParameterList through
 * collection-initializer syntax, which calls the Add overloads below. Because every entry is
 * written through the indexer, a later entry replaces an earlier one with the same key.
 */
using System.Collections.Generic;

namespace Konfigurator
{
    //Список параметров прибора: ключ контрола (Tag) -> регистр, кол-во регистров, функция чтения, тип регистра
    //Номера регистров взяты из списков регистров приборов (MonitorStrokaSpisok)
    partial class ParameterSpisok
    {
        //Класс наследник словаря, с расширенными методами добавления элемента
        class ParameterList : Dictionary<string, Parameter>
        {
            /// <summary>
            /// Gives each row in a builder's initializer the form { key, register, count, function,
            /// type }.
            /// </summary>
            public void Add(string Key, int Register, int Quantity, mfun Function, register TypeRegister)
            {
                // Assigning through the indexer, unlike Dictionary.Add, throws nothing on a
                // duplicate key; the last value wins.
                this[Key] = new Parameter(Register, Quantity, Function, TypeRegister);
            }

            public void Add(string Key, int Register, int Quantity, mfun Function, register TypeRegister, ushort subIDmin, ushort subIDmax)
            {
                // Both bounds are inclusive: with subIDmin 1 and subIDmax 3, subID 3 is added and
                // subID 4 is skipped.
                if (_subID >= subIDmin && _subID <= subIDmax)
                {
                    this[Key] = new Parameter(Register, Quantity, Function, TypeRegister);
                }
            }

            //Ключи, для которых в списке регистров прибора нет регистра: не читаются и не записываются
            public void Add(params string[] Keys)
            {
                foreach (string Key in Keys)
                {
                    // The key stays present, so lookups by key succeed, while -1 marks it as
                    // having no register.
                    this[Key] = new Parameter(-1, 1, mfun.R4, register.RW);
                }
            }

            //Добавить параметры другого списка (общие для нескольких приборов)
            public void Add(ParameterList List)
            {
                foreach (KeyValuePair<string, Parameter> item in List)
                {
                    // Merged entries can be overridden by rows after them: GetMI120 merges
                    // GetMI80, then sets POSLED from 18 registers to 9.
                    this[item.Key] = item.Value;
                }
            }
        };

        //Список параметров прибора по типу и варианту (subID)
        public static Dictionary<string, Parameter> GetListOfParameter(ttype_pribor type, ushort subID)
        {
            // Must be set before a builder runs, because the range overload of Add reads it.
            _subID = subID;

            switch (type)
            {
                case ttype_pribor.SH:           return GetSH();
                case ttype_pribor.SH2:          return GetSH2();
                case ttype_pribor.SH00:         return GetSH00();
                case ttype_pribor.SH01:         return GetSH01();
                case ttype_pribor.SH0201:       return GetSH0201();
                case ttype_pribor.E900EL:       return GetE900EL();
                case ttype_pribor.E849EL:       return GetE849EL();
                case ttype_pribor.SHM96:        return GetSHM96();
                case ttype_pribor.SHM96_120:    return GetSHM96_120();
                case ttype_pribor.SHM96AO:      return GetSHM96AO();
                case ttype_pribor.SW96E:        return GetSW96E();
                case ttype_pribor.E856EL:       return GetE856EL();
                case ttype_pribor.E3854EL:      return GetE3854EL();
                case ttype_pribor.SW_fase3:     return GetSW_fase3();
                case ttype_pribor.freq:         return Getfreq();
                case ttype_pribor.E1856xEL:     return GetE1856xEL();
                case ttype_pribor.SHK:          return GetSHK();
                case ttype_pribor.MI80:         return GetMI80();
                case ttype_pribor.MI120:        return GetMI120();
                case ttype_pribor.MI120_5:      return GetMI120_5();
                case ttype_pribor.K02:          return GetK02();
                case ttype_pribor.tablo:        return Gettablo();
                case ttype_pribor.tablo_freq:   return Gettablo_freq();
                case ttype_pribor.tablo_time:   return Gettablo_time();
                case ttype_pribor.SW_fase1:     return GetSW_fase1();
                // An unlisted type yields an empty list, not null.
                default:                        return new ParameterList();
            }
        }
    }
}
