/*
 * A grid with one row per parameter word: a read-only row number plus a column that picks a value
 * from a list. Setting val rebuilds every row while the change handler is detached. An edit in the
 * value column maps the chosen title back to its Value, stores it in a fresh copy of the word
 * array and signals OnValChanged. Subclasses use the protected constructor and call Init with
 * their own column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Konfigurator.UserControls.Touch;

namespace Konfigurator.UserControls
{
    /// <summary>
    /// Таблица параметров протокола: одно слово на параметр,
    /// 0 - параметр не передается, иначе значение из списка
    /// </summary>
    public class aDataGridView : ActiveControl
    {
        protected GroupingDataGridView grid = new GroupingDataGridView();
        protected List<ItemList> items = new List<ItemList>();
        private short[] _val = new short[0];


        /// <summary>
        /// Without a protocol argument, the IEC 104 header is used.
        /// </summary>
        public aDataGridView(string tag, string labelText, ttype_pribor type, bool labelVisible, bool readOnly, ControlPadding padding, List<ItemList> privateEnums, ViewMode visible = ViewMode.All)
            : this(tag, labelText, ProtocolForGrid.IEC104, type, labelVisible, readOnly, padding, privateEnums, visible)
        {
        }

        public aDataGridView(string tag, string labelText, ProtocolForGrid protocol, ttype_pribor type, bool labelVisible, bool readOnly, ControlPadding padding, List<ItemList> privateEnums, ViewMode visible = ViewMode.All)
        {
            Init(tag, labelText, labelVisible, readOnly, padding, visible,
                 ComboColumn((protocol == ProtocolForGrid.IEC104) ? "Передача (МЭК 60870-5-104)" : "Передача (МЭК 60870-5-101)", "не передается", privateEnums));
        }

        protected aDataGridView()
        {
        }

        /// <summary>Столбец выбора: 0 - zeroTitle, далее значения из списка</summary>
        protected DataGridViewColumn ComboColumn(string header, string zeroTitle, List<ItemList> privateEnums)
        {
            // The zero entry goes first, so word 0 and a cleared cell both map to zeroTitle.
            items.Add(new ItemList(zeroTitle, 0));
            items.AddRange(privateEnums);
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
            column.HeaderText = header;
            foreach (ItemList item in items) column.Items.Add(item.Title);
            return column;
        }

        protected void Init(string tag, string labelText, bool labelVisible, bool readOnly, ControlPadding padding, ViewMode visible, DataGridViewColumn column)
        {
            Tag = tag;
            ViewCntrl = visible;
            this.labelText = labelText;
            // An empty label text hides the label even when labelVisible is true.
            label.Visible = labelVisible && labelText != "";
            label.Dock = DockStyle.Top;

            grid.Columns.Add("N", "№");
            grid.Columns[0].ReadOnly = true;
            grid.Columns[0].Width = 50;
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.Columns.Add(column);
            grid.ReadOnly = readOnly;
            grid.Dock = DockStyle.Fill;
            // Committing at once makes a combo choice raise CellValueChanged without the user
            // leaving the cell.
            grid.CurrentCellDirtyStateChanged += delegate { if (grid.IsCurrentCellDirty) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            grid.CellValueChanged += grid_CellValueChanged;
            control = grid;

            btn_Write.Text = "записать";
            btn_Write.Dock = DockStyle.Bottom;
            btn_Write.Visible = !readOnly;

            panel.Controls.Add(grid);
            // In WinForms docking the front-most control is laid out last, so the filling grid
            // takes only the space left between the top label and the bottom button.
            grid.BringToFront();
            ControlClass.PaddingUpdate(this, padding);
            Dock = DockStyle.Top;
            Height = 320;
        }

        /// <summary>Слова параметра (по одному на строку)</summary>
        public short[] val
        {
            get { return _val; }
            set
            {
                _val = value ?? new short[0];
                // The handler is detached so the rows added below are not taken as user edits.
                grid.CellValueChanged -= grid_CellValueChanged;
                grid.Rows.Clear();
                for (int i = 0; i < _val.Length; i++)
                    grid.Rows.Add((i + 1).ToString(), CellValue(_val[i]));
                grid.CellValueChanged += grid_CellValueChanged;
                OnValChanged();
            }
        }

        /// <summary>Содержимое ячейки для слова</summary>
        protected virtual object CellValue(short word)
        {
            ItemList item = items.Find(x => x.Value == word);
            return (item != null) ? item.Title : null;
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The header row, the row-number column and rows beyond the array are ignored.
            if (e.RowIndex < 0 || e.RowIndex >= _val.Length || e.ColumnIndex != 1) return;
            ItemList item = items.Find(x => x.Title == (grid[1, e.RowIndex].Value as string));
            // A new copy is made so arrays handed out earlier by val keep their old contents.
            _val = (short[])_val.Clone();
            // A title not found in the list stores 0.
            _val[e.RowIndex] = (short)((item != null) ? item.Value : 0);
            OnValChanged();
        }
    }
}
