/*
 * Lists outbound orders whose target type is 'C', one grid row per tray line, lets the user narrow
 * them by input date, shipper and returning party, exports the grid to Excel and opens one order
 * in frmReturn. On Load, subInitializeData reads the company, tray and source/target type tables
 * and adds a 全部 row to each. subInitializeForm then binds those tables to the filter combos and
 * grid combo columns, and a first search runs; this order matters because both the binding and the
 * search read those tables. tbtnSearch_Click builds the SQL from the filters, stores the result in
 * dtOutbound and hands it to subDGVRefresh, which shows the header columns only on each order's
 * first line. dgvMain_CellEnter keeps strSelectedID current, and tbtnView_Click and the
 * double-click handler read it to reload the whole order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using IXNETEC.Comm;
using BrineLin;

namespace IXNETEC
{
	/// <summary>
	/// 统计.
	/// </summary>
	public class frmStatistics : BaseForm
	{
        //当前选择行的ID
        private string strSelectedID = string.Empty;
        /// <summary>
        /// subDGVRefresh compares each row's out_id with this value to work out which row to
        /// reselect.
        /// </summary>
        private string strCurrentID  = string.Empty;

        //当前DataTable中选择行的行号
        private int intSelectedRow = -1;
        //缺省选择的列索引
        private int intSelectedColumn = 1;

        /// <summary>
        /// Holds the company, tray and type tables for frmReturn.
        /// </summary>
        private System.Data.DataSet dsConfigure;
        /// <summary>发货方</summary>
        private System.Data.DataTable dtCompany;
        /// <summary>货具</summary>
        private System.Data.DataTable dtTray;
        /// <summary>参数表：收发货方类型</summary>
        private System.Data.DataTable dtSourceTarget;
        /// <summary>出库单</summary>
        private System.Data.DataTable dtOutbound;

        /// <summary>
        /// Designer-created controls: InitializeComponent builds them and wires their events, so
        /// they stay null until the constructor has run it.
        /// </summary>
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnSearch;
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripButton tbtnView;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.ComboBox cmbReturnType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbReturn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.CheckBox chkbDatetime;
        private System.Windows.Forms.DataGridView dgvMain;
        /// <summary>
        /// The 17 grid columns below are in the same order as the values passed to Rows.Add in
        /// subDGVRefresh; dgvcOperatedDate and dgvcTargetType are hidden, which leaves 15 visible
        /// columns for the export.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOperatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTemp_no;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcSourceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSource;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcTargetType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTargetName;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcStatus;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcReturnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReturnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDriver;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSeqNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcSendReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcQty;
        private System.Windows.Forms.ComboBox cmbSourceType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.Label label4;

		/// <summary>
		/// Takes the data layer through which every query and parameter lookup in this form runs.
		/// </summary>
		public frmStatistics(DataLayer dl)
		{
			// The data layer is kept before the designer code runs; no data is read here, the
			// tables are only loaded by the Load handler.
			m_DataLayer = dl;

			//
			//Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// SQL字符串值转义.
		/// </summary>
		/// <param name="strValue"></param>
		/// <returns></returns>
		private static string fnEscape(string strValue)
		{
			// Null passes through unchanged. Single quotes are doubled for SQL literals, so a'b
			// becomes a''b.
			if (strValue == null) return strValue;
			return strValue.Replace("'", "''");
		}

		/// <summary>
		/// 初始化数据.
		/// </summary>
		private void subInitializeData()
		{
			//取得公司类型和代码.
			dtCompany = m_DataLayer.getQueryResult("Company", "select company_type,company_code,company_name,company_full_name from ixnetec_company where project_code= '" 
				+ fnEscape(m_DataLayer.CurrentUser.ProjectCode) + "' order by company_type,company_code");
            // A placeholder row titled 全部 with empty codes is put at index 0. Picking it gives an
            // empty SelectedValue, which the search treats as no filter.
            System.Data.DataRow dr = dtCompany.NewRow();
            // company_full_name is left unset on the placeholder; the combos and the type filters
            // only need type, name and code.
            dr["company_type"] = "";
            dr["company_name"] = "全部";
            dr["company_code"] = "";
            // Inserting at index 0 puts 全部 first, so a freshly bound combo starts on it and the
            // first search runs without a company filter.
            dtCompany.Rows.InsertAt(dr, 0);

			//取得货具代码.
			dtTray = m_DataLayer.getQueryResult("Tray", "select tray_type,owner_code,tray_code,tray_model from ixnetec_tray where project_code= '"
				+ fnEscape(m_DataLayer.CurrentUser.ProjectCode) + "' order by owner_code,tray_code");
            // Same placeholder pattern as the company table: an empty code stands for all trays.
            System.Data.DataRow dr2 = dtTray.NewRow();
            dr2["owner_code"] = "";
            dr2["tray_model"] = "全部";
            dr2["tray_code"] = "";
            // dtTray is not bound to any control in this form; it only reaches frmReturn through
            // dsConfigure.
            dtTray.Rows.InsertAt(dr2, 0);


            // The parameter table has seq, title and value columns; value is the type code matched
            // against source_type, target_type and return_type in the search filters and the grid
            // columns.
            dtSourceTarget = m_DataLayer.getParameter(ParameterType.SOURCE_TARGET, "");
		    // The placeholder's empty value is the "all types" choice in the filter combos.
		    System.Data.DataRow dr3 = dtSourceTarget.NewRow();
		    dr3["seq"]   = "0";
		    dr3["title"] = "全部";
		    dr3["value"] = "";
		    dtSourceTarget.Rows.InsertAt(dr3, 0);


			// These tables go into dsConfigure, which is handed to frmReturn. A DataTable can
			// belong to only one DataSet, so adding one of them to another set would throw.
			dsConfigure = new System.Data.DataSet();
			dsConfigure.Tables.Add(dtCompany);
			dsConfigure.Tables.Add(dtTray);
            dsConfigure.Tables.Add(dtSourceTarget);
        }

        /// <summary>
        /// 初始化界面.
        /// </summary>
        private void subInitializeForm()
        {
            //---------------------
            //发货方
            //---------------------
            System.Data.DataView dv1 = new System.Data.DataView(dtCompany);
            // The placeholder row passes this filter because its name is 全部. Companies with an
            // empty name are dropped.
            dv1.RowFilter = "company_name<>''";
            // Each combo gets its own DataView over the shared table, so filtering one list does
            // not change the others.
            cmbSource.DataSource = dv1;
            cmbSource.DisplayMember = "company_name";
            cmbSource.ValueMember = "company_code";

            // Once cmbSourceType holds a selection, its SelectedIndexChanged handler replaces
            // cmbSource's view with one filtered by company type, so dv1 is the list only until
            // then.
            System.Data.DataView dv6 = new System.Data.DataView(dtSourceTarget);
            // Type 'T' is left out of the filter choices. The empty "all" row stays in.
            dv6.RowFilter = "value<>'T'";
            cmbSourceType.DataSource = dv6;
            cmbSourceType.DisplayMember = "Title";
            cmbSourceType.ValueMember = "Value";

            //---------------------
            //返还方
            //---------------------
            System.Data.DataView dv2 = new System.Data.DataView(dtCompany);
            dv2.RowFilter = "company_name<>''";
            // As with cmbSource, cmbReturnType_SelectedIndexChanged later swaps this view for one
            // filtered by the chosen return type.
            cmbReturn.DataSource = dv2;
            cmbReturn.DisplayMember = "company_name";
            cmbReturn.ValueMember = "company_code";


            System.Data.DataView dv5 = new System.Data.DataView(dtSourceTarget);
            dv5.RowFilter = "value<>'T'";
            cmbReturnType.DataSource = dv5;
            cmbReturnType.DisplayMember = "Title";
            cmbReturnType.ValueMember = "Value";

            //如果是供应商或客服，只显示自己
            if (m_DataLayer.CurrentUser.CompanyType == "D")
            {
                // The type must be set before the code. Changing cmbReturnType fires
                // SelectedIndexChanged, which rebinds cmbReturn to that type's companies, and only
                // then can the user's own company code be found.
                cmbReturnType.SelectedValue = m_DataLayer.CurrentUser.CompanyType;
                cmbReturn.SelectedValue = m_DataLayer.CurrentUser.CompanyCode;
                // With both return combos locked, every search by this user adds a return_code
                // filter for their own company, provided that code was found in the list.
                cmbReturnType.Enabled = false;
                cmbReturn.Enabled = false;
            }

            System.Data.DataView dv7 = new System.Data.DataView(dtSourceTarget);
            // The grid columns leave out the empty placeholder, so a blank type cell does not
            // display 全部.
            dv7.RowFilter = "value<>''";
            dgvcSourceType.DataSource = dv7;
            dgvcSourceType.DisplayMember = "Title";
            dgvcSourceType.ValueMember = "Value";

            // dgvcTargetType is hidden, so this binding shows neither in the grid nor in the Excel
            // export.
            System.Data.DataView dv3 = new System.Data.DataView(dtSourceTarget);
            dv3.RowFilter = "value<>''";
            dgvcTargetType.DataSource = dv3;
            dgvcTargetType.DisplayMember = "Title";
            dgvcTargetType.ValueMember = "Value";


            System.Data.DataView dv4 = new System.Data.DataView(dtSourceTarget);
            dv4.RowFilter = "value<>''";
            dgvcReturnType.DataSource = dv4;
            dgvcReturnType.DisplayMember = "Title";
            dgvcReturnType.ValueMember = "Value";


            // Grid combo columns translate stored codes into titles for display and for the
            // export's FormattedValue.
            dgvcStatus.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.RETURN_STATUS, "");
            dgvcStatus.DisplayMember = "title";
            dgvcStatus.ValueMember = "value";

            // SEND_RETURN titles label each tray line in the 类型 column.
            dgvcSendReturn.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SEND_RETURN, "");
            dgvcSendReturn.DisplayMember = "title";
            dgvcSendReturn.ValueMember = "value";

            // By default the range runs from this moment yesterday to now.
            DateTime dt = DateTime.Now;
            dtpFrom.Value = dt.AddDays(-1);
            dtpTo.Value = dt;
        }

        /// <summary>
        /// 刷新DataGorid1.
        /// </summary>
        private void subDGVRefresh0()
        {
            //出库单次数
            int n = 0;
            //初始化选择行: -1 
            intSelectedRow = -1;
            // r sums send_qty for orders whose mission_status is "1"; j and k sum send_qty and
            // return_qty for every other status. Example: a status-1 order sending 10 and a
            // status-2 order sending 5 with 3 returned give r=10, j=5, k=3. The totals stay local
            // to the method.
            int r = 0;
            int j = 0;
            int k = 0;

            // strOut_id0 holds the previous order's out_id; the first row always differs from its
            // empty start value, so it counts as a new order.
            string strOut_id = "";
            string strOut_id0 = "";
            string strDate = "";

            //display data
            dgvMain.Rows.Clear();
            // Only the first row of each out_id group reaches the grid here, so one grid row
            // stands for one order; this holds only while the rows arrive sorted by out_id.
            for (int i = 0; i < dtOutbound.Rows.Count; i++)
            {
                strOut_id = dtOutbound.Rows[i]["out_id"].ToString().Trim();
                if (strOut_id != strOut_id0) //只显示第一笔出货单的情况
                {
                    strDate = dtOutbound.Rows[i]["return_confirmed_date"].ToString().Trim();
                    // The stored value is parsed with the current culture and rewritten as year,
                    // month and day with Chinese separators; the invariant format info keeps the
                    // digits independent of regional settings.
                    if (strDate != string.Empty) strDate = Convert.ToDateTime(strDate).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo);

                    dgvMain.Rows.Add
                    (
                          Convert.ToDateTime(dtOutbound.Rows[i]["operation_date"].ToString().Trim()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo)
                        , dtOutbound.Rows[i]["out_id"].ToString().Trim()
                        , dtOutbound.Rows[i]["source_type"].ToString().Trim()
                        , dtOutbound.Rows[i]["source_name"].ToString().Trim()    //发货方名称
                        , dtOutbound.Rows[i]["tray_model"].ToString().Trim()
                        , dtOutbound.Rows[i]["send_qty"].ToString().Trim()
                        , dtOutbound.Rows[i]["target_type"].ToString().Trim()
                        , dtOutbound.Rows[i]["target_name"].ToString().Trim()
                        , dtOutbound.Rows[i]["mission_status"].ToString().Trim()
                        , dtOutbound.Rows[i]["return_qty"].ToString().Trim()
                        , dtOutbound.Rows[i]["return_type"].ToString().Trim()
                        , dtOutbound.Rows[i]["return_name"].ToString().Trim()
                        , strDate

                        , dtOutbound.Rows[i]["driver_name"].ToString().Trim()
                        , dtOutbound.Rows[i]["vehicle_no"].ToString().Trim()
                     );

                    if (dtOutbound.Rows[i]["mission_status"].ToString().Trim() == "1")
                    {
                        //r: 出库数量
                        r = r + Convert.ToInt32(dtOutbound.Rows[i]["send_qty"].ToString().Trim());
                    }
                    else
                    {
                        //j: 出库数量
                        j = j + Convert.ToInt32(dtOutbound.Rows[i]["send_qty"].ToString().Trim());

                        //k: 返还数量
                        k = k + Convert.ToInt32(dtOutbound.Rows[i]["return_qty"].ToString().Trim());
                    }

                    // intSelectedRow records the dtOutbound index of the order whose out_id equals
                    // strCurrentID.
                    if (dtOutbound.Rows[i]["out_id"].ToString().Trim() == strCurrentID)
                    {
                        intSelectedRow = i;
                    }

                    //出库单次数
                    n = n + 1;
                    strOut_id0 = strOut_id;
                }
            }

            //grid selection
            if (n > 0)
            {
                // intSelectedColumn is 1, the dgvcID column, so the current cell lands on the
                // order ID.
                if (intSelectedRow >= 0)
                {
                    // Selected marks the whole row because the grid uses FullRowSelect; setting
                    // CurrentCell also moves focus to that row.
                    dgvMain.Rows[intSelectedRow].Selected = true;
                    dgvMain.CurrentCell = dgvMain.Rows[intSelectedRow].Cells[intSelectedColumn];
                }
            }
        }


        /// <summary>
        /// 刷新DataGorid2.
        /// </summary>
        private void subDGVRefresh()
        {
            //出库单次数
            int n = 0;
            //初始化选择行: -1 
            intSelectedRow = -1;
            // Same running totals as in subDGVRefresh0, but here every tray line adds to them, not
            // just the first line of each order. Example: one status-2 order with two lines, each
            // repeating send_qty 10, gives j=20.
            int r = 0;
            int j = 0;
            int k = 0;

            string strOut_id = "";
            string strOut_id0 = "";
            string strDate = "";

            //display data
            dgvMain.Rows.Clear();
            // Every dtOutbound row adds exactly one grid row, so i is also the grid row index; the
            // colouring at the end of each pass depends on that.
            for (int i = 0; i < dtOutbound.Rows.Count; i++)
            {
                strOut_id = dtOutbound.Rows[i]["out_id"].ToString().Trim();
                // Only the first line of each order carries the header columns. Later lines of the
                // same order fall to the else branch and show just the date, ID and tray-line
                // columns.
                if (strOut_id != strOut_id0) //只显示第一笔出货单的情况
                {
                    // return_confirmed_date may be empty. It stays blank then and is only
                    // reformatted when present.
                    strDate = dtOutbound.Rows[i]["return_confirmed_date"].ToString().Trim();
                    if (strDate != string.Empty) strDate = Convert.ToDateTime(strDate).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo);

                    // The values are given in grid column order: date, ID, temp_no, source type,
                    // source, target type, target, status, return type, return, return date,
                    // driver, vehicle, seq_no, send_return, model, qty. That is 17 values for 17
                    // columns, so adding or moving a column means changing both Rows.Add calls.
                    dgvMain.Rows.Add
                    (
                          Convert.ToDateTime(dtOutbound.Rows[i]["operation_date"].ToString().Trim()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo)
                        , dtOutbound.Rows[i]["out_id"].ToString().Trim()
                        , dtOutbound.Rows[i]["temp_no"].ToString().Trim()
                        , dtOutbound.Rows[i]["source_type"].ToString().Trim()
                        , dtOutbound.Rows[i]["source_name"].ToString().Trim()    //发货方名称
                        , dtOutbound.Rows[i]["target_type"].ToString().Trim()
                        , dtOutbound.Rows[i]["target_name"].ToString().Trim()
                        , dtOutbound.Rows[i]["mission_status"].ToString().Trim()
                        , dtOutbound.Rows[i]["return_type"].ToString().Trim()
                        , dtOutbound.Rows[i]["return_name"].ToString().Trim()
                        , strDate

                        , dtOutbound.Rows[i]["driver_name"].ToString().Trim()
                        , dtOutbound.Rows[i]["vehicle_no"].ToString().Trim()
                        , dtOutbound.Rows[i]["seq_no"].ToString().Trim()
                        , dtOutbound.Rows[i]["send_return"].ToString().Trim()
                        , dtOutbound.Rows[i]["tray_model"].ToString().Trim()
                        , dtOutbound.Rows[i]["tray_qty"].ToString().Trim()
                );

                    // Convert.ToInt32 throws on an empty string, so send_qty and return_qty must
                    // be present on every row the loop reaches.
                    if (dtOutbound.Rows[i]["mission_status"].ToString().Trim() == "1")
                    {
                        //r: 出库数量
                        r = r + Convert.ToInt32(dtOutbound.Rows[i]["send_qty"].ToString().Trim());
                    }
                    else
                    {
                        //j: 出库数量
                        j = j + Convert.ToInt32(dtOutbound.Rows[i]["send_qty"].ToString().Trim());

                        //k: 返还数量
                        k = k + Convert.ToInt32(dtOutbound.Rows[i]["return_qty"].ToString().Trim());
                    }

                    // The header line of the matching order sets intSelectedRow to its index.
                    if (dtOutbound.Rows[i]["out_id"].ToString().Trim() == strCurrentID)
                    {
                        intSelectedRow = i;
                    }

                    //出库单次数
                    n = n + 1;
                    // Saving the ID lets the following rows with the same out_id take the
                    // continuation branch.
                    strOut_id0 = strOut_id;
                }
                else
                {
                    // On continuation rows the header columns are blank strings. Date and out_id
                    // are still filled so that CellEnter can read the order ID from any line.
                    dgvMain.Rows.Add
                    (
                          Convert.ToDateTime(dtOutbound.Rows[i]["operation_date"].ToString().Trim()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo)
                        , dtOutbound.Rows[i]["out_id"].ToString().Trim()
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""

                        , ""
                        , ""
                        , dtOutbound.Rows[i]["seq_no"].ToString().Trim()
                        , dtOutbound.Rows[i]["send_return"].ToString().Trim()
                        , dtOutbound.Rows[i]["tray_model"].ToString().Trim()
                        , dtOutbound.Rows[i]["tray_qty"].ToString().Trim()
                );

                    if (dtOutbound.Rows[i]["mission_status"].ToString().Trim() == "1")
                    {
                        //r: 出库数量
                        r = r + Convert.ToInt32(dtOutbound.Rows[i]["send_qty"].ToString().Trim());
                    }
                    else
                    {
                        //j: 出库数量
                        j = j + Convert.ToInt32(dtOutbound.Rows[i]["send_qty"].ToString().Trim());

                        //k: 返还数量
                        k = k + Convert.ToInt32(dtOutbound.Rows[i]["return_qty"].ToString().Trim());
                    }

                    // A later line of the same order overwrites the index, so intSelectedRow ends
                    // on the last line of that order.
                    if (dtOutbound.Rows[i]["out_id"].ToString().Trim() == strCurrentID)
                    {
                        intSelectedRow = i;
                    }
                }

                //设置交替行底色
                if (n % 2 > 0)
                {
                    // n counts the orders seen so far, so all lines of the 1st, 3rd, 5th… order
                    // are tinted and even-numbered orders keep the default colour; for orders A,
                    // B, C, the lines of A and C are tinted. Once a row matching strCurrentID has
                    // been passed, intSelectedRow stays non-negative and the tint is DarkGreen
                    // instead of MistyRose.
                    if (intSelectedRow >= 0)
                    {
                        dgvMain.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.DarkGreen;
                    }
                    else
                    {
                        dgvMain.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
                    }
                }
            }

            //取消全部选择
            dgvMain.ClearSelection();
            // Turning TabStop off keeps keyboard tabbing from moving into the grid.
            dgvMain.TabStop = false;
        }

		#region 事件
		/// <summary>
		/// form load.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmStatistics_Load(object sender, System.EventArgs e)
		{
			//初始化数据.
			subInitializeData();

			//初始化界面.
			subInitializeForm();

			//查询数据.
			tbtnSearch_Click(null, null);

            //取消全部选择
            dgvMain.ClearSelection();
            // Load ends in the same grid state that subDGVRefresh leaves: nothing selected and the
            // grid out of the tab order.
            dgvMain.TabStop = false;
        }

		/// <summary>
		/// 查询.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbtnSearch_Click(object sender, System.EventArgs e)
		{ 
			string strFrom = dtpFrom.Value.ToShortDateString();
			strFrom = strFrom + "  00:00:00";   

			string strTo = dtpTo.Value.ToShortDateString().Trim();
			strTo = strTo + "  23:59:59";

            // Invariant culture keeps the date text independent of the Windows regional settings.
            // The range is compared to the minute the pickers show, inclusive at both ends through
            // BETWEEN.
            strFrom = dtpFrom.Value.ToString("yyyy-MM-dd HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            strTo = dtpTo.Value.ToString("yyyy-MM-dd HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            // SelectedValue is read without a null check. The placeholder rows make sure each
            // combo has an item once subInitializeForm has run.
            string strSourceType = cmbSourceType.SelectedValue.ToString().Trim();
			string strSource     = cmbSource.SelectedValue.ToString().Trim();
            string strReturnType = cmbReturnType.SelectedValue.ToString().Trim();
            string strReturn = cmbReturn.SelectedValue.ToString().Trim();

            // The select list names the order header columns and the tray-line columns;
            // subDGVRefresh reads them by name, so a column renamed here must also be renamed
            // there.
            string strSQL = "select ";
            strSQL = strSQL + "main.out_id,";
            strSQL = strSQL + "main.source_type,";
            strSQL = strSQL + "main.source_code,";
            strSQL = strSQL + "main.source_name,";
            strSQL = strSQL + "main.target_type,";
            strSQL = strSQL + "main.target_code,";
            strSQL = strSQL + "main.target_name,";
            strSQL = strSQL + "main.transport_type,";
            strSQL = strSQL + "main.temp_no,";
            strSQL = strSQL + "main.order_no,";
            strSQL = strSQL + "main.dispatch_no,";
            strSQL = strSQL + "main.transport_no,";
            strSQL = strSQL + "main.vehicle_team,";
            strSQL = strSQL + "main.vehicle_no,";
            strSQL = strSQL + "main.driver_name,";
            strSQL = strSQL + "main.site_from,";
            strSQL = strSQL + "main.site_to,";
            strSQL = strSQL + "main.operation_date,";
            strSQL = strSQL + "main.mission_status,";
            strSQL = strSQL + "main.inputted_by,";
            strSQL = strSQL + "main.inputted_date,";
            strSQL = strSQL + "main.remark,";
            strSQL = strSQL + "main.source_confirmed_by,";
            strSQL = strSQL + "main.source_confirmed_date,";
            strSQL = strSQL + "main.target_confirmed_by,";
            strSQL = strSQL + "main.target_confirmed_date,";
            strSQL = strSQL + "main.finish_confirmed_by,";
            strSQL = strSQL + "main.finish_confirmed_date,";
            strSQL = strSQL + "main.send_qty,";
            strSQL = strSQL + "main.return_qty,";
            strSQL = strSQL + "main.return_status,";
            strSQL = strSQL + "main.return_type,";
            strSQL = strSQL + "main.return_code,";
            strSQL = strSQL + "main.return_name,";
            strSQL = strSQL + "main.return_confirmed_by,";
            strSQL = strSQL + "main.return_confirmed_date,";
            strSQL = strSQL + "main.client_confirmed_by,";
            strSQL = strSQL + "main.client_confirmed_date,";
            strSQL = strSQL + "tray.send_return,";
            strSQL = strSQL + "tray.seq_no,";
            strSQL = strSQL + "tray.owner_code,";
            strSQL = strSQL + "tray.tray_code,";
            strSQL = strSQL + "tray.tray_model,";
            strSQL = strSQL + "tray.send_return,";
            strSQL = strSQL + "tray.tray_qty,";
            strSQL = strSQL + "tray.received_qty,";
            strSQL = strSQL + "tray.good_qty,";
            strSQL = strSQL + "tray.bad_qty,";
            strSQL = strSQL + "tray.cargo_remark,";
            strSQL = strSQL + "tray.adjust_id ";
			// Each result row is one tray line of an outbound order, with the order's header
			// columns repeated on every line of that order.
			strSQL = strSQL + " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
			// Only orders whose target_type is 'C' and whose mission_status compares greater than
			// '0' as text are listed.
			strSQL = strSQL + " WHERE main.project_code= '" + fnEscape(m_DataLayer.CurrentUser.ProjectCode) + "' and target_type='C' and mission_status>'0' ";

            //从.
            if (chkbDatetime.Checked == true) 
				strSQL = strSQL + " AND (inputted_date between '" + strFrom + "' and '" + strTo + "') ";

            //只显示指定发货方的.
            if (strSource != string.Empty)
            {
                // A chosen shipper company takes priority over the shipper type: the type is only
                // filtered while the company combo is on 全部. For example, type D with 全部 adds
                // source_type='D', and any named company adds only its source_code.
                strSQL = strSQL + " AND source_code='" + fnEscape(strSource) + "' ";
            }
            else
            {
                if (strSourceType != string.Empty)
                {
                    strSQL = strSQL + " AND source_type='" + fnEscape(strSourceType) + "' ";
                }
            }

            //只显示指定返还方的.
            if (strReturn != string.Empty)
            {
                // The return party follows the same rule: return_code when a company is chosen,
                // otherwise return_type if a type is chosen, otherwise no return filter at all.
                strSQL = strSQL + " AND return_code='" + fnEscape(strReturn) + "' ";
            }
            else
            {
                if (strReturnType != string.Empty)
                {
                    strSQL = strSQL + " AND return_type='" + fnEscape(strReturnType) + "' ";
                }
            }

		    // Sorting by out_id and then seq_no keeps all lines of one order next to each other.
		    // subDGVRefresh spots a new order only when out_id differs from the previous row, so
		    // the rows must arrive grouped.
		    strSQL = strSQL + " ORDER BY main.out_id,tray.seq_no";

			// The result replaces dtOutbound, which subDGVRefresh reads row by row.
			dtOutbound = m_DataLayer.getQueryResult("Outbound", strSQL);

			//刷新出库DataGrid
			subDGVRefresh();
        }
		
        /// <summary>
        /// 输出.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void tbtnExport_Click(object sender, System.EventArgs e)
	    {
            // The wait cursor is reset at the end in both branches, empty grid or not.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // With an empty grid, Excel is not started and only the cursor is reset.
            if (dgvMain.Rows.Count > 0)
            {
                // Excel is driven through COM interop, and each click starts a new Excel instance.
                Excel.Application newExcel = new Excel.ApplicationClass();
                // Excel is made visible and the workbook is left open for the user. Nothing is
                // saved here.
                newExcel.Visible = true;

                Excel.Workbooks mybooks;
                Excel._Workbook mybook;
                mybooks = newExcel.Workbooks;

                //添加新的工作簿
                mybook = mybooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);

                //添加新的工作表
                Excel.Sheets worksheets = mybook.Worksheets;

                // Excel sheet indexes start at 1.
                Excel._Worksheet ws = (Excel._Worksheet)worksheets[1];

                Excel.Range range;

                // The title goes in F2. Column headers are written on row 7 and data from row 8
                // down, one sheet row per grid row.
                range = ws.get_Range("F2", "F2");
                range.Value2 = "经销商返还列表";
                range.Font.Size = 16;
                range.Font.Bold = true;


                // The grid has 17 columns, 2 of them hidden, so the counting loop below gives j =
                // 15 and both arrays hold 15 items.
                int iCol = dgvMain.Columns.Count;
                int iRow = 7;
                int j = 0;
                int i = 0;
                for (i = 0; i < iCol; i++)
                {
                    // Only visible columns are exported, so hidden ones such as the date and
                    // target type are skipped. The arrays are sized to this count.
                    if (dgvMain.Columns[i].Visible == true) j++;
                }

                object[] items = new object[j];
                object[] values = new object[j];

                // j is reset so the header loop fills items from slot 0 in grid column order.
                j = 0;
                for (i = 0; i < iCol; i++)
                {
                    if (dgvMain.Columns[i].Visible == true)
                    {
                        items[j] = dgvMain.Columns[i].HeaderText.Trim();
                        j++;
                    }
                }

                
                string strBegin = "A";
                // A to O spans 15 cells, matching the 15 visible columns; showing or hiding a
                // column changes the array length but not this fixed range.
                string strEnd   = "O";

                // Row 7 receives the header texts.
                range = ws.get_Range(strBegin + iRow.ToString().Trim(), strEnd + iRow.ToString().Trim());
                range.Font.Size = 10;
                // A one-dimensional array put in Value2 fills the range from left to right across
                // one row.
                range.Value2 = items;
                range.Font.Bold = true;
                range.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.Borders.LineStyle = (int)Excel.XlLineStyle.xlContinuous;


                //输出出库单.
                for (int k = 0; k < dgvMain.Rows.Count; k++)
                {
                    // iRow is raised before each write, so the first grid row lands on sheet row
                    // 8; three grid rows fill rows 8 to 10.
                    iRow++;

                    //输出出库单明细.
                    j = 0;
                    for (i = 0; i < iCol; i++)
                    {
                        if (dgvMain.Columns[i].Visible == true)
                        {
                            // FormattedValue exports what the grid shows, so combo columns give
                            // titles rather than stored codes.
                            values[j] = dgvMain.Rows[k].Cells[i].FormattedValue.ToString().Trim();
                            j++;
                        }
                    }


                    range = ws.get_Range(strBegin + iRow.ToString().Trim(), strEnd + iRow.ToString().Trim());
                    range.Font.Size = 9;
                    // values is reused for every grid row; each pass refills all of its slots
                    // before this assignment.
                    range.Value2 = values;
                    range.Font.Bold = false;
                    range.Borders.LineStyle = (int)Excel.XlLineStyle.xlContinuous;
                }
                
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }


		/// <summary>
		/// 查看.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbtnView_Click(object sender, System.EventArgs e)
		{
            // Without a current row there is no order to show.
            if (dgvMain.CurrentRow == null) return;

            // The query joins the same two tables as the search but filters only by project and
            // order ID, so it returns every tray line of the order regardless of target type,
            // status or the search filters.
            string strSQL = "select ";
            strSQL = strSQL + "main.out_id,";
            strSQL = strSQL + "main.source_type,";
            strSQL = strSQL + "main.source_code,";
            strSQL = strSQL + "main.source_name,";
            strSQL = strSQL + "main.target_type,";
            strSQL = strSQL + "main.target_code,";
            strSQL = strSQL + "main.target_name,";
            strSQL = strSQL + "main.transport_type,";
            strSQL = strSQL + "main.temp_no,";
            strSQL = strSQL + "main.order_no,";
            strSQL = strSQL + "main.dispatch_no,";
            strSQL = strSQL + "main.transport_no,";
            strSQL = strSQL + "main.vehicle_team,";
            strSQL = strSQL + "main.vehicle_no,";
            strSQL = strSQL + "main.driver_name,";
            strSQL = strSQL + "main.site_from,";
            strSQL = strSQL + "main.site_to,";
            strSQL = strSQL + "main.operation_date,";
            strSQL = strSQL + "main.mission_status,";
            strSQL = strSQL + "main.inputted_by,";
            strSQL = strSQL + "main.inputted_date,";
            strSQL = strSQL + "main.remark,";
            strSQL = strSQL + "main.source_confirmed_by,";
            strSQL = strSQL + "main.source_confirmed_date,";
            strSQL = strSQL + "main.target_confirmed_by,";
            strSQL = strSQL + "main.target_confirmed_date,";
            strSQL = strSQL + "main.finish_confirmed_by,";
            strSQL = strSQL + "main.finish_confirmed_date,";
            strSQL = strSQL + "main.send_qty,";
            strSQL = strSQL + "main.return_qty,";
            strSQL = strSQL + "main.return_status,";
            strSQL = strSQL + "main.return_type,";
            strSQL = strSQL + "main.return_code,";
            strSQL = strSQL + "main.return_name,";
            strSQL = strSQL + "main.return_confirmed_by,";
            strSQL = strSQL + "main.return_confirmed_date,";
            strSQL = strSQL + "main.client_confirmed_by,";
            strSQL = strSQL + "main.client_confirmed_date,";
            strSQL = strSQL + "tray.send_return,";
            strSQL = strSQL + "tray.seq_no,";
            strSQL = strSQL + "tray.owner_code,";
            strSQL = strSQL + "tray.tray_code,";
            strSQL = strSQL + "tray.tray_model,";
            strSQL = strSQL + "tray.tray_qty,";
            strSQL = strSQL + "tray.received_qty,";
            strSQL = strSQL + "tray.good_qty,";
            strSQL = strSQL + "tray.bad_qty,";
            strSQL = strSQL + "tray.cargo_remark,";
            strSQL = strSQL + "tray.adjust_id ";
            strSQL = strSQL + " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
            // strSelectedID comes from CellEnter. Every line of an order carries out_id, so
            // clicking any line opens the whole order.
            strSQL = strSQL + " WHERE main.project_code= '" + fnEscape(m_DataLayer.CurrentUser.ProjectCode) + "' and main.out_id='" + fnEscape(strSelectedID) + "' ";

            // An empty table name is passed, and the result is only used inside this method.
            System.Data.DataTable dt = m_DataLayer.getQueryResult("", strSQL);
            // The rows are sorted by seq_no so frmReturn gets the tray lines in order.
            System.Data.DataRow[] dr_out = dt.Select("out_id='" + fnEscape(strSelectedID) + "'", "seq_no");

            // If the order returns no rows, nothing opens.
            if (dr_out.Length > 0)
            {
                // frmReturn receives the order ID, its sorted tray lines and dsConfigure with the
                // company, tray and type tables, opened in OperateType.DEFAULT mode.
                frmReturn fc = new frmReturn(m_DataLayer, BrineLin.OperateType.DEFAULT, strSelectedID, dr_out, dsConfigure);
                // ShowDialog blocks until frmReturn closes; no new search runs afterwards, so
                // changes made there appear only after the next search.
                fc.ShowDialog();
            }
        }

		/// <summary>
		/// 退出.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbtnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 发货方类型.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbSourceType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 while the combo has no items or no selection, and the rebinding
			// is skipped then.
			if (cmbSourceType.SelectedIndex >= 0)
			{
				string strCompanyType = cmbSourceType.SelectedValue.ToString().Trim();

				System.Data.DataView dv5 = new System.Data.DataView(dtCompany);
				if (strCompanyType == string.Empty)
				{
				    // With "all types" chosen, the company list holds only the 全部 placeholder.
				    dv5.RowFilter = "company_type=''";
				}
                else
				{
					// The placeholder (empty type) is kept next to the companies of the chosen
					// type, so 全部 stays selectable.
					dv5.RowFilter = "company_type='" + strCompanyType + "' or company_type=''";
				}
				// Rebinding moves cmbSource to the first row of the new view, which is the 全部
				// placeholder because it sits at index 0 of dtCompany; picking a new type
				// therefore clears any chosen company.
				cmbSource.DataSource = dv5;
				cmbSource.DisplayMember = "company_name";
				cmbSource.ValueMember = "company_code";
			}
		}

		/// <summary>
		/// 返还方类型.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbReturnType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmbReturnType.SelectedIndex >= 0)
			{
				string strCompanyType = cmbReturnType.SelectedValue.ToString().Trim();

				System.Data.DataView dv5 = new System.Data.DataView(dtCompany);
				if (strCompanyType == string.Empty)
				{
					dv5.RowFilter = "company_type=''";
				}
				else
				{
					// For example, type D gives company_type='D' or company_type='', so the list
					// holds 全部 plus the companies of type D.
					dv5.RowFilter = "company_type='" + strCompanyType + "' or company_type=''";
				}
				// As with cmbSource, the rebinding resets cmbReturn to 全部 whenever the return type
				// changes.
				cmbReturn.DataSource = dv5;
				cmbReturn.DisplayMember = "company_name";
				cmbReturn.ValueMember = "company_code";
			}
		}

		/// <summary>
		/// 格子单元格选中.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvMain_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
            if (dgvMain.CurrentRow != null)
            {
				// dgvcID is filled on every row, header or continuation; it is still null while
				// Mono adds the row and moves onto it.
				strSelectedID = Convert.ToString(dgvMain.CurrentRow.Cells["dgvcID"].Value).Trim();
			}
			else
			{
				// Clearing the ID keeps an earlier order from being opened later; tbtnView_Click
				// also returns at once while there is no current row.
				strSelectedID = "";
			}
		}

		/// <summary>
		/// 格子双击.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvMain_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// The clicked cell matters only through CellEnter, which has already stored its order
			// ID in strSelectedID.
			tbtnView_Click(null, null);
        }
		#endregion

		/// <summary>
		/// 释放.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// components is the designer container; it is disposed only on an explicit Dispose
			// call, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatistics));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.cmbSourceType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbReturnType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbReturn = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.chkbDatetime = new System.Windows.Forms.CheckBox();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcOperatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTemp_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSourceType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTargetType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcReturnType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReturnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeqNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSendReturn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tstpMain.SuspendLayout();
            this.grpbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.toolStripSeparator4,
            this.tbtnExport,
            this.tbtnView,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(1090, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 565;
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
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
            // tbtnView
            // 
            this.tbtnView.Image = ((System.Drawing.Image)(resources.GetObject("tbtnView.Image")));
            this.tbtnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnView.Name = "tbtnView";
            this.tbtnView.Size = new System.Drawing.Size(67, 27);
            this.tbtnView.Text = "(&V)查看";
            this.tbtnView.Click += new System.EventHandler(this.tbtnView_Click);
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
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.cmbSourceType);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.cmbSource);
            this.grpbQuery.Controls.Add(this.label4);
            this.grpbQuery.Controls.Add(this.cmbReturnType);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.cmbReturn);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Controls.Add(this.label7);
            this.grpbQuery.Controls.Add(this.dtpTo);
            this.grpbQuery.Controls.Add(this.dtpFrom);
            this.grpbQuery.Controls.Add(this.chkbDatetime);
            this.grpbQuery.Location = new System.Drawing.Point(4, 33);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(1083, 45);
            this.grpbQuery.TabIndex = 566;
            this.grpbQuery.TabStop = false;
            // 
            // cmbSourceType
            // 
            this.cmbSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSourceType.FormattingEnabled = true;
            this.cmbSourceType.Location = new System.Drawing.Point(457, 16);
            this.cmbSourceType.Name = "cmbSourceType";
            this.cmbSourceType.Size = new System.Drawing.Size(74, 20);
            this.cmbSourceType.TabIndex = 654;
            this.cmbSourceType.SelectedIndexChanged += new System.EventHandler(this.cmbSourceType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(391, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 653;
            this.label1.Text = "发货方类型";
            // 
            // cmbSource
            // 
            this.cmbSource.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(600, 16);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(105, 20);
            this.cmbSource.TabIndex = 652;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(533, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 651;
            this.label4.Text = "发货方名称";
            // 
            // cmbReturnType
            // 
            this.cmbReturnType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbReturnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReturnType.FormattingEnabled = true;
            this.cmbReturnType.Location = new System.Drawing.Point(802, 16);
            this.cmbReturnType.Name = "cmbReturnType";
            this.cmbReturnType.Size = new System.Drawing.Size(74, 20);
            this.cmbReturnType.TabIndex = 650;
            this.cmbReturnType.SelectedIndexChanged += new System.EventHandler(this.cmbReturnType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(711, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 649;
            this.label3.Text = "返还收货方类型";
            // 
            // cmbReturn
            // 
            this.cmbReturn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbReturn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReturn.FormattingEnabled = true;
            this.cmbReturn.Location = new System.Drawing.Point(972, 16);
            this.cmbReturn.Name = "cmbReturn";
            this.cmbReturn.Size = new System.Drawing.Size(105, 20);
            this.cmbReturn.TabIndex = 646;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(881, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 209;
            this.label2.Text = "返还收货方名称";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(220, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 222;
            this.label7.Text = "至";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy年MM月dd日 HH:mm";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(240, 16);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(145, 21);
            this.dtpTo.TabIndex = 221;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy年MM月dd日 HH:mm";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(71, 16);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(145, 21);
            this.dtpFrom.TabIndex = 220;
            // 
            // chkbDatetime
            // 
            this.chkbDatetime.AutoSize = true;
            this.chkbDatetime.Checked = true;
            this.chkbDatetime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbDatetime.Location = new System.Drawing.Point(8, 18);
            this.chkbDatetime.Name = "chkbDatetime";
            this.chkbDatetime.Size = new System.Drawing.Size(60, 16);
            this.chkbDatetime.TabIndex = 214;
            this.chkbDatetime.Text = "时间从";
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
            this.dgvcOperatedDate,
            this.dgvcID,
            this.dgvcTemp_no,
            this.dgvcSourceType,
            this.dgvcSource,
            this.dgvcTargetType,
            this.dgvcTargetName,
            this.dgvcStatus,
            this.dgvcReturnType,
            this.dgvcReturn,
            this.dgvcReturnDate,
            this.dgvcDriver,
            this.dgvcVehicleNo,
            this.dgvcSeqNo,
            this.dgvcSendReturn,
            this.dgvcModel,
            this.dgvcQty});
            this.dgvMain.Location = new System.Drawing.Point(4, 84);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(1083, 528);
            this.dgvMain.TabIndex = 567;
            this.dgvMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellDoubleClick);
            this.dgvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEnter);
            // 
            // dgvcOperatedDate
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcOperatedDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcOperatedDate.HeaderText = "出库日期";
            this.dgvcOperatedDate.Name = "dgvcOperatedDate";
            this.dgvcOperatedDate.ReadOnly = true;
            this.dgvcOperatedDate.Visible = false;
            this.dgvcOperatedDate.Width = 90;
            // 
            // dgvcID
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcID.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcID.HeaderText = "出库单号";
            this.dgvcID.Name = "dgvcID";
            this.dgvcID.ReadOnly = true;
            this.dgvcID.Width = 80;
            // 
            // dgvcTemp_no
            // 
            this.dgvcTemp_no.HeaderText = "手工单号";
            this.dgvcTemp_no.Name = "dgvcTemp_no";
            this.dgvcTemp_no.Width = 70;
            // 
            // dgvcSourceType
            // 
            this.dgvcSourceType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcSourceType.HeaderText = "发货方类型";
            this.dgvcSourceType.Name = "dgvcSourceType";
            this.dgvcSourceType.ReadOnly = true;
            this.dgvcSourceType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSourceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcSourceType.Width = 80;
            // 
            // dgvcSource
            // 
            this.dgvcSource.HeaderText = "发货方名称";
            this.dgvcSource.Name = "dgvcSource";
            this.dgvcSource.ReadOnly = true;
            this.dgvcSource.Width = 120;
            // 
            // dgvcTargetType
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcTargetType.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcTargetType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcTargetType.HeaderText = "收货方类型";
            this.dgvcTargetType.Name = "dgvcTargetType";
            this.dgvcTargetType.ReadOnly = true;
            this.dgvcTargetType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTargetType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcTargetType.Visible = false;
            this.dgvcTargetType.Width = 80;
            // 
            // dgvcTargetName
            // 
            this.dgvcTargetName.HeaderText = "收货方名称";
            this.dgvcTargetName.Name = "dgvcTargetName";
            this.dgvcTargetName.ReadOnly = true;
            this.dgvcTargetName.Width = 120;
            // 
            // dgvcStatus
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcStatus.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcStatus.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcStatus.HeaderText = "当前状态";
            this.dgvcStatus.Name = "dgvcStatus";
            this.dgvcStatus.ReadOnly = true;
            this.dgvcStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcStatus.Width = 80;
            // 
            // dgvcReturnType
            // 
            this.dgvcReturnType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcReturnType.HeaderText = "返还收货方类型";
            this.dgvcReturnType.Name = "dgvcReturnType";
            this.dgvcReturnType.ReadOnly = true;
            // 
            // dgvcReturn
            // 
            this.dgvcReturn.HeaderText = "返还收货方名称";
            this.dgvcReturn.Name = "dgvcReturn";
            this.dgvcReturn.ReadOnly = true;
            this.dgvcReturn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcReturn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcReturn.Width = 120;
            // 
            // dgvcReturnDate
            // 
            this.dgvcReturnDate.HeaderText = "返还日期";
            this.dgvcReturnDate.Name = "dgvcReturnDate";
            this.dgvcReturnDate.ReadOnly = true;
            // 
            // dgvcDriver
            // 
            this.dgvcDriver.HeaderText = "司机姓名";
            this.dgvcDriver.Name = "dgvcDriver";
            this.dgvcDriver.ReadOnly = true;
            this.dgvcDriver.Width = 80;
            // 
            // dgvcVehicleNo
            // 
            this.dgvcVehicleNo.HeaderText = "车牌号";
            this.dgvcVehicleNo.Name = "dgvcVehicleNo";
            this.dgvcVehicleNo.ReadOnly = true;
            this.dgvcVehicleNo.Width = 60;
            // 
            // dgvcSeqNo
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcSeqNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcSeqNo.HeaderText = "序号";
            this.dgvcSeqNo.Name = "dgvcSeqNo";
            this.dgvcSeqNo.ReadOnly = true;
            this.dgvcSeqNo.Width = 40;
            // 
            // dgvcSendReturn
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSendReturn.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSendReturn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcSendReturn.HeaderText = "类型";
            this.dgvcSendReturn.Name = "dgvcSendReturn";
            this.dgvcSendReturn.ReadOnly = true;
            this.dgvcSendReturn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSendReturn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcSendReturn.Width = 40;
            // 
            // dgvcModel
            // 
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.ReadOnly = true;
            this.dgvcModel.Width = 110;
            // 
            // dgvcQty
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcQty.HeaderText = "数量";
            this.dgvcQty.Name = "dgvcQty";
            this.dgvcQty.ReadOnly = true;
            this.dgvcQty.Width = 40;
            // 
            // frmStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 611);
            this.Controls.Add(this.tstpMain);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.dgvMain);
            this.Name = "frmStatistics";
            this.Text = "出入库统计";
            this.Load += new System.EventHandler(this.frmStatistics_Load);
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
