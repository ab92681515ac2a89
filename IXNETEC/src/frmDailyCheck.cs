/*
 * Closes out daily pallet inventory over a date range, writing one report row per tray and owning
 * company for each day. The constructor only stores the data layer, the company and tray tables,
 * the last checked number and the range. Load first reads the report rows for that last checked
 * number, then fills the pickers and the server-date label. On OK the range is checked against the
 * server date and subCheckInventory runs once per day in ascending order. Each run reads its
 * opening balances from dtInventoryDetail, writes its own batch, then moves strLastCheckedNo to
 * its date and reloads dtInventoryDetail, so each day builds on the one before.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;

namespace IXNETEC
{
    public partial class frmDailyCheck : IXNETEC.Comm.BaseForm
    {
        /// <summary>
        /// Company rows; subCheckInventory filters them by company_type and company_code, and each
        /// kept row gets one report row per tray for every day processed.
        /// </summary>
        DataTable dtCompany;  //货主
        /// <summary>
        /// Tray rows; those with a non-empty tray_code, sorted by code, drive the outer loop of
        /// subCheckInventory.
        /// </summary>
        DataTable dtTray;     //托盘

        /// <summary>
        /// Report rows for strLastCheckedNo only, reloaded after each day is written, so during a
        /// range run it always holds the opening balances for the next day to compute.
        /// </summary>
        DataTable dtInventoryDetail; //货主托盘库存对应表

        /// <summary>
        /// checked_no of the latest report. When empty, the first day's query window starts at a
        /// fixed literal instead of that day's midnight. After each day is written it becomes that
        /// day's yyyy-MM-dd string.
        /// </summary>
        string strLastCheckedNo; //最近一次NO
        /// <summary>
        /// Parsed with Convert.ToDateTime during Load; a string that does not parse throws there
        /// and the form does not finish loading.
        /// </summary>
        string strDateFrom;  //入库起始日期
        string strDateTo;    //入库截止日期

        /// <summary>
        /// Stores the inputs for later use; nothing is queried until the Load event, which needs
        /// m_DataLayer set here.
        /// </summary>
        public frmDailyCheck(DataLayer dl, DataTable DTCompany, DataTable DTTray, string LastCheckedNo, string DateFrom, string DateTo)
        {
            m_DataLayer = dl;
            dtCompany = DTCompany;
            dtTray = DTTray;
            strLastCheckedNo = LastCheckedNo;
            strDateFrom = DateFrom;
            strDateTo = DateTo;
            InitializeComponent();
        } 

        private void frmDailyCheck_Load(object sender, EventArgs e)
        {
            // Must run before subInitializeForm only by convention; both read fields set in the
            // constructor, and neither depends on controls the other fills.
            subInitializeData();
            subInitializeForm();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. a'b
        /// becomes a''b; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// The pickers are disabled in the designer, so the range shown and used by btnOK_Click is
        /// always the one passed to the constructor.
        /// </summary>
        private void subInitializeForm()
        {
            dtpFrom.Value = Convert.ToDateTime(strDateFrom);
            dtpTo.Value = Convert.ToDateTime(strDateTo);

            // The label uses the server date from getSystemDatetime, not the local clock;
            // invariant format info keeps the digits and the literal characters of the custom
            // pattern fixed.
            lblTodayIs.Text = "今天是 " + Convert.ToDateTime(m_DataLayer.getSystemDatetime()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo);
            // Focus goes to OK because the only other enabled control in the group is Cancel.
            btnOK.Focus();
        }
        private void subInitializeData()
        {
            // Loads the prior report for this project and checked number, ordered by tray, company
            // type and company code. When no rows match, every draLast lookup finds nothing and
            // all opening figures start at zero.
            dtInventoryDetail = m_DataLayer.getQueryResult("", "select * from ixnetec_inventory_daily_report where project_code= '" + EscapeSql(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_no='" + EscapeSql(strLastCheckedNo) + "' order by tray_code,company_type,company_code");
        }
        

        /// <summary>
        /// Computes one day's report: for each tray and company pair, opening balance plus the
        /// day's inbound minus its outbound. All rows and one header row go to the database in a
        /// single call, then the state moves forward so the next call starts from this day.
        /// </summary>
        private void subCheckInventory(DateTime CheckedDate)
        {
            //给每天的库存表增加一行记录
            DataTable dtInventory = new DataTable("Inventory");
            // Every column is typed string; the integer counters stored later are read back with
            // ToString and placed unquoted in the insert statements.
            dtInventory.Columns.Add(new DataColumn("checked_no", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("tray_code", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("company_type", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("company_code", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("last_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("last_good_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("last_bad_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("today_in_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("today_in_good_qty", Type.GetType("System.String"))); 
            dtInventory.Columns.Add(new DataColumn("today_in_bad_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("today_out_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("today_out_good_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("today_out_bad_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("total_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("total_good_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("total_bad_qty", Type.GetType("System.String"))); 
            dtInventory.Columns.Add(new DataColumn("actual_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("actual_good_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("actual_bad_qty", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("history_out", Type.GetType("System.String")));  
            dtInventory.Columns.Add(new DataColumn("history_in", Type.GetType("System.String")));
            
            // This yyyy-MM-dd string is the checked_no of every row and of the header written for
            // this day, and later becomes strLastCheckedNo.
            string strCheckDatetime = CheckedDate.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo);

            DataRow[] dra_tray = dtTray.Select("tray_code<>''", "tray_code");
            // Companies of type C or ##, code TTBSG, or an empty code get no report row; CA56
            // stays in and is handled by its own branch below.
            DataRow[] dra_company = dtCompany.Select("company_type<>'C' and company_type<>'##'  and company_code<>'TTBSG'  and company_code<>''", "company_code");

            // The window starts at 00:00:00 of CheckedDate itself and ends at 23:59:59 of the same
            // day, so a normal run covers exactly one calendar day.
            string strYesterday = CheckedDate.ToShortDateString();
            strYesterday = strYesterday + " 00:00:00";

            //修改起始日期 2010-12-13
            if (strLastCheckedNo == string.Empty)
            {
                // With no earlier report, the first day's window reaches back to this fixed start,
                // so every movement up to the end of CheckedDate is counted once as that day's
                // activity.
                strYesterday = "2010-10-28 00:00:00";
            }

            string strToday = CheckedDate.ToShortDateString().Trim();
            strToday = strToday + " 23:59:59";

            // Shared base query: tray lines joined to their shipment header for this project, with
            // mission_status above the string '0' and transport_type not '5'. The two variants
            // below add a target_type split and a date window; the loops re-filter by the exact
            // confirmation column, so the SQL window only narrows what is fetched.
            string strSql = "select ";
            strSql += "main.out_id,";
            strSql += "main.source_type,";
            strSql += "main.source_code,";
            strSql += "main.source_name,";
            strSql += "main.target_type,";
            strSql += "main.target_code,";
            strSql += "main.target_name,";
            strSql += "main.transport_type,";
            strSql += "main.operation_date,";
            strSql += "main.mission_status,";
            strSql += "main.source_confirmed_by,";
            strSql += "main.source_confirmed_date,";
            strSql += "main.target_confirmed_by,";
            strSql += "main.target_confirmed_date,";
            strSql += "main.finish_confirmed_by,";
            strSql += "main.finish_confirmed_date,";
            strSql += "main.send_qty,";
            strSql += "main.return_qty,";
            strSql += "main.return_type,";
            strSql += "main.return_code,";
            strSql += "main.return_name,";
            strSql += "main.return_confirmed_by,";
            strSql += "main.return_confirmed_date,";
            strSql += "tray.send_return,";
            strSql += "tray.seq_no,";
            strSql += "tray.owner_code,";
            strSql += "tray.tray_code,";
            strSql += "tray.tray_model,";
            strSql += "tray.tray_qty,";
            strSql += "tray.received_qty,";
            strSql += "tray.good_qty,";
            strSql += "tray.bad_qty,";
            strSql += "tray.cargo_remark,";
            strSql += "tray.adjust_id ";
            strSql += " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
            strSql += " WHERE main.project_code= '" + EscapeSql(m_DataLayer.CurrentUser.ProjectCode) + "' and main.mission_status>'0' and transport_type<>'5' ";
            // dttOut holds shipments whose target is not type C, kept when the operation date or
            // the target confirmation falls in the window.
            string strSql1 = strSql + " AND target_type<>'C'";
            strSql1 = strSql1 + " AND ((operation_date between '" + strYesterday + "' and '" + strToday + "') or (target_confirmed_date between '" + strYesterday + "' and '" + strToday + "'))";            
            strSql1 += " ORDER BY main.out_id,seq_no";
            DataTable dttOut = m_DataLayer.getQueryResult("", strSql1);
            // dttReturn holds shipments to type C targets and also keeps lines whose return
            // confirmation falls in the window, since returns are counted by that date.
            string strSql2 = strSql + " AND target_type='C'";            
            strSql2 = strSql2 + " AND ((operation_date between '" + strYesterday + "' and '" + strToday + "') or (target_confirmed_date between '" + strYesterday + "' and '" + strToday + "') or (return_confirmed_date between '" + strYesterday + "' and '" + strToday + "'))";
            strSql2 += " ORDER BY main.out_id,seq_no";
            DataTable dttReturn = m_DataLayer.getQueryResult("", strSql2);

            // The counters are declared once and reset for every pair at the top of the inner
            // loop, so no figure leaks from one company to the next.
            string strTrayCode = "";
            string strCompanyCode = "";

            int intLastQty = 0;
            int intLastGoodQty = 0;
            int intLastBadQty = 0;
            int intTodayInQty = 0;
            int intTodayInGoodQty = 0;
            int intTodayInBadQty = 0;
            int intTodayOutQty = 0;
            int intTodayOutGoodQty = 0;
            int intTodayOutBadQty = 0;
            int intTotalQty = 0;
            int intTotalGoodQty = 0;
            int intTotalBadQty = 0;

            int intActualQty = 0;
            int intActualGoodQty = 0;
            int intActualBadQty = 0;

            int intHistoryOut = 0;
            int intHistoryIn = 0;

            // Rows produced equal trays times kept companies; e.g. 3 trays and 4 companies give 12
            // rows, and with the header 13 insert statements.
            for (int i = 0; i < dra_tray.Length; i++)
            {
                strTrayCode = dra_tray[i]["tray_code"].ToString().Trim();

                for (int j = 0; j < dra_company.Length; j++)//对每类托盘每个货主进行检索
                {
                    strCompanyCode = dra_company[j]["company_code"].ToString().Trim();

                    intLastQty = 0;
                    intLastGoodQty = 0;
                    intLastBadQty = 0;
                    intTodayInQty = 0;
                    intTodayInGoodQty = 0;
                    intTodayInBadQty = 0;
                    intTodayOutQty = 0;
                    intTodayOutGoodQty = 0;
                    intTodayOutBadQty = 0;
                    intTotalQty = 0;
                    intTotalGoodQty = 0;
                    intTotalBadQty = 0;
                    intActualQty = 0;
                    intActualGoodQty = 0;
                    intActualBadQty = 0;
                    intHistoryOut = 0;
                    intHistoryIn = 0;

                    // If the prior report could not be loaded, the lookup is skipped and the pair
                    // starts from zero.
                    if (dtInventoryDetail != null)
                    {
                        DataRow[] draLast = dtInventoryDetail.Select("checked_no='" + strLastCheckedNo + "' and tray_code='" + strTrayCode + "' and company_code='" + strCompanyCode + "'");
                        if (draLast.Length > 0)
                        {
                            // The previous closing totals become today's opening figures;
                            // history_out and history_in carry forward to be increased below.
                            intLastQty = Convert.ToInt32(draLast[0]["total_qty"].ToString());       //是上个日期的最后数量
                            intLastGoodQty = Convert.ToInt32(draLast[0]["total_good_qty"].ToString());
                            intLastBadQty = Convert.ToInt32(draLast[0]["total_bad_qty"].ToString());
                            intHistoryOut = Convert.ToInt32(draLast[0]["history_out"].ToString());
                            intHistoryIn = Convert.ToInt32(draLast[0]["history_in"].ToString());
                        }
                    }

                    //COURIER
                    //--------------------------------------------------------
                    if (strCompanyCode.ToUpper() == "CA56")
                    {
                        // For CA56 both sets come from dttReturn and are matched by tray only, not
                        // by company: send lines confirmed at the target count as inbound.
                        DataRow[] draDNPickup = dttReturn.Select("tray_code='" + strTrayCode + "' and send_return='S' and (target_confirmed_date>='" + strYesterday + "' and target_confirmed_date<='" + strToday + "')");
                        // Lines marked R whose return was confirmed in the window count as
                        // outbound for CA56.
                        DataRow[] draCourierReturn = dttReturn.Select("tray_code='" + strTrayCode + "' and send_return='R' and (return_confirmed_date>= '" + strYesterday + "' and return_confirmed_date<='" + strToday + "')");

                        for (int k = 0; k < draDNPickup.Length; k++)
                        {
                            intTodayInQty = intTodayInQty + Convert.ToInt32(draDNPickup[k]["received_qty"].ToString());
                            intTodayInGoodQty = intTodayInGoodQty + Convert.ToInt32(draDNPickup[k]["good_qty"].ToString());
                            intTodayInBadQty = intTodayInBadQty + Convert.ToInt32(draDNPickup[k]["bad_qty"].ToString());
                        }

                        for (int k = 0; k < draCourierReturn.Length; k++)
                        {
                            intTodayOutQty = intTodayOutQty + Convert.ToInt32(draCourierReturn[k]["received_qty"].ToString());
                            intTodayOutGoodQty = intTodayOutGoodQty + Convert.ToInt32(draCourierReturn[k]["good_qty"].ToString());
                            intTodayOutBadQty = intTodayOutBadQty + Convert.ToInt32(draCourierReturn[k]["bad_qty"].ToString());
                        }

                    }
                    else
                    {
                        // TTBSG rows are matched without a further date check, so the SQL window
                        // alone decides which of them count.
                        DataRow[] draFromTTBSG = dttOut.Select("source_code='TTBSG' and tray_code='" + strTrayCode + "' and target_code='" + strCompanyCode + "'");
                        // Inbound from any other source: lines delivered to this company and
                        // confirmed at the target in the window.
                        DataRow[] draIn = dttOut.Select("source_code<>'TTBSG' and tray_code='" + strTrayCode + "' and target_code='" + strCompanyCode + "' and (target_confirmed_date >= '" + strYesterday + "' and target_confirmed_date<='" + strToday + "')");
                        // Outbound to non-type-C targets: lines this company sent, confirmed at
                        // the source in the window.
                        DataRow[] draOutSend = dttOut.Select("source_code<>'TTBSG' and tray_code='" + strTrayCode + "' and source_code='" + strCompanyCode + "' and (source_confirmed_date >= '" + strYesterday + "' and source_confirmed_date<='" + strToday + "')");
                        // Returns sent back to this company and confirmed in the window count as
                        // inbound.
                        DataRow[] draInReturn = dttReturn.Select("source_code<>'TTBSG' and tray_code='" + strTrayCode + "' and return_code='" + strCompanyCode + "' and send_return='R' and (return_confirmed_date >= '" + strYesterday + "' and return_confirmed_date<='" + strToday + "')", "out_id,seq_no");
                        // Send lines from this company to type C targets, confirmed at the source
                        // in the window, count as outbound.
                        DataRow[] draOut = dttReturn.Select("source_code<>'TTBSG' and tray_code='" + strTrayCode + "' and source_code='" + strCompanyCode + "' and send_return='S' and (source_confirmed_date >= '" + strYesterday + "' and source_confirmed_date<='" + strToday + "')");

                        // When any TTBSG line exists for the pair, only those lines are counted
                        // and the other four sets are ignored, so that day's outbound stays zero
                        // for the pair.
                        if (draFromTTBSG.Length > 0)
                        {
                            //货主 入库
                            for (int k = 0; k < draFromTTBSG.Length; k++)
                            {
                                // Quantities are parsed from their text; a null value gives an
                                // empty string, which Convert.ToInt32 rejects with a
                                // FormatException that ends the run before this day's batch is
                                // written.
                                intTodayInQty = intTodayInQty + Convert.ToInt32(draFromTTBSG[k]["received_qty"].ToString());
                                intTodayInGoodQty = intTodayInGoodQty + Convert.ToInt32(draFromTTBSG[k]["good_qty"].ToString());
                                intTodayInBadQty = intTodayInBadQty + Convert.ToInt32(draFromTTBSG[k]["bad_qty"].ToString());
                            }
                        }
                        else
                        {
                            //入库
                            for (int k = 0; k < draIn.Length; k++)
                            {
                                intTodayInQty = intTodayInQty + Convert.ToInt32(draIn[k]["received_qty"].ToString());
                                intTodayInGoodQty = intTodayInGoodQty + Convert.ToInt32(draIn[k]["good_qty"].ToString());
                                intTodayInBadQty = intTodayInBadQty + Convert.ToInt32(draIn[k]["bad_qty"].ToString());
                            }

                            for (int k = 0; k < draOutSend.Length; k++)
                            {
                                intTodayOutQty = intTodayOutQty + Convert.ToInt32(draOutSend[k]["received_qty"].ToString());
                                intTodayOutGoodQty = intTodayOutGoodQty + Convert.ToInt32(draOutSend[k]["good_qty"].ToString());
                                intTodayOutBadQty = intTodayOutBadQty + Convert.ToInt32(draOutSend[k]["bad_qty"].ToString());
                            }

                            for (int k = 0; k < draInReturn.Length; k++)
                            {
                                intTodayInQty = intTodayInQty + Convert.ToInt32(draInReturn[k]["received_qty"].ToString());
                                intTodayInGoodQty = intTodayInGoodQty + Convert.ToInt32(draInReturn[k]["good_qty"].ToString());
                                intTodayInBadQty = intTodayInBadQty + Convert.ToInt32(draInReturn[k]["bad_qty"].ToString());
                            }

                            for (int k = 0; k < draOut.Length; k++)
                            {
                                intTodayOutQty = intTodayOutQty + Convert.ToInt32(draOut[k]["received_qty"].ToString());
                                intTodayOutGoodQty = intTodayOutGoodQty + Convert.ToInt32(draOut[k]["good_qty"].ToString());
                                intTodayOutBadQty = intTodayOutBadQty + Convert.ToInt32(draOut[k]["bad_qty"].ToString());
                            }

                        }
                    }

                    //此天合计
                    //--------------------------------------------------------
                    intTotalQty = intLastQty + intTodayInQty - intTodayOutQty;
                    // Closing equals opening plus inbound minus outbound, applied separately to
                    // the total, good and bad figures; e.g. opening 10, in 5, out 3 gives 12.
                    // Nothing keeps the result from going negative.
                    intTotalGoodQty = intLastGoodQty + intTodayInGoodQty - intTodayOutGoodQty;
                    intTotalBadQty = intLastBadQty + intTodayInBadQty - intTodayOutBadQty;

                    // The actual figures are set equal to the computed totals; no separate count
                    // feeds them.
                    intActualQty = intTotalQty;
                    intActualGoodQty = intTotalGoodQty;
                    intActualBadQty = intTotalBadQty;

                    // Running totals since the first report: e.g. a previous history_out of 40
                    // plus 3 out today gives 43.
                    intHistoryOut = intHistoryOut + intTodayOutQty;
                    intHistoryIn = intHistoryIn + intTodayInQty;

                    //--------------------------------------------------------
                    DataRow draNew = dtInventory.NewRow();

                    // The row's checked_no is the date string, which is what the next day's lookup
                    // in dtInventoryDetail matches on.
                    draNew["checked_no"] = strCheckDatetime;
                    draNew["tray_code"] = strTrayCode;
                    draNew["company_type"] = dra_company[j]["company_type"].ToString().Trim();
                    draNew["company_code"] = strCompanyCode;
                    draNew["last_qty"] = intLastQty;
                    draNew["last_good_qty"] = intLastGoodQty;
                    draNew["last_bad_qty"] = intLastBadQty;
                    draNew["today_in_qty"] = intTodayInQty;
                    draNew["today_in_good_qty"] = intTodayInGoodQty;
                    draNew["today_in_bad_qty"] = intTodayInBadQty;
                    draNew["today_out_qty"] = intTodayOutQty;
                    draNew["today_out_good_qty"] = intTodayOutGoodQty;
                    draNew["today_out_bad_qty"] = intTodayOutBadQty;
                    draNew["total_qty"] = intTotalQty;
                    draNew["total_good_qty"] = intTotalGoodQty;
                    draNew["total_bad_qty"] = intTotalBadQty;
                    draNew["actual_qty"] = intActualQty;
                    draNew["actual_good_qty"] = intActualGoodQty;
                    draNew["actual_bad_qty"] = intActualBadQty;
                    draNew["history_out"] = intHistoryOut;
                    draNew["history_in"] = intHistoryIn;

                    dtInventory.Rows.Add(draNew);
                }

            }

            //
            //执行SQL
            //
            string[] strInsertSqlArray = new string[dtInventory.Rows.Count + 1];

            // The array is one longer than the row count; the last slot is reserved for the header
            // insert built after the loop.
            for (int i = 0; i < dtInventory.Rows.Count; i++)
            {

                strInsertSqlArray[i] = "insert into ixnetec_inventory_daily_report(project_code,checked_no,tray_code,company_type,company_code,last_qty,last_good_qty,last_bad_qty,today_in_qty,today_in_good_qty,today_in_bad_qty,today_out_qty,today_out_good_qty,today_out_bad_qty,total_qty,total_good_qty,total_bad_qty,actual_qty,actual_good_qty,actual_bad_qty,history_out,history_in) " +
                                        "values('" + EscapeSql(m_DataLayer.CurrentUser.ProjectCode) + "','" + EscapeSql(dtInventory.Rows[i]["checked_no"].ToString().Trim()) + "','" +
                                                   EscapeSql(dtInventory.Rows[i]["tray_code"].ToString().Trim()) + "','" +
                                                   EscapeSql(dtInventory.Rows[i]["company_type"].ToString().Trim()) + "','" +
                                                   EscapeSql(dtInventory.Rows[i]["company_code"].ToString().Trim()) + "'," +
                                                   dtInventory.Rows[i]["last_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["last_good_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["last_bad_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["today_in_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["today_in_good_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["today_in_bad_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["today_out_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["today_out_good_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["today_out_bad_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["total_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["total_good_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["total_bad_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["actual_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["actual_good_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["actual_bad_qty"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["history_out"].ToString().Trim() + "," +
                                                   dtInventory.Rows[i]["history_in"].ToString().Trim() + ")"; 
            }

            // The header row records the same checked_no, the server date from getSystemDatetime
            // as a short date string, and the current user name.
            strInsertSqlArray[dtInventory.Rows.Count] = "insert into ixnetec_inventory_daily (project_code,checked_no,checked_date,checked_by) values('" +
                            EscapeSql(m_DataLayer.CurrentUser.ProjectCode) + "','" + strCheckDatetime + "','" +
                            Convert.ToDateTime(m_DataLayer.getSystemDatetime()).ToShortDateString() + "','" +
                            EscapeSql(m_DataLayer.CurrentUser.UserName) + "')";

            // The report rows and the header are passed in one call, after every pair for the day
            // has been computed.
            m_DataLayer.subExecuteSQLArray("", strInsertSqlArray);

            // The day just closed is the opening report of the next day in the range.
            strLastCheckedNo = strCheckDatetime;
            // The reload has to follow the assignment above: without it, the next day's Select
            // would look for the new checked_no in the old rows, find nothing, and open every pair
            // at zero.
            subInitializeData();

        }



        /// <summary>
        /// Validates the range against the server date, asks for confirmation, then closes each day
        /// from the start date through the end date.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The server time is used so the before-today rule does not depend on the local clock.
            DateTime CurrentDate = Convert.ToDateTime(m_DataLayer.getSystemDatetime());
            TimeSpan ts1 = dtpFrom.Value.Subtract(CurrentDate);
            TimeSpan ts2 = dtpTo.Value.Subtract(CurrentDate);

            TimeSpan ts = dtpTo.Value.Subtract(dtpFrom.Value);
            // Whole days between the two picker values; e.g. the 1st to the 3rd gives 2, and the
            // loop below then runs for 3 days.
            int intDay = ts.Days;

            // TimeSpan.Days truncates toward zero. A start date less than a full day before now
            // gives 0 and is rejected, so the start must be at least a whole day in the past. The
            // end must be a day before today.
            if (ts1.Days >= 0 || dtpTo.Value.Date >= CurrentDate.Date)
            {
                MessageBox.Show("只能做今天以前的库存日结！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }

            // A start after the end returns with no message.
            if (intDay < 0)
            {
                return;
            }

            // No is the default button, so pressing Enter on the prompt cancels the run.
            if (MessageBox.Show("从 " + dtpFrom.Text.Trim() + " 至 " + dtpTo.Text.Trim() + " 共 " + (intDay + 1).ToString() + " 天" + "\r\n\r\n" + "需要做库存日结，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            else
            {
                //Start Check
                this.Cursor = Cursors.WaitCursor;
                // Days run in ascending order because each call relies on the previous day's
                // report. Each call writes its own batch, so if a later day throws, the days
                // already processed remain written.
                for (int i = 0; i < intDay + 1; i++)
                {
                    subCheckInventory(dtpFrom.Value.AddDays(i));
                }

                this.Cursor = Cursors.Default;
                // Setting DialogResult closes the form when it is shown modally and reports
                // success to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves a modal caller with DialogResult.Cancel,
            // and nothing is written.
            this.Close();
        }
    }
}
