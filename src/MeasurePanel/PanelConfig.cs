/*
 * Describes which measured values a device's measurement panel shows and how each one is
 * displayed. PanelConfig picks a fixed list of RichTextItem rows by device type in
 * CreateCurrentMeasureConfig. It builds the list through the nested ParameterList, whose
 * collection-initializer Add overloads turn each brace row into an item. Rows given a subID range
 * are added only when the static _subID falls inside that range; the constructor sets _subID just
 * before the list is built. Each RichTextItem carries its display settings plus a text and a
 * Pristavka value whose setters raise change events.
 */
using System.Collections.Generic;

namespace Konfigurator.MeasurePanel
{
    /// <summary>
    /// Класс, содержащий в себе параметры конкретной пристваки для FormRichTextBox
    /// </summary>
    public class RichTextItem
    {
        /// <summary>
        /// Событие текста с кнопки FormRichTextBox
        /// </summary>
        public event System.EventHandler RichTextChanged;

        /// <summary>
        /// Backing field for RichText, initialised so the getter returns a non-null string before
        /// any assignment.
        /// </summary>
        private string RichTextValue = "";

        /// <summary>
        /// Текст с кнопки FormRichTextBox
        /// </summary>
        public string RichText
        {
            get
            {
                return RichTextValue;
            }
            set
            {
                // The value is stored before the event fires, so handlers that read RichText see
                // the new text. The event is raised on every assignment, including one that
                // repeats the current text, and is skipped only when nothing is subscribed.
                RichTextValue = value;
                if (RichTextChanged != null)
                {
                    RichTextChanged(this, new System.EventArgs());
                }
            }
        }

        /// <summary>
        /// Событие пристаки с кнопки FormRichTextBox
        /// </summary>
        public event System.EventHandler RichPristavkaChanged;
        private Pristavka RichPristavkaValue; 

        /// <summary>
        /// Приставка с кнопки FormRichTextBox
        /// </summary>
        public Pristavka RichPristavka
        {
            get
            {
                return RichPristavkaValue;
            }
            set
            {
                // Same pattern as RichText: store first, then notify RichPristavkaChanged
                // subscribers on every assignment, whatever the previous value was.
                RichPristavkaValue = value;
                if (RichPristavkaChanged != null)
                {
                    RichPristavkaChanged(this, new System.EventArgs());
                }
            }
        }



        /// <summary>
        /// Имя RichTextBox
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Единица измерения RichTextBox
        /// </summary>
        public string Ediniza { get; set; }

        /// <summary>
        /// Параметр видимости светодиода в настройках Label1
        /// </summary>
        public bool OneSvetodiodVisible { get; set; }

        /// <summary>
        /// Параметр текста Label1 для светодиода в настройках 
        /// </summary>
        public string OneSvetodiodText { get; set; }

        /// <summary>
        /// Параметр видимости светодиода в настройках Label2
        /// </summary>
        public bool TwoSvetodiodVisible { get; set; }

        /// <summary>
        /// Параметр текста Label2 для светодиода в настройках 
        /// </summary>
        public string TwoSvetodiodText { get; set; }

        /// <summary>
        /// Возможность использования Min max value
        /// </summary>
        public bool MinMaxPossible { get; set; }

        /// <summary>
        /// Параметр видимости максиммального и минимального значения
        /// </summary>
        public bool MinMaxVisible { get; set; }

        ///<summary>
        ///Параметр видимости отступа под RichTextBox
        /// </summary>
        public bool Padding { get; set; }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public RichTextItem(string _Name, string _Ediniza, 
                            bool _OneSvetodiodVisible, string _OneSvetodiodText,
                            bool _TwoSvetodiodVisible, string _TwoSvetodiodText,
                            bool _MinMaxPossible, bool _MinMaxVisible,
                            bool _Padding)
        {
            // Copies the nine display settings as given. RichText and RichPristavka are not
            // touched here, so construction raises neither change event.
            Name = _Name;
            Ediniza = _Ediniza;
            OneSvetodiodVisible = _OneSvetodiodVisible;
            OneSvetodiodText = _OneSvetodiodText;
            TwoSvetodiodVisible = _TwoSvetodiodVisible;
            TwoSvetodiodText = _TwoSvetodiodText;
            MinMaxPossible = _MinMaxPossible;
            MinMaxVisible = _MinMaxVisible;
            Padding = _Padding;
        }
    }

