using System;
using System.Windows.Forms;

namespace Konfigurator.UserControls.Touch
{
	public class GroupingDataGridView : eDataGridView
	{
		protected override bool ProcessDialogKey(Keys keyData)
		{
			// If the key down is Tab, we call our key handling method
			if (keyData == Keys.Tab)
				return ProcessDataGridViewKey(new KeyEventArgs(keyData));

			return base.ProcessDialogKey(keyData);
		}

		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			switch (e.KeyCode) {
			case Keys.Tab:
				if (e.Shift) {
					if (MoveToPreviousRow(true, false))
						return true;
				} else {
					if (MoveToNextRow(true, false))
						return true;
				}
				break;
			case Keys.Enter:
				if (MoveToNextRow(false, false))
					return true;
				break;
			case Keys.Up:
				if (MoveToPreviousRow(false, e.Shift))
					return true;
				break;
			case Keys.Down:
				if (MoveToNextRow(false, e.Shift))
					return true;
				break;
			}

			return base.ProcessDataGridViewKey(e);
		}


		private bool IsGroup(int index)
		{
			if (index < 0 || index >= RowCount)
				return false;

			return (Rows[index] is DataGridViewGroupRow);
		}

		private bool IsGroup(DataGridViewRow row)
		{
			return (row is DataGridViewGroupRow);
		}

		private int GetFirstColumn()
		{
			for (int i = 0; i < ColumnCount; i++) {
				if (Columns[i].Visible)
					return i;
			}

			return -1;
		}

		private int GetLastColumn()
		{
			for (int i = ColumnCount - 1; i >= 0; i--) {
				if (Columns[i].Visible)
					return i;
			}

			return -1;
		}

		private int GetRowCount()
		{
			int count = 0;
			foreach (DataGridViewBand row in Rows) {
				if (row.Visible)
					count++;
			}

			return count;
		}

		private int GetSelectionLeft()
		{
			int left = Int32.MaxValue;
			foreach (DataGridViewCell cell in SelectedCells) {
				left = Math.Min(cell.ColumnIndex, left);
			}

			if (left == Int32.MaxValue)
				return -1;

			return left;
		}

		private int GetSelectionRight()
		{
			int right = Int32.MinValue;
			foreach (DataGridViewCell cell in SelectedCells) {
				right = Math.Max(cell.ColumnIndex, right);
			}

			if (right == Int32.MinValue)
				return -1;

			return right;
		}

		private bool MoveToPreviousRow(bool tab, bool select)
		{
			if (CurrentCell == null)
				return false;

			int column = (tab) ? GetLastColumn() : CurrentCell.ColumnIndex;
			if (column == -1)
				return false;

			var startingGroup = IsGroup(CurrentCell.OwningRow);
			int row = CurrentCell.RowIndex;
			if (!tab || startingGroup || (tab && !startingGroup && CurrentCell.ColumnIndex == GetFirstColumn() && IsGroup(row - 1))) {
				int left = GetSelectionLeft();
				int right = GetSelectionRight();

				while (CurrentCell != null && row > 0 && (startingGroup || (CurrentCell.RowIndex != 0 && IsGroup(CurrentCell.RowIndex - 1))))
				{
					for (int col = left; col <= right; col++)
					{
						bool deselect = (select ^ (this[col, row].Selected && this[col, row - 1].Selected) || (select && SelectedCells.Count == 1));
						SetSelectedCellCore(col, row, !deselect);
						SetSelectedCellCore(col, row - 1, true);
					}

					row--;
					SetCurrentCellAddressCore(column, row, false, false, false);
					if (CurrentCell.Displayed == false)
						this.FirstDisplayedScrollingRowIndex = row;

					if (startingGroup && !this.IsGroup(CurrentCell.OwningRow))
						return true;
				}
			}

			return false;
		}

		private bool MoveToNextRow(bool tab, bool select)
		{
			if (CurrentCell == null)
				return false;

			int column = (tab) ? GetFirstColumn() : CurrentCell.ColumnIndex;
			int rowCount = GetRowCount();
			if (column == -1)
				return false;

			var startingGroup = IsGroup(CurrentCell.OwningRow);
			int row = CurrentCell.RowIndex;
			if (!tab || startingGroup || (tab && !startingGroup && CurrentCell.ColumnIndex == GetLastColumn())) {
				int left = GetSelectionLeft();
				int right = GetSelectionRight();

				while (CurrentCell != null && row < rowCount - 1 && (startingGroup || (row != rowCount  - 1 && IsGroup(row + 1))))
				{
					for (int col = left; col <= right; col++)
					{
						bool deselect = (select ^ (this[col, row].Selected && this[col, row + 1].Selected) || (select && SelectedCells.Count == 1));
						SetSelectedCellCore(col, row, !deselect);
						SetSelectedCellCore(col, row + 1, true);
					}

					row++;
					SetCurrentCellAddressCore(column, row, false, false, false);

					if (startingGroup && !this.IsGroup(CurrentCell.OwningRow))
						return true;
				}
			}
			return false;
		}

	}
}
