/*
 * Lists the reconciliation periods stored in ixnetec_ca_check for the current user's project and
 * lets users with particular company or user codes create, confirm, delete, unconfirm, view and
 * export them. On Load the status column and date pickers are set up, then tbtnSearch_Click
 * queries the table into dtCaCheck, and subDGVRefresh rebuilds the grid from that cached table.
 * Each action that changes data sends one SQL statement through subExecuteSQL and, when it reports
 * a non-negative result, runs the search again so that the grid and dtCaCheck stay in step. The
 * view action reads dtCaCheck to pass the selected and previous periods to a detail form. The
 * export action copies the visible grid columns into a new Excel worksheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXNETEC.Comm;
using BrineLin;

namespace IXNETEC
{
    /// <summary>
    /// 畅安对帐模块界面
    /// </summary>
    public class frmCaCheckList : BaseForm
    {
        /// <summary>
        /// 畅安对帐记录
        /// </summary>
        private DataTable dtCaCheck = null;
        /// <summary>
        /// Designer container for components. InitializeComponent here never assigns it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// m_DataLayer is not declared in this class, so it comes from BaseForm; every query,
        /// statement and user check below goes through it.
        /// </summary>
        public frmCaCheckList(DataLayer dl)
        {
            // The data layer is set before InitializeComponent. Nothing in the designer code reads
            // it, but Load and every handler do.
            m_DataLayer = dl;
            // This builds all controls and hooks Load, so the data work in Load runs only once the
            // form is first shown.
            InitializeComponent();
        }

        #region 私有函数
        /// <summary>
        /// 初始化数据源
        /// </summary>
        private void subInitializeData()
        {

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private string subQuoteSQL(string value)
        {
            // A null value becomes an empty string, and each single quote is doubled so it stays
            // inside a quoted literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 刷新畅安对帐模块记录表
        /// </summary>
        private void subDGVRefresh()
        {
            int vvnIndex = 0;
            // Existing rows are removed first so that each refresh replaces the grid contents
            // rather than appending to them.
            dgvMain.Rows.Clear();
            string vvtmpDateTime = "";
            // This runs after tbtnSearch_Click has assigned dtCaCheck, and rows are added in table
            // order, which the query sorts by checked_no descending, so grid row 0 is the newest
            // period.
            for (vvnIndex = 0; vvnIndex < dtCaCheck.Rows.Count; vvnIndex++)
            {
                // An empty confirmed_date means the period is unconfirmed, so the cell is left
                // blank instead of being parsed.
                vvtmpDateTime = dtCaCheck.Rows[vvnIndex]["confirmed_date"].ToString().Trim();
                // A DBNull field gives an empty string through ToString, so both a null and a
                // blank confirmed_date take the blank branch.
                if (vvtmpDateTime != string.Empty)
                {
                    // The stored text is parsed with Convert.ToDateTime and written as a
                    // four-digit year, two-digit month and two-digit day with Chinese unit
                    // characters; InvariantInfo keeps that output the same on any machine culture.
                    vvtmpDateTime = Convert.ToDateTime(vvtmpDateTime).ToString("yyyy年MM月dd日",
                        System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }

                // The order of the values must match the column order set in InitializeComponent.
                // The company name is a fixed text, and both the period column and the check date
                // column are derived from checked_no.
                dgvMain.Rows.Add(
                    dtCaCheck.Rows[vvnIndex]["checked_id"].ToString().Trim(),
                    Convert.ToDateTime(dtCaCheck.Rows[vvnIndex]["checked_no"].ToString().Trim()).ToString("yyyy年MM月dd日",
                    System.Globalization.DateTimeFormatInfo.InvariantInfo),
                    "畅安物流",
                    dtCaCheck.Rows[vvnIndex]["last_in_qty"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["last_return_qty"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["last_handling_qty"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["in_qty"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["return_qty"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["total_in_qty"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["total_return_qty"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["total_handling_qty"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["quota_qty"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["available_qty"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["checked_by"].ToString().Trim(),
                    Convert.ToDateTime(dtCaCheck.Rows[vvnIndex]["checked_no"].ToString().Trim()).ToString("yyyy年MM月dd日",
                    System.Globalization.DateTimeFormatInfo.InvariantInfo),
                    dtCaCheck.Rows[vvnIndex]["checked_status"].ToString().Trim(),
                    dtCaCheck.Rows[vvnIndex]["confirmed_by"].ToString().Trim(),
                    vvtmpDateTime
                    );
            }
            // The selection is cleared so that no row looks chosen until the user clicks one.
            dgvMain.ClearSelection();
            // The grid is removed from the keyboard tab order, so tabbing moves between the filter
            // controls only.
            dgvMain.TabStop = false;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void subInitializeForm()
        {

            // The current time is read once so that both pickers are based on the same instant.
            DateTime vvdtmCurrentDatetime = System.DateTime.Now;
            // The status combo column maps each stored Value to its Title, and the parameter list
            // supplies both.
            this.dgvcStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.CHECK_STATUS, "");
            // The cell shows Title but stores Value, so the confirm, delete and unconfirm checks
            // that read Cells["dgvcStatus"].Value see the raw stored code such as "0", not its
            // title.
            this.dgvcStatus.DisplayMember = "Title";
            this.dgvcStatus.ValueMember = "Value";
            // The default filter covers the last seven days up to now, for example from the 1st to
            // the 8th.
            this.dtpFrom.Value = vvdtmCurrentDatetime.AddDays(-7);
            this.dtpTo.Value = vvdtmCurrentDatetime;
        }

        #endregion

        #region 事件处理

        private void frmClientDaily_Load(object sender, EventArgs e)
        {
            subInitializeData();
            // The form must be initialised before the first search, because the search reads the
            // date pickers.
            subInitializeForm();
            // The list is filled as soon as the form opens.
            tbtnSearch_Click(null, null);
        }

        /// <summary>
        /// 日常对帐
        /// </summary>
        private void tbtnCheck_Click(object sender, EventArgs e)
        {
            // Only users whose company code is CA56 may create a period, and the list reloads only
            // when the dialog returns OK.
            if (m_DataLayer.CurrentUser.CompanyCode.ToUpper() == "CA56")
            {
                // The create dialog gets the same data layer, so it works on the same connection
                // and current user as this list.
                frmCaCheck vvfrmCaCheck = new frmCaCheck(m_DataLayer);
                // ShowDialog blocks until the dialog closes; closing it any way other than OK
                // leaves the grid as it was.
                if (vvfrmCaCheck.ShowDialog() == DialogResult.OK)
                {
                    tbtnSearch_Click(null, null);
                }
            }
            else
            {
                // Users with any other company code only get this error and nothing is opened.
                MessageBox.Show("只有畅安用户才能操作对帐！", "权限错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 确认对帐
        /// </summary>
        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
            string vvtmpSQL;
            // Only users whose company code is SGTPK may confirm a period.
            if (m_DataLayer.CurrentUser.CompanyCode.ToUpper() == "SGTPK")
            {
                // With no current row the handler does nothing and shows no message.
                if (this.dgvMain.CurrentRow != null)
                {
                    // Only a period still at status "0" can be confirmed. This stops a second
                    // confirmation from overwriting confirmed_by and confirmed_date.
                    if (dgvMain.CurrentRow.Cells["dgvcStatus"].Value.ToString().Trim() == "0")
                    {
                        // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter
                        // does not confirm the period.
                        if (MessageBox.Show("对" + this.dgvMain.CurrentRow.Cells["dgvcCheckedNo"].Value.ToString().Trim() + "对帐进行确认吗？", "对帐确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The statement sets the status to '1', records the current user name,
                            // and writes the time from getSystemDatetime, converted and turned
                            // back into text in the default format. The row is matched by project
                            // code and the hidden ID cell, which is inserted without quotes.
                            // subDGVRefresh later parses confirmed_date with Convert.ToDateTime,
                            // so the stored text must parse back as a date.
                            vvtmpSQL = "update ixnetec_ca_check set checked_status='1'," +
                                "confirmed_by='" + subQuoteSQL(this.m_DataLayer.CurrentUser.UserName) + "'," +
                                "confirmed_date='" + Convert.ToDateTime(this.m_DataLayer.getSystemDatetime()).ToString().Trim() + "' " +
                                "where project_code= '" + subQuoteSQL(m_DataLayer.CurrentUser.ProjectCode) + "' and " +
                                "checked_id=" + this.dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();
                            // The list reloads only when the statement reports a non-negative
                            // result. On failure the grid keeps its old contents.
                            if (this.m_DataLayer.subExecuteSQL("", vvtmpSQL) >= 0)
                            {
                                // Reloading the list shows the new status, the person who
                                // confirmed and the confirmation time.
                                tbtnSearch_Click(null, null);
                            }
                        }
                    }
                    else
                    {
                        // This branch is reached for any status other than "0".
                        MessageBox.Show("本期对帐已经经销商确认，不能重复操作！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // Users with any other company code get this error, whatever row is selected.
                MessageBox.Show("只有酒厂托盘库才能确认对帐！", "权限错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 删除对帐记录
        /// </summary>
        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            string vvtmpSQL;
            // Delete uses the same CA56 company check as creating a period.
            if (m_DataLayer.CurrentUser.CompanyCode.ToUpper() == "CA56")
            {
                // With no current row the handler does nothing.
                if (this.dgvMain.CurrentRow != null)
                {
                    // The grid is sorted by checked_no descending, so row 0 is the newest period.
                    // Only that row may be deleted, which keeps the periods contiguous from the
                    // oldest.
                    if (this.dgvMain.CurrentRow.Index > 0)
                    {
                        MessageBox.Show("要先删除后面的对帐期号！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The handler returns at once, so neither the status check nor the
                        // confirmation prompt runs for an older row.
                        return;
                    }

                    // Status "0" marks an unconfirmed period. Once the store has confirmed a
                    // period, the partner can no longer delete it.
                    if (this.dgvMain.CurrentRow.Cells["dgvcStatus"].Value.ToString().Trim() == "0")
                    {
                        // No is the default button here as well, so a stray Enter does not delete
                        // anything.
                        if (MessageBox.Show("删除" + this.dgvMain.CurrentRow.Cells["dgvcCheckedNo"].Value.ToString().Trim() + "对帐记录吗？", "删除对帐", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The hidden ID cell is inserted without quotes and the project code
                            // limits the delete to the current project.
                            vvtmpSQL = "delete from ixnetec_ca_check " +
                                " where project_code= '" + subQuoteSQL(m_DataLayer.CurrentUser.ProjectCode) + "' and " +
                                "checked_id=" + this.dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();
                            // The list reloads only when the delete reports success.
                            if (this.m_DataLayer.subExecuteSQL("", vvtmpSQL) >= 0)
                            {
                                // After a delete the next newest period becomes row 0 and can
                                // itself be deleted.
                                tbtnSearch_Click(null, null);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("本期对帐已经经销商确认，不能删除！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show("只有畅安用户才能删除对帐记录！", "权限错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 退出对帐模块界面
        /// </summary>
        private void tbtnExit_Click(object sender, EventArgs e)
        {
            // Close ends the form; the components held by the form are released through Dispose.
            this.Close();
        }
        /// <summary>
        /// 查看畅安对帐记录
        /// </summary>
        private void tbtnView_Click(object sender, EventArgs e)
        {
            // Without a current row nothing opens.
            if (dgvMain.CurrentRow != null)
            {
                // The ID comes from the hidden dgvcID column filled from checked_id in
                // subDGVRefresh.
                string vvstrCurrentCheckedId = dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();
                // Both cases hold: rows are taken from the loaded table only, with checked_id up
                // to the selected one, newest first. Element 0 is the selected period and element
                // 1 is the one before it. If that earlier period lies outside the current date
                // filter, or none exists, the detail form gets null as the previous period.
                DataRow[] vvdrwCaCheck = dtCaCheck.Select("checked_id<=" + vvstrCurrentCheckedId, "checked_id desc");
                // The selected row came from dtCaCheck, so the result normally holds at least that
                // row; the check guards the index into element 0.
                if (vvdrwCaCheck.Length > 0)
                {
                    DataRow vvdrwPrevCaCheck;
                    if (vvdrwCaCheck.Length > 1)
                    {
                        vvdrwPrevCaCheck = vvdrwCaCheck[1];
                    }
                    else
                    {
                        vvdrwPrevCaCheck = null;
                    }
                    // The detail form gets the period's checked_no text, the previous row or null,
                    // the current row and OperateType.DEFAULT.
                    frmCaCheckDetail vvfrmCaCheckDetail = new frmCaCheckDetail(m_DataLayer, vvdrwCaCheck[0]["checked_no"].ToString().Trim(), vvdrwPrevCaCheck, vvdrwCaCheck[0], BrineLin.OperateType.DEFAULT);
                    // Only an OK result reloads the list, so closing the detail form any other way
                    // keeps the current grid and cache.
                    if (vvfrmCaCheckDetail.ShowDialog() == DialogResult.OK)
                    {
                        tbtnSearch_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// 畅安对帐模块记录双击事件
        /// </summary>
        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row opens the same detail view as the view button.
            tbtnView_Click(null, null);
        }
        /// <summary>
        /// 查询畅安对帐记录
        /// </summary>
        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            // Both bounds are formatted as yyyy-MM-dd and compared with checked_no as text. The
            // range includes both ends and ignores the time of day on the pickers.
            string vvstrFromDateTime = dtpFrom.Value.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            // Formatting the To date as yyyy-MM-dd drops its time, so the same text results
            // whatever the time on the picker.
            string vvstrToDateTime = dtpTo.Value.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            string vvstrSQL = "";
            // When the date box is unchecked, every period of the current project is loaded.
            if (chkbDatetime.Checked)
            {
                // Both bounds are quoted as text, so the check relies on checked_no sorting as
                // text in the same order as the dates it holds.
                vvstrSQL = "select * from ixnetec_ca_check where " +
                    "project_code= '" + subQuoteSQL(m_DataLayer.CurrentUser.ProjectCode) + "' and " +
                    "checked_no>='" + vvstrFromDateTime + "' and  checked_no<='" + vvstrToDateTime + "' order by checked_no desc";
            }
            else
            {
                // The project code filter and the descending sort are the same in both branches,
                // so grid row 0 is always the newest loaded period.
                vvstrSQL = "select * from ixnetec_ca_check where " +
                    "project_code= '" + subQuoteSQL(m_DataLayer.CurrentUser.ProjectCode) + "' order by checked_no desc";
            }
            // The whole result replaces the cached table. Other actions, such as view, read this
            // table, so it always reflects the last search.
            dtCaCheck = m_DataLayer.getQueryResult("Company", vvstrSQL);
            // The grid is rebuilt from the new table straight away, so grid row indexes match the
            // table's row order.
            subDGVRefresh();
        }

        /// <summary>
        /// 输出至Excel表
        /// </summary>
        private void tbtnExport_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until the end of the handler, including the empty-grid case.
            this.Cursor = Cursors.WaitCursor;
            object[] vvobjRowValue;
            string vvstrFromCell;
            string vvstrToCell;

            // When the grid has no rows, no workbook is created and only the cursor is restored.
            if (this.dgvMain.Rows.Count > 0)
            {
                // ApplicationClass starts an Excel instance through COM interop, so Excel must be
                // installed on the machine.
                Excel.ApplicationClass vvxlsapp = new Excel.ApplicationClass();
                // The workbook is shown and left open so the user can save or print it.
                vvxlsapp.Visible = true;
                Excel.Workbooks vvxlsworks = vvxlsapp.Workbooks;
                // xlWBATWorksheet creates a workbook with a single worksheet, and get_Item(1) uses
                // the one-based index to fetch it.
                Excel._Workbook vvxlswork = vvxlsworks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Sheets vvxlssheets = vvxlswork.Worksheets;
                Excel._Worksheet vvxlssheet = (Excel._Worksheet)vvxlssheets.get_Item(1);
                // The title is written to a single cell and styled larger and bold; the column
                // data starts further down.
                Excel.Range vvxlrange = vvxlssheet.get_Range("F2", "F2");
                vvxlrange.Value2 = "畅安日常对帐列表";
                vvxlrange.Font.Size = 16;
                vvxlrange.Font.Bold = true;
                int vvnColumnCount = this.dgvMain.Columns.Count;
                Excel.Range vvxlRow = null;
                // The heading goes in F2. Column titles go in row 7, and data starts at row 8, one
                // row per grid row in grid order.
                int vvnTitleRow = 7;/*标题行索引*/
                int vvnColumnCount2 = 0;
                int vvnRowIndex = 0;
                int vvnColIndex = 0;

                // The first pass only counts visible columns so that both arrays can be sized;
                // with the designer settings this gives 13.
                for (vvnColIndex = 0; vvnColIndex < vvnColumnCount; vvnColIndex++)
                {
                    if (this.dgvMain.Columns[vvnColIndex].Visible == true)
                    {
                        vvnColumnCount2++;
                    }
                }

                // Both arrays are sized to the number of visible columns. vvobjRow is reused for
                // every data row, and each pass fills every slot before it is written.
                vvobjRowValue = new object[vvnColumnCount2];
                Object[] vvobjRow = new Object[vvnColumnCount2];
                vvnColumnCount2 = 0;
                vvnColIndex = 0;
                for (vvnColIndex = 0; vvnColIndex < vvnColumnCount; vvnColIndex++)
                {
                    if (this.dgvMain.Columns[vvnColIndex].Visible == true)
                    {
                        // Header texts are added in column order, skipping hidden columns, so each
                        // title lines up with the data written below it.
                        vvobjRowValue[vvnColumnCount2] = this.dgvMain.Columns[vvnColIndex].HeaderText.Trim();
                        vvnColumnCount2++;
                    }
                }
                vvstrFromCell = "A";
                vvstrToCell = "M";
                // The range A..M spans 13 cells. It matches the visible columns: 18 in total minus
                // ID, company name and the three last-period columns, which gives 13. If a
                // column's Visible setting changes, this range must change with it.
                vvxlRow = vvxlssheet.get_Range(vvstrFromCell + vvnTitleRow.ToString().Trim(), vvstrToCell + vvnTitleRow.ToString().Trim());
                vvxlRow.Font.Size = 10;
                vvxlRow.Value2 = vvobjRowValue;
                vvxlRow.Font.Bold = true;
                vvxlRow.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                vvxlRow.Borders.LineStyle = 1;
                for (vvnRowIndex = 0; vvnRowIndex < this.dgvMain.Rows.Count; vvnRowIndex++)
                {
                    // The row number goes up before each write, so grid row i lands on sheet row 8
                    // + i; the grid row at index 2, for example, goes to row 10.
                    vvnTitleRow++;
                    vvnColumnCount2 = 0;
                    vvnColIndex = 0;
                    for (vvnColIndex = 0; vvnColIndex < vvnColumnCount; vvnColIndex++)
                    {
                        if (this.dgvMain.Columns[vvnColIndex].Visible == true)
                        {
                            // FormattedValue is exported so that the status column appears as its
                            // title text rather than its stored value.
                            vvobjRow[vvnColumnCount2] = this.dgvMain.Rows[vvnRowIndex].Cells[vvnColIndex].FormattedValue.ToString().Trim();
                            vvnColumnCount2++;
                        }
                    }
                    // Each data row reuses the same A..M width as the title row, so the same
                    // column count rule applies here.
                    vvxlRow = vvxlssheet.get_Range(vvstrFromCell + vvnTitleRow.ToString().Trim(), vvstrToCell + vvnTitleRow.ToString().Trim());
                    vvxlRow.Font.Size = 9;
                    // Assigning a one-dimensional object array to Value2 fills the cells of the
                    // single-row range from left to right.
                    vvxlRow.Value2 = vvobjRow;
                    vvxlRow.Font.Bold = false;
                    vvxlRow.Borders.LineStyle = 1;
                }
            }
            // The cursor goes back to the default whether or not a workbook was created.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 取消单据确认
        /// </summary>
        private void tbtnCancelConfirmed_Click(object sender, EventArgs e)
        {
            // Undoing a confirmation is allowed only for the user whose UserCode is OPR, whatever
            // company that user belongs to.
            if (m_DataLayer.CurrentUser.UserCode == "OPR")
            {
                // MultiSelect is off and FullRowSelect is on, so at most one row is selected.
                // After a refresh the selection is cleared, so the user must click a row first or
                // nothing happens.
                if (dgvMain.SelectedRows.Count == 0)
                {
                    return;
                }
                // Any stored status other than "0" counts as confirmed and goes on to the cancel
                // prompt.
                if (dgvMain.SelectedRows[0].Cells["dgvcStatus"].Value.ToString() == "0")
                {
                    MessageBox.Show("该对账记录未确认，无须取消确认", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DialogResult vvdlgResult;
                    // With OKCancel and no default button given, OK is the first button and the
                    // default.
                    vvdlgResult = MessageBox.Show("你确认取消" + dgvMain.SelectedRows[0].Cells["dgvcCheckedNo"].Value.ToString() +
                        "的确认操作吗？", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (vvdlgResult == DialogResult.OK)
                    {
                        string vvstrCurrentCaCheckId;
                        string vvstrSQL;
                        // The ID is read from the selected row's ID cell before it is put into the
                        // statement.
                        vvstrCurrentCaCheckId = dgvMain.SelectedRows[0].Cells["dgvcId"].Value.ToString().Trim();
                        // This sets the period back to status 0 and clears who confirmed it and
                        // when, so the confirm and delete actions apply to it again.
                        vvstrSQL = "update ixnetec_ca_check set checked_status=0 , confirmed_by=null,confirmed_date=null where " +
                            "project_code= '" + subQuoteSQL(m_DataLayer.CurrentUser.ProjectCode) + "' and " +
                            "checked_id='" + subQuoteSQL(vvstrCurrentCaCheckId) + "'";
                        // A negative result from subExecuteSQL leaves the grid and dtCaCheck as
                        // they were.
                        if (m_DataLayer.subExecuteSQL("", vvstrSQL) >= 0)
                        {
                            // After the reload the row shows status "0" again, with its
                            // confirmation columns blank because confirmed_date is null.
                            tbtnSearch_Click(null, null);
                        }
                    }
                }
            }
            else
            {
                // Any user whose UserCode is not OPR gets only this message.
                MessageBox.Show("只有托盘库管理员才可以取消确认", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 清理资源
        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components in the container are released only on an explicit dispose, not from a
            // finalizer call with disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class releases the form's own resources and child controls.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaCheckList));
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCheckedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLastIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLastReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLastHandling = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcThisIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcThisReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotalReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcThisHandling = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAvailableQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCheckedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCheckedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcConfirmedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirmedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnRCheck = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnCheck = new System.Windows.Forms.ToolStripButton();
            this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancelConfirmed = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.chkbDatetime = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tstpMain.SuspendLayout();
            this.grpbQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.ColumnHeadersHeight = 22;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcID,
            this.dgvcCheckedNo,
            this.dgvcSource,
            this.dgvcLastIn,
            this.dgvcLastReturn,
            this.dgvcLastHandling,
            this.dgvcThisIn,
            this.dgvcThisReturn,
            this.dgvcTotalIn,
            this.dgvcTotalReturn,
            this.dgvcThisHandling,
            this.dgvcQty,
            this.dgvcAvailableQty,
            this.dgvcCheckedBy,
            this.dgvcCheckedDate,
            this.dgvcStatus,
            this.dgvcConfirmedBy,
            this.dgvcConfirmedDate});
            this.dgvMain.Location = new System.Drawing.Point(4, 87);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(984, 502);
            this.dgvMain.TabIndex = 585;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            // 
            // dgvcID
            // 
            this.dgvcID.HeaderText = "ID";
            this.dgvcID.Name = "dgvcID";
            this.dgvcID.ReadOnly = true;
            this.dgvcID.Visible = false;
            // 
            // dgvcCheckedNo
            // 
            this.dgvcCheckedNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcCheckedNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcCheckedNo.HeaderText = "对帐期号";
            this.dgvcCheckedNo.Name = "dgvcCheckedNo";
            this.dgvcCheckedNo.ReadOnly = true;
            // 
            // dgvcSource
            // 
            this.dgvcSource.HeaderText = "公司名称";
            this.dgvcSource.Name = "dgvcSource";
            this.dgvcSource.ReadOnly = true;
            this.dgvcSource.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSource.Visible = false;
            this.dgvcSource.Width = 60;
            // 
            // dgvcLastIn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcLastIn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcLastIn.HeaderText = "上期入库";
            this.dgvcLastIn.Name = "dgvcLastIn";
            this.dgvcLastIn.ReadOnly = true;
            this.dgvcLastIn.Visible = false;
            this.dgvcLastIn.Width = 70;
            // 
            // dgvcLastReturn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvcLastReturn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcLastReturn.HeaderText = "上期返还";
            this.dgvcLastReturn.Name = "dgvcLastReturn";
            this.dgvcLastReturn.ReadOnly = true;
            this.dgvcLastReturn.Visible = false;
            this.dgvcLastReturn.Width = 70;
            // 
            // dgvcLastHandling
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcLastHandling.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcLastHandling.HeaderText = "上期在途";
            this.dgvcLastHandling.Name = "dgvcLastHandling";
            this.dgvcLastHandling.ReadOnly = true;
            this.dgvcLastHandling.Visible = false;
            this.dgvcLastHandling.Width = 70;
            // 
            // dgvcThisIn
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcThisIn.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcThisIn.HeaderText = "本期入库";
            this.dgvcThisIn.Name = "dgvcThisIn";
            this.dgvcThisIn.ReadOnly = true;
            this.dgvcThisIn.Width = 70;
            // 
            // dgvcThisReturn
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcThisReturn.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcThisReturn.HeaderText = "本期返还";
            this.dgvcThisReturn.Name = "dgvcThisReturn";
            this.dgvcThisReturn.ReadOnly = true;
            this.dgvcThisReturn.Width = 70;
            // 
            // dgvcTotalIn
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalIn.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTotalIn.HeaderText = "入库累计";
            this.dgvcTotalIn.Name = "dgvcTotalIn";
            this.dgvcTotalIn.ReadOnly = true;
            this.dgvcTotalIn.Width = 70;
            // 
            // dgvcTotalReturn
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcTotalReturn.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcTotalReturn.HeaderText = "返还累计";
            this.dgvcTotalReturn.Name = "dgvcTotalReturn";
            this.dgvcTotalReturn.ReadOnly = true;
            this.dgvcTotalReturn.Width = 70;
            // 
            // dgvcThisHandling
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcThisHandling.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcThisHandling.HeaderText = "在途累计";
            this.dgvcThisHandling.Name = "dgvcThisHandling";
            this.dgvcThisHandling.ReadOnly = true;
            this.dgvcThisHandling.Width = 70;
            // 
            // dgvcQty
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvcQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcQty.HeaderText = "额定库存";
            this.dgvcQty.Name = "dgvcQty";
            this.dgvcQty.ReadOnly = true;
            this.dgvcQty.Width = 70;
            // 
            // dgvcAvailableQty
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcAvailableQty.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcAvailableQty.HeaderText = "可用库存";
            this.dgvcAvailableQty.Name = "dgvcAvailableQty";
            this.dgvcAvailableQty.ReadOnly = true;
            this.dgvcAvailableQty.Width = 70;
            // 
            // dgvcCheckedBy
            // 
            this.dgvcCheckedBy.HeaderText = "畅安确认";
            this.dgvcCheckedBy.Name = "dgvcCheckedBy";
            this.dgvcCheckedBy.ReadOnly = true;
            this.dgvcCheckedBy.Width = 65;
            // 
            // dgvcCheckedDate
            // 
            this.dgvcCheckedDate.HeaderText = "对帐日期";
            this.dgvcCheckedDate.Name = "dgvcCheckedDate";
            this.dgvcCheckedDate.ReadOnly = true;
            this.dgvcCheckedDate.Width = 90;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcStatus.HeaderText = "状态";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Width = 65;
            // 
            // dgvcConfirmedBy
            // 
            this.dgvcConfirmedBy.HeaderText = "酒厂确认";
            this.dgvcConfirmedBy.Name = "dgvcConfirmedBy";
            this.dgvcConfirmedBy.ReadOnly = true;
            this.dgvcConfirmedBy.Width = 65;
            // 
            // dgvcConfirmedDate
            // 
            this.dgvcConfirmedDate.HeaderText = "确认时间";
            this.dgvcConfirmedDate.Name = "dgvcConfirmedDate";
            this.dgvcConfirmedDate.ReadOnly = true;
            this.dgvcConfirmedDate.Width = 90;
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnExport,
            this.toolStripSeparator4,
            this.tbtnRCheck,
            this.tbtnEdit,
            this.toolStripSeparator3,
            this.tbtnCheck,
            this.tbtnConfirm,
            this.tbtnCancelConfirmed,
            this.tbtnDelete,
            this.tbtnView,
            this.toolStripSeparator2,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(990, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 586;
            this.tstpMain.Text = "          ";
            // 
            // tbtnSearch
            // 
            this.tbtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSearch.Image")));
            this.tbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSearch.Name = "tbtnSearch";
            this.tbtnSearch.Size = new System.Drawing.Size(67, 27);
            this.tbtnSearch.Text = "(&S)查询";
            this.tbtnSearch.Click += new System.EventHandler(this.tbtnSearch_Click);
            // 
            // tbtnExport
            // 
            this.tbtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExport.Image")));
            this.tbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExport.Name = "tbtnExport";
            this.tbtnExport.Size = new System.Drawing.Size(67, 27);
            this.tbtnExport.Text = "(&E)输出";
            this.tbtnExport.Click += new System.EventHandler(this.tbtnExport_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator4.Visible = false;
            // 
            // tbtnRCheck
            // 
            this.tbtnRCheck.Image = ((System.Drawing.Image)(resources.GetObject("tbtnRCheck.Image")));
            this.tbtnRCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRCheck.Name = "tbtnRCheck";
            this.tbtnRCheck.Size = new System.Drawing.Size(67, 27);
            this.tbtnRCheck.Text = "(&I)重对";
            this.tbtnRCheck.Visible = false;
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(67, 27);
            this.tbtnEdit.Text = "(&E)返还";
            this.tbtnEdit.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // tbtnCheck
            // 
            this.tbtnCheck.Image = global::IXNETEC.Properties.Resources.Add;
            this.tbtnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCheck.Name = "tbtnCheck";
            this.tbtnCheck.Size = new System.Drawing.Size(67, 27);
            this.tbtnCheck.Text = "(&C)对帐";
            this.tbtnCheck.Click += new System.EventHandler(this.tbtnCheck_Click);
            // 
            // tbtnConfirm
            // 
            this.tbtnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("tbtnConfirm.Image")));
            this.tbtnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnConfirm.Name = "tbtnConfirm";
            this.tbtnConfirm.Size = new System.Drawing.Size(67, 27);
            this.tbtnConfirm.Text = "(&O)确认";
            this.tbtnConfirm.Click += new System.EventHandler(this.tbtnConfirm_Click);
            // 
            // tbtnCancelConfirmed
            // 
            this.tbtnCancelConfirmed.Image = global::IXNETEC.Properties.Resources.Giveup;
            this.tbtnCancelConfirmed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCancelConfirmed.Name = "tbtnCancelConfirmed";
            this.tbtnCancelConfirmed.Size = new System.Drawing.Size(73, 27);
            this.tbtnCancelConfirmed.Text = "取消确认";
            this.tbtnCancelConfirmed.Click += new System.EventHandler(this.tbtnCancelConfirmed_Click);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDelete.Image")));
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(67, 27);
            this.tbtnDelete.Text = "(&D)删除";
            this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
            // 
            // tbtnView
            // 
            this.tbtnView.Image = ((System.Drawing.Image)(resources.GetObject("tbtnView.Image")));
            this.tbtnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnView.Name = "tbtnView";
            this.tbtnView.Size = new System.Drawing.Size(67, 27);
            this.tbtnView.Text = "(&V)查看";
            this.tbtnView.Click += new System.EventHandler(this.tbtnView_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Enabled = false;
            this.tbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSave.Image")));
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new System.Drawing.Size(67, 27);
            this.tbtnSave.Text = "(&S)保存";
            this.tbtnSave.Visible = false;
            // 
            // tbtnCancel
            // 
            this.tbtnCancel.Enabled = false;
            this.tbtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnCancel.Image")));
            this.tbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCancel.Name = "tbtnCancel";
            this.tbtnCancel.Size = new System.Drawing.Size(67, 27);
            this.tbtnCancel.Text = "(&C)放弃";
            this.tbtnCancel.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator1.Visible = false;
            // 
            // tbtnExit
            // 
            this.tbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExit.Image")));
            this.tbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Size = new System.Drawing.Size(79, 27);
            this.tbtnExit.Text = " (&X)退出 ";
            this.tbtnExit.Click += new System.EventHandler(this.tbtnExit_Click);
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.label7);
            this.grpbQuery.Controls.Add(this.dtpTo);
            this.grpbQuery.Controls.Add(this.dtpFrom);
            this.grpbQuery.Controls.Add(this.chkbDatetime);
            this.grpbQuery.Location = new System.Drawing.Point(5, 33);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(982, 45);
            this.grpbQuery.TabIndex = 587;
            this.grpbQuery.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(217, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 222;
            this.label7.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy年MM月dd日";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(239, 16);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(110, 21);
            this.dtpTo.TabIndex = 221;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy年MM月dd日";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(101, 16);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 21);
            this.dtpFrom.TabIndex = 220;
            // 
            // chkbDatetime
            // 
            this.chkbDatetime.AutoSize = true;
            this.chkbDatetime.Checked = true;
            this.chkbDatetime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbDatetime.Location = new System.Drawing.Point(8, 18);
            this.chkbDatetime.Name = "chkbDatetime";
            this.chkbDatetime.Size = new System.Drawing.Size(90, 16);
            this.chkbDatetime.TabIndex = 214;
            this.chkbDatetime.Text = "对帐期号 从";
            this.chkbDatetime.UseVisualStyleBackColor = true;
            // 
            // frmCaCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 591);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tstpMain);
            this.Controls.Add(this.dgvMain);
            this.Name = "frmCaCheckList";
            this.Text = "畅安日常对帐列表";
            this.Load += new System.EventHandler(this.frmClientDaily_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The order of columns added to this grid in InitializeComponent is the order in which
        /// subDGVRefresh passes its values.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tbtnRCheck;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbtnView;
        private System.Windows.Forms.ToolStripButton tbtnCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnDelete;
        private System.Windows.Forms.ToolStripButton tbtnSave;
        private System.Windows.Forms.ToolStripButton tbtnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its display format only affects what the user sees; tbtnSearch_Click formats the value
        /// itself.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        /// <summary>
        /// It starts checked, so the first search on Load uses the date range.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbDatetime;
        private System.Windows.Forms.ToolStripButton tbtnSearch;
        private System.Windows.Forms.ToolStripButton tbtnConfirm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCheckedNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLastIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLastReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLastHandling;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcThisIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcThisReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotalReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcThisHandling;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAvailableQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCheckedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCheckedDate;
        /// <summary>
        /// A combo box column with DisplayStyle Nothing and ReadOnly shows the Title text as plain
        /// read-only text.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConfirmedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConfirmedDate;
        private System.Windows.Forms.ToolStripButton tbtnCancelConfirmed;
        #endregion

    }
}