    /// <summary>
    /// Конфигурация панели замера
    /// </summary>
    public class PanelConfig
    {
        /// <summary>
        /// Static, so one value is shared by every PanelConfig and every ParameterList. The
        /// range-filtered Add reads it while a list is being built, and each call to the (value,
        /// subID) constructor overwrites it.
        /// </summary>
        private static ushort _subID;

        /// <summary>
        /// Доступность текущей конфигруации
        /// </summary>
        public bool isPossible { get; set; }

        /// <summary>
        /// Признак активности панели замера
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Список контрольный RichTextBox
        /// </summary>
        public List<RichTextItem> RichTextList { get; set; }

        /// <summary>
        /// Leaves isPossible and Enabled at their default false and gives an empty list, so
        /// RichTextList is not null after this constructor.
        /// </summary>
        public PanelConfig()
        {
            RichTextList = new List<RichTextItem>();
        }

        public PanelConfig(ttype_pribor value, ushort subID)
        {
            // Must come before CreateCurrentMeasureConfig, because ParameterList rows with a subID
            // range compare against _subID at the moment their Add runs. If it were assigned
            // afterwards, those rows would be filtered with whatever value the previous instance
            // left.
            _subID = subID;
            CreateCurrentMeasureConfig(value, subID);
        }

        /// <summary>
        /// Формирование текущего списка 
        /// </summary>
        private void CreateCurrentMeasureConfig(ttype_pribor value, ushort subID)
        {
            // Reset first so that a device type matched by no case leaves the configuration marked
            // unavailable. In that case Enabled keeps its default false, and RichTextList ends up
            // as the empty ParameterList created below.
            isPossible = false;

            //Конфигурация замера
            List<RichTextItem> rtbList = new ParameterList();

            rtbList.Clear(); 

            // Each case sets isPossible and Enabled and replaces rtbList with a fresh
            // ParameterList. Every brace row is passed to ParameterList.Add in the column order of
            // the header comments: name, unit, first indicator visibility and text, second
            // indicator visibility and text, MinMaxPossible, MinMaxVisible, Padding. Some rows
            // append a subID minimum and maximum. Stacked case labels share one list.
            switch (value)
            {
                case ttype_pribor.SW_fase1:     //ВЭ и счётчики, однофазные
                {
                    isPossible = true;
                    Enabled = true;

                    // The single-phase case and the three-phase case below build identical
                    // three-row lists, P, Q and S. Only S, the last row, sets Padding.
                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis Padding
                            { "P", "W", true, "k", true , "M", true, false, false },
                            { "Q", "var", true, "k", true, "M", true, false, false },
                            { "S", "V·A", true, "k", true, "M", true, false, true },
                        };
                    break;
                }
                case ttype_pribor.SW_fase3:      //ВЭ и счётчики, трёхфазные
                {
                    isPossible = true;
                    Enabled = true;

                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis Padding
                            { "P", "W", true, "k", true , "M", true, false, false },
                            { "Q", "var", true, "k", true, "M", true, false, false },
                            { "S", "V·A", true, "k", true, "M", true, false, true },
                        };
                    break;
                }
                // The display types tablo, tablo_freq and tablo_time each end with a temperature
                // row T in °C that carries Padding. Here that row follows a single И row with an
                // empty unit.
                case ttype_pribor.tablo:     //Табло
                {
                    isPossible = true;
                    Enabled = true;

                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis Padding
                            { "И", "", false, "", false , "", true, false, false },
                      
                            { "T", "°C", false, "", false, "", true, false , true },
                        };
                    break;
                }
                case ttype_pribor.tablo_freq:
                {
                    isPossible = true;
                    Enabled = true;

                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "F", "Hz", false, "", false , "", true, false, false },

