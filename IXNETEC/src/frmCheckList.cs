/*
 * A Windows Forms screen that lists one company's periodic tray counts and drives every action on
 * them: start a new count, redo the newest one, edit, view, confirm, cancel and export to Excel.
 * On Load it caches the project's companies, the project's type 'C' trays and the count headers.
 * From these it works out the previous and next period numbers and fills the grid newest first.
 * Check and Redo post a stop notice to ixnetec_check_inform, build a book balance for each
 * company/tray pair from the last confirmed count plus the movements since, pass that table to
 * frmCheckDetail and save it through IXNETECCheck. Confirm moves main_flag to one period and flags
 * its movements as counted, while Cancel unlinks them and deletes the period. Grid row 0 and the
 * main_flag row cached in dtCheck are the shared state that Check and Redo depend on.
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
	/// Every query and notice here is scoped to the current user's ProjectCode, and notices and new
	/// count rows also to the user's CompanyCode, so one instance of the form works inside one
	/// project and company.
	/// </summary>
	public class frmCheckList : BaseForm
	{
	
		#region 声明该窗体的变量

        /// <summary>
        /// Company list for the whole project, ordered by type and then code. It drives the outer
        /// loop of Check and Redo and is handed unchanged to every detail dialog.
        /// </summary>
        private DataTable dtCompany;                  //酒厂数据表
        /// <summary>
        /// Count headers, highest checked_id first. Row 0 feeds the period text boxes, the row with
        /// main_flag=1 gives Check and Redo their base period, and Confirm edits this table in
        /// place instead of reloading it.
        /// </summary>
        private DataTable dtCheck;                   //盘点基本数据表
        /// <summary>
        /// Holds only trays of type 'C' whose owner_code equals the project code. It drives the
        /// inner loop of Check and Redo, so no other tray ever gets a count row.
        /// </summary>
        private DataTable dtTray;                    //托盘数据表
 
		#endregion

		#region 设置控件的状态
		
		//设置按钮状态
		private void subSetObjectStatus(bool ObjectStatus)
		{
            // Covers Check, Confirm, Edit, Export, Print and Exit only. Delete, View and Redo keep
            // their current state whatever value is passed.
            tbtnCheck.Enabled=ObjectStatus;
            tbtnConfirm.Enabled=ObjectStatus;
            tbtnEdit.Enabled=ObjectStatus;
            tbtnExport.Enabled=ObjectStatus;
            tbtnPrint.Enabled=ObjectStatus;
            tbtnExit.Enabled = ObjectStatus;
		}

        //酒厂及托盘数据初始化
        private void subInitializeData()
        {
            //数据集初始化
            dtCompany = m_DataLayer.getQueryResult(            //酒厂数据集
                "Company", "select company_type,company_code,company_name from ixnetec_company where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "'order by company_type,company_code");

            // Both lists are loaded once, on Load, and are not reloaded after a save. Companies or
            // trays added while the form is open are therefore left out of new counts until the
            // form is reopened.
            dtTray = m_DataLayer.getQueryResult(    //托盘数据执行
               "Tray", "select owner_code, tray_type, tray_code,tray_model from ixnetec_tray where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and tray_type='C' and owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' order by owner_code, tray_code");
        }

        //数据刷新
        private void subRefreshData()
        {
            // Replaces dtCheck with a fresh table. Each call is followed by subDGVRefresh so the
            // grid matches it. subInitializeForm runs only on Load, so after a new count is saved
            // the period boxes still show the old values, and pressing Check again meets the
            // duplicate-period guard.
            dtCheck = m_DataLayer.getQueryResult(    //基本数据执行
                "", "select * from ixnetec_check where  project_code='" + m_DataLayer.CurrentUser.ProjectCode + "' order by checked_id desc");
        }

        //设置数据
        private void subInitializeForm()
        {
            //显示盘点单位
            txtCompanyName.Text = m_DataLayer.CurrentUser.CompanyName;
    
            //显示最近一次的盘点期号
            string strPrevCheckedNo = "";
            // Row 0 is the highest checked_id and is taken as the latest period. With no rows the
            // previous-period box stays empty, and that empty text is what Check and Redo later
            // test to see whether any period exists.
            if (dtCheck.Rows.Count > 0)
            {
                strPrevCheckedNo = dtCheck.Rows[0]["checked_no"].ToString();
            }
            // With no earlier count, the next period is the month before the system date, which is
            // the same rule tbtnCheck_Click enforces, so a first count can start at once. Example:
            // a system date of 2024-01-10 gives 202312.
            txtPrevCheckedNo.Text = strPrevCheckedNo;

            //显示本次盘点期号
            if (strPrevCheckedNo == string.Empty)
                txtNextCheckedNo.Text = System.Convert.ToDateTime(m_DataLayer.getSystemDatetime()).AddMonths(-1).ToString("yyyyMM",
                    System.Globalization.DateTimeFormatInfo.InvariantInfo);
            else
            {
                // The period number is taken to be yyyyMM. Fewer than six characters, or digits
                // that are not a valid month, throw here when the form loads.
                DateTime tmpDate=System.Convert.ToDateTime(strPrevCheckedNo.Substring(0, 4) + "-" + strPrevCheckedNo.Substring(4, 2)+"-01");
                // The next period is the month after the latest one. Example: 202312 becomes
                // 202401.
                tmpDate = tmpDate.AddMonths(1);
                txtNextCheckedNo.Text = tmpDate.ToString("yyyyMM",
                    System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }

        //DataGridView刷新
        private void subDGVRefresh()
        {
            // The grid is emptied first, so repeated calls never stack duplicate rows. The current
            // row and the selection are lost on every refresh.
            dgvList.Rows.Clear();
            // strPrevCheckedID starts empty, so the first row is always added unless its id trims
            // to an empty string.
            string strCheckedID, strPrevCheckedID = "";


            for (int i = 0; i < dtCheck.Rows.Count; i++)
            {
                // Rows that share a checked_id are shown only once. This collapses only duplicates
                // that sit next to each other, which the checked_id sort guarantees.
                strCheckedID = dtCheck.Rows[i]["checked_id"].ToString().Trim();
                if (strCheckedID != strPrevCheckedID)
                {
                    // Values are positional and must follow the designer column order: id, period,
                    // counted by, counted date, hidden flag, confirmed text, confirmed by,
                    // confirmed date. checked_date is parsed from its string form, and a value
                    // that does not parse throws and stops the refresh. The confirmed date is only
                    // parsed when the flag is "1".
                    this.dgvList.Rows.Add(
                        dtCheck.Rows[i]["checked_id"].ToString().Trim(),
                        dtCheck.Rows[i]["checked_no"].ToString().Trim(),
                        dtCheck.Rows[i]["checked_by"].ToString().Trim(),
                        System.Convert.ToDateTime(dtCheck.Rows[i]["checked_date"].ToString().Trim()).ToString("yyyy年MM月dd日 HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo),
                        dtCheck.Rows[i]["confirmed_flag"].ToString().Trim(), //预留的确认标记
                        dtCheck.Rows[i]["confirmed_flag"].ToString().Trim() == "1" ? "已确认" : "未确认",
                        dtCheck.Rows[i]["confirmed_by"].ToString().Trim(),
                         dtCheck.Rows[i]["confirmed_flag"].ToString().Trim() == "1" ? System.Convert.ToDateTime(dtCheck.Rows[i]["confirmed_date"].ToString().Trim()).ToString("yyyy年MM月dd日 HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo) : ""
                        );

                    strPrevCheckedID = strCheckedID;
                }
            }
        }

        //设置数据
        private void subSetValue(string CheckedID)
        {
        }

        //取得列表中的盘点流水号
        private static bool TryGetCheckedID(object cellValue, out string checkedID)
        {
            // Accepts only a whole number and writes it back in invariant form. The result is
            // placed straight into SQL text, so a cell that is not numeric stops the action before
            // any query runs.
            long id;
            // The out value is cleared first so that it is set on every path, and callers get null
            // whenever false is returned.
            checkedID = null;
            // A null cell fails at once. Blanks around the value are trimmed, and
            // NumberStyles.Integer allows a leading sign. Decimals, text and values outside long's
            // range fail. Example: " 0042 " parses to 42 and comes back as "42".
            if (cellValue == null || !long.TryParse(cellValue.ToString().Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out id))
                return false;
            checkedID = id.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }

		#endregion

		#region 窗口加载、初始化处理

        //声明Container
        private System.ComponentModel.IContainer components = null;

        //构造函数
        public frmCheckList(DataLayer dl)
		{
			// The data layer must be set before the Load handler runs, because every query uses
			// it.
			m_DataLayer =dl;
			// The designer code builds the controls and wires the Load handler, so no query runs
			// before Load fires.
			InitializeComponent();
		}

        //窗体装载
        private void frmCheckList_Load(object sender, System.EventArgs e)
        {
            // The order matters: the company and tray lists, then the check list, then the period
            // text boxes, which read dtCheck, and last the grid.
            subInitializeData();
            subRefreshData();
            subInitializeForm();
            subDGVRefresh();
        }
        
		#endregion

        #region 重盘按钮

        //重盘按钮
        private void tbtnRCheck_Click(object sender, EventArgs e)
        {

            // An empty grid returns at once, with no message.
            if (this.dgvList.Rows.Count > 0)
            {
                // Only the newest period can be redone, and only while it is unconfirmed.
                if (this.dgvList.Rows[0].Cells["dgvcConfirmedFlag"].Value.ToString().Trim() == "1")
                {
                    MessageBox.Show(
                             this.dgvList.Rows[0].Cells["dgvcCheckedNo"].Value.ToString().Trim() + " 盘点已经确认，不能重盘！",
                             "错误",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Button2 makes No the default, so pressing Enter cancels the redo.
                    if (MessageBox.Show(
                             this.dgvList.Rows[0].Cells["dgvcCheckedNo"].Value.ToString().Trim() + " 如果重盘，先前录入或修改的盘点数据将会全部丢失，\r\n\r\n并且重新盘点之前系统会向所有客户发盘点通知，令其停止相关出入库操作，是否继续？",
                             "重新盘点",
                             MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning,
                             MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else
            {
                return;
            }

            string strRCheckedID;
            // A non-numeric id cell ends the redo here. This check runs after the Yes answer but
            // before any notice is written, so nothing changes in that case.
            if (!TryGetCheckedID(this.dgvList.Rows[0].Cells["dgvcCheckedID"].Value, out strRCheckedID))
            {
                return;
            }

            //发消息到所有客户
            string[] strSQLArray = new string[2];
            // The delete and insert run as one batch. The client-wide stop notice is replaced, so
            // there is only ever one notice row for this company.
            strSQLArray[0] = "delete from ixnetec_check_inform where project_code= '" + m_DataLayer.CurrentUser.ProjectCode+"' and company_code='"+m_DataLayer.CurrentUser.CompanyCode+"'";
            // Single quotes in the company and user names are doubled so the SQL literal stays
            // intact. begin_date takes the database system time as returned by getSystemDatetime.
            strSQLArray[1] = "insert into ixnetec_check_inform(project_code,company_code,company_name,begin_date,checked_by) values ('" +
                m_DataLayer.CurrentUser.ProjectCode + "','" + m_DataLayer.CurrentUser.CompanyCode + "','" +
                m_DataLayer.CurrentUser.CompanyName.Replace("'", "''") + "','" +
                m_DataLayer.getSystemDatetime() + "','" +
                m_DataLayer.CurrentUser.UserName.Replace("'", "''") + "')";
            // Only a negative result counts as failure, and the redo then stops before any data is
            // read.
            if (m_DataLayer.subExecuteSQLArray("", strSQLArray) < 0)
            {
                MessageBox.Show("异常发生，盘点操作不能进行",
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The wait cursor is set only after the notice has been written, and it is put back at
            // the end of the handler on every path that reaches it.
            this.Cursor = Cursors.WaitCursor;
            string PrevCheckedNo, NextCheckedNo;                          //期号
            string PrevCheckedID, NextCheckedID;                          //期号
     
            // The previous-period text only decides whether a base period is looked up. Its value
            // is not used anywhere else in this handler.
            PrevCheckedNo = this.txtPrevCheckedNo.Text.Trim();             //计算期号
            // A redo keeps the period number of the row being redone. Example: redoing 202402
            // builds and saves rows under 202402 again, not under the next month.
            NextCheckedNo = this.dgvList.Rows[0].Cells["dgvcCheckedNo"].Value.ToString().Trim();  //重盘的是最近一期
            // This is the id of the period being redone. It is written into each new row and
            // passed to the save, so the save targets that existing period.
            PrevCheckedID = this.dgvList.Rows[0].Cells["dgvcCheckedID"].Value.ToString().Trim();             //重新盘点期号， 
            // NextCheckedID is the base period for the movement query, not a new id. It stays "0"
            // when no period is confirmed or when the previous-period box is empty.
            NextCheckedID = "0";                                           //本次盘点期号， 

            if (PrevCheckedNo != String.Empty)                            //查找制定的盘点期
            {
                // The period marked main_flag=1 is the last confirmed one. Only Confirm sets that
                // flag, and it sets it on exactly one row per project. Its id decides which
                // movements IXNETECGetCheckData returns as this period's.
                DataRow[] PrevRow = this.dtCheck.Select("main_flag=1");
                if (PrevRow.Length > 0)
                {
                    // Only the in-memory dtCheck is consulted here, so its main_flag must be
                    // current. Confirm keeps it current by editing the cached rows directly.
                    NextCheckedID = PrevRow[0]["checked_id"].ToString().Trim();
                }
            }

            // 取得一个空的表格，有货托类型和托盘类型，无论货托的类型如何，最终都计算到一个货托内    
            DataTable dtCheckData = new DataTable("NewCheck");
            // Every column is typed String, so the quantities in this table are held as text, not
            // numbers.
            dtCheckData.Columns.Add(new DataColumn("checked_id", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("checked_no", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("company_type", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("company_code", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("owner_code", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("tray_code", System.Type.GetType("System.String")));

            dtCheckData.Columns.Add(new DataColumn("last_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("in_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("out_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("purchase_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("consume_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("book_qty", System.Type.GetType("System.String")));

            dtCheckData.Columns.Add(new DataColumn("actual_qty", System.Type.GetType("System.String")));
 
            dtCheckData.Columns.Add(new DataColumn("good_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("bad_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("surplus_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("adjust_qty", System.Type.GetType("System.String")));

            // adjust_type and adjust_id are declared but this handler never sets them, so each new
            // row holds DBNull in both.
            dtCheckData.Columns.Add(new DataColumn("adjust_type", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("adjust_id", System.Type.GetType("System.String")));

            #region 捞明细
            
            // The DataSet is read by position. Table 0 is summed on actual_qty, table 1 on
            // received_qty using its send/return columns, table 2 on purchase_qty and table 3 on
            // consume_qty. The table order must stay as it is, or the sums come from the wrong
            // tables.
            DataSet dsTrayData = m_DataLayer.IXNETECGetCheckData(m_DataLayer.CurrentUser.ProjectCode, NextCheckedID);
            int intLastQty =  0,        // 上期盘点结存
                intInQty =   0,         // 本期入仓数量
                intOutQty =     0,      // 本期出仓货托
                intPurchaseQty =    0, // 本期采购
                intConsumeQty =     0, // 本期消耗
                intBookQty =    0,      // 应结存货托
                intActualQty =  0,      // 盘点货托
                
                intGoodQty =     0,     // 良好货托
                intBadQty =     0,      // 残次货托
                intSurplus =    0,      // 在位多余
                intAdjustQty =  0;      // 调整抵扣

            string strTrayCode = "",    //托盘编号
                   strCompanyType = "",  //酒厂类型
                   strCompanyCode = "";  //酒厂编号
            // 取得上次的盘点结果，取得这次的盘点数据，计算此次的盘点结果
            for (int i = 0; i < dtCompany.Rows.Count; i++)
            {
                // Pairs are visited company first and then tray, in the order of dtCompany and
                // dtTray, and rows are added to dtCheckData in that same order.
                strCompanyType = dtCompany.Rows[i]["company_type"].ToString().Trim();
                strCompanyCode = dtCompany.Rows[i]["company_code"].ToString().Trim();
                for (int j = 0; j < dtTray.Rows.Count; j++)
                {
                    strTrayCode = dtTray.Rows[j]["tray_code"].ToString().Trim();

                    // Opening stock is matched on the user's company code as owner_code, while the
                    // movement, purchase and consumption filters below match owner_code against
                    // the project code.
                    DataRow[] rowCheck = dsTrayData.Tables[0].Select("owner_code='" + m_DataLayer.CurrentUser.CompanyCode + "' and tray_code='" + strTrayCode + "' and company_code='" + strCompanyCode + "'");
                    // Stock coming in has two sources in the same table: sends where this site is
                    // the target ('S') and returns where it is the collector ('R').
                    DataRow[] rowInform = dsTrayData.Tables[1].Select("owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and tray_code='" + strTrayCode + "' and ((target_code='" + strCompanyCode + "' and send_return='S') or (return_code='" + strCompanyCode + "' and send_return='R'))");
                    // Stock going out is any row in the same table where this site is the source,
                    // whatever the send/return type.
                    DataRow[] rowOut = dsTrayData.Tables[1].Select("owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and tray_code='" + strTrayCode + "' and source_code='" + strCompanyCode + "'");
                    // Purchases and consumption are matched on company_code directly, with no
                    // send/return split as movements have.
                    DataRow[] rowPurchase = dsTrayData.Tables[2].Select("owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and tray_code='" + strTrayCode + "' and company_code='" + strCompanyCode + "'");
                    DataRow[] rowConsume = dsTrayData.Tables[3].Select("owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and tray_code='" + strTrayCode + "' and company_code='" + strCompanyCode + "'");
 
                    // Each total is reset for every pair, so nothing carries over from the
                    // previous tray or company.
                    intLastQty = 0;
                    intInQty = 0;
                    intOutQty = 0;
                    intPurchaseQty = 0;
                    intConsumeQty = 0;
                    intBookQty = 0;
                    intActualQty = 0;

                    intGoodQty = 0;
                    intBadQty = 0;
                    intSurplus = 0;
                    intAdjustQty = 0;



                    // The carried-forward balance is the counted quantity: a confirmed count's
                    // adjustments bring its book figure to what was counted.
                    for (int k = 0; k < rowCheck.Length; k++)
                        intLastQty = intLastQty + System.Convert.ToInt32(rowCheck[k]["actual_qty"].ToString().Trim());

                    // Each value is trimmed and then passed to Convert.ToInt32, so an empty or
                    // non-integer quantity throws here and ends the handler.
                    for (int k = 0; k < rowInform.Length; k++)
                        intInQty = intInQty + System.Convert.ToInt32(rowInform[k]["received_qty"].ToString().Trim());

                    for (int k = 0; k < rowOut.Length; k++)
                        intOutQty = intOutQty + System.Convert.ToInt32(rowOut[k]["received_qty"].ToString().Trim());

                    for (int k = 0; k < rowPurchase.Length; k++)
                        intPurchaseQty = intPurchaseQty + System.Convert.ToInt32(rowPurchase[k]["purchase_qty"].ToString().Trim());

                    for (int k = 0; k < rowConsume.Length; k++)
                        intConsumeQty = intConsumeQty + System.Convert.ToInt32(rowConsume[k]["consume_qty"].ToString().Trim());

                    // Expected balance = last confirmed count + movements in + purchases −
                    // movements out − consumption. Example: last 100, in 20, purchase 5, out 30,
                    // consume 10 gives book 85. The result can go negative; nothing here clamps
                    // it.
                    intBookQty = intLastQty + intInQty + intPurchaseQty - intOutQty - intConsumeQty;
                     // A site/tray pair with no opening stock and no movement gets no row, so the
                     // detail screen only lists pairs that have something to count. A pair whose
                     // movements cancel to zero still gets a row, because each term is tested on
                     // its own.
                     if(intLastQty==0 && intInQty==0 && intPurchaseQty==0 && intOutQty==0 && intConsumeQty==0)
                             continue;

                     // A row is built only for pairs that passed the nothing-to-count test above.
                     DataRow rowNewCheck = dtCheckData.NewRow();

                     // Redo rows keep the id of the period being redone, so the save replaces that
                     // period's detail. New counts use "0" (line 548).
                     rowNewCheck["checked_id"] = PrevCheckedID;                //盘点期号
                     rowNewCheck["checked_no"] = NextCheckedNo;                //盘点期号
                     rowNewCheck["company_type"] = strCompanyType;
                     rowNewCheck["company_code"] = strCompanyCode;
                     // owner_code on the new row is the user's company code, the same value the
                     // opening-stock filter matched on.
                     rowNewCheck["owner_code"] = m_DataLayer.CurrentUser.CompanyCode;
                     rowNewCheck["tray_code"] = strTrayCode;
                      
                     rowNewCheck["last_qty"] = intLastQty.ToString().Trim();
                     rowNewCheck["in_qty"] = intInQty.ToString().Trim();
                     rowNewCheck["out_qty"] = intOutQty.ToString().Trim();
                     rowNewCheck["purchase_qty"] = intPurchaseQty.ToString().Trim();
                     rowNewCheck["consume_qty"] = intConsumeQty.ToString().Trim();
                     rowNewCheck["book_qty"] = intBookQty.ToString().Trim();

                     // Counted, good, bad, surplus and adjustment figures start at zero and are
                     // filled in on the detail screen.
                     rowNewCheck["actual_qty"] = intActualQty.ToString().Trim();

                     rowNewCheck["good_qty"]= intGoodQty.ToString().Trim();
                     rowNewCheck["bad_qty"] = intBadQty.ToString().Trim();
                     rowNewCheck["surplus_qty"] = intSurplus.ToString().Trim();
                     rowNewCheck["adjust_qty"] = intAdjustQty.ToString().Trim();

                     dtCheckData.Rows.Add(rowNewCheck);
                  }
              }
            #endregion

            // The dialog receives the shared company and tray tables and the table built here.
            // NextCheckedID, the base period, goes in as its id argument, and MODIFY as its mode.
            frmCheckDetail fd=new frmCheckDetail(
                        m_DataLayer,  
                        dtCompany,
                        dtTray,
                        dtCheckData,
                        NextCheckedID,
                        NextCheckedNo,
                        OperateType.MODIFY);
     
            // Only OK leads to a save. The save passes dtCheckData, the same table object handed
            // to the dialog, not fd.dtCheck as Edit does.
            if (fd.ShowDialog() == DialogResult.OK)            
            {
                //保存盘点数据
                if (m_DataLayer.IXNETECCheck(m_DataLayer.CurrentUser.ProjectCode, PrevCheckedID, NextCheckedNo,m_DataLayer.CurrentUser.UserName,dtCheckData,OperateType.MODIFY) != "0")
                {
                    // Any result other than "0" is treated as success and reloads the header list
                    // and the grid.
                    subRefreshData();
                    subDGVRefresh();
                }
                else
                {
                    // If saving the redo fails (the call returns "0"), the notice is withdrawn so
                    // clients are not left blocked.
                    m_DataLayer.subExecuteSQL ("", "delete from ixnetec_check_inform where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='" + m_DataLayer.CurrentUser.CompanyCode + "'");
                }                    
            }

            this.Cursor = Cursors.Default;
        }

        #endregion

        #region 盘点按钮

        //盘点按钮
        private void tbtnCheck_Click(object sender, EventArgs e)
        {
            // With an empty grid both guards are skipped, and only the date rule below applies.
            if (this.dgvList.Rows.Count > 0)
            {
                // Row 0 is the newest period, because dtCheck is ordered by checked_id descending
                // and subDGVRefresh keeps that order.
                if (this.dgvList.Rows[0].Cells["dgvcCheckedNo"].Value.ToString().Trim() == this.txtNextCheckedNo.Text.Trim())
                {
                    MessageBox.Show(
                             this.txtNextCheckedNo.Text.Trim() + " 已经做了盘点，不能重复操作！",
                             "重复",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Error);
                    return;
                }
                else if (this.dgvList.Rows[0].Cells["dgvcConfirmedFlag"].Value.ToString().Trim() != "1")
                {
                    // A new period needs the newest one confirmed first, so this screen only opens
                    // a new period once the newest one is confirmed.
                    MessageBox.Show(
                             "上期盘点还未确认，不能做新的盘点！",
                             "未确认",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Error);
                    return;
                }
            }
            // A new count is allowed only when the next period number equals last month in yyyyMM
            // form. Example: system date 2024-03-15 allows period 202402. Running it any earlier
            // is refused, and so is running it later than the month after.
            if (Convert.ToDateTime(m_DataLayer.getSystemDatetime()).AddMonths(-1).ToString("yyyyMM", System.Globalization.DateTimeFormatInfo.CurrentInfo) != this.txtNextCheckedNo.Text.Trim())
            {
                MessageBox.Show(
                    "还未到下次盘点之时，不能操作！",
                    "错误",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
 
                return;
            }
            // Button2 makes No the default, so pressing Enter backs out before any notice is
            // written.
            if (MessageBox.Show(
                "盘点之前系统会向所有客户发盘点通知，令其停止相关出入库操作，\r\n\r\n确定做 "+m_DataLayer.CurrentUser.CompanyName+" 的 "+this.txtNextCheckedNo.Text.Trim() + " 期盘点吗？",
                "库存盘点",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            //发消息到所有客户
            string []strSQLArray = new string[2];
            // This is the same notice batch as in Redo: the company's old notice is removed, then
            // a fresh one is inserted with the current system time as begin_date.
            strSQLArray[0] = "delete from ixnetec_check_inform where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='" + m_DataLayer.CurrentUser.CompanyCode + "'";
            strSQLArray[1] ="insert into ixnetec_check_inform(project_code,company_code,company_name,begin_date,checked_by) values ('"+
                m_DataLayer.CurrentUser.ProjectCode+"','"+m_DataLayer.CurrentUser.CompanyCode+"','"+
                m_DataLayer.CurrentUser.CompanyName.Replace("'", "''")+"','"+
                m_DataLayer.getSystemDatetime()+"','"+
                m_DataLayer.CurrentUser.UserName.Replace("'", "''")+"')";
            if (m_DataLayer.subExecuteSQLArray("", strSQLArray) < 0)
            {
                MessageBox.Show("异常发生，盘点操作不能进行",
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            string PrevCheckedNo, NextCheckedNo;                          //期号
            string PrevCheckedID;                                         //期号

            // NextCheckedNo comes from the text box set on Load, which the date rule above has
            // just checked against the system date.
            NextCheckedNo = this.txtNextCheckedNo.Text.Trim();             //计算期号
            PrevCheckedNo = this.txtPrevCheckedNo.Text.Trim();             //计算期号
            // PrevCheckedID is the base period for the movement query here. It plays the role that
            // NextCheckedID plays in Redo.
            PrevCheckedID = "0";                                           //期号
            if (PrevCheckedNo != String.Empty)                            //查找制定的盘点期
            {
                // If no period is confirmed yet, PrevCheckedID stays "0" and the data layer is
                // asked for data relative to id 0.
                DataRow[] PrevRow = this.dtCheck.Select("main_flag=1");
                if (PrevRow.Length > 0)
                {
                    PrevCheckedID = PrevRow[0]["checked_id"].ToString().Trim();
                }
            }

            // 取得一个空的表格，有货托类型和托盘类型，无论货托的类型如何，最终都计算到一个货托内    
            DataTable dtCheckData = new DataTable("NewCheck");
            dtCheckData.Columns.Add(new DataColumn("checked_id", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("checked_no", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("company_type", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("company_code", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("owner_code", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("tray_code", System.Type.GetType("System.String")));

            dtCheckData.Columns.Add(new DataColumn("last_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("in_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("out_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("purchase_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("consume_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("book_qty", System.Type.GetType("System.String")));

            dtCheckData.Columns.Add(new DataColumn("actual_qty", System.Type.GetType("System.String")));

            dtCheckData.Columns.Add(new DataColumn("good_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("bad_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("surplus_qty", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("adjust_qty", System.Type.GetType("System.String")));

            dtCheckData.Columns.Add(new DataColumn("adjust_type", System.Type.GetType("System.String")));
            dtCheckData.Columns.Add(new DataColumn("adjust_id", System.Type.GetType("System.String")));

            #region 捞明细
            
            // This uses the same DataSet layout and pair loop as Redo. Only the base id comes from
            // PrevCheckedID, each row's checked_id is "0", and the mode passed on is NEW.
            DataSet dsTrayData = m_DataLayer.IXNETECGetCheckData(m_DataLayer.CurrentUser.ProjectCode, PrevCheckedID);
            int intLastQty =  0,        // 上期盘点结存
                intInQty =   0,         // 本期入仓数量
                intOutQty =     0,      // 本期出仓货托
                intPurchaseQty =    0, // 本期采购
                intConsumeQty =     0, // 本期消耗
                intBookQty =    0,      // 应结存货托
                intActualQty =  0,      // 盘点货托

                intGoodQty =     0,     // 良好货托
                intBadQty =     0,      // 残次货托
                intSurplus =    0,      // 在位多余
                intAdjustQty =  0;      // 调整抵扣

            string strTrayCode = "",    //托盘编号
                   strCompanyType = "",  //酒厂类型
                   strCompanyCode = "";  //酒厂编号
            // 取得上次的盘点结果，取得这次的盘点数据，计算此次的盘点结果
            for (int i = 0; i < dtCompany.Rows.Count; i++)
            {
                strCompanyType = dtCompany.Rows[i]["company_type"].ToString().Trim();
                strCompanyCode = dtCompany.Rows[i]["company_code"].ToString().Trim();
                for (int j = 0; j < dtTray.Rows.Count; j++)
                {
                    strTrayCode = dtTray.Rows[j]["tray_code"].ToString().Trim();
                    

                    // The filters match Redo's: opening stock on the company code as owner,
                    // movements split into in and out by send/return, and purchases and
                    // consumption by company.
                    DataRow[] rowCheck = dsTrayData.Tables[0].Select("owner_code='" + m_DataLayer.CurrentUser.CompanyCode + "' and tray_code='" + strTrayCode + "' and company_code='" + strCompanyCode + "'");
                    DataRow[] rowInform = dsTrayData.Tables[1].Select("owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and tray_code='" + strTrayCode + "' and ((target_code='" + strCompanyCode + "' and send_return='S') or (return_code='" + strCompanyCode + "' and send_return='R'))");
                    DataRow[] rowOut = dsTrayData.Tables[1].Select("owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and tray_code='" + strTrayCode + "' and source_code='" + strCompanyCode + "'");
                    DataRow[] rowPurchase = dsTrayData.Tables[2].Select("owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and tray_code='" + strTrayCode + "' and company_code='" + strCompanyCode + "'");
                    DataRow[] rowConsume = dsTrayData.Tables[3].Select("owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and tray_code='" + strTrayCode + "' and company_code='" + strCompanyCode + "'");
 
                    intLastQty = 0;
                    intInQty = 0;
                    intOutQty = 0;
                    intPurchaseQty = 0;
                    intConsumeQty = 0;
                    intBookQty = 0;
                    intActualQty = 0;


                    intGoodQty = 0;
                    intBadQty = 0;
                    intSurplus = 0;
                    intAdjustQty = 0;



                    // These are the same totals and book formula as Redo. Example: last 0, in 12,
                    // purchase 0, out 2, consume 0 gives a book figure of 10, and the row is kept
                    // because in and out are non-zero.
                    for (int k = 0; k < rowCheck.Length; k++)
                        intLastQty = intLastQty + System.Convert.ToInt32(rowCheck[k]["actual_qty"].ToString().Trim());

                    for (int k = 0; k < rowInform.Length; k++)
                        intInQty = intInQty + System.Convert.ToInt32(rowInform[k]["received_qty"].ToString().Trim());

                    for (int k = 0; k < rowOut.Length; k++)
                        intOutQty = intOutQty + System.Convert.ToInt32(rowOut[k]["received_qty"].ToString().Trim());

                    for (int k = 0; k < rowPurchase.Length; k++)
                        intPurchaseQty = intPurchaseQty + System.Convert.ToInt32(rowPurchase[k]["purchase_qty"].ToString().Trim());

                    for (int k = 0; k < rowConsume.Length; k++)
                        intConsumeQty = intConsumeQty + System.Convert.ToInt32(rowConsume[k]["consume_qty"].ToString().Trim());

                    intBookQty = intLastQty + intInQty + intPurchaseQty - intOutQty - intConsumeQty;
                    // Pairs with nothing at all to count are skipped here as well, so an empty
                    // table reaches the dialog when no pair has any stock or movement.
                    if(intLastQty==0 && intInQty==0 && intPurchaseQty==0 && intOutQty==0 && intConsumeQty==0)
                             continue;

                     DataRow rowNewCheck = dtCheckData.NewRow();

                     rowNewCheck["checked_id"] = "0";                //盘点期号
                     rowNewCheck["checked_no"] = NextCheckedNo;                //盘点期号
                     rowNewCheck["company_type"] = strCompanyType;
                     rowNewCheck["company_code"] = strCompanyCode;
                     rowNewCheck["owner_code"] = m_DataLayer.CurrentUser.CompanyCode;
                     rowNewCheck["tray_code"] = strTrayCode;

                     rowNewCheck["last_qty"] = intLastQty.ToString().Trim();
                     rowNewCheck["in_qty"] = intInQty.ToString().Trim();
                     rowNewCheck["out_qty"] = intOutQty.ToString().Trim();
                     rowNewCheck["purchase_qty"] = intPurchaseQty.ToString().Trim();
                     rowNewCheck["consume_qty"] = intConsumeQty.ToString().Trim();
                     rowNewCheck["book_qty"] = intBookQty.ToString().Trim();

                     rowNewCheck["actual_qty"] = intActualQty.ToString().Trim();
  
                     rowNewCheck["good_qty"]= intGoodQty.ToString().Trim();
                     rowNewCheck["bad_qty"] = intBadQty.ToString().Trim();
                     rowNewCheck["surplus_qty"] = intSurplus.ToString().Trim();
                     rowNewCheck["adjust_qty"] = intAdjustQty.ToString().Trim();

                     dtCheckData.Rows.Add(rowNewCheck);
                  }
              }
            #endregion

            // The dialog opens in NEW mode with the base period id. Its result decides between
            // saving and withdrawing the stop notice.
            frmCheckDetail fd=new frmCheckDetail(
                        m_DataLayer, 
                        dtCompany,
                        dtTray,
                        dtCheckData,
                        PrevCheckedID,
                        NextCheckedNo,
                        OperateType.NEW);
     
            if (fd.ShowDialog() == DialogResult.OK)            
            {
                //保存盘点数据
                if (m_DataLayer.IXNETECCheck(m_DataLayer.CurrentUser.ProjectCode, "0", NextCheckedNo, m_DataLayer.CurrentUser.UserName, dtCheckData, OperateType.NEW) != "0")
                {
                    // As in Redo, any result other than "0" counts as success.
                    subRefreshData();
                    subDGVRefresh();    
                }
            }
            else
            {
                // Cancelling the detail dialog withdraws the notice just posted. A failed save
                // after OK leaves the notice in place.
                m_DataLayer.subExecuteSQL("", "delete from ixnetec_check_inform where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='" + m_DataLayer.CurrentUser.CompanyCode + "'");   
            }
 
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region 修改按钮
        //修改按钮
        private void tbtnEdit_Click(object sender, System.EventArgs e)
        {
            // Edit, View, Confirm and Cancel act on the current row rather than row 0, so any
            // listed period can be chosen.
            if (this.dgvList.CurrentRow == null)
            {
                return;
            }
            // A confirmed period is read-only. Confirming is one-way on this screen, and Cancel
            // refuses it as well.
            if (this.dgvList.CurrentRow.Cells["dgvcConfirmedFlag"].Value.ToString().Trim()=="1")
            {
                MessageBox.Show(
                    "该期盘点已经确认，不能修改",
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            string strCheckedID;
            // A non-numeric id cell stops here, before any query runs.
            if (!TryGetCheckedID(this.dgvList.CurrentRow.Cells["dgvcCheckedID"].Value, out strCheckedID))
            {
                return;
            }
            string strCheckedNo = this.dgvList.CurrentRow.Cells["dgvcCheckedNo"].Value.ToString().Trim();
            // This local dtCheck hides the form's dtCheck field, so the cached header list is left
            // untouched. The detail rows are read fresh from ixnetec_check_detail for this id.
            DataTable dtCheck = m_DataLayer.getQueryResult("Check",
                "select * from ixnetec_check_detail where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID);

            frmCheckDetail fd = new frmCheckDetail(
                        m_DataLayer,
                        dtCompany,
                        dtTray,
                        dtCheck,
                        strCheckedID,
                        this.dgvList.CurrentRow.Cells["dgvcCheckedNo"].Value.ToString().Trim(),
                        OperateType.MODIFY);

            // After a save the grid is not reloaded, so the header columns it shows stay as they
            // were.
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // The dialog's own table is saved, because the user's edits are held there.
                dtCheck = fd.dtCheck;
                //保存盘点数据
                m_DataLayer.IXNETECCheck(m_DataLayer.CurrentUser.ProjectCode, strCheckedID, strCheckedNo, m_DataLayer.CurrentUser.UserName,dtCheck,OperateType.MODIFY);
            }
 
        }
		#endregion

        #region 查看按钮
        //查看按钮
        private void tbtnView_Click(object sender, System.EventArgs e)
        {
            if (this.dgvList.CurrentRow == null)
            {
                return;
            }
            string strCheckedID;
            if (!TryGetCheckedID(this.dgvList.CurrentRow.Cells["dgvcCheckedID"].Value, out strCheckedID))
            {
                return;
            }
            // DEFAULT mode opens the detail for viewing whether or not the period is confirmed,
            // and the dialog result is ignored.
            DataTable dtCheck = m_DataLayer.getQueryResult("",
                "select * from ixnetec_check_detail where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID);

            frmCheckDetail fd = new frmCheckDetail(
                        m_DataLayer,
                        dtCompany,
                        dtTray,
                        dtCheck,
                        strCheckedID,
                        this.dgvList.CurrentRow.Cells["dgvcCheckedNo"].Value.ToString().Trim(),
                        OperateType.DEFAULT);

            fd.ShowDialog();
        }

        #endregion

        #region 确认按钮
        //确认按钮
        private void tbtnConfirm_Click(object sender, System.EventArgs e)
        {
            if (this.dgvList.CurrentRow == null)
            {
                return;
            }
            if (dgvList.CurrentRow.Cells["dgvcConfirmedFlag"].Value.ToString().Trim() == "1")
            {
                MessageBox.Show(
                    "该期盘点已经确认，不能重复操作",
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            string strCheckedID;
            if (!TryGetCheckedID(this.dgvList.CurrentRow.Cells["dgvcCheckedID"].Value, out strCheckedID))
            {
                return;
            }
            // These are the same detail rows Edit loads, opened here in CONFIRM mode.
            DataTable dtCheck = m_DataLayer.getQueryResult("",
                "select * from ixnetec_check_detail where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID);

            frmCheckDetail fd = new frmCheckDetail(
                        m_DataLayer,
                        dtCompany,
                        dtTray,
                        dtCheck,
                        strCheckedID,
                        this.dgvList.CurrentRow.Cells["dgvcCheckedNo"].Value.ToString().Trim(),
                        OperateType.CONFIRM);

            // Only DialogResult.Yes from the detail screen counts as a confirmation; OK does
            // nothing here.
            if (fd.ShowDialog() == DialogResult.Yes)
            {
                // ToShortDateString follows the current culture, so the text written to
                // confirmed_date depends on the machine's date settings.
                string ConfirmDate = Convert.ToDateTime(m_DataLayer.getSystemDatetime()).ToShortDateString(); //当前日期
                // The six statements run as one batch. Their order matters: main_flag is cleared
                // for the whole project before it is set on this id, because the reverse order
                // would clear the new flag as well.
                string[] strSQLArray = new string[6];
                //原为确认数据全部设置为非主要期间
                strSQLArray[0] = "update ixnetec_check set main_flag=0 where project_code='" +
               m_DataLayer.CurrentUser.ProjectCode+"'";                   
                //主要盘点期间设置为1
                strSQLArray[1] = "update ixnetec_check set main_flag=1, confirmed_flag=1,confirmed_by='" +
                    m_DataLayer.CurrentUser.UserName.Replace("'", "''") + "',confirmed_date='" + ConfirmDate +
                    "' where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID;
                // Movements tied to this period are marked as counted. Cancel (line 892) clears
                // both the flag and the link again.
                strSQLArray[2] = "update ixnetec_out_tray set checked_flag=1 where project_code= '" +
                    m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID;
                strSQLArray[3] = "update ixnetec_purchase_tray set checked_flag=1 where project_code= '" +
                    m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID;
                strSQLArray[4] = "update ixnetec_consume_tray set checked_flag=1 where project_code= '" +
                    m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID;
                //确认后删除消息表
                strSQLArray[5] = "delete from ixnetec_check_inform where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='" + m_DataLayer.CurrentUser.CompanyCode + "'";

                // The grid and the cached table are updated in place rather than re-queried. The
                // cached date is held without a time part, which differs from rows loaded from the
                // database.
                if (m_DataLayer.subExecuteSQLArray("", strSQLArray) >= 0)
                {
                    // The flag cell gets the int 1. Its ToString is "1", which is the value the
                    // guards in the other handlers compare against.
                    this.dgvList.CurrentRow.Cells["dgvcConfirmedFlag"].Value = 1;
                    this.dgvList.CurrentRow.Cells["dgvcConfirmed"].Value = "已确认";
                    this.dgvList.CurrentRow.Cells["dgvcConfirmedBy"].Value = m_DataLayer.CurrentUser.UserName;
                    this.dgvList.CurrentRow.Cells["dgvcConfirmedDate"].Value = ConfirmDate;

                    // The cache mirrors the database update: every main_flag row is cleared and
                    // then this id is set. Check and Redo then find this period as their base
                    // without reloading dtCheck.
                    foreach (DataRow MainRow in this.dtCheck.Select("main_flag=1"))
                    {
                        MainRow["main_flag"] = 0;
                    }
                    // strCheckedID has passed TryGetCheckedID, so this filter is a plain numeric
                    // comparison.
                    DataRow[] CheckRow = this.dtCheck.Select("checked_id=" + strCheckedID);
                    if (CheckRow.Length > 0)
                    {
                        CheckRow[0].BeginEdit();
                        CheckRow[0]["main_flag"] = 1;
                        CheckRow[0]["confirmed_flag"] = 1;
                        CheckRow[0]["confirmed_by"] = m_DataLayer.CurrentUser.UserName;
                        CheckRow[0]["confirmed_date"] = Convert.ToDateTime(ConfirmDate).ToString("yyyy年MM月dd日",
                        System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        CheckRow[0].EndEdit();
                    }
                 
                }
            }
        }
		#endregion

		#region 保存按钮处理
        //保存按钮
        private void tbtnSave_Click(object sender, System.EventArgs e)
        {
            // Save and Cancel only turn the toolbar buttons back on.
            subSetObjectStatus(true);
        }

        //取消按钮
        private void tbtnCancel_Click(object sender, System.EventArgs e)
        {
            subSetObjectStatus(true);
        }		
        
        //退出按钮
		private void tbtnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}
		#endregion 
		
		#region 导表
		//导表
		private void tbtnExport_Click(object sender, System.EventArgs e)
		{	
			// The cursor is reset at the end even when the grid is empty and nothing is exported.
			this.Cursor=Cursors.WaitCursor;
			if(this.dgvList.Rows.Count>0)
			{
				//创建实例
				Excel.Application oExcel = new Excel.Application(); 
				// Excel is made visible before it is filled, so rows appear as they are written.
				// The workbook is left open and is not saved by this handler.
				oExcel.Visible = true;
					 
				//创建Excel工作本
				Excel.Workbooks oBooks = oExcel.Workbooks;
				// xlWBATWorksheet creates a workbook with a single worksheet, which get_Item(1)
				// then fetches.
				Excel._Workbook oBook = oBooks.Add( Excel.XlWBATemplate.xlWBATWorksheet );
				Excel.Sheets oSheets = oBook.Worksheets;    
				Excel._Worksheet oSheet = (Excel._Worksheet)oSheets.get_Item(1);
				Excel.Range oRange = oSheet.get_Range("H2","H2");
				oRange.Value2 = this.txtCompanyName.Text+"盘点列表";
				oRange.Font.Size = 16;
                oRange.Font.Bold = true;

				int ColumnsCount = this.dgvList.Columns.Count;				

                oRange = null;
				// Headers go on sheet row 7 and data starts at row 8. The title sits alone in H2.
				int i=7;   
                //添加报表头
                int intVisibleColumnCount = 0;
                // The first pass counts visible columns to size both arrays. The second pass fills
                // the headers in grid column order.
                for (int j = 0; j < ColumnsCount; j++)
                {
                    if (this.dgvList.Columns[j].Visible == true)
                        intVisibleColumnCount++;
                }

                // Hidden columns, such as the raw confirmed flag, are left out of the export, so
                // the array is sized to the visible columns only.
                object[] objHeader = new object[intVisibleColumnCount];
                object[] objRow = new object[intVisibleColumnCount];

                //添加显示列的标题
                intVisibleColumnCount = 0;
                for (int k = 0; k < ColumnsCount; k++)
                {
                    if (this.dgvList.Columns[k].Visible == true)
                    {
                        objHeader[intVisibleColumnCount] = this.dgvList.Columns[k].HeaderText.Trim();
                        intVisibleColumnCount++;
                    }
                }
                string BeginColumn, EndColumn;
                BeginColumn = "A";
                // The range is A to G, one cell for each of the seven visible columns.
                EndColumn = "G";

                // A one-dimensional object array assigned to a one-row range fills it left to
                // right, one element per cell.
                oRange = oSheet.get_Range(BeginColumn + i.ToString().Trim(), EndColumn + i.ToString().Trim());

                oRange.Font.Size = 10;
                oRange.Value2 = objHeader;
                oRange.Font.Bold = true;
                oRange.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                // LineStyle 1 is a continuous border, applied to every cell in the range.
                oRange.Borders.LineStyle = 1;                
                
                //添加报表数据
                for (int row = 0; row < this.dgvList.Rows.Count; row++)
                {
                    // i is incremented before each write, so the first data row lands on sheet row
                    // 8, directly under the header.
                    i++;
                    intVisibleColumnCount = 0;
                    for (int column = 0; column < ColumnsCount; column++)
                    {
                        if (this.dgvList.Columns[column].Visible == true)
                        {
                            // The formatted value is exported, so the spreadsheet shows the same
                            // text as the grid.
                            objRow[intVisibleColumnCount] = this.dgvList.Rows[row].Cells[column].FormattedValue.ToString().Trim();
                            intVisibleColumnCount++;
                        }
                    }

                    oRange = oSheet.get_Range(BeginColumn + i.ToString().Trim(), EndColumn + i.ToString().Trim());
                    oRange.Font.Size = 9;
                    oRange.Value2 = objRow;
                    oRange.Font.Bold = false;
                    oRange.Borders.LineStyle = 1; 

                }
			}
			this.Cursor=Cursors.Default;            
		}
		#endregion		
		
		#region 删除按钮
        
        //删除按钮
        private void tbtnDelete_Click(object sender, System.EventArgs e)
        {
            if (this.dgvList.CurrentRow == null)
            {
                return;
            }
            if (dgvList.CurrentRow.Cells["dgvcConfirmedFlag"].Value.ToString().Trim() == "1")
            {
                MessageBox.Show(
                    "已经确认的盘点不能取消！",
                    "取消盘点",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Error);
                return;
            }

            // Button2 makes No the default, so pressing Enter keeps the period.
            if (MessageBox.Show(
                    "取消当前盘点吗？",
                    "取消盘点",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string strCheckedID;
                if (!TryGetCheckedID(this.dgvList.CurrentRow.Cells["dgvcCheckedID"].Value, out strCheckedID))
                {
                    return;
                }

                // Six statements run as one batch: unlink movements, drop the notice, then delete
                // the header and its detail rows.
                string[] strSQLArray = new string[6];

                // Unlinking the movements first returns them to the pool for the next count.
                strSQLArray[0] =
                    "update ixnetec_out_tray set checked_flag=0,checked_id=0  where project_code= '" +
                    m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID;
                strSQLArray[1] =
                    "update ixnetec_purchase_tray set checked_flag=0,checked_id=0  where project_code= '" +
                    m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID;
                strSQLArray[2] =
                    "update ixnetec_consume_tray set checked_flag=0,checked_id=0 where project_code= '" +
                    m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID;
                // The stop notice is removed for the whole company, not only for this period.
                strSQLArray[3] = "delete from ixnetec_check_inform where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='" + m_DataLayer.CurrentUser.CompanyCode + "'";
                // The header row and its detail rows are both deleted by id, so nothing of the
                // period remains in either count table.
                strSQLArray[4] =
                    "delete from ixnetec_check where project_code= '" +
                    m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID;
                strSQLArray[5] =
                    "delete from ixnetec_check_detail where project_code= '" +
                    m_DataLayer.CurrentUser.ProjectCode + "' and checked_id=" + strCheckedID;

                // The list is reloaded only if the batch succeeds. On failure the grid still shows
                // the period.
                if (m_DataLayer.subExecuteSQLArray("", strSQLArray) >= 0)
                {
                    subRefreshData();
                    subDGVRefresh();
                }
            }

        }


		#endregion
		
		#region 释放资源

		//重载的释放资源方法
		protected override void Dispose( bool disposing )
		{
	
			// The designer components are released only when disposing is true. The base class is
			// disposed in either case.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

        #region IDE指定
        private System.Windows.Forms.ToolStrip tstpMain;
        private System.Windows.Forms.ToolStripButton tbtnCheck;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tbtnConfirm;
        private System.Windows.Forms.ToolStripButton tbtnExport;
        private System.Windows.Forms.ToolStripButton tbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnExit;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.GroupBox grpbQuery;
        /// <summary>
        /// Its text is also the title written into the exported sheet.
        /// </summary>
        public System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Set once on Load. It holds the period a new count will use, and the date rule in
        /// tbtnCheck_Click is checked against it.
        /// </summary>
        public System.Windows.Forms.TextBox txtNextCheckedNo;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtPrevCheckedNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton tbtnView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tbtnRCheck;
        /// <summary>
        /// The grid's column order must match the positional values passed to Rows.Add in
        /// subDGVRefresh.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCheckedID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCheckedNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCheckedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCheckedDate;
        /// <summary>
        /// This hidden column holds the raw confirmed flag. The guards in Redo, Check, Edit,
        /// Confirm and Cancel read it, and Export leaves it out because it is not visible.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConfirmedFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConfirmed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConfirmedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConfirmedDate;
        /// <summary>
        /// Labelled as cancel on the toolbar. Its handler deletes an unconfirmed period and frees
        /// that period's movements.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbtnDelete;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改此过程。
        // 不要使用代码编辑器修改它。
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tstpMain = new System.Windows.Forms.ToolStrip();
            this.tbtnCheck = new System.Windows.Forms.ToolStripButton();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tbtnView = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnConfirm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExport = new System.Windows.Forms.ToolStripButton();
            this.tbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnRCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExit = new System.Windows.Forms.ToolStripButton();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.dgvcCheckedID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCheckedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCheckedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCheckedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirmedFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirmed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirmedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConfirmedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbQuery = new System.Windows.Forms.GroupBox();
            this.txtPrevCheckedNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNextCheckedNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tstpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.grpbQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // tstpMain
            // 
            this.tstpMain.AutoSize = false;
            this.tstpMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnCheck,
            this.tbtnDelete,
            this.tbtnView,
            this.tbtnEdit,
            this.tbtnConfirm,
            this.toolStripSeparator2,
            this.tbtnExport,
            this.tbtnPrint,
            this.toolStripSeparator3,
            this.toolStripSeparator4,
            this.tbtnRCheck,
            this.toolStripSeparator1,
            this.tbtnExit});
            this.tstpMain.Location = new System.Drawing.Point(0, 0);
            this.tstpMain.Name = "tstpMain";
            this.tstpMain.Size = new System.Drawing.Size(710, 30);
            this.tstpMain.Stretch = true;
            this.tstpMain.TabIndex = 656;
            this.tstpMain.Text = "          ";
            // 
            // tbtnCheck
            // 
            this.tbtnCheck.Image = ((System.Drawing.Image)(resources.GetObject("tbtnCheck.Image")));
            this.tbtnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCheck.Name = "tbtnCheck";
            this.tbtnCheck.Size = new System.Drawing.Size(67, 27);
            this.tbtnCheck.Text = "(&V)盘点";
            this.tbtnCheck.Click += new System.EventHandler(this.tbtnCheck_Click);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDelete.Image")));
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(67, 27);
            this.tbtnDelete.Text = "(&C)取消";
            this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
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
            this.tbtnEdit.Text = "(&E)修改";
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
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
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator4.Visible = false;
            // 
            // tbtnRCheck
            // 
            this.tbtnRCheck.Image = ((System.Drawing.Image)(resources.GetObject("tbtnRCheck.Image")));
            this.tbtnRCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRCheck.Name = "tbtnRCheck";
            this.tbtnRCheck.Size = new System.Drawing.Size(67, 27);
            this.tbtnRCheck.Text = "(&R)重盘";
            this.tbtnRCheck.Click += new System.EventHandler(this.tbtnRCheck_Click);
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
            this.dgvcCheckedNo,
            this.dgvcCheckedBy,
            this.dgvcCheckedDate,
            this.dgvcConfirmedFlag,
            this.dgvcConfirmed,
            this.dgvcConfirmedBy,
            this.dgvcConfirmedDate});
            this.dgvList.Location = new System.Drawing.Point(5, 79);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(702, 410);
            this.dgvList.TabIndex = 657;
            // 
            // dgvcCheckedID
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcCheckedID.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcCheckedID.HeaderText = "流水号";
            this.dgvcCheckedID.Name = "dgvcCheckedID";
            this.dgvcCheckedID.Width = 60;
            // 
            // dgvcCheckedNo
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcCheckedNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCheckedNo.HeaderText = "盘点期号";
            this.dgvcCheckedNo.Name = "dgvcCheckedNo";
            this.dgvcCheckedNo.ReadOnly = true;
            // 
            // dgvcCheckedBy
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcCheckedBy.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCheckedBy.HeaderText = "盘点操作人";
            this.dgvcCheckedBy.Name = "dgvcCheckedBy";
            // 
            // dgvcCheckedDate
            // 
            this.dgvcCheckedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCheckedDate.HeaderText = "操作时间";
            this.dgvcCheckedDate.Name = "dgvcCheckedDate";
            // 
            // dgvcConfirmedFlag
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcConfirmedFlag.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcConfirmedFlag.HeaderText = "确认标记";
            this.dgvcConfirmedFlag.Name = "dgvcConfirmedFlag";
            this.dgvcConfirmedFlag.ReadOnly = true;
            this.dgvcConfirmedFlag.Visible = false;
            this.dgvcConfirmedFlag.Width = 80;
            // 
            // dgvcConfirmed
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcConfirmed.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcConfirmed.HeaderText = "确认否";
            this.dgvcConfirmed.Name = "dgvcConfirmed";
            this.dgvcConfirmed.Width = 80;
            // 
            // dgvcConfirmedBy
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcConfirmedBy.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcConfirmedBy.HeaderText = "确认人";
            this.dgvcConfirmedBy.Name = "dgvcConfirmedBy";
            this.dgvcConfirmedBy.Width = 80;
            // 
            // dgvcConfirmedDate
            // 
            this.dgvcConfirmedDate.HeaderText = "确认时间";
            this.dgvcConfirmedDate.Name = "dgvcConfirmedDate";
            this.dgvcConfirmedDate.Width = 140;
            // 
            // grpbQuery
            // 
            this.grpbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbQuery.Controls.Add(this.txtPrevCheckedNo);
            this.grpbQuery.Controls.Add(this.label1);
            this.grpbQuery.Controls.Add(this.txtCompanyName);
            this.grpbQuery.Controls.Add(this.label3);
            this.grpbQuery.Controls.Add(this.txtNextCheckedNo);
            this.grpbQuery.Controls.Add(this.label2);
            this.grpbQuery.Location = new System.Drawing.Point(5, 28);
            this.grpbQuery.Name = "grpbQuery";
            this.grpbQuery.Size = new System.Drawing.Size(701, 45);
            this.grpbQuery.TabIndex = 658;
            this.grpbQuery.TabStop = false;
            // 
            // txtPrevCheckedNo
            // 
            this.txtPrevCheckedNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPrevCheckedNo.Location = new System.Drawing.Point(364, 15);
            this.txtPrevCheckedNo.MaxLength = 50;
            this.txtPrevCheckedNo.Name = "txtPrevCheckedNo";
            this.txtPrevCheckedNo.ReadOnly = true;
            this.txtPrevCheckedNo.Size = new System.Drawing.Size(86, 21);
            this.txtPrevCheckedNo.TabIndex = 770;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(265, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 769;
            this.label1.Text = "上次盘点期号";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCompanyName.Location = new System.Drawing.Point(69, 15);
            this.txtCompanyName.MaxLength = 50;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(169, 21);
            this.txtCompanyName.TabIndex = 768;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 767;
            this.label3.Text = "盘点单位";
            // 
            // txtNextCheckedNo
            // 
            this.txtNextCheckedNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNextCheckedNo.Location = new System.Drawing.Point(574, 15);
            this.txtNextCheckedNo.MaxLength = 50;
            this.txtNextCheckedNo.Name = "txtNextCheckedNo";
            this.txtNextCheckedNo.ReadOnly = true;
            this.txtNextCheckedNo.Size = new System.Drawing.Size(86, 21);
            this.txtNextCheckedNo.TabIndex = 766;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label2.Location = new System.Drawing.Point(474, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 577;
            this.label2.Text = "本次盘点期号";
            // 
            // frmCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 491);
            this.Controls.Add(this.grpbQuery);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.tstpMain);
            this.MaximizeBox = false;
            this.Name = "frmCheckList";
            this.Text = "酒厂盘点";
            this.Load += new System.EventHandler(this.frmCheckList_Load);
            this.tstpMain.ResumeLayout(false);
            this.tstpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.grpbQuery.ResumeLayout(false);
            this.grpbQuery.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion 
 
    }
}
