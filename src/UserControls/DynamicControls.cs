/*
 * Builds and runs the generated settings screen for one device type. It picks a Collection unit by
 * device type, has that unit create tabs, groups and value controls, takes over the unit's lookup
 * tables and puts each control into its group box. It then passes the unit's write, validate,
 * calibration and step events on through its own events to the hosting form. The other public
 * methods walk the group and control tables to read or write bindings and to set visibility by
 * access mode, fonts, colors, enabled state and the write button. Each of these setters re-posts
 * itself through BeginInvoke on the sender when called off that control's thread.
 * AddGroupsToPanels puts groups onto the tab panels, and PanelsSuspendLayout and
 * PanelsResumeLayout let a caller batch those layout changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Konfigurator.Properties;
using System.Linq;

namespace Konfigurator.UserControls
{
    /// <summary>
    /// Holds the string-keyed tables of generated tabs, groups and controls for one device, plus
    /// the parameter table they are bound to, and relays events between the unit that built them
    /// and the form.
    /// </summary>
    class DynamicControls
    {
        /// <summary>
        /// The panel list and group box are stored in fields before CreateDynamicControls runs,
        /// because each unit constructor receives those fields by ref; if the order were swapped,
        /// the unit would get null fields.
        /// </summary>
        public DynamicControls(ref Dictionary<string, Parameter> parameters, ref List<MeasurePanel.RichPanel> AllRichPanel, ref GroupBox groupBoxRich, ttype_pribor TypePribor, ushort subID)
        {
            InitToolTip();
            this.AllRichPanel = AllRichPanel;
            this.groupBoxRich = groupBoxRich;

            // Serial is still 0 at this point, so a unit built from the constructor always gets
            // serial 0.
            CreateDynamicControls(TypePribor, subID, ref parameters);
        }

        #region Создание тултипа
        ToolTip toolTip1;
        /// <summary>
        /// The delays are in milliseconds: a tip appears after half a second, stays up for ten
        /// seconds, and ShowAlways lets it show even when the form is not active.
        /// </summary>
        void InitToolTip()
        {
            toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 10000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
        }
        #endregion

        #region Создание динамических компонентов
        /// <summary>
        /// Passed to the unit constructor on each CreateDynamicControls call; a new value only
        /// reaches a unit built by a later call.
        /// </summary>
        public int Serial = 0;
        /// <summary>
        /// Kept only so it can be handed by ref to the unit constructors in CreateDynamicControls.
        /// </summary>
        List<MeasurePanel.RichPanel> AllRichPanel;
        GroupBox groupBoxRich;

        /// <summary>
        /// Starts empty so that, if the device type matches no unit, the loops below and the later
        /// setters find nothing and do nothing.
        /// </summary>
        public Dictionary<string, OneTab> AllTab = new Dictionary<string, OneTab>();
        public List<string> IndexTab = new List<string>();

        public Dictionary<string, ActiveGroup> AllGroup = new Dictionary<string, ActiveGroup>();
        /// <summary>
        /// Key is a panel name, matched against Panel1–Panel4 names in AddGroupsToPanels; the value
        /// lists the group keys for that panel in declaration order.
        /// </summary>
        public Dictionary<string, List<string>> IndexGroup = new Dictionary<string, List<string>>();

        public Dictionary<string, ActiveControl> AllControl = new Dictionary<string, ActiveControl>();
        /// <summary>
        /// Key is a group key, used directly as an AllGroup key when controls are placed; the value
        /// lists the control keys of that group in declaration order.
        /// </summary>
        public Dictionary<string, List<string>> IndexControl = new Dictionary<string, List<string>>();

        /// <summary>
        /// Keyed by the string in each control's Tag; SetAllControlEnabled and Control_Validated
        /// look up parameters through that Tag.
        /// </summary>
        Dictionary<string, Parameter> parameters;
        ttype_pribor TypePribor;
        /// <summary>
        /// Stays null until a device type matches a case in CreateDynamicControls;
        /// UpdateAllControlsAndGroups checks for null before use.
        /// </summary>
        Collection.CollectionUnit collection;

        /// <summary>
        /// Chooses the unit class for the device type, hooks its events, lets it rebuild its
        /// controls, copies its tables, and then adds every listed control to its group box. The
        /// parameter table is stored first, so later lookups by Tag use the same dictionary.
        /// </summary>
        public void CreateDynamicControls(ttype_pribor value, ushort subID, ref Dictionary<string, Parameter> parameters)
        {
            this.parameters = parameters;
            TypePribor = value;
            
            // Several device types share one unit class. For example, SHM96_120, SHM96AO and SW96E
            // all build Unit_SHM96A, while SHM96 alone builds Unit_SHM96.
            switch (value)
            {
                case ttype_pribor.SH:
                case ttype_pribor.SH2:
                    collection = new Collection.Unit_SH(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.E856EL:               // Эконом         +++
                    collection = new Collection.Unit_E856EL(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.SHM96:                // Гранд          +++
                    collection = new Collection.Unit_SHM96(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.SHM96_120:            // Гранд 120      +++
                case ttype_pribor.SHM96AO:              // Гранд          +++
                case ttype_pribor.SW96E:                // Гранд          +++
                    collection = new Collection.Unit_SHM96A(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.E900EL:               // Профи          +++
                    collection = new Collection.Unit_E900EL(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.E849EL:               // Профи 120 (Мена ПК)     +++
                    collection = new Collection.Unit_E849EL(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.E3854EL:              // ВС-3854 АСР-013K        +++
                    collection = new Collection.Unit_E3854EL(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.freq:                 // Частоторегулятор        +++
                    collection = new Collection.Unit_freq(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.SW_fase3:             // SW (захлестывание фаз)     +++
                    collection = new Collection.Unit_SW_fase3(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.E1856xEL:             // дифманометры E1856Y                      +++
                    collection = new Collection.Unit_E1856xEL(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.SHK:                  // СПТ 951,Bimetal,Груша
                    collection = new Collection.Unit_SHK(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.MI80:
                case ttype_pribor.MI120:
                    collection = new Collection.Unit_MI120(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.MI120_5:
                    collection = new Collection.Unit_MI120_5(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.K02:
                    collection = new Collection.Unit_K02(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                case ttype_pribor.SH00:
                case ttype_pribor.SH01:
                case ttype_pribor.SH0201:
                    collection = new Collection.Unit_SH00(ref parameters, ref AllRichPanel, ref groupBoxRich, value, Serial);
                    break;
                // No unit is created here. On the first call, collection stays null and the tables
                // keep their empty defaults, so the placement loop below adds nothing.
                default:
                    break;
            }
            
            if(collection != null)
            {
                // Each unit event is routed to a private forwarder, which raises this class's own
                // event. Form handlers therefore subscribe here, not on the unit.
                collection.EventWriteClick += new EventHandler(Method_WriteClick);
                collection.EventValidated += new EventHandler(Method_Validated);
                collection.EventClbWrite += new EventHandler(Method_ClbWrite);
                collection.EventClbClick += new EventHandler(Method_ClbClick);
                collection.EventStepChanged += new StepEventHandler(Method_StepChanged);

                // The unit's old controls are cleared before it builds new ones for the given type
                // and subID.
                collection.ClearDynamicControls();
                collection.CreateDynamicControls(value, subID);

                // From here on, the group, control and index tables used by every method of this
                // class are the ones the unit built.
                AllTab = collection.AllTab;

                AllGroup = collection.AllGroup;
                AllControl = collection.AllControl;

                IndexTab = collection.IndexTab;
                IndexGroup = collection.IndexGroup;
                IndexControl = collection.IndexControl;
            }


            #region Добавления контролов на панели
            // Заполняем контролы на группах
            //      в обратном порядке, 
            //      для добавления в порядке объявления
            //      при выводе на панели.
            int t = 0;
            // TabIndex counts down from the number of controls. With three controls in one group
            // listed as [c1, c2, c3], the loop assigns c3 = 3, c2 = 2, c1 = 1.
            int t_max = AllControl.Count;
            foreach (KeyValuePair<string, List<string>> ist in IndexControl)
            {
                // Each group's list is walked from its last entry down to index 0.
                t = ist.Value.Count - 1;
                while (t > -1)
                {
                    // Keys in the index with no matching control are skipped, and they do not use
                    // up a tab index.
                    if (AllControl.ContainsKey(ist.Value[t]))
                    {
                        // If the index lists more existing entries than AllControl holds, t_max
                        // reaches 0 or less, and every later control gets TabIndex 1.
                        AllControl[ist.Value[t]].TabIndex = (t_max > 0) ? t_max : 1;
                        t_max--;
                        // The index key must also be a key in AllGroup; otherwise this lookup
                        // throws KeyNotFoundException.
                        AllGroup[ist.Key].groupBox.Controls.Add(AllControl[ist.Value[t]]);
                    }
                    t--;
                }
            }
            #endregion
        }
        #endregion


        #region Получения названия группы
        /// <summary>
        /// Searches every group's control list for KeyControl, counting a match only if the control
        /// also exists in AllControl. Returns that group's key, or "" when nothing matches.
        /// </summary>
        public string GetGroupKey(string KeyControl)
        {
            string res = "";

            int t = 0;
            foreach (KeyValuePair<string, List<string>> ist in IndexControl)
            {
                t = 0;
                while (t < ist.Value.Count)
                {
                    // если мы находимся в панели с этими компонентами
                    if (ist.Value[t] == KeyControl && AllControl.ContainsKey(ist.Value[t]))
                    {
                        // The scan does not stop at the first match, so if a control key appears
                        // in several groups, the last group enumerated is returned.
                        res = ist.Key;
                    }
                    t++;
                }
            }

            return res;
        }
        #endregion


        #region События для реализации на форме м главном классе


        /// <summary>
        /// Raised with this object as sender, whichever unit control caused the click.
        /// </summary>
        public event EventHandler EventWriteClick;
        public event EventHandler EventValidated;

        /// <summary>
        /// Паттерн 
        /// виртуальный метод OnEvent()
        /// с обработчиком.
        /// Связанный с этим событием(событиями)
        /// вызывается в свою очередь метод, который его вызывает
        /// (например, Method_Event1, который вызывает OnEvent()) 
        /// </summary>
        private void Method_WriteClick(object sender,EventArgs e)
        {
            // Drops the unit's sender and arguments; OnWriteClick raises EventWriteClick with this
            // and EventArgs.Empty.
            OnWriteClick();
        }

        /// <summary>
        /// Паттерн 
        /// виртуальный метод OnEvent()
        /// с обработчиком.
        /// Связанный с этим событием(событиями)
        /// вызывается в свою очередь метод, который его вызывает
        /// (например, Method_Event1, который вызывает OnEvent()) 
        /// </summary>
        private void Method_Validated(object sender, EventArgs e)
        {
            // Same relay for validation: the unit's sender and arguments are replaced by this and
            // EventArgs.Empty.
            OnValidated();
        }


        /// <summary>
        /// If nothing subscribes, OnValueChanged falls back to Control_ValueChanged, so the unit
        /// still refreshes its controls and groups.
        /// </summary>
        public event EventHandler EventValueChanged;

        /// <summary>
        /// Паттерн 
        /// виртуальный метод OnEvent()
        /// с обработчиком.
        /// Связанный с этим событием(событиями)
        /// вызывается в свою очередь метод, который его вызывает
        /// (например, Method_Event1, который вызывает OnEvent()) 
        /// </summary>
        private void Method_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the other forwarders, this one keeps the original sender, so a handler or the
            // fallback update can tell which control changed.
            OnValueChanged(sender);
        }

        /// <summary>
        /// Событие для вызова 
        /// функции записи коэф.
        /// калибровки на вкладке 
        /// "Коэф. калибровки"
        /// на основной форме.
        /// </summary>
        public event EventHandler EventClbWrite;

        /// <summary>
        /// Паттерн 
        /// виртуальный метод OnEvent()
        /// с обработчиком.
        /// Связанный с этим событием(событиями)
        /// вызывается в свою очередь метод, который его вызывает
        /// (например, Method_Event1, который вызывает OnEvent()) 
        /// </summary>
        private void Method_ClbWrite(object sender, EventArgs e)
        {
            // Relays the unit's calibration write request; handlers get this as sender and no
            // further data.
            OnClbWrite();
        }

        /// <summary>
        /// Событие для вызова 
        /// функции выбора шага калибровки
        /// на вкладке 
        /// "Коэф. калибровки"
        /// на основной форме.
        /// </summary>
        public event EventHandler EventClbClick;

        /// <summary>
        /// Паттерн 
        /// виртуальный метод OnEvent()
        /// с обработчиком.
        /// Связанный с этим событием(событиями)
        /// вызывается в свою очередь метод, который его вызывает
        /// (например, Method_Event1, который вызывает OnEvent()) 
        /// </summary>
        private void Method_ClbClick(object sender, EventArgs e)
        {
            // Relays the unit's calibration click the same way: this as sender, EventArgs.Empty.
            OnClbClick();
        }


        /// <summary>
        /// Паттерн 
        /// виртуальный метод OnEvent()
        /// с обработчиком.
        /// Связанный с этим событием(событиями)
        /// вызывается в свою очередь метод, который его вызывает
        /// (например, Method_Event1, который вызывает OnEvent())
        /// </summary>
        private void Method_StepChanged(object sender, StepEventArgs e)
        {
            // Keeps the original sender but wraps the step in a new StepEventArgs, so subscribers
            // get only the step value.
            OnStepChanged(sender, e.Step);
        }
        /// <summary>
        /// Событие для вызова 
        /// функции выбора шага калибровки
        /// на вкладке 
        /// "Коэф. калибровки"
        /// на основной форме.
        /// </summary>
        public event StepEventHandler EventStepChanged;




        /// <summary>
        /// Виртуальный метод
        /// для вызова обработчика
        /// события
        /// </summary>
        protected virtual void OnWriteClick()
        {
            // Если OnEvent1 вызывается не
            // с пустым набором обработчиков:
            if (EventWriteClick != null)
                // то ему передается управление, возвращающее событие
                // (sender) и пустой набор аргументов (EventArgs.Empty) 
                EventWriteClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Виртуальный метод
        /// для вызова обработчика
        /// события
        /// </summary>
        protected virtual void OnValidated()
        {
            // Если OnEvent1 вызывается не
            // с пустым набором обработчиков:
            if (EventValidated != null)
                // то ему передается управление, возвращающее событие
                // (sender) и пустой набор аргументов (EventArgs.Empty) 
                EventValidated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Виртуальный метод
        /// для вызова обработчика
        /// события
        /// </summary>
        protected virtual void OnValueChanged(object sender)
        {
            // Если OnEvent1 вызывается не
            // с пустым набором обработчиков:
            if (EventValueChanged != null)
                // то ему передается управление, возвращающее событие
                // (sender) и пустой набор аргументов (EventArgs.Empty) 
                EventValueChanged(sender, EventArgs.Empty);
            else
                Control_ValueChanged(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Виртуальный метод
        /// для вызова обработчика
        /// события
        /// </summary>
        protected virtual void OnClbWrite()
        {
            // Если OnEvent1 вызывается не
            // с пустым набором обработчиков:
            if (EventClbWrite != null)
                // то ему передается управление, возвращающее событие
                // (sender) и пустой набор аргументов (EventArgs.Empty) 
                EventClbWrite(this, EventArgs.Empty);
        }

        /// <summary>
        /// Виртуальный метод
        /// для вызова обработчика
        /// события
        /// </summary>
        protected virtual void OnClbClick()
        {
            // Если OnEvent1 вызывается не
            // с пустым набором обработчиков:
            if (EventClbClick != null)
                // то ему передается управление, возвращающее событие
                // (sender) и пустой набор аргументов (EventArgs.Empty) 
                EventClbClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Виртуальный метод
        /// для вызова обработчика
        /// события
        /// </summary>
        protected virtual void OnStepChanged(object sender, CalibrationStep step)
        {
            // Если OnEvent1 вызывается не
            // с пустым набором обработчиков:
            if (EventStepChanged != null)
                // то ему передается управление, возвращающее событие
                // (sender) и аргументы с шагом калибровки
                EventStepChanged(sender, new StepEventArgs(step));
        }





        #endregion



        #region Работа с контролами из других классов
        /// <summary>
        /// Reloads every tagged control from its data source through the binding on its "val"
        /// property. Every tagged control needs such a binding, and IsBinding skips bindings that
        /// are not active. The ok argument does not affect the result.
        /// </summary>
        public void AllControlReadValue(bool ok)
        {
            if (AllControl.Count != 0)
                foreach (KeyValuePair<string, ActiveControl> ist in AllControl)
                    if (ist.Value.Tag != null)
                        if (ist.Value.DataBindings["val"].IsBinding)
                            ist.Value.DataBindings["val"].ReadValue();
        }
        /// <summary>
        /// Pushes every tagged control's "val" value back into its data source, with the same
        /// conditions as AllControlReadValue.
        /// </summary>
        public void AllControlWriteValue(bool ok)
        {
            if (AllControl.Count != 0)
                foreach (KeyValuePair<string, ActiveControl> ist in AllControl)
                    if (ist.Value.Tag != null)
                        if (ist.Value.DataBindings["val"].IsBinding)
                            ist.Value.DataBindings["val"].WriteValue();
        }

        #region Видимость групп и контролов
        /// <summary>
        /// Shows or hides each group according to the current mode and the group's own ViewCntrl
        /// setting. Each group is set through SetGroupVisible, which marshals to the UI thread on
        /// its own.
        /// </summary>
        public void SetAllGroupVisible(object sender, mode mode_value)
        {
            ViewMode tViewCntrl = ViewMode.None;

            if (AllGroup.Count != 0)
                foreach (KeyValuePair<string, ActiveGroup> ist in AllGroup)
                {
                    tViewCntrl = ist.Value.ViewCntrl;
                    SetGroupVisible(sender, ist.Key, GetVisibleModeAndViewControl(mode_value, tViewCntrl));
                }
        }
        /// <summary>
        /// Same as SetAllGroupVisible, but toggles each control's panel.
        /// </summary>
        public void SetAllControlVisible(object sender, mode mode_value)
        {
            ViewMode tViewCntrl = ViewMode.None;

            if (AllControl.Count != 0)
                foreach (KeyValuePair<string, ActiveControl> ist in AllControl)
                {
                    tViewCntrl = ist.Value.ViewCntrl;
                    SetControlVisible(sender, ist.Key, GetVisibleModeAndViewControl(mode_value, tViewCntrl));
                }
        }
        /// <summary>
        /// Decision table. Normal shows All, Disabled and Standart. Extended shows All, Disabled
        /// and Extended. Admin shows everything except None. Any other mode hides. Example:
        /// Extended with Standart gives false, and Admin with Standart gives true.
        /// </summary>
        public static bool GetVisibleModeAndViewControl(mode mode_value, ViewMode ViewControl_value)
        {
            bool tVisible = false;

            switch (mode_value)
            {
                case mode.Normal:
                    {
                        switch (ViewControl_value)
                        {
                            case ViewMode.All:
                            case ViewMode.Disabled:
                            case ViewMode.Standart:
                                tVisible = true;
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                case mode.Extended:
                    {
                        switch (ViewControl_value)
                        {
                            case ViewMode.All:
                            case ViewMode.Disabled:
                            case ViewMode.Extended:
                                tVisible = true;
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                case mode.Admin:
                    {
                        if (ViewControl_value != ViewMode.None) tVisible = true;
                        break;
                    }
            }
            // tVisible starts false, so a mode or view value not named in the switch gives a
            // hidden element.
            return tVisible;
        }


        // delegate definition
        internal delegate void StringBoolArgumentMethodInvoker(object sender, string value, bool flag);
        /// <summary>
        /// sender must be a Control, or the cast throws. Off its thread, the call is re-posted
        /// through BeginInvoke with the same three arguments and applied later, after this method
        /// has returned.
        /// </summary>
        public void SetGroupVisible(object sender, string NameGroup, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
                AllGroup[NameGroup].groupBox.Visible = ok;
            else
                ((Control)sender).BeginInvoke(new StringBoolArgumentMethodInvoker(SetGroupVisible), new object[3] { sender, NameGroup, ok });
        }
        /// <summary>
        /// Sets Visible on the control's panel, not on the control itself, with the same thread
        /// marshalling as SetGroupVisible.
        /// </summary>
        public void SetControlVisible(object sender, string NameControl, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
                AllControl[NameControl].panel.Visible = ok;
            else
                ((Control)sender).BeginInvoke(new StringBoolArgumentMethodInvoker(SetControlVisible), new object[3] { sender, NameControl, ok });
        }
        #endregion

        // delegate definition
        internal delegate void BoolArgumentMethodInvoker(object sender, bool flag);

        #region Шрифт в группах и компонентах
        /// <summary>
        /// The whole loop runs on the sender's thread. If called from elsewhere, it re-posts itself
        /// once instead of posting one call per group.
        /// </summary>
        public void SetAllGroupBigFont(object sender, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                if (AllGroup.Count != 0)
                    foreach (KeyValuePair<string, ActiveGroup> ist in AllGroup)
                        SetGroupBigFont(sender, ist.Key, ok);
            }
            else
                ((Control)sender).BeginInvoke(new BoolArgumentMethodInvoker(SetAllGroupBigFont), new object[2] { sender, ok });
        }
        /// <summary>
        /// false gives the normal 8.25 pt Microsoft Sans Serif, and true gives 9 pt Tahoma. A new
        /// Font object is built on each call.
        /// </summary>
        public void SetGroupBigFont(object sender, string NameControl, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                Font ft;
                if (!ok)
                    ft = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                else
                    ft = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));

                // NameControl here is a group key; an unknown key throws KeyNotFoundException.
                ActiveGroup g = AllGroup[NameControl];
                g.groupBox.Font = ft;
            }
            else
                ((Control)sender).BeginInvoke(new StringBoolArgumentMethodInvoker(SetGroupBigFont), new object[3] { sender, NameControl, ok });
        }




        /// <summary>
        /// Unlike the color setters below, this one also changes controls with no Tag.
        /// </summary>
        public void SetAllControlBigFont(object sender, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                if (AllControl.Count != 0)
                    foreach (KeyValuePair<string, ActiveControl> ist in AllControl)
                        SetControlBigFont(sender, ist.Key, ok);
            }
            else
                ((Control)sender).BeginInvoke(new BoolArgumentMethodInvoker(SetAllControlBigFont), new object[2] { sender, ok });
        }
        /// <summary>
        /// The large control font is given in pixels (12 px), while the normal one and both group
        /// fonts are in points. The font goes to the control's panel.
        /// </summary>
        public void SetControlBigFont(object sender, string NameControl, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                Font ft;
                if (!ok)
                    ft = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                else
                    ft = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));

                // The font is set on the panel, so the panel's child controls inherit it unless
                // they set their own.
                AllControl[NameControl].panel.Font = ft;
            }
            else
                ((Control)sender).BeginInvoke(new StringBoolArgumentMethodInvoker(SetControlBigFont), new object[3] { sender, NameControl, ok });
        }
        #endregion

        #region Цвет шрифта в компонентах
        /// <summary>
        /// Only controls with a Tag are recolored; untagged controls keep their current text color.
        /// </summary>
        public void SetAllControlColor(object sender, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                if (AllControl.Count != 0)
                    foreach (KeyValuePair<string, ActiveControl> ist in AllControl)
                        if (ist.Value.Tag != null)
                            SetControlColor(sender, ist.Key, ok);
            }
            else
                ((Control)sender).BeginInvoke(new BoolArgumentMethodInvoker(SetAllControlColor), new object[2] { sender, ok });
        }
        /// <summary>
        /// false colors the panel's text red, and true restores the system window text color.
        /// </summary>
        public void SetControlColor(object sender, string NameControl, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                Color cl;
                if (!ok)
                    cl = Color.Red;
                else
                    cl = SystemColors.WindowText;
                // ForeColor is set on the panel, so child controls that do not set their own color
                // inherit it.
                AllControl[NameControl].panel.ForeColor = cl;
            }
            else
                ((Control)sender).BeginInvoke(new StringBoolArgumentMethodInvoker(SetControlColor), new object[3] { sender, NameControl, ok });
        }
        #endregion

        #region Цвет фона в компонентах
        /// <summary>
        /// Only controls with a Tag get a new background and flag.
        /// </summary>
        public void SetAllControlBackColor(object sender, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                if (AllControl.Count != 0)
                    foreach (KeyValuePair<string, ActiveControl> ist in AllControl)
                        if (ist.Value.Tag != null)
                            SetControlBackColor(sender, ist.Key, ok);
            }
            else
                ((Control)sender).BeginInvoke(new BoolArgumentMethodInvoker(SetAllControlBackColor), new object[2] { sender, ok });
        }
        /// <summary>
        /// false gives a light pink background (ARGB 255, 226, 226), and true makes the panel
        /// transparent.
        /// </summary>
        public void SetControlBackColor(object sender, string NameControl, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                Color cl;
                if (!ok)
                    cl = Color.FromArgb(0xFF, 0xE2, 0xE2);
                else
                    cl = Color.Transparent;
                AllControl[NameControl].panel.BackColor = cl;
                // The same ok value is also stored in the control's flag, so the last background
                // state can be read back from the control.
                AllControl[NameControl].flag = ok;
            }
            else
                ((Control)sender).BeginInvoke(new StringBoolArgumentMethodInvoker(SetControlBackColor), new object[3] { sender, NameControl, ok });
        }
        #endregion


        #region Доступность компонентов
        /// <summary>
        /// Runs only when ok is true; with ok false, nothing changes. A tagged control is disabled
        /// only when its parameter exists, the parameter's flag is off, the control's
        /// flagCheckedIsDisabled is off, and the register type is not W. Every other tagged control
        /// is enabled.
        /// </summary>
        public void SetAllControlEnabled(object sender, bool ok )
        {
            if(!((Control)sender).InvokeRequired)
            {
                if (AllControl.Count != 0)
                {
                    string t;
                    // по всем элементам управления
                    foreach (KeyValuePair<string, ActiveControl> ist in AllControl)
                    {
                        if (ist.Value.Tag != null)
                        {
                            // The Tag string is the key into the parameter table. A Tag with no
                            // matching parameter fails the first test, so that control is enabled.
                            t = ist.Value.Tag.ToString();
                            // если доступность опрашивать нужно
                            if (ok)
                            {
                                // Проверяем, включен ли один из дополнительных параметров,
                                // которые активируют элемент управления
                                if(parameters.ContainsKey(t))                   // Если данный параметр присутствует
                                    if (!parameters[t].flag)                    // Если флаг отключен и...
                                        if (!ist.Value.flagCheckedIsDisabled)   // если мы не проверяли элемент на разрешение
                                            if(parameters[t].TypeRegister != register.W)        // если он не режим записи
                                            {
                                                // Устанавливаем этот элемент управления недоступным
                                                SetControlEnabled(sender, ist.Key, false);
                                                // Skips the enabling call below, so a control is
                                                // never disabled and then re-enabled in the same
                                                // pass. Example: parameter found, flag false, not
                                                // checked, register R → disabled; the same control
                                                // with register W → enabled.
                                                continue;
                                            }
                                
                                // Если все ок, выводим его, как доступный
                                SetControlEnabled(sender, ist.Key, true);
                            }
                        }
                    }
                }
            }
            else
                ((Control)sender).BeginInvoke(new BoolArgumentMethodInvoker(SetAllControlEnabled), new object[2] { sender, ok });
        }
        /// <summary>
        /// Enables or disables the whole panel of the control, which includes its write button.
        /// </summary>
        public void SetControlEnabled(object sender, string NameControl, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
                AllControl[NameControl].panel.Enabled = ok;
            else
                ((Control)sender).BeginInvoke(new StringBoolArgumentMethodInvoker(SetControlEnabled), new object[3] { sender, NameControl, ok });
        }
        #endregion


        #region Работа с кнопкой в компонентах
        /// <summary>
        /// Enables or disables the write button of every control, tagged or not, in one pass on the
        /// sender's thread.
        /// </summary>
        public void SetAllControlButton(object sender, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                if (AllControl.Count != 0)
                    foreach (KeyValuePair<string, ActiveControl> ist in AllControl)
                        SetControlButton(sender, ist.Key, ok);
            }
            else
                ((Control)sender).BeginInvoke(new BoolArgumentMethodInvoker(SetAllControlButton), new object[2] { sender, ok });
        }

        /// <summary>
        /// Only btn_Write changes; the rest of the control's panel keeps its enabled state.
        /// </summary>
        public void SetControlButton(object sender, string NameControl, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
                AllControl[NameControl].btn_Write.Enabled = ok;
            else
                ((Control)sender).BeginInvoke(new StringBoolArgumentMethodInvoker(SetControlButton), new object[3] { sender, NameControl, ok });
        }
        #endregion




        /// <summary>
        /// Sets the button image of every control, with the same thread marshalling as
        /// SetAllControlButton.
        /// </summary>
        public void SetAllControlButtonImage(object sender, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                if (AllControl.Count != 0)
                    foreach (KeyValuePair<string, ActiveControl> ist in AllControl)
                        SetControlButtonImage(sender, ist.Key, ok);
            }
            else
                ((Control)sender).BeginInvoke(new BoolArgumentMethodInvoker(SetAllControlButtonImage), new object[2] { sender, ok });
        }

        /// <summary>
        /// false shows the ajax_loader_green resource on the write button, and true shows the save
        /// resource.
        /// </summary>
        public void SetControlButtonImage(object sender, string NameControl, bool ok)
        {
            if (!((Control)sender).InvokeRequired)
            {
                Image im;
                if (!ok)
                    im = Resources.ajax_loader_green;
                else
                    im = Resources.save;

                AllControl[NameControl].btn_Write.Image = im;
            }
            else
                ((Control)sender).BeginInvoke(new StringBoolArgumentMethodInvoker(SetControlButtonImage), new object[3] { sender, NameControl, ok });
        }
        #endregion


        #region Методы в компонентах

        #region Событие на выход из поля ввода
        /// <summary>
        /// The sender's Name must equal its key in AllControl; otherwise nothing happens. The
        /// control's own value is written first, then each linked control listed in SplitControls
        /// is handled by its operation.
        /// </summary>
        public void Control_Validated(object sender, EventArgs e)
        {
            if (AllControl.ContainsKey(((Control)sender).Name))
            {
                // Если ручное изменение, то сразу отправить данные в прибор
                AllControl[((Control)sender).Name].DataBindings["val"].WriteValue();

                // Only ActiveControl senders can carry linked controls; any other sender stops
                // after its own write.
                if ((sender is ActiveControl) && (((ActiveControl)sender).SplitControls != null))
                {
                    foreach (SplitControlItem items in ((ActiveControl)sender).SplitControls)
                    {
                        if (AllControl.ContainsKey(((SplitControlItem)items).ControlName))
                        {
                            // None and Read do nothing. Write and AfterWrite push the linked
                            // control's bound value. The two Copy cases change the linked
                            // control's parameter value directly.
                            switch (((SplitControlItem)items).OperationValue)
                            {
                                case Operation.None:
                                case Operation.Read:
                                    // ничего не делать
                                    break;

                                // The linked control's "val" binding is written after the sender's
                                // own, so its data source gets the value it currently shows.
                                case Operation.Write:
                                case Operation.AfterWrite:
                                    {
                                        AllControl[((SplitControlItem)items).ControlName].DataBindings["val"].WriteValue();
                                        break;
                                    }
                                // Copies the sender's parameter value into the linked control's
                                // parameter. Both controls' Tags must name entries in the
                                // parameter table, or the lookup throws.
                                case Operation.CopyAndWrite:
                                    {
                                        parameters[AllControl[((SplitControlItem)items).ControlName].Tag.ToString()].ValueShortArray =
                                            parameters[AllControl[((Control)sender).Name].Tag.ToString()].ValueShortArray;
                                        break;
                                    }
                                // Copies the sender's parameter time to the linked parameter, plus
                                // one second. Example: 12:00:59 becomes 12:01:00, and 23:59:59
                                // rolls over to 00:00:00 on the next day.
                                case Operation.CopyAndWriteTimeAdd1Sec:
                                    {
                                        // получаем значение времени из компонента
                                        DateTime tdt = parameters[AllControl[((Control)sender).Name].Tag.ToString()].DateTime;

                                        // добавляем секунду
                                        tdt = tdt.AddSeconds(1);

                                        // отправляем строку времени в другой компонент
                                        parameters[AllControl[((SplitControlItem)items).ControlName].Tag.ToString()].DateTime = tdt;
                                        break;
                                    }
                            }
                        }
                    }

                }
            }
        }
        #endregion
        #region Событие на изменение значения
        /// <summary>
        /// Value changes lead to a full refresh through the unit, with the same sender and
        /// arguments.
        /// </summary>
        public void Control_ValueChanged(object sender, EventArgs e)
        {
            UpdateAllControlsAndGroups(sender, e);
        }

        /// <summary>
        /// Lets the unit recompute all its controls and groups; does nothing when no unit was
        /// created.
        /// </summary>
        public void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            if (collection != null)
                collection.UpdateAllControlsAndGroups(sender, e);
        }

        /// <summary>
        /// Вызыватель
        /// обновления всех контролов и групп
        /// в потоке элемента-источника
        /// </summary>
        /// <param name="sender">элемент из метода-источника</param>
        /// <param name="e">аргументы из метода-источника</param>
        public void DoUpdateAllControlsAndGroups(object sender, EventArgs e)
        {
            // If called off the sender's thread, it re-posts itself and returns at once, so the
            // refresh happens later on the UI thread.
            if (false == ((Control)sender).InvokeRequired)
                UpdateAllControlsAndGroups(sender, e);
            else
                ((Control)sender).BeginInvoke(new DelegateUpdateAllControlsAndGroups(DoUpdateAllControlsAndGroups), new object[2] { sender, e });
        }

        /// <summary>
        /// Делегат-обертка вызывателя
        /// обновления всех контролов и групп.
        /// Применяется, если обработчик требует
        /// передачи аргументов
        /// </summary>
        /// <param name="sender">элемент из метода-источника</param>
        /// <param name="e">аргументы из метода-источника</param>
        public delegate void DelegateUpdateAllControlsAndGroups(object sender, EventArgs e);
        #endregion

        #endregion



        /// <summary>
        /// With Add true, puts each group into every tab panel whose name equals the group's
        /// IndexGroup key; with Add false, takes it out. Groups are handled last to first, as in
        /// the control placement in CreateDynamicControls.
        /// </summary>
        public void AddGroupsToPanels(bool Add)
        {
            // Заполняем контролы на группах
            //      в обратном порядке, 
            //      для добавления в порядке объявления
            //      при выводе на панели.
            int t = 0;
            ActiveGroup b;
            // Each entry pairs a panel name with its ordered group keys; keys missing from
            // AllGroup are skipped.
            foreach (KeyValuePair<string, List<string>> ist in IndexGroup)
            {
                t = ist.Value.Count - 1;
                while (t > -1)
                {
                    if (AllGroup.ContainsKey(ist.Value[t]))
                    {
                        b = AllGroup[ist.Value[t]];

                        // Every tab and all four panel slots are checked. A control has only one
                        // parent, so if two panels share a name, the group ends up in the last one
                        // matched.
                        foreach (KeyValuePair<string, OneTab> ist_t in AllTab)
                        {
                            // Empty panel slots are null and are skipped before their names are
                            // compared.
                            if (ist_t.Value.Panel1 != null && ist.Key == ist_t.Value.Panel1.Name)
                            {
                                if (Add)
                                    ist_t.Value.Panel1.Controls.Add(b);
                                else
                                    ist_t.Value.Panel1.Controls.Remove(b);
                            }
                            if (ist_t.Value.Panel2 != null && ist.Key == ist_t.Value.Panel2.Name)
                            {
                                if (Add)
                                    ist_t.Value.Panel2.Controls.Add(b);
                                else
                                    ist_t.Value.Panel2.Controls.Remove(b);
                            }
                            if (ist_t.Value.Panel3 != null && ist.Key == ist_t.Value.Panel3.Name)
                            {
                                if (Add)
                                    ist_t.Value.Panel3.Controls.Add(b);
                                else
                                    ist_t.Value.Panel3.Controls.Remove(b);
                            }
                            if (ist_t.Value.Panel4 != null && ist.Key == ist_t.Value.Panel4.Name)
                            {
                                if (Add)
                                    ist_t.Value.Panel4.Controls.Add(b);
                                else
                                    ist_t.Value.Panel4.Controls.Remove(b);
                            }
                        }
                    }
                    t--;
                }
            }
        }

        /// <summary>
        /// Tabs are suspended first, then each tab's layout panel and its non-null sub-panels.
        /// LayoutPanel is used without a null check, so every tab must have one.
        /// </summary>
        public void PanelsSuspendLayout()
        {
            // Every SuspendLayout call here must be matched by a call to PanelsResumeLayout;
            // otherwise layout stays suspended for these containers.
            foreach (KeyValuePair<string, OneTab> ist1 in AllTab)
                ist1.Value.Tab.SuspendLayout();
            foreach (KeyValuePair<string, OneTab> ist1 in AllTab)
            {
                ist1.Value.LayoutPanel.SuspendLayout();
                if (ist1.Value.Panel1 != null)
                    ist1.Value.Panel1.SuspendLayout();
                if (ist1.Value.Panel2 != null)
                    ist1.Value.Panel2.SuspendLayout();
                if (ist1.Value.Panel3 != null)
                    ist1.Value.Panel3.SuspendLayout();
                if (ist1.Value.Panel4 != null)
                    ist1.Value.Panel4.SuspendLayout();
            }
        }

        /// <summary>
        /// Resumes in the same order as PanelsSuspendLayout. After a balanced pair, layout changes
        /// made in between are applied when layout resumes.
        /// </summary>
        public void PanelsResumeLayout()
        {
            // Tabs resume before their inner panels, so a tab may lay out once before its panels
            // resume and lay out themselves.
            foreach (KeyValuePair<string, OneTab> ist1 in AllTab)
                ist1.Value.Tab.ResumeLayout();
            foreach (KeyValuePair<string, OneTab> ist1 in AllTab)
            {
                ist1.Value.LayoutPanel.ResumeLayout();
                if (ist1.Value.Panel1 != null)
                    ist1.Value.Panel1.ResumeLayout();
                if (ist1.Value.Panel2 != null)
                    ist1.Value.Panel2.ResumeLayout();
                if (ist1.Value.Panel3 != null)
                    ist1.Value.Panel3.ResumeLayout();
                if (ist1.Value.Panel4 != null)
                    ist1.Value.Panel4.ResumeLayout();
            }
        }
    }
}
