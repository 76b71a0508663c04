/*
 * Tests for the controls that dynamic forms are built from. They bind a list, a text box and a
 * number box to Parameter registers through CollectionUnit and check that values flow both ways.
 * They also check that a unit leaves out controls outside their subID range and that the MAC and
 * IP address boxes filter keys. A last test checks which view modes DynamicControls shows for each
 * mode. The helpers put units and controls into the state the tests need and reach protected
 * Control methods through reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Konfigurator;
using Konfigurator.ComboControls;
using Konfigurator.UserControls;
using Konfigurator.UserControls.Collection;
using Xunit;

namespace Konfigurator.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// CollectionUnit._subID is static, so the value set here stays for every unit built
        /// afterwards, in this test class and elsewhere.
        /// </summary>
        static CollectionUnit Unit(Dictionary<string, Parameter> parameters, ushort subID)
        {
            CollectionUnit._subID = subID;
            CollectionUnit unit = new CollectionUnit { parameters = parameters };
            // as DynamicControls does before it builds a unit
            unit.EventWriteClick += delegate { };
            unit.EventValidated += delegate { };
            unit.EventClbWrite += delegate { };
            unit.EventClbClick += delegate { };
            unit.EventStepChanged += delegate { };
            return unit;
        }

        static Form Show(params Control[] controls)
        {
            // The form is shown and DoEvents pumps its messages, so the controls get handles and a
            // binding context before their bindings are read or written.
            Form form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void AddControl_binds_list_text_and_number_both_ways()
        {
            // Each Parameter gets a register address and a length. Name spans four 16-bit
            // registers, so up to eight characters at two per register.
            var parameters = new Dictionary<string, Parameter>
            {
                { "INT_bd", new Parameter(2049, 1, mfun.R4, register.RW) },
                { "Name", new Parameter(2816, 4, mfun.R4, register.RW) },
                { "INT_Ad", new Parameter(2048, 1, mfun.R4, register.RW) },
            };
            CollectionUnit unit = Unit(parameters, 0);
            // List items pair the text shown with the stored value: "4800" is stored as 2 and
            // "9600" as 3.
            var list = new aComboList("INT_bd", null, "Скорость:", "скорость", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle,
                new NewItemList { { "4800", 2 }, { "9600", 3 } }, ViewMode.All);
            var text = new aTextBox("Name", null, "Имя:", "имя прибора", LabelType.Normal, true, false, ControlPadding.Normal, InputSize.Wide, ViewMode.All);
            var number = new aNumeric("INT_Ad", ControlClb.None, "Адрес:", "адрес прибора", LabelType.SmallTab, true, false, ControlPadding.Normal, InputSize.Middle, 1, 247, ViewMode.All);
            unit.AddControl("INT_bd", "OneUInt01", list);
            unit.AddControl("Name", "ValueString", text);
            unit.AddControl("INT_Ad", "OneUInt01", number);
            using (Show(list, text, number))
            {
                parameters["INT_bd"].ValueShortArray = new short[] { 3 };
                // Characters go low byte first: 0x6241 gives 0x41 'A' then 0x62 'b', and 0x0063
                // gives 'c' then a zero byte.
                parameters["Name"].ValueShortArray = new short[] { 0x6241, 0x0063, 0, 0 };   // "Abc"
                parameters["INT_Ad"].ValueShortArray = new short[] { 17 };
                // ReadValue pushes each parameter into its control's val property through the
                // binding AddControl made.
                foreach (ActiveControl c in unit.AllControl.Values) c.DataBindings["val"].ReadValue();
                Assert.Equal(3, list.val);
                // Zero bytes from the unused registers come through as padding, hence the trim.
                Assert.Equal("Abc", text.val.TrimEnd('\0', ' '));
                Assert.Equal(17m, number.val);

                // as the user types: through the inputs themselves
                list.comboBox.SelectedIndex = 0;
                text.control.Text = "Xy";
                ((NumericUpDown)number.control).Value = 200;
                foreach (ActiveControl c in unit.AllControl.Values) c.DataBindings["val"].WriteValue();
                Assert.Equal(new short[] { 2 }, parameters["INT_bd"].ValueShortArray);
                // "Xy" packs as 'X' 0x58 in the low byte and 'y' 0x79 in the high byte, giving
                // 0x7958.
                Assert.Equal(0x7958, parameters["Name"].ValueShortArray[0]);
                // The number is read back through OneUInt01, the member the control was bound
                // with.
                Assert.Equal(200, parameters["INT_Ad"].OneUInt01);
            }
        }

        [Fact]
        public void Control_outside_its_subID_range_is_left_out()
        {
            // The unit's subID is 0x0200. A allows only 0x0300 to 0x03FF, so it is left out. B is
            // given only 0x0100, which 0x0200 meets, so it is kept.
            CollectionUnit unit = Unit(new Dictionary<string, Parameter>(), 0x0200);
            unit.AddControl("A", "", new aLabel("только 0x300"), 0x0300, 0x03FF);
            unit.AddControl("B", "", new aLabel("от 0x100"), 0x0100);
            Assert.False(unit.AllControl.ContainsKey("A"));
            Assert.True(unit.AllControl.ContainsKey("B"));
        }

        static void Call(Control box, string method, EventArgs e)
        {
            // OnKeyDown and OnLeave are protected on Control. Invoke through the base MethodInfo
            // still dispatches to the text box's override.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
        }

        /// <summary>
        /// A key counts as accepted when the box's handler leaves SuppressKeyPress false.
        /// </summary>
        static bool Typed(Control box, Keys keys)
        {
            KeyEventArgs e = new KeyEventArgs(keys);
            Call(box, "OnKeyDown", e);
            return !e.SuppressKeyPress;
        }

        [Fact]
        public void Address_boxes_take_what_an_address_is_typed_with()
        {
            MACAddressTextBox mac = new MACAddressTextBox();
            Assert.True(Typed(mac, Keys.A));
            // Shift with OemSemicolon is the colon key on a US layout, the separator inside a MAC
            // address.
            Assert.True(Typed(mac, Keys.OemSemicolon | Keys.Shift));
            Assert.False(Typed(mac, Keys.G));
            mac.Text = "F0:01:16:01:23:45";
            // Leaving the box with a well-formed address must leave the text unchanged.
            Call(mac, "OnLeave", EventArgs.Empty);
            Assert.Equal("F0:01:16:01:23:45", mac.Text);

            IPAddressTextBox ip = new IPAddressTextBox();
            ip.Text = " ";      // Shift+пробел
            Assert.Null(ip.IPAddress);
        }

        [Fact]
        public void View_mode_hides_what_ViewCntrl_forbids()
        {
            // Each mode shows the view marked for it: Normal shows Standart but not Extended,
            // Extended shows Extended but not Admin, and Admin shows Admin but not None.
            Assert.True(DynamicControls.GetVisibleModeAndViewControl(mode.Normal, ViewMode.Standart));
            Assert.False(DynamicControls.GetVisibleModeAndViewControl(mode.Normal, ViewMode.Extended));
            Assert.True(DynamicControls.GetVisibleModeAndViewControl(mode.Extended, ViewMode.Extended));
            Assert.False(DynamicControls.GetVisibleModeAndViewControl(mode.Extended, ViewMode.Admin));
            Assert.True(DynamicControls.GetVisibleModeAndViewControl(mode.Admin, ViewMode.Admin));
            Assert.False(DynamicControls.GetVisibleModeAndViewControl(mode.Admin, ViewMode.None));
        }
    }
}