                            { "T", "°C", false, "", false, "", true, false ,  true },
                        };
                    break;
                }
                // Unlike the other display types, the two leading rows here have MinMaxPossible
                // false, so only the temperature row allows min/max.
                case ttype_pribor.tablo_time:
                    {
                        isPossible = true;
                        Enabled = true;

                        rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "В", "", false, "", false , "", false, false, false },
                            { "Д", "", false, "", false , "", false, false, false },

                            { "T", "°C", false, "", false, "", true, false ,  true },
                        };
                        break;
                    }
                case ttype_pribor.SH:
                {
                    isPossible = true;
                    Enabled = true;

                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "", "", false, "", false , "", true, false, true },
                        };
                    break;
                }
                // Like SH, this starts with a row whose name and unit are empty. It then adds two
                // percentage inputs, Вх1 and Вх2, and only Вх2 sets Padding.
                case ttype_pribor.SH2:
                {
                    isPossible = true;
                    Enabled = true;

                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "", "", false, "", false, "", true, false, false },

                            { "Вх1", "%", false, "", false, "", true, false, false },
                            { "Вх2", "%", false ,"", false, "", true, false ,true },
                        };
                    break;
                }
                // These four device types fall into one case and therefore receive exactly the
                // same rows.
                case ttype_pribor.SHM96:
                case ttype_pribor.SHM96_120:
                case ttype_pribor.SHM96AO:
                case ttype_pribor.SW96E:
                {
                    isPossible = true;
                    Enabled = true;

                    // The first 29 rows have no subID range and are always added, while the four
                    // DI/DIQ/DO rows at the end depend on _subID. Example: subID 100 lies in
                    // 0..279, so one DI row with Padding true is appended, giving 30 rows. With
                    // subID 300 that row is skipped and DI, DIQ and DO are appended instead,
                    // giving 32 rows whose last has Padding false.
                    rtbList = new ParameterList() // SubID для отображения  входов-выходов
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "Ua", "V", false, "k", true, "k", true, false, false },
                            { "Ub", "V", false, "k", true, "k", true, false, false },
                            { "Uc", "V", false, "k", true, "k", true, false, false },

                            { "Uab", "V", false, "k", true ,"k", true, false, false },
                            { "Ubc", "V", false, "k", true, "k", true, false, false },
                            { "Uca", "V", false, "k", true, "k", true, false, false },

                            { "Ia", "A", false, "k", true, "k", true, false, false },
                            { "Ib", "A", false, "k", true ,"k", true, false, false },
                            { "Ic", "A", false, "k", true ,"k", true, false, false },
            
                
                            { "Pa", "W", true, "k", true, "M", true, false, false },
                            { "Pb", "W", true, "k", true, "M", true, false, false },
                            { "Pc", "W", true, "k", true, "M", true, false, false },

                            { "Qa", "var", true, "k", true, "M", true, false, false },
                            { "Qb", "var", true, "k", true , "M", true, false, false },
                            { "Qc", "var", true, "k", true , "M" , true, false, false },

                            { "Sa", "V·A", true, "k", true, "M", true, false, false },
                            { "Sb", "V·A", true, "k", true , "M", true, false, false },
                            { "Sc", "V·A", true, "k", true, "M", true, false, false },

                            { "cosa", "", false, "-", false, "-", true, false, false },
                            { "cosb", "", false, "-", false, "-",  true, false, false },
                            { "cosc", "", false, "-", false, "-",  true, false, false },

                            { "ΣP", "W", true, "k", true, "M", true, false, false },
                            { "ΣQ", "var", true, "k", true, "M", true, false, false },
                            { "ΣS", "V·A", true, "k", true, "M", true, false, false },

                            { "Ū", "V", false, "-", true, "k", true, false, false },
                            { "Ūл", "V", false, "-", true, "k", true, false, false },
                            { "Ī", "A", false, "-", true, "k", true, false, false },

                            { "F", "Hz", false, "", false, "", true, false, false },
                            { "cos", "", false, "", false, "", true, false, false },

                            { "DI", "", false, "", false, "", false, false, true, 0, 279 }, //Группа

                            { "DI", "", false, "", false, "", false, false, false, 280, 65535 },
                            { "DIQ", "", false, "", false, "", false, false, false, 280, 65535 },                   

                            { "DO", "", false, "", false, "", false, false, false, 280, 65535 },          

                        };
                     break;
                }
                case ttype_pribor.E900EL:
                {
                    isPossible = true;
                    Enabled = true;

                    // Repeats the 29 unfiltered rows of the SHM96 group, then filters with
                    // thresholds 512 and 768. Example: subID 100 adds only the grouped DI row (30
                    // rows). SubID 600 skips it and adds DI, DO, I0 and U0 (33 rows). SubID 800
                    // also adds the six rows from Δtп to ABC (39 rows).
                    rtbList = new ParameterList()  // SubID для отображения  входов-выходов
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "Ua", "V", false, "k", true, "k", true, false, false },
                            { "Ub", "V", false, "k", true, "k", true, false, false },
                            { "Uc", "V", false, "k", true, "k", true, false, false },

                            { "Uab", "V", false, "k", true ,"k", true, false, false },
                            { "Ubc", "V", false, "k", true, "k", true, false, false },
                            { "Uca", "V", false, "k", true, "k", true, false, false },

                            { "Ia", "A", false, "k", true, "k", true, false, false },
                            { "Ib", "A", false, "k", true ,"k", true, false, false },
                            { "Ic", "A", false, "k", true ,"k", true, false, false },
            
                
                            { "Pa", "W", true, "k", true, "M", true, false, false },
                            { "Pb", "W", true, "k", true, "M", true, false, false },
                            { "Pc", "W", true, "k", true, "M", true, false, false },

                            { "Qa", "var", true, "k", true, "M", true, false, false },
                            { "Qb", "var", true, "k", true , "M", true, false, false },
                            { "Qc", "var", true, "k", true , "M" , true, false, false },

                            { "Sa", "V·A", true, "k", true, "M", true, false, false },
                            { "Sb", "V·A", true, "k", true , "M", true, false, false },
                            { "Sc", "V·A", true, "k", true, "M", true, false, false },

                            { "cosa", "", false, "-", false, "-", true, false, false },
                            { "cosb", "", false, "-", false, "-",  true, false, false },
                            { "cosc", "", false, "-", false, "-",  true, false, false },

                            { "ΣP", "W", true, "k", true, "M", true, false, false },
                            { "ΣQ", "var", true, "k", true, "M", true, false, false },
                            { "ΣS", "V·A", true, "k", true, "M", true, false, false },

                            { "Ū", "V", false, "-", true, "k", true, false, false },
                            { "Ūл", "V", false, "-", true, "k", true, false, false },
                            { "Ī", "A", false, "-", true, "k", true, false, false },

                            { "F", "Hz", false, "", false, "", true, false, false },
                            { "cos", "", false, "", false, "", true, false, false },

                            { "DI", "", false, "", false, "", false, false, true, 0, 511 }, //Группа

                            { "DI", "", false, "", false, "", false, false, false, 512, 65535 },
                            { "DO", "", false, "", false, "", false, false, false, 512, 65535 },           

                            { "I0", "A", false, "-", true, "k", true, false, false, 512, 65535 },
                            { "U0", "V", false, "-", true, "k", true, false, false, 512, 65535 },

                            { "Δtп", "с", false, "", false, "", true, false ,  false, 768, 65535 },            
                            { "δUп", "%", false, "", false, "", true, false ,  false, 768, 65535 },

                            { "Δtпре", "с", false, "", false, "", true, false ,  false, 768, 65535 },            
                            { "Δtпер", "%", false, "", false, "", true, false ,  false, 768, 65535 },     

                            { "Δf", "Hz", false, "", false, "", true, false ,  false, 768, 65535 },
                            { "ABC", "", false, "", false, "", true, false ,  false, 768, 65535 },


                        };
                    break;
                }
                case ttype_pribor.E849EL:
                {
                    isPossible = true;
                    Enabled = true;
                       
                    // Per-phase P, Q and S, their cosines, the three sums and cos, then DI and DO.
                    // None of the rows has a subID range, so all 18 are added regardless of
                    // _subID.
                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "Pa", "W", true, "k", true, "M", true, false, false },
                            { "Pb", "W", true, "k", true, "M", true, false, false },
                            { "Pc", "W", true, "k", true, "M", true, false, false },

                            { "Qa", "var", true, "k", true, "M", true, false, false },
                            { "Qb", "var", true, "k", true , "M", true, false, false },
                            { "Qc", "var", true, "k", true , "M" , true, false, false },

                            { "Sa", "V·A", true, "k", true, "M", true, false, false },
                            { "Sb", "V·A", true, "k", true , "M", true, false, false },
                            { "Sc", "V·A", true, "k", true, "M", true, false, false },

                            { "cosa", "", false, "-", false, "-", true, false, false },
                            { "cosb", "", false, "-", false, "-",  true, false, false },
                            { "cosc", "", false, "-", false, "-",  true, false, false },

                            { "ΣP", "W", true, "k", true, "M", true, false, false },
                            { "ΣQ", "var", true, "k", true, "M", true, false, false },
                            { "ΣS", "V·A", true, "k", true, "M", true, false, false },

                            { "cos", "", false, "", false, "", true, false, false },

                            { "DI", "", false, "", false, "", false, false, false },
                            { "DO", "", false, "", false, "", false, false, true },           

                        };
                    break;
                }
                case ttype_pribor.E3854EL:
                {
                    isPossible = true;
                    Enabled = true;

                    // Nine rows in three groups of three (к1–к3, F1–F3, and к12, к23, к13),
                    // followed by a DO row that alone carries Padding.
                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "к1", "", true, "k", true, "M", true, false, false },
                            { "к2", "", true, "k", true, "M", true, false, false },
                            { "к3", "", true, "k", true, "M", true, false, false },

                            { "F1", "Hz", false, "", false, "", true, false, false },
                            { "F2", "Hz", false, "", false, "", true,  false, false },
                            { "F3", "Hz", false, "", false, "", true, false, false },

                            { "к12", "", true, "k", true ,"M", true, false, false },
                            { "к23", "", true, "k", true, "M", true, false, false },
                            { "к13", "", true, "k", true, "M", true, false, false },

                            { "DO", "", false, "", false, "", false, false, true },
                            };
                    break;
                }
                // A single frequency row in Hz, which also carries Padding.
                case ttype_pribor.freq:      //Тестер частоты
                {
                    isPossible = true;
                    Enabled = true;

                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "F", "Hz", false, "", false, "", true, false, true },
                            };
                    break;
                }
                case ttype_pribor.SHK:      //ВЭ и счётчики
                {
                    isPossible = true;
                    Enabled = true;

                    // Compared with E3854EL, the к rows show only the first indicator. Two rows
                    // set Padding: к13 and the closing F row.
                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "к1", "", true, "k", false, "", true, false, false },
                            { "к2", "", true, "k", false, "", true, false, false },
                            { "к3", "", true, "k", false, "", true, false, false },

                            { "к12", "", true, "k", false, "", true, false, false },
                            { "к23", "", true, "k", false , "", true, false, false },
                            { "к13", "", true, "k", false, "", true, false, true },

                            { "F", "Hz", false, "", false , "", true, false, true },
                        };
                    break;
                }
                // Three rows. The last has an empty name, a percent unit and Padding.
                case ttype_pribor.E1856xEL:      //Таймер
                {
                    isPossible = true;
                    Enabled = true;

                    rtbList = new ParameterList()
                    {
                             //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "Зак.", "", false, "", false, "", true, false, false },
                            { "Вх.", "", false, "", false , "", true, false, false },

                            { "", "%", false, "", false , "", true, false, true},
                        };
                    break;
                }
                // These three types share one case. It has the same three-row shape as E1856xEL,
                // with Инд. and F in Hz as the first two rows.
                case ttype_pribor.SH00:
                case ttype_pribor.SH01:     
                case ttype_pribor.SH0201:      //Четырёхканальные и Ш701 с функцией стробоскопа
                {
                    isPossible = true;
                    Enabled = true;

                    rtbList = new ParameterList()
                    {
                                 //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "Инд.", "", false, "", false, "", true, false, false },
                            { "F", "Hz", false, "", false, "", true, false, false },

                            { "", "%", false, "", false , "", true, false, true},
                        };
                    break;
                }
                case ttype_pribor.E856EL:
                {
                    isPossible = true;
                    Enabled = true;

                    rtbList = new ParameterList()
                    {
                                 //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "U", "", false, "", false, "", true, false, false },
                            { "I", "", false, "", false , "", true, false, false },

                            { "Зак.", "", false, "", false , "", true, false, true},
                        };
                    break;
                }
                // The only case that sets isPossible true while leaving Enabled false, so the
                // configuration is available but the panel is flagged as inactive. Its single row
                // has an empty name and unit.
                case ttype_pribor.MI120:
                case ttype_pribor.MI80:
                case ttype_pribor.MI120_5:
                    isPossible = true;
                    Enabled = false;

                    rtbList = new ParameterList()
                    {
                                 //  Name    Ediniza OneSvetVis    OneSvetText     TwoSvetVis  TwoSvetText MinMaxPoss   MinMaxVis  Padding
                            { "","", false, "", false, "", true, false, true },
                        };
                    break;
                // Same single empty row as the MI group, but with Enabled true.
                case ttype_pribor.K02:
                    isPossible = true;
                    Enabled = true;

                    rtbList = new ParameterList()
                    {
                            { "", "", false, "", false , "", true, false, true },
                        };
                    break;
            }

            // Assigned once after the switch. RichTextList holds either the chosen device list or,
            // for an unmatched type, the empty list created before the switch.
            RichTextList = rtbList;
        }

        /// <summary>
        /// C# collection initializers call a matching Add for each brace row. These overloads let
        /// every row be written as nine or eleven plain values instead of an explicit RichTextItem
        /// constructor call.
        /// </summary>
        class ParameterList : List<RichTextItem>
        {
            /// <summary>
            /// Добавление RichTextItem
            /// </summary>
            public void Add(string _Name, string _Ediniza,
                            bool _OneSvetodiodVisible, string _OneSvetodiodText,
                            bool _TwoSvetodiodVisible, string _TwoSvetodiodText,
                            bool _MinMaxPossible,bool _MinMaxVisible,
                            bool _Padding)
            {
                // Unconditional form: wraps the nine values in a RichTextItem and appends it
                // through the inherited List Add.
                Add(new RichTextItem(_Name, _Ediniza, 
                            _OneSvetodiodVisible, _OneSvetodiodText,
                            _TwoSvetodiodVisible, _TwoSvetodiodText,
                            _MinMaxPossible, _MinMaxVisible,
                            _Padding));
            }

            /// <summary>
            /// Перегруженное добавление RichTextItem для диапазона subID
            /// </summary>
            public void Add(string _Name, string _Ediniza,
                            bool _OneSvetodiodVisible, string _OneSvetodiodText,
                            bool _TwoSvetodiodVisible, string _TwoSvetodiodText,
                            bool _MinMaxPossible, bool _MinMaxVisible,
                            bool _Padding, ushort subIDmin, ushort subIDmax)
            {
                // The range is inclusive at both ends and is checked against the static _subID
                // when this Add runs. Example: with range 512..65535, subID 511 skips the row and
                // subID 512 adds it. A skipped row leaves the list unchanged, so later rows shift
                // up.
                if (_subID >= subIDmin && _subID <= subIDmax)
                {
                    Add(new RichTextItem(_Name, _Ediniza,
                                    _OneSvetodiodVisible, _OneSvetodiodText,
                                    _TwoSvetodiodVisible, _TwoSvetodiodText,
                                    _MinMaxPossible, _MinMaxVisible,
                                    _Padding));
                }
            }
        }
    }   
}
