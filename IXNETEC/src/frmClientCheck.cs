/*
 * Lists each dealer with its latest reconciliation period, lets the user tick a dealer and pick a
 * cut-off date, then builds and saves a new period for it. When the form loads, subInitializeData
 * reads the project's periods into dtCheck, subInitializeForm binds the dealer and status lookups,
 * and subDGVRefresh fills one grid row per company from dtCompany and dtCheck. On OK, btnOK_Click
 * branches on each ticked row's status and calls subCheck with the matching previous and current
 * period ids. subCheck reads the dealer's shipments between the two period numbers and warns about
 * unreturned ones. It then carries the previous period's per-tray figures forward and passes a
 * two-table DataSet to the data layer to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// Dialog that starts a new reconciliation period for each ticked dealer, or redoes one, up to
    /// the chosen cut-off date. Closing with OK means the selected dealers were processed. Dealers
    /// the user declined or that were refused are skipped.
    /// </summary>
    public class frmClientCheck : BaseForm
    {
        #region 变量初始化区

        //定义数据表
        DataTable dtCompany;
        /// <summary>
        /// Only subCheck reads this table, through its tray_code column. dtCompany, above, supplies
        /// the rows of the grid and, once filtered, the names in the dealer column.
        /// </summary>
        DataTable dtTray;
        /// <summary>
        /// Reconciliation periods of this project with a period number no later than yesterday,
        /// newest first. Loaded once when the form opens.
        /// </summary>
        DataTable dtCheck; 

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dl"></param>
        public frmClientCheck(DataLayer dl, DataTable DTCompany, DataTable DTTray)
        {
            // Set before InitializeComponent. Every query and save in this form goes through this
            // data layer.
            m_DataLayer = dl;
            // The company and tray tables come from the caller. dtTray decides which tray types
            // get a detail row in every reconciliation.
            dtCompany = DTCompany;
            dtTray = DTTray;

            // InitializeComponent only wires the Load handler, so no data is read here. Loading
            // waits until the form is shown, by which time the data layer and both tables are
            // already set.
            InitializeComponent();
        }

        #region Window Form Component Code

        /// <summary>
        /// Designer container. Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The seven columns, in designer order, match the cell order subDGVRefresh passes to
        /// Rows.Add. btnOK_Click reads them back by column name, so a rename must be made in both
        /// places.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.Button btnSelectClient;
        private System.Windows.Forms.ComboBox cmbClient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its date becomes the new period number. btnOK_Click formats it as yyyy-MM-dd before
        /// passing it to subCheck.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Column index 0, which dgvMain_CellContentClick addresses by position rather than by
        /// name.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcSelect;
        /// <summary>
        /// The cell value is the company code, because of the ValueMember binding. The message
        /// boxes in btnOK_Click read the displayed name through FormattedValue.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcClient;
        /// <summary>
        /// The four hidden columns carry the ids and numbers that btnOK_Click passes to subCheck.
        /// Only the latest period number is visible.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrevCheckedID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrevCheckedNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCheckedID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCheckedNo;
        /// <summary>
        /// Holds the raw status code that btnOK_Click branches on. The bound parameter list
        /// supplies the title shown for that code.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcStatus;

        /// <summary>
        /// Standard disposal pattern. The container is released only on an explicit Dispose call,
        /// not from a finalizer, and the base form then releases its own resources.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcClient = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcPrevCheckedID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrevCheckedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCheckedID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCheckedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnSelectClient = new System.Windows.Forms.Button();
            this.cmbClient = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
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
            this.dgvcSelect,
            this.dgvcClient,
            this.dgvcPrevCheckedID,
            this.dgvcPrevCheckedNo,
            this.dgvcCheckedID,
            this.dgvcCheckedNo,
            this.dgvcStatus});
            this.dgvMain.Location = new System.Drawing.Point(6, 56);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(397, 332);
            this.dgvMain.TabIndex = 589;
            this.dgvMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellContentClick);
            // 
            // dgvcSelect
            // 
            this.dgvcSelect.HeaderText = "选择";
            this.dgvcSelect.Name = "dgvcSelect";
            this.dgvcSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcSelect.Width = 50;
            // 
            // dgvcClient
            // 
            this.dgvcClient.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcClient.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcClient.HeaderText = "经销商名称";
            this.dgvcClient.Name = "dgvcClient";
            this.dgvcClient.ReadOnly = true;
            this.dgvcClient.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcClient.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcPrevCheckedID
            // 
            this.dgvcPrevCheckedID.HeaderText = "前期ID";
            this.dgvcPrevCheckedID.Name = "dgvcPrevCheckedID";
            this.dgvcPrevCheckedID.ReadOnly = true;
            this.dgvcPrevCheckedID.Visible = false;
            // 
            // dgvcPrevCheckedNo
            // 
            this.dgvcPrevCheckedNo.HeaderText = "前期对帐期号";
            this.dgvcPrevCheckedNo.Name = "dgvcPrevCheckedNo";
            this.dgvcPrevCheckedNo.ReadOnly = true;
            this.dgvcPrevCheckedNo.Visible = false;
            // 
            // dgvcCheckedID
            // 
            this.dgvcCheckedID.HeaderText = "本期ID";
            this.dgvcCheckedID.Name = "dgvcCheckedID";
            this.dgvcCheckedID.ReadOnly = true;
            this.dgvcCheckedID.Visible = false;
            // 
            // dgvcCheckedNo
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcCheckedNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCheckedNo.HeaderText = "最近对帐期号";
            this.dgvcCheckedNo.Name = "dgvcCheckedNo";
            this.dgvcCheckedNo.ReadOnly = true;
            this.dgvcCheckedNo.Width = 120;
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcStatus.HeaderText = "状态";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Width = 80;
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.btnCancel);
            this.grpbQuery.Controls.Add(this.btnOK);
            this.grpbQuery.Controls.Add(this.btnSelectClient);
            this.grpbQuery.Controls.Add(this.cmbClient);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.label7);
            this.grpbQuery.Controls.Add(this.dtpTo);
            this.grpbQuery.Location = new System.Drawing.Point(6, 3);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(397, 45);
            this.grpbQuery.TabIndex = 591;
            this.grpbQuery.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(323, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(51, 23);
            this.btnCancel.TabIndex = 828;
            this.btnCancel.Text = "放弃";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(243, 17);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(51, 23);
            this.btnOK.TabIndex = 827;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSelectClient
            // 
            this.btnSelectClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectClient.Location = new System.Drawing.Point(-367, 17);
            this.btnSelectClient.Name = "btnSelectClient";
            this.btnSelectClient.Size = new System.Drawing.Size(23, 18);
            this.btnSelectClient.TabIndex = 824;
            this.btnSelectClient.Text = ">";
            this.btnSelectClient.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectClient.UseVisualStyleBackColor = true;
            // 
            // cmbClient
            // 
            this.cmbClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClient.FormattingEnabled = true;
            this.cmbClient.Location = new System.Drawing.Point(-488, 16);
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.Size = new System.Drawing.Size(145, 20);
            this.cmbClient.TabIndex = 826;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-555, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 825;
            this.label1.Text = "经销商名称";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 222;
            this.label7.Text = "截止日期";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy年MM月dd日";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(99, 18);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(115, 21);
            this.dtpTo.TabIndex = 221;
            // 
            // frmClientCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 392);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.dgvMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientCheck";
            this.Text = "经销商对帐";
            this.Load += new System.EventHandler(this.frmClientCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region 子过程

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        string subSqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal. Null becomes
            // an empty literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 初始化数据过程
        /// </summary>
        void subInitializeData()
        {
            string strCheckDate;
            string strMySql;
            // The date comes from the data layer's system time rather than the workstation clock,
            // so every client derives the same cut-off.
            DateTime serverDateTime = Convert.ToDateTime(m_DataLayer.getSystemDatetime());
            // Yesterday's server date is the latest period number listed, so today's period is not
            // shown as the current one.
            serverDateTime = serverDateTime.AddDays(-1);

            // Period numbers are stored as yyyy-MM-dd text. The invariant culture keeps this
            // format on any locale, so the string comparison in the query follows date order.
            strCheckDate = serverDateTime.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            // The filter compares text. A period numbered today or later is left out, so a dealer
            // whose newest period is dated today shows the one before it in the grid.
            strMySql = "select distinct client_code,checked_id,prev_checked_id,prev_checked_no,checked_id,checked_no,checked_status from ixnetec_client_check WHERE project_code= '";
            // The project code sits inside a quoted literal, so it goes through subSqlText first.
            strMySql += subSqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_no <= '" + strCheckDate + "' order by checked_id desc";

            // dtCheck is replaced on each call. Only frmClientCheck_Load calls this method, so
            // periods saved by btnOK_Click do not appear in the grid while the form is open.
            dtCheck = m_DataLayer.getQueryResult("", strMySql);
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        void subInitializeForm()
        {
            DataView dv;
            // A DataView filters without changing dtCompany, which subDGVRefresh walks directly.
            dv = new DataView(dtCompany);
            // Only companies of type 'C' are listed as dealers. The same code is used as
            // target_type in the shipment query.
            dv.RowFilter = "company_type='C'";
            dgvcClient.DataSource = dv;
            dgvcClient.DisplayMember = "company_name";
            // Each dealer cell stores company_code and shows the matching company_name from the
            // filtered view.
            dgvcClient.ValueMember = "company_code";

            // The returned list pairs a stored status code (Value) with its display text (Title),
            // so a status cell that holds a code shows its title.
            dgvcStatus.DataSource = m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.CHECK_STATUS, "");
            dgvcStatus.DisplayMember = "Title";
            dgvcStatus.ValueMember = "Value";

            // The cut-off date defaults to yesterday, to match the latest period loaded in
            // subInitializeData.
            dtpTo.Value = Convert.ToDateTime(m_DataLayer.getSystemDatetime()).AddDays(-1);
        }

        /// <summary>
        /// 刷新 DataGridView 
        /// </summary>
        void subDGVRefresh()
        {
            // Rebuilds the grid with one row per company that has a non-blank code. Each row
            // carries that dealer's latest period, or blank number and status if it has none.
            dgvMain.Rows.Clear();
            String strPrevCheckedID = "0", strPrevCheckedNo = "", strCheckedID = "0", strCheckedNo = "", strCheckStatus = "";

                // Grid rows follow the row order of dtCompany itself, not the filtered view.
                for (int i = 0; i < dtCompany.Rows.Count; i++)
                {
                    // Rows whose code is blank after trimming get no grid row, so no empty dealer
                    // code can reach subCheck.
                    if (dtCompany.Rows[i]["company_code"].ToString().Trim() != String.Empty)
                    {
                        // The sort puts the newest period first, so dr[0] is the period the dealer
                        // is currently on.
                        DataRow[] dr = dtCheck.Select("client_code='" + dtCompany.Rows[i]["company_code"].ToString() + "'", "checked_id desc");
                        // dtCheck holds only periods up to yesterday, so dr[0] is the newest
                        // period on or before that day. A dealer with no such period takes the
                        // else branch.
                        if (dr.Length > 0)
                        {
                            strPrevCheckedID = dr[0]["prev_checked_id"].ToString().Trim();
                            strPrevCheckedNo = dr[0]["prev_checked_no"].ToString().Trim();
                            strCheckedID = dr[0]["checked_id"].ToString().Trim();
                            strCheckedNo = dr[0]["checked_no"].ToString().Trim();
                            strCheckStatus = dr[0]["checked_status"].ToString().Trim();
                        }
                        else
                        {
                            strPrevCheckedNo = "";
                            strCheckedNo = "";
                            strCheckStatus = "";
                        }
                        // Cell values follow the order of the designer columns: select, client,
                        // previous id and number, current id and number, status.
                        dgvMain.Rows.Add(false, dtCompany.Rows[i]["company_code"].ToString(), strPrevCheckedID, strPrevCheckedNo, strCheckedID, strCheckedNo, strCheckStatus);

                        
                    }
                }
        }

        /// <summary>
        /// 对经销商对帐
        /// </summary>
        /// <param name="ClientCode"></param>
        /// <param name="PrevCheckedID"></param>
        /// <param name="PrevCheckedNo"></param>
        /// <param name="NewCheckedID"></param>
        /// <param name="NewCheckedNo"></param>
        void subCheck(string ClientCode, string PrevCheckedID, string PrevCheckedNo, string NewCheckedID, string NewCheckedNo)
        {
            // When there is no earlier period, the fixed date is used as the start of the range,
            // so all older shipments are counted.
            if (PrevCheckedNo == String.Empty)
            {
                PrevCheckedNo = "2010-06-25";
            }

            // The begin and end of the shipment range are the text period numbers, compared
            // against target_confirmed_date in the query.
            string strBeginDate, strEndDate, strMySql;
            strBeginDate = PrevCheckedNo;
            strEndDate = NewCheckedNo;
            // The result columns are copied by name into dtClientReturnUnConfirm, so adding or
            // renaming a column here also changes the table handed to frmNotReturnList.
            strMySql = "select ";
            strMySql += "main.out_id,";					
            strMySql += "main.target_type,";				
            strMySql += "main.target_code,";				
            strMySql += "main.target_name,";				
            strMySql += "main.source_name,";				
            strMySql += "main.driver_name,";				
            strMySql += "main.site_from,";				
            strMySql += "main.site_to,";					
            strMySql += "main.vehicle_no,";				
            strMySql += "main.operation_date,";			
            strMySql += "main.mission_status,";			
            strMySql += "main.inputted_by,";				
            strMySql += "main.inputted_date,";			
            strMySql += "main.source_confirmed_by,";		
            strMySql += "main.source_confirmed_date,";	
            strMySql += "main.target_confirmed_by,";		
            strMySql += "main.target_confirmed_date,";	
            strMySql += "main.finish_confirmed_by,";		
            strMySql += "main.finish_confirmed_date,";	
            strMySql += "main.send_qty,";					
            strMySql += "main.return_qty,";				
            strMySql += "main.return_status,";			
            strMySql += "main.return_type,";				
            strMySql += "main.return_code,";				
            strMySql += "main.return_name,";				
            strMySql += "main.return_confirmed_by,";		
            strMySql += "main.return_confirmed_date,";	
            strMySql += "main.client_confirmed_by,";		
            strMySql += "main.client_confirmed_date,";	
            // send_return separates sent lines from returned lines. The tray loop below filters on
            // it.
            strMySql += "tray.send_return,";				
            strMySql += "tray.seq_no,";					
            strMySql += "tray.owner_code,";				
            strMySql += "tray.tray_code,";				
            strMySql += "tray.tray_model,";				
            strMySql += "tray.tray_qty,";					
            // received_qty is the quantity summed for both sent and returned lines.
            strMySql += "tray.received_qty,";				
            strMySql += "tray.good_qty,"; 				
            strMySql += "tray.bad_qty ";
            // Pulls every tray line of this dealer's shipments whose target confirmation date
            // falls between the previous and the new period number, both ends included.
            strMySql += " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code ";
            // The join matches on both project and shipment id, so tray lines of another project
            // with the same out_id are not paired.
            strMySql += " AND main.out_id = tray.out_id ";
            // mission_status is compared as text. Only shipments above '1' are counted.
            strMySql += " WHERE main.project_code= '" + subSqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and target_type='C' and mission_status>'1' ";
            // The dealer code is escaped because it sits inside a quoted literal.
            strMySql += " AND target_code='" + subSqlText(ClientCode) + "' ";
            strMySql += " AND (target_confirmed_date between '" + subSqlText(strBeginDate) + "' and  '" + subSqlText(strEndDate) + "')";
            // Rows come back in shipment id order, so Rows[0] used in the warning message is the
            // dealer's lowest-numbered shipment in the range.
            strMySql += " ORDER BY main.out_id";

            // An empty result leaves zero sent and returned for every tray type. The previous
            // period's totals are then carried forward unchanged.
            DataTable dtClientReturn = m_DataLayer.getQueryResult("Outbound", strMySql);

            // Only column names and types are copied, so the new table starts empty and accepts
            // the copied rows.
            DataTable dtClientReturnUnConfirm = new DataTable();
            foreach (DataColumn dc in dtClientReturn.Columns)
                dtClientReturnUnConfirm.Columns.Add(dc.ColumnName, dc.DataType);

            DataRow[] drsUnReturned;
            // Shipments with status below '3' are copied into a table with the same columns, so
            // the not-returned list can show them.
            drsUnReturned = dtClientReturn.Select("mission_status<'3'");
            if (drsUnReturned.Length > 0)
            {
                foreach (DataRow dr in drsUnReturned)
                {
                    // Each row is copied field by field into a row of the new table, because a
                    // DataRow cannot be added to a second table.
                    DataRow drnew = dtClientReturnUnConfirm.NewRow();
                    foreach (DataColumn dc in dtClientReturnUnConfirm.Columns)
                        drnew[dc.ColumnName] = dr[dc.ColumnName];

                    dtClientReturnUnConfirm.Rows.Add(drnew);
                }
            }

            // If any such shipment exists, the user must agree to go on. Answering No shows the
            // list and leaves this dealer without a new period.
            if (dtClientReturnUnConfirm.Rows.Count > 0)
            {
                DialogResult dlgResult;
                // The dealer name is read from the first shipment row. That row exists because
                // this branch needs at least one row.
                dlgResult = MessageBox.Show(dtClientReturn.Rows[0]["target_name"].ToString() + ":该时间段有单未返回，数据可能不正确,是否继续对账?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Any answer other than Yes returns before the previous-period query, so nothing
                // is saved for this dealer.
                if (dlgResult != DialogResult.Yes)
                {
                    // The list is modal, so btnOK_Click resumes with the next ticked dealer only
                    // after the user closes it.
                    frmNotReturnList f = new frmNotReturnList(dtClientReturnUnConfirm);
                    f.ShowDialog();
                    return;
                }
            }

            // strMySql is reused for the second query, which reads the per-tray detail of the
            // previous period.
            strMySql = "select ";
            strMySql += "main.checked_id,";					
            strMySql += "main.prev_checked_no,";			
            strMySql += "main.checked_no,";				
            strMySql += "main.client_code,";				
            strMySql += "main.checked_status,";			
            strMySql += "detail.tray_code,";				
            strMySql += "detail.last_in_qty,";			
            strMySql += "detail.last_return_qty,";		
            strMySql += "detail.last_handling_qty,";		
            strMySql += "detail.last_total_in_qty,";		
            strMySql += "detail.last_total_return_qty,";	
            strMySql += "detail.last_total_handling_qty,";	
            strMySql += "detail.this_in_qty,";			
            strMySql += "detail.this_return_qty,";		
            strMySql += "detail.this_handling_qty,";		
            strMySql += "detail.this_total_in_qty,";		
            strMySql += "detail.this_total_return_qty,";	
            strMySql += "detail.this_total_handling_qty ";	
            // Loads the per-tray detail of the previous period, found by its period number. Its
            // this_* figures become the last_* figures of the new period.
            strMySql += " FROM ixnetec_client_check as main INNER JOIN ixnetec_client_check_detail as detail ON main.project_code=detail.project_code AND main.checked_id = detail.checked_id";
            // These filters sit in the join's ON clause. With an inner join they narrow the result
            // in the same way as a WHERE filter would.
            strMySql += " AND client_code='" + subSqlText(ClientCode) + "'";
            // For a first period, PrevCheckedNo already holds the start date set at the top of
            // this method. This finds a previous period only if one carries that number. Otherwise
            // every tray starts from zero.
            strMySql += " AND  checked_no='" + subSqlText(PrevCheckedNo) + "'";
            strMySql += " WHERE main.project_code= '" + subSqlText(m_DataLayer.CurrentUser.ProjectCode) + "'";
            strMySql += " ORDER BY  tray_code";
            // The dealer code and period number both fix the previous period, so at most the
            // detail rows of that period come back.
            DataTable dtClientCheckPrev = m_DataLayer.getQueryResult("ClientCheck", strMySql);

            // dsCheck carries two tables, "Detail" (one row per tray type) and "Main" (dealer
            // totals). Every value is stored as text.
            DataSet dsCheck = new DataSet();
            // Detail has one row per tray type. Its columns mirror the detail figures read from
            // the previous period, with project_code and checked_id added.
            DataTable dtDetail = new DataTable("Detail");
            dtDetail.Columns.Add(
                new DataColumn(
                    "project_code",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "checked_id",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "tray_code",
                    Type.GetType("System.String")
                )
            );

            // The last_* columns receive the previous period's this_* figures for the same tray.
            dtDetail.Columns.Add(
                new DataColumn(
                    "last_in_qty",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "last_return_qty",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "last_handling_qty",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "last_total_in_qty",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "last_total_return_qty",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "last_total_handling_qty",
                    Type.GetType("System.String")
                )
            );

            // The this_* columns receive this period's movement and the running totals.
            dtDetail.Columns.Add(
                new DataColumn(
                    "this_in_qty",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "this_return_qty",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "this_handling_qty",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "this_total_in_qty",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "this_total_return_qty",
                    Type.GetType("System.String")
                )
            );

            dtDetail.Columns.Add(
                new DataColumn(
                    "this_total_handling_qty",
                    Type.GetType("System.String")
                )
            );

            string str_tray;
            // Per-tray figures, reset at the top of each loop pass.
            int int_last_in_qty, int_last_return_qty, int_last_handling_qty, int_last_total_in_qty, int_last_total_return_qty, int_last_total_handling_qty;
            int int_out_qty, int_return_qty, int_this_handling_qty, int_this_total_in_qty, int_this_total_return_qty, int_this_total_handling_qty;
            // Dealer-wide sums, added to on each tray pass and written to Main after the loop.
            int int_sum_last_in_qty, int_sum_last_return_qty, int_sum_last_handling_qty, int_sum_last_total_in_qty, int_sum_last_total_return_qty, int_sum_last_total_handling_qty;
            int int_sum_this_in_qty, int_sum_this_return_qty, int_sum_this_handling_qty, int_sum_this_total_in_qty, int_sum_this_total_return_qty, int_sum_this_total_handling_qty;

            str_tray = "";
            int_last_in_qty = 0;
            int_last_return_qty = 0;
            int_last_handling_qty = 0;
            int_last_total_in_qty = 0;
            int_last_total_return_qty = 0;
            int_last_total_handling_qty = 0;

            int_out_qty = 0;
            int_return_qty = 0;
            int_this_handling_qty = 0;
            int_this_total_in_qty = 0;
            int_this_total_return_qty = 0;
            int_this_total_handling_qty = 0;

            // The sums must start at zero because each tray pass adds to them with +=.
            int_sum_last_in_qty = 0;
            int_sum_last_return_qty = 0;
            int_sum_last_handling_qty = 0;
            int_sum_last_total_in_qty = 0;
            int_sum_last_total_return_qty = 0;
            int_sum_last_total_handling_qty = 0;

            int_sum_this_in_qty = 0;
            int_sum_this_return_qty = 0;
            int_sum_this_handling_qty = 0;
            int_sum_this_total_in_qty = 0;
            int_sum_this_total_return_qty = 0;
            int_sum_this_total_handling_qty = 0;

            // Every tray type in dtTray gets a detail row, including types with no movement, so
            // all types keep a running balance.
            for (int i = 0; i < dtTray.Rows.Count; i++)
            {
                // The trimmed code is used both as the Select filter value and as the stored
                // tray_code of the detail row.
                str_tray = dtTray.Rows[i]["tray_code"].ToString().Trim();
                // Resetting per tray keeps the figures of one tray type from carrying into the
                // next.
                int_last_in_qty = 0;
                int_last_return_qty = 0;
                int_last_handling_qty = 0;
                int_last_total_in_qty = 0;
                int_last_total_return_qty = 0;
                int_last_total_handling_qty = 0;
                int_out_qty = 0;
                int_return_qty = 0;
                int_this_handling_qty = 0;
                int_this_total_in_qty = 0;
                int_this_total_return_qty = 0;
                int_this_total_handling_qty = 0;

                // dtClientCheckPrev is ordered by tray_code. If several rows match, only drp[0] is
                // used.
                DataRow[] drp = dtClientCheckPrev.Select("tray_code='" + str_tray + "'");
                // Types with no row in the previous period start from zero.
                if (drp.Length > 0)
                {
                    // Quantities are parsed from text. An empty or non-numeric value makes
                    // Convert.ToInt32 throw and stops the reconciliation.
                    int_last_in_qty = Convert.ToInt32(drp[0]["this_in_qty"].ToString().Trim());
                    int_last_return_qty = Convert.ToInt32(drp[0]["this_return_qty"].ToString().Trim());
                    int_last_handling_qty = Convert.ToInt32(drp[0]["this_handling_qty"].ToString().Trim());
                    int_last_total_in_qty = Convert.ToInt32(drp[0]["this_total_in_qty"].ToString().Trim());
                    int_last_total_return_qty = Convert.ToInt32(drp[0]["this_total_return_qty"].ToString().Trim());
                    int_last_total_handling_qty = Convert.ToInt32(drp[0]["this_total_handling_qty"].ToString().Trim());
                }

                // Tray lines marked 'S' count as sent and 'R' as returned. The received quantity
                // is used in both cases, not the planned tray quantity.
                DataRow[] drout = dtClientReturn.Select("tray_code='" + str_tray + "' and send_return='S'");
                DataRow[] drreturn = dtClientReturn.Select("tray_code='" + str_tray + "' and send_return='R'");

                // A tray with no sent lines keeps int_out_qty at zero. The same holds for returns
                // in the next loop.
                for (int j = 0; j < drout.Length; j++)
                {
                    int_out_qty += Convert.ToInt32(drout[j]["received_qty"].ToString().Trim());
                }
                for (int j = 0; j < drreturn.Length; j++)
                {
                    int_return_qty += Convert.ToInt32(drreturn[j]["received_qty"].ToString().Trim());
                }

                // Worked example: previous totals are in 100, returned 60, on hand 40, and this
                // period sends 30 and returns 10. Then handling is 20, and the totals become 130,
                // 70 and 60.
                int_this_handling_qty = int_out_qty - int_return_qty;
                // Handling can be negative. A tray that sends 5 and gets back 8 in one period has
                // handling -3, and its running handling total drops by 3.
                int_this_total_in_qty = int_last_total_in_qty + int_out_qty;
                int_this_total_return_qty = int_last_total_return_qty + int_return_qty;
                int_this_total_handling_qty = int_last_total_handling_qty + int_this_handling_qty;

                // The dealer totals in Main are the sums of the per-type figures.
                int_sum_last_in_qty += int_last_in_qty;
                int_sum_last_return_qty += int_last_return_qty;
                int_sum_last_handling_qty += int_last_handling_qty;
                int_sum_last_total_in_qty += int_last_total_in_qty;
                int_sum_last_total_return_qty += int_last_total_return_qty;
                int_sum_last_total_handling_qty += int_last_total_handling_qty;
                // In Main, this_in_qty is the sum of int_out_qty, the sent quantity, over all tray
                // types.
                int_sum_this_in_qty += int_out_qty;
                int_sum_this_return_qty += int_return_qty;
                int_sum_this_handling_qty += int_this_handling_qty;
                int_sum_this_total_in_qty += int_this_total_in_qty;
                int_sum_this_total_return_qty += int_this_total_return_qty;
                int_sum_this_total_handling_qty += int_this_total_handling_qty;


                // NewRow only creates a row with the Detail columns. The row joins the table at
                // Rows.Add below.
                DataRow drsub = dtDetail.NewRow();
                drsub["project_code"] = m_DataLayer.CurrentUser.ProjectCode;
                // The period id is written as "0" here. The ids are passed to IXNETECClientCheck
                // separately.
                drsub["checked_id"] = "0";
                drsub["tray_code"] = str_tray;
                drsub["last_in_qty"] = int_last_in_qty.ToString().Trim();
                drsub["last_return_qty"] = int_last_return_qty.ToString().Trim();
                drsub["last_handling_qty"] = int_last_handling_qty.ToString().Trim();
                drsub["last_total_in_qty"] = int_last_total_in_qty.ToString().Trim();
                drsub["last_total_return_qty"] = int_last_total_return_qty.ToString().Trim();
                drsub["last_total_handling_qty"] = int_last_total_handling_qty.ToString().Trim();
                // this_in_qty stores the sent quantity of this period, taken from int_out_qty.
                drsub["this_in_qty"] = int_out_qty.ToString().Trim();
                drsub["this_return_qty"] = int_return_qty.ToString().Trim();
                drsub["this_handling_qty"] = int_this_handling_qty.ToString().Trim();
                drsub["this_total_in_qty"] = int_this_total_in_qty.ToString().Trim();
                drsub["this_total_return_qty"] = int_this_total_return_qty.ToString().Trim();
                drsub["this_total_handling_qty"] = int_this_total_handling_qty.ToString().Trim();

                // One detail row is added per dtTray row, so Detail's row count equals dtTray's.
                dtDetail.Rows.Add(drsub);
            }
            // dsCheck holds its tables by name, so Detail and Main can be added in either order.
            dsCheck.Tables.Add(dtDetail);

            // Main has a single row with the dealer totals and the period links.
            DataTable dtMain = new DataTable("Main");
            dtMain.Columns.Add(
                new DataColumn(
                    "project_code",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "checked_id",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "checked_no",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "prev_checked_id",
                    Type.GetType("System.String")
                )
            );
            dtMain.Columns.Add(
                new DataColumn(
                    "prev_checked_no",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "client_code",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "last_in_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "last_return_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "last_handling_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "last_total_in_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "last_total_return_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "last_total_handling_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "this_in_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "this_return_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "this_handling_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "this_total_in_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "this_total_return_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "this_total_handling_qty",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "checked_status",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "checked_by",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "checked_date",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "confirmed_by",
                    Type.GetType("System.String")
                )
            );

            dtMain.Columns.Add(
                new DataColumn(
                    "confirmed_date",
                    Type.GetType("System.String")
                )
            );

            DataRow drmain = dtMain.NewRow();
            drmain["project_code"] = m_DataLayer.CurrentUser.ProjectCode;
            drmain["checked_id"] = "0";
            // The new period number is the cut-off date string that btnOK_Click formatted.
            drmain["checked_no"] = NewCheckedNo;
            // The new period points back to the period it continues from. This is how the next run
            // finds its last_* figures.
            drmain["prev_checked_id"] = PrevCheckedID;
            // For a first period, this is the start date set at the top of the method, not an
            // empty string.
            drmain["prev_checked_no"] = PrevCheckedNo;
            drmain["client_code"] = ClientCode;
            // Each Main figure is the sum over tray types of the matching Detail figure.
            drmain["last_in_qty"] = int_sum_last_in_qty.ToString().Trim();
            drmain["last_return_qty"] = int_sum_last_return_qty.ToString().Trim();
            drmain["last_handling_qty"] = int_sum_last_handling_qty.ToString().Trim();
            drmain["last_total_in_qty"] = int_sum_last_total_in_qty.ToString().Trim();
            drmain["last_total_return_qty"] = int_sum_last_total_return_qty.ToString().Trim();
            drmain["last_total_handling_qty"] = int_sum_last_total_handling_qty.ToString().Trim();
            drmain["this_in_qty"] = int_sum_this_in_qty.ToString().Trim();
            drmain["this_return_qty"] = int_sum_this_return_qty.ToString().Trim();
            drmain["this_handling_qty"] = int_sum_this_handling_qty.ToString().Trim();
            drmain["this_total_in_qty"] = int_sum_this_total_in_qty.ToString().Trim();
            drmain["this_total_return_qty"] = int_sum_this_total_return_qty.ToString().Trim();
            drmain["this_total_handling_qty"] = int_sum_this_total_handling_qty.ToString().Trim();
            // A new period is saved with status "0". btnOK_Click treats status "0" as unconfirmed
            // and status "1" as confirmed.
            drmain["checked_status"] = "0";
            // Records which user ran the reconciliation.
            drmain["checked_by"] = m_DataLayer.CurrentUser.UserName;
            // ToShortDateString follows the current culture, unlike the invariant yyyy-MM-dd
            // period numbers.
            drmain["checked_date"] = Convert.ToDateTime(m_DataLayer.getSystemDatetime()).ToShortDateString();
            // Confirmation fields are left blank for a new period.
            drmain["confirmed_by"] = "";
            drmain["confirmed_date"] = "";
            // Main is complete here, so dsCheck holds both tables before the save call.
            dtMain.Rows.Add(drmain);
            dsCheck.Tables.Add(dtMain);

            // Saves the period. NewCheckedID is "0" for a fresh period, or the id of an
            // unconfirmed period being redone.
            m_DataLayer.IXNETECClientCheck(ClientCode, PrevCheckedID, PrevCheckedNo, NewCheckedID, NewCheckedNo, dsCheck);
        }

        #endregion

        #region 事件

        /// <summary>
        /// Data must be loaded before the grid is filled, because subDGVRefresh reads dtCheck. The
        /// combo sources are bound before rows are added, so the dealer and status cells can show
        /// their names.
        /// </summary>
        private void frmClientCheck_Load(object sender, EventArgs e)
        {
            subInitializeData();
            subInitializeForm();
            subDGVRefresh();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on while every ticked dealer is processed and is reset after
            // the loop.
            this.Cursor = Cursors.WaitCursor;
            string strCheckDate, strClientCode, strPrevCheckedID, strPrevCheckedNo, strCheckedID, strCheckedNo, strCheckStatus;

            // Formatted the same way as the stored period numbers, so the equality check below
            // compares like with like.
            strCheckDate = dtpTo.Value.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            // Placeholders only. Each ticked row overwrites all of them before use.
            strClientCode = "";
            strPrevCheckedID = "0";
            strPrevCheckedNo = "";
            strCheckedID = "0";
            strCheckedNo = "";
            strCheckStatus = "";
            // Each row is visited. Rows without a tick are skipped.
            for (int i = 0; i < dgvMain.Rows.Count; i++)
            {
                // Rows.Add set every tick cell to false, so only rows the user clicked read as
                // true.
                if (Convert.ToBoolean(dgvMain.Rows[i].Cells["dgvcSelect"].Value))
                {
                    // The cell value is the company code, not the name shown in the grid.
                    strClientCode = dgvMain.Rows[i].Cells["dgvcClient"].Value.ToString().Trim();
                    strPrevCheckedID = dgvMain.Rows[i].Cells["dgvcPrevCheckedID"].Value.ToString().Trim();
                    strPrevCheckedNo = dgvMain.Rows[i].Cells["dgvcPrevCheckedNo"].Value.ToString().Trim() ;
                    strCheckedID = dgvMain.Rows[i].Cells["dgvcCheckedID"].Value.ToString().Trim();
                    strCheckedNo = dgvMain.Rows[i].Cells["dgvcCheckedNo"].Value.ToString().Trim();
                    // The status code decides the branch: "0" redoes, "1" continues, anything else
                    // starts the first period.
                    strCheckStatus = dgvMain.Rows[i].Cells["dgvcStatus"].Value.ToString().Trim();

                    // The latest period is unconfirmed. If the user agrees, it is recomputed from
                    // the same starting period up to the new cut-off date, reusing its id.
                    if (strCheckStatus == "0")
                    {
                        // FormattedValue gives the dealer's name through the combo binding.
                        if (MessageBox.Show(dgvMain.Rows[i].Cells["dgvcClient"].FormattedValue.ToString().Trim() + " 的对帐期号： " + strCheckedNo + " 没有确认，是否覆盖？", "重新对帐", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Say the latest period P2 follows P1 and is unconfirmed. The redo is
                        // still passed P1 as its previous period and P2's id as the period to
                        // write, with the new cut-off as its number.
                        subCheck(strClientCode, strPrevCheckedID, strPrevCheckedNo, strCheckedID, strCheckDate);
                    }
                    }
                    else if (strCheckStatus == "1")
                    {
                        // A confirmed period cannot be redone for the same date. A different date
                        // starts a new period that continues from the confirmed one.
                        if (strCheckDate == strCheckedNo)
                        {
                            // Only a message is shown here. No period is created for this dealer.
                            MessageBox.Show(dgvMain.Rows[i].Cells["dgvcClient"].FormattedValue.ToString().Trim() + " 的对帐期号： " + strCheckedNo + " 已经确认，不能重对", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            // The confirmed period becomes the previous one: its id and number are
                            // passed as PrevCheckedID and PrevCheckedNo. NewCheckedID "0" creates
                            // a new period.
                            subCheck(strClientCode, strCheckedID, strCheckedNo, "0", strCheckDate);
                        }
                    }
                    else
                    {
                        // The dealer has no period yet. This starts its first one with no previous
                        // period.
                        subCheck(strClientCode, "0", "", "0", strCheckDate);
                    }
                }
            }
            // Reset only after every ticked dealer has gone through subCheck.
            this.Cursor = Cursors.Default;
            // Set even if some dealers were skipped or declined. It closes the dialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Nothing is saved from this form before OK, so cancelling leaves the data unchanged.
        /// Setting DialogResult closes a modal form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs on a click in the content of any cell, not only in the tick column.
        /// </summary>
        private void dgvMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clears every tick first, so at most one dealer is selected at a time.
            foreach (DataGridViewRow dgr in dgvMain.Rows)
            {
                // Cells[0] is the dgvcSelect tick column.
                dgr.Cells[0].Value = false;
            }
            // Relies on full-row selection, so the clicked row is the selected row.
            dgvMain.SelectedRows[0].Cells[0].Value = true;
        }

        #endregion
    }
}
