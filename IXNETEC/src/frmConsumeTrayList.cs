/*
 * Lists, views, adds, edits, deletes and confirms rows of ixnetec_consume_tray for the current
 * user's project and company, using a list tab (tab 0) and a detail tab (tab 1). On load,
 * subInitializeData fills dtCompany and dtTray, subInitializeForm binds every combo to them or to
 * parameter lists, and tbtnSearch_Click queries dtConsumeTray, which subDGVRefresh copies into the
 * grid. Entering a grid cell stores the row's consume_id in strSelectedID and subSetValue fills
 * the detail fields from dtConsumeTray. Add and Edit set intOperateType and call
 * subSetObjectStatus(false) to unlock the detail fields. Save runs subSaveData, which writes an
 * insert or an update depending on intOperateType, then searches again and calls
 * subSetObjectStatus(true).
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrineLin;

namespace IXNETEC
{
    public class frmConsumeTrayList : IXNETEC.Comm.BaseForm
    {
        /// <summary>
        /// consume_id of the record shown on the detail tab, as text, or empty when none is
        /// selected. subSaveData uses it in the update's where clause. subDGVRefresh resets it, and
        /// subSetValue does nothing when it is empty.
        /// </summary>
        private string strSelectedID = "";

        #region  "变量区"
        /// <summary>
        /// Companies of the current project, limited to company_type 'F' by the query in
        /// subInitializeData; it feeds cmbOwner.
        /// </summary>
        private DataTable dtCompany;
        /// <summary>
        /// Trays of the project whose type is 'C' or whose owner is the project code, plus a
        /// leading "全部" row added by subInitializeData. subSaveData also reads it to find a tray's
        /// type and owner.
        /// </summary>
        private DataTable dtTray;
        /// <summary>
        /// Result of the last search. subDGVRefresh and subSetValue read it, and it is reloaded
        /// only by tbtnSearch_Click.
        /// </summary>
        private DataTable dtConsumeTray;
        #endregion

        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpList;
        private System.Windows.Forms.GroupBox grpbQuery;
		private System.Windows.Forms.ComboBox cmbTrayModel;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.DateTimePicker dtpTo;
		private System.Windows.Forms.DateTimePicker dtpFrom;
		private System.Windows.Forms.CheckBox chkbDatetime;
		private System.Windows.Forms.DataGridView dgvMain;
		private System.Windows.Forms.TabPage tpDetail;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.DateTimePicker dtpConsume;
		private System.Windows.Forms.TextBox txtQty;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbModel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripButton tbtnSearch;
		private System.Windows.Forms.ToolStrip tstpMain;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tbtnAdd;
		private System.Windows.Forms.ToolStripButton tbtnEdit;
		private System.Windows.Forms.ToolStripButton tbtnDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton tbtnSave;
		private System.Windows.Forms.ToolStripButton tbtnCancel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tbtnExit;
		private System.Windows.Forms.TextBox txtTotalFee;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtConfirmedDate;
		private System.Windows.Forms.TextBox txtConfirmedBy;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ToolStripButton tbtnConfirm;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label11;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcType;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcID;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDate;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcModel;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcQty;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRemark;
		/// <summary>
		/// Hidden column holding the raw consume_status; "1" means confirmed, and Edit, Delete and
		/// Confirm all check this cell rather than the visible title.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatus;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStatusTitle;
		private System.Windows.Forms.ComboBox cmbOwner;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbConsumeType;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtInputtedDate;
		private System.Windows.Forms.TextBox txtInputtedBy;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtRelatedNo;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cmbStatus;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cmbConsumeMethod;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtUnitFee;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region  "自定义的函数"

        /// <summary>
        ///  数据准备
        /// </summary>
        private void subInitializeData()
        {
            //酒厂信息
            dtCompany = m_DataLayer.getQueryResult("Company", "select company_type,company_code,company_name from ixnetec_company " +
                        "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_type='F' " +
                        "order by company_type,company_code");

            //规格型号
            dtTray = m_DataLayer.getQueryResult("Tray", "select owner_code,tray_type, tray_code,tray_model from ixnetec_tray " +
                        "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and (tray_type='C' " +
                        "or owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "')");
            // The "全部" row has an empty owner_code and tray_code and type 'C'. That type lets it
            // pass the tray_type='C' filter and the empty owner lets it pass the owner_code=''
            // filter in subInitializeForm. The owner_code<>'' and tray_code<>'' filters drop it,
            // and its empty tray_code makes the search skip the tray condition.
            DataRow drNew;
            drNew = dtTray.NewRow();
            drNew["owner_code"] = "";
            drNew["tray_type"] = "C";
            drNew["tray_code"] = "";
            drNew["tray_model"] = "全部";
            dtTray.Rows.InsertAt(drNew, 0);
        }

        /// <summary>
        ///  画面设置初始化
        /// </summary>
        private void subInitializeForm()
        {
            //酒厂名称
            DataView dtvTemp = new DataView(dtCompany);
            // dtCompany already holds only type 'F' rows, so this filter keeps every row.
            dtvTemp.RowFilter = "company_type='F'";
            cmbOwner.DataSource = dtvTemp;
            cmbOwner.DisplayMember = "company_name";
            cmbOwner.ValueMember = "company_code";

            //报损类型
            cmbType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, IXNETEC.ParameterType.CONSUME_TYPE, "");
            cmbType.DisplayMember = "title";
            cmbType.ValueMember = "value";
            // The grid column gets its own parameter table from a second call, so the grid shows
            // the title for each stored consume_type value without sharing cmbType's binding.
            dgvcType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, IXNETEC.ParameterType.CONSUME_TYPE, "");
            dgvcType.DisplayMember = "title";
            dgvcType.ValueMember = "value";

            //报损类型
            cmbConsumeType.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, IXNETEC.ParameterType.CONSUME_TYPE, "");
            cmbConsumeType.DisplayMember = "title";
            cmbConsumeType.ValueMember = "value";

            //处理方式
            cmbConsumeMethod.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, IXNETEC.ParameterType.CONSUME_METHOD, "");
            cmbConsumeMethod.DisplayMember = "title";
            cmbConsumeMethod.ValueMember = "value";

            //当前状态
            cmbStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, IXNETEC.ParameterType.CONSUME_STATUS, "");
            cmbStatus.DisplayMember = "title";
            cmbStatus.ValueMember = "value";

            //卡板型号（DGV中）
            dtvTemp = new DataView(dtTray);
            // Excludes the "全部" row, so it never appears as a tray in the grid.
            dtvTemp.RowFilter = "owner_code<>''";
            dgvcModel.DataSource = dtvTemp;
            dgvcModel.DisplayMember = "tray_model";
            dgvcModel.ValueMember = "tray_code";

            //卡板型号
            if (m_DataLayer.CurrentUser.CompanyType == "F")
            {
                dtvTemp = new DataView(dtTray);
                dtvTemp.RowFilter = "owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' or owner_code=''";
                cmbTrayModel.DataSource = dtvTemp;
                cmbTrayModel.DisplayMember = "tray_model";
                cmbTrayModel.ValueMember = "tray_code";

                DataView dtvModel = new DataView(dtTray);
                dtvModel.RowFilter = "owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and  tray_code<>''";
                cmbModel.DataSource = dtvModel;
                cmbModel.DisplayMember = "tray_model";
                cmbModel.ValueMember = "tray_code";
            }
            else
            {
                dtvTemp = new DataView(dtTray);
                dtvTemp.RowFilter = "tray_type='C'";
                cmbTrayModel.DataSource = dtvTemp;
                cmbTrayModel.DisplayMember = "tray_model";
                cmbTrayModel.ValueMember = "tray_code";

                DataView dtvModel = new DataView(dtTray);
                dtvModel.RowFilter = "owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and  tray_code<>''";
                cmbModel.DataSource = dtvModel;
                cmbModel.DisplayMember = "tray_model";
                cmbModel.ValueMember = "tray_code";
            }

            //日期
            DateTime DT = DateTime.Now;
            // The default search range runs from yesterday through today.
            dtpFrom.Value = DT.AddDays(-1);
            dtpTo.Value = DT;
        }

        /// <summary>
        ///  DGV显示
        /// </summary>
        private void subDGVRefresh()
        {
            // Values are added in grid column order: type, id, date, tray code, quantity, remark,
            // raw status and status title.
            dgvMain.Rows.Clear();
            for (int i = 0; i < dtConsumeTray.Rows.Count; i++)
            {
                // The date is parsed from the row's text and shown as yyyy年MM月dd日 with the
                // invariant format. A null or unparsable consume_date throws here. A status of "1"
                // shows as 确认, and any other value shows as 录入.
                dgvMain.Rows.Add(dtConsumeTray.Rows[i]["consume_type"].ToString().Trim(),
                    dtConsumeTray.Rows[i]["consume_id"].ToString().Trim(),
                    Convert.ToDateTime(dtConsumeTray.Rows[i]["consume_date"].ToString().Trim()).ToString("yyyy年MM月dd日", System.Globalization.DateTimeFormatInfo.InvariantInfo),
                    dtConsumeTray.Rows[i]["tray_code"].ToString().Trim(),
                    dtConsumeTray.Rows[i]["consume_qty"].ToString().Trim(),
                    dtConsumeTray.Rows[i]["consume_remark"].ToString().Trim(),
                    dtConsumeTray.Rows[i]["consume_status"].ToString().Trim(),
                    (dtConsumeTray.Rows[i]["consume_status"].ToString().Trim() == "1") ? "确认" : "录入");
            }

            // After a reload no record is selected, so the id is cleared and subClearObjectValue
            // blanks the detail tab. Without this the tab would keep showing a record that may no
            // longer be in the list.
            strSelectedID = "";

            dgvMain.ClearSelection();
            dgvMain.TabStop = false;
            subClearObjectValue();
        }

        /// <summary>
        /// 按钮设置
        /// </summary>
        /// <param name="ObjectStatus"></param>
        private void subSetObjectStatus(bool ObjectStatus)
        {
            // A value of true is browse mode: toolbar actions are on, Save and Cancel are off, and
            // the detail fields are locked. A value of false is the reverse.
            tbtnSearch.Enabled = ObjectStatus;
            tbtnConfirm.Enabled = ObjectStatus;

            tbtnAdd.Enabled = ObjectStatus;
            tbtnEdit.Enabled = ObjectStatus;
            tbtnDelete.Enabled = ObjectStatus;
            tbtnSave.Enabled = !ObjectStatus;
            tbtnCancel.Enabled = !ObjectStatus;
            tbtnExit.Enabled = ObjectStatus;

            // An 'F' user's owner is fixed to their own company. Other users may change the owner
            // only while editing.
            if (m_DataLayer.CurrentUser.CompanyType == "F")
            {
                cmbOwner.Enabled = false;
            }
            else
            {
                cmbOwner.Enabled = !ObjectStatus;
            }

            cmbModel.Enabled = !ObjectStatus;
            cmbConsumeMethod.Enabled = !ObjectStatus;
            txtQty.ReadOnly = ObjectStatus;
            txtUnitFee.ReadOnly = ObjectStatus;
            txtTotalFee.ReadOnly = ObjectStatus;
            dtpConsume.Enabled = !ObjectStatus;
            txtRemark.ReadOnly = ObjectStatus;

            // The query box and grid are disabled while editing. Otherwise entering a grid cell
            // would run subSetValue and overwrite the record being edited, and would change
            // strSelectedID.
            grpbQuery.Enabled = ObjectStatus;
            dgvMain.Enabled = ObjectStatus;
        }

        /// <summary>
        ///   清楚默认显示值
        /// </summary>
        private void subClearObjectValue()
        {
            // Index 0 is the first consume type, because cmbType's list is built with
            // SELECT_NO_BLANK.
            cmbType.SelectedIndex = 0;

           // 'F' users default to their own company. Other users start with no owner, which makes
           // subSaveData take the owner from the chosen tray.
           if (   m_DataLayer.CurrentUser.CompanyType == "F")
                {
                    cmbOwner.SelectedValue= m_DataLayer.CurrentUser.CompanyCode;
                }
                else
                {
                    cmbOwner.SelectedIndex =-1;
                }

            // No tray is preselected, so subSaveData refuses to save until one is chosen.
            cmbModel.SelectedIndex = -1;
            cmbConsumeMethod.SelectedIndex = 0;

            txtRelatedNo.Text = "";
            txtQty.Text = "0";
            txtUnitFee.Text = "0";
            txtTotalFee.Text = "0";
            dtpConsume.Text = "";
            txtRemark.Text = "";

            txtInputtedBy.Text = "";
            txtInputtedDate.Text = "";
            txtConfirmedBy.Text = "";
            txtConfirmedDate.Text = "";
        }

        /// <summary>
        ///  设置内容
        /// </summary>
        /// <param name="ID"></param>
        private void subSetValue(string ID)
        {
            if (ID != string.Empty)
            {
                // consume_id is compared as a number, without quotes. If no row matches, the
                // detail fields keep their previous values.
                DataRow[] myDataRow = dtConsumeTray.Select("consume_id=" + ID);
                if (myDataRow.Length > 0)
                {
                    cmbType.SelectedValue=(myDataRow[0]["consume_type"].ToString().Trim());
                    // The owner must be set before the tray: changing cmbOwner runs
                    // cmbOwner_SelectedIndexChanged, which clears cmbModel, and that would wipe a
                    // tray set first.
                    cmbOwner.SelectedValue = myDataRow[0]["owner_code"].ToString().Trim();
                    cmbModel.SelectedValue=(myDataRow[0]["tray_code"].ToString().Trim());
                    cmbConsumeMethod.SelectedValue=(myDataRow[0]["consume_method"].ToString().Trim());
                    cmbStatus.SelectedValue=(myDataRow[0]["consume_status"].ToString().Trim());
                    txtRelatedNo.Text = (myDataRow[0]["related_no"].ToString().Trim());
                    txtQty.Text = (myDataRow[0]["consume_qty"].ToString().Trim());
                    // The raw column value is converted directly, so a null consume_date throws
                    // here.
                    dtpConsume.Value = Convert.ToDateTime(myDataRow[0]["consume_date"]);
                    txtRemark.Text = (myDataRow[0]["consume_remark"].ToString().Trim());
                    txtUnitFee.Text = (myDataRow[0]["unit_fee"].ToString().Trim());
                    txtTotalFee.Text = (myDataRow[0]["total_fee"].ToString().Trim());

                    txtInputtedBy.Text = (myDataRow[0]["inputted_by"].ToString().Trim());
                    txtInputtedDate.Text = (myDataRow[0]["inputted_date"].ToString().Trim());
                    txtConfirmedBy.Text = (myDataRow[0]["confirmed_by"].ToString().Trim());
                    txtConfirmedDate.Text = (myDataRow[0]["confirmed_date"].ToString().Trim());
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool subSaveData()
        {
          string strConsumeType, strTrayCode, strTrayType, strOwnerCode , strQty, strUnitFeeTxt, strTotalFeeTxt, strMethod, strConsumeDate, strRemark, strTempSql;
            int inReturn;

            // A tray must be selected, because the insert and the update both need its code.
            if (cmbModel.SelectedIndex ==-1)
            {
                MessageBox.Show("没有选择卡板规格！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //提取信息
            strConsumeType = cmbType.SelectedValue.ToString().Trim();
            strTrayCode = cmbModel.SelectedValue.ToString().Trim(); 
           
            strTrayType="";
            strOwnerCode = "";

            // The tray type comes from dtTray. If the code is not found, the type stays empty.
            DataRow[] myDataRow = dtTray.Select("tray_code='" + strTrayCode + "'");
            if (myDataRow.Length > 0)
            {
                strTrayType = myDataRow[0]["tray_type"].ToString().Trim();
            }

            // With no owner selected, the owner comes from the tray's owner_code. Otherwise the
            // combo's company code is used.
            if (cmbOwner.SelectedIndex==-1)
            {
                if (myDataRow.Length > 0)
                {
                    strOwnerCode = myDataRow[0]["owner_code"].ToString().Trim();
                }
            }
            else
            {
                strOwnerCode = cmbOwner.SelectedValue.ToString().Trim();
            }


            strQty = txtQty.Text.Trim();
            strUnitFeeTxt = txtUnitFee.Text.Trim();
            strTotalFeeTxt= txtTotalFee.Text.Trim();
            strMethod=cmbConsumeMethod.SelectedValue.ToString().Trim();
            // Quantity must be a valid integer, and unit fee and total fee must be valid decimals.
            // On the first failure the field gets focus and nothing is written.
            if (m_DataLayer.IsValidNumber(NumberType.INT,strQty)==false)
            {
                MessageBox.Show("应该输入整数", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQty.Focus();
                return false;
            }
            if (m_DataLayer.IsValidNumber(NumberType.DOB, strUnitFeeTxt) == false)
            {
                MessageBox.Show("应该输入数字", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUnitFee.Focus();
                return false;
            }
            if (m_DataLayer.IsValidNumber(NumberType.DOB, strTotalFeeTxt) == false)
            {
                MessageBox.Show("应该输入数字", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTotalFee.Focus();
                return false;
            }

            // Only the date part is kept, written as a short date in the current culture.
            strConsumeDate = dtpConsume.Value.ToShortDateString();
            // Quotes in the remark are doubled so it stays inside its quoted SQL literal.
            strRemark = txtRemark.Text.Trim().Replace("'", "''");
            strTempSql = "";

            // A new record always gets consume_type '0' and status '0'. It takes the company type
            // and code from the current user and the entry time from getSystemDatetime.
            if (intOperateType == OperateType.NEW)
            {
                strTempSql = "insert into ixnetec_consume_tray(project_code,consume_type,consume_date,tray_type,tray_code,consume_qty,unit_fee,total_fee" +
                            ",consume_method,consume_remark,company_type,company_code" +
                            ",owner_code,consume_status,inputted_by,inputted_date) values('" + m_DataLayer.CurrentUser.ProjectCode + "'," +
                            "'0','" + strConsumeDate + "','" + strTrayType + "','" + strTrayCode + "'," + strQty + "," + strUnitFeeTxt + "," + strTotalFeeTxt + ",'" + strMethod + "','" + strRemark + "'" +
                            ",'" + m_DataLayer.CurrentUser.CompanyType + "'" +
                            ",'" + m_DataLayer.CurrentUser.CompanyCode + "'" +
                            ",'" +strOwnerCode +"','0','" + m_DataLayer.CurrentUser.UserName + "','" + m_DataLayer.getSystemDatetime() +"')";
            }
            else if (intOperateType == OperateType.MODIFY)
            {
                // An edit targets the row whose consume_id is strSelectedID within the project,
                // and it rewrites inputted_by and inputted_date with the current user and time.
                strTempSql = "update ixnetec_consume_tray set consume_date='" + strConsumeDate +
                    "',tray_type='" + strTrayType + "',tray_code='" + strTrayCode +
                    "',consume_qty=" + strQty + ",unit_fee=" + strUnitFeeTxt +",total_fee="+ strTotalFeeTxt+
                    ",consume_method='" + strMethod + "',consume_remark='" + strRemark  + "'" +
                    ",owner_code='"+strOwnerCode +"'" +
                    ",inputted_by='" + m_DataLayer.CurrentUser.UserName +
                    "',inputted_date='" + m_DataLayer.getSystemDatetime() + "' " +
                    " where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and consume_id=" + strSelectedID;
            }

            inReturn = m_DataLayer.subExecuteSQL("", strTempSql);
            // A negative return from subExecuteSQL counts as failure. intOperateType then keeps
            // its value, so pressing Save again retries the same operation.
            if (inReturn < 0)
            {
                MessageBox.Show("操作失败，请检查网络连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Returning to DEFAULT after success means a later Save writes nothing new until Add
            // or Edit sets the type again.
            intOperateType = OperateType.DEFAULT;

            return true;
        }


        #region  "数量验证"

        /// <summary>
        /// An empty or non-integer quantity cancels validation and keeps focus in the box.
        /// </summary>
        private void txtQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtQty.Text.Trim() == string.Empty)
            {
                e.Cancel = true;
            }
            else
            {
                if (m_DataLayer.IsValidNumber(NumberType.INT, txtQty.Text.Trim()) == false)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion
        #endregion

        #region "框架自定义函数"
        public frmConsumeTrayList(DataLayer dl)
        {
            // The data layer is stored before the designer code runs, and every later handler uses
            // it.
            m_DataLayer = dl; 
            InitializeComponent();
        }

        private void frmConsumeTrayList_Load(object sender, System.EventArgs e)
        {
            // The order matters: the search reads cmbConsumeType and cmbTrayModel, so they must be
            // bound by subInitializeForm before it runs.
            this.subInitializeData();
            this.subInitializeForm();

            this.tbtnSearch_Click(null, null);
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            string strStartDate, strEndDate, strType,strModel,strSql;

            // The range covers the whole of both days: the from day at 00:00:00 through the to day
            // at 23:59:59.
            strStartDate = dtpFrom.Value.ToShortDateString();
            strStartDate = strStartDate + "  00:00:00";
            strEndDate = dtpTo.Value.ToShortDateString().Trim();
            strEndDate = strEndDate + "  23:59:59";

            // SelectedValue is read without a null check, so both combos must have a selection
            // when searching.
            strType = cmbConsumeType.SelectedValue.ToString().Trim();
            strModel = cmbTrayModel.SelectedValue.ToString().Trim();

            // Results are always limited to the current user's project, company type and company
            // code.
            strSql = "select * from ixnetec_consume_tray where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "'" +
                        " and company_type='" + m_DataLayer.CurrentUser.CompanyType + "' and company_code='" + m_DataLayer.CurrentUser.CompanyCode + "' ";

            // The date range applies only while the check box is ticked, which is its initial
            // state.
            if (chkbDatetime.Checked == true)
            {
                strSql = strSql + " AND (consume_date between '" + strStartDate + "' and '" + strEndDate + "') ";
            }

            if (strType != string.Empty)
            {
                strSql = strSql + " AND consume_type='" + strType + "' ";
            }

            // Choosing "全部" yields an empty tray code, so no tray condition is added.
            if (strModel != string.Empty)
            {
                strSql = strSql + " AND tray_code='" + strModel + "' ";
            }
         
            // Newest records come first, since consume_id is sorted descending.
            strSql = strSql + " ORDER BY consume_id desc";
            dtConsumeTray = m_DataLayer.getQueryResult("Consume", strSql);
            this.subDGVRefresh();
        }

        private void tbtnConfirm_Click(object sender, EventArgs e)
        {
			string strMsg;
			
			//检查是否有盘点进行，如果有则不允许入出库登记操作
			DataTable dtTemp;
			// Any row in ixnetec_check_inform blocks confirmation, and the message names that
			// row's company.
			dtTemp=m_DataLayer.getQueryResult("Checking","select top 1 company_name from ixnetec_check_inform");

			if (dtTemp.Rows.Count>0)
			{
				MessageBox.Show(dtTemp.Rows[0]["company_name"].ToString().Trim()+"正在盘点，不能跟出入库相关的确认操作！","盘点进行中",
					MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			else
			{
				if (dgvMain.CurrentRow == null)
				{
					MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					// Checks the hidden raw status; "1" means the record is already confirmed.
					if (dgvMain.CurrentRow.Cells["dgvcStatus"].Value.ToString() == "1")
					{
						MessageBox.Show("已经确认的记录，不能重复操作！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else
					{
						// The default button is No, so pressing Enter does not confirm.
						if (MessageBox.Show("确认列表中选定的报损记录吗？", "确认操作", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						{
							// The confirmation date comes from the local clock as a long date
							// string with no time. The entry time, by contrast, comes from
							// getSystemDatetime.
							strMsg = "update ixnetec_consume_tray set consume_status='1',confirmed_by='" + m_DataLayer.CurrentUser.UserName + "',confirmed_date='" + DateTime.Now.ToLongDateString() +
												"' where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and consume_id=" + dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();

							// Only the grid cells are updated. dtConsumeTray is not reloaded, so
							// the detail tab shows the new status only after the next search.
							if (m_DataLayer.subExecuteSQL("", strMsg) >= 0)
							{
								dgvMain.CurrentRow.Cells["dgvcStatus"].Value = "1";
								dgvMain.CurrentRow.Cells["dgvcStatusTitle"].Value = "确认";
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// 添加报损
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbtnAdd_Click(object sender, EventArgs e)
		{
			// Sets NEW before the detail tab is shown and unlocked, then blanks the fields so the
			// new record starts empty.
			intOperateType = OperateType.NEW;
			this.tcMain.SelectedIndex = 1;
			this.subSetObjectStatus(false);
			this.subClearObjectValue();
		}

		/// <summary>
		/// 修改报损
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbtnEdit_Click(object sender, EventArgs e)
		{
			if (dgvMain.CurrentRow != null)
			{
				// Records whose type cell is "1" cannot be edited; only other types can.
				if (dgvMain.CurrentRow.Cells["dgvcType"].Value.ToString() == "1")
				{
					MessageBox.Show("只有正常报损的记录才能修改！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					if (dgvMain.CurrentRow.Cells["dgvcStatus"].Value.ToString() == "1")
					{
						MessageBox.Show("已经确认的记录，不能修改！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else
					{
						// Switches to the detail tab, loads the row, then sets MODIFY and unlocks
						// the fields. strSelectedID set here becomes the key for the update in
						// subSaveData.
						this.tcMain.SelectedIndex = 1;
						strSelectedID = dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();
						this.subSetValue(strSelectedID);
						intOperateType = OperateType.MODIFY;
						this.subSetObjectStatus(false);
					}
				}
			}
			else
			{
				MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 删除报损
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbtnDelete_Click(object sender, EventArgs e)
		{
			string strSql;
			int inReturn;

			if (dgvMain.CurrentRow != null)
			{
				// As in Edit, records of type "1" and confirmed records are refused.
				if (dgvMain.CurrentRow.Cells["dgvcType"].Value.ToString() == "1")
				{
					MessageBox.Show("只有正常报损的记录才能删除！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					if (dgvMain.CurrentRow.Cells["dgvcStatus"].Value.ToString() == "1")
					{
						MessageBox.Show("已经确认的记录，不能删除！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else
					{
						// The default button is No, so pressing Enter does not delete.
						if (MessageBox.Show("确定删除卡板报损记录吗？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						{
							// Deletes by consume_id within the current project, then searches
							// again to reload the list.
							strSql = "delete from ixnetec_consume_tray where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and consume_id=" + dgvMain.CurrentRow.Cells["dgvcID"].Value.ToString().Trim();
							inReturn = m_DataLayer.subExecuteSQL("", strSql);

							//重新刷新界面
							tbtnSearch_Click(null, null);
							subDGVRefresh();
						}
					}
				}
			}
			else
			{
				MessageBox.Show("没有选中记录！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 保存记录
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbtnSave_Click(object sender, EventArgs e)
		{
			// On success the search reloads the list and clears the detail tab, and the form
			// returns to browse mode. On failure it stays in edit mode with the entered values.
			if (subSaveData() == true)
			{
				tbtnSearch_Click(null, null);
				subDGVRefresh();
				this.subSetObjectStatus(true);
			}
		}

		/// <summary>
		/// 放弃保存
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbtnCancel_Click(object sender, EventArgs e)
		{
			// Only the lock state changes; the entered values remain until the next selection or
			// refresh.
			this.subSetObjectStatus(true);
		}

		/// <summary>
		/// 退出
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbtnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion

		#region  "列表开始"

		private void dgvMain_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (dgvMain.CurrentRow != null)
			{
				// Convert.ToString turns a null cell into an empty string, which subSetValue
				// ignores.
				strSelectedID = Convert.ToString(dgvMain.CurrentRow.Cells["dgvcID"].Value).Trim();
				subSetValue(strSelectedID);
			}
		}

		/// <summary>
		/// 切换到明细页
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvMain_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Only switches to the detail tab; the record stays read-only until Edit is pressed.
			this.tcMain.SelectedIndex = 1;
		}

		#endregion

		#region  "格式验证&更新"

		/// <summary>
		/// 选定酒厂后，相关的处理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbOwner_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing an owner clears the tray choice, so a tray must be picked after the owner.
			if (cmbOwner.SelectedIndex >= 0)
			{
				cmbModel.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// The unit fee must be non-empty and a valid decimal, or focus stays in the box.
		/// </summary>
		private void txtUnitFee_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (txtUnitFee.Text.Trim() == string.Empty)
			{
				e.Cancel = true;
			}
			else
			{
				if (m_DataLayer.IsValidNumber(NumberType.DOB, txtUnitFee.Text.Trim()) == false)
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// The same rule applies to the total fee.
		/// </summary>
		private void txtTotalFee_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (txtTotalFee.Text.Trim() == string.Empty)
			{
				e.Cancel = true;
			}
			else
			{
				if (m_DataLayer.IsValidNumber(NumberType.DOB, txtTotalFee.Text.Trim()) == false)
				{
					e.Cancel = true;
				}
			}
		}

		#endregion

		#region  "Windows 窗体设计器生成的代码 "
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components created by the designer are released only on an explicit Dispose, not
			// during finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsumeTrayList));
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpList = new System.Windows.Forms.TabPage();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.cmbConsumeType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbTrayModel = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.chkbDatetime = new System.Windows.Forms.CheckBox();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatusTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtUnitFee = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbConsumeMethod = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRelatedNo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtInputtedDate = new System.Windows.Forms.TextBox();
            this.txtInputtedBy = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbOwner = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtConfirmedDate = new System.Windows.Forms.TextBox();
            this.txtConfirmedBy = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotalFee = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpConsume = new System.Windows.Forms.DateTimePicker();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tcMain.SuspendLayout();
            this.tpList.SuspendLayout();
            this.grpbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tpDetail.SuspendLayout();
            this.tstpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpList);
            this.tcMain.Controls.Add(this.tpDetail);
            this.tcMain.Location = new System.Drawing.Point(2, 36);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(702, 412);
            this.tcMain.TabIndex = 561;
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.grpbQuery);
            this.tpList.Controls.Add(this.dgvMain);
            this.tpList.Location = new System.Drawing.Point(4, 21);
            this.tpList.Name = "tpList";
            this.tpList.Padding = new System.Windows.Forms.Padding(3);
            this.tpList.Size = new System.Drawing.Size(694, 387);
            this.tpList.TabIndex = 0;
            this.tpList.Text = "报损列表";
            this.tpList.UseVisualStyleBackColor = true;
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.cmbConsumeType);
            this.grpbQuery.Controls.Add(this.label5);
            this.grpbQuery.Controls.Add(this.cmbTrayModel);
            this.grpbQuery.Controls.Add(this.label10);
            this.grpbQuery.Controls.Add(this.label12);
            this.grpbQuery.Controls.Add(this.dtpTo);
            this.grpbQuery.Controls.Add(this.dtpFrom);
            this.grpbQuery.Controls.Add(this.chkbDatetime);
            this.grpbQuery.Location = new System.Drawing.Point(3, 3);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(688, 45);
            this.grpbQuery.TabIndex = 659;
            this.grpbQuery.TabStop = false;
            // 
            // cmbConsumeType
            // 
            this.cmbConsumeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbConsumeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConsumeType.FormattingEnabled = true;
            this.cmbConsumeType.Location = new System.Drawing.Point(413, 17);
            this.cmbConsumeType.Name = "cmbConsumeType";
            this.cmbConsumeType.Size = new System.Drawing.Size(91, 20);
            this.cmbConsumeType.TabIndex = 650;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(356, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 649;
            this.label5.Text = "报损类型";
            // 
            // cmbTrayModel
            // 
            this.cmbTrayModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTrayModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrayModel.FormattingEnabled = true;
            this.cmbTrayModel.Location = new System.Drawing.Point(580, 16);
            this.cmbTrayModel.Name = "cmbTrayModel";
            this.cmbTrayModel.Size = new System.Drawing.Size(99, 20);
            this.cmbTrayModel.TabIndex = 648;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(524, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 647;
            this.label10.Text = "卡板型号";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(211, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 222;
            this.label12.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy年MM月dd日";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(232, 16);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(111, 21);
            this.dtpTo.TabIndex = 221;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy年MM月dd日";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(96, 16);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(111, 21);
            this.dtpFrom.TabIndex = 220;
            // 
            // chkbDatetime
            // 
            this.chkbDatetime.AutoSize = true;
            this.chkbDatetime.Checked = true;
            this.chkbDatetime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbDatetime.Location = new System.Drawing.Point(10, 18);
            this.chkbDatetime.Name = "chkbDatetime";
            this.chkbDatetime.Size = new System.Drawing.Size(84, 16);
            this.chkbDatetime.TabIndex = 214;
            this.chkbDatetime.Text = "报损日期从";
            this.chkbDatetime.UseVisualStyleBackColor = true;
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
            this.dgvcType,
            this.dgvcID,
            this.dgvcDate,
            this.dgvcModel,
            this.dgvcQty,
            this.dgvcRemark,
            this.dgvcStatus,
            this.dgvcStatusTitle});
            this.dgvMain.Location = new System.Drawing.Point(1, 53);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(691, 332);
            this.dgvMain.TabIndex = 658;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            this.dgvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEnter);
            // 
            // dgvcType
            // 
            this.dgvcType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcType.HeaderText = "报损类型";
            this.dgvcType.Name = "dgvcType";
            this.dgvcType.ReadOnly = true;
            this.dgvcType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcType.Width = 80;
            // 
            // dgvcID
            // 
            this.dgvcID.HeaderText = "ID";
            this.dgvcID.Name = "dgvcID";
            this.dgvcID.Visible = false;
            // 
            // dgvcDate
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDate.HeaderText = "报损日期";
            this.dgvcDate.Name = "dgvcDate";
            this.dgvcDate.ReadOnly = true;
            this.dgvcDate.Width = 90;
            // 
            // dgvcModel
            // 
            this.dgvcModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcModel.Width = 150;
            // 
            // dgvcQty
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcQty.HeaderText = "数量";
            this.dgvcQty.Name = "dgvcQty";
            this.dgvcQty.Width = 60;
            // 
            // dgvcRemark
            // 
            this.dgvcRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcRemark.HeaderText = "备注说明";
            this.dgvcRemark.Name = "dgvcRemark";
            this.dgvcRemark.ReadOnly = true;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.HeaderText = "Column1";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Visible = false;
            // 
            // dgvcStatusTitle
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcStatusTitle.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcStatusTitle.HeaderText = "状态";
            this.dgvcStatusTitle.Name = "dgvcStatusTitle";
            this.dgvcStatusTitle.ReadOnly = true;
            this.dgvcStatusTitle.Width = 60;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.label21);
            this.tpDetail.Controls.Add(this.label19);
            this.tpDetail.Controls.Add(this.txtUnitFee);
            this.tpDetail.Controls.Add(this.label20);
            this.tpDetail.Controls.Add(this.cmbStatus);
            this.tpDetail.Controls.Add(this.label18);
            this.tpDetail.Controls.Add(this.cmbConsumeMethod);
            this.tpDetail.Controls.Add(this.label17);
            this.tpDetail.Controls.Add(this.txtRelatedNo);
            this.tpDetail.Controls.Add(this.label16);
            this.tpDetail.Controls.Add(this.txtInputtedDate);
            this.tpDetail.Controls.Add(this.txtInputtedBy);
            this.tpDetail.Controls.Add(this.label14);
            this.tpDetail.Controls.Add(this.label15);
            this.tpDetail.Controls.Add(this.label13);
            this.tpDetail.Controls.Add(this.cmbOwner);
            this.tpDetail.Controls.Add(this.label4);
            this.tpDetail.Controls.Add(this.cmbType);
            this.tpDetail.Controls.Add(this.label11);
            this.tpDetail.Controls.Add(this.txtConfirmedDate);
            this.tpDetail.Controls.Add(this.txtConfirmedBy);
            this.tpDetail.Controls.Add(this.label8);
            this.tpDetail.Controls.Add(this.label9);
            this.tpDetail.Controls.Add(this.txtTotalFee);
            this.tpDetail.Controls.Add(this.label2);
            this.tpDetail.Controls.Add(this.txtRemark);
            this.tpDetail.Controls.Add(this.label7);
            this.tpDetail.Controls.Add(this.label6);
            this.tpDetail.Controls.Add(this.dtpConsume);
            this.tpDetail.Controls.Add(this.txtQty);
            this.tpDetail.Controls.Add(this.label3);
            this.tpDetail.Controls.Add(this.cmbModel);
            this.tpDetail.Controls.Add(this.label1);
            this.tpDetail.Location = new System.Drawing.Point(4, 21);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(694, 387);
            this.tpDetail.TabIndex = 1;
            this.tpDetail.Text = "报损明细";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(627, 121);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 786;
            this.label21.Text = "元";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(420, 121);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 785;
            this.label19.Text = "元";
            // 
            // txtUnitFee
            // 
            this.txtUnitFee.Location = new System.Drawing.Point(315, 117);
            this.txtUnitFee.Name = "txtUnitFee";
            this.txtUnitFee.ReadOnly = true;
            this.txtUnitFee.Size = new System.Drawing.Size(95, 21);
            this.txtUnitFee.TabIndex = 784;
            this.txtUnitFee.Text = "0";
            this.txtUnitFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnitFee.Validating += new System.ComponentModel.CancelEventHandler(this.txtUnitFee_Validating);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(255, 121);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 783;
            this.label20.Text = "赔偿单价";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Enabled = false;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(525, 37);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(127, 20);
            this.cmbStatus.TabIndex = 782;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(465, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 781;
            this.label18.Text = "当前状态";
            // 
            // cmbConsumeMethod
            // 
            this.cmbConsumeMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConsumeMethod.Enabled = false;
            this.cmbConsumeMethod.FormattingEnabled = true;
            this.cmbConsumeMethod.Location = new System.Drawing.Point(105, 158);
            this.cmbConsumeMethod.Name = "cmbConsumeMethod";
            this.cmbConsumeMethod.Size = new System.Drawing.Size(127, 20);
            this.cmbConsumeMethod.TabIndex = 780;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(45, 162);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 779;
            this.label17.Text = "处理方式";
            // 
            // txtRelatedNo
            // 
            this.txtRelatedNo.Location = new System.Drawing.Point(315, 37);
            this.txtRelatedNo.Name = "txtRelatedNo";
            this.txtRelatedNo.ReadOnly = true;
            this.txtRelatedNo.Size = new System.Drawing.Size(127, 21);
            this.txtRelatedNo.TabIndex = 778;
            this.txtRelatedNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(255, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 777;
            this.label16.Text = "相关单号";
            // 
            // txtInputtedDate
            // 
            this.txtInputtedDate.Location = new System.Drawing.Point(315, 197);
            this.txtInputtedDate.Name = "txtInputtedDate";
            this.txtInputtedDate.ReadOnly = true;
            this.txtInputtedDate.Size = new System.Drawing.Size(127, 21);
            this.txtInputtedDate.TabIndex = 776;
            this.txtInputtedDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtInputtedBy
            // 
            this.txtInputtedBy.Location = new System.Drawing.Point(315, 158);
            this.txtInputtedBy.Name = "txtInputtedBy";
            this.txtInputtedBy.ReadOnly = true;
            this.txtInputtedBy.Size = new System.Drawing.Size(127, 21);
            this.txtInputtedBy.TabIndex = 775;
            this.txtInputtedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(255, 201);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 774;
            this.label14.Text = "录入时间";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(255, 162);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 773;
            this.label15.Text = "录入人";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(694, 129);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 772;
            this.label13.Text = "元";
            // 
            // cmbOwner
            // 
            this.cmbOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOwner.Enabled = false;
            this.cmbOwner.FormattingEnabled = true;
            this.cmbOwner.Location = new System.Drawing.Point(105, 76);
            this.cmbOwner.Name = "cmbOwner";
            this.cmbOwner.Size = new System.Drawing.Size(337, 20);
            this.cmbOwner.TabIndex = 771;
            this.cmbOwner.SelectedIndexChanged += new System.EventHandler(this.cmbOwner_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(45, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 770;
            this.label4.Text = "酒厂名称";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Enabled = false;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(105, 37);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(127, 20);
            this.cmbType.TabIndex = 769;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(45, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 768;
            this.label11.Text = "报损类型";
            // 
            // txtConfirmedDate
            // 
            this.txtConfirmedDate.Location = new System.Drawing.Point(525, 197);
            this.txtConfirmedDate.Name = "txtConfirmedDate";
            this.txtConfirmedDate.ReadOnly = true;
            this.txtConfirmedDate.Size = new System.Drawing.Size(127, 21);
            this.txtConfirmedDate.TabIndex = 767;
            this.txtConfirmedDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtConfirmedBy
            // 
            this.txtConfirmedBy.Location = new System.Drawing.Point(525, 158);
            this.txtConfirmedBy.Name = "txtConfirmedBy";
            this.txtConfirmedBy.ReadOnly = true;
            this.txtConfirmedBy.Size = new System.Drawing.Size(127, 21);
            this.txtConfirmedBy.TabIndex = 766;
            this.txtConfirmedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(465, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 765;
            this.label8.Text = "确认时间";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(465, 162);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 764;
            this.label9.Text = "确认人";
            // 
            // txtTotalFee
            // 
            this.txtTotalFee.Location = new System.Drawing.Point(525, 117);
            this.txtTotalFee.Name = "txtTotalFee";
            this.txtTotalFee.ReadOnly = true;
            this.txtTotalFee.Size = new System.Drawing.Size(95, 21);
            this.txtTotalFee.TabIndex = 761;
            this.txtTotalFee.Text = "0";
            this.txtTotalFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalFee.Validating += new System.ComponentModel.CancelEventHandler(this.txtTotalFee_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(465, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 760;
            this.label2.Text = "赔偿总额";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(105, 239);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(547, 68);
            this.txtRemark.TabIndex = 759;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(45, 242);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 758;
            this.label7.Text = "情况说明";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(45, 201);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 755;
            this.label6.Text = "报损日期";
            // 
            // dtpConsume
            // 
            this.dtpConsume.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpConsume.CustomFormat = "yyyy年MM月dd日";
            this.dtpConsume.Enabled = false;
            this.dtpConsume.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpConsume.Location = new System.Drawing.Point(105, 197);
            this.dtpConsume.Name = "dtpConsume";
            this.dtpConsume.Size = new System.Drawing.Size(127, 21);
            this.dtpConsume.TabIndex = 754;
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(105, 117);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(127, 21);
            this.txtQty.TabIndex = 5;
            this.txtQty.Text = "0";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.Validating += new System.ComponentModel.CancelEventHandler(this.txtQty_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "报损数量";
            // 
            // cmbModel
            // 
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.Enabled = false;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(525, 76);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(127, 20);
            this.cmbModel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(465, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "卡板型号";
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
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnConfirm,
            this.toolStripSeparator2,
            this.tbtnAdd,
            this.tbtnEdit,
            this.tbtnDelete,
            this.toolStripSeparator3,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(705, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 562;
            this.tstpMain.Text = "          ";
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd.Image")));
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(79, 27);
            this.tbtnAdd.Text = "(&S)新增  ";
            this.tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(67, 27);
            this.tbtnEdit.Text = "(&E)修改";
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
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
            this.tbtnSave.Click += new System.EventHandler(this.tbtnSave_Click);
            // 
            // tbtnCancel
            // 
            this.tbtnCancel.Enabled = false;
            this.tbtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnCancel.Image")));
            this.tbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCancel.Name = "tbtnCancel";
            this.tbtnCancel.Size = new System.Drawing.Size(67, 27);
            this.tbtnCancel.Text = "(&C)放弃";
            this.tbtnCancel.Click += new System.EventHandler(this.tbtnCancel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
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
            // frmConsumeTrayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 449);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.tstpMain);
            this.MaximizeBox = false;
            this.Name = "frmConsumeTrayList";
            this.Text = "卡板报损";
            this.Load += new System.EventHandler(this.frmConsumeTrayList_Load);
            this.tcMain.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

    }
}
