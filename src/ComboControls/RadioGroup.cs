/*
 * Reports and sets which radio button in the group is checked, using an integer stored in each
 * button's Tag. The getter returns the checked button's Tag, or -1 if none is checked; the setter
 * checks the matching button and unchecks the others.
 */
using System.Windows.Forms;

namespace Konfigurator.ComboControls
{
    class RadioGroup : GroupBox
    {
        int GetRadioIndex()
        {
            int _ret = -1;
            foreach (Control cRad in Controls)
            {
                if (cRad is RadioButton)
                    if (((RadioButton)cRad).Checked)
                    {
                        // Each Tag must parse as an int or this throws; if several buttons are
                        // checked, the last one in Controls order wins.
                        _ret = int.Parse(cRad.Tag.ToString());
                    }
            }
            return _ret;
        }

        void SetRadioIndex(int value)
        {
            foreach (Control cRad in Controls)
            {
                if (cRad is RadioButton && cRad.Created)
                {
                    if (int.Parse(cRad.Tag.ToString()) == value)
                    {
                        ((RadioButton)cRad).Checked = true;
                    }
                    else
                    {
                        ((RadioButton)cRad).Checked = false;
                    }
                }
            }
        }

        public int SelectedIndex
        {
            get
            {
                return GetRadioIndex();
            }
            set
            {
                SetRadioIndex(value);
            }
        }
    }
}
