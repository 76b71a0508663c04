/*
 * Builds two lookup tables on demand: a list that pairs short device names with numeric sub-IDs,
 * and a dictionary that maps each device type to a Pribor record. Each record holds a display
 * name, title, state, access level, an optional network type, a picture and a multi-line
 * description. Both methods are static and build fresh collections on every call, so there is no
 * shared state and no required order of calls. The dictionary is filled through a collection
 * initializer. Each entry is routed, by the count and types of its values, to one of the
 * overloaded Add methods of the private PriborList class, which wraps the values in a Pribor and
 * stores it under the type key.
 */
using System;
using System.Collections.Generic;

namespace Konfigurator
{
    /// <summary>
    /// Has no instance members: callers use the two static factory methods, and the nested
    /// PriborList is visible only inside this class.
    /// </summary>
    class PriborSpisok
    {
        /// <summary>
        /// Returns a new list on every call, so a caller may add or remove items without affecting
        /// later calls. Each brace pair in the initializer becomes an Add(string, int) call on
        /// NewItemList, and the filled collection is handed back as a List&lt;ItemList&gt;.
        /// </summary>
        public static List<ItemList> GetsubIDList()
        {
            // Items keep the order written here, and names may repeat. "MI120" appears with the
            // four consecutive values 20624 to 20627. A search by name that stops at the first
            // match therefore yields only 20624, while a search by value finds "MI120" for any of
            // the four.
            return new NewItemList(){
                    { "SH", 20481 },
                    { "MI80", 20609 },
                    { "MI120", 20624 },
                    { "MI120", 20625 },
                    { "MI120", 20626 },
                    { "MI120", 20627 } };
             
        }

