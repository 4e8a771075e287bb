/*
 * Stand-in for the DevExpress grid that PROCAPE uses (no registry serves DevExpress), standing on
 * DataGridView: it shows and edits the rows of its DataSource, asks each row that is an
 * IDXDataErrorInfo for the error of each cell, and prints its rows as text lines.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, IPrintable
    {
        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // An emptied cell gives the row null, not DBNull.
            foreach (DataGridViewColumn column in Columns)
            {
                column.DefaultCellStyle.DataSourceNullValue = null;
            }
        }

        protected override void OnCellErrorTextNeeded(DataGridViewCellErrorTextNeededEventArgs e)
        {
            base.OnCellErrorTextNeeded(e);
            IDXDataErrorInfo row = Rows[e.RowIndex].DataBoundItem as IDXDataErrorInfo;
            if (row != null)
            {
                ErrorInfo info = new ErrorInfo();
                row.GetPropertyError(Columns[e.ColumnIndex].DataPropertyName, info);
                e.ErrorText = info.ErrorText;
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            // Asking a row for its errors may change its other cells.
            if (e.RowIndex >= 0)
            {
                InvalidateRow(e.RowIndex);
            }
        }

        /// <summary>The column headers, then one line a row, cells joined by " | ".</summary>
        public IEnumerable<string> GetPrintLines()
        {
            List<DataGridViewColumn> columns = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            yield return string.Join(" | ", columns.Select(c => c.HeaderText));
            foreach (DataGridViewRow row in Rows)
            {
                yield return string.Join(" | ", columns.Select(c => row.Cells[c.Index].FormattedValue));
            }
        }
    }
}
