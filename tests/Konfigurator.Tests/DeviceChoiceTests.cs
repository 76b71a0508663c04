/*
 * Drives MainForm's device-list menu through reflection and checks what choosing a device
 * rebuilds: the tab pages, the readout panels, the dynamic setting controls and the Type entry in
 * the settings file. Choose hooks the guide dialog's VisibleChanged so that the pick happens
 * inside the dialog's own modal loop, then calls the menu handler, which returns after the dialog
 * closes. The second test switches between the full and standard views and watches one hidden
 * setting appear and disappear.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Konfigurator;
using Konfigurator.MeasurePanel;
using Konfigurator.UserControls;
using Xunit;

namespace Konfigurator.Tests
{
    /// <summary>Выбор прибора через список приборов (меню Вид - Список приборов)</summary>
    public class DeviceChoiceTests
    {
        /// <summary>
        /// Invokes a private instance handler of MainForm by name; an unknown name makes GetMethod
        /// return null and the Invoke call throw.
        /// </summary>
        static void Call(MainForm f, string method, params object[] args)
        {
            typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args);
        }

        /// <summary>Как меню: InitGuide; в показанном списке (уже в его цикле сообщений) выделяется прибор и нажимается OK</summary>
        static void Choose(MainForm f, ttype_pribor type)
        {
            Guide.Guide g = Dialogs.Field<Guide.Guide>(f, "Guide");
            // VisibleChanged fires on both show and hide, so the Visible check acts only on show.
            // BeginInvoke defers the selection until the modal loop is running, and First throws
            // if no listed device has the type.
            EventHandler pick = (s, e) =>
            {
                if (g.Visible)
                    g.BeginInvoke(new MethodInvoker(() =>
                    {
                        ListBox list = g.Controls.OfType<ListBox>().Single();
                        list.SelectedItem = list.Items.Cast<Pribor>().First(p => p.Type == type);
                        g.AcceptButton.PerformClick();
                    }));
            };
            g.VisibleChanged += pick;
            Call(f, "списокПриборовToolStripMenuItem_Click", f, EventArgs.Empty);
            // Unhooking after the handler returns keeps a later Choose from running this pick a
            // second time.
            g.VisibleChanged -= pick;
        }

        static List<TabPage> Tabs(MainForm f)
        {
            return Dialogs.Field<TabControl>(f, "tabControl_Main").TabPages.Cast<TabPage>().ToList();
        }

        /// <summary>Названия строк панели замера в окне</summary>
        static string Readouts(MainForm f)
        {
            // Names are sorted so that the comparison with the configured list ignores the order
            // in which panels were added.
            return string.Join(" ", Dialogs.Field<GroupBox>(f, "groupBoxRich").Controls.OfType<RichPanel>().Select(p => p.Name).OrderBy(n => n));
        }

        static string Readouts(ttype_pribor type)
        {
            return string.Join(" ", new PanelConfig(type, 0).RichTextList.Select(i => i.Name).OrderBy(n => n));
        }

        [Fact]
        public void A_chosen_device_gets_its_tabs_and_readouts_and_the_next_one_none_of_them()
        {
            using (IniBackup ini = new IniBackup())
            using (MainForm f = new MainForm(new string[0]))
            {
                Choose(f, ttype_pribor.SH00);
                List<TabPage> sh00 = Tabs(f);
                Assert.Equal(new[] { "Режим", "Порт", "Монитор" }, sh00.Select(t => t.Text));
                Assert.NotNull(Dialogs.Field<DynamicControls>(f, "DynamicControls"));
                Assert.Equal(Readouts(ttype_pribor.SH00), Readouts(f));
                Assert.Contains("F", Readouts(f));
                Assert.Contains("Type=SH00", File.ReadAllText(ini.FileName));

                Choose(f, ttype_pribor.tablo);
                Assert.Equal(new[] { "Rezhim", "Port", "DiscreteOut", "Calibration", "Monitor" },
                    Tabs(f).Select(t => t.Name.Replace("tabPage_", "")));
                // Intersect compares TabPage references, so this checks that the Режим and Порт
                // pages of SH00 were removed and not reused for tablo.
                Assert.Empty(Tabs(f).Intersect(sh00.Take(2)));
                Assert.Null(Dialogs.Field<DynamicControls>(f, "DynamicControls"));
                Assert.Equal(Readouts(ttype_pribor.tablo), Readouts(f));
                Assert.Contains("T", Readouts(f));
                Assert.Contains("Type=tablo", File.ReadAllText(ini.FileName));
            }
        }

        [Fact]
        public void The_full_view_shows_a_setting_the_standard_view_hides()
        {
            using (new IniBackup())
            using (MainForm f = new MainForm(new string[0]))
            {
                // The form is shown because a control's Visible reads false whenever its parent is
                // not shown, which would make every setting look hidden.
                f.Show();
                Choose(f, ttype_pribor.SH00);
                TabPage rezhim = Dialogs.Field<TabControl>(f, "tabControl_Main").SelectedTab;
                // First throws unless the standard view of SH00 hides at least one control on the
                // selected tab.
                ActiveControl hidden = Dialogs.Field<DynamicControls>(f, "DynamicControls").AllControl.Values
                    .First(c => rezhim.Contains(c) && !c.Visible);
                Call(f, "полныйToolStripMenuItem_Click", f, EventArgs.Empty);
                // labelText names the setting in the failure message.
                Assert.True(hidden.Visible, hidden.labelText);
                Call(f, "стандартныйВидToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.False(hidden.Visible, hidden.labelText);
            }
        }
    }
}
