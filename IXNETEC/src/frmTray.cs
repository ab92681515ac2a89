/*
 * Maintains the pallet rows in ixnetec_tray for the current user's project. On load it builds the
 * owner list, binds the two combo boxes, reads the trays into dtTray and the grid, and then enters
 * browse mode. intOperateType (DEFAULT, NEW or MODIFY) is the shared state. Add and Edit put the
 * form into edit mode. Save and Cancel return it to DEFAULT. While in DEFAULT, moving through the
 * grid copies the current row into the edit fields. subSetObjectStatus reads intOperateType, so
 * each handler sets the mode before calling it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrineLin;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 卡板维护：本项目的卡板（ixnetec_tray）列表、新增、修改、删除
    /// </summary>
    public class frmTray : BaseForm
    {
        /// <summary>
        /// Rows from the last subSearch; subSelectedTray looks up grid rows in it by tray code, so
        /// it must be reloaded after every insert, update or delete.
        /// </summary>
        private DataTable dtTray;
        // 所属单位：本项目（共用卡板的 owner_code）及项目的各单位
        private DataTable dtOwner;

        private ToolStrip tstpMain;
        private ToolStripButton tbtnAdd;
        private ToolStripButton tbtnEdit;
        private ToolStripButton tbtnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbtnSave;
        private ToolStripButton tbtnCancel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tbtnExit;
        private DataGridView dgvMain;
        private DataGridViewTextBoxColumn dgvcTrayType;
        private DataGridViewTextBoxColumn dgvcOwner;
        private DataGridViewTextBoxColumn dgvcTrayCode;
        private DataGridViewTextBoxColumn dgvcTrayModel;
        private DataGridViewTextBoxColumn dgvcStorageFee;
        private GroupBox grpbTray;
        private Label lblTrayType;
        private ComboBox cmbTrayType;
        private Label lblOwner;
        private ComboBox cmbOwner;
        private Label lblTrayCode;
        private TextBox txtTrayCode;
        private Label lblTrayModel;
        private TextBox txtTrayModel;
        private Label lblStorageFee;
        private TextBox txtStorageFee;

        public frmTray(DataLayer dl)
        {
            m_DataLayer = dl;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tstpMain = new ToolStrip();
            this.tbtnAdd = new ToolStripButton();
            this.tbtnEdit = new ToolStripButton();
            this.tbtnDelete = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tbtnSave = new ToolStripButton();
            this.tbtnCancel = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tbtnExit = new ToolStripButton();
            this.dgvMain = new DataGridView();
            this.dgvcTrayType = new DataGridViewTextBoxColumn();
            this.dgvcOwner = new DataGridViewTextBoxColumn();
            this.dgvcTrayCode = new DataGridViewTextBoxColumn();
            this.dgvcTrayModel = new DataGridViewTextBoxColumn();
            this.dgvcStorageFee = new DataGridViewTextBoxColumn();
            this.grpbTray = new GroupBox();
            this.lblTrayType = new Label();
            this.cmbTrayType = new ComboBox();
            this.lblOwner = new Label();
            this.cmbOwner = new ComboBox();
            this.lblTrayCode = new Label();
            this.txtTrayCode = new TextBox();
            this.lblTrayModel = new Label();
            this.txtTrayModel = new TextBox();
            this.lblStorageFee = new Label();
            this.txtStorageFee = new TextBox();
            this.tstpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.grpbTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // tstpMain
            // 
            this.tstpMain.Items.AddRange(new ToolStripItem[] {
            this.tbtnAdd,
            this.tbtnEdit,
            this.tbtnDelete,
            this.toolStripSeparator1,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator2,
            this.tbtnExit});
            this.tstpMain.Location = new Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new Size(640, 25);
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Text = "(&A)新增";
            this.tbtnAdd.Click += new EventHandler(this.tbtnAdd_Click);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Text = "(&M)修改";
            this.tbtnEdit.Click += new EventHandler(this.tbtnEdit_Click);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Text = "(&D)删除";
            this.tbtnDelete.Click += new EventHandler(this.tbtnDelete_Click);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Text = "(&S)保存";
            this.tbtnSave.Click += new EventHandler(this.tbtnSave_Click);
            // 
            // tbtnCancel
            // 
            this.tbtnCancel.Name = "tbtnCancel";
            this.tbtnCancel.Text = "(&C)放弃";
            this.tbtnCancel.Click += new EventHandler(this.tbtnCancel_Click);
            // 
            // tbtnExit
            // 
            this.tbtnExit.Name = "tbtnExit";
            this.tbtnExit.Text = "(&X)退出";
            this.tbtnExit.Click += new EventHandler(this.tbtnExit_Click);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcTrayType,
            this.dgvcOwner,
            this.dgvcTrayCode,
            this.dgvcTrayModel,
            this.dgvcStorageFee});
            this.dgvMain.Location = new Point(4, 28);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new Size(632, 250);
            this.dgvMain.CellEnter += new DataGridViewCellEventHandler(this.dgvMain_CellEnter);
            // 
            // dgvcTrayType
            // 
            this.dgvcTrayType.HeaderText = "卡板类型";
            this.dgvcTrayType.Name = "dgvcTrayType";
            this.dgvcTrayType.Width = 90;
            // 
            // dgvcOwner
            // 
            this.dgvcOwner.HeaderText = "所属单位";
            this.dgvcOwner.Name = "dgvcOwner";
            this.dgvcOwner.Width = 140;
            // 
            // dgvcTrayCode
            // 
            this.dgvcTrayCode.HeaderText = "卡板代码";
            this.dgvcTrayCode.Name = "dgvcTrayCode";
            this.dgvcTrayCode.Width = 90;
            // 
            // dgvcTrayModel
            // 
            this.dgvcTrayModel.HeaderText = "规格型号";
            this.dgvcTrayModel.Name = "dgvcTrayModel";
            this.dgvcTrayModel.Width = 180;
            // 
            // dgvcStorageFee
            // 
            this.dgvcStorageFee.HeaderText = "仓储费(元/天)";
            this.dgvcStorageFee.Name = "dgvcStorageFee";
            this.dgvcStorageFee.Width = 100;
            // 
            // grpbTray
            // 
            this.grpbTray.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpbTray.Controls.Add(this.lblTrayType);
            this.grpbTray.Controls.Add(this.cmbTrayType);
            this.grpbTray.Controls.Add(this.lblOwner);
            this.grpbTray.Controls.Add(this.cmbOwner);
            this.grpbTray.Controls.Add(this.lblTrayCode);
            this.grpbTray.Controls.Add(this.txtTrayCode);
            this.grpbTray.Controls.Add(this.lblTrayModel);
            this.grpbTray.Controls.Add(this.txtTrayModel);
            this.grpbTray.Controls.Add(this.lblStorageFee);
            this.grpbTray.Controls.Add(this.txtStorageFee);
            this.grpbTray.Location = new Point(4, 282);
            this.grpbTray.Name = "grpbTray";
            this.grpbTray.Size = new Size(632, 112);
            this.grpbTray.TabStop = false;
            this.grpbTray.Text = "卡板资料";
            // 
            // lblTrayType
            // 
            this.lblTrayType.AutoSize = true;
            this.lblTrayType.Location = new Point(12, 24);
            this.lblTrayType.Name = "lblTrayType";
            this.lblTrayType.Text = "卡板类型";
            // 
            // cmbTrayType
            // 
            this.cmbTrayType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTrayType.Location = new Point(80, 20);
            this.cmbTrayType.Name = "cmbTrayType";
            this.cmbTrayType.Size = new Size(120, 20);
            this.cmbTrayType.TabIndex = 0;
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.Location = new Point(220, 24);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Text = "所属单位";
            // 
            // cmbOwner
            // 
            this.cmbOwner.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOwner.Location = new Point(288, 20);
            this.cmbOwner.Name = "cmbOwner";
            this.cmbOwner.Size = new Size(200, 20);
            this.cmbOwner.TabIndex = 1;
            // 
            // lblTrayCode
            // 
            this.lblTrayCode.AutoSize = true;
            this.lblTrayCode.Location = new Point(12, 60);
            this.lblTrayCode.Name = "lblTrayCode";
            this.lblTrayCode.Text = "卡板代码";
            // 
            // txtTrayCode
            // 
            this.txtTrayCode.Location = new Point(80, 56);
            this.txtTrayCode.MaxLength = 20;
            this.txtTrayCode.Name = "txtTrayCode";
            this.txtTrayCode.Size = new Size(120, 21);
            this.txtTrayCode.TabIndex = 2;
            // 
            // lblTrayModel
            // 
            this.lblTrayModel.AutoSize = true;
            this.lblTrayModel.Location = new Point(220, 60);
            this.lblTrayModel.Name = "lblTrayModel";
            this.lblTrayModel.Text = "规格型号";
            // 
            // txtTrayModel
            // 
            this.txtTrayModel.Location = new Point(288, 56);
            this.txtTrayModel.MaxLength = 100;
            this.txtTrayModel.Name = "txtTrayModel";
            this.txtTrayModel.Size = new Size(200, 21);
            this.txtTrayModel.TabIndex = 3;
            // 
            // lblStorageFee
            // 
            this.lblStorageFee.AutoSize = true;
            this.lblStorageFee.Location = new Point(500, 60);
            this.lblStorageFee.Name = "lblStorageFee";
            this.lblStorageFee.Text = "仓储费";
            // 
            // txtStorageFee
            // 
            this.txtStorageFee.Location = new Point(550, 56);
            this.txtStorageFee.MaxLength = 10;
            this.txtStorageFee.Name = "txtStorageFee";
            this.txtStorageFee.Size = new Size(70, 21);
            this.txtStorageFee.TabIndex = 4;
            this.txtStorageFee.TextAlign = HorizontalAlignment.Right;
            // 
            // frmTray
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.grpbTray);
            this.Controls.Add(this.tstpMain);
            this.Name = "frmTray";
            this.Text = "卡板维护";
            this.Load += new EventHandler(this.frmTray_Load);
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.grpbTray.ResumeLayout(false);
            this.grpbTray.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 初始化
        private void subInitializeData()
        {
            string strProject = m_DataLayer.CurrentUser.ProjectCode;
            // Any company of the project can own a pallet; distinct removes codes that appear more
            // than once in the company table.
            dtOwner = m_DataLayer.getQueryResult("Owner",
                "select distinct company_code,company_name from ixnetec_company where project_code=@p0 order by company_code", strProject);
            // 共用卡板属于项目本身
            if (dtOwner.Select("company_code='" + strProject.Replace("'", "''") + "'").Length == 0)
            {
                // When the project code is not itself a company, a row is added whose name is the
                // code. It is inserted at index 0 so that it heads the owner combo box.
                DataRow drProject = dtOwner.NewRow();
                drProject["company_code"] = strProject;
                drProject["company_name"] = strProject;
                dtOwner.Rows.InsertAt(drProject, 0);
            }
        }

        private void subInitializeForm()
        {
            // The pallet-type list comes from the parameter table with no blank entry; its "value"
            // is what is stored in tray_type.
            cmbTrayType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.TRAY_TYPE, "");
            cmbTrayType.DisplayMember = "title";
            cmbTrayType.ValueMember = "value";

            cmbOwner.DataSource = dtOwner;
            cmbOwner.DisplayMember = "company_name";
            cmbOwner.ValueMember = "company_code";
        }

        private void subSearch()
        {
            // Only the current project's pallets are loaded, ordered by owner and then code; the
            // grid follows that order.
            dtTray = m_DataLayer.getQueryResult("Tray",
                "select tray_type,owner_code,tray_code,tray_model,storage_fee from ixnetec_tray where project_code=@p0 order by owner_code,tray_code",
                m_DataLayer.CurrentUser.ProjectCode);
            dgvMain.Rows.Clear();
            foreach (DataRow dr in dtTray.Rows)
            {
                string strOwner = dr["owner_code"].ToString().Trim();
                // Doubling single quotes keeps a code containing an apostrophe from breaking the
                // DataTable.Select filter expression.
                DataRow[] drsOwner = dtOwner.Select("company_code='" + strOwner.Replace("'", "''") + "'");
                // The grid shows display text: the type title and the owner name, falling back to
                // the raw owner code when it is not in dtOwner. The code column holds the trimmed
                // tray_code, and subSelectedTray matches on it.
                dgvMain.Rows.Add(m_DataLayer.getParameterTitle(ParameterType.TRAY_TYPE, dr["tray_type"].ToString().Trim()),
                    drsOwner.Length > 0 ? drsOwner[0]["company_name"].ToString().Trim() : strOwner,
                    dr["tray_code"].ToString().Trim(),
                    dr["tray_model"].ToString().Trim(),
                    dr["storage_fee"].ToString().Trim());
            }
            // After Rows.Clear and refill, this refreshes the edit fields from the new current
            // row, or clears them when the list is empty.
            subSetValue();
        }
        #endregion

        #region 界面
        /// <summary>
        /// 浏览时（true）只能选择列表，编辑时（false）只能输入卡板资料
        /// </summary>
        private void subSetObjectStatus(bool ObjectStatus)
        {
            // Browse mode (true) enables list actions, while edit mode (false) enables only Save
            // and Cancel.
            tbtnAdd.Enabled = ObjectStatus;
            tbtnEdit.Enabled = ObjectStatus;
            tbtnDelete.Enabled = ObjectStatus;
            tbtnExit.Enabled = ObjectStatus;
            tbtnSave.Enabled = !ObjectStatus;
            tbtnCancel.Enabled = !ObjectStatus;
            // Disabling the grid while editing stops CellEnter from overwriting the fields with
            // another row.
            dgvMain.Enabled = ObjectStatus;
            cmbTrayType.Enabled = !ObjectStatus;
            cmbOwner.Enabled = !ObjectStatus;
            // 卡板代码是主键，只在新增时输入
            txtTrayCode.ReadOnly = !(intOperateType == OperateType.NEW);
            // Unlike the code field, model and fee are editable in both NEW and MODIFY.
            txtTrayModel.ReadOnly = ObjectStatus;
            txtStorageFee.ReadOnly = ObjectStatus;
        }

        private void subClearObjectValue()
        {
            cmbTrayType.SelectedIndex = -1;
            cmbOwner.SelectedIndex = -1;
            txtTrayCode.Text = "";
            txtTrayModel.Text = "";
            // The fee defaults to "0" so that a new pallet passes the number check without being
            // typed in.
            txtStorageFee.Text = "0";
        }

        /// <summary>
        /// 显示列表当前行的卡板资料
        /// </summary>
        private void subSetValue()
        {
            // Clearing first means the fields end up empty when no row is current or no match is
            // found.
            subClearObjectValue();
            DataRow dr = subSelectedTray();
            if (dr != null)
            {
                cmbTrayType.SelectedValue = dr["tray_type"].ToString().Trim();
                cmbOwner.SelectedValue = dr["owner_code"].ToString().Trim();
                txtTrayCode.Text = dr["tray_code"].ToString().Trim();
                txtTrayModel.Text = dr["tray_model"].ToString().Trim();
                txtStorageFee.Text = dr["storage_fee"].ToString().Trim();
            }
        }

        private DataRow subSelectedTray()
        {
            // CurrentRow is null when the grid is empty.
            if (dgvMain.CurrentRow == null)
            {
                return null;
            }
            // Matching is by code alone. That is enough because every row in dtTray belongs to one
            // project, and the first row with that code is returned.
            string strTrayCode = Convert.ToString(dgvMain.CurrentRow.Cells["dgvcTrayCode"].Value);
            foreach (DataRow dr in dtTray.Rows)
            {
                if (dr["tray_code"].ToString().Trim() == strTrayCode)
                {
                    return dr;
                }
            }
            return null;
        }
        #endregion

        #region 保存
        private bool subSaveData()
        {
            string strTrayCode = txtTrayCode.Text.Trim();
            // The checks run in a fixed order and stop at the first failure; only the code and fee
            // checks move focus to their text box.
            if (cmbTrayType.SelectedIndex < 0)
            {
                MessageBox.Show("没有选择卡板类型！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (cmbOwner.SelectedIndex < 0)
            {
                MessageBox.Show("没有选择所属单位！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (strTrayCode == string.Empty)
            {
                MessageBox.Show("卡板代码不能为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTrayCode.Focus();
                return false;
            }
            string strFee = txtStorageFee.Text.Trim();
            // The fee is converted with Convert.ToDecimal below only after this check passes.
            if (!m_DataLayer.IsValidNumber(NumberType.DOUBLE, strFee))
            {
                MessageBox.Show("仓储费应该输入正实数", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtStorageFee.Focus();
                return false;
            }
            string strProject = m_DataLayer.CurrentUser.ProjectCode;
            int intResult;
            if (intOperateType == OperateType.NEW)
            {
                // A duplicate code within the project is rejected before the insert; in MODIFY the
                // code is read-only, so no such check is needed.
                if (m_DataLayer.getQueryResult("Tray", "select tray_code from ixnetec_tray where project_code=@p0 and tray_code=@p1", strProject, strTrayCode).Rows.Count > 0)
                {
                    MessageBox.Show("卡板代码已经存在！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtTrayCode.Focus();
                    return false;
                }
                // The SQL is parameterised; @p0 to @p5 take the values that follow, in order.
                intResult = m_DataLayer.subExecuteSQL("",
                    "insert into ixnetec_tray (project_code,tray_type,owner_code,tray_code,tray_model,storage_fee) values (@p0,@p1,@p2,@p3,@p4,@p5)",
                    strProject, cmbTrayType.SelectedValue.ToString(), cmbOwner.SelectedValue.ToString(), strTrayCode, txtTrayModel.Text.Trim(), Convert.ToDecimal(strFee));
            }
            else
            {
                // The update keys on project and tray code, which is why the code cannot change
                // while editing.
                intResult = m_DataLayer.subExecuteSQL("",
                    "update ixnetec_tray set tray_type=@p0,owner_code=@p1,tray_model=@p2,storage_fee=@p3 where project_code=@p4 and tray_code=@p5",
                    cmbTrayType.SelectedValue.ToString(), cmbOwner.SelectedValue.ToString(), txtTrayModel.Text.Trim(), Convert.ToDecimal(strFee), strProject, strTrayCode);
            }
            // A negative result counts as failure. The form then stays in edit mode so the input
            // is kept.
            if (intResult < 0)
            {
                MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        #endregion

        #region 画面事件
        private void frmTray_Load(object sender, EventArgs e)
        {
            // dtOwner must be built before subInitializeForm binds it and before subSearch uses it
            // to look up owner names.
            subInitializeData();
            subInitializeForm();
            subSearch();
            // Browse mode is set only after the first load, so the CellEnter events raised while
            // filling the grid skip subSetValue; subSearch has already called it.
            intOperateType = OperateType.DEFAULT;
            subSetObjectStatus(true);
        }

        private void dgvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only in browse mode does moving through the grid refresh the edit fields; otherwise
            // typed input would be lost.
            if (intOperateType == OperateType.DEFAULT)
            {
                subSetValue();
            }
        }

        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            // NEW must be set before subSetObjectStatus so the code box becomes writable.
            intOperateType = OperateType.NEW;
            subClearObjectValue();
            subSetObjectStatus(false);
        }

        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            if (subSelectedTray() == null)
            {
                MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The fields are reloaded from the selected row so that MODIFY starts from its stored
            // values.
            subSetValue();
            intOperateType = OperateType.MODIFY;
            subSetObjectStatus(false);
        }

        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = subSelectedTray();
            if (dr == null)
            {
                MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string strTrayCode = dr["tray_code"].ToString().Trim();
            // The default button is No (Button2), so pressing Enter does not delete.
            if (MessageBox.Show("确定删除卡板 " + strTrayCode + " 吗？", "删除卡板", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (m_DataLayer.subExecuteSQL("", "delete from ixnetec_tray where project_code=@p0 and tray_code=@p1", m_DataLayer.CurrentUser.ProjectCode, strTrayCode) < 0)
                {
                    MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The list is reloaded even after a failure so that it matches the database.
                subSearch();
            }
        }

        private void tbtnSave_Click(object sender, EventArgs e)
        {
            if (subSaveData())
            {
                string strTrayCode = txtTrayCode.Text.Trim();
                // DEFAULT is set before the reload so that the CellEnter raised by the reselection
                // below refills the edit fields.
                intOperateType = OperateType.DEFAULT;
                subSearch();
                // 重新选中刚保存的卡板
                foreach (DataGridViewRow dgvr in dgvMain.Rows)
                {
                    // This compares the trimmed saved code with the grid's trimmed codes. The code
                    // is unique within the project, so at most one row matches.
                    if (dgvr.Cells["dgvcTrayCode"].Value.ToString() == strTrayCode)
                    {
                        dgvMain.CurrentCell = dgvr.Cells["dgvcTrayCode"];
                    }
                }
                // Since the mode is DEFAULT here, the code box becomes read-only again.
                subSetObjectStatus(true);
            }
        }

        private void tbtnCancel_Click(object sender, EventArgs e)
        {
            // Edits are discarded by leaving edit mode and re-showing the current grid row; in NEW
            // with an empty grid, the fields are cleared.
            intOperateType = OperateType.DEFAULT;
            subSetObjectStatus(true);
            subSetValue();
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
