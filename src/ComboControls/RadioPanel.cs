/*
 * Maps one integer, SelectedIndex, onto the panel's child RadioButtons, using each button's Tag
 * text as its index. Reading parses the Tag of the checked button, and writing checks the button
 * whose Tag matches.
 */
using System.Windows.Forms;

namespace Konfigurator.ComboControls
{
    internal class RadioPanel : Panel
    {
        /// <summary>
        /// Yields 0 when no button is checked, so that case reads the same as a button tagged 0.
        /// </summary>
        private int GetRadioIndex()
        {
            var Index = 0;
       
            foreach (Control control in Controls)
            {
                if (control is RadioButton)
                    if (((RadioButton)control).Checked)
                        Index = int.Parse(control.Tag.ToString());
            }
            
            return Index;
        }

        /// <summary>
        /// Untagged buttons are skipped. A value that matches no Tag unchecks every tagged button,
        /// after which the getter returns 0.
        /// </summary>
        private void SetRadioIndex(int value)//Устанавливает радио кнопку по индексу
        {
            foreach (Control control in Controls)
            {
                if (((control is RadioButton) && ((control != null))) && ((control.Tag != null)))
                {
                    if (int.Parse(control.Tag.ToString()) == value)
                    {
                        ((RadioButton)control).Checked = true;
                    }
                    else
                        ((RadioButton)control).Checked = false;
                }
            }
        }

        public int SelectedIndex
        {
            get
            {
                return GetRadioIndex();//Получает состояние заполненной радио кнопки
            }
            set
            {
                SetRadioIndex(value);//Устанавливает состояние заполненной радио кнопки
            }
        }
    }
}
