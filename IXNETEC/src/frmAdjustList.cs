/*
 * Lists the current user's stock-check detail rows that have a nonzero surplus, filtered by
 * company, tray model, adjustment status and check number, and opens the detail dialog to view or
 * confirm one of them. On load, the company and tray tables are read once and given an extra "全部"
 * row with empty codes. Filter combos and grid combo columns are then bound to filtered views of
 * those two tables, and a first search runs. Each search rebuilds the SQL from the filter values,
 * reloads dtCheck and repaints the grid from it. A dialog that closes with OK triggers a fresh
 * search.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using IXNETEC.Comm;
using BrineLin;


namespace IXNETEC
{
    public partial class frmAdjustList : BaseForm
    {
        #region 定义窗体变量

        private ToolStripSeparator toolStripSeparator1;
        private DataGridView dgvList;
        private ToolStripButton tbtnCancel;
        private ToolStripButton tbtnExit;
        private ToolStripButton tbtnPrint;
        private ToolStripButton tbtnSave;
        private GroupBox grpbQuery;
        public TextBox txtCheckedNo;
        private Label label5;
        private Button btnSearch;
        private Label label4;
        private ComboBox cmbModel;
        private Label label3;
        private ComboBox cmbCompany;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tbtnExport;
        private ToolStripButton tbtnConfirm;
        private ToolStripButton tbtnEdit;
        private ToolStripButton tbtnCheck;
        private ToolStrip tstpMain;
        private ToolStripButton tbtnView;
        private Label label1;
        private ComboBox cmbType;
        private Label label2;
        private ComboBox cmbStatus;
        private DataGridViewTextBoxColumn dgvcCheckedID;
        private DataGridViewComboBoxColumn dgvcCompany;
        private DataGridViewTextBoxColumn dgvcCheckedNo;
        private DataGridViewComboBoxColumn dgvcModel;
        private DataGridViewTextBoxColumn dgvcBookQty;
        private DataGridViewTextBoxColumn dgvcActualQty;
        private DataGridViewTextBoxColumn dgvcSurplusQty;
        private DataGridViewTextBoxColumn dgvcAdjustQty;
        private DataGridViewTextBoxColumn dgvcAdjustType;
        private DataGridViewTextBoxColumn dgvcAdjustRemark;
        private DataGridViewComboBoxColumn dgvcStatus;
        private DataGridViewTextBoxColumn dgvcAdjustFee;
        private DataGridViewTextBoxColumn dgvcAdjustedBy;
        private DataGridViewTextBoxColumn dgvcAdjustedDate;
        private DataGridViewTextBoxColumn dgvcConfirmedBy;
        private DataGridViewTextBoxColumn dgvcConfirmedDate;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Company and tray tables loaded in subInitializeData; the same instances feed the combo
        /// views and are passed to every frmAdjustDetail dialog, so they include the added "全部"
        /// rows.
        /// </summary>
        private DataTable dtCompany = null;
        /// <summary>
        /// Result of the last search and the only source subDGVRefresh copies into the grid.
        /// </summary>
        private DataTable dtCheck = null;
        private DataTable dtTray = null;
        private DataTable dtAdjust = null;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dl">数据层</param>
        public frmAdjustList(DataLayer dl)
        {
            // The data layer is assigned before InitializeComponent, so it is set by the time the
            // designer-wired Load handler runs.
            this.m_DataLayer = dl;
            InitializeComponent();
        }

        #endregion

        #region 方法定义
        /// <summary>
        /// 释放所用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 初始化数据
        /// </summary>
        private void subInitializeData()
        {
            // Both lookups are limited to the current user's project, and the ORDER BY puts rows
            // in a stable order for the combo lists.
            this.dtCompany = this.m_DataLayer.getQueryResult("Company",
                "select company_type,company_code,company_name from ixnetec_company where project_code='"
                + this.m_DataLayer.CurrentUser.ProjectCode + "' order by company_type,company_code");
            this.dtTray = this.m_DataLayer.getQueryResult("Tray",
                "select owner_code, tray_type, tray_code,tray_model from ixnetec_tray where project_code= '"
                + this.m_DataLayer.CurrentUser.ProjectCode + "' order by owner_code, tray_code");

            //插入"全部"处理
            DataRow dr;
            // The "全部" row is added only when no row with an empty code exists yet, so running
            // this again does not stack duplicates. InsertAt(0) makes it the first item that any
            // view over the table shows.
            if (dtCompany.Select("company_code=''").Length == 0)
            {
                dr = dtCompany.NewRow();
                dr["company_type"] = "";
                dr["company_code"] = "";
                dr["company_name"] = "全部";
                this.dtCompany.Rows.InsertAt(dr, 0);
            }
            if (dtTray.Select("tray_code=''").Length == 0)
            {
                dr = dtTray.NewRow();
                dr["owner_code"] = "";
                dr["tray_type"] = "";
                dr["tray_code"] = "";
                dr["tray_model"] = "全部";
                this.dtTray.Rows.InsertAt(dr, 0);
            }
        }

        /// <summary>
        /// 查询条件初始化
        /// </summary>
        private void subInitializeForm()
        {
            DataView dv = new DataView(this.dtCompany);
            // Keeps the "全部" row (company_type '') and every company except type 'F' for the
            // filter combo.
            dv.RowFilter = "company_type='' or company_type<>'F'";
            this.cmbCompany.DataSource = dv;
            this.cmbCompany.DisplayMember = "company_name";
            this.cmbCompany.ValueMember = "company_code";

            DataView dv1 = new DataView(this.dtCompany);
            // Drops the "全部" row so the grid column only maps real company codes to names.
            dv1.RowFilter = "company_type<>''";
            this.dgvcCompany.DataSource = dv1;
            this.dgvcCompany.DisplayMember = "company_name";
            this.dgvcCompany.ValueMember = "company_code";

            DataView dv2 = new DataView(this.dtTray);
            // The "全部" row has tray_model "全部", so it passes this filter; rows with an empty model
            // are left out of both model views.
            dv2.RowFilter = "tray_model<>''";
            this.cmbModel.DataSource = dv2;
            this.cmbModel.DisplayMember = "tray_model";
            this.cmbModel.ValueMember = "tray_code";

            DataView dv3 = new DataView(this.dtTray);
            dv3.RowFilter = "tray_model<>''";
            this.dgvcModel.DataSource = dv3;
            this.dgvcModel.DisplayMember = "tray_model";
            this.dgvcModel.ValueMember = "tray_code";


            //调整类型
            this.cmbType.DisplayMember = "title";
            // Display and value members are set before the data source so that SelectedValue,
            // which cmbType_SelectedIndexChanged reads, already returns the "value" column when
            // the selection changes.
            this.cmbType.ValueMember = "value";
            this.cmbType.DataSource = this.m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.SOURCE_TARGET, "");

            //调整状态
            this.cmbStatus.DataSource = this.m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.ADJUST_STATUS, "");
            this.cmbStatus.DisplayMember = "title";
            this.cmbStatus.ValueMember = "value";

            // The grid column uses the no-blank parameter list because it only has to turn stored
            // status codes into titles, not offer an empty choice.
            dgvcStatus.DataSource = this.m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.ADJUST_STATUS, "");
            dgvcStatus.DisplayMember = "title";
            dgvcStatus.ValueMember = "value";
        }

        #endregion


        #region 事件处理
        /// <summary>
        /// 窗体装载事件
        /// </summary>
        private void frmAdjustList_Load(object sender, EventArgs e)
        {
            // Order matters: the tables must exist before views are built on them, and the combos
            // must be bound before the search reads their SelectedValue.
            this.subInitializeData();
            this.subInitializeForm();
            btnSearch_Click(null, null);
        }

        private void subDGVRefresh()
        {
            // Rows are rebuilt from scratch on each search, so the grid always shows exactly
            // dtCheck.
            this.dgvList.Rows.Clear();
            for (int i = 0; i < dtCheck.Rows.Count; i++)
            {
                // The 16 values must follow the column order set in InitializeComponent, because
                // the confirm and view handlers read cells back by index 0 to 15. The company,
                // tray and status codes land in combo columns that show the matching name or
                // title.
                this.dgvList.Rows.Add(dtCheck.Rows[i]["checked_id"].ToString().Trim(),
                    dtCheck.Rows[i]["company_code"].ToString().Trim(),
                    dtCheck.Rows[i]["checked_no"].ToString().Trim(),
                    dtCheck.Rows[i]["tray_code"].ToString().Trim(),
                    dtCheck.Rows[i]["book_qty"].ToString().Trim(),
                    dtCheck.Rows[i]["actual_qty"].ToString().Trim(),
                    dtCheck.Rows[i]["surplus_qty"].ToString().Trim(),
                    dtCheck.Rows[i]["adjust_qty"].ToString().Trim(),
                    dtCheck.Rows[i]["adjust_type"].ToString().Trim(),
                    dtCheck.Rows[i]["adjust_remark"].ToString().Trim(),
                    dtCheck.Rows[i]["adjust_status"].ToString().Trim(),
                    dtCheck.Rows[i]["adjust_fee"].ToString().Trim(),
                    dtCheck.Rows[i]["adjusted_by"].ToString().Trim(),
                    dtCheck.Rows[i]["adjusted_date"].ToString().Trim(),
                    dtCheck.Rows[i]["confirmed_by"].ToString().Trim(),
                    dtCheck.Rows[i]["confirmed_date"].ToString().Trim());
            }

            this.dgvList.ClearSelection();
            this.dgvList.TabStop = false;
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled because each value is pasted into a quoted SQL literal.
            string company_code = this.cmbCompany.SelectedValue.ToString().Trim().Replace("'", "''");
            string tray_code = this.cmbModel.SelectedValue.ToString().Trim().Replace("'", "''");
            string status = this.cmbStatus.SelectedValue.ToString().Trim().Replace("'", "''");
            string checked_no = this.txtCheckedNo.Text.Trim().Replace("'", "''");

            // The base query always limits rows to the user's project and company as owner and to
            // rows with surplus_qty other than 0.
            string sql = "select * from ixnetec_check_detail where project_code= '"
                + this.m_DataLayer.CurrentUser.ProjectCode + "' and owner_code='" + this.m_DataLayer.CurrentUser.CompanyCode + "' and surplus_qty<>0 ";

            // An empty value, as from the "全部" row or a blank entry, adds no condition. For
            // example, company "C1" with every other filter empty adds only AND company_code='C1'.
            if (company_code != string.Empty)
            {
                sql += " AND company_code='" + company_code + "' ";
            }

            if (tray_code != string.Empty)
            {
                sql += " AND tray_code='" + tray_code + "' ";
            }

            if (status != string.Empty)
            {
                sql += " AND adjust_status='" + status + "' ";
            }

            if (checked_no != string.Empty)
            {
                sql += " AND checked_no='" + checked_no + "' ";
            }

            // Sorted by owner, check number and tray so the list order stays the same between
            // searches.
            sql += " ORDER BY owner_code,checked_no,tray_code";

            // The table name "Check" is passed to the data layer along with the SQL.
            this.dtCheck = this.m_DataLayer.getQueryResult("Check", sql);
            this.subDGVRefresh();
        }

        #endregion


        private void tbtnEdit_Click(object sender, EventArgs e)
        {

        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the combo has no selection, and SelectedValue is not read
            // then.
            if (this.cmbType.SelectedIndex >= 0)
            {
                string type = this.cmbType.SelectedValue.ToString();
                DataView dv = new DataView(this.dtCompany);

                // An empty type keeps every company except type 'F'. The "全部" row, with type '',
                // also passes because '' is not 'F'.
                if (type == "")
                {
                    dv.RowFilter = "company_type<>'F'";
                }
                else
                {
                    // A chosen type keeps the "全部" row plus companies of that type. For example,
                    // type "S" yields company_type='' or company_type='S'.
                    dv.RowFilter = "company_type='' or company_type='" + type + "'";
                }

                // Replacing the data source reloads the company list, and any earlier company
                // choice is not carried over.
                this.cmbCompany.DataSource = dv;
                this.cmbCompany.DisplayMember = "company_name";
                this.cmbCompany.ValueMember = "company_code";
            }
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no current row, for example after a search that
            // returns no rows.
            if (dgvList.CurrentRow == null)
            {
                return;
            }

            // Status "0" and status "9" are both refused with an error message, so only other
            // statuses reach the dialog.
            if (dgvList.CurrentRow.Cells["dgvcStatus"].Value.ToString() == "0")
            {
                MessageBox.Show("录入中状态，酒厂不能确认", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (dgvList.CurrentRow.Cells["dgvcStatus"].Value.ToString() == "9")
            {
                MessageBox.Show("已经确认，不能重复操作！", "操作错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // All 16 cell values are copied in column order, including the hidden ones, so the
            // dialog gets the full row without querying it again.
            string[] strParam = new string[16];

            for (int i = 0; i < 16; i++)
            {
                strParam[i] = dgvList.CurrentRow.Cells[i].Value.ToString().Trim();
            }

            // The dialog opens in CONFIRM mode and gets the shared company and tray tables to
            // resolve codes.
            frmAdjustDetail dlgAdjustDetail = new frmAdjustDetail(m_DataLayer, dtCompany, dtTray, strParam, OperateType.CONFIRM);

            // Only an OK result reloads the list, so a confirmed row shows its new status.
            if (dlgAdjustDetail.ShowDialog() == DialogResult.OK)
            {
                btnSearch_Click(null, null);
            }
        }


        /// <summary>
        /// Same row copy as confirm but without the status checks, opening the dialog in DEFAULT
        /// mode.
        /// </summary>
        private void tbtnView_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null)
            {
                return;
            }
            string[] strParam = new string[16];

            for (int i = 0; i < 16; i++)
            {
                strParam[i] = dgvList.CurrentRow.Cells[i].Value.ToString().Trim();
            }

            frmAdjustDetail dlgAdjustDetail = new frmAdjustDetail(m_DataLayer, dtCompany, dtTray, strParam, OperateType.DEFAULT);

            if (dlgAdjustDetail.ShowDialog() == DialogResult.OK)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Double-clicking a cell does the same as the view button: it uses CurrentRow rather than
        /// e.RowIndex and refreshes on OK.
        /// </summary>
        private void dgvList_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvList.CurrentRow == null)
            {
                return;
            }
            string[] strParam = new string[16];

            for (int i = 0; i < 16; i++)
            {
                strParam[i] = dgvList.CurrentRow.Cells[i].Value.ToString().Trim();
            }

            frmAdjustDetail dlgAdjustDetail = new frmAdjustDetail(m_DataLayer, dtCompany, dtTray, strParam, OperateType.DEFAULT);

            if (dlgAdjustDetail.ShowDialog() == DialogResult.OK)
            {
                btnSearch_Click(null, null);
            }
        }
    }
}
