/*
 * Keeps a keyed registry of tab pages, groups and custom input controls for a configuration
 * screen, and passes the controls' events on through its own public events. Each Add method takes
 * a string key and stores the object in a dictionary. The overloads with subIDmin/subIDmax add the
 * object only when the shared static _subID lies in that inclusive range. AddControl also sets
 * tooltips, subscribes the control's events to private relay methods, and binds its val and valR
 * properties to entries of parameters chosen by the control's Tag and TagR text, so parameters
 * must be assigned first. AddTab builds a TabPage whose table cells are panels arranged by a
 * PanelSheme, and ClearDynamicControls disposes what was registered and empties every collection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Konfigurator.MeasurePanel;

namespace Konfigurator.UserControls.Collection
{
    /// <summary>
    /// Registration and event relaying are shared here, while CreateDynamicControls,
    /// UpdateAllControlsAndGroups and UpdateAll_Validated have empty bodies in this class and do
    /// nothing unless a derived class overrides them.
    /// </summary>
    public class CollectionUnit
    {
        //Public members

        public Dictionary<String, OneTab> AllTab = new Dictionary<String, OneTab>();
        public List<String> IndexTab = new List<string>();

        /// <summary>
        /// Groups keyed by the string given to AddGroup; the same string is also written into the
        /// group's Name.
        /// </summary>
        public Dictionary<String, ActiveGroup> AllGroup = new Dictionary<String, ActiveGroup>();
        public Dictionary<String, List<String>> IndexGroup = new Dictionary<String, List<String>>();

        /// <summary>
        /// Controls keyed by KeyControl; AddControl reads the entry straight back to create
        /// bindings, so each key must be new.
        /// </summary>
        public Dictionary<String, ActiveControl> AllControl = new Dictionary<String, ActiveControl>();
        public Dictionary<String, List<String>> IndexControl = new Dictionary<String, List<String>>();

        public int Serial;
        public List<RichPanel> AllRichPanel;
        public GroupBox groupBoxRich;
        public ttype_pribor TypePribor;
        /// <summary>
        /// Parameter objects looked up by a control's Tag and TagR text in AddBind; it has no
        /// initializer, so it must be assigned before AddControl is called for any control with a
        /// non-empty Tag or TagR, otherwise ContainsKey throws NullReferenceException.
        /// </summary>
        public Dictionary<string, Parameter> parameters;

        /// <summary>
        /// Static, so every CollectionUnit compares the same sub-identifier in the range-filtered
        /// Add overloads; left at its default of 0 it passes only ranges whose subIDmin is 0.
        /// </summary>
        public static ushort _subID;

        /// <summary>
        /// One ToolTip component serves every control registered through AddControl.
        /// </summary>
        private ToolTip toolTip1;

        /// <summary>
        /// The dictionaries are ready from their field initializers; only the tooltip needs setting
        /// up here, and parameters is left for the caller to assign.
        /// </summary>
        public CollectionUnit()
        {
            InitToolTip();
        }


        /// <summary>
        /// Delays are in milliseconds: a tip appears after half a second, stays ten seconds, and
        /// moving to another control shows its tip after another half second; ShowAlways lets tips
        /// appear even when the form is not the active window.
        /// </summary>
        private void InitToolTip()
        {
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            toolTip1.AutoPopDelay = 10000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;
        }


        /// <summary>
        /// Adds the group only when subIDmin &lt;= _subID &lt;= subIDmax, both ends included, and
        /// otherwise returns silently. The default upper bound 0xFFFF is the ushort maximum, so
        /// leaving it out means no upper limit. Example: with _subID = 5, a range of 3..0xFFFF adds
        /// the group, while 6..10 skips it.
        /// </summary>
        public void AddGroup(String KeyControl, ActiveGroup aControl, ushort subIDmin, ushort subIDmax = 0xFFFF)
        {
            if ((_subID >= subIDmin) && (_subID <= subIDmax))
            {
                AddGroup(KeyControl, aControl);
            }
        }

        /// <summary>
        /// Writes the key into the group's Name so the group carries the same name it is stored
        /// under, then stores it; a duplicate key throws ArgumentException from Dictionary.Add.
        /// </summary>
        public void AddGroup(String KeyControl, ActiveGroup aControl)
        {
            aControl.Name = KeyControl;

            if (aControl != null)
            {
                AllGroup.Add(KeyControl, aControl);
            }
        }

        /// <summary>
        /// Same inclusive _subID test as the group overload; a skipped control gets no tooltip, no
        /// event subscription and no binding.
        /// </summary>
        public void AddControl(String KeyControl, String dataMember, ActiveControl aControl, ushort subIDmin, ushort subIDmax = 0xFFFF)
        {
            if ((_subID >= subIDmin) && (_subID <= subIDmax))
            {
                AddControl(KeyControl, dataMember, aControl);
            }
        }

        /// <summary>
        /// Works in a fixed order: tooltips, then event subscriptions chosen by the control's
        /// runtime type, then storage under KeyControl, then data binding, which reads the stored
        /// entry back.
        /// </summary>
        public void AddControl(String KeyControl, String dataMember, ActiveControl aControl)
        {
            // Stays empty when the control has no Tag, and a Tag whose ToString is empty is
            // treated the same way, so no val binding is made.
            string tagString = "";

            aControl.Name = KeyControl; //без этого не работает AllControl["KeyControl"].Name

            if (aControl.Tag != null) tagString = aControl.Tag.ToString();

            // The inner control may be absent, in which case only the write button gets a tip.
            if (aControl.control != null) toolTip1.SetToolTip(aControl.control, aControl.tooltip);
            toolTip1.SetToolTip(aControl.btn_Write, "записать");

            // Every control reports write clicks and validation; these reach EventWriteClick and
            // EventValidated with this collection, not the control, as sender.
            aControl.EventClick += new EventHandler(Method_WriteClick);
            aControl.EventValidated += new EventHandler(Method_Validated);

            // Value changes of combo lists, text boxes, radios and non-calibration numerics go to
            // Method_ValueChanged, which forwards the originating control as sender.
            if (aControl is aComboList) ((aComboList)aControl).EventValueChanged += new EventHandler(Method_ValueChanged);
            if (aControl is aTextBox) ((aTextBox)aControl).EventValueChanged += new EventHandler(Method_ValueChanged);
            // A numeric whose TypeClb is ControlClb.Clb reports its value changes as a calibration
            // write through EventClbWrite instead, so such a numeric never raises
            // EventValueChanged.
            if (aControl is aNumeric)
                if (((aNumeric)aControl).TypeClb == ControlClb.Clb)
                    ((aNumeric)aControl).EventValueChanged += new EventHandler(Method_ClbWrite);
                else
                    ((aNumeric)aControl).EventValueChanged += new EventHandler(Method_ValueChanged);
            if (aControl is aRadio) ((aRadio)aControl).EventValueChanged += new EventHandler(Method_ValueChanged);

            // The three calibration input types share one handler, and their clicks surface as
            // EventClbClick.
            if (aControl is aclbInput) ((aclbInput)aControl).EventClbClick += new EventHandler(Method_ClbClick);
            if (aControl is aclbInputShort) ((aclbInputShort)aControl).EventClbClick += new EventHandler(Method_ClbClick);
            if (aControl is aclbInputLong) ((aclbInputLong)aControl).EventClbClick += new EventHandler(Method_ClbClick);

            // Calibration outputs report step changes, which are passed on with their step value
            // through EventStepChanged.
            if (aControl is aclbOutput) ((aclbOutput)aControl).StepChanged += new StepEventHandler(Method_StepChanged);
            if (aControl is aclbOutputSH) ((aclbOutputSH)aControl).StepChanged += new StepEventHandler(Method_StepChanged);

            if (aControl != null)
            {
                AllControl.Add(KeyControl, aControl);
            }
            // Binds the control's val property to member dataMember of the Parameter whose key is
            // the Tag text; if parameters has no such key, nothing is bound.
            if (tagString != "") AddBind(tagString, AllControl[KeyControl], "val", dataMember);

            // A TagR binds valR to a second parameter. When a val binding also exists, it is
            // switched to push into its source on every property change instead of waiting for
            // validation, which is the WinForms default.
            if (aControl.TagR != null && aControl.TagR != "")
            {
                AddBind(aControl.TagR, AllControl[KeyControl], "valR", dataMember);
                if (AllControl[KeyControl].DataBindings["val"] != null)
                    AllControl[KeyControl].DataBindings["val"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            }

        }
        /// <summary>
        /// Adds a Binding from the control property propertyName to member dataMember of
        /// parameters[key], then sets it to refresh the control whenever the source raises a
        /// property change. A key missing from parameters is skipped without error, while binding
        /// the same property twice makes DataBindings.Add throw ArgumentException.
        /// </summary>
        private void AddBind(string key, Control control, string propertyName, string dataMember)
        {
            if (parameters.ContainsKey(key))
            {
                control.DataBindings.Add(propertyName, parameters[key], dataMember);
                control.DataBindings[propertyName].ControlUpdateMode = ControlUpdateMode.OnPropertyChanged;
            }
        }

        #region DynamicEventCommand

        /// <summary>
        /// Each private handler in this region is subscribed to control events in AddControl and
        /// calls the matching On method, which raises this class's public event.
        /// </summary>
        private void Method_WriteClick(object sender, EventArgs e)
        {
            OnWriteClick();
        }

        private void Method_Validated(object sender, EventArgs e)
        {
            OnValidated();
        }

        /// <summary>
        /// Keeps the original sender, unlike the write, validate and calibration relays, so a
        /// subscriber can tell which control changed.
        /// </summary>
        private void Method_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(sender);
        }

        private void Method_ClbWrite(object sender, EventArgs e)
        {
            OnClbWrite();
        }

        private void Method_ClbClick(object sender, EventArgs e)
        {
            OnClbClick();
        }

        /// <summary>
        /// Unwraps the step from the control's arguments and wraps it again in new StepEventArgs
        /// for EventStepChanged.
        /// </summary>
        private void Method_StepChanged(object sender, StepEventArgs e)
        {
            OnStepChanged(sender, e.Step);
        }
        #endregion

        #region EventDefition

        /// <summary>
        /// EventWriteClick, EventValidated, EventClbWrite and EventClbClick receive this collection
        /// as sender, while EventValueChanged and EventStepChanged receive the control that raised
        /// the change.
        /// </summary>
        public event EventHandler EventWriteClick;
        public event EventHandler EventValidated;
        public event EventHandler EventValueChanged;
        public event EventHandler EventClbWrite;
        public event EventHandler EventClbClick;
        public event StepEventHandler EventStepChanged;

        #endregion

        #region EventMethods

        /// <summary>
        /// Raises nothing when no handler is attached; the same null check guards each raiser
        /// below.
        /// </summary>
        protected virtual void OnWriteClick()
        {
            if (EventWriteClick != null)
            {
                EventWriteClick(this, System.EventArgs.Empty);
            }
        }

        protected virtual void OnValidated()
        {
            if (EventValidated != null)
            {
                EventValidated(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Falls back to Control_ValueChanged, and so to UpdateAllControlsAndGroups, only when
        /// nobody subscribes to EventValueChanged; once a subscriber exists, the local update is no
        /// longer called from here.
        /// </summary>
        protected virtual void OnValueChanged(object sender)
        {
            if (EventValueChanged != null)
            {
                EventValueChanged(sender, System.EventArgs.Empty);
            }
            else
            {
                Control_ValueChanged(sender, System.EventArgs.Empty);
            }
        }

        protected virtual void OnClbWrite()
        {
            if (EventClbWrite != null)
            {
                EventClbWrite(this, System.EventArgs.Empty);
            }
        }

        protected virtual void OnClbClick()
        {
            if (EventClbClick != null)
            {
                EventClbClick(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Passes the originating control as sender together with the step carried in fresh
        /// StepEventArgs.
        /// </summary>
        protected virtual void OnStepChanged(object sender, CalibrationStep step)
        {
            if (EventStepChanged != null)
            {
                EventStepChanged(sender, new StepEventArgs(step));
            }
        }
        #endregion

        #region SlaveMethods

        /// <summary>
        /// Public and shaped like an EventHandler, so it can also be subscribed straight to a
        /// control event; it only delegates to the virtual update.
        /// </summary>
        public void Control_ValueChanged(object sender, EventArgs e)
        {
            UpdateAllControlsAndGroups(sender, e);
        }

        /// <summary>
        /// Empty here, so a value change with no EventValueChanged subscriber has no effect unless
        /// a derived class overrides this.
        /// </summary>
        public virtual void UpdateAllControlsAndGroups(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty in this class; any behaviour comes from an override.
        /// </summary>
        public virtual void UpdateAll_Validated(object sender, EventArgs e)
        {
        }
        #endregion

        #region Tabs

        /// <summary>
        /// Добавить структуру "Лист"
        /// </summary>
        /// <param name="KeyTab">Урикальный ключ узла</param>
        /// <param name="Name">Текст заголовка</param>
        /// <param name="Favicon">ID значка заголовка</param>
        /// <param name="Sheme">Внутренняя геометрия структуры</param>
        /// <param name="subIDmin">Нижняя граница ID контролера</param>
        /// <param name="subIDmax">Верхняя граница ID контролера</param>
        public void AddTab(String KeyTab, String Name, IconIndex Favicon, string tooltip, PanelSheme Sheme, ViewMode ViewMode_value, ushort subIDmin, ushort subIDmax)
        {
            // Uses the same inclusive _subID filter as AddGroup, but in this overload subIDmax has
            // no default and must be given.
            if ((_subID >= subIDmin) && (_subID <= subIDmax))
            {
                AddTab(KeyTab, Name, Favicon, tooltip, Sheme, ViewMode_value);
            }
        }
        /// <summary>
        /// Builds a TabPage holding one docked TableLayoutPanel and fills OneTab.Panel1 to Panel4
        /// according to Sheme. Which screen region a PanelN stands for depends on the scheme, so
        /// code that places groups into panels must match the scheme it chose. The page is stored
        /// in AllTab but is not added to any TabControl here.
        /// </summary>
        public void AddTab(String KeyTab, String Name, IconIndex Favicon, string tooltip, PanelSheme Sheme, ViewMode ViewMode_value = ViewMode.All)
        {
            OneTab varOneTab = new OneTab();
            varOneTab.VMode = ViewMode_value;

            TabPage varTabPage = new TabPage();
            varTabPage.Name = KeyTab;
            varTabPage.Text = Name;
            // ImageIndex refers to the ImageList of the TabControl the page is later placed in.
            varTabPage.ImageIndex = TypeFormat.ToInt(Favicon);
            varTabPage.Location = new System.Drawing.Point(4, 38);
            varTabPage.Size = new System.Drawing.Size(592, 466);
            varTabPage.ToolTipText = tooltip;
            varTabPage.UseVisualStyleBackColor = true;

            // All panels are created up front, and each scheme configures and places only the ones
            // it uses.
            Panel panel1 = new Panel();
            Panel panel2 = new Panel();
            Panel panel3 = new Panel();
            Panel panelT = new Panel();
            Panel panelTL = new Panel();
            Panel panelTR = new Panel();
            Panel panelBL = new Panel();
            Panel panelBR = new Panel();
            TableLayoutPanel tLP = new TableLayoutPanel();

            // Every case docks its panels with Fill so they fill their table cells, which makes
            // the Location and Size values only initial; the column and row percentages then
            // divide the table's area.
            switch (Sheme)
            {
                // Two equal columns in one row: Panel1 on the left and Panel2 on the right, with
                // 10 pixels of padding on the sides that face each other.
                case PanelSheme.LeftRight:
                    panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                    panel1.Location = new System.Drawing.Point(3, 3);
                    panel1.Padding = new System.Windows.Forms.Padding(0, 5, 10, 0);
                    panel1.Size = new System.Drawing.Size(290, 460);
                    panel1.Name = KeyTab + "_Left";
                    varOneTab.Panel1 = panel1;

                    panel2.Dock = System.Windows.Forms.DockStyle.Fill;
                    panel2.Location = new System.Drawing.Point(299, 3);
                    panel2.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
                    panel2.Size = new System.Drawing.Size(290, 460);
                    panel2.Name = KeyTab + "_Right";
                    varOneTab.Panel2 = panel2;

                    tLP.ColumnCount = 2;
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.RowCount = 1;
                    tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                    tLP.Controls.Add(varOneTab.Panel1, 0, 0);
                    tLP.Controls.Add(varOneTab.Panel2, 1, 0);
                    break;

                // Left3Right2 gives a 70/30 split with a single 100% row style for its two panels.
                // The two AndBottom schemes add Panel3 on a second row spanning both columns,
                // taking 9% of the height against 91% above. Example: Left40Right60AndBottom
                // splits the columns 40/60, so on the 592-pixel-wide table the left cell is about
                // 237 pixels wide before borders.
                case PanelSheme.Left3Right2:
                case PanelSheme.Left70Right30AndBottom:
                case PanelSheme.Left40Right60AndBottom:
                    panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                    panel1.Location = new System.Drawing.Point(3, 3);
                    panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    panel1.Size = new System.Drawing.Size(290, 460);
                    panel1.Name = KeyTab + "_Left";
                    varOneTab.Panel1 = panel1;

                    panel2.Dock = System.Windows.Forms.DockStyle.Fill;
                    panel2.Location = new System.Drawing.Point(299, 3);
                    panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    panel2.Size = new System.Drawing.Size(290, 460);
                    panel2.Name = KeyTab + "_Right";
                    varOneTab.Panel2 = panel2;

                    if ((Sheme == PanelSheme.Left70Right30AndBottom) || (Sheme == PanelSheme.Left40Right60AndBottom))
                    {
                        panel3.Dock = System.Windows.Forms.DockStyle.Fill;
                        panel3.Location = new System.Drawing.Point(3, 299);
                        panel3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
                        panel3.Size = new System.Drawing.Size(290, 460);
                        panel3.Name = KeyTab + "_Bottom";
                        varOneTab.Panel3 = panel3;
                    }

                    tLP.ColumnCount = 2;
                    if (Sheme == PanelSheme.Left40Right60AndBottom)
                    {
                        tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
                        tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
                    }
                    else
                    {
                        tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
                        tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
                    }

                    tLP.RowCount = 2;
                    if ((Sheme == PanelSheme.Left70Right30AndBottom) || (Sheme == PanelSheme.Left40Right60AndBottom))
                    {
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 91F));
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 9F));
                    }
                    else
                    {
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                    }

                    tLP.Controls.Add(varOneTab.Panel1, 0, 0);
                    tLP.Controls.Add(varOneTab.Panel2, 1, 0);
                    if ((Sheme == PanelSheme.Left70Right30AndBottom) || (Sheme == PanelSheme.Left40Right60AndBottom))
                    {
                        tLP.Controls.Add(varOneTab.Panel3, 0, 1);
                        tLP.SetColumnSpan(varOneTab.Panel3, 2);
                    }
                    break;

                // Single column, with Panel1 on top and Panel2 below, split 50/50 for TopBottom or
                // 60/40 for Top3Bottom2; Panel3 and Panel4 are not assigned.
                case PanelSheme.TopBottom:
                case PanelSheme.Top3Bottom2:
                    panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                    panel1.Location = new System.Drawing.Point(3, 3);
                    panel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
                    panel1.Size = new System.Drawing.Size(290, 460);
                    panel1.Name = KeyTab + "_Top";
                    varOneTab.Panel1 = panel1;

                    panel2.Dock = System.Windows.Forms.DockStyle.Fill;
                    panel2.Location = new System.Drawing.Point(3, 299);
                    panel2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
                    panel2.Size = new System.Drawing.Size(290, 460);
                    panel2.Name = KeyTab + "_Bottom";
                    varOneTab.Panel2 = panel2;

                    tLP.ColumnCount = 1;
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.RowCount = 2;
                    if (Sheme == PanelSheme.TopBottom)
                    {
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                    }
                    if (Sheme == PanelSheme.Top3Bottom2)
                    {
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
                    }
                    tLP.Controls.Add(varOneTab.Panel1, 0, 0);
                    tLP.Controls.Add(varOneTab.Panel2, 0, 1);
                    break;

                // Panel1 top-left, Panel2 top-right and Panel3 across the whole bottom row through
                // its column span, with rows split 50/50 or 55/45.
                case PanelSheme.LeftRightBottom:
                case PanelSheme.LeftRight3Bottom2:
                    panelTL.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelTL.Location = new System.Drawing.Point(3, 3);
                    panelTL.Padding = new System.Windows.Forms.Padding(0, 5, 10, 0);
                    panelTL.Size = new System.Drawing.Size(290, 460);
                    panelTL.Name = KeyTab + "_TopLeft";
                    varOneTab.Panel1 = panelTL;

                    panelTR.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelTR.Location = new System.Drawing.Point(299, 3);
                    panelTR.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
                    panelTR.Size = new System.Drawing.Size(290, 460);
                    panelTR.Name = KeyTab + "_TopRight";
                    varOneTab.Panel2 = panelTR;

                    panel3.Dock = System.Windows.Forms.DockStyle.Fill;
                    panel3.Location = new System.Drawing.Point(3, 299);
                    panel3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
                    panel3.Size = new System.Drawing.Size(290, 460);
                    panel3.Name = KeyTab + "_Bottom";
                    varOneTab.Panel3 = panel3;

                    tLP.ColumnCount = 2;
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.RowCount = 2;
                    if (Sheme == PanelSheme.LeftRightBottom)
                    {
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                    }
                    if (Sheme == PanelSheme.LeftRight3Bottom2)
                    {
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 55F));
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 45F));
                    }

                    tLP.Controls.Add(varOneTab.Panel1, 0, 0);
                    tLP.Controls.Add(varOneTab.Panel2, 1, 0);
                    tLP.Controls.Add(varOneTab.Panel3, 0, 1);
                    tLP.SetColumnSpan(varOneTab.Panel3, 2);
                    break;

                // Panel1 spans the whole top row, Panel2 is bottom-left and Panel3 bottom-right,
                // with rows split 50/50.
                case PanelSheme.TopLeftRight:
                    panelT.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelT.Location = new System.Drawing.Point(3, 3);
                    panelT.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
                    panelT.Size = new System.Drawing.Size(290, 460);
                    panelT.Name = KeyTab + "_Top";
                    varOneTab.Panel1 = panelT;

                    panelBL.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelBL.Location = new System.Drawing.Point(3, 3);
                    panelBL.Padding = new System.Windows.Forms.Padding(0, 5, 10, 0);
                    panelBL.Size = new System.Drawing.Size(290, 460);
                    panelBL.Name = KeyTab + "_BottomLeft";
                    varOneTab.Panel2 = panelBL;

                    panelBR.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelBR.Location = new System.Drawing.Point(299, 3);
                    panelBR.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
                    panelBR.Size = new System.Drawing.Size(290, 460);
                    panelBR.Name = KeyTab + "_BottomRight";
                    varOneTab.Panel3 = panelBR;

                    tLP.ColumnCount = 2;
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.RowCount = 2;
                    tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                    tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                    tLP.Controls.Add(varOneTab.Panel1, 0, 0);
                    tLP.Controls.Add(varOneTab.Panel2, 0, 1);
                    tLP.Controls.Add(varOneTab.Panel3, 1, 1);
                    tLP.SetColumnSpan(varOneTab.Panel1, 2);

                    break;

                // Three rows with equal percent weights, so each gets a third of the height.
                // Panel1 spans the top, Panel2 and Panel3 share the middle, and Panel4 spans the
                // bottom. Unlike LeftRightBottom, here Panel3 is the middle-right cell rather than
                // the bottom strip.
                case PanelSheme.TopLeftRightBottom:
                    panelT.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelT.Location = new System.Drawing.Point(3, 3);
                    panelT.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
                    panelT.Size = new System.Drawing.Size(290, 460);
                    panelT.Name = KeyTab + "_Top";
                    varOneTab.Panel1 = panelT;

                    panelBL.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelBL.Location = new System.Drawing.Point(3, 3);
                    panelBL.Padding = new System.Windows.Forms.Padding(0, 5, 10, 0);
                    panelBL.Size = new System.Drawing.Size(290, 460);
                    panelBL.Name = KeyTab + "_Left";
                    varOneTab.Panel2 = panelBL;

                    panelBR.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelBR.Location = new System.Drawing.Point(299, 3);
                    panelBR.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
                    panelBR.Size = new System.Drawing.Size(290, 460);
                    panelBR.Name = KeyTab + "_Right";
                    varOneTab.Panel3 = panelBR;

                    panel3.Dock = System.Windows.Forms.DockStyle.Fill;
                    panel3.Location = new System.Drawing.Point(3, 299);
                    panel3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
                    panel3.Size = new System.Drawing.Size(290, 460);
                    panel3.Name = KeyTab + "_Bottom";
                    varOneTab.Panel4 = panel3;

                    tLP.ColumnCount = 2;
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.RowCount = 3;
                    tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                    tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                    tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                    tLP.Controls.Add(varOneTab.Panel1, 0, 0);
                    tLP.Controls.Add(varOneTab.Panel2, 0, 1);
                    tLP.Controls.Add(varOneTab.Panel3, 1, 1);
                    tLP.Controls.Add(varOneTab.Panel4, 0, 2);
                    tLP.SetColumnSpan(varOneTab.Panel1, 2);
                    tLP.SetColumnSpan(varOneTab.Panel4, 2);
                    break;

                // A 2x2 grid with Panel1 and Panel2 on the top row and Panel3 and Panel4 below;
                // rows split 67/33 for TLeftTRightBLeftBRight, 55/45 for
                // TLeftTRight55BLeftBRight45, and 50/50 for TLeftTRight1BLeftBRight1.
                case PanelSheme.TLeftTRightBLeftBRight:
                case PanelSheme.TLeftTRight1BLeftBRight1:
                case PanelSheme.TLeftTRight55BLeftBRight45:
                    panelTL.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelTL.Location = new System.Drawing.Point(3, 3);
                    panelTL.Padding = new System.Windows.Forms.Padding(0, 5, 10, 0);
                    panelTL.Size = new System.Drawing.Size(290, 460);
                    panelTL.Name = KeyTab + "_TopLeft";
                    varOneTab.Panel1 = panelTL;

                    panelTR.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelTR.Location = new System.Drawing.Point(299, 3);
                    panelTR.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
                    panelTR.Size = new System.Drawing.Size(290, 460);
                    panelTR.Name = KeyTab + "_TopRight";
                    varOneTab.Panel2 = panelTR;

                    panelBL.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelBL.Location = new System.Drawing.Point(3, 3);
                    panelBL.Padding = new System.Windows.Forms.Padding(0, 5, 10, 0);
                    panelBL.Size = new System.Drawing.Size(290, 460);
                    panelBL.Name = KeyTab + "_BottomLeft";
                    varOneTab.Panel3 = panelBL;

                    panelBR.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelBR.Location = new System.Drawing.Point(299, 3);
                    panelBR.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
                    panelBR.Size = new System.Drawing.Size(290, 460);
                    panelBR.Name = KeyTab + "_BottomRight";
                    varOneTab.Panel4 = panelBR;

                    tLP.ColumnCount = 2;
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
                    tLP.RowCount = 2;

                    if (Sheme == PanelSheme.TLeftTRightBLeftBRight)
                    {
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 67F));
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
                    }
                    else if (Sheme == PanelSheme.TLeftTRight55BLeftBRight45)
                    {
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 55F));
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 45F));
                    }
                    else
                    {
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                        tLP.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
                    }

                    tLP.Controls.Add(varOneTab.Panel1, 0, 0);
                    tLP.Controls.Add(varOneTab.Panel2, 1, 0);
                    tLP.Controls.Add(varOneTab.Panel3, 0, 1);
                    tLP.Controls.Add(varOneTab.Panel4, 1, 1);
                    break;
            }

            // Applied after the switch for every scheme; a scheme not listed above leaves the
            // table with no column or row styles and no panels.
            tLP.Dock = System.Windows.Forms.DockStyle.Fill;
            tLP.Location = new System.Drawing.Point(0, 0);
            tLP.Name = "tableLayoutPanel";
            tLP.Size = new System.Drawing.Size(592, 466);
            varOneTab.LayoutPanel = tLP;

            varTabPage.Controls.Add(varOneTab.LayoutPanel);
            varOneTab.Tab = varTabPage;
            // Stored last, so if KeyTab already exists Dictionary.Add throws after the page and
            // panels have been built, and they are not kept.
            AllTab.Add(KeyTab, varOneTab);
        }
        #endregion

        #region DynamicControls
        /// <summary>
        /// Создать структуру динамических контролов
        /// </summary>
        public virtual void CreateDynamicControls(ttype_pribor value, ushort subID)
        {
        }
        /// <summary>
        /// Очистить структуру динамических контролов
        /// </summary>
        public void ClearDynamicControls()
        {
            // Disposing a TabPage also disposes the table, panels and any controls placed inside
            // it.
            foreach (KeyValuePair<String, OneTab> eachTable in this.AllTab) { eachTable.Value.Tab.Dispose(); }
            // Group boxes are disposed next. The nested loop then pairs every group with every
            // control, removes the control from that group's box if it is there, and disposes it,
            // so with no groups registered this loop disposes no controls.
            foreach (KeyValuePair<String, ActiveGroup> eachGroup in this.AllGroup) { eachGroup.Value.groupBox.Dispose(); }
            foreach (KeyValuePair<String, ActiveGroup> eachGroup in this.AllGroup)
                foreach (KeyValuePair<String, ActiveControl> eachControl in this.AllControl)
                {
                    eachGroup.Value.groupBox.Controls.Remove(eachControl.Value);
                    eachControl.Value.Dispose();
                }
            // Emptying all six collections lets the same keys be registered again without
            // Dictionary.Add throwing.
            this.AllTab.Clear();
            this.AllGroup.Clear();
            this.AllControl.Clear();
            this.IndexTab.Clear();
            this.IndexGroup.Clear();
            this.IndexControl.Clear();
        }
        #endregion
    }
}
