using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Konfigurator.UserControls
{
    /// <summary>
    /// Калибровка аналогового выхода: по строке на точку (0%, 100%) с полем значения.
    /// Кнопка шагов ведет калибровку (StepChanged: Start, GenerateLO, GenerateHI, Stop),
    /// кнопка записи записывает значения полей.
    /// </summary>
    public class aclbOutputBase : ActiveControl
    {
        protected NumericUpDown[] inputs;
        private Label[] titles;
        private Button btn_Step = new Button();
        private CalibrationStep step = CalibrationStep.none;

        public event StepEventHandler StepChanged;

        protected aclbOutputBase(string tag, string label, ControlPadding labelStyle, List<ItemClb> privateEnums, ViewMode visible, int decimals, decimal min, decimal max)
        {
            Tag = tag;
            ViewCntrl = visible;
            labelText = label;
            this.label.AutoSize = false;
            this.label.SetBounds(3, 3, 130, 30);

            titles = new Label[privateEnums.Count];
            inputs = new NumericUpDown[privateEnums.Count];
            for (int i = 0; i < privateEnums.Count; i++)
            {
                titles[i] = new Label();
                titles[i].Text = privateEnums[i].Title;
                titles[i].SetBounds(140, 6 + i * 24, 60, 20);
                inputs[i] = new NumericUpDown();
                inputs[i].DecimalPlaces = decimals;
                inputs[i].Minimum = min;
                inputs[i].Maximum = max;
                inputs[i].Value = Math.Max(min, Math.Min(max, (decimal)privateEnums[i].Value));
                inputs[i].SetBounds(205, 3 + i * 24, 90, 20);
                panel.Controls.Add(titles[i]);
                panel.Controls.Add(inputs[i]);
            }
            control = (inputs.Length > 0) ? inputs[0] : null;

            btn_Step.Text = "начать";
            btn_Step.SetBounds(3, 36, 90, 24);
            btn_Step.Click += btn_Step_Click;
            panel.Controls.Add(btn_Step);
            btn_Write.Text = "записать";
            btn_Write.SetBounds(205, 3 + inputs.Length * 24, 90, 24);     // под полями: в пределах строки при любой ширине
            btn_Write.Anchor = AnchorStyles.Top | AnchorStyles.Left;

            ControlClass.PaddingUpdate(this, labelStyle);
            Dock = DockStyle.Top;
            Height = Math.Max(66, 30 + inputs.Length * 24) + Padding.Vertical;
        }

        private void btn_Step_Click(object sender, EventArgs e)
        {
            switch (step)
            {
                case CalibrationStep.none:
                case CalibrationStep.Stop:
                    OnStepChanged(CalibrationStep.Start);
                    OnStepChanged(CalibrationStep.GenerateLO);
                    btn_Step.Text = "далее";
                    break;
                case CalibrationStep.GenerateLO:
                    OnStepChanged(CalibrationStep.GenerateHI);
                    btn_Step.Text = "завершить";
                    break;
                default:
                    OnStepChanged(CalibrationStep.Stop);
                    btn_Step.Text = "начать";
                    break;
            }
            for (int i = 0; i < titles.Length; i++)
                titles[i].Font = new Font(titles[i].Font, ((step == CalibrationStep.GenerateLO && i == 0) || (step == CalibrationStep.GenerateHI && i == titles.Length - 1)) ? FontStyle.Bold : FontStyle.Regular);
        }

        protected void OnStepChanged(CalibrationStep value)
        {
            step = value;
            if (StepChanged != null) StepChanged(this, new StepEventArgs(value));
        }
    }

    /// <summary>Калибровка аналогового выхода, значения с плавающей точкой через "; "</summary>
    public class aclbOutput : aclbOutputBase
    {

        public aclbOutput(string tag, string label, ControlPadding labelStyle, List<ItemClb> privateEnums, ViewMode visible = ViewMode.All)
            : base(tag, label, labelStyle, privateEnums, visible, 3, -100000, 100000)
        {
            foreach (NumericUpDown n in inputs) n.ValueChanged += delegate { OnValChanged(); };
        }

        public string val
        {
            get
            {
                string[] t = new string[inputs.Length];
                for (int i = 0; i < inputs.Length; i++) t[i] = inputs[i].Value.ToString("0.###");
                return string.Join("; ", t);
            }
            set
            {
                List<double> r = Lib.MyClass.MatchesDoubleList(value ?? "");
                for (int i = 0; i < inputs.Length && i < r.Count; i++)
                    if (!double.IsNaN(r[i])) inputs[i].Value = Math.Max(inputs[i].Minimum, Math.Min(inputs[i].Maximum, (decimal)r[i]));
            }
        }
    }

    /// <summary>Калибровка аналогового выхода, целые слова</summary>
    public class aclbOutputSH : aclbOutputBase
    {

        public aclbOutputSH(string tag, string label, ControlPadding labelStyle, List<ItemClb> privateEnums, ViewMode visible = ViewMode.All)
            : base(tag, label, labelStyle, privateEnums, visible, 0, short.MinValue, short.MaxValue)
        {
            foreach (NumericUpDown n in inputs) n.ValueChanged += delegate { OnValChanged(); };
        }

        public short[] val
        {
            get
            {
                short[] t = new short[inputs.Length];
                for (int i = 0; i < inputs.Length; i++) t[i] = (short)inputs[i].Value;
                return t;
            }
            set
            {
                for (int i = 0; value != null && i < inputs.Length && i < value.Length; i++) inputs[i].Value = value[i];
            }
        }
    }
}
