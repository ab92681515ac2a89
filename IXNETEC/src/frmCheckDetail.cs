/*
 * Shows one stock-count period as a grid of company and pallet-model rows, lets the user filter
 * it, enter counted quantities, export it to Excel and confirm it. The constructor only stores its
 * inputs, and Load then binds the lookup tables, fills the grid and applies the operation mode, in
 * that order. Grid edits pass through CellEndEdit, CellValueChanged and RowValidating, which keep
 * good plus bad equal to actual, recompute the gain/loss and write the values back into the
 * matching dtCheck row. The caller holds that same DataTable and reads the results after Save (OK)
 * or Confirm (Yes).
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrineLin;

namespace IXNETEC
{
    public partial class frmCheckDetail : IXNETEC.Comm.BaseForm
    {
        /// <summary>
        /// Dispose in the designer half disposes this only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Company lookup passed in by the caller and also handed to the child dialogs;
        /// subInitializeData may insert an extra row into it.
        /// </summary>
        private DataTable dtCompany;
        private DataTable dtTray;
        /// <summary>
        /// Count rows shown in the grid; CellValueChanged writes edited quantities straight into
        /// this table, so the caller sees every edit.
        /// </summary>
        public DataTable dtCheck;
        /// <summary>
        /// Period ID, passed on to frmInOutBrowse.
        /// </summary>
        private string strCheckedID;
        /// <summary>
        /// Period number, shown in txtNextCheckedNo, the export title and the confirm error
        /// message.
        /// </summary>
        private string strCheckedNo;

        /// <summary>
        /// Only stores arguments before building controls; no data is read until Load.
        /// </summary>
        public frmCheckDetail(DataLayer dl, DataTable DTCompany, DataTable DTTray, DataTable DTCheck, string CheckedID, string CheckedNo,int ot)
        {
            m_DataLayer = dl;
            dtCompany = DTCompany;
            dtTray = DTTray;
            dtCheck = DTCheck;
            strCheckedID = CheckedID;
            strCheckedNo = CheckedNo;
            intOperateType = ot;
            InitializeComponent();
        }

        /// <summary>
        /// Adds an "all" row with an empty code at index 0 of each lookup table, so it becomes the
        /// first combo item and an empty SelectedValue later means "no filter". The Select check
        /// stops a second row being inserted when the same tables are reused.
        /// </summary>
        private void subInitializeData()
        {
            DataRow drNew;

            if (dtCompany.Select("company_code=''").Length == 0)
            {
                drNew = dtCompany.NewRow();
                drNew["company_type"] = "";
                drNew["company_code"] = "";
                drNew["company_name"] = "全部";
                dtCompany.Rows.InsertAt(drNew, 0);
            }

            if (dtTray.Select("tray_code=''").Length == 0)
            {
                drNew = dtTray.NewRow();
                drNew["tray_type"] = "";
                drNew["tray_code"] = "";
                drNew["tray_model"] = "全部";
                dtTray.Rows.InsertAt(drNew, 0);
            }
        }

        /// <summary>
        /// Binds the query combos and the two combo columns. It must run before subDGVRefresh,
        /// which reads all three combos' SelectedValue.
        /// </summary>
        private void subInitializeForm()
        {
            txtCompanyName.Text = m_DataLayer.CurrentUser.CompanyName;
            txtNextCheckedNo.Text = strCheckedNo;

            //类型
            cmbType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.SOURCE_TARGET, "");
            // DisplayMember and ValueMember are set after DataSource, so SelectedValue yields the
            // Value column.
            cmbType.DisplayMember = "Title";
            cmbType.ValueMember = "Value";

            //公司
            DataView dvCom = new DataView(dtCompany);
            // Drops rows with an empty name; the "全部" row inserted by subInitializeData keeps its
            // non-empty name and stays.
            dvCom.RowFilter = "company_name<>''";
            cmbCompany.DataSource = dvCom;
            cmbCompany.DisplayMember = "company_name";
            cmbCompany.ValueMember = "company_code";

            //公司
            DataView dvCo = new DataView(dtCompany);
            dvCo.RowFilter = "company_name<>''";
            // The grid cell holds company_code and this binding lets the column display
            // company_name.
            dgvcCompany.DataSource = dvCom;
            dgvcCompany.DisplayMember = "company_name";
            dgvcCompany.ValueMember = "company_code";

            //卡板
            DataView dvModel = new DataView(dtTray);
            dvModel.RowFilter = "tray_model<>''";
            cmbModel.DataSource = dvModel;
            cmbModel.DisplayMember = "tray_model";
            cmbModel.ValueMember = "tray_code";

            //卡板
            DataView dvMo = new DataView(dtTray);
            dvMo.RowFilter = "tray_model<>''";
            // Maps the tray_code stored in each grid cell to its tray_model for display.
            dgvcModel.DataSource = dvMo;
            dgvcModel.DisplayMember = "tray_model";
            dgvcModel.ValueMember = "tray_code";
        }

        /// <summary>
        /// Applies intOperateType: NEW and MODIFY open the actual, good and bad columns for input
        /// and disable Exit, so the dialog ends through Save or Cancel; NEW also hides the browse
        /// column. CONFIRM and DEFAULT lock those columns, and only CONFIRM enables the confirm
        /// button. Any other value leaves the designer settings.
        /// </summary>
        private void subSetStatus()
        {
            if (intOperateType == OperateType.NEW)
            {
                tbtnEdit.Enabled = false;
                tbtnConfirm.Enabled = false;
                tbtnSave.Enabled = true;
                tbtnCancel.Enabled = true;
                tbtnExit.Enabled = false;

                dgvcActual.ReadOnly = false;
                dgvcGood.ReadOnly = false;
                dgvcBad.ReadOnly = false;
                dgvcBrowse.Visible = false;
            }
            else if (intOperateType == OperateType.MODIFY)
            {
                tbtnEdit.Enabled = false;
                tbtnConfirm.Enabled = false;
                tbtnSave.Enabled = true;
                tbtnCancel.Enabled = true;
                tbtnExit.Enabled = false;

                dgvcActual.ReadOnly = false;
                dgvcGood.ReadOnly = false;
                dgvcBad.ReadOnly = false;
            }
            else if (intOperateType == OperateType.CONFIRM)
            {
                tbtnEdit.Enabled = true;
                tbtnConfirm.Enabled = true;
                tbtnSave.Enabled = false;
                tbtnCancel.Enabled = false;
                tbtnExit.Enabled = true;

                dgvcActual.ReadOnly = true;
                dgvcGood.ReadOnly = true;
                dgvcBad.ReadOnly = true;
            }
            else if (intOperateType == OperateType.DEFAULT)
            {
                tbtnEdit.Enabled = true;
                tbtnConfirm.Enabled = false;
                tbtnSave.Enabled = false;
                tbtnCancel.Enabled = false;
                tbtnExit.Enabled = true;

                dgvcActual.ReadOnly = true;
                dgvcGood.ReadOnly = true;
                dgvcBad.ReadOnly = true;
            }
        }

        /// <summary>
        /// Rebuilds the grid from dtCheck using the three query combos. Example: type "A", company
        /// "", model "T1" gives "owner_code='X' and tray_code='T1' and company_type='A'". The type
        /// is used only when the company is "all", because a chosen company already fixes its type.
        /// </summary>
        private void subDGVRefresh()
        {
            //数据筛选条件：库存类型、公司名称、规格型号
            string strType = cmbType.SelectedValue.ToString().Trim();
            string strCompany = cmbCompany.SelectedValue.ToString().Trim();
            string strModel = cmbModel.SelectedValue.ToString().Trim();
            // Rows are always limited to the current user's own company code, whatever the combos
            // hold.
            string strFilter = "owner_code='" + m_DataLayer.CurrentUser.CompanyCode + "'";
            if (strModel != string.Empty)
            {
                strFilter = strFilter + " and tray_code='" + strModel + "'";
            }
            if (strCompany != string.Empty)
            {
                strFilter = strFilter + " and company_code='" + strCompany + "'";
            }
            else
            {
                if (strType != string.Empty)
                {
                    strFilter = strFilter + " and company_type='" + strType + "'";
                }
            }

            //查找数据
            DataRow[] drSearch = dtCheck.Select(strFilter);

            //刷新表格
            dgvDetail.Rows.Clear();

            // Rows are cleared and re-added, so any cell edits show only through what dtCheck
            // already holds.
            for (int i = 0; i < drSearch.Length; i++)
            {
                // The 15 values follow the designer's column order; the hidden adjust-ID cell
                // always gets "0" and the button column gets its caption.
                string[] arrRow ={
                                     drSearch[i]["company_code"].ToString().Trim(),
                                     drSearch[i]["tray_code"].ToString().Trim(),
                                     drSearch[i]["last_qty"].ToString().Trim(),
                                     drSearch[i]["in_qty"].ToString().Trim(),
                                     drSearch[i]["purchase_qty"].ToString().Trim(),
                                     drSearch[i]["out_qty"].ToString().Trim(),
                                     drSearch[i]["consume_qty"].ToString().Trim(),
                                     drSearch[i]["book_qty"].ToString().Trim(),
                                     drSearch[i]["actual_qty"].ToString().Trim(),
                                     drSearch[i]["good_qty"].ToString().Trim(),
                                     drSearch[i]["bad_qty"].ToString().Trim(),
                                     drSearch[i]["surplus_qty"].ToString().Trim(),
                                     drSearch[i]["adjust_qty"].ToString().Trim(),
                                     "0",
                                     "相关记录"
                                 };
                // The row is filled before it joins the grid: Mono raises CellValueChanged while Rows.Add(values) fills one.
                DataGridViewRow dgvr = new DataGridViewRow();
                // CreateCells needs the grid so the cells match its column types, including the
                // two combo columns.
                dgvr.CreateCells(dgvDetail, arrRow);
                dgvDetail.Rows.Add(dgvr);
            }
            //主动清除所有行的选中状态
            dgvDetail.ClearSelection();
            //清除DataGridView默认获得Select状态
            dgvDetail.TabStop = false;
        }

        #region 窗体事件

        //窗体加载
        private void frmCheckDetail_Load(object sender, EventArgs e)
        {
            subInitializeData();

            subInitializeForm();

            subDGVRefresh();

            subSetStatus();
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// Rebinds the company combo to companies of the chosen type plus the empty-code "all" row.
        /// The grid is not refreshed here; it changes only on search or confirm.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the handler while no item is selected.
            if (cmbType.SelectedIndex >= 0)
            {
                string strType = cmbType.SelectedValue.ToString().Trim();

                DataView dvCom = new DataView(dtCompany);
                dvCom.RowFilter = "company_type='" + strType + "' or company_code=''";

                cmbCompany.DataSource = dvCom;
                cmbCompany.DisplayMember = "company_name";
                cmbCompany.ValueMember = "company_code";
            }
        }

        #endregion

        #region 按钮事件

        //输出
        private void tbtnExport_Click(object sender, EventArgs e)
        {
            //设置光标
            Cursor = Cursors.WaitCursor;

            // With an empty grid, only the cursor changes.
            if (dgvDetail.Rows.Count > 0)
            {
                //启动Excel
                Excel.Application xlApp = new Excel.ApplicationClass();
                //显示Excel
                xlApp.Visible = true;
                Excel.Workbooks xlBooks = xlApp.Workbooks;
                //以默认模板新建工作簿
                Excel._Workbook xlBook = xlBooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Sheets xlSheets = xlBook.Worksheets;

                Excel._Worksheet xlSheet = (Excel._Worksheet)xlSheets[1];

                //表头
                Excel.Range xlRngH1 = xlSheet.get_Range("F2", "F2");
                // The title goes into cell F2 as company name plus period number.
                xlRngH1.Value2 = txtCompanyName.Text + txtNextCheckedNo.Text + "期盘点";
                xlRngH1.Font.Size = 16;
                xlRngH1.Font.Bold = true;

                //表格
                int intCnt = 0;
                Excel.Range xlRng = null;
                // The header row is sheet row 7; each grid row is written to the next row, from 8
                // on.
                int intRowBegin = 7;
                int intColumns = dgvDetail.Columns.Count;

                // Counts visible columns to size the row arrays, so the hidden adjust-ID column is
                // left out of both header and data.
                for (int m = 0; m < intColumns; m++)
                {
                    if (dgvDetail.Columns[m].Visible) intCnt++;
                }
                object[] objRow1 = new object[intCnt];
                object[] objRow2 = new object[intCnt];

                //标题行
                intCnt = 0;
                for (int j = 0; j < intColumns; j++)
                {
                    if (dgvDetail.Columns[j].Visible)
                    {
                        objRow1[intCnt] = dgvDetail.Columns[j].HeaderText.Trim();
                        intCnt++;
                    }
                }
                string strRangeBegin = "A";
                string strRangeEnd = "M";
                // Each header and data row is written into columns A to M of its sheet row.
                xlRng = xlSheet.get_Range(strRangeBegin + intRowBegin.ToString().Trim(), strRangeEnd + intRowBegin.ToString().Trim());
                xlRng.Font.Size = 10;
                xlRng.Value2 = objRow1;
                xlRng.Font.Bold = true;
                xlRng.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                xlRng.Borders.LineStyle = 1;

                //操作记录
                for (int i = 0; i < dgvDetail.Rows.Count; i++)
                {
                    intRowBegin++;

                    intCnt = 0;
                    for (int j = 0; j < intColumns; j++)
                    {
                        if (dgvDetail.Columns[j].Visible)
                        {
                            // FormattedValue exports the displayed text, so the combo columns
                            // export names instead of codes.
                            objRow2[intCnt] = dgvDetail.Rows[i].Cells[j].FormattedValue.ToString().Trim();
                            intCnt++;
                        }
                    }
                    xlRng = xlSheet.get_Range(strRangeBegin + intRowBegin.ToString().Trim(), strRangeEnd + intRowBegin.ToString().Trim());
                    xlRng.Font.Size = 9;
                    xlRng.Value2 = objRow2;
                    xlRng.Font.Bold = false;
                    xlRng.Borders.LineStyle = 1;
                }
            }

            //恢复光标
            Cursor = Cursors.Default;
        }

        //打印
        private void tbtnPrint_Click(object sender, EventArgs e)
        {
        }

        //保存
        private void tbtnSave_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog with OK; the edited quantities are already in dtCheck.
            DialogResult = DialogResult.OK;
        }

        //取消
        private void tbtnCancel_Click(object sender, EventArgs e)
        {
            // This does not undo values that CellValueChanged has already written into dtCheck.
            DialogResult = DialogResult.Cancel;
        }

        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            subDGVRefresh();
        }

        //修改
        private void tbtnEdit_Click(object sender, EventArgs e)
        {
        }

        //确认
        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
            //询问是否确定
            if (MessageBox.Show("盘点确认后，将不能重盘，是否继续？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                // Answering No leaves the form unchanged.
                return;
            }

            //盘点盈亏
            int intBook;
            int intActual;
            int intSurplus;
            int intAdjust;
            int intErrCnt = 0;

            //清空查询条件
            cmbType.SelectedValue = "";
            cmbCompany.SelectedValue = "";
            cmbModel.SelectedValue = "";
            subDGVRefresh();

            // A row fails when book and actual differ and either no gain/loss is recorded or the
            // adjusted amount differs from it. Example: book 100, actual 95, surplus -5, adjust -5
            // passes; adjust 0 fails and the row turns red. Rows where book equals actual are not
            // checked.
            for (int i = 0; i < dgvDetail.Rows.Count; i++)
            {
                // Each of these four cells must hold an integer string, as Convert.ToInt32 throws
                // on empty or non-numeric text.
                intBook = Convert.ToInt32(dgvDetail.Rows[i].Cells["dgvcBookQty"].Value.ToString().Trim());
                intActual = Convert.ToInt32(dgvDetail.Rows[i].Cells["dgvcActual"].Value.ToString().Trim());
                intSurplus = Convert.ToInt32(dgvDetail.Rows[i].Cells["dgvcSurplus"].Value.ToString().Trim());
                intAdjust = Convert.ToInt32(dgvDetail.Rows[i].Cells["dgvcAdjust"].Value.ToString().Trim());

                if (intBook != intActual)
                {
                    //是否有盈亏处理
                    if (intSurplus == 0)
                    {
                        intErrCnt++;
                        //置颜色
                        dgvDetail.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    }
                    else
                    {
                        if (intAdjust != intSurplus)
                        {
                            intErrCnt++;
                            //置颜色
                            dgvDetail.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                        }
                    }
                }
            }

            if (intErrCnt > 0) //库存数量与帐面数量不一致，且没有盈亏处理
            {
                MessageBox.Show(strCheckedNo + " 还有 " + intErrCnt.ToString() + " 条记录未做盈亏处理，不能进行确认操作！", "不能确认", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Yes, not OK, tells the caller that the count was confirmed rather than saved.
            DialogResult = DialogResult.Yes;
        }

        //退出
        private void tbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Grid事件

        /// <summary>
        /// Acts only while the actual column is editable, that is in NEW or MODIFY mode. Assigning
        /// cell values here raises CellValueChanged, which recomputes the gain/loss and updates
        /// dtCheck.
        /// </summary>
        private void dgvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvcActual.ReadOnly != true)
            {
                if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcActual")
                {
                    // Double-clicking actual accepts the book quantity; with book 120, actual
                    // becomes 120 and, if good and bad are both empty or 0, good becomes 120 too,
                    // so the row passes RowValidating.
                    dgvDetail.CurrentCell.Value = dgvDetail.CurrentRow.Cells["dgvcBookQty"].Value;

                    if (dgvDetail.CurrentRow.Cells["dgvcGood"].Value == null || dgvDetail.CurrentRow.Cells["dgvcGood"].Value.ToString().Trim() == "0")
                    {
                        if (dgvDetail.CurrentRow.Cells["dgvcBad"].Value == null || dgvDetail.CurrentRow.Cells["dgvcBad"].Value.ToString().Trim() == "0")
                        {
                            dgvDetail.CurrentRow.Cells["dgvcGood"].Value = dgvDetail.CurrentRow.Cells["dgvcActual"].Value;
                        }
                    }
                }
                else if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcGood")
                {
                    // Double-clicking good copies the whole actual quantity into it.
                    dgvDetail.CurrentCell.Value = dgvDetail.CurrentRow.Cells["dgvcActual"].Value;
                }
                else if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcAdjust")
                {
                    // A zero or empty adjustment has no detail to show, so an error is shown
                    // instead.
                    if (dgvDetail.CurrentCell.Value == null || dgvDetail.CurrentCell.Value.ToString().Trim() == "0")
                    {
                        MessageBox.Show("没有做盈亏处理！", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    string[] arrCheck = new string[15];

                    // Opened in DEFAULT mode and shown modally.
                    frmAdjustDetail frm = new frmAdjustDetail(m_DataLayer, dtCompany, dtTray, arrCheck, OperateType.DEFAULT);
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Rejects any entry in actual, good or bad that IsValidNumber does not accept as an
        /// integer; e.Cancel keeps the editor open until the text is fixed or the edit is
        /// cancelled.
        /// </summary>
        private void dgvDetail_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcActual")
            {
                bool bIsValid = m_DataLayer.IsValidNumber(NumberType.INTEGER, e.FormattedValue.ToString().Trim());
                if (!bIsValid)
                {
                    e.Cancel = true;
                }
            }
            else if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcGood")
            {
                bool bIsValid = m_DataLayer.IsValidNumber(NumberType.INTEGER, e.FormattedValue.ToString().Trim());
                if (!bIsValid)
                {
                    e.Cancel = true;
                }
            }
            else if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcBad")
            {
                bool bIsValid = m_DataLayer.IsValidNumber(NumberType.INTEGER, e.FormattedValue.ToString().Trim());
                if (!bIsValid)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Recomputes gain/loss as actual minus book, so actual 95 against book 100 gives -5, then
        /// copies actual, good, bad and surplus into the first dtCheck row with the same company
        /// and tray codes. Setting the surplus cell raises this event again, but that column is not
        /// among the three, so it stops there.
        /// </summary>
        private void dgvDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcActual" || dgvDetail.Columns[e.ColumnIndex].Name == "dgvcGood" || dgvDetail.Columns[e.ColumnIndex].Name == "dgvcBad")
            {
                dgvDetail.CurrentRow.Cells["dgvcSurplus"].Value = Convert.ToInt32(dgvDetail.CurrentRow.Cells["dgvcActual"].Value.ToString().Trim()) - Convert.ToInt32(dgvDetail.CurrentRow.Cells["dgvcBookQty"].Value.ToString().Trim());

                //查找数据
                DataRow[] drSearch = dtCheck.Select("company_code='" + dgvDetail.CurrentRow.Cells["dgvcCompany"].Value.ToString().Trim() + "' and tray_code='" + dgvDetail.CurrentRow.Cells["dgvcModel"].Value.ToString().Trim() + "'");

                if (drSearch.Length > 0)
                {
                    drSearch[0].BeginEdit();
                    drSearch[0]["actual_qty"] = dgvDetail.CurrentRow.Cells["dgvcActual"].Value.ToString().Trim();
                    drSearch[0]["good_qty"] = dgvDetail.CurrentRow.Cells["dgvcGood"].Value.ToString().Trim();
                    drSearch[0]["bad_qty"] = dgvDetail.CurrentRow.Cells["dgvcBad"].Value.ToString().Trim();
                    drSearch[0]["surplus_qty"] = dgvDetail.CurrentRow.Cells["dgvcSurplus"].Value.ToString().Trim();
                    drSearch[0].EndEdit();
                }
            }
        }

        /// <summary>
        /// When the user leaves a row, this requires actual to equal good plus bad: 100 = 97 + 3
        /// passes, while 97 + 2 shows an error and cancels, keeping focus on the row.
        /// </summary>
        private void dgvDetail_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgvDetail.CurrentRow == null)
            {
                return;
            }
            // Rows with any of the three cells still unset are not checked.
            if (dgvDetail.CurrentRow.Cells["dgvcActual"].Value == null || dgvDetail.CurrentRow.Cells["dgvcGood"].Value == null || dgvDetail.CurrentRow.Cells["dgvcBad"].Value == null)
            {
                return;
            }

            //验证数据
            int intActual = Convert.ToInt32(dgvDetail.CurrentRow.Cells["dgvcActual"].Value.ToString().Trim());
            int intGood = Convert.ToInt32(dgvDetail.CurrentRow.Cells["dgvcGood"].Value.ToString().Trim());
            int intBad = Convert.ToInt32(dgvDetail.CurrentRow.Cells["dgvcBad"].Value.ToString().Trim());

            if (intActual != intGood + intBad)
            {
                MessageBox.Show("良品数量与非良品数量之和不等于实际上库存数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs after an edit is committed and fills dependent cells; each assignment raises
        /// CellValueChanged in turn.
        /// </summary>
        private void dgvDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcBookQty")
            {
                // An actual count that is empty or 0 is filled with the book quantity.
                if (dgvDetail.CurrentRow.Cells["dgvcActual"].Value == null || dgvDetail.CurrentRow.Cells["dgvcActual"].Value.ToString().Trim() == "0")
                {
                    dgvDetail.CurrentRow.Cells["dgvcActual"].Value = dgvDetail.CurrentRow.Cells["dgvcBookQty"].Value;
                }
            }
            else if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcActual")
            {
                // Good is filled with actual only while both good and bad are empty or 0, so a
                // split the user already entered is kept.
                if (dgvDetail.CurrentRow.Cells["dgvcGood"].Value == null || dgvDetail.CurrentRow.Cells["dgvcGood"].Value.ToString().Trim() == "0")
                {
                    if (dgvDetail.CurrentRow.Cells["dgvcBad"].Value == null || dgvDetail.CurrentRow.Cells["dgvcBad"].Value.ToString().Trim() == "0")
                    {
                        dgvDetail.CurrentRow.Cells["dgvcGood"].Value = dgvDetail.CurrentRow.Cells["dgvcActual"].Value;
                    }
                }
            }
            else if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcGood")
            {
                // Bad is derived as actual minus good, so actual 100 and good 97 give bad 3, which
                // keeps RowValidating satisfied.
                dgvDetail.CurrentRow.Cells["dgvcBad"].Value = Convert.ToInt32(dgvDetail.CurrentRow.Cells["dgvcActual"].Value.ToString().Trim()) - Convert.ToInt32(dgvDetail.CurrentRow.Cells["dgvcGood"].Value.ToString().Trim());
            }
        }

        /// <summary>
        /// Clicking the button column opens the movement browser for the current row's company and
        /// tray within this period, along with its history, actual, good and bad values.
        /// </summary>
        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDetail.Columns[e.ColumnIndex].Name == "dgvcBrowse")
            {
                string[] arrData ={
                                      dgvDetail.CurrentRow.Cells["dgvcHistory"].Value.ToString(),
                                      dgvDetail.CurrentRow.Cells["dgvcActual"].Value.ToString(),
                                      dgvDetail.CurrentRow.Cells["dgvcGood"].Value.ToString(),
                                      dgvDetail.CurrentRow.Cells["dgvcBad"].Value.ToString()
                                  };

                frmInOutBrowse frm = new frmInOutBrowse(m_DataLayer, dtCompany, dtTray, strCheckedID, dgvDetail.CurrentRow.Cells["dgvcCompany"].Value.ToString().Trim(), dgvDetail.CurrentRow.Cells["dgvcModel"].Value.ToString().Trim(), arrData);
                frm.ShowDialog();
            }
        }

        #endregion
    }
}
