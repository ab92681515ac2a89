/*
 * Lists stock-check detail rows with a nonzero surplus for the current user's project and company,
 * and opens a detail dialog to view or process one row. On load, subInitializeData fetches the
 * company and tray tables and gives each a blank "全部" row, and subInitializeForm binds separate
 * filtered views of them to the query combos and grid combo columns. btnSearch_Click then builds
 * the SQL from the query controls and subDGVRefresh copies the result into the grid. Choosing a
 * company narrows the tray combo to that owner's trays. Edit and double-click reload the list when
 * the dialog returns OK; view does not.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using BrineLin;

namespace IXNETEC
{
    public class frmAdjust : IXNETEC.Comm.BaseForm
    {
        /// <summary>
        /// Holds designer components; Dispose releases them when the form is disposed.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The data layer is stored before the designer setup runs; every query in this form goes
        /// through it and uses its CurrentUser project and company codes.
        /// </summary>
        public frmAdjust(DataLayer dl)
        {
            m_DataLayer = dl;
            InitializeComponent();
        }

        /// <summary>
        /// Company rows for the project, with the blank "全部" row at index 0 after
        /// subInitializeData; bound to both company combos and passed to frmAdjustDetail.
        /// </summary>
        private DataTable dtCompany;
        /// <summary>
        /// Replaced on every search; subDGVRefresh rebuilds the grid from it.
        /// </summary>
        private DataTable dtCheck;
        /// <summary>
        /// Tray rows of type 'C' for the project, with a blank "全部" row at index 0; shared the same
        /// way as dtCompany.
        /// </summary>
        private DataTable dtTray;
 
        private ToolStrip tstpMain;
        private ToolStripButton tbtnCheck;
        private ToolStripButton tbtnView;
        private ToolStripButton tbtnEdit;
        private ToolStripButton tbtnConfirm;
        private ToolStripButton tbtnExport;
        private ToolStripButton tbtnPrint;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tbtnSave;
        private ToolStripButton tbtnCancel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbtnExit;

        private GroupBox grpbQuery;
        private Label label4;
        private ComboBox cmbModel;
        private Label label3;
        private ComboBox cmbCompany;
        private Label label1;
        private ComboBox cmbStatus;
        private Button btnSearch;
        public TextBox txtCheckedNo;
        private Label label5;
        private DataGridView dgvList;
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

        #region //附加方法
        /// <summary>
        /// Must run before subInitializeForm, which builds its views over these two tables.
        /// </summary>
        private void subInitializeData()
        {
            //公司资料
            dtCompany = m_DataLayer.getQueryResult("Company", "select company_type,company_code,company_name " +
                "from ixnetec_company where project_code='" + m_DataLayer.CurrentUser.ProjectCode + "' " +
                "order by company_type,company_code");
            //卡板资料
            dtTray = m_DataLayer.getQueryResult("Tray", "select owner_code, tray_type, tray_code,tray_model from ixnetec_tray " +
                "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' AND tray_type='C'  order by owner_code, tray_code");

            //增加[]
            if (dtCompany.Select("company_code=''").Length == 0)
            {
                // The blank row is inserted only if no row already has an empty code, so "全部"
                // appears once, at index 0; cmbCompany_SelectedIndexChanged treats index 0 as
                // "all".
                DataRow newRow = dtCompany.NewRow();
                newRow["company_type"] = "";
                newRow["company_code"] = "";
                newRow["company_name"] = "全部";
                dtCompany.Rows.InsertAt(newRow, 0);
            }

            if (dtTray.Select("tray_code=''").Length == 0)
            {
                DataRow newTray = dtTray.NewRow();
                newTray["owner_code"] = "";
                newTray["tray_type"] = "";
                newTray["tray_code"] = "";
                newTray["tray_model"] = "全部";
                dtTray.Rows.InsertAt(newTray, 0);
            }
        }

        /// <summary>
        /// Each control gets its own DataView so that one control's RowFilter does not change what
        /// another shows.
        /// </summary>
        private void subInitializeForm()
        {
            //名称
            DataView view = new DataView(dtCompany);
            // The query combo keeps the blank row (company_type '') plus type 'F' rows, so "全部"
            // with value "" is selectable.
            view.RowFilter = "company_type='' or company_type='F'";
            cmbCompany.DataSource = view;
            cmbCompany.DisplayMember = "company_name";
            cmbCompany.ValueMember = "company_code";
            //网点名称
            DataView dv = new DataView(dtCompany);
            // The grid column shows only type 'F' companies; it maps the owner_code in each cell
            // to a company name.
            dv.RowFilter = "company_type='F'";
            dgvcCompany.DataSource = dv;
            dgvcCompany.DisplayMember = "company_name";
            dgvcCompany.ValueMember = "company_code";
            //卡板
            DataView dvTrayA = new DataView(dtTray);
            // The blank row's tray_model is "全部", not empty, so it passes this filter; only trays
            // with an empty model are dropped.
            dvTrayA.RowFilter = "tray_model<>''";
            cmbModel.DataSource = dvTrayA;
            cmbModel.DisplayMember = "tray_model";
            cmbModel.ValueMember = "tray_code";
            //网点卡板型号
            DataView dvTray = new DataView(dtTray);
            dvTray.RowFilter = "tray_model<>''";
            // The grid column maps tray_code values to model names for display.
            dgvcModel.DataSource = dvTray;
            dgvcModel.DisplayMember = "tray_model";
            dgvcModel.ValueMember = "tray_code";

            //查询条件处理状态
            cmbStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.ADJUST_STATUS, "");//查询条件！
            cmbStatus.DisplayMember = "title";
            cmbStatus.ValueMember = "value";
            cmbStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.ADJUST_STATUS, "");//查询条件！
            cmbStatus.DisplayMember = "title";
            cmbStatus.ValueMember = "value";

            //明细资料处理状态
            dgvcStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.ADJUST_STATUS, "");
            dgvcStatus.DisplayMember = "title";
            dgvcStatus.ValueMember = "value";

        }

        //刷新
        private void subDGVRefresh()
        {
            //清空
            dgvList.Rows.Clear();
            // The values are added by position, so their order must match the 16 grid columns.
            // DBNull becomes "" through ToString.
            for (int i = 0; i < dtCheck.Rows.Count; i++)
            {

                dgvList.Rows.Add(new object[]{
					dtCheck.Rows[i]["checked_id"].ToString().Trim(),
					dtCheck.Rows[i]["owner_code"].ToString().Trim(),//名称
                    dtCheck.Rows[i]["checked_no"].ToString().Trim(),
                    dtCheck.Rows[i]["tray_code"].ToString().Trim(),//卡板型号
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
                    dtCheck.Rows[i]["confirmed_date"].ToString().Trim()
                });
            }

            // Leaves no row highlighted after a refresh.
            dgvList.ClearSelection();
            dgvList.TabStop = false;
        }

        #endregion

        #region //事件

        /** <summary>
         * 窗口打开事件，界面数据初始化
         * version 1.0.1 2009.03.05
         * </summary>
         */
        private void frmAdjust_Load(object sender, EventArgs e)
        {
            // The order matters: the tables must exist before binding, and the search reads the
            // SelectedValue of the bound combos.
            subInitializeData();//初始化数据
            subInitializeForm();//窗体显示
            btnSearch_Click(null, null);//默认加载
        }

        /** <summary>
         * 选择公司类型响应
         * version 1.0.1 2009.03.05
         * </summary>
         */
        private void cmbCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "全部" row, so the check number can be typed only after a specific
            // company is chosen.
            if (cmbCompany.SelectedIndex > 0)
            {
                txtCheckedNo.ReadOnly = false;
            }
            else
            {
                txtCheckedNo.ReadOnly = true;
            }
            //显示本公司卡板
            if (!(cmbCompany.SelectedIndex <= 0))
            {
                string strCom;
                strCom = cmbCompany.SelectedValue.ToString().Trim();
                DataView dvTrayB = new DataView(dtTray);
                // Keeps the chosen owner's trays plus the blank row. For example, owner "A" shows
                // "全部" and A's trays.
                dvTrayB.RowFilter = "owner_code='" + strCom + "' or tray_code=''";
                cmbModel.DataSource = dvTrayB;
                cmbModel.DisplayMember = "tray_model";
                cmbModel.ValueMember = "tray_code";
            }
            else
            {

                // With no specific company chosen, all trays with a model are shown again.
                DataView dvTray = new DataView(dtTray);
                dvTray.RowFilter = "tray_model<>''";
                cmbModel.DataSource = dvTray;
                cmbModel.DisplayMember = "tray_model";
                cmbModel.ValueMember = "tray_code";
            }

        }


        /** <summary>
         * 查询条件条件响应
         * version 1.0.1 2009.03.05
         * </summary>
         */
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The blank rows give "", which skips the matching condition below. The combos must
            // already be bound, or SelectedValue is null.
            string strCompany = cmbCompany.SelectedValue.ToString().Trim();
            string strModel = cmbModel.SelectedValue.ToString().Trim();  //注意 一定选择这个 否则会出现无值得错误
            string strStatus = cmbStatus.SelectedValue.ToString().Trim();
            string strNo = txtCheckedNo.Text.Trim();
            string strSQL;
            // Every search is limited to the user's project and company, and to rows whose
            // surplus_qty is not 0.
            strSQL = "select * from ixnetec_check_detail where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' "+
                                    "AND company_code='" + m_DataLayer.CurrentUser.CompanyCode + "' and surplus_qty<>0 ";
            if (strCompany != string.Empty)
            {
                // Single quotes in the chosen values are doubled before they go into the SQL text.
                strSQL = strSQL + " AND owner_code='" + strCompany.Replace("'", "''") + "' ";
            }
            if (strModel != string.Empty)
            {
                strSQL = strSQL + " AND tray_code='" + strModel.Replace("'", "''") + "' ";
            }
            if (strStatus != string.Empty)
            {
                strSQL = strSQL + " AND adjust_status='" + strStatus.Replace("'", "''") + "' ";
            }
            if (strNo != string.Empty)
            {
                strSQL = strSQL + " AND checked_no='" + strNo.Replace("'", "''") + "' ";
            }
            // Sorted by owner, check number, then tray, which is the order the grid shows.
            strSQL += " ORDER BY owner_code,checked_no,tray_code";
            // Replaces the previous result; the grid is rebuilt from this table.
            dtCheck = m_DataLayer.getQueryResult("Check", strSQL);
            subDGVRefresh();
        }

        /** <summary>
         * 修改响应
         * version 1.0.1 2009.03.05
         * </summary>
         */
        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is current, for example when the search returned no
            // rows.
            if (dgvList.CurrentRow == null) return;
            // All 16 cells are copied in column order, hidden ones included. frmAdjustDetail
            // receives them by position, so reordering the grid columns changes what it gets.
            string[] strGetValue = new string[16];
            for (int i = 0; i < 16; i++)
            {
                strGetValue[i] = dgvList.CurrentRow.Cells[i].Value.ToString().Trim();
            }
            
            // Opens in MODIFY mode; an OK result reruns the search with the current query controls
            // so the list shows the saved changes.
            frmAdjustDetail frmAdj = new frmAdjustDetail(m_DataLayer,dtCompany,dtTray,strGetValue, OperateType.MODIFY);
            //处理页面存在返回值
            if (frmAdj.ShowDialog() == DialogResult.OK)
            {
                btnSearch_Click(null, null);
            }
          
        }

        /** <summary>
          * 修改响应(双击)
          * version 1.0.1 2009.03.05
          * </summary>
          */
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            string checkID=dgvList.CurrentRow.Cells["dgvcCheckedID"].Value.ToString().Trim();
            string[] strGetValue = new string[16];
            for (int i = 0; i < 16; i++)
            {
                strGetValue[i] = dgvList.CurrentRow.Cells[i].Value.ToString().Trim();
            }
            for (int i = 0; i < 16; i++)
            {
                strGetValue[i] = dgvList.CurrentRow.Cells[i].Value.ToString().Trim();
            }
            
            // Double-click opens the dialog in DEFAULT mode, the same as View, but still reloads
            // the list when it returns OK.
            frmAdjustDetail frmAdj = new frmAdjustDetail(m_DataLayer,dtCompany,dtTray,strGetValue, OperateType.DEFAULT);
            //处理页面存在返回值
            if (frmAdj.ShowDialog() == DialogResult.OK)
            {
                btnSearch_Click(null, null);
            }
        }

        /** <summary>
         * 查看响应
         * version 1.0.1 2009.03.05
         * </summary>
         */
        private void tbtnView_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            string[] strGetValue = new string[16];
            for (int i = 0; i < 16; i++)
            {
                strGetValue[i] = dgvList.CurrentRow.Cells[i].Value.ToString().Trim();
            }

            // View mode; the result is ignored, so the list is not reloaded.
            frmAdjustDetail frmAdj = new frmAdjustDetail(m_DataLayer,dtCompany,dtTray,strGetValue, OperateType.DEFAULT);
            //处理页面存在返回值
            if (frmAdj.ShowDialog() == DialogResult.OK)
            {
            }
        }
        /** <summary>
        * 退出事件响应
       * version 1.0.1 2009.03.05
       * </summary>
       */
        private void tbtnExit_Click(object sender, EventArgs e)
        {
            // Closes the form; the designer's components are released through Dispose.
            this.Close();
        }
        #endregion
        #region 窗体设计器生成的代码

        /// <summary>
        /// Releases the designer components only when disposing is true, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only View, Edit, Exit, the search button, the company combo's selection change and the
        /// form's Load are wired to handlers here. Check, Confirm, Save, Cancel and both separators
        /// are hidden. The grid's column order set below is the order subDGVRefresh and the 16-cell
        /// copies depend on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdjust));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnCheck = new System.Windows.Forms.ToolStripButton();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.tbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.txtCheckedNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.dgvcCheckedID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompany = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCheckedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcBookQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcActualQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSurplusQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcAdjustFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAdjustedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirmedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirmedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstpMain.SuspendLayout();
            this.grpbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnCheck,
            this.tbtnView,
            this.tbtnEdit,
            this.tbtnConfirm,
            this.tbtnExport,
            this.tbtnPrint,
            this.toolStripSeparator3,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(770, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 659;
            this.tstpMain.Text = "          ";
            // 
            // tbtnCheck
            // 
            this.tbtnCheck.Image = ((System.Drawing.Image)(resources.GetObject("tbtnCheck.Image")));
            this.tbtnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCheck.Name = "tbtnCheck";
            this.tbtnCheck.Size = new System.Drawing.Size(67, 27);
            this.tbtnCheck.Text = "(&V)盘点";
            this.tbtnCheck.Visible = false;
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
            // tbtnEdit
            // 
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(67, 27);
            this.tbtnEdit.Text = "(&E)处理";
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // tbtnConfirm
            // 
            this.tbtnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("tbtnConfirm.Image")));
            this.tbtnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnConfirm.Name = "tbtnConfirm";
            this.tbtnConfirm.Size = new System.Drawing.Size(67, 27);
            this.tbtnConfirm.Text = "(&O)确认";
            this.tbtnConfirm.Visible = false;
            // 
            // tbtnExport
            // 
            this.tbtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExport.Image")));
            this.tbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExport.Name = "tbtnExport";
            this.tbtnExport.Size = new System.Drawing.Size(67, 27);
            this.tbtnExport.Text = "(&E)输出";
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbtnPrint.Image")));
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(67, 27);
            this.tbtnPrint.Text = "(&P)打印";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator3.Visible = false;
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
            this.grpbQuery.Controls.Add(this.txtCheckedNo);
            this.grpbQuery.Controls.Add(this.label5);
            this.grpbQuery.Controls.Add(this.btnSearch);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.cmbStatus);
            this.grpbQuery.Controls.Add(this.label4);
            this.grpbQuery.Controls.Add(this.cmbModel);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.cmbCompany);
            this.grpbQuery.Location = new System.Drawing.Point(5, 32);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(761, 45);
            this.grpbQuery.TabIndex = 660;
            this.grpbQuery.TabStop = false;
            // 
            // txtCheckedNo
            // 
            this.txtCheckedNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCheckedNo.Location = new System.Drawing.Point(603, 16);
            this.txtCheckedNo.MaxLength = 50;
            this.txtCheckedNo.Name = "txtCheckedNo";
            this.txtCheckedNo.Size = new System.Drawing.Size(82, 21);
            this.txtCheckedNo.TabIndex = 797;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label5.Location = new System.Drawing.Point(547, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 796;
            this.label5.Text = "盘点期号";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(691, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(32, 25);
            this.btnSearch.TabIndex = 795;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(351, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 794;
            this.label1.Text = "处理状态";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(407, 16);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(116, 20);
            this.cmbStatus.TabIndex = 793;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(184, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 792;
            this.label4.Text = "卡板";
            // 
            // cmbModel
            // 
            this.cmbModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(218, 16);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(116, 20);
            this.cmbModel.TabIndex = 791;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 790;
            this.label3.Text = "名称";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(40, 16);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(134, 20);
            this.cmbCompany.TabIndex = 789;
            this.cmbCompany.SelectedIndexChanged += new System.EventHandler(this.cmbCompany_SelectedIndexChanged);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeight = 22;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCheckedID,
            this.dgvcCompany,
            this.dgvcCheckedNo,
            this.dgvcModel,
            this.dgvcBookQty,
            this.dgvcActualQty,
            this.dgvcSurplusQty,
            this.dgvcAdjustQty,
            this.dgvcAdjustType,
            this.dgvcAdjustRemark,
            this.dgvcStatus,
            this.dgvcAdjustFee,
            this.dgvcAdjustedBy,
            this.dgvcAdjustedDate,
            this.dgvcConfirmedBy,
            this.dgvcConfirmedDate});
            this.dgvList.Location = new System.Drawing.Point(5, 83);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(763, 486);
            this.dgvList.TabIndex = 662;
            // 
            // dgvcCheckedID
            // 
            this.dgvcCheckedID.HeaderText = "盘点ID";
            this.dgvcCheckedID.Name = "dgvcCheckedID";
            this.dgvcCheckedID.ReadOnly = true;
            this.dgvcCheckedID.Visible = false;
            // 
            // dgvcCompany
            // 
            this.dgvcCompany.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCompany.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcCompany.HeaderText = "名称";
            this.dgvcCompany.Name = "dgvcCompany";
            this.dgvcCompany.ReadOnly = true;
            // 
            // dgvcCheckedNo
            // 
            this.dgvcCheckedNo.HeaderText = "盘点期号";
            this.dgvcCheckedNo.Name = "dgvcCheckedNo";
            this.dgvcCheckedNo.ReadOnly = true;
            this.dgvcCheckedNo.Width = 70;
            // 
            // dgvcModel
            // 
            this.dgvcModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcModel.HeaderText = "卡板型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.ReadOnly = true;
            // 
            // dgvcBookQty
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcBookQty.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcBookQty.HeaderText = "帐面库存";
            this.dgvcBookQty.Name = "dgvcBookQty";
            this.dgvcBookQty.Width = 70;
            // 
            // dgvcActualQty
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcActualQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcActualQty.HeaderText = "实际库存";
            this.dgvcActualQty.Name = "dgvcActualQty";
            this.dgvcActualQty.Width = 70;
            // 
            // dgvcSurplusQty
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSurplusQty.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcSurplusQty.HeaderText = "盘点盈亏";
            this.dgvcSurplusQty.Name = "dgvcSurplusQty";
            this.dgvcSurplusQty.ReadOnly = true;
            this.dgvcSurplusQty.Width = 70;
            // 
            // dgvcAdjustQty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvcAdjustQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAdjustQty.HeaderText = "盈亏处理";
            this.dgvcAdjustQty.Name = "dgvcAdjustQty";
            this.dgvcAdjustQty.ReadOnly = true;
            this.dgvcAdjustQty.Width = 70;
            // 
            // dgvcAdjustType
            // 
            this.dgvcAdjustType.HeaderText = "dgvcAdjustType";
            this.dgvcAdjustType.Name = "dgvcAdjustType";
            this.dgvcAdjustType.Visible = false;
            // 
            // dgvcAdjustRemark
            // 
            this.dgvcAdjustRemark.HeaderText = "dgvcAdjustRemark";
            this.dgvcAdjustRemark.Name = "dgvcAdjustRemark";
            this.dgvcAdjustRemark.Visible = false;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcStatus.HeaderText = "状态";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Width = 50;
            // 
            // dgvcAdjustFee
            // 
            this.dgvcAdjustFee.HeaderText = "dgvcAdjustFee";
            this.dgvcAdjustFee.Name = "dgvcAdjustFee";
            this.dgvcAdjustFee.ReadOnly = true;
            this.dgvcAdjustFee.Visible = false;
            // 
            // dgvcAdjustedBy
            // 
            this.dgvcAdjustedBy.HeaderText = "操作人";
            this.dgvcAdjustedBy.Name = "dgvcAdjustedBy";
            this.dgvcAdjustedBy.Width = 70;
            // 
            // dgvcAdjustedDate
            // 
            this.dgvcAdjustedDate.HeaderText = "操作时间";
            this.dgvcAdjustedDate.Name = "dgvcAdjustedDate";
            this.dgvcAdjustedDate.Visible = false;
            // 
            // dgvcConfirmedBy
            // 
            this.dgvcConfirmedBy.HeaderText = "dgvcConfirmedBy";
            this.dgvcConfirmedBy.Name = "dgvcConfirmedBy";
            this.dgvcConfirmedBy.Visible = false;
            // 
            // dgvcConfirmedDate
            // 
            this.dgvcConfirmedDate.HeaderText = "dgvcConfirmedDate";
            this.dgvcConfirmedDate.Name = "dgvcConfirmedDate";
            this.dgvcConfirmedDate.ReadOnly = true;
            this.dgvcConfirmedDate.Visible = false;
            // 
            // frmAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 571);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tstpMain);
            this.Name = "frmAdjust";
            this.Text = "盈亏处理列表";
            this.Load += new System.EventHandler(this.frmAdjust_Load);
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion


    }
}
