/*
 * A DataGridView with a flat, borderless look, single full-row selection and no user-added or
 * deleted rows. Its designer properties pass straight through to the header and body cell styles.
 * Enter is consumed in both ProcessDialogKey and OnKeyDown, so it reselects the current cell
 * instead of moving down. Four flags, all off at construction, let the arrow keys wrap from one
 * edge of the grid to the opposite edge. OnKeyDown marks a wrapped key as handled, and
 * ProcessDataGridViewKey then skips the default move for it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DLL_Plantillas.CustomControls
{
    public class CustomGrid : DataGridView
    {
        public CustomGrid()
        {
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            ColumnHeadersHeight = 34;
            // With header visual styles off, the colors and font set through HeaderColor,
            // HeaderForeColor and HeaderFont are drawn instead of the system theme.
            EnableHeadersVisualStyles = false;
            RowHeadersVisible = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeColumns = true;
            AllowUserToResizeRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ColumnHeadersHeight = 34;

            // Wrapping starts disabled; a caller or the designer turns on each direction
            // separately.
            EnableBottomDown = false;
            EnableBottomUp = false;
            EnableBottomLeft = false;
            EnableBottomRight = false;
        }
        [Category("Autonomo properties")]
        public Color HeaderColor
        {
            get { return ColumnHeadersDefaultCellStyle.BackColor; }
            // The selection back color is set to the same value so a header keeps its color when
            // its column is selected.
            set { ColumnHeadersDefaultCellStyle.BackColor = value;
                  ColumnHeadersDefaultCellStyle.SelectionBackColor = value;
            }
        }
        [Category("Autonomo properties")]
        public Color HeaderForeColor
        {
            get { return ColumnHeadersDefaultCellStyle.ForeColor; }
            set
            {
                // As with HeaderColor, the selection color matches the normal color so header text
                // does not change on selection.
                ColumnHeadersDefaultCellStyle.SelectionForeColor = value;
                ColumnHeadersDefaultCellStyle.ForeColor = value;
            }
        }
        [Category("Autonomo properties")]
        public Font HeaderFont
        {
            get { return ColumnHeadersDefaultCellStyle.Font; }
            set { ColumnHeadersDefaultCellStyle.Font = value; }
        }
        [Category("Autonomo properties")]
        public Color BodySelectColor
        {
            get { return DefaultCellStyle.SelectionBackColor; }
            set { DefaultCellStyle.SelectionBackColor = value; }
        }
        [Category("Autonomo properties")]
        public Color BodyForeColor
        {
            get { return DefaultCellStyle.ForeColor; }
            set { DefaultCellStyle.ForeColor = value; }
        }
        [Category("Autonomo properties")]
        public Font BodyFont 
        { 
            get => DefaultCellStyle.Font;
            set => DefaultCellStyle.Font = value; 
        }
        [Category("Autonomo properties")]
        public Color BodySelectForeColor
        {
            get { return DefaultCellStyle.SelectionForeColor; }
            set { DefaultCellStyle.SelectionForeColor = value; }
        }
        [Category("Autonomo properties")]
        public Color CellStyleBackColor
        {
            get => DefaultCellStyle.BackColor;
            set => DefaultCellStyle.BackColor = value;
        }

        [Category("Autonomo properties")]
        public new DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
        {
            get { return base.ColumnHeadersHeightSizeMode; }
            set { base.ColumnHeadersHeightSizeMode = value; }
        }
        [Category("Autonomo properties")]
        public override DataGridViewAdvancedBorderStyle AdjustColumnHeaderBorderStyle(DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceholder, bool isFirstDisplayedColumn, bool isLastVisibleColumn)
        {
            return base.AdjustColumnHeaderBorderStyle(dataGridViewAdvancedBorderStyleInput, dataGridViewAdvancedBorderStylePlaceholder, isFirstDisplayedColumn, isLastVisibleColumn);
        }
        [Category("Autonomo properties")]
        public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
        {
            base.Sort(dataGridViewColumn, direction);
        }
        [Category("Autonomo properties")]
        public new DataGridViewSelectionMode SelectionMode
        {
            get
            {
                return base.SelectionMode;
            }
            set
            {
                base.SelectionMode = value;
            }
        }
        [Category("Autonomo properties")]
        public new bool MultiSelect
        {
            get
            {
                 return base.MultiSelect;
            }
            set
            {
                base.MultiSelect = value;
            }
        }
        [Category("Autonomo properties")]
        public bool EnableBottomDown { get; set; }
        [Category("Autonomo properties")]
        public bool EnableBottomUp { get; set; }
        [Category("Autonomo properties")]
        public bool EnableBottomLeft { get; set; }
        [Category("Autonomo properties")]
        public bool EnableBottomRight { get; set; }
        protected override void OnTabStopChanged(System.EventArgs e)
        {
            base.OnTabStopChanged(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // KeyData is compared here, so Enter with a modifier such as Shift does not match and
            // goes to base.
            if (keyData == Keys.Enter)
            {
                if (CurrentCell != null)
                {
                    int col = CurrentCell.ColumnIndex;
                    int row = CurrentCell.RowIndex;
                    // Assigning the same cell keeps the selection where it is; returning true
                    // stops the grid from moving to the next row.
                    CurrentCell = this[col,row];
                }
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The same Enter handling is repeated for key events that reach OnKeyDown; Handled
            // stops the default move through ProcessDataGridViewKey.
            if (e.KeyData == Keys.Enter)
            {
                if (CurrentCell != null)
                {
                    int col = CurrentCell.ColumnIndex;
                    int row = CurrentCell.RowIndex;
                    CurrentCell = this[col, row];
                }
                e.Handled = true;
            }

            // Guards against an empty grid or no current cell, where the edge indexes below would
            // be meaningless.
            if (Rows.Count > 0 && CurrentCell != null)
            {
                int currentCol = CurrentCell.ColumnIndex;
                int currentRow = CurrentCell.RowIndex;
                int lastCol = ColumnCount - 1;
                
                // KeyCode ignores modifiers, so Shift+Right also wraps. Example: with 3 columns
                // and the cell at column 2, Right moves to column 0 of the same row.
                if(EnableBottomRight && e.KeyCode == Keys.Right && currentCol == lastCol)
                {
                    GoToFirstColumn(currentRow);
                    e.Handled = true;
                }

                // Example: with 3 columns and the cell at column 0, Left moves to column 2
                // (lastCol) of the same row.
                if (EnableBottomLeft && e.KeyCode == Keys.Left && currentCol == 0)
                {
                    GoToLastColumn(lastCol, currentRow);
                    e.Handled = true;
                }

                // With AllowUserToAddRows false, as the constructor sets it, RowCount has no
                // new-row placeholder, so lastRow is the last data row.
                int lastRow = RowCount - 1;

                // Each test uses the row and column read before any move, and each needs a
                // different key, so a key press causes at most one wrap.
                if (EnableBottomUp && e.KeyCode == Keys.Up && currentRow == 0)
                {
                    GoToLastRow(currentCol, lastRow);
                    e.Handled = true;
                }

                if (EnableBottomDown && e.KeyCode == Keys.Down && currentRow == lastRow)
                {
                    GoToFirstRow(currentCol);
                    e.Handled = true;
                }
            }
            // Base still runs after a wrap; the Handled flag set above is what keeps the grid from
            // moving again.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Mono's grid moves on a key after OnKeyDown even when it is handled; a handled key, such
        /// as a wrap, is not moved again, as on .NET.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return e.Handled || base.ProcessDataGridViewKey(e);
        }

        private void GoToFirstColumn(int row)
        {
            // Column 0 is the first column; a hidden column at that index is not skipped.
            CurrentCell = this[0, row];
        }
        private void GoToLastColumn(int lastCol, int row)
        {
            CurrentCell = this[lastCol, row];
        }
        private void GoToFirstRow(int col)
        {
            CurrentCell = this[col, 0];
        }
        private void GoToLastRow(int col, int lastRow)
        {
            CurrentCell = this[col, lastRow];
        }
    }
}
