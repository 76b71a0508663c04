namespace Konfigurator.ComboControls //Комбобоксы как перечисления флажков
{
    internal class CheckPanelUInt64 : System.Windows.Forms.FlowLayoutPanel
    {
        private ulong GetCheckIndex()
        {
            ulong res = 0;
            foreach (System.Windows.Forms.Control c in Controls)
                if (c is System.Windows.Forms.CheckBox)
                    if (((System.Windows.Forms.CheckBox)c).Checked)
                    {
                        c.ForeColor = System.Drawing.SystemColors.ControlText;
                        res += ulong.Parse(c.Tag.ToString());
                        if (res >= ulong.MaxValue)
                            return ulong.MaxValue;
                    }
                    else
                        c.ForeColor = System.Drawing.SystemColors.ControlDark;
            return res;
        }
        private void SetCheckIndex(ulong value)
        {
            int Bit = 0;
            int Index = 0;
            foreach (System.Windows.Forms.Control c in Controls)
                if (c is System.Windows.Forms.CheckBox && c.Created)
                {
                    if (Konfigurator.Lib.Bits.GetBit((byte)(value >> Index), Bit))
                    {
                        ((System.Windows.Forms.CheckBox)c).Checked = true;
                        c.ForeColor = System.Drawing.SystemColors.ControlText;
                    }
                    else
                    {
                        ((System.Windows.Forms.CheckBox)c).Checked = false;
                        c.ForeColor = System.Drawing.SystemColors.ControlDark;
                    }
                    Bit++;
                    if (Bit > 7)
                    {
                        Index += 8;
                        Bit = 0;
                    }
                    if (Index >= 64)
                        break;
                }
        }
        public ulong SelectedIndex
        {
            set { SetCheckIndex(value); }
            get { return GetCheckIndex(); }
        }
    }
}
