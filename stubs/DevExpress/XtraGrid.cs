/*
 * Stand-in for the DevExpress grid that PROCAPE uses (no registry serves DevExpress), standing on
 * DataGridView: it shows and edits the rows of its DataSource, asks each row that is an
 * IDXDataErrorInfo for the error of each cell when the grid is bound, edited or refreshed, and
 * prints its rows as text lines.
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
            foreach (DataGridViewColumn column in Columns)
            {
                // An emptied cell gives the row null, not DBNull.
                column.DefaultCellStyle.DataSourceNullValue = null;
            }
            Refresh();
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.RowIndex >= 0)
            {
                ShowErrors(Rows[e.RowIndex]);
                InvalidateRow(e.RowIndex);
            }
        }

        /// <summary>Asks every row for its errors again, then redraws the grid.</summary>
        public override void Refresh()
        {
            foreach (DataGridViewRow row in Rows)
            {
                ShowErrors(row);
            }
            base.Refresh();
        }

        /// <summary>Shows on each cell the error that the row gives for its property.</summary>
        private void ShowErrors(DataGridViewRow row)
        {
            IDXDataErrorInfo errorInfo = row.DataBoundItem as IDXDataErrorInfo;
            if (errorInfo == null)
            {
                return;
            }
            foreach (DataGridViewCell cell in row.Cells)
            {
                ErrorInfo info = new ErrorInfo();
                errorInfo.GetPropertyError(cell.OwningColumn.DataPropertyName, info);
                cell.ErrorText = info.ErrorText ?? string.Empty;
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
