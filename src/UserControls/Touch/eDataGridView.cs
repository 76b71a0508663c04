/*
 * A DataGridView whose constructor turns off adding, deleting and resizing rows, removes cell and
 * header borders and hides row headers. Redeclared properties carry matching DefaultValue
 * attributes so the designer treats those settings as defaults. It also supplies an
 * InactiveCellStyle with a light background and lets CellValidated reach handlers only for cells
 * in edit mode.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Konfigurator.UserControls.Touch
{
	public class eDataGridView : DataGridView
	{
		/// <summary>
		/// Each DefaultValue below matches the value set in the constructor; the designer
		/// serializes a property only when it differs from that value.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool AllowUserToAddRows {
			get { return base.AllowUserToAddRows; }
			set { base.AllowUserToAddRows = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool AllowUserToDeleteRows {
			get { return base.AllowUserToDeleteRows; }
			set { base.AllowUserToDeleteRows = value; }
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool AllowUserToOrderColumns {
			get { return base.AllowUserToOrderColumns; }
			set { base.AllowUserToOrderColumns = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool AllowUserToResizeRows {
			get { return base.AllowUserToResizeRows; }
			set { base.AllowUserToResizeRows = value; }
		}

		[System.ComponentModel.DefaultValue(BorderStyle.Fixed3D)]
		public BorderStyle BorderStyle {
			get { return base.BorderStyle; }
			set { base.BorderStyle = value; }
		}

		[System.ComponentModel.DefaultValue(DataGridViewCellBorderStyle.None)]
		public new DataGridViewCellBorderStyle CellBorderStyle
		{
			get { return base.CellBorderStyle; }
			set { base.CellBorderStyle = value; }
		}

		[System.ComponentModel.DefaultValue(DataGridViewHeaderBorderStyle.None)]
		public new DataGridViewHeaderBorderStyle ColumnHeadersBorderStyle
		{
			get { return base.ColumnHeadersBorderStyle; }
			set { base.ColumnHeadersBorderStyle = value; }
		}

		[System.ComponentModel.DefaultValue(DataGridViewColumnHeadersHeightSizeMode.AutoSize)]
		public new DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
		{
			get { return base.ColumnHeadersHeightSizeMode; }
			set { base.ColumnHeadersHeightSizeMode = value; }
		}

		/// <summary>
		/// Created in the constructor with the same null placeholder as DefaultCellStyle and a
		/// ControlLight background.
		/// </summary>
		public DataGridViewCellStyle InactiveCellStyle { get; set; }

		[System.ComponentModel.DefaultValue(false)]
		public bool RowHeadersVisible {
			get { return base.RowHeadersVisible; }
			set { base.RowHeadersVisible = value; }
		}

		public eDataGridView()
		{
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToOrderColumns = true;
			AllowUserToResizeRows = false;
			BackgroundColor = SystemColors.Window;
			BorderStyle = BorderStyle.Fixed3D;
			CellBorderStyle = DataGridViewCellBorderStyle.None;
			ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			InactiveCellStyle = new DataGridViewCellStyle();
			RowHeadersVisible = false;

			// Cells with a null value display a dash instead of appearing blank.
			DefaultCellStyle.NullValue = "—";
			InactiveCellStyle.NullValue = DefaultCellStyle.NullValue;
			InactiveCellStyle.BackColor = SystemColors.ControlLight;
		}

		/// <summary>
		/// Returning before the base call means CellValidated subscribers are not notified for a
		/// cell that is not being edited.
		/// </summary>
		protected override void OnCellValidated(DataGridViewCellEventArgs e)
		{
			// Ignore this event if we are not in edit mode
			// http://stackoverflow.com/questions/6963203/why-does-cellvalidated-fire-when-the-datagridview-isnt-in-edit-mode
			if (!this[e.ColumnIndex, e.RowIndex].IsInEditMode)
				return;

			base.OnCellValidated(e);
		}
	}
}
