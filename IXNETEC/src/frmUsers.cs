/*
 * Maintains the current project's users in ixnetec_user: a read-only grid lists them, and the
 * group box below shows the selected user and takes input to add or change one. Load reads the
 * project's companies once, binds the company-type list, then fills the grid; in browse mode each
 * move in the grid copies the matching dtUser row into the fields. Add and Edit set intOperateType
 * and switch to edit mode, which disables the grid and browse buttons. Save validates and writes
 * through m_DataLayer, then reloads and reselects the user, while Cancel restores the selected
 * row. Choosing a company type filters the company list from the cached company table.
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
    /// 用户管理：本项目的用户（ixnetec_user）列表、新增、修改、删除；单位取自 ixnetec_company
    /// </summary>
    public class frmUsers : BaseForm
    {
        /// <summary>
        /// Rows of ixnetec_user for the current project, replaced by each subSearch; the grid holds
        /// trimmed copies, and subSelectedUser maps a grid row back to its row here by user_code.
        /// </summary>
        private DataTable dtUser;
        /// <summary>
        /// Companies of the current project, read once on load; the company list is a filtered view
        /// of this table, and saving copies code, name and full name from the chosen row.
        /// </summary>
        private DataTable dtCompany;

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
        private DataGridViewTextBoxColumn dgvcUserCode;
        private DataGridViewTextBoxColumn dgvcUserName;
        private DataGridViewTextBoxColumn dgvcCompanyType;
        private DataGridViewTextBoxColumn dgvcCompanyName;
        private DataGridViewTextBoxColumn dgvcAdminFlag;
        private GroupBox grpbUser;
        private Label lblUserCode;
        private TextBox txtUserCode;
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblCompanyType;
        private ComboBox cmbCompanyType;
        private Label lblCompany;
        private ComboBox cmbCompany;
        private CheckBox chkAdmin;

        public frmUsers(DataLayer dl)
        {
            // The data layer is stored before the controls are built, but no query runs until
            // Load.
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
            this.dgvcUserCode = new DataGridViewTextBoxColumn();
            this.dgvcUserName = new DataGridViewTextBoxColumn();
            this.dgvcCompanyType = new DataGridViewTextBoxColumn();
            this.dgvcCompanyName = new DataGridViewTextBoxColumn();
            this.dgvcAdminFlag = new DataGridViewTextBoxColumn();
            this.grpbUser = new GroupBox();
            this.lblUserCode = new Label();
            this.txtUserCode = new TextBox();
            this.lblUserName = new Label();
            this.txtUserName = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.lblCompanyType = new Label();
            this.cmbCompanyType = new ComboBox();
            this.lblCompany = new Label();
            this.cmbCompany = new ComboBox();
            this.chkAdmin = new CheckBox();
            this.tstpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.grpbUser.SuspendLayout();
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
            this.dgvcUserCode,
            this.dgvcUserName,
            this.dgvcCompanyType,
            this.dgvcCompanyName,
            this.dgvcAdminFlag});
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
            // dgvcUserCode
            // 
            this.dgvcUserCode.HeaderText = "用户代码";
            this.dgvcUserCode.Name = "dgvcUserCode";
            this.dgvcUserCode.Width = 90;
            // 
            // dgvcUserName
            // 
            this.dgvcUserName.HeaderText = "用户名称";
            this.dgvcUserName.Name = "dgvcUserName";
            this.dgvcUserName.Width = 110;
            // 
            // dgvcCompanyType
            // 
            this.dgvcCompanyType.HeaderText = "单位类型";
            this.dgvcCompanyType.Name = "dgvcCompanyType";
            this.dgvcCompanyType.Width = 80;
            // 
            // dgvcCompanyName
            // 
            this.dgvcCompanyName.HeaderText = "单位名称";
            this.dgvcCompanyName.Name = "dgvcCompanyName";
            this.dgvcCompanyName.Width = 200;
            // 
            // dgvcAdminFlag
            // 
            this.dgvcAdminFlag.HeaderText = "管理员";
            this.dgvcAdminFlag.Name = "dgvcAdminFlag";
            this.dgvcAdminFlag.Width = 60;
            // 
            // grpbUser
            // 
            this.grpbUser.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpbUser.Controls.Add(this.lblUserCode);
            this.grpbUser.Controls.Add(this.txtUserCode);
            this.grpbUser.Controls.Add(this.lblUserName);
            this.grpbUser.Controls.Add(this.txtUserName);
            this.grpbUser.Controls.Add(this.lblPassword);
            this.grpbUser.Controls.Add(this.txtPassword);
            this.grpbUser.Controls.Add(this.lblCompanyType);
            this.grpbUser.Controls.Add(this.cmbCompanyType);
            this.grpbUser.Controls.Add(this.lblCompany);
            this.grpbUser.Controls.Add(this.cmbCompany);
            this.grpbUser.Controls.Add(this.chkAdmin);
            this.grpbUser.Location = new Point(4, 282);
            this.grpbUser.Name = "grpbUser";
            this.grpbUser.Size = new Size(632, 112);
            this.grpbUser.TabStop = false;
            this.grpbUser.Text = "用户资料";
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.Location = new Point(12, 24);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Text = "用户代码";
            // 
            // txtUserCode
            // 
            this.txtUserCode.Location = new Point(80, 20);
            this.txtUserCode.MaxLength = 20;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new Size(120, 21);
            this.txtUserCode.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new Point(220, 24);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "用户名称";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new Point(288, 20);
            this.txtUserName.MaxLength = 50;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(120, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(428, 24);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "用户密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(496, 20);
            this.txtPassword.MaxLength = 50;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(120, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // lblCompanyType
            // 
            this.lblCompanyType.AutoSize = true;
            this.lblCompanyType.Location = new Point(12, 60);
            this.lblCompanyType.Name = "lblCompanyType";
            this.lblCompanyType.Text = "单位类型";
            // 
            // cmbCompanyType
            // 
            this.cmbCompanyType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCompanyType.Location = new Point(80, 56);
            this.cmbCompanyType.Name = "cmbCompanyType";
            this.cmbCompanyType.Size = new Size(120, 20);
            this.cmbCompanyType.TabIndex = 3;
            this.cmbCompanyType.SelectedIndexChanged += new EventHandler(this.cmbCompanyType_SelectedIndexChanged);
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new Point(220, 60);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Text = "单位名称";
            // 
            // cmbCompany
            // 
            this.cmbCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCompany.Location = new Point(288, 56);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new Size(200, 20);
            this.cmbCompany.TabIndex = 4;
            // 
            // chkAdmin
            // 
            this.chkAdmin.AutoSize = true;
            this.chkAdmin.Location = new Point(510, 58);
            this.chkAdmin.Name = "chkAdmin";
            this.chkAdmin.TabIndex = 5;
            this.chkAdmin.Text = "管理员";
            // 
            // frmUsers
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.grpbUser);
            this.Controls.Add(this.tstpMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsers";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "用户管理";
            this.Load += new EventHandler(this.frmUsers_Load);
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.grpbUser.ResumeLayout(false);
            this.grpbUser.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 初始化
        private void subInitializeData()
        {
            // Ordered by type, then code, so each type's filtered company list comes out in code
            // order.
            dtCompany = m_DataLayer.getQueryResult("Company",
                "select company_type,company_code,company_name,company_full_name from ixnetec_company where project_code=@p0 order by company_type,company_code",
                m_DataLayer.CurrentUser.ProjectCode);
        }

        private void subInitializeForm()
        {
            // subSearch passes the same parameter type to getParameterTitle, so the grid shows the
            // title that belongs to each stored company_type value.
            cmbCompanyType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SOURCE_TARGET, "");
            cmbCompanyType.DisplayMember = "title";
            cmbCompanyType.ValueMember = "value";
        }

        private void subSearch()
        {
            dtUser = m_DataLayer.getQueryResult("User",
                "select user_code,user_password,user_name,company_type,company_code,company_name,company_full_name,admin_flag from ixnetec_user where project_code=@p0 order by user_code",
                m_DataLayer.CurrentUser.ProjectCode);
            // The grid is rebuilt from scratch; subSetValue below then shows whichever row ends up
            // current, or blanks the fields when there is none.
            dgvMain.Rows.Clear();
            foreach (DataRow dr in dtUser.Rows)
            {
                // Only the text "0" shows as non-admin; any other stored value, an empty one
                // included, shows 是, which matches the checkbox test in subSetValue.
                dgvMain.Rows.Add(dr["user_code"].ToString().Trim(),
                    dr["user_name"].ToString().Trim(),
                    m_DataLayer.getParameterTitle(ParameterType.SOURCE_TARGET, dr["company_type"].ToString().Trim()),
                    dr["company_name"].ToString().Trim(),
                    dr["admin_flag"].ToString().Trim() == "0" ? "" : "是");
            }
            subSetValue();
        }
        #endregion

        #region 界面
        /// <summary>
        /// 浏览时（true）只能选择列表，编辑时（false）只能输入用户资料
        /// </summary>
        private void subSetObjectStatus(bool ObjectStatus)
        {
            // Every caller sets intOperateType first, because the user code box reads it below; in
            // browse mode the type is DEFAULT, so that box is read-only too.
            tbtnAdd.Enabled = ObjectStatus;
            tbtnEdit.Enabled = ObjectStatus;
            tbtnDelete.Enabled = ObjectStatus;
            tbtnExit.Enabled = ObjectStatus;
            tbtnSave.Enabled = !ObjectStatus;
            tbtnCancel.Enabled = !ObjectStatus;
            // A disabled grid cannot move the current row while fields are being edited.
            dgvMain.Enabled = ObjectStatus;
            // 用户代码是主键，只在新增时输入
            txtUserCode.ReadOnly = !(intOperateType == OperateType.NEW);
            txtUserName.ReadOnly = ObjectStatus;
            txtPassword.ReadOnly = ObjectStatus;
            cmbCompanyType.Enabled = !ObjectStatus;
            cmbCompany.Enabled = !ObjectStatus;
            chkAdmin.Enabled = !ObjectStatus;
        }

        private void subClearObjectValue()
        {
            txtUserCode.Text = "";
            txtUserName.Text = "";
            txtPassword.Text = "";
            cmbCompanyType.SelectedIndex = -1;
            // Unbinding first leaves the company list empty after the handler call below, because
            // the handler does nothing while no type is selected.
            cmbCompany.DataSource = null;
            // Mono leaves a bound combo on its first item without a change event: list that type's companies.
            cmbCompanyType_SelectedIndexChanged(cmbCompanyType, EventArgs.Empty);
            chkAdmin.Checked = false;
        }

        /// <summary>
        /// 显示列表当前行的用户资料
        /// </summary>
        private void subSetValue()
        {
            // Clearing first means that a grid with no current row, or a code not found in dtUser,
            // leaves every field blank.
            subClearObjectValue();
            DataRow dr = subSelectedUser();
            if (dr != null)
            {
                txtUserCode.Text = dr["user_code"].ToString().Trim();
                txtUserName.Text = dr["user_name"].ToString().Trim();
                txtPassword.Text = dr["user_password"].ToString().Trim();
                cmbCompanyType.SelectedValue = dr["company_type"].ToString().Trim();
                // The company list has to be rebuilt for this type before the code can be chosen,
                // and the handler resets the company selection to -1, so the company code is set
                // after this call.
                cmbCompanyType_SelectedIndexChanged(cmbCompanyType, EventArgs.Empty);
                // If the stored code is not in that type's list, no company stays selected, and
                // saving then reports that no company was chosen.
                cmbCompany.SelectedValue = dr["company_code"].ToString().Trim();
                chkAdmin.Checked = dr["admin_flag"].ToString().Trim() != "0";
            }
        }

        private DataRow subSelectedUser()
        {
            if (dgvMain.CurrentRow == null)
            {
                return null;
            }
            // The first cell holds the trimmed user_code, so it is compared with trimmed dtUser
            // values; a null cell becomes an empty string and matches nothing.
            string strUserCode = Convert.ToString(dgvMain.CurrentRow.Cells["dgvcUserCode"].Value);
            foreach (DataRow dr in dtUser.Rows)
            {
                if (dr["user_code"].ToString().Trim() == strUserCode)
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
            // Checks run in order: empty code, missing company, then a duplicate code for a new
            // user; the first failure shows its message and returns false.
            string strUserCode = txtUserCode.Text.Trim();
            if (strUserCode == string.Empty)
            {
                MessageBox.Show("用户代码不能为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUserCode.Focus();
                return false;
            }
            // With no type chosen the company list is empty or unbound, so this also catches a new
            // user whose type was never picked.
            if (cmbCompanyType.SelectedIndex < 0 || cmbCompany.SelectedIndex < 0)
            {
                MessageBox.Show("没有选择单位！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            string strProject = m_DataLayer.CurrentUser.ProjectCode;
            string strCompanyType = cmbCompanyType.SelectedValue.ToString();
            // The company list is bound to a DataView, so its selected item is a DataRowView of a
            // dtCompany row.
            DataRowView drvCompany = (DataRowView)cmbCompany.SelectedItem;
            int intAdminFlag = chkAdmin.Checked ? 1 : 0;
            int intResult;
            if (intOperateType == OperateType.NEW)
            {
                // Only a new user is checked for a duplicate code; in modify mode the code box is
                // read-only, so the update's where clause uses the code that was loaded.
                if (m_DataLayer.getQueryResult("User", "select user_code from ixnetec_user where project_code=@p0 and user_code=@p1", strProject, strUserCode).Rows.Count > 0)
                {
                    MessageBox.Show("用户代码已经存在！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtUserCode.Focus();
                    return false;
                }
                // The password is stored as typed, while code and name are trimmed; the company's
                // name and full name are copied from ixnetec_company into the user row.
                intResult = m_DataLayer.subExecuteSQL("",
                    "insert into ixnetec_user (project_code,user_code,user_password,user_name,company_type,company_code,company_name,company_full_name,admin_flag) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                    strProject, strUserCode, txtPassword.Text, txtUserName.Text.Trim(), strCompanyType,
                    drvCompany["company_code"], drvCompany["company_name"], drvCompany["company_full_name"], intAdminFlag);
            }
            else
            {
                intResult = m_DataLayer.subExecuteSQL("",
                    "update ixnetec_user set user_password=@p0,user_name=@p1,company_type=@p2,company_code=@p3,company_name=@p4,company_full_name=@p5,admin_flag=@p6 where project_code=@p7 and user_code=@p8",
                    txtPassword.Text, txtUserName.Text.Trim(), strCompanyType,
                    drvCompany["company_code"], drvCompany["company_name"], drvCompany["company_full_name"], intAdminFlag, strProject, strUserCode);
            }
            // Only a negative result counts as failure; the form then stays in edit mode, because
            // tbtnSave_Click leaves it only when this returns true.
            if (intResult < 0)
            {
                MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        #endregion

        #region 画面事件
        private void frmUsers_Load(object sender, EventArgs e)
        {
            // Companies must be loaded before the type list is bound and before subSearch, because
            // showing a user selects a type and the type handler filters dtCompany.
            subInitializeData();
            subInitializeForm();
            subSearch();
            intOperateType = OperateType.DEFAULT;
            subSetObjectStatus(true);
        }

        private void cmbCompanyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no type selected the company list is left as it is, which subClearObjectValue
            // relies on after unbinding it.
            if (cmbCompanyType.SelectedIndex >= 0)
            {
                DataView dvCompany = new DataView(dtCompany);
                // Single quotes in the type value are doubled for the filter expression: a value
                // O'K gives company_type='O''K'.
                dvCompany.RowFilter = "company_type='" + cmbCompanyType.SelectedValue.ToString().Replace("'", "''") + "'";
                cmbCompany.DataSource = dvCompany;
                cmbCompany.DisplayMember = "company_name";
                cmbCompany.ValueMember = "company_code";
                // Binding selects the first company by default; resetting to -1 makes the user
                // pick one, and subSaveData checks for that.
                cmbCompany.SelectedIndex = -1;
            }
        }

        private void dgvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // In edit mode a move in the grid must not overwrite typed input; in browse mode the
            // grid refill and the reselect after saving update the fields through here.
            if (intOperateType == OperateType.DEFAULT)
            {
                subSetValue();
            }
        }

        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            // NEW is set before clearing and switching so the user code box opens for input.
            intOperateType = OperateType.NEW;
            subClearObjectValue();
            subSetObjectStatus(false);
            txtUserCode.Focus();
        }

        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            if (subSelectedUser() == null)
            {
                MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The edit starts from the stored values in dtUser, not from whatever the fields held.
            subSetValue();
            intOperateType = OperateType.MODIFY;
            subSetObjectStatus(false);
        }

        private void tbtnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = subSelectedUser();
            if (dr == null)
            {
                MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string strUserCode = dr["user_code"].ToString().Trim();
            // No is the default button, so pressing Enter does not delete.
            if (MessageBox.Show("确定删除用户 " + strUserCode + " 吗？", "删除用户", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (m_DataLayer.subExecuteSQL("", "delete from ixnetec_user where project_code=@p0 and user_code=@p1", m_DataLayer.CurrentUser.ProjectCode, strUserCode) < 0)
                {
                    MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The list is reloaded even after a failed delete.
                subSearch();
            }
        }

        private void tbtnSave_Click(object sender, EventArgs e)
        {
            if (subSaveData())
            {
                // Read before subSearch, which overwrites the fields with the grid's current row.
                string strUserCode = txtUserCode.Text.Trim();
                // DEFAULT must be set before the reload so that CellEnter, fired by the refill and
                // by setting CurrentCell, loads the saved user into the fields.
                intOperateType = OperateType.DEFAULT;
                subSearch();
                // 重新选中刚保存的用户
                foreach (DataGridViewRow dgvr in dgvMain.Rows)
                {
                    if (dgvr.Cells["dgvcUserCode"].Value.ToString() == strUserCode)
                    {
                        // Setting CurrentCell fires CellEnter, which in browse mode shows this
                        // user's data.
                        dgvMain.CurrentCell = dgvr.Cells["dgvcUserCode"];
                    }
                }
                subSetObjectStatus(true);
            }
        }

        private void tbtnCancel_Click(object sender, EventArgs e)
        {
            // Typed input is discarded: the fields are refilled from dtUser for the grid's current
            // row, which a cancelled new user never changed.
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
