/*
 * Queries shipment headers joined to their tray lines for the current project and totals them into
 * a grid with one row per company and tray, giving outbound, in-transit, inbound and returned
 * counts. On Load, subInitializeData fetches the company, tray and source/target lookup tables,
 * each headed by a "全部" row with empty codes. subInitializeForm then binds views of those tables
 * to the filter combos and grid combo columns, and a search runs. tbtnSearch_Click turns the
 * filters into SQL, stores the rows in dtOutbound and calls subDGVRefresh to tally them per pair.
 * The detail button and the Excel export read back from dtOutbound and the grid, and user code
 * CA56 switches both the query and the tally to the target-type 'C' path.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using IXNETEC.Comm;

namespace IXNETEC
{
	/// <summary>
	/// m_DataLayer is assigned here but not declared in this class, so it comes from BaseForm;
	/// every query, parameter lookup and CurrentUser check goes through it.
	/// </summary>
	public class frmInOutQuery : IXNETEC.Comm.BaseForm
	{
        private string strSelectedID = string.Empty;
        private string strCurrentID = string.Empty;
        /// <summary>
        /// Row index to reselect after a refresh, where -1 means none. subDGVRefresh sets it back
        /// to -1 each time it clears the grid.
        /// </summary>
        private int    intSelectedRow = -1;
        /// <summary>
        /// Column index for CurrentCell when a row is reselected; 1 is dgvcCompany in the column
        /// order that InitializeComponent sets.
        /// </summary>
        private int    intSelectedColumn = 1;

        /// <summary>
        /// Holds dtCompany, dtTray and dtSourceTarget together after subInitializeData runs;
        /// DataSet.Tables.Add throws if a table already belongs to another DataSet.
        /// </summary>
        private System.Data.DataSet dsConfigure;
        /// <summary>
        /// Company lookup ordered by type and code, with the "全部" row at index 0. It feeds the
        /// grid's company column, the company combo through cmbType_SelectedIndexChanged, and the
        /// company list that each refresh walks.
        /// </summary>
        private System.Data.DataTable dtCompany;
        /// <summary>
        /// Tray lookup ordered by owner and code, with "全部" at index 0; tray_code is the key stored
        /// in grid cells and used to filter dtOutbound.
        /// </summary>
        private System.Data.DataTable dtTray;
        /// <summary>
        /// Parameter rows with seq, title and value columns, plus a leading "全部" row.
        /// </summary>
        private System.Data.DataTable dtSourceTarget;
        /// <summary>
        /// Null until the first search. Load ends with a search, so subDGVRefresh and the detail
        /// click find it filled. Each row is one tray line joined to its shipment header.
        /// </summary>
        private System.Data.DataTable dtOutbound;

        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton tbtnSearch;
        private System.Windows.Forms.GroupBox grpbQuery;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnView;
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripButton tbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbtnSave;
        private System.Windows.Forms.ToolStripButton tbtnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.Windows.Forms.CheckBox chkbDatetime;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The three combo columns store codes in their cells and display the matching name from
        /// the data source set in subInitializeForm; a cell code must be present in that source for
        /// the cell to show a name.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcType;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcCompany;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOuting;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIning;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPurchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConsume;
        /// <summary>
        /// Button column that dgvMain_CellClick recognises by its Name "dgvcDetail", so renaming it
        /// stops the detail dialog from opening.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn dgvcDetail;
        private System.Windows.Forms.GroupBox grpbTotal;
        private System.Windows.Forms.TextBox txtAvailableQty;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTotalOuting;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtTotalOut;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTotalIn;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDefaultQty;
        private System.Windows.Forms.Label label6;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only stores the data layer and builds controls; no query runs until the Load event, so
		/// the data layer passed in must be ready before the form is shown.
		/// </summary>
		public frmInOutQuery(DataLayer dl)
		{
            m_DataLayer = dl;
            InitializeComponent();
		}

        #region Subroutine/Function
        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string funSqlValue(string strValue)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal. A null value
            // is returned unchanged.
            return strValue == null ? strValue : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void subInitializeData()
        {
            string strSQL;

            // 取得厂商/客户数据
            strSQL = "select company_type,company_code,company_name from ixnetec_company where project_code= '" + 
                     funSqlValue(m_DataLayer.CurrentUser.ProjectCode) + "' order by company_type,company_code";
            // A "全部" row with empty codes is inserted at index 0. Later filters depend on the
            // empty code to exclude it or to select it as "all".
            this.dtCompany = m_DataLayer.getQueryResult("Company", strSQL);
            // The "全部" row keeps an empty company_type, so a type filter such as "company_type='F'
            // or company_type=''" in cmbType_SelectedIndexChanged shows it along with the type-F
            // companies.
            DataRow drNewRow = this.dtCompany.NewRow();
            drNewRow["company_type"] = "";
            drNewRow["company_name"] = "全部";
            drNewRow["company_code"] = "";
            this.dtCompany.Rows.InsertAt(drNewRow, 0);

            // 取得规格代码
            strSQL = "select tray_type,owner_code,tray_code,tray_model from ixnetec_tray where project_code='" +
                     funSqlValue(m_DataLayer.CurrentUser.ProjectCode) + "' order by owner_code,tray_code";
            // The inserted row sets only owner_code, tray_model and tray_code, and tray_type stays
            // at its column default. Its empty owner_code and tray_code let views and Select calls
            // tell it apart from real trays.
            this.dtTray = m_DataLayer.getQueryResult("Tray", strSQL);
            DataRow drNewRow1 = this.dtTray.NewRow();
            drNewRow1["owner_code"] = "";
            drNewRow1["tray_model"] = "全部";
            drNewRow1["tray_code"] = "";
            this.dtTray.Rows.InsertAt(drNewRow1, 0);

            // 取得出入库选项
            this.dtSourceTarget = m_DataLayer.getParameter(ParameterType.SOURCE_TARGET, "");
            DataRow drNewRow2 = this.dtSourceTarget.NewRow();
            drNewRow2["seq"] = "0";
            drNewRow2["title"] = "全部";
            drNewRow2["value"] = "";
            this.dtSourceTarget.Rows.InsertAt(drNewRow2, 0);

            // 放置到全局数据集中
            this.dsConfigure = new DataSet();
            this.dsConfigure.Tables.Add(dtCompany);
            this.dsConfigure.Tables.Add(dtTray);
            this.dsConfigure.Tables.Add(dtSourceTarget);
            return;
        }

        /// <summary>
        /// 初始化Form
        /// </summary>
        private void subInitializeForm()
        {
            // 类型
            DataTable dtTemp = m_DataLayer.getParameter(ParameterType.SOURCE_TARGET, "");
            // This "全部" row sets only title and value and leaves seq at its default; value "" is
            // what the search and refresh treat as no type filter.
            DataRow drNewRow = dtTemp.NewRow();
            drNewRow["title"] = "全部";
            drNewRow["value"] = "";
            dtTemp.Rows.InsertAt(drNewRow, 0);

            // Two views over the one dtTemp table give the combo and the grid column differently
            // filtered lists of the same rows.
            DataView dvViewType = new DataView(dtTemp);
            // The type combo leaves out value 'C', so that type can only come through the CA56
            // path in the query.
            dvViewType.RowFilter = "value<>'C'";
            // cmbCompany gets no data source in this method; only cmbType_SelectedIndexChanged
            // binds it, so the type combo must be bound and hold a selection before the company
            // combo is set below.
            this.cmbType.DataSource = dvViewType;
            this.cmbType.DisplayMember = "title";
            this.cmbType.ValueMember = "value";

            // 类型
            DataView dvType = new DataView(dtTemp);
            // The grid column drops the empty "全部" entry, so only real type codes can be displayed
            // in cells.
            dvType.RowFilter = "value<>''";
            // Unlike the filter combo, this list keeps 'C', so company rows of type C, which the
            // unfiltered refresh includes, still show a title.
            this.dgvcType.DataSource = dvType;
            this.dgvcType.DisplayMember = "title";
            this.dgvcType.ValueMember = "value";

            // 供货商
            DataView dvCompany = new DataView(dtCompany);
            // Filtering on a non-empty company_name still shows the "全部" row, because its name is
            // "全部" and not empty.
            dvCompany.RowFilter = "company_name<>''";
            this.dgvcCompany.DataSource = dvCompany;
            this.dgvcCompany.DisplayMember = "company_name";
            this.dgvcCompany.ValueMember = "company_code";

            // 托盘代码
            DataView dvTray = new DataView(dtTray);
            // Filtering on owner_code removes the inserted "全部" row, whose owner_code is empty.
            dvTray.RowFilter = "owner_code<>''";
            // Grid model cells hold tray_code and display tray_model.
            this.dgvcModel.DataSource = dvTray;
            this.dgvcModel.DisplayMember = "tray_model";
            this.dgvcModel.ValueMember = "tray_code";

            // 规格型号
            DataView dvModel = new DataView(dtTray);
            // The model combo keeps "全部", because its tray_model is not empty. Its empty tray_code
            // means "all trays".
            dvModel.RowFilter = "tray_model<>''";
            // The combo's value is tray_code, and "" from the "全部" row means no tray filter in
            // both the SQL and the refresh.
            this.cmbModel.DataSource = dvModel;
            this.cmbModel.DisplayMember = "tray_model";
            this.cmbModel.ValueMember = "tray_code";

            // 设置窗口
            DateTime dtNow = System.DateTime.Now;
            // By default the range covers yesterday through today.
            this.dtpFrom.Value = dtNow.AddDays(-1);
            this.dtpTo.Value = dtNow;
            // Only SGTPK and ADMIN users can change type and company. Everyone else is locked to
            // their own company type and code.
            if (m_DataLayer.CurrentUser.CompanyCode == "SGTPK" || m_DataLayer.CurrentUser.CompanyCode == "ADMIN")
            {
                // Index 0 is the "全部" row in each list, so these users start with no type or
                // company filter.
                this.cmbType.SelectedIndex = 0;
                this.cmbCompany.SelectedIndex = 0;
                this.cmbType.Enabled = true;
                this.cmbCompany.Enabled = true;
            }
            else
            {
                // Type is set before company because changing the type selection runs
                // cmbType_SelectedIndexChanged, which rebinds cmbCompany to that type's companies;
                // the user's company code must then be found in that new list.
                this.cmbType.SelectedValue = m_DataLayer.CurrentUser.CompanyType;
                this.cmbCompany.SelectedValue = m_DataLayer.CurrentUser.CompanyCode;
                this.cmbType.Enabled = false;
                this.cmbCompany.Enabled = false;
            }

            return;
        }

        /// <summary>
        /// 显示明细信息
        /// </summary>
        private void subDGVRefresh()
        {
            // intFlag starts at 0, so the reselect block at the end of this method runs only if
            // intFlag is raised above 0.
            int intFlag = 0;
            
            // 将表格的定义和数据都设置为空。
            this.intSelectedRow = -1;
            // The grid has no DataSource and rows are added one by one below, so clearing them
            // fully resets it.
            this.dgvMain.Rows.Clear();

            // 表头高度
            this.dgvMain.ColumnHeadersHeight = 28;

            // 表示数据集(汇总信息)
            DataTable dtSummary = new DataTable();
            // All seven columns are strings; the counts are converted with ToString before they
            // are stored and reach the grid as text.
            dtSummary.Columns.Add(new DataColumn("company_type", System.Type.GetType("System.String")));
            dtSummary.Columns.Add(new DataColumn("company_code", System.Type.GetType("System.String")));
            dtSummary.Columns.Add(new DataColumn("tray_code", System.Type.GetType("System.String")));
            dtSummary.Columns.Add(new DataColumn("out_qty", System.Type.GetType("System.String")));
            dtSummary.Columns.Add(new DataColumn("outing_qty", System.Type.GetType("System.String")));
            dtSummary.Columns.Add(new DataColumn("in_qty", System.Type.GetType("System.String")));
            dtSummary.Columns.Add(new DataColumn("ining_qty", System.Type.GetType("System.String")));

            string strTemp = "";
            int intOut = 0, intOuting = 0, intIn = 0, intIning = 0;

            // 所有当前过滤条件符合的单位。
            string strType = this.cmbType.SelectedValue.ToString().Trim();
            string strCompany = this.cmbCompany.SelectedValue.ToString().Trim();
            string strTray = this.cmbModel.SelectedValue.ToString().Trim();
            DataRow[] drSelectCompany;
            if (strCompany == "" && strType == "")
            {
                // With no company and no type chosen, only company types F, D, W and C are listed.
                // The leading "全部" row is excluded because its company_code is empty.
                drSelectCompany = dtCompany.Select("(company_type='F' or company_type='D' or company_type='W' or company_type='C') and company_code<>''", "");
            }
            else if (strCompany == "")
            {
                // The company filter is built from the type combo value, which comes from
                // parameter data rather than user text.
                drSelectCompany = dtCompany.Select("company_type='" + strType + "' and company_code<>''", "");
            }
            else
            {
                // A chosen company is matched by code alone, whatever its type.
                drSelectCompany = dtCompany.Select("company_code='" + strCompany + "'", "");
            }

            // 所有符合过滤条件的托盘。
            DataRow[] drSelectTray;
            if (strTray == "")
            {
                // The "全部" row has an empty tray_code, so this keeps only real trays.
                drSelectTray = dtTray.Select("tray_code<>''", "");
            }
            else
            {
                // Returns at most the rows with that code, and none if the code is absent from
                // dtTray, in which case no grid rows are produced.
                drSelectTray = dtTray.Select("tray_code='" + strTray + "'", "");
            }
            string str_company_type = "";
            string str_company_code = "";
            string str_tray_code = "";
            // Outer loop over companies, inner over trays; each pair runs its own Select on
            // dtOutbound, so the work grows with companies times trays times matching lines.
            for (int intCompany = 0; intCompany < drSelectCompany.Length; intCompany++)
            {
                str_company_type = drSelectCompany[intCompany]["company_type"].ToString().Trim();
                str_company_code = drSelectCompany[intCompany]["company_code"].ToString().Trim();

                for (int intQty = 0; intQty < drSelectTray.Length; intQty++)
                {
                    // Headers that have no tray lines come back from the LEFT JOIN with a null
                    // tray_code, so the tray_code filters below never select them and
                    // Convert.ToInt32 never sees their empty tray_qty.
                    str_tray_code = drSelectTray[intQty]["tray_code"].ToString().Trim();
                    // Counters restart for every pair, so nothing carries over from one company or
                    // tray to the next.
                    intOut = 0;
                    intOuting = 0;
                    intIn = 0;
                    intIning = 0;

                    // 汇总记录
                    if (m_DataLayer.CurrentUser.CompanyCode== "CA56" )
                    {
                        // Rows are keyed by target_type 'C' and tray code only, so each selected
                        // company row for this tray gets the same totals. Example: two lines of 10
                        // (send_return 'S') and 4 (other) give In 10 and Out 4 on every company
                        // row.
                        DataRow[] drToCompany = this.dtOutbound.Select("tray_code='" + str_tray_code + "' and target_type='C'", "tray_code");
                        for (int intCargo = 0; intCargo < drToCompany.Length; intCargo++)
                        {
                            // Lines with mission_status "0" add nothing. The query already keeps
                            // only mission_status above '0', so this check matters only if that
                            // filter changes.
                            if (drToCompany[intCargo]["mission_status"].ToString().Trim() != "0")
                            {
                                // 以下为已确认单据,货运公司需要接收,可以登记预计损耗
                                if (drToCompany[intCargo]["send_return"].ToString().Trim() == "S")
                                    intIn += Convert.ToInt32(drToCompany[intCargo]["tray_qty"].ToString().Trim());
                                else
                                    intOut += Convert.ToInt32(drToCompany[intCargo]["tray_qty"].ToString().Trim());
                                continue;
                            }
                        }
                    }
                    else   //物流公司的计算
                    {
                        // Picks up lines where the row's company appears as source, target or
                        // return party.
                        DataRow[] drAllQueue = dtOutbound.Select("tray_code='" + str_tray_code + "' and (source_code='" + str_company_code + "' or " + " target_code='" + str_company_code + "' or " + "return_code='" + str_company_code + "')", "tray_code");
                        // Roles are tried in the order source, target, return, and the source and
                        // target blocks always end with continue, so a line counts only under the
                        // first role the company matches. Example: if company F01 is both source
                        // and return_code on one line, the line adds only through the source
                        // rules.
                        for (int intQueue = 0; intQueue < drAllQueue.Length; intQueue++)
                        {
                            // 以下为本供货商
                            if (drAllQueue[intQueue]["source_code"].ToString().Trim() == str_company_code)
                            {
                                // 目的地为计量公司
                                if (drAllQueue[intQueue]["target_type"].ToString().Trim() == "C")
                                {
                                    // Lines bound for type 'C' count as in transit until
                                    // mission_status reaches "3" or "9". After that, nothing is
                                    // counted for the source.
                                    if (drAllQueue[intQueue]["mission_status"].ToString().Trim() != "3" && drAllQueue[intQueue]["mission_status"].ToString().Trim() != "9")
                                    {
                                        // Example: source F01, target_type 'C', mission_status
                                        // '2', send_return 'S', tray_qty 6 adds 6 to Outing; the
                                        // same line with status '3' adds nothing.
                                        if (drAllQueue[intQueue]["send_return"].ToString().Trim() == "S")
                                            intOuting += Convert.ToInt32(drAllQueue[intQueue]["tray_qty"].ToString().Trim());
                                        continue;
                                    }
                                }
                                else
                                {
                                    // For other destinations, any status other than "0" counts the
                                    // sent quantity as outbound.
                                    if (drAllQueue[intQueue]["mission_status"].ToString().Trim() != "0")
                                    {
                                        // 以下为发送
                                        if (drAllQueue[intQueue]["send_return"].ToString().Trim() == "S")
                                            intOut += Convert.ToInt32(drAllQueue[intQueue]["tray_qty"].ToString().Trim());
                                        // Example: target_type 'W', mission_status '1',
                                        // send_return 'S', quantity 12 adds 12 to Out; an 'R' line
                                        // on such a shipment adds nothing for the source.
                                        continue;
                                    }
                                }
                                // Reached by status-3 and status-9 lines bound for 'C' and by
                                // status-0 lines, none of which add anything; the continue keeps
                                // them from being tested as target or return lines.
                                continue;
                            }

                            // 以下为本物流公司发送
                            if (drAllQueue[intQueue]["target_code"].ToString().Trim() == str_company_code)
                            {
                                // Only the send side ('S') of a line where the company is the
                                // target adds to In. Return lines on the same shipment are ignored
                                // here.
                                if (drAllQueue[intQueue]["mission_status"].ToString().Trim() != "0")
                                {
                                    // 以下为发送
                                    if (drAllQueue[intQueue]["send_return"].ToString().Trim() == "S")
                                        intIn += Convert.ToInt32(drAllQueue[intQueue]["tray_qty"].ToString().Trim());
                                    continue;
                                }
                                continue;
                            }

                            // 以下为本物流公司接收
                            if (drAllQueue[intQueue]["return_code"].ToString().Trim() == str_company_code)
                            {
                                // 以下为已确认单据,执行中,物流公司尚未确认 归入在途中
                                if (drAllQueue[intQueue]["mission_status"].ToString().Trim() == "3" || drAllQueue[intQueue]["mission_status"].ToString().Trim() == "9")
                                {
                                    // 以下为已确认单据,已完成,物流公司需要接收
                                    if (drAllQueue[intQueue]["send_return"].ToString().Trim() == "R")
                                        intIning += Convert.ToInt32(drAllQueue[intQueue]["tray_qty"].ToString().Trim());
                                    // Example: return_code F01, mission_status '9', send_return
                                    // 'R', quantity 8 adds 8 to Ining; the same line at status '2'
                                    // adds nothing.
                                    continue;
                                }
                            }
                        }
                    }
                    // One row is written for every company and tray pair, even when all four
                    // totals are zero. Example: 5 companies and 3 trays give 15 rows.
                    DataRow drNew = dtSummary.NewRow();
                    // Rows keep the company and tray codes, and the grid's combo columns turn them
                    // into names.
                    drNew["company_type"] = str_company_type;
                    drNew["company_code"] = str_company_code;
                    drNew["tray_code"] = str_tray_code;
                    drNew["out_qty"] = intOut.ToString();
                    drNew["in_qty"] = intIn.ToString();
                    drNew["outing_qty"] = intOuting.ToString();
                    drNew["ining_qty"] = intIning.ToString();
                    dtSummary.Rows.Add(drNew);
                }
            }

            // 填充明细信息
            if (strCompany == "")
            {
                if (strTray=="")
                    drSelectTray = dtTray.Select("tray_code<>''");
                else
                    drSelectTray = dtTray.Select("tray_code='"+strTray+"'");
                
                for (int intCompany = 0; intCompany < drSelectTray.Length; intCompany++)
                {
                    strTemp = drSelectTray[intCompany]["tray_code"].ToString().Trim();
                    intOut = 0; intOuting = 0; intIn = 0; intIning = 0;
                    continue;
                }
            }
            
            // 显示List表格
            for (int intRow = 0; intRow < dtSummary.Rows.Count; intRow++)
            {
                // The two trailing "0" values fill the hidden purchase and loss columns. "查看..."
                // is the button text for the detail column.
                this.dgvMain.Rows.Add(dtSummary.Rows[intRow]["company_type"].ToString().Trim(),
                                      dtSummary.Rows[intRow]["company_code"].ToString().Trim(),
                                      dtSummary.Rows[intRow]["tray_code"].ToString().Trim(),
                                      dtSummary.Rows[intRow]["out_qty"].ToString().Trim(),
                                      dtSummary.Rows[intRow]["outing_qty"].ToString().Trim(),
                                      dtSummary.Rows[intRow]["in_qty"].ToString().Trim(),
                                      dtSummary.Rows[intRow]["ining_qty"].ToString().Trim(),
                                      "0",
                                      "0",    //先设定为不显示进一步的数据。
                                      "查看...");
            }

            // 选择位置
            if (intFlag > 0)
            {
                // intSelectedRow is set to -1 earlier in this method, so this branch is skipped as
                // the code stands.
                if (this.intSelectedRow >= 0)
                {
                    this.dgvMain.Rows[this.intSelectedRow].Selected = true;
                    this.dgvMain.CurrentCell = this.dgvMain.Rows[this.intSelectedRow].Cells[this.intSelectedColumn];
                }
            }
            return;
        }
        #endregion

        #region Events Process
        /// <summary>
        /// Order matters: the form setup binds views over the tables that subInitializeData builds,
        /// and the search reads the combo values that the setup assigns. The handler ignores sender
        /// and e, so nulls are passed.
        /// </summary>
        private void frmInOutQuery_Load(object sender, System.EventArgs e)
        {
            // 取得数据
            subInitializeData();

            // 初始化Form
            subInitializeForm();

            // Select Query
            this.tbtnSearch_Click(null, null);
        }

        /// <summary>
        /// Each call replaces cmbCompany's data source with a new view, so its selection starts at
        /// the first row of that view. Example: type "全部" gives the filter "company_type='' or
        /// company_type=''", which leaves only the "全部" company row.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string strType = this.cmbType.SelectedValue.ToString().Trim(); ;

            DataView dvCompany = new DataView(dtCompany);
            dvCompany.RowFilter ="company_type='" + strType +"' or company_type=''";
            this.cmbCompany.DataSource = dvCompany;
            this.cmbCompany.DisplayMember = "company_name";
            this.cmbCompany.ValueMember = "company_code";

            return;
        }

        /// <summary>
        /// The dates become text in the current culture's short date format and are placed directly
        /// into the SQL string.
        /// </summary>
        private void tbtnSearch_Click(object sender, System.EventArgs e)
        {
            // The date pickers are widened to whole days: start at 00:00:00 and end at 23:59:59 of
            // the chosen dates.
            string strDateTimeFrom = dtpFrom.Value.ToShortDateString();
            strDateTimeFrom += " 00:00:00";
            string strDateTimeTo = dtpTo.Value.ToShortDateString().Trim();
            strDateTimeTo += " 23:59:59";

            //是否考虑日期
            if (this.chkbDatetime.Checked == false)
            {
                // Unchecking the date box queries everything from 2010-01-01 up to the current
                // moment. The upper bound is formatted by the current culture's ToString().
                strDateTimeFrom = "2010-01-01 00:00:00";
                strDateTimeTo = System.DateTime.Now.ToString();
            }

            // These three codes, where "" means all, drive the SQL below; subDGVRefresh reads the
            // same combos again when grouping.
            string strType    = cmbType.SelectedValue.ToString().Trim();
            string strCompany = cmbCompany.SelectedValue.ToString().Trim();
            string strTray    = cmbModel.SelectedValue.ToString().Trim();
            
            string strSQL;
            // Each result row is one tray line joined to its header, so a shipment with three tray
            // lines gives three rows that repeat the header fields.
            strSQL = "select ";
            strSQL += "main.out_id,";
            strSQL += "main.temp_no,";
            strSQL += "main.source_type,";
            strSQL += "main.source_code,";
            strSQL += "main.source_name,";
            strSQL += "main.target_type,";
            strSQL += "main.target_code,";
            strSQL += "main.target_name,";
            strSQL += "main.transport_type,";
            strSQL += "main.transport_no,";
            strSQL += "main.vehicle_team,";
            strSQL += "main.vehicle_no,";
            strSQL += "main.driver_name,";
            strSQL += "main.operation_date,";
            strSQL += "main.mission_status,";
            strSQL += "main.remark,";
            strSQL += "main.source_confirmed_by,";
            strSQL += "main.source_confirmed_date,";
            strSQL += "main.target_confirmed_by,";
            strSQL += "main.target_confirmed_date,";
            strSQL += "main.finish_confirmed_by,";
            strSQL += "main.finish_confirmed_date,";
            strSQL += "main.send_qty,";
            strSQL += "main.return_qty,";
            strSQL += "main.return_status,";
            strSQL += "main.return_type,";
            strSQL += "main.return_code,";
            strSQL += "main.return_name,";
            strSQL += "main.return_confirmed_by,";
            strSQL += "main.return_confirmed_date,";
            strSQL += "main.client_confirmed_by,";
            strSQL += "main.client_confirmed_date,";
            strSQL += "tray.send_return,";
            strSQL += "tray.seq_no,";
            strSQL += "tray.owner_code,";
            strSQL += "tray.tray_code,";
            strSQL += "tray.tray_model,";
            strSQL += "tray.tray_qty,";
            strSQL += "tray.received_qty,";
            strSQL += "tray.cargo_remark ";
            // The join matches on project_code as well as out_id, so tray lines are tied to
            // headers within one project.
            strSQL += " FROM ixnetec_out main LEFT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
            // Only shipments past status '0' are fetched. The LEFT JOIN can return a header with
            // null tray columns when it has no tray lines.
            strSQL += " WHERE main.project_code= '" + funSqlValue(m_DataLayer.CurrentUser.ProjectCode) + "' and main.mission_status>'0' ";
            
            // 查询所有记录。无论其当前是否可用。
            strSQL += " AND ((source_confirmed_date between '" + strDateTimeFrom + "' and '" + strDateTimeTo + "') " +
                      "or (target_confirmed_date between '" + strDateTimeFrom + "' and '" + strDateTimeTo + "') " + 
                      "or (return_confirmed_date between '" + strDateTimeFrom + "' and '" + strDateTimeTo + "')) ";
            // For user CA56, the company and type filters are ignored and only shipments whose
            // target type is 'C' are fetched.
            if (m_DataLayer.CurrentUser.CompanyCode == "CA56")
            {
                strSQL += " AND target_type='C'";
            }
            else
            {
                // A specific company takes precedence over the type filter. The type filter
                // applies only when the company is "全部".
                if (strCompany != "")
                {
                    // The company is matched as target, return or source party, the same three
                    // roles that subDGVRefresh tests when tallying.
                    strSQL += " AND (target_code='" + funSqlValue(strCompany) + "' or return_code='" + funSqlValue(strCompany) + "' or source_code='" + funSqlValue(strCompany) + "')";
                }
                else if (strType != "")
                {
                    // Example: type 'W' keeps shipments where any of the three party types is 'W'.
                    strSQL += " AND (target_type='" + funSqlValue(strType) + "' or return_type='" + funSqlValue(strType) + "' or source_type='" + funSqlValue(strType) + "')";
                }
            }
            if (strTray != "")
            {
                // With a tray filter, headers without tray lines drop out, because their null
                // tray_code fails the equality test.
                strSQL += " AND tray_code='" + funSqlValue(strTray) + "'";
            }
            // Orders by shipment and then by line; the detail dialog's Select calls re-sort by
            // mission_status.
            strSQL += " ORDER BY main.out_id,seq_no";
            // dtOutbound is replaced on every search. The grid, the summary loop and the detail
            // dialog all read from this latest result.
            this.dtOutbound = m_DataLayer.getQueryResult("Outbound", strSQL);

            //显示数据
            subDGVRefresh();
            // The selection is cleared after the grid refresh, so no row looks chosen until the
            // user clicks one.
            this.dgvMain.ClearSelection();
            // Tab navigation skips the grid.
            this.dgvMain.TabStop = false;
        }

        private void tbtnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void dgvMain_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // 单击查看
            if (this.dgvMain.Columns[e.ColumnIndex].Name == "dgvcDetail")
            {
                // Values come from CurrentRow, which a cell click moves to the clicked row before
                // this handler runs.
                string strCompany = this.dgvMain.CurrentRow.Cells["dgvcCompany"].Value.ToString().Trim();
                // The cells hold codes rather than display names, so strCompany is a company_code
                // and strModel a tray_code, which matches the columns of dtOutbound.
                string strModel = this.dgvMain.CurrentRow.Cells["dgvcModel"].Value.ToString().Trim();
                DataRow[] drOut;
                DataRow[] drIn;
                frmInOutDetail fid;

                // CA56 users see every send and return line for the model. Other users see lines
                // for the row's company, split by role.
                if(m_DataLayer.CurrentUser.CompanyCode == "CA56")
                {
                    //发送
                    drOut = this.dtOutbound.Select("send_return='S' and tray_code='" + strModel + "'","mission_status");
                    //接收
                    drIn = this.dtOutbound.Select("send_return='R' and tray_code='" + strModel + "'","mission_status");
                    // ShowDialog blocks, so the rows passed in stay bound to the current
                    // dtOutbound until the dialog closes.
                    fid = new frmInOutDetail(m_DataLayer, drOut, drIn);
                    fid.ShowDialog();
                }
                else
                {
                    //接收
                    drOut = this.dtOutbound.Select("(target_code='" + strCompany + "' or return_code='" + strCompany + "') and tray_code='" + strModel + "'","mission_status");
                    //发送
                    drIn = this.dtOutbound.Select("source_code='" + strCompany + "' and tray_code='" + strModel + "'","mission_status");
                    // For users other than CA56, the first array holds lines where the company is
                    // the target or return party, and the second holds lines where it is the
                    // source. In the CA56 branch, the first array holds send lines and the second
                    // holds return lines. Both are ordered by mission_status as text.
                    fid = new frmInOutDetail(m_DataLayer, drOut, drIn);
                    fid.ShowDialog();

                }
            }
        }
       
        /// <summary>
        /// Exports the visible grid columns to a new Excel workbook through COM automation, which
        /// needs Excel installed on the machine. Nothing is written when the grid has no rows.
        /// </summary>
        private void tbtnExport_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // 如果有数据。
            if (this.dgvMain.Rows.Count > 0)
            {
                #region 进行导出操作
                Excel.Application appExcel = new Excel.Application(); //定义Excel
                // Excel is made visible at once, so the user sees the workbook fill in and keeps
                // it open when the export ends.
                appExcel.Visible = true;//excel为可见的

                Excel.Workbooks books = appExcel.Workbooks; //新建Excel
                // xlWBATWorksheet creates a workbook with a single worksheet, which get_Item(1)
                // fetches, since Excel collections start at 1.
                Excel._Workbook book = books.Add(Excel.XlWBATemplate.xlWBATWorksheet);  //添加sheet
                Excel.Sheets sheets = book.Worksheets; //找到该sheet

                Excel._Worksheet sheet = (Excel._Worksheet)sheets.get_Item(1);  //获取excel工作表对象sheet        
                Excel.Range range = sheet.get_Range("C2", "C2");
                range.Value2 = "出入库查询列表";
                range.Font.Size = 16;
                range.Font.Bold = true;
                string strCondition = "";
                // When the date box is not checked, B4 receives an empty string.
                if (this.chkbDatetime.Checked == true)
                {
                    strCondition = "从 " + this.dtpFrom.Text.Trim() + " 至 " + this.dtpTo.Text.Trim();
                }
                range = sheet.get_Range("B4", "B4");
                range.Value2 = strCondition;
                range.Font.Size = 12;
                range.Font.Bold = false;

                // 输入每一行的表头
                int intColumn = this.dgvMain.Columns.Count;
                Excel.Range rg = null;
                int rowcount = 6;
                int intVisibleCount = 0;
                // Header and row arrays are sized to the visible columns only. The hidden purchase
                // and loss columns are not exported.
                for (int i = 0; i < intColumn; i++)
                {
                    if (this.dgvMain.Columns[i].Visible == true)
                    {
                        intVisibleCount++;
                    }
                }
                // Example: ten columns minus the hidden purchase and consume columns give 8
                // entries, the width of the A to H range. If the visible count changes, the arrays
                // and the fixed range no longer have the same width.
                object[] Header = new object[intVisibleCount];
                object[] summary1 = new object[intVisibleCount];

                intVisibleCount = 0;
                for (int i = 0; i < intColumn; i++)
                {
                    if (this.dgvMain.Columns[i].Visible == true)
                    {
                        Header[intVisibleCount] = this.dgvMain.Columns[i].HeaderText.Trim();
                        intVisibleCount++;
                    }
                }
  
                string strColumnFrom = "A";
                // Each row is written into columns A to H, one cell per visible column, up to
                // the button text of 详细情况.
                string strColumnTo = "H";
                // A one-dimensional array assigned to Value2 fills a single-row range from left to
                // right.
                rg = sheet.get_Range(strColumnFrom + rowcount.ToString().Trim(), strColumnTo + rowcount.ToString().Trim());
                rg.Font.Size = 10;
                rg.Value2 = Header;
                rg.Font.Bold = true;
                rg.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rg.Borders.LineStyle = 1;

                // 输入数据
                for (int h = 0; h < this.dgvMain.Rows.Count; h++)
                {
                    // Data starts on row 7, directly under the header on row 6.
                    rowcount = rowcount + 1;
                    // Resets the slot index so that each grid row overwrites summary1 from
                    // position 0.
                    intVisibleCount = 0;
                    for (int i = 0; i < intColumn; i++)
                    {
                        if (this.dgvMain.Columns[i].Visible == true)
                        {
                            // FormattedValue is used so combo columns export their display names
                            // instead of their codes.
                            summary1[intVisibleCount] = this.dgvMain.Rows[h].Cells[i].FormattedValue.ToString().Trim();
                            intVisibleCount++;
                        }
                    }

                    // Row 7 is used for the first grid row, row 8 for the next, and so on.
                    rg = sheet.get_Range(strColumnFrom + rowcount.ToString().Trim(), strColumnTo + rowcount.ToString().Trim());
                    rg.Font.Size = 9;
                    rg.Value2 = summary1;
                    rg.Font.Bold = false;
                    rg.Borders.LineStyle = 1;
                }
                #endregion
            }
            // The cursor is reset only on the normal path. An exception from Excel leaves the wait
            // cursor in place.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region Windows Forms Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        /// <summary>
        /// Column order in AddRange fixes the positions that subDGVRefresh fills by index. The type
        /// and company combos start disabled until subInitializeForm enables them for two company
        /// codes, and chkbDatetime starts checked, so searches use the date window by default.
        /// Load, CellClick, type-change, search, export and exit handlers are wired here.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInOutQuery));
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.dgvcType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCompany = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcModel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOuting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPurchase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConsume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDetail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.chkbDatetime = new System.Windows.Forms.CheckBox();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.tbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.grpbTotal = new System.Windows.Forms.GroupBox();
            this.txtAvailableQty = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTotalOuting = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTotalOut = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTotalIn = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDefaultQty = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.grpbQuery.SuspendLayout();
            this.tstpMain.SuspendLayout();
            this.grpbTotal.SuspendLayout();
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
            this.dgvcType,
            this.dgvcCompany,
            this.dgvcModel,
            this.dgvcOut,
            this.dgvcOuting,
            this.dgvcIn,
            this.dgvcIning,
            this.dgvcPurchase,
            this.dgvcConsume,
            this.dgvcDetail});
            this.dgvMain.Location = new System.Drawing.Point(4, 77);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersVisible = false;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMain.Size = new System.Drawing.Size(884, 445);
            this.dgvMain.TabIndex = 656;
            this.dgvMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellClick);
            // 
            // dgvcType
            // 
            this.dgvcType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcType.HeaderText = "类型";
            this.dgvcType.Name = "dgvcType";
            this.dgvcType.ReadOnly = true;
            this.dgvcType.Width = 80;
            // 
            // dgvcCompany
            // 
            this.dgvcCompany.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcCompany.HeaderText = "名称";
            this.dgvcCompany.Name = "dgvcCompany";
            this.dgvcCompany.ReadOnly = true;
            this.dgvcCompany.Width = 150;
            // 
            // dgvcModel
            // 
            this.dgvcModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcModel.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcModel.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcModel.HeaderText = "规格型号";
            this.dgvcModel.Name = "dgvcModel";
            this.dgvcModel.ReadOnly = true;
            this.dgvcModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcOut
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcOut.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcOut.HeaderText = "出库";
            this.dgvcOut.Name = "dgvcOut";
            this.dgvcOut.ReadOnly = true;
            this.dgvcOut.Width = 80;
            // 
            // dgvcOuting
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcOuting.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcOuting.HeaderText = "出库在途";
            this.dgvcOuting.Name = "dgvcOuting";
            this.dgvcOuting.ReadOnly = true;
            // 
            // dgvcIn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcIn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcIn.HeaderText = "入库";
            this.dgvcIn.Name = "dgvcIn";
            this.dgvcIn.ReadOnly = true;
            // 
            // dgvcIning
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcIning.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcIning.HeaderText = "返还";
            this.dgvcIning.Name = "dgvcIning";
            this.dgvcIning.ReadOnly = true;
            // 
            // dgvcPurchase
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcPurchase.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcPurchase.HeaderText = "购进";
            this.dgvcPurchase.Name = "dgvcPurchase";
            this.dgvcPurchase.ReadOnly = true;
            this.dgvcPurchase.Visible = false;
            this.dgvcPurchase.Width = 80;
            // 
            // dgvcConsume
            // 
            this.dgvcConsume.HeaderText = "报损";
            this.dgvcConsume.Name = "dgvcConsume";
            this.dgvcConsume.ReadOnly = true;
            this.dgvcConsume.Visible = false;
            // 
            // dgvcDetail
            // 
            this.dgvcDetail.HeaderText = "详细情况";
            this.dgvcDetail.Name = "dgvcDetail";
            this.dgvcDetail.ReadOnly = true;
            this.dgvcDetail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcDetail.Width = 80;
            // 
            // cmbCompany
            // 
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.Enabled = false;
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(192, 15);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(121, 20);
            this.cmbCompany.TabIndex = 782;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(136, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 784;
            this.label3.Text = "单位名称";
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
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.cmbModel);
            this.grpbQuery.Controls.Add(this.label4);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Controls.Add(this.dtpTo);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.chkbDatetime);
            this.grpbQuery.Controls.Add(this.dtpFrom);
            this.grpbQuery.Controls.Add(this.cmbCompany);
            this.grpbQuery.Controls.Add(this.cmbType);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Location = new System.Drawing.Point(4, 27);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(884, 44);
            this.grpbQuery.TabIndex = 658;
            this.grpbQuery.TabStop = false;
            // 
            // cmbModel
            // 
            this.cmbModel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Location = new System.Drawing.Point(383, 15);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(119, 20);
            this.cmbModel.TabIndex = 785;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(327, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 786;
            this.label4.Text = "规格型号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 777;
            this.label2.Text = "类型";
            // 
            // dtpTo
            // 
            this.dtpTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTo.CustomFormat = "yyyy年MM月dd日";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(727, 15);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(110, 21);
            this.dtpTo.TabIndex = 779;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(705, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 781;
            this.label1.Text = "至";
            // 
            // chkbDatetime
            // 
            this.chkbDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbDatetime.AutoSize = true;
            this.chkbDatetime.Checked = true;
            this.chkbDatetime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbDatetime.Location = new System.Drawing.Point(522, 17);
            this.chkbDatetime.Name = "chkbDatetime";
            this.chkbDatetime.Size = new System.Drawing.Size(66, 16);
            this.chkbDatetime.TabIndex = 783;
            this.chkbDatetime.Text = "日期 从";
            this.chkbDatetime.UseVisualStyleBackColor = true;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFrom.CustomFormat = "yyyy年MM月dd日";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(591, 15);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(110, 21);
            this.dtpFrom.TabIndex = 778;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Enabled = false;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(40, 15);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(83, 20);
            this.cmbType.TabIndex = 776;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSearch,
            this.tbtnView,
            this.tbtnExport,
            this.tbtnPrint,
            this.toolStripSeparator3,
            this.tbtnSave,
            this.tbtnCancel,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(890, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 657;
            this.tstpMain.Text = "          ";
            // 
            // tbtnView
            // 
            this.tbtnView.Image = ((System.Drawing.Image)(resources.GetObject("tbtnView.Image")));
            this.tbtnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnView.Name = "tbtnView";
            this.tbtnView.Size = new System.Drawing.Size(67, 27);
            this.tbtnView.Text = "(&V)盘点";
            this.tbtnView.Visible = false;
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
            // grpbTotal
            // 
            this.grpbTotal.Controls.Add(this.txtAvailableQty);
            this.grpbTotal.Controls.Add(this.label12);
            this.grpbTotal.Controls.Add(this.txtTotalOuting);
            this.grpbTotal.Controls.Add(this.label11);
            this.grpbTotal.Controls.Add(this.txtTotalOut);
            this.grpbTotal.Controls.Add(this.label10);
            this.grpbTotal.Controls.Add(this.txtTotalIn);
            this.grpbTotal.Controls.Add(this.label9);
            this.grpbTotal.Controls.Add(this.txtDefaultQty);
            this.grpbTotal.Controls.Add(this.label6);
            this.grpbTotal.Location = new System.Drawing.Point(3, 522);
            this.grpbTotal.Name = "grpbTotal";
            this.grpbTotal.Size = new System.Drawing.Size(885, 47);
            this.grpbTotal.TabIndex = 659;
            this.grpbTotal.TabStop = false;
            // 
            // txtAvailableQty
            // 
            this.txtAvailableQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAvailableQty.Location = new System.Drawing.Point(249, 17);
            this.txtAvailableQty.MaxLength = 100;
            this.txtAvailableQty.Name = "txtAvailableQty";
            this.txtAvailableQty.ReadOnly = true;
            this.txtAvailableQty.Size = new System.Drawing.Size(80, 21);
            this.txtAvailableQty.TabIndex = 580;
            this.txtAvailableQty.Text = "0";
            this.txtAvailableQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label12.Location = new System.Drawing.Point(193, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 581;
            this.label12.Text = "返还发货";
            // 
            // txtTotalOuting
            // 
            this.txtTotalOuting.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalOuting.Location = new System.Drawing.Point(780, 17);
            this.txtTotalOuting.MaxLength = 100;
            this.txtTotalOuting.Name = "txtTotalOuting";
            this.txtTotalOuting.ReadOnly = true;
            this.txtTotalOuting.Size = new System.Drawing.Size(80, 21);
            this.txtTotalOuting.TabIndex = 578;
            this.txtTotalOuting.Text = "0";
            this.txtTotalOuting.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label11.Location = new System.Drawing.Point(723, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 579;
            this.label11.Text = "在途总计";
            // 
            // txtTotalOut
            // 
            this.txtTotalOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalOut.Location = new System.Drawing.Point(603, 17);
            this.txtTotalOut.MaxLength = 100;
            this.txtTotalOut.Name = "txtTotalOut";
            this.txtTotalOut.ReadOnly = true;
            this.txtTotalOut.Size = new System.Drawing.Size(80, 21);
            this.txtTotalOut.TabIndex = 576;
            this.txtTotalOut.Text = "0";
            this.txtTotalOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label10.Location = new System.Drawing.Point(546, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 577;
            this.label10.Text = "返还收货";
            // 
            // txtTotalIn
            // 
            this.txtTotalIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalIn.Location = new System.Drawing.Point(426, 17);
            this.txtTotalIn.MaxLength = 100;
            this.txtTotalIn.Name = "txtTotalIn";
            this.txtTotalIn.ReadOnly = true;
            this.txtTotalIn.Size = new System.Drawing.Size(80, 21);
            this.txtTotalIn.TabIndex = 574;
            this.txtTotalIn.Text = "0";
            this.txtTotalIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label9.Location = new System.Drawing.Point(370, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 575;
            this.label9.Text = "普通入库";
            // 
            // txtDefaultQty
            // 
            this.txtDefaultQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDefaultQty.Location = new System.Drawing.Point(72, 17);
            this.txtDefaultQty.MaxLength = 100;
            this.txtDefaultQty.Name = "txtDefaultQty";
            this.txtDefaultQty.ReadOnly = true;
            this.txtDefaultQty.Size = new System.Drawing.Size(80, 21);
            this.txtDefaultQty.TabIndex = 572;
            this.txtDefaultQty.Text = "0";
            this.txtDefaultQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label6.Location = new System.Drawing.Point(16, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 573;
            this.label6.Text = "普通出库";
            // 
            // frmInOutQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 571);
            this.Controls.Add(this.grpbTotal);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.tstpMain);
            this.MaximizeBox = false;
            this.Name = "frmInOutQuery";
            this.Text = "出入库查询";
            this.Load += new System.EventHandler(this.frmInOutQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            this.grpbTotal.ResumeLayout(false);
            this.grpbTotal.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
