/*
 * Gives every form the shared data layer and operate-type fields. When a form loads, the code
 * walks its control tree recursively and hooks a CellFormatting handler onto each DataGridView.
 * That handler swaps a combo-box cell's stored value for the display text of the matching item in
 * the cell's DataSource. It compares both sides as strings. Grids created after OnLoad are not
 * hooked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace IXNETEC.Comm
{
    /// <summary>
    /// 所有窗体的基类：数据层和操作方式
    /// </summary>
    public class BaseForm : System.Windows.Forms.Form
    {
        protected DataLayer m_DataLayer;
        protected int intOperateType;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            subWatchGrids(this);
        }

        private void subWatchGrids(Control Parent)
        {
            foreach (Control c in Parent.Controls)
            {
                if (c is DataGridView)
                {
                    ((DataGridView)c).CellFormatting += new DataGridViewCellFormattingEventHandler(subComboCellFormatting);
                }
                // Recursing into every child, grids included, reaches grids nested inside panels,
                // group boxes or tab pages.
                subWatchGrids(c);
            }
        }

        /// <summary>
        /// 下拉列的单元格显示(FormattedValue)其DisplayMember，而不是存放的值：Mono不做这一步
        /// </summary>
        private void subComboCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex < 0 || e.Value == null || e.Value == DBNull.Value)
            {
                return;
            }
            DataGridViewComboBoxCell cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
            if (cell == null || cell.DataSource == null || cell.ValueMember == "" || cell.DisplayMember == "")
            {
                return;
            }
            // An IListSource such as a DataTable is unwrapped to its list; any other source is
            // cast directly and must already be an IList.
            IList list = cell.DataSource is IListSource ? ((IListSource)cell.DataSource).GetList() : (IList)cell.DataSource;
            foreach (object item in list)
            {
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(item);
                // For example, a cell value 3 matches an item whose ValueMember reads "3"; if no
                // item matches, the value is left unformatted.
                if (Convert.ToString(pdc.Find(cell.ValueMember, true).GetValue(item)) == e.Value.ToString())
                {
                    e.Value = pdc.Find(cell.DisplayMember, true).GetValue(item);
                    e.FormattingApplied = true;
                    return;
                }
            }
        }
    }
}
