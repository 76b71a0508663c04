/*
 * Builds every device screen from its parameter list and panel configuration, then checks two
 * things: that each control's keys exist in that list, and that raw register words placed in the
 * parameters come out as text in the controls. SubIDs gathers the variants to try for a device
 * type. Build turns a type and variant into a parameter dictionary plus a DynamicControls screen,
 * and both tests go through it. The dictionary handed back through out is the variable
 * DynamicControls received by ref, so the test reads and fills whatever the screen left there.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Konfigurator;
using Konfigurator.MeasurePanel;
using Konfigurator.UserControls;
using Xunit;

namespace Konfigurator.Tests
{
    /// <summary>Список параметров прибора (ParameterSpisok) за экранами настройки (DynamicControls)</summary>
    public class ParameterSpisokTests
    {
        // типы, у которых в DynamicControls есть свой Unit_*
        static readonly ttype_pribor[] Units = { ttype_pribor.SH, ttype_pribor.SH2, ttype_pribor.E856EL, ttype_pribor.SHM96,
            ttype_pribor.SHM96_120, ttype_pribor.SHM96AO, ttype_pribor.SW96E, ttype_pribor.E900EL, ttype_pribor.E849EL,
            ttype_pribor.E3854EL, ttype_pribor.freq, ttype_pribor.SW_fase3, ttype_pribor.E1856xEL, ttype_pribor.SHK,
            ttype_pribor.MI80, ttype_pribor.MI120, ttype_pribor.MI120_5, ttype_pribor.K02, ttype_pribor.SH00,
            ttype_pribor.SH01, ttype_pribor.SH0201 };

        // исполнения (subID): из PriborSpisok.GetsubIDList, границы диапазонов PanelConfig и самих Unit_*
        static IEnumerable<ushort> SubIDs(ttype_pribor type)
        {
            // Variant 0 is always tried, even when the type has no entry in the list.
            List<ushort> list = new List<ushort> { 0 };
            // Only list entries whose Title equals the type's enum name count here.
            list.AddRange(PriborSpisok.GetsubIDList().Where(i => i.Title == type.ToString()).Select(i => (ushort)i.Value));
            // Some types get hand-picked variants on top of the listed ones; a number that is also
            // in the list does no harm because of Distinct below.
            if (type == ttype_pribor.E900EL)
                list.AddRange(new ushort[] { 512, 768, 0x301 });
            if (type == ttype_pribor.E849EL)
                list.Add(0x301);
            if (type == ttype_pribor.SH || type == ttype_pribor.SH2)
                list.AddRange(new ushort[] { 0x5200, 0x5300 });
            if (type == ttype_pribor.SW96E)
                list.Add(280);
            // Distinct drops repeats, so a variant that is both listed and hand-added, or 0 listed
            // again, is built only once.
            return list.Distinct();
        }

        /// <summary>
        /// Builds the screen from three parts: the parameter dictionary for the type and variant,
        /// one RichPanel for each entry of PanelConfig's RichTextList, and a fresh GroupBox as the
        /// host.
        /// </summary>
        static DynamicControls Build(ttype_pribor type, ushort subID, out Dictionary<string, Parameter> p)
        {
            p = ParameterSpisok.GetListOfParameter(type, subID);
            List<RichPanel> rich = new PanelConfig(type, subID).RichTextList.Select(i => new RichPanel(i)).ToList();
            GroupBox box = new GroupBox();
            // p, rich and box go by ref, so the p the caller sees is whatever DynamicControls
            // leaves in that variable.
            return new DynamicControls(ref p, ref rich, ref box, type, subID);
        }

        [Fact]
        public void Every_control_of_every_device_screen_has_its_parameter()
        {
            // Gaps are collected rather than failing at the first one, so a single run reports all
            // of them.
            List<string> missing = new List<string>();
            foreach (ttype_pribor type in Units)
                foreach (ushort subID in SubIDs(type))
                {
                    Dictionary<string, Parameter> p;
                    DynamicControls d = Build(type, subID, out p);
                    // Both the Tag, when it is a string, and the TagR of each control are checked;
                    // a null or empty key, or a Tag that is not a string, is skipped.
                    foreach (ActiveControl c in d.AllControl.Values)
                        foreach (string key in new[] { c.Tag as string, c.TagR })
                            if (!string.IsNullOrEmpty(key) && !p.ContainsKey(key))
                                missing.Add(type + "/0x" + subID.ToString("X4") + " " + c.Name + ": " + key);
                }
            // On failure the message has one line per gap; for example, variant 0x301 of E900EL
            // prints as E900EL/0x0301, followed by the control name and the key.
            Assert.True(missing.Count == 0, string.Join("\n", missing));
        }

        [Fact]
        public void Register_words_from_the_device_show_in_their_controls()
        {
            Dictionary<string, Parameter> p;
            // The checks below depend on this variant's screen having INT_Ad, Circuit_I1, Name,
            // NET_IP and a TabWiFi tab holding WiFi_IP.
            DynamicControls d = Build(ttype_pribor.E900EL, 0x301, out p);
            p["INT_Ad"].ValueShortArray = new short[] { 17 };                                   // целое
            p["Circuit_I1"].ValueShortArray = new short[] { unchecked((short)0x8000), 0x4366 }; // float 1032: 230.5
            p["Name"].ValueShortArray = new short[] { 0x3145, 0x3332, 0, 0, 0, 0, 0, 0, 0, 0 }; // строка "E123"
            p["NET_IP"].ValueShortArray = new short[] { unchecked((short)0xC0A8), 0x0A05 };     // 192.168.10.5
            // The words are set in the parameters first, and only then does AllControlReadValue
            // fill the controls; the order matters for the checks that follow.
            d.AllControlReadValue(true);

            Assert.Equal("17", d.AllControl["INT_Ad"].control.Text);
            // Commas become dots, so the check does not depend on the culture's decimal separator.
            Assert.Equal("230.5", d.AllControl["Circuit_I1"].control.Text.Replace(',', '.'));
            Assert.Equal("E123", d.AllControl["Name"].control.Text);
            Assert.Equal("192.168.10.5", d.AllControl["NET_IP"].control.Text);

            // the Wi-Fi settings lie on their own tab
            d.AddGroupsToPanels(true);
            // The tab membership is checked only after AddGroupsToPanels has run, since that call
            // places the groups onto the tabs.
            Assert.True(d.AllTab["TabWiFi"].Tab.Contains(d.AllControl["WiFi_IP"]));
        }
    }
}
