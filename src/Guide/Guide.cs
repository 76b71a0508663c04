/*
 * Список приборов: картинка, название и описание каждого прибора PriborSpisok.GetListOfPribor(),
 * какие разрешает режим просмотра (Mode): Normal - всегда, Nestandart - в расширенном и полном
 * виде, None - не прибор. Для приборов из PriborSpisok.GetsubIDList() выбирается исполнение.
 * После OK выбор в TypePribor и SubID. Список строится при каждом показе окна.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Konfigurator.Guide
{
    /// <summary>
    /// A modal device picker. The caller sets Mode, TypePribor and SubID, then calls ShowDialog. It
    /// should read TypePribor and SubID back only after DialogResult.OK, since Cancel leaves them
    /// untouched.
    /// </summary>
    public class Guide : Form
    {
        private ListBox listBox_Pribor = new ListBox();
        private PictureBox pictureBox = new PictureBox();
        private Label label_Title = new Label();
        private TextBox textBox_Comment = new TextBox();
        private ComboBox comboBox_subID = new ComboBox();
        /// <summary>
        /// Hidden together with comboBox_subID when the chosen device has no variants.
        /// </summary>
        private Label label_subID = new Label() { Text = "Исполнение", AutoSize = true, Anchor = AnchorStyles.Left };

        /// <summary>Режим просмотра: задаётся перед ShowDialog</summary>
        public mode Mode { get; set; }
        /// <summary>Выбранный прибор (задан до показа - выделяется в списке)</summary>
        public ttype_pribor TypePribor { get; set; }
        /// <summary>Исполнение выбранного прибора (0 - не задано)</summary>
        public ushort SubID { get; set; }

        public Guide()
        {
            Text = "Список приборов";
            Size = new Size(760, 520);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = ShowInTaskbar = false;

            listBox_Pribor.Dock = DockStyle.Left;
            listBox_Pribor.Width = 220;
            listBox_Pribor.DisplayMember = "Name";
            listBox_Pribor.SelectedIndexChanged += listBox_Pribor_SelectedIndexChanged;
            pictureBox.Dock = DockStyle.Top;
            pictureBox.Height = 180;
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            label_Title.Dock = DockStyle.Top;
            label_Title.Height = 28;
            label_Title.Font = new Font(Font, FontStyle.Bold);
            textBox_Comment.Dock = DockStyle.Fill;
            textBox_Comment.Multiline = textBox_Comment.ReadOnly = true;
            textBox_Comment.ScrollBars = ScrollBars.Vertical;
            comboBox_subID.DropDownStyle = ComboBoxStyle.DropDownList;

            Button button_OK = new Button() { Text = "OK" };
            // Only Cancel closes the dialog by itself. OK sets DialogResult in its handler, so
            // with nothing selected the dialog stays open.
            Button button_Cancel = new Button() { Text = "Отмена", DialogResult = DialogResult.Cancel };
            button_OK.Click += button_OK_Click;
            FlowLayoutPanel panelButtons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            // With RightToLeft flow, the first control added sits rightmost: Cancel, then OK, then
            // the variant list and its label.
            panelButtons.Controls.AddRange(new Control[] { button_Cancel, button_OK, comboBox_subID, label_subID });
            Panel panelRight = new Panel() { Dock = DockStyle.Fill, Padding = new Padding(8, 0, 0, 0) };
            panelRight.Controls.AddRange(new Control[] { textBox_Comment, label_Title, pictureBox });
            // Docking is laid out starting from the last control in the collection. So the button
            // row takes the bottom, the list takes the left, and panelRight fills what remains.
            // The same rule places pictureBox above label_Title inside panelRight.
            Controls.AddRange(new Control[] { panelRight, listBox_Pribor, panelButtons });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
        }

        /// <summary>
        /// Rebuilds the list each time the form becomes visible, so a changed Mode or TypePribor
        /// takes effect on the next ShowDialog.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible)
                return;
            listBox_Pribor.Items.Clear();
            foreach (Pribor pribor in PriborSpisok.GetListOfPribor().Values)
            {
                // Nestandart devices appear only in Extended and Admin modes. Entries marked None
                // are never listed.
                if (pribor.Access == AccessView.Normal
                    || (pribor.Access == AccessView.Nestandart && (Mode == mode.Extended || Mode == mode.Admin)))
                {
                    listBox_Pribor.Items.Add(pribor);
                    // Setting SelectedItem raises SelectedIndexChanged, which fills in the
                    // picture, the text and the variant list. If several entries share the type,
                    // the last one stays selected.
                    if (pribor.Type == TypePribor)
                        listBox_Pribor.SelectedItem = pribor;
                }
            }
            // When nothing matched, the first entry is selected. An empty list leaves every field
            // blank.
            if (listBox_Pribor.SelectedIndex < 0 && listBox_Pribor.Items.Count > 0)
                listBox_Pribor.SelectedIndex = 0;
            ActiveControl = listBox_Pribor;
        }

        private void listBox_Pribor_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pribor pribor = listBox_Pribor.SelectedItem as Pribor;
            if (pribor == null)
                return;
            pictureBox.Image = pribor.Image;
            label_Title.Text = pribor.Title;
            textBox_Comment.Text = pribor.Comment;
            comboBox_subID.Items.Clear();
            foreach (ItemList item in PriborSpisok.GetsubIDList())
            {
                // A variant belongs to the device when its Title equals the type name from
                // Pribor.GetTypeNamePribor.
                if (item.Title == Pribor.GetTypeNamePribor(pribor.Type))
                {
                    // Shown as four hex digits; for example, value 18 becomes "0x0012".
                    // button_OK_Click parses this text back.
                    comboBox_subID.Items.Add(string.Format("0x{0:X4}", item.Value));
                    // The stored SubID is preselected only for the device that was passed in. For
                    // any other device, the first variant is taken.
                    if (pribor.Type == TypePribor && item.Value == SubID)
                        comboBox_subID.SelectedIndex = comboBox_subID.Items.Count - 1;
                }
            }
            if (comboBox_subID.SelectedIndex < 0 && comboBox_subID.Items.Count > 0)
                comboBox_subID.SelectedIndex = 0;
            comboBox_subID.Visible = label_subID.Visible = comboBox_subID.Items.Count > 0;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Pribor pribor = listBox_Pribor.SelectedItem as Pribor;
            if (pribor == null)
                return;
            TypePribor = pribor.Type;
            // Convert.ToUInt16 with base 16 accepts the "0x" prefix, so "0x0012" gives 18. A
            // device without variants gets 0.
            SubID = comboBox_subID.Items.Count > 0 ? Convert.ToUInt16((string)comboBox_subID.SelectedItem, 16) : (ushort)0;
            DialogResult = DialogResult.OK;
        }
    }
}
