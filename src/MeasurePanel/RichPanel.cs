/*
 * Shows one measured value as a row of labels at fixed coordinates, docked to the top of its
 * parent, with two prefix lamps and a running minimum and maximum. SetValue is the only update
 * path after construction. It writes the text, lights the lamp whose text matches the prefix, and
 * folds the numeric value, scaled by the prefix, into min and max.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Konfigurator.MeasurePanel
{
    /// <summary>
    /// Одно показание замера в groupBoxRich: название, значение, единица,
    /// лампы приставки (k, M) и, если задано, минимум и максимум
    /// </summary>
    public class RichPanel : Panel
    {
        private Label labelName = new Label();
        private Label labelValue = new Label();
        private Label labelUnit = new Label();
        private Label lamp1 = new Label();
        private Label lamp2 = new Label();
        private Label labelMinMax = new Label();
        /// <summary>
        /// NaN means no numeric value has been seen yet; both values are kept for the panel's whole
        /// life, across SetValue calls.
        /// </summary>
        private double min = double.NaN, max = double.NaN;

        public RichPanel(RichTextItem item)
        {
            Name = item.Name;
            Dock = DockStyle.Top;
            // The extra 16 px hold the min/max line; e.g. with min/max shown and Padding set, the
            // height is 44 + 6 = 50.
            Height = item.MinMaxVisible ? 44 : 28;
            if (item.Padding) Padding = new Padding(0, 0, 0, 6);
            Height += Padding.Vertical;

            labelName.Text = item.Name;
            labelName.SetBounds(2, 4, 40, 20);
            labelValue.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            labelValue.TextAlign = ContentAlignment.MiddleRight;
            labelValue.SetBounds(42, 0, 100, 26);
            lamp1.Text = item.OneSvetodiodText;
            lamp1.Visible = item.OneSvetodiodVisible;
            lamp1.SetBounds(144, 6, 14, 16);
            lamp2.Text = item.TwoSvetodiodText;
            lamp2.Visible = item.TwoSvetodiodVisible;
            lamp2.SetBounds(158, 6, 14, 16);
            labelUnit.Text = item.Ediniza;
            labelUnit.SetBounds(174, 4, 40, 20);
            labelMinMax.Visible = item.MinMaxVisible;
            labelMinMax.SetBounds(42, 26, 170, 16);
            Controls.AddRange(new Control[] { labelName, labelValue, lamp1, lamp2, labelUnit, labelMinMax });
            // Empty text leaves both lamps grey and min/max unset.
            SetValue("", Pristavka.OFF);
        }

        /// <summary>
        /// Показать значение с приставкой: горит лампа "k" для KILO, "M" для MEGA
        /// </summary>
        public void SetValue(string text, Pristavka pristavka)
        {
            labelValue.Text = text;
            // Lamps match by their text, so a lamp lights only if its item text is exactly "k" or
            // "M". For any other prefix lit is null, which no lamp text equals, so both lamps go
            // grey.
            string lit = (pristavka == Pristavka.KILO) ? "k" : (pristavka == Pristavka.MEGA) ? "M" : null;
            foreach (Label lamp in new Label[] { lamp1, lamp2 })
            {
                bool on = lamp.Text == lit;
                lamp.ForeColor = on ? Color.Red : SystemColors.GrayText;
                lamp.Font = new Font(Font, on ? FontStyle.Bold : FontStyle.Regular);
            }

            double v;
            // A decimal comma or point both parse, whatever the current culture. Text that does
            // not parse changes neither min, max nor their label.
            if (double.TryParse((text ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                // Min and max are kept in base units, e.g. "1,5" with KILO counts as 1500, so
                // values shown with different prefixes compare correctly.
                if (pristavka == Pristavka.KILO) v *= 1e3;
                if (pristavka == Pristavka.MEGA) v *= 1e6;
                if (double.IsNaN(min) || v < min) min = v;
                if (double.IsNaN(max) || v > max) max = v;
                labelMinMax.Text = "мин " + min.ToString("G5") + "  макс " + max.ToString("G5");
            }
        }
    }
}