        /// <summary>
        /// Gives each caller its own new dictionary, so editing the result never changes what the
        /// next call returns. The key of every entry is also passed to the Pribor constructor as
        /// its Type, so a record and the key it is stored under always name the same device type.
        /// </summary>
        public static Dictionary<ttype_pribor, Pribor> GetListOfPribor()
        {

            Dictionary<ttype_pribor, Pribor> TypeList = new PriborList();

            TypeList.Clear();
            // Each brace entry is an Add call, and the compiler picks the overload from its
            // values. Entries with a Net value, such as E3854EL with Net.RS485, take the
            // eight-parameter overload. Entries without one, such as SH, take the seven-parameter
            // AccessView overload. Dictionary.Add throws ArgumentException on a repeated key, so
            // listing one ttype_pribor twice makes every call of this method fail. Pictures may be
            // shared, while keys may not: SH and SH2 both use imSH, and indefined and monitor both
            // use imMonitor.
            TypeList = new PriborList(){
            { ttype_pribor.indefined, "- режим монитора -", "(режим монитора)", State.indefined, AccessView.Normal, Net.RS485vsEthernet, Konfigurator.Properties.Resources.imMonitor, "\"Режим монитора\"\r\n\r\nдля опроса нескольких приборов на одной линии"}, 

            { ttype_pribor.SH, "Щ", "Щ02П, Щ72П, Щ96П, Щ120П", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imSH , "Щ02П, Щ72П, Щ96П, Щ120П\r\n\r\n(выпуск 2012)\r\n\r\nАмперметры и вольтметры постоянного тока.\r\n\r\nПредназначены для измерения и преобразования\r\nсилы тока или напряжения в цепях постоянного тока\r\nв выходные унифицированные сигналы постоянного\r\nтока и последовательный цифровой интерфейс RS485."}, 

            { ttype_pribor.SH00, "Щx00", "Щ00П, ЩП00П, ЩЧ00П", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imSH00, "Щ00П, ЩП00П, ЩЧ00П\r\n\r\n(выпуск 2016)\r\n\r\nАмперметр и вольтметр постоянного или переменного тока, частотомер.\r\n\r\nПредназначен для измерения и преобразования переменного \r\nили постоянного тока, напряжения, частоты в последовательный \r\nцифровой интерфейс RS485."}, 
            { ttype_pribor.SH01, "Щx01", "Щ01П, ЩП01П, ЩЧ01П", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imSH01, "Щ01П, ЩП01П, ЩЧ01П\r\n\r\n(выпуск 2016)\r\n\r\nАмперметр и вольтметр постоянного или переменного тока, частотомер.\r\n\r\nПредназначен для измерения и преобразования переменного или\r\nпостоянного тока, напряжения, частоты в выходной унифицированный\r\nсигнал постоянного тока и последовательный цифровой интерфейс RS485.\r\n\r\nИмеет исполнения с 1 аналоговым и 1 дискретным выходами."}, 
            { ttype_pribor.SH0201, "Щx02.01", "Щ02.01П, ЩП02.01П, ЩЧ02.01П", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imSH0201, "Щ02.01П, ЩП02.01П, ЩЧ02.01П\r\n\r\n(выпуск 2016)\r\n\r\nАмперметр и вольтметр постоянного или переменного тока, частотомер.\r\n\r\nПредназначен для измерения и преобразования переменного или\r\nпостоянного тока, напряжения, частоты в выходные унифицированные\r\nсигналы постоянного тока и последовательный цифровой интерфейс RS485.\r\n\r\nИмеет исполнения с 2 аналоговыми и 2 дискретными выходами."}, 

            { ttype_pribor.freq, "ЩЧ", "ЩЧ02, ЩЧ96, ЩЧ120, ЩЧ02М, ЩЧ72М, ЩЧ96М, ЩЧ120М", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imfreq, "ЩЧ02, ЩЧ96, ЩЧ120\r\nЩЧ02М, ЩЧ72М, ЩЧ96М, ЩЧ120М\r\n(выпуск 2015)\r\n\r\nЧастотомеры.\r\n\r\nПредназначены для измерения и преобразования\r\nчастоты в однофазных цепях переменного тока \r\nв выходные унифицированные сигналы постоянного\r\nтока и последовательный цифровой интерфейс RS485." }, 
            { ttype_pribor.SW_fase1, "ЩВxx.1", "ЩВ02.1, ЩВ72.1, ЩВ96.1, ЩВ120.1", State.OFF, AccessView.Normal, Konfigurator.Properties.Resources.imSW_fase1 , "ЩВ02.1, ЩВ72.1, ЩВ96.1, ЩВ120.1\r\n\r\n(выпуск 2014)\r\n\r\nОднофазные ваттметры/варметры.\r\n\r\nПредназначены для измерения и преобразования\r\nактивной, реактивной и суммарной мощности\r\nоднофазных цепей переменного тока в выходные\r\nунифицированные сигналы постоянного тока и\r\nпоследовательный цифровой интерфейс RS485." }, 
            { ttype_pribor.SW_fase3, "ЩВ96", "ЩВ96", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imSW_fase3, "ЩВ96\r\n\r\n(выпуск 2015)\r\n\r\nТрехфазный ваттметр/варметр.\r\n\r\nПредназначен для измерения и преобразования активной,\r\nреактивной или активной и реактивной мощности в трехфазных \r\n3-х и 4-х проводных электрических сетях переменного тока \r\nв выходные унифицированные сигналы постоянного тока и\r\nпоследовательный цифровой интерфейс RS485." }, 
            { ttype_pribor.SW96E, "ЩВ (ЩМ PQ)", "ЩМ96PQ, ЩМ120PQ", State.ON, AccessView.Normal, Net.RS485vsEthernet , Konfigurator.Properties.Resources.imSW96E, "ЩМ96PQ, ЩМ120PQ\r\n\r\n(выпуск 2016)\r\n\r\nТрехфазный ваттметр/варметр.\r\n\r\nПредназначен для измерения и преобразования активной,\r\nреактивной или активной и реактивной мощности в трехфазных \r\n3-х и 4-х проводных электрических сетях переменного тока \r\nв выходные унифицированные сигналы постоянного тока и\r\nпоследовательный цифровой интерфейс RS485. \r\n\r\nИмеют исполнения с Ethernet, с 4, 6 или 8 дискретными входами,\r\n3 дискретными или 3 аналоговыми выходами.\r\n" },

            { ttype_pribor.SHK, "ЩК", "ЩК96, ЩК120", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imSHK, "ЩК96, ЩК120\r\n\r\n(выпуск 2015)\r\n\r\nДвух- или трехканальные приборы переменного тока.\r\n\r\nПредназначены для измерения и преобразования действующего \r\nзначения силы тока, напряжения и измерения частоты в\r\nоднофазных и трехфазных электрических сетях переменного\r\nтока в выходные унифицированные сигналы постоянного тока и\r\nпоследовательный цифровой интерфейс RS485." }, 

            { ttype_pribor.SHM96_120, "ЩМ", "ЩМ96, ЩМ120", State.ON, AccessView.Normal, Net.RS485vsEthernet, Konfigurator.Properties.Resources.imSHM96E, "ЩМ96, ЩМ120\r\n\r\n(выпуск 2016)\r\n\r\nМногофункциональные приборы.\r\n\r\nПредназначены для измерения, отображения и преобразования\r\nв цифровой код параметров трехфазных сетей переменного\r\nтока, а также для пребразования в выходные унифицированные\r\nсигналы постоянного тока. Используются в качестве\r\nуниверсального измерительного прибора, взамен разных\r\nэлектроизмерительных приборов: амперметров, вольтметров,\r\nваттметров, варметров, частотомеров. \r\n\r\nИмеют исполнения с Ethernet, с 4, 6 или 8 дискретными входами,\r\n3 дискретными или 3 аналоговыми выходами.\r\n"}, 
            { ttype_pribor.SHM96AO, "ЩМ (с ан.выходами)", "ЩМ96, ЩМ120 (с аналоговыми выходами)", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imSHM96E, "ЩМ96,ЩМ120 с аналоговыми выходами\r\n\r\n(выпуск июнь-декабрь 2015)\r\n\r\nМногофункциональные приборы с аналоговыми выходами.\r\n\r\nПредназначены для измерения, отображения и преобразования\r\nв цифровой код параметров трехфазных сетей переменного\r\nтока, а также для пребразования в выходные унифицированные\r\nсигналы постоянного тока. Используются в качестве\r\nуниверсального измерительного прибора, взамен разных\r\nэлектроизмерительных приборов: амперметров, вольтметров,\r\nваттметров, варметров, частотомеров." }, 
            { ttype_pribor.SHM96, "ЩМ96", "ЩМ96 (выпуск 2014 года)", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imSHM96, "ЩМ96\r\n\r\n(выпуск 2014 - 2016)\r\n\r\nМногофункциональный прибор.\r\n\r\nПредназначен для измерения, отображения и преобразования\r\nв цифровой код параметров трехфазных сетей переменного тока. \r\nИспользуется в качестве универсального измерительного прибора,\r\nвзамен разных электроизмерительных приборов: амперметров,\r\nвольтметров, ваттметров, варметров, частотомеров. " }, 

            { ttype_pribor.E900EL, "Е900ЭЛ", "Е900ЭЛ", State.ON, AccessView.Normal, Net.RS485vsEthernet, Konfigurator.Properties.Resources.imE900EL, "Е900ЭЛ\r\n\r\n(выпуск 2017)\r\n\r\nМногофункциональный измерительный преобразователь.\r\n\r\nПреобразователи предназначены для измерения электрических параметров в \r\nтрехфазных 3-х и 4-х проводных электрических сетях переменного тока,\r\nпреобразования измеренного сигнала в унифицированный аналоговый сигнал \r\nпостоянного тока и в цифровой код для передачи по интерфейсу RS485 и Ethernet.  \r\n\r\nИмеют исполнения с 2 портами Ethernet, с 8 дискретными входами,\r\n3 дискретными выходами и 3 аналоговыми выходами.\r\n" }, 
            { ttype_pribor.E849EL, "Е849ЭЛ", "Е849ЭЛ", State.ON, AccessView.Normal, Net.RS485vsEthernet, Konfigurator.Properties.Resources.imE849EL, "Е849ЭЛ\r\n\r\n(выпуск 2017)\r\n\r\nПреобразователь измерительный активной и реактивной мощности.\r\n\r\nПреобразователи предназначены для измерения активной, реактивной и \r\nактивной/реактивной мощности в трехфазных 3-х и 4-х проводных электрических \r\nсетях переменного тока, преобразования измеренного сигнала в унифицированный \r\nаналоговый сигнал постоянного тока и в цифровой код для передачи по \r\nинтерфейсу RS485 и Ethernet.  \r\n\r\nИмеют исполнения с 2 портами Ethernet, с 8 дискретными входами,\r\n3 дискретными выходами и 3 аналоговыми выходами.\r\n" }, 
            { ttype_pribor.E3854EL, "Е3854ЭЛ", "Е3854ЭЛ", State.ON, AccessView.Normal, Net.RS485, Konfigurator.Properties.Resources.imE3854EL, "Е3854ЭЛ\r\n\r\n(выпуск 2018)\r\n\r\nМногоканальный измерительный преобразователь.\r\n\r\nПреобразователи предназначены для измерения электрических параметров в\r\nэлектрических сетях переменного тока, преобразования измеренного сигнала\r\nв унифицированный аналоговый сигнал постоянного тока и в цифровой код \r\nдля передачи по интерфейсу RS485.  \r\n\r\nИмеют исполнения с 2 портами RS-485, \r\n3 дискретными выходами и 3 аналоговыми выходами.\r\n" }, 
            { ttype_pribor.E856EL, "Е856ЭЛ", "Е856ЭЛ", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imE856EL, "Е856ЭЛ\r\n\r\n(выпуск 2012)\r\n\r\nПреобразователь постоянного тока/напряжения.\r\n\r\nПредназначен для линейного преобразования\r\nпостоянного тока или напряжения в электрических\r\nцепях с номинальным напряжением до 1000 В\r\nв унифицированный выходной сигнал постоянного\r\nтока и последовательный цифровой интерфейс RS485." }, 
            { ttype_pribor.E1856xEL, "Е185xЭЛ", "Е1854ЭЛ, Е1856ЭЛ, Е1858ЭЛ", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imE185xEL, "Е1854ЭЛ, Е1856ЭЛ, Е1858ЭЛ\r\n\r\n(выпуск 2015)\r\n\r\nОднофазные преобразователи в узком корпусе. \r\n\r\nПредназначены для линейного преобразования переменного или\r\nпостоянного тока, напряжения, частоты, в унифицированный \r\nвыходной сигнал постоянного тока и последовательный \r\nцифровой интерфейс RS485. Преобразователи изготавливаются\r\nв компактном корпусе с креплением на DIN-рейку.\r\n\r\nЕ1854ЭЛ - преобразователь переменного тока (напряжения)\r\nЕ1856ЭЛ - преобразователь постоянного тока (напряжения)\r\nЕ1858ЭЛ - преобразователь частоты"  },

            { ttype_pribor.tablo, "Табло", "табло", State.OFF, AccessView.Normal, Konfigurator.Properties.Resources.imtablo, "Табло Т44, Т54, Т74\r\n\r\n(выпуск 2014)\r\n\r\nПредназначены для измерения и отображения\r\nзначений переменного или постоянного тока,\r\nнапряжения, а так же значений, принимаемых\r\nв цифровом виде по интерфейсу RS485. Имеют\r\nвозможность отображения температуры." }, 
            { ttype_pribor.tablo_freq, "Табло-частотомер", "табло-частотомера", State.OFF, AccessView.Normal, Konfigurator.Properties.Resources.imtablo_freq, "Табло-частотомер Т44, Т54, Т74\r\n\r\n(выпуск 2014)\r\n\r\nПредназначены для измерения и отображения значения\r\nчастоты входного сигнала, а так же значений,\r\nпринимаемых в цифровом виде по интерфейсу RS485.\r\nИмеют возможность отображения температуры." }, 
            { ttype_pribor.tablo_time, "Табло-часы", "табло-часы", State.OFF, AccessView.Normal, Konfigurator.Properties.Resources.imtablo_time, "Табло-часы Т44, Т54, Т74\r\n\r\n(выпуск 2014)\r\n\r\nПредназначены для отображения текущего\r\nвремени, даты и температуры с поддержкой\r\nфункции “звонок”." }, 

            { ttype_pribor.MI120_5, "МИ120.5",  "МИ120.5", State.ON, AccessView.Normal, Net.RS485vsEthernet, Konfigurator.Properties.Resources.imMI120_5, "МИ120.5\r\n\r\n(выпуск 2017)\r\n\r\nМодуль индикации с жидкокристалическим экраном.\r\n\r\nПредназначен для отображения информации, полученной по интерфейсу \r\nRS485 или Ethernet от многофункциональных измерительных приборов ЩМ96,\r\nЩМ120, преобразователей Е849ЭЛ, Е900ЭЛ и других цифровых приборов.\r\n" }, 
            { ttype_pribor.MI120, "МИ120.x", "МИ120.1, МИ120.2, МИ120.3", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imMI120, "МИ120.1, МИ120.2, МИ120.3\r\n\r\n(выпуск 2013)\r\n\r\nМодули индикации в габарите 120x120 мм.\r\n\r\nПредназначены для отображения результатов \r\nизмерения многофункциональных измерительных\r\nпреобразователей ЩМ120, ЭНИП-2, цифровых\r\nприборов Щ, ЩП, а так же отображения информации,\r\nполученной по интерфейсу RS485.\r\n\r\n\r\nМИ120.1 - P, Q, I (активная и реактивная мощность, ток)\r\nМИ120.2 - фазные и линейные напряжения\r\nМИ120.3 - все измеряемые параметры ЩМ120, ЭНИП-2" }, 
            { ttype_pribor.MI80, "МИ80", "МИ80.3", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imMI80, "МИ80.3\r\n\r\n(выпуск 2013)\r\n\r\nМодуль индикации в габарите 80x80 мм.\r\n\r\nПредназначен для отображения результатов измерения\r\nмногофункциональных измерительных преобразователей\r\nЩМ120, ЭНИП-2, цифровых приборов Щ, ЩП, а так же\r\nотображения информации, полученной по интерфейсу RS485. \r\n\r\nМИ80.3 - все измеряемые параметры ЩМ120, ЭНИП-2" }, 

            { ttype_pribor.K02, "К02П", "К02П", State.ON, AccessView.Normal, Konfigurator.Properties.Resources.imK02, "К02П\r\n\r\n(выпуск 2009)\r\n\r\nПриборы с комбинированной индикацией.\r\n\r\nПредназначены для измерения силы тока или\r\nнапряжения в электрических цепях постоянного\r\nтока и отображения на встроенных цифровом и\r\nдискретно-аналоговом индикаторах текущего\r\nзначения и преобразования результата в \r\nпоследовательный цифровой интерфейс RS485. \r\nИмеют исполнение с двумя дискретными выходами."}, 

            { ttype_pribor.SH2, "Щ (с двумя входами)", "Щ с двумя входами", State.ON, AccessView.Nestandart, Konfigurator.Properties.Resources.imSH,"Щ02П, Щ72П, Щ96П, Щ120П (2 входа)\r\n\r\n\r\nВариант исполнения с двумя входами.\r\nТехническое решение №89 от 18.11.2014.\r\nВерсия ПО прибора: v222\r\n\r\nПредназначен для отображения результата умножения \r\nизмеренных значений двух входных сигналов в цепях \r\nпостоянного тока и преобразования результата в \r\nвыходные унифицированные сигналы постоянного тока\r\nи последовательный цифровой интерфейс RS485."},

            { ttype_pribor.monitor, "опрос приборов", "(опрос приборов)", State.indefined, AccessView.None, Net.None, Konfigurator.Properties.Resources.imMonitor, "Опрос приборов\r\n\r\n\r\nРежим опроса приборов с визуализацией данных.\r\n\r\nПредназначен для опроса приборов по интерфейсу RS-485,\r\nвизуализации полученных данных в виде графиков\r\nи сохранения данных в лог-файл."}  
            };
            // The returned dictionary is the one filled by the initializer above, holding one
            // Pribor per listed type.
            return TypeList;
        }
        /// <summary>
        /// Derives from Dictionary so that callers see a plain Dictionary&lt;ttype_pribor,
        /// Pribor&gt;. The extra Add overloads exist only so that the table above can list bare
        /// field values instead of constructing each Pribor by hand.
        /// </summary>
        private class PriborList : Dictionary<ttype_pribor, Pribor>
        {
            /// <summary>
            /// Stores a record built from a type, name, title, state and a bool flag, with no
            /// picture or description. Like every overload here, it throws on a key that is already
            /// present.
            /// </summary>
            public void Add(ttype_pribor Type, string Name, string Title, State DynamicMode, bool Enabled)
            {
                // A two-argument this.Add resolves to Dictionary's own Add(key, value), because no
                // overload declared here takes two parameters. None of these wrappers therefore
                // calls itself.
                this.Add(Type, new Pribor(Type, Name, Title, DynamicMode, Enabled));
            }
            /// <summary>
            /// Same as the form above, with a description string passed on to the Pribor
            /// constructor as well.
            /// </summary>
            public void Add(ttype_pribor Type, string Name, string Title, State DynamicMode, bool Enabled, string Comment)
            {
                this.Add(Type, new Pribor(Type, Name, Title, DynamicMode, Enabled, Comment));
            }
            /// <summary>
            /// Adds a picture ahead of the description, so the bool-flag form can carry every field
            /// except access level and network type.
            /// </summary>
            public void Add(ttype_pribor Type, string Name, string Title, State DynamicMode, bool Enabled, 
                            System.Drawing.Bitmap Image, string Comment)
            {
                this.Add(Type, new Pribor(Type, Name, Title, DynamicMode, Enabled, Image, Comment));
            }
            /// <summary>
            /// Takes an AccessView instead of the bool flag and has no Net parameter. Table entries
            /// that name no network type go through here, for example K02 with AccessView.Normal
            /// and SH2 with AccessView.Nestandart.
            /// </summary>
            public void Add(ttype_pribor Type, string Name, string Title, State DynamicMode, AccessView Access,
                                          System.Drawing.Bitmap Image, string Comment)
            {
                this.Add(Type, new Pribor(Type, Name, Title, DynamicMode, Access, Image, Comment));
            }
            /// <summary>
            /// The full form, which passes the network type on as well. The indefined, SW96E,
            /// SHM96_120, E900EL, E849EL and MI120_5 entries use it with Net.RS485vsEthernet,
            /// E3854EL with Net.RS485, and monitor with Net.None.
            /// </summary>
            public void Add(ttype_pribor Type, string Name, string Title, State DynamicMode, AccessView Access, Net Net,
                                          System.Drawing.Bitmap Image, string Comment)
            {
                // Field mapping from these arguments into the record is left entirely to the
                // eight-argument Pribor constructor. This method only keys the result by Type.
                this.Add(Type, new Pribor(Type, Name, Title, DynamicMode, Access, Net, Image, Comment));
            }
        }
    }
} 
