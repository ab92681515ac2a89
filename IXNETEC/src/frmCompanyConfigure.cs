/*
 * Shows and maintains per-company configuration rows (guaranty fee, quota, in and out totals,
 * derived available quantity, daily usage fee) for the current user's project, sending SQL through
 * m_DataLayer. On load, subInitializeData fills dtCompany and dtConfigure. subInitializeForm then
 * binds the combo boxes and grid combo columns to views of dtCompany and to parameter lists, so it
 * must run after the data is loaded. subDGVRefresh rebuilds the grid from dtConfigure using the
 * two filter combos. Add, edit and delete each run SQL and, when the call reports success, reload
 * the tables before the grid shows the change. The form closes itself when it becomes visible for
 * a user without the required company type or admin flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using IXNETEC.Comm;
using BrineLin;

namespace IXNETEC
{
    public partial class frmCompanyConfigure : BaseForm
    {
        //酒厂信息表
        private DataTable dtCompany = null;
        //各公司的配置信息表
        private DataTable dtConfigure = null;

        /// <summary>
        /// SQL字符串中的单引号转义
        /// </summary>
        private static string subQuote(string value)
        {
            // A null value becomes an empty string, and each single quote is doubled so the value
            // stays inside its SQL literal, e.g. O'Neil becomes O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 数值字段转为SQL数字文本
        /// </summary>
        private static string subNumber(string value)
        {
            // Parses with invariant culture and NumberStyles.Number, so surrounding spaces and
            // thousands separators are accepted: " 1,234.50 " gives 1234.50. An empty, null or
            // non-numeric value throws FormatException, which stops the statement from being
            // built.
            decimal number = decimal.Parse((value ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
            // Writes the number back in invariant culture so the decimal point is always '.' in
            // the SQL text, whatever the machine's locale.
            return number.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reloads both tables from the database. Add, edit and delete call it after a successful
        /// write so later filtering and editing see the current rows.
        /// </summary>
        private void subInitializeData()
        {
            this.dtCompany = this.m_DataLayer.getQueryResult("company", "select company_type,company_code,company_name from ixnetec_company where project_code= '" + subQuote(this.m_DataLayer.CurrentUser.ProjectCode) + "'" + "order by company_type,company_name");
            //为列表中插入全部
            DataRow nrow = dtCompany.NewRow();
            // The inserted row has empty type and code so filters can tell it apart from real
            // companies: the views in subInitializeForm drop it with company_code<>'', while the
            // type filter in cmbCompanyType_SelectedIndexChanged keeps it through company_type=''.
            nrow["company_type"] = "";
            nrow["company_name"] = "全部";
            nrow["company_code"] = "";
            // Inserting at index 0 puts the "全部" entry first in any list bound to a view that
            // keeps it.
            dtCompany.Rows.InsertAt(nrow, 0);
            this.dtConfigure = this.m_DataLayer.getQueryResult("company_configure", "select * from ixnetec_company_configure where project_code= '" + subQuote(this.m_DataLayer.CurrentUser.ProjectCode) + "'" + "order by company_code");
        }

        /// <summary>
        /// 列表框绑定关系。要注意：依赖dtCompany.
        /// </summary>
        private void subInitializeForm()
        {
            // Each list gets its own DataView over the same table, so its filter and position do
            // not affect the other bindings.
            DataView dvCompany = new DataView(this.dtCompany);
            dvCompany.RowFilter = "company_code<>''";
            this.cmbCompany.DataSource = dvCompany;
            this.cmbCompany.DisplayMember = "company_name";
            this.cmbCompany.ValueMember = "company_code";
            // The grid combo columns map the stored type and company code to display titles, so
            // cells hold codes while users see names.
            this.dgvcCompanyType.DataSource = this.m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SOURCE_TARGET, "");
            this.dgvcCompanyType.DisplayMember = "Title";
            this.dgvcCompanyType.ValueMember = "Value";
            DataView dvConCompany = new DataView(this.dtCompany);
            dvConCompany.RowFilter = "company_code<>''";
            this.dgvcCompany.DataSource = dvConCompany;
            this.dgvcCompany.DisplayMember = "company_name";
            this.dgvcCompany.ValueMember = "company_code";
            this.cmbCompanyType.DataSource = this.m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.SOURCE_TARGET, "");
            this.cmbCompanyType.DisplayMember = "Title";
            this.cmbCompanyType.ValueMember = "Value";
        }

        /// <summary>
        /// Rebuilds every grid row from dtConfigure. Any edits made directly in the grid are lost,
        /// and the grid is filled in the order returned by Select.
        /// </summary>
        private void subDGVRefresh()
        {
            this.dgvMain.Rows.Clear();

            string strCompanyType = "";
            string strCompanyCode = "";
            string strFilter = "";
            DataRow[] dr = null;
            int availableQty = 0;
            // Index 0 of a combo is treated as no filter, so only a later entry limits the rows.
            if (this.cmbCompanyType.SelectedIndex > 0)//不是“请选择”
            {
                strCompanyType = this.cmbCompanyType.SelectedValue.ToString().Trim();
            }
            if (this.cmbCompany.SelectedIndex > 0)//不是“请选择”
            {
                strCompanyCode = this.cmbCompany.SelectedValue.ToString().Trim();
            }
            // With no type chosen the filter still drops rows with a blank type. A type of C with
            // code X01 gives the filter company_type='C' and company_code='X01'.
            if (strCompanyType == string.Empty)
            {
                strFilter = "company_type<>''";
            }
            else
            {
                strFilter = "company_type='" + strCompanyType + "'";
            }
            if (strCompanyCode != string.Empty)
            {
                strFilter += " and company_code='" + strCompanyCode + "'";
            }
            dr = this.dtConfigure.Select(strFilter);
            for (int i = 0; i < dr.Length; i++)
            {
                // Available quantity is quota plus total out minus total in: quota 100, out 30, in
                // 20 gives 110. A non-integer or empty field makes Convert.ToInt32 throw.
                availableQty = Convert.ToInt32(dr[i]["quota_qty"].ToString().Trim()) + Convert.ToInt32(dr[i]["out_qty"].ToString().Trim()) - Convert.ToInt32(dr[i]["in_qty"].ToString().Trim());
                // The values follow the grid column order: type, company, guaranty fee, quota, in,
                // out, available, usage fee.
                this.dgvMain.Rows.Add(new object[] { dr[i]["company_type"].ToString().Trim(), dr[i]["company_code"].ToString().Trim(), dr[i]["guaranty_fee"].ToString().Trim(), dr[i]["quota_qty"].ToString().Trim(), dr[i]["in_qty"].ToString().Trim(), dr[i]["out_qty"].ToString().Trim(), availableQty.ToString(), dr[i]["unit_usage_fee"].ToString().Trim() });

            }
        }

        /// <summary>
        /// 设置界面的显示状态
        /// </summary>
        /// <param name="ObjectStatus">true:不可编辑;false:可编辑</param>
        private void subSetObjectStatus(bool ObjectStatus)
        {
            // true puts the form in view mode, with the grid read-only and Edit and Exit enabled.
            // false enables Save and Cancel and disables Edit and Exit.
            this.dgvMain.ReadOnly = ObjectStatus;
            this.tbtnEdit.Enabled = ObjectStatus;
            this.tbtnSave.Enabled = !ObjectStatus;
            this.tbtnCancel.Enabled = !ObjectStatus;
            this.tbtnExit.Enabled = ObjectStatus;
        }



        public frmCompanyConfigure(DataLayer dl)
        {
            // The data layer is stored before the controls are built, because the Load handler and
            // the visibility check both read it.
            this.m_DataLayer = dl;
            InitializeComponent();
        }

        /// <summary>
        /// Only a user whose company type is "F" and whose AdminFlag is not 0 may keep the form
        /// open. Everyone else gets a message when it is shown, and the form closes.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Returning while hidden means the permission check runs only when the form is shown.
            if (!this.Visible)
                return;
            if (this.m_DataLayer.CurrentUser.CompanyType != "F")
            {
                MessageBox.Show("只有酒厂管理员才能使用此功能！", "权限受限", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close is queued with BeginInvoke so it runs after the current visibility change
                // has finished, not inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                if (this.m_DataLayer.CurrentUser.AdminFlag == 0)
                {
                    MessageBox.Show("只有管理员才能使用此功能！", "权限受限", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.BeginInvoke(new MethodInvoker(this.Close));
                }
            }
        }

        #region 事件
        /// <summary>
        /// The order matters: the data comes first, then the bindings that depend on dtCompany,
        /// then the grid that reads the bound combos.
        /// </summary>
        private void frmCompanyConfigure_Load(object sender, EventArgs e)
        {
            this.subInitializeData();
            this.subInitializeForm();
            this.subDGVRefresh();
            // Clears the initial selection so no row looks chosen before the user clicks one.
            this.dgvMain.ClearSelection();
            this.dgvMain.TabStop = false;
            
        }

        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            // A null row with OperateType.NEW opens the dialog empty. Its string fields are read
            // only when it returns OK.
            frmConfigure fcfg = new frmConfigure(this.m_DataLayer, dtCompany, null, OperateType.NEW);
            if (fcfg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string sql = "insert into ixnetec_company_configure(project_code,company_type,company_code,guaranty_fee,quota_qty,unit_usage_fee) values ('" + subQuote(this.m_DataLayer.CurrentUser.ProjectCode) + "','" + subQuote(fcfg.strType) + "','" + subQuote(fcfg.strCompany) + "'," + subNumber(fcfg.strGuarantyFee) + "," + subNumber(fcfg.strDefaultQty) + "," + subNumber(fcfg.strUsageFee) + ")";
                // A result of zero or more from subExecuteSQL counts as success. Otherwise the
                // grid and tables stay unchanged.
                if (this.m_DataLayer.subExecuteSQL("", sql) >= 0)
                {
                    //在List中添加数据，几个数字都是0
                    this.dgvMain.Rows.Add(fcfg.strType, fcfg.strCompany, fcfg.strGuarantyFee, fcfg.strDefaultQty, "0", "0", fcfg.strDefaultQty, fcfg.strUsageFee);
                    // The grid row is appended by hand with in and out set to 0, so available
                    // equals the entered quota (quota + 0 - 0). The reload then brings the new row
                    // into dtConfigure.
                    this.subInitializeData();
                }
            }
        }

        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            if (this.dgvMain.CurrentRow != null)
            {
                // The grid company cell holds the company code, and the first configuration with
                // that code is edited.
                DataRow[] dr = this.dtConfigure.Select("company_code='" + this.dgvMain.CurrentRow.Cells["dgvcCompany"].Value.ToString().Trim() + "'");
                if (dr.Length>0)
                {
                    frmConfigure fcfg = new frmConfigure(this.m_DataLayer, dtCompany, dr[0], OperateType.MODIFY);
                    if (fcfg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        //数据库中修改
                        string sql = "update ixnetec_company_configure set guaranty_fee=" + subNumber(fcfg.strGuarantyFee) + ",quota_qty=" + subNumber(fcfg.strDefaultQty) + ",unit_usage_fee=" + subNumber(fcfg.strUsageFee) + " where project_code='" + subQuote(this.m_DataLayer.CurrentUser.ProjectCode) + "' and company_code='" + subQuote(fcfg.strCompany) + "'";
                        if (this.m_DataLayer.subExecuteSQL("", sql) >= 0)
                        {
                            //dtConfigure中修改
                            this.subInitializeData();
                            //在List中修改
                            this.dgvMain.CurrentRow.Cells["dgvcGuarantyFee"].Value = fcfg.strGuarantyFee;
                            this.dgvMain.CurrentRow.Cells["dgvcMaxQty"].Value = fcfg.strDefaultQty;
                            this.dgvMain.CurrentRow.Cells["dgvcUsageFee"].Value = fcfg.strUsageFee;
                            // After the reload, subDGVRefresh rebuilds the grid from dtConfigure
                            // under the current filters, so the saved values come from the
                            // database copy.
                            this.subDGVRefresh();
                        }
                    }
                }
            }
        }

        private void tbtnDelete_Click(object sender, EventArgs e)
        {

            if (this.dgvMain.CurrentRow != null)
            {
                // A configuration whose total-in cell is anything other than "0" is refused, so
                // only unused configurations can be removed.
                if (this.dgvMain.CurrentRow.Cells["dgvcTotalIn"].Value.ToString().Trim() != "0")
                {
                    MessageBox.Show("已经有出入库操作，不能删除！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The prompt shows FormattedValue (the company name), while the delete uses
                    // Value (the company code). The default button is No.
                    if (MessageBox.Show("确定将" + this.dgvMain.CurrentRow.Cells["dgvcCompany"].FormattedValue.ToString() + "的配置删除吗？", "删除确定", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string sql = "delete from ixnetec_company_configure  where project_code='" + subQuote(this.m_DataLayer.CurrentUser.ProjectCode) + "' and company_code='" + subQuote(this.dgvMain.CurrentRow.Cells["dgvcCompany"].Value.ToString().Trim()) + "'";
                        if (this.m_DataLayer.subExecuteSQL("", sql) >= 0)
                        {
                            this.subInitializeData();
                            this.subDGVRefresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves in bulk by replacing every configuration of the project with the grid contents,
        /// then returns the form to view mode.
        /// </summary>
        private void tbtnSave_Click(object sender, EventArgs e)
        {
            // An empty grid returns before anything runs, so the project's rows are not deleted
            // with nothing to replace them.
            if (dgvMain.Rows.Count == 0)
            {
                return;
            }
            string strCompanyType = "";
            string strCompanyCode = "";
            string strGuarantyFee = "0";
            string strDefaultQty = "0";
            string strUsageFee = "0";
            // One delete plus one insert per row: three grid rows give four statements, with the
            // delete first so the inserts do not duplicate existing rows.
            string[] strSql = new string[dgvMain.Rows.Count+1];
            strSql[0] = "delete from ixnetec_company_configure where project_code='" + subQuote(this.m_DataLayer.CurrentUser.ProjectCode) + "'";
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                strCompanyType = dgvMain.Rows[i].Cells["dgvcCompanyType"].Value.ToString().Trim();
                strCompanyCode = dgvMain.Rows[i].Cells["dgvcCompanyCode"].Value.ToString().Trim();
                strGuarantyFee = dgvMain.Rows[i].Cells["dgvcGuarantyFee"].Value.ToString().Trim();
                strDefaultQty = dgvMain.Rows[i].Cells["dgvcDefaultQty"].Value.ToString().Trim();
                strUsageFee = dgvMain.Rows[i].Cells["dgvcUsageFee"].Value.ToString().Trim();
                strSql[i + 1] = "insert into ixnetec_company_configure(project_code,company_type,company_code,guaranty_fee,default_qty,unit_usage_fee) values('" + subQuote(this.m_DataLayer.CurrentUser.ProjectCode) + "','" + subQuote(strCompanyType) + "','" + subQuote(strCompanyCode) + "'," + subNumber(strGuarantyFee) + "," + subNumber(strDefaultQty) + "," + subNumber(strUsageFee) + ")";
            }
            // All statements go to subExecuteSQLArray in one call. The form leaves edit mode only
            // when the result is zero or more.
            if (this.m_DataLayer.subExecuteSQLArray("", strSql) >= 0)
            {
                this.subSetObjectStatus(true);
            }
        }

        private void tbtnCancel_Click(object sender, EventArgs e)
        {
            this.subSetObjectStatus(true);
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbCompanyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while nothing is selected, and reading SelectedValue then is
            // skipped.
            if (this.cmbCompanyType.SelectedIndex >= 0)
            {
                string strCompanyType = this.cmbCompanyType.SelectedValue.ToString().Trim();
                // The company list is narrowed to the chosen type and keeps the blank-type "全部"
                // row.
                string filter = "company_type='" + strCompanyType + "' or company_type=''";
                DataView dv = new DataView(this.dtCompany);
                dv.RowFilter = filter;
                this.cmbCompany.DataSource = dv;
                this.cmbCompany.DisplayMember = "company_name";
                this.cmbCompany.ValueMember = "company_code";
                // Type C switches to picking through the select dialog: the combo is disabled and
                // the ">" button is shown. Any other type restores the enabled drop-down list.
                if (strCompanyType == "C")
                {
                    this.cmbCompany.DropDownStyle = ComboBoxStyle.Simple;
                    this.cmbCompany.Enabled = false;
                    this.btnSelectClient.Visible = true;
                }
                else
                {
                    this.cmbCompany.DropDownStyle = ComboBoxStyle.DropDownList;
                    this.cmbCompany.Enabled = true;
                    this.btnSelectClient.Visible = false;
                }
            }
            // Runs even when no type is selected, so the grid always matches the current filters.
            this.subDGVRefresh();
        }

        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvMain.CurrentRow != null)
            {
                // A double click reuses the edit handler. It passes null arguments, which that
                // handler does not read.
                this.tbtnEdit_Click(null, null);
            }
        }

        private void btnSelectSource_Click(object sender, EventArgs e)
        {
            frmSelectClient fSelectClient = new frmSelectClient(this.dtCompany);
            if (fSelectClient.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Setting SelectedValue selects the returned code only if it is present in the
                // combo's current data source.
                this.cmbCompany.SelectedValue =fSelectClient.strSelectedCode;
            }
            // The grid is refreshed even when the dialog is cancelled.
            this.subDGVRefresh();
        }
        #endregion
    }
}
