/*
 * Exposes the check boxes inside a Panel as one integer, SelectedIndex. Reading it adds up the Tag
 * values of the checked boxes. Writing it sets each created box from one bit of the value, in
 * Controls order. Both directions grey out the unchecked boxes.
 */
using System.Drawing;
using System.Windows.Forms;
using Konfigurator.Lib;

namespace Konfigurator.ComboControls
{
    class CheckPanel : Panel
    {
        private int GetCheckIndex()
        {
            int R = 0;
            foreach (Control element in this.Controls)
                if (element is CheckBox)
                {
                    if (((CheckBox)element).Checked)
                    {
                        element.ForeColor = SystemColors.ControlText;
                        // Tag must hold integer text or int.Parse throws; once the running sum
                        // passes 255 the method returns 255 at once.
                        R += int.Parse(element.Tag.ToString());
                        if (R > 255)
                            return 255;
                    }
                    else
                        element.ForeColor = SystemColors.ControlDark;
                }
            return R;
        }

        private void SetCheckIndex(int value)
        {
            int j = 0;
            foreach (Control element in this.Controls)
                if (element is CheckBox && element.Created)
                {
                    // Only the low byte is used, so 260 acts as 4. A value read back matches the
                    // one written only when each box's Tag equals the weight of its bit position
                    // in Controls order.
                    if (Bits.GetBit((byte)value, j))
                    {
                        ((CheckBox)element).Checked = true;
                        element.ForeColor = SystemColors.ControlText;
                    }
                    else
                    {
                        ((CheckBox)element).Checked = false;
                        element.ForeColor = SystemColors.ControlDark;
                    }
                    j++;
                    if (j > 7)
                        break;
                }
        }

        public int SelectedIndex
        {
            get 
            {
                return GetCheckIndex();
            }
            set 
            {
                SetCheckIndex(value);
            }
        }
    }
}
