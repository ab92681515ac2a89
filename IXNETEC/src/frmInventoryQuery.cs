/*
 * Builds two stock views for the signed-in user's project and company. Load reads the project's
 * companies and trays into shared tables, binds the filter combos, and fills the per-counterparty
 * grid through subCheck. The per-tray grid is filled by subDGVRefresh, either on Search or the
 * first time its tab is opened. Both methods run aggregate SQL through m_DataLayer.getQueryResult,
 * and the current user's company code picks the branch: the SGBZB code, the CA56 code, or an
 * ordinary company. Export copies the visible columns of whichever grid's tab is selected into a
 * new, visible Excel workbook through COM interop.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXNETEC.Comm;

namespace IXNETEC
{
    public partial class frmInventoryQuery : BaseForm
    {
        /// <summary>
        /// dtCompany and dtTray are filled once by subInitializeData, and every later method
        /// selects from them, so that method must run first. Each table carries an inserted
        /// placeholder row with an empty code. dtLastCheck and dsInventory are read only by
        /// subDGVRefresh0.
        /// </summary>
        private DataTable dtCompany, dtTray, dtLastCheck;
        private DataSet dsInventory;
        /// <summary>
        /// The data layer is stored before InitializeComponent, and the Load handler later relies
        /// on it for the current user and for all queries.
        /// </summary>
        public frmInventoryQuery(DataLayer dl)
        {
            m_DataLayer = dl;
            InitializeComponent();
        }

        /// <summary>
        /// Loads every company and tray of the current project, sorted by type and code or by owner
        /// and code. It then puts a placeholder row at index 0 of each table, with empty codes and
        /// the name "全部". Later filters depend on that empty code: "company_code&lt;&gt;''" and the
        /// empty tray_code check leave the placeholder out, and an empty selected value means no
        /// specific item.
        /// </summary>
        private void subInitializeData()
        {
            dtCompany = m_DataLayer.getQueryResult("Company", "select company_type,company_code,company_name from ixnetec_company where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' order by company_type,company_code");
            // The placeholder's company_type is an empty string rather than null, so it passes the
            // "company_type<>'C'" filter in subCheck but fails "company_type='P'".
            DataRow company = dtCompany.NewRow();
            company["company_type"] = "";
            company["company_name"] = "全部";
            company["company_code"] = "";
            dtCompany.Rows.InsertAt(company, 0);

            // tray_type is left null on the tray placeholder. Its owner_code and tray_code are
            // empty and its tray_model is "全部", and the tray filters in subInitializeForm depend
            // on those three values.
            dtTray = m_DataLayer.getQueryResult("Tray", "select tray_type,owner_code,tray_code,tray_model from ixnetec_tray where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' order by owner_code,tray_code");
            DataRow tray = dtTray.NewRow();
            tray["owner_code"] = "";
            tray["tray_model"] = "全部";
            tray["tray_code"] = "";
            dtTray.Rows.InsertAt(tray, 0);
        }

        /// <summary>
        /// Binds the type, company and model combos and the model column of dgvMain to the tables
        /// loaded by subInitializeData, then preselects the current user's type and company.
        /// </summary>
        private void subInitializeForm()
        {
            // The type list comes from the parameter service with a blank first entry. Items are
            // shown by Title and keyed by Value.
            cmbType.DataSource = m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.SOURCE_TARGET, "");
            cmbType.DisplayMember = "Title";
            cmbType.ValueMember = "Value";

            //如果是酒厂，企业类型查询中不显示承运商
            DataView dv = new DataView(dtCompany);
            // By default the company list is a live view of dtCompany without the placeholder, so
            // ordinary users get no "all" entry.
            dv.RowFilter = "company_code<>''";
            if (m_DataLayer.CurrentUser.CompanyCode=="SGBZB")
            {
                // For the SGBZB user the filter is replaced with type 'P'. That also drops the
                // placeholder, because its type is empty.
                dv.RowFilter = "company_type='P'";
                // ToTable copies the filtered rows into a separate table, so the new "全部" row at
                // index 0 goes into that copy and leaves dtCompany untouched. Code elsewhere
                // treats SelectedIndex 0 or -1 as "no specific company" only for this user.
                DataTable dtNew = dv.ToTable();
                DataRow drNew = dtNew.NewRow();
                drNew["company_name"] = "全部";
                drNew["company_code"] = string.Empty;
                dtNew.Rows.InsertAt(drNew,0);
                cmbCompany.DataSource = dtNew;
                cmbCompany.DisplayMember = "company_name";
                cmbCompany.ValueMember = "company_code";
            }
            else
            {
                // Binds the view directly, so later changes to dtCompany would show up in this
                // list.
                cmbCompany.DataSource = dv;
                cmbCompany.DisplayMember = "company_name";
                cmbCompany.ValueMember = "company_code";
            }
            // Admin users keep the default selection. CompanyType must not be null, because
            // ToUpper is called on it.
            if ((cmbType.Items.Count > 0) && (m_DataLayer.CurrentUser.CompanyType.ToUpper() != "ADMIN"))
            {
                cmbType.SelectedValue = m_DataLayer.CurrentUser.CompanyType;
            }
            if (cmbCompany.Items.Count > 0)
            {
                // If the user's code is not in the bound list, the combo is left with no matching
                // item. The SelectedIndex -1 checks in subCheck, subDGVRefresh and tbtnLook_Click
                // treat that the same as the "全部" entry.
                cmbCompany.SelectedValue = m_DataLayer.CurrentUser.CompanyCode;
            }
            
            // Users of type "F" see only trays whose owner_code equals the project code, plus the
            // placeholder, whose owner_code is empty. Everyone else sees every tray with a
            // non-empty model, and the placeholder stays because its model is "全部".
            string filter="";
            if(m_DataLayer.CurrentUser.CompanyType=="F")
            {
                filter = "owner_code='" + m_DataLayer.CurrentUser.ProjectCode + "' or owner_code=''";
            }
            else
            {
                filter = "tray_model<>''";
            }
            // dvTray and dvTray2 share one filter but are separate view objects, so the combo and
            // the grid column each bind their own list.
            DataView dvTray = new DataView(dtTray);
            dvTray.RowFilter = filter;

            cmbModel.DataSource = dvTray;
            cmbModel.DisplayMember = "tray_model";
            cmbModel.ValueMember = "tray_code";

            DataView dvTray2 = new DataView(dtTray);
            dvTray2.RowFilter = filter;

            // dgvcModel is a combo column keyed by tray_code, so a tray_code written into its cell
            // shows as that tray's model. An empty code matches the placeholder and shows "全部",
            // and this is how the total row of subDGVRefresh is labelled.
            dgvcModel.DataSource = dvTray2;
            dgvcModel.DisplayMember = "tray_model";
            dgvcModel.ValueMember = "tray_code";
        }

        /// <summary>
        /// Fills dgvMain from dtLastCheck and the three tables of dsInventory, one row per tray
        /// matching the model combo. Every per-tray counter is reset at the start of each loop
        /// pass, so nothing carries over from one tray to the next.
        /// </summary>
        private void subDGVRefresh0()
        {
            // SelectedValue must be non-null. An empty value comes from the placeholder entry and
            // means all trays.
            string tray_code = cmbModel.SelectedValue.ToString().Trim();
            string filter = "";
            //判断查询条件
            if (tray_code == string.Empty)
            {
                filter = "tray_code<>''";
            }
            else
            {
                filter = "tray_code='" + tray_code + "'";
            }
            // The placeholder is excluded because its tray_code is empty, and the rows come back
            // sorted by tray_code.
            DataRow[] existRow = dtTray.Select(filter, "tray_code");

            string trayCode = "";
            int todayInTotal = 0, todayOutTotal = 0, lastInventory = 0;
            int lastInGood = 0;
            int todayInGood = 0;
            int todayOutGood = 0;
            int lastGood = 0;
            int lastBad = 0;
            int todayGood = 0;
            int totalInInventory = 0;
            int totalOutInventory = 0;
            dgvMain.Rows.Clear();
            for (int index = 0; index < existRow.Length; index++)
            {
                trayCode = existRow[index]["tray_code"].ToString().Trim();
                todayInTotal = 0;
                todayOutTotal = 0;
                lastInventory = 0;
                lastInGood = 0;
                todayInGood = 0;
                todayOutGood = 0;
                totalInInventory = 0;
                totalOutInventory = 0;
                todayGood = 0;
                lastGood = 0;
                lastBad = 0;

                // The selected company code is spliced into each filter. Orders where it is the
                // target count as inbound, orders where it is the source count as outbound, and
                // status '1' orders from it are counted apart. mission_status is compared as text,
                // character by character.
                DataRow[] lastResult = dtLastCheck.Select("tray_code='" + trayCode + "'");
                DataRow[] todayInResult = dsInventory.Tables[0].Select("mission_status>'1' and tray_code='" + trayCode + "' and target_code='" + cmbCompany.SelectedValue.ToString().Trim() + "'");
                DataRow[] todayOutResult = dsInventory.Tables[0].Select("mission_status>'1' and tray_code='" + trayCode + "' and source_code='" + cmbCompany.SelectedValue.ToString().Trim() + "'");
                DataRow[] lastResul = dsInventory.Tables[0].Select("mission_status='1' and tray_code='" + trayCode + "' and source_code='" + cmbCompany.SelectedValue.ToString().Trim() + "'");
                DataRow[] totalInventoryResult = dsInventory.Tables[1].Select("tray_code='" + trayCode + "'");
                DataRow[] totalError = dsInventory.Tables[2].Select("tray_code='" + trayCode + "'");
                // Each sum converts through ToString, so a null cell becomes "" and
                // Convert.ToInt32 throws a FormatException.
                int se = 0;
                for (se = 0; se < lastResult.Length; se++)
                {
                    lastInventory += Convert.ToInt32(lastResult[se]["actual_qty"].ToString().Trim());
                    lastGood += Convert.ToInt32(lastResult[se]["good_qty"].ToString().Trim());
                    lastBad += Convert.ToInt32(lastResult[se]["bad_qty"].ToString().Trim());
                }
                for (se = 0; se < todayInResult.Length; se++)
                {
                    todayInGood += Convert.ToInt32(todayInResult[se]["received_qty"].ToString().Trim());
                }
                for (se = 0; se < todayOutResult.Length; se++)
                {
                    todayOutGood += Convert.ToInt32(todayOutResult[se]["received_qty"].ToString().Trim());
                }
                for (se = 0; se < lastResul.Length; se++)
                {
                    lastInGood += Convert.ToInt32(lastResul[se]["received_qty"].ToString().Trim());
                }
                for (se = 0; se < totalInventoryResult.Length; se++)
                {
                    totalInInventory += Convert.ToInt32(totalInventoryResult[se]["purchase_qty"].ToString().Trim());
                }
                for (se = 0; se < totalError.Length; se++)
                {
                    totalOutInventory += Convert.ToInt32(totalError[se]["consume_qty"].ToString().Trim());
                }
                // Adds last stock, inbound and purchases, then subtracts outbound, status-1 orders
                // and consumption. For example, last 100, inbound 20, purchases 5, outbound 30,
                // status-1 orders 10 and consumption 3 give 100+20+5-30-10-3 = 82.
                todayGood = lastInventory + todayInGood + totalInInventory - todayOutGood - lastInGood - totalOutInventory;
                dgvMain.Rows.Add(existRow[index]["owner_code"].ToString().Trim(), existRow[index]["tray_code"].ToString().Trim(), lastInventory.ToString(), todayInTotal.ToString(), todayOutTotal.ToString(), todayInGood.ToString(), totalInInventory.ToString(), todayOutGood.ToString(), lastInGood.ToString(), totalOutInventory.ToString(), todayGood.ToString(), lastGood.ToString(), lastBad.ToString(), "相关记录");
            }
            // Clears the row that DataGridView selects by default after it is filled, and takes
            // the grid out of the tab order.
            dgvMain.ClearSelection();
            dgvMain.TabStop = false;
        }

        /// <summary>
        /// Fills dgvCompany with one reconciliation row per counterparty. Each row holds today's
        /// quantity sent and received, the cumulative sent and received over a history window, and
        /// their difference. Type 'P' counterparties are folded into one combined row for non-SGBZB
        /// users, and a bold green "全部" row with the grand totals is added last. dtCompany must
        /// already be loaded.
        /// </summary>
        private void subCheck()
        {
            dgvCompany.Rows.Clear();
            // The bounds of today are built from the current culture's short date format plus a
            // time, so the database must be able to parse that date format.
            string fromDate = System.DateTime.Now.ToShortDateString() + " 00:00:00";
            string toDate = System.DateTime.Now.ToShortDateString() + " 23:59:59";
            //查询今日出入库列表
            dgvCompany.Rows.Clear();
            // drProvider holds the type 'P' companies used for the OR chains below. drCompany
            // holds every company not of type 'C', including the placeholder row.
            DataRow[] drProvider = dtCompany.Select("company_type='P'");
            DataRow[] drCompany = dtCompany.Select("company_type<>'C'");
            int sendTotal = 0;
            int returnTotal = 0;
            int totalSend = 0;
            int totalReturn = 0;
            int totalOutting = 0;
            // th, td, outTotals, returnTotals and totalin collect the type 'P' counterparties.
            // They feed the single combined row added after the loop for non-SGBZB users.
            int th = 0;
            int td = 0;
            int outTotals = 0;
            int returnTotals = 0;
            int totalin = 0;

            string searchCompany = string.Empty;
            string companyCode = string.Empty;
           
            //订单中如果存在选择的物流企业则列出今日出入库情况
            //订单中如果不存在选择的物流企业则此物流企业当前库存为0，并且今日出入库为0即当前从第二级菜单跳转过来则只列出物流企业的出入库情况
            //如果物流企业为酒厂，则只列出物流企业的出入库情况及向物流的出入库情况
            if (m_DataLayer.CurrentUser.CompanyCode != "SGBZB")
            {
                searchCompany = m_DataLayer.CurrentUser.CompanyCode;
            }
            else
            {
                if ((cmbCompany.SelectedIndex!=-1)&&(cmbCompany.SelectedIndex!=0))
                {
                    searchCompany = cmbCompany.SelectedValue.ToString();
                }
            }
            // Starts at 1, so the first row matched by the filter is never listed. The user's own
            // company is skipped as well, so no row reconciles a company with itself.
            for (int index = 1; index < drCompany.Length; index++)
            {
                DataRow dr = drCompany[index];
                if (dr["company_code"].ToString().Equals(m_DataLayer.CurrentUser.CompanyCode))
                {
                    continue;
                }
                // TTBSG gets a single cumulative sum of send_qty on orders whose source_code
                // equals the project code. The target is the selected company, every type 'P'
                // target, or the user's own code, depending on who is viewing.
                if (dr["company_code"].ToString().Equals("TTBSG"))
                {

                    if (m_DataLayer.CurrentUser.CompanyCode == "SGBZB")
                    {

                        if ((cmbCompany.SelectedIndex != 0) && (cmbCompany.SelectedIndex != -1))
                        {
                            companyCode = "select sum(send_qty) from ixnetec_out where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and target_code='" + searchCompany + "'";

                        }
                        else
                        {
                            companyCode = "select sum(send_qty) from ixnetec_out where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and target_type='P'";
                        }
                    }
                    else
                    {
                        companyCode = "select sum(send_qty) from ixnetec_out where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + m_DataLayer.CurrentUser.ProjectCode + "' and target_code='" + m_DataLayer.CurrentUser.CompanyCode + "'";
                    }
                    DataTable dtCompanyCode = m_DataLayer.getQueryResult("", companyCode);
                    // A row appears only when the SUM is not NULL, that is, when at least one
                    // order matched. Unlike the branches below, this row is added whatever the
                    // counterparty's type.
                    if (dtCompanyCode.Rows.Count > 0)
                    {
                        if (dtCompanyCode.Rows[0][0] != System.DBNull.Value)
                        {
                            int sss = 0;
                            int received = 0;
                            int sent = 0;
                            // Today's figures and the sent total are fixed at 0 here, so the
                            // difference is always the negated total. A total of 40 gives the row
                            // 0, 0, 0, 40, -40, and -40 is added to the grand difference.
                            int totalout = System.Convert.ToInt32(dtCompanyCode.Rows[0][0]);
                            int outting = sent - totalout;
                            dgvCompany.Rows.Add(dr["company_code"].ToString(), dr["company_name"].ToString(), sss, received, sent, totalout, outting);
                            sendTotal += sss;
                            returnTotal += received;
                            totalSend += sent;
                            totalReturn += totalout;
                            totalOutting += outting;
                        }
                    }
                }
                else//物流企业
                {
                    // From here companyCode holds the counterparty's code, not a SQL string.
                    companyCode = dr["company_code"].ToString();
                    // The history window runs from a fixed start to the end of today. Users of
                    // type W, F or P get a later fixed start, so their cumulative columns cover a
                    // shorter span.
                    string historyFrom = "2010-01-01 00:00:00";
                    string historyTo = System.DateTime.Now.ToShortDateString() + " 23:59:59";
                    if ((m_DataLayer.CurrentUser.CompanyType == "W")
                    || (m_DataLayer.CurrentUser.CompanyType == "F")
                    || (m_DataLayer.CurrentUser.CompanyType == "P"))
                    {
                        historyFrom = "2010-10-29 00:00:00";
                    }
                    // CA56 is handled through orders whose target_type is 'C' and never through a
                    // direct source-to-target pair. Direction depends on whether CA56 is the
                    // counterparty or the viewer.
                    if ((companyCode == "CA56") || (searchCompany == "CA56"))//如果为该物流公司，则只可能当前企业与该物流公司有出入库关系
                    {
                        string fromTo = string.Empty;
                        string toFrom = string.Empty;
                        string fromToNum = string.Empty;
                        string toFromNum = string.Empty;

                        if (companyCode == "CA56")
                        {
                            // With the SGBZB user and no specific company, the provider side
                            // becomes an OR over all type 'P' companies.
                            if ((m_DataLayer.CurrentUser.CompanyCode == "SGBZB") && (cmbCompany.SelectedIndex == -1 || cmbCompany.SelectedIndex == 0))
                            {
                                string sType = string.Empty;
                                // Builds the inner part of an OR chain. Providers A, B and C give
                                // "A' or source_code='B' or source_code='C", and once wrapped in
                                // "(source_code='" and "')" the query reads (source_code='A' or
                                // source_code='B' or source_code='C'). With no providers it
                                // collapses to source_code=''.
                                for (int ii = 0; ii < drProvider.Length; ii++)
                                {
                                    DataRow r = drProvider[ii];
                                    if (ii == drProvider.Length - 1)
                                    {
                                        sType += r["company_code"].ToString();
                                    }
                                    else
                                    {
                                        sType += r["company_code"].ToString() + "' or source_code='";

                                    }
                                }
                                string rType = string.Empty;
                                for (int ii = 0; ii < drProvider.Length; ii++)
                                {
                                    DataRow r = drProvider[ii];
                                    if (ii == drProvider.Length - 1)
                                    {
                                        rType += r["company_code"].ToString();
                                    }
                                    else
                                    {
                                        rType += r["company_code"].ToString() + "' or return_code='";
                                    }
                                }
                                // Today's send counts orders whose source confirmed today with
                                // status above '0'. Today's return counts orders whose return was
                                // confirmed today with status above '2'. The two cumulative
                                // queries use inputted_date inside the history window instead.
                                // Orders with transport_type '5' are left out throughout.
                                fromToNum = "select sum(send_qty) from ixnetec_out where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and (source_code='" + sType + "') and target_Type='C' and mission_status>'0' and transport_type<>'5'  and (source_confirmed_date between '" + fromDate + "' and '" + toDate + "') ";
                                toFromNum = "select sum(send_qty) from ixnetec_out where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and (return_code='" + rType + "') and target_Type='C' and mission_status>'2' and transport_type<>'5'  and (return_confirmed_date between '" + fromDate + "' and '" + toDate + "')";
                                fromTo = "select sum(send_qty) " +
                                    "from ixnetec_out " +
                                    "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and (source_code='" + sType + "') and target_Type='C' and mission_status>'0' and transport_type<>'5' and (inputted_date between '" + historyFrom + "' and '" + historyTo + "')";
                                toFrom = "select sum(return_qty) " +
                                    "from ixnetec_out " +
                                    "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and (return_code='" + rType + "') and target_Type='C' and mission_status>'2' and transport_type<>'5' and (inputted_date between '" + historyFrom + "' and '" + historyTo + "')";
                            }
                            else
                            {
                                // Here searchCompany is either a specific selected company or the
                                // non-SGBZB user's own code, so one code replaces the OR chain.
                                fromToNum = "select sum(send_qty) from ixnetec_out where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + searchCompany + "' and target_Type='C' and mission_status>'0' and transport_type<>'5'  and (source_confirmed_date between '" + fromDate + "' and '" + toDate + "') ";
                                toFromNum = "select sum(send_qty) from ixnetec_out where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and return_code='" + searchCompany + "' and target_Type='C' and mission_status>'2' and transport_type<>'5'  and (return_confirmed_date between '" + fromDate + "' and '" + toDate + "')";
                                fromTo = "select sum(send_qty) " +
                                   "from ixnetec_out " +
                                   "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + searchCompany + "' and target_Type='C' and mission_status>'0' and transport_type<>'5' and (inputted_date between '" + historyFrom + "' and '" + historyTo + "')";
                                toFrom = "select sum(return_qty) " +
                                   "from ixnetec_out " +
                                   "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and return_code='" + searchCompany + "' and target_Type='C' and mission_status>'2' and transport_type<>'5' and (inputted_date between '" + historyFrom + "' and '" + historyTo + "')";
                            }

                        }
                        else
                        {
                            // When the viewer is CA56 the direction flips. The "sent" columns take
                            // return_qty of orders whose return the counterparty confirmed, and
                            // the "received" columns take send_qty of orders the counterparty sent
                            // with status above '1'.
                            fromToNum = "select sum(return_qty) from ixnetec_out where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and return_code='" + companyCode + "' and target_Type='C' and mission_status>'2' and transport_type<>'5'  and (return_confirmed_date between '" + fromDate + "' and '" + toDate + "')";
                            toFromNum = "select sum(send_qty) from ixnetec_out where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + companyCode + "' and target_Type='C' and mission_status>'1' and transport_type<>'5'  and (source_confirmed_date between '" + fromDate + "' and '" + toDate + "')";
                            fromTo = "select sum(return_qty) " +
                                "from ixnetec_out " +
                                "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and return_code='" + companyCode + "' and target_Type='C' and mission_status>'2' and transport_type<>'5' and (inputted_date between '" + historyFrom + "' and '" + historyTo + "')";
                            toFrom = "select sum(send_qty)  " +
                                "from ixnetec_out " +
                                "where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + companyCode + "' and target_Type='C' and mission_status>'1' and transport_type<>'5' and (inputted_date between '" + historyFrom + "' and '" + historyTo + "')";

                        }

                        // Each query returns one aggregate row. SUM gives NULL when nothing
                        // matches, and the DBNull checks below then leave that figure at 0.
                        DataTable dtTodaySend = m_DataLayer.getQueryResult("", fromToNum);//发出
                        DataTable dtTodayReceive = m_DataLayer.getQueryResult("", toFromNum);//收到
                        DataTable dtTotalSend = m_DataLayer.getQueryResult("", fromTo);//发出
                        DataTable dtTotalReceive = m_DataLayer.getQueryResult("", toFrom);//收到
                        int sendOut = 0;
                        int receiveIn = 0;
                        int send = 0;
                        int receive = 0;
                        int sr = 0;
                        if (dtTodaySend.Rows.Count > 0)
                        {
                            if (dtTodaySend.Rows[0][0] != System.DBNull.Value)
                            {
                                sendOut = System.Convert.ToInt32(dtTodaySend.Rows[0][0]);
                            }
                        }
                        if (dtTodayReceive.Rows.Count > 0)
                        {
                            if (dtTodayReceive.Rows[0][0] != System.DBNull.Value)
                            {
                                receiveIn += System.Convert.ToInt32(dtTodayReceive.Rows[0][0]);
                            }
                        }
                        if (dtTotalSend.Rows.Count > 0)
                        {
                            if (dtTotalSend.Rows[0][0] != System.DBNull.Value)
                            {
                                send = System.Convert.ToInt32(dtTotalSend.Rows[0][0]);
                            }
                        }
                        if (dtTotalReceive.Rows.Count > 0)
                        {
                            if (dtTotalReceive.Rows[0][0] != System.DBNull.Value)
                            {
                                receive += System.Convert.ToInt32(dtTotalReceive.Rows[0][0]);
                            }
                        }
                        // The difference is the cumulative sent minus the cumulative received.
                        // Sent 120 and received 95 give 25.
                        sr = send - receive;
                        // Type 'P' counterparties go only into the combined accumulators and get
                        // no row of their own. Every counterparty is added to the grand totals, so
                        // the combined row is already part of the "全部" total.
                        if (dr["company_type"].ToString() != "P")
                        {
                            dgvCompany.Rows.Add(dr["company_code"].ToString(), dr["company_name"].ToString(), sendOut, receiveIn, send, receive, sr);
                        }
                        else
                        {
                            th += sendOut;
                            td += receiveIn;
                            outTotals += send;
                            returnTotals += receive;
                            totalin += sr;
                        }
                        sendTotal += sendOut;
                        returnTotal += receiveIn;
                        totalSend += send;
                        totalReturn += receive;
                        totalOutting += sr;
                    }
                    else
                    {
                        // Ordinary counterparties are reconciled on the direct pair. Orders from
                        // the viewer to the counterparty with status above '0' count as sent, and
                        // orders back with status above '1' count as received.
                        string totalToday = string.Empty;
                        string totalNum = string.Empty;
                        string fromTo1 = string.Empty;
                        string toFrom1 = string.Empty;
                        if ((m_DataLayer.CurrentUser.CompanyCode == "SGBZB") && ((cmbCompany.SelectedIndex == -1) || (cmbCompany.SelectedIndex == 0)))
                        {
                            string sType = string.Empty;
                            for (int ii = 0; ii < drProvider.Length; ii++)
                            {
                                DataRow r = drProvider[ii];
                                if (ii == drProvider.Length - 1)
                                {
                                    sType += r["company_code"].ToString();
                                }
                                else
                                {
                                    sType += r["company_code"].ToString() + "' or source_code='";

                                }
                            }
                            string rType = string.Empty;
                            // The receiving-side chain repeats target_code, so the counterparty's
                            // sends are counted when they go to any type 'P' company.
                            for (int ii = 0; ii < drProvider.Length; ii++)
                            {
                                DataRow r = drProvider[ii];
                                if (ii == drProvider.Length - 1)
                                {
                                    rType += r["company_code"].ToString();
                                }
                                else
                                {
                                    rType += r["company_code"].ToString() + "' or target_code='";

                                }
                            }

                            totalToday = "select sum(send_qty) from ixnetec_out where project_code= '" +
                                m_DataLayer.CurrentUser.ProjectCode + "' and (source_code='" + sType + "') and target_code='" + companyCode + "' and mission_status>'0' and transport_type<>'5' and (source_confirmed_date between '" + fromDate + "' and '" + toDate + "')";
                            totalNum = "select sum(send_qty) from ixnetec_out where project_code= '" +
                                m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + companyCode + "' and (target_code='" + rType + "')  and mission_status>'1' and transport_type<>'5' and (source_confirmed_date between '" + fromDate + "' and '" + toDate + "')";

                            fromTo1 = "select sum(send_qty) from ixnetec_out where project_code= '" +
                            m_DataLayer.CurrentUser.ProjectCode + "' and (source_code='" + sType + "') and target_code='" + companyCode + "' and mission_status>'0' and transport_type<>'5' and (inputted_date between '" + historyFrom + "' and '" + historyTo + "')";
                            toFrom1 = "select sum(send_qty) from ixnetec_out where project_code= '" +
                                m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + companyCode + "' and (target_code='" + rType + "')  and mission_status>'1' and transport_type<>'5' and (inputted_date between '" + historyFrom + "' and '" + historyTo + "')";

                        }
                        else
                        {
                            totalToday = "select sum(send_qty) from ixnetec_out where project_code= '" +
                                m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + searchCompany + "' and target_code='" + companyCode + "' and mission_status>'0' and transport_type<>'5' and (source_confirmed_date between '" + fromDate + "' and '" + toDate + "')";
                            totalNum = "select sum(send_qty) from ixnetec_out where project_code= '" +
                                m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + companyCode + "' and target_code='" + searchCompany + "'  and mission_status>'1' and transport_type<>'5' and (source_confirmed_date between '" + fromDate + "' and '" + toDate + "')";

                            fromTo1 = "select sum(send_qty) from ixnetec_out where project_code= '" +
                            m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + searchCompany + "' and target_code='" + companyCode + "' and mission_status>'0' and transport_type<>'5' and (inputted_date between '" + historyFrom + "' and '" + historyTo + "')";
                            toFrom1 = "select sum(send_qty) from ixnetec_out where project_code= '" +
                                m_DataLayer.CurrentUser.ProjectCode + "' and source_code='" + companyCode + "' and target_code='" + searchCompany + "'  and mission_status>'1' and transport_type<>'5' and (inputted_date between '" + historyFrom + "' and '" + historyTo + "')";

                        }

                        // For users of type 'C', today's and the cumulative "sent" figures become
                        // return_qty of orders targeted at the viewer and returned by the
                        // counterparty. That cumulative query has no date window. The two
                        // "received" queries are kept as built above.
                        if (m_DataLayer.CurrentUser.CompanyType == "C")
                        {
                            totalToday = "select sum(return_qty) from ixnetec_out where project_code= '" +
                            m_DataLayer.CurrentUser.ProjectCode + "' and target_code='" + searchCompany + "' and return_code='" + companyCode + "' and mission_status>'2' and transport_type<>'5' and (source_confirmed_date between '" + fromDate + "' and '" + toDate + "')";
                            fromTo1 = "select sum(return_qty) from ixnetec_out where project_code= '" +
                                m_DataLayer.CurrentUser.ProjectCode + "' and target_code='" + searchCompany + "' and return_code='" + companyCode + "' and mission_status>'2' and transport_type<>'5'";

                        }
                        int todaySend = 0;
                        int todayReturn = 0;
                        int numSend = 0;
                        int numReturn = 0;
                        int num = 0;
                        DataTable dsTotalToday = m_DataLayer.getQueryResult("", totalToday);//今日发出
                        DataTable dsTotalNum = m_DataLayer.getQueryResult("", totalNum);//今日收到
                        DataTable todayFromTo = m_DataLayer.getQueryResult("", fromTo1);
                        DataTable todayToFrom = m_DataLayer.getQueryResult("", toFrom1);
                        if (dsTotalToday.Rows.Count > 0)
                        {
                            if (dsTotalToday.Rows[0][0] != System.DBNull.Value)
                            {
                                todaySend = System.Convert.ToInt32(dsTotalToday.Rows[0][0]);
                            }
                        }
                        if (dsTotalNum.Rows.Count > 0)
                        {
                            if (dsTotalNum.Rows[0][0] != System.DBNull.Value)
                            {
                                todayReturn = System.Convert.ToInt32(dsTotalNum.Rows[0][0]);
                            }
                        }
                        if (todayFromTo.Rows.Count > 0)
                        {
                            if (todayFromTo.Rows[0][0] != System.DBNull.Value)
                            {
                                numSend = System.Convert.ToInt32(todayFromTo.Rows[0][0]);
                            }
                        }
                        if (todayToFrom.Rows.Count > 0)
                        {
                            if (todayToFrom.Rows[0][0] != System.DBNull.Value)
                            {
                                numReturn = System.Convert.ToInt32(todayToFrom.Rows[0][0]);
                            }
                        }
                        // The difference is the cumulative sent minus the cumulative received. For
                        // example, 300 sent and 260 received leave 40 outstanding.
                        num = numSend - numReturn;
                        if (dr["company_type"].ToString() != "P")
                        {
                            dgvCompany.Rows.Add(dr["company_code"].ToString(), dr["company_name"].ToString(), todaySend, todayReturn, numSend, numReturn, num);
                        }
                        else
                        {
                            th += todaySend;
                            td += todayReturn;
                            outTotals += numSend;
                            returnTotals += numReturn;
                            totalin += num;
                        }
                        sendTotal += todaySend;
                        returnTotal += todayReturn;
                        totalSend += numSend;
                        totalReturn += numReturn;
                        totalOutting += num;

                    }
                }
            }
            // Non-SGBZB users see all type 'P' counterparties combined into one row under the
            // SGBZB code. tbtnLook_Click recognises that code and opens the detail for it without
            // a counterparty filter.
            if (m_DataLayer.CurrentUser.CompanyCode != "SGBZB")
            {
                dgvCompany.Rows.Add("SGBZB", "酒厂包装部", th, td, outTotals, returnTotals, totalin);
            }
            // The "全部" row has an empty code, so tbtnLook_Click ignores it. It is always added
            // last, which lets the styling below address it as the final row.
            dgvCompany.Rows.Add("", "全部", sendTotal, returnTotal, totalSend, totalReturn, totalOutting);
            dgvCompany.Rows[dgvCompany.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightGreen;
            dgvCompany.Rows[dgvCompany.Rows.Count - 1].DefaultCellStyle.Font = new Font("宋体", 10, FontStyle.Bold);
        }                 


        /// <summary>
        /// Rebuilds dgvMain with one row per tray plus a total row. Each tray row starts from the
        /// stock recorded at the most recent daily check, then adds the movements recorded since
        /// that check up to the end of the server's current day. dtTray and dtCompany must already
        /// be loaded.
        /// </summary>
        private void subDGVRefresh()
        {
            dgvMain.Rows.Clear();
            string companyCode = m_DataLayer.CurrentUser.CompanyCode;
            // If no daily check exists, this fixed check number is used and txtCheckedNo keeps its
            // old text. The value must be a date string, because it is parsed as one below.
            string areCheckedNo = "2010-10-28";
            // The latest check is the one with the highest checked_id. Its checked_no is used both
            // as the report filter and as the start of the date window.
            DataTable dt = m_DataLayer.getQueryResult("", "select top 1 checked_id,checked_no from ixnetec_inventory_daily order by checked_id desc");
            if (dt.Rows.Count > 0)
            {
                areCheckedNo = dt.Rows[0]["checked_no"].ToString().Trim();
                txtCheckedNo.Text = areCheckedNo;
            }

            //取得上次日结的结果
            string sql = string.Empty;
            // The report rows loaded are the user's own company's rows, or for the SGBZB user the
            // selected company's rows, or all type 'P' rows when nothing specific is selected.
            if (m_DataLayer.CurrentUser.CompanyCode != "SGBZB")
            {
                sql = "select * from ixnetec_inventory_daily_report where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='" + companyCode+"' AND  checked_no='" + areCheckedNo + "'  order by tray_code,company_type,company_code";
            }
            else
            {
                if ((cmbCompany.SelectedIndex != -1) && (cmbCompany.SelectedIndex != 0))
                {
                    sql = "select * from ixnetec_inventory_daily_report where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_code='" + cmbCompany.SelectedValue.ToString().Trim() + "' AND  checked_no='" + areCheckedNo + "'  order by tray_code,company_type,company_code";
                }
                else
                {
                    sql = "select * from ixnetec_inventory_daily_report where project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and company_type='P' AND  checked_no='" + areCheckedNo + "'  order by tray_code,company_type,company_code"; 
                }
            }
            DataTable dtLast = m_DataLayer.getQueryResult("", sql);

            //根据上次日结结果计算当前库存
            //根据最近一次日结时间到今天到目前为止的入库情况得到今天的入库情况
            //根据最近一次日结时间到今天到目前为止的出库情况得到今天的出库情况

            System.DateTime beginDate = Convert.ToDateTime(areCheckedNo);
            // The window starts at midnight on the day after the check and ends at 23:59:59 on the
            // server's current date. If the check is day D, it covers D+1 00:00:00 through today
            // 23:59:59. Invariant formatting keeps the text as yyyy-MM-dd whatever the local
            // culture.
            beginDate = beginDate.AddDays(1);
            string fromDate = beginDate.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            fromDate += " 00:00:00";
            beginDate = Convert.ToDateTime(m_DataLayer.getSystemDatetime());
            string toDate = beginDate.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            toDate += " 23:59:59";
            sql = "select ";
            sql += "main.out_id,";//	订单系统编号
            sql += "main.source_type,";//发货方类型，	A 承运商 T运输企业 C客户 P厂家 W 物流
            sql += "main.source_code,";//	发货方编号，
            sql += "main.target_type,";//	收货方类型，	A 承运商 T运输企业 C客户 P厂家 W 物流
            sql += "main.target_code,";//	收货方编号
            sql += "main.transport_type,";//	运输形式，1 直达 2中转 3 中转在库 4 月台中转 5 返单
            sql += "main.mission_status,";//	订单状态，	得到所有已经完成配货准备发运的
            sql += "main.source_confirmed_date,";//	发出时间
            sql += "main.target_confirmed_date,";//	收货时间
            sql += "main.send_qty,";//	订单数量
            sql += "main.return_qty,";//	回单数量
            sql += "main.return_code,";//	回单确认单位，
            sql += "main.return_type,";//	回单确认类型单位，
            sql += "main.return_confirmed_date,";//	回单确认时间
            sql += "tray.tray_code,";//	订单对应卡板编号，
            sql += "tray.send_return,";//	发出回单标志	S 已发出，R 已接收
            sql += "tray.tray_qty,";//	卡板总数,
            sql += "tray.received_qty,";//	货物数量，
            sql += "tray.good_qty,";//	发货时说明良品数量
            sql += "tray.bad_qty";
            // The WHERE clause tests columns of the order header, so tray rows without a matching
            // order fail those comparisons and are dropped despite the outer join.
            sql += " FROM ixnetec_out main RIGHT OUTER JOIN ixnetec_out_tray tray ON main.project_code=tray.project_code AND main.out_id = tray.out_id ";
            sql = sql + " WHERE main.project_code= '" + m_DataLayer.CurrentUser.ProjectCode + "' and mission_status>'0' and transport_type<>'5' ";

            // The CA56 user gets every order with target type 'C' and no company filter. The
            // per-tray selects below narrow it further.
            if (m_DataLayer.CurrentUser.CompanyCode == "CA56")
            {
                sql += " AND target_type='C'";
            }
            else
            {
                // For the SGBZB user the three chains accept any type 'P' company as source,
                // target or returner. Providers A and B give ((source_code= 'A' or
                // source_code='B') or (target_code= 'A' or target_code='B') or (return_code= 'A'
                // or return_code='B')). A specific selection puts its single code in all three
                // places.
                if (m_DataLayer.CurrentUser.CompanyCode == "SGBZB")
                {
                    DataRow[] drProvider = dtCompany.Select("company_type='P'");
                    string source = string.Empty;
                    string target = string.Empty;
                    string returns = string.Empty;
                    if (cmbCompany.SelectedIndex == -1 || cmbCompany.SelectedIndex == 0)
                    {
                        for (int ii = 0; ii < drProvider.Length; ii++)
                        {
                            DataRow r = drProvider[ii];
                            if (ii == drProvider.Length - 1)
                            {
                                source += r["company_code"].ToString();
                            }
                            else
                            {
                                source += r["company_code"].ToString() + "' or source_code='";

                            }
                        }

                        for (int ii = 0; ii < drProvider.Length; ii++)
                        {
                            DataRow r = drProvider[ii];
                            if (ii == drProvider.Length - 1)
                            {
                                target += r["company_code"].ToString();
                            }
                            else
                            {
                                target += r["company_code"].ToString() + "' or target_code='";
                            }
                        }
                        for (int ii = 0; ii < drProvider.Length; ii++)
                        {
                            DataRow r = drProvider[ii];
                            if (ii == drProvider.Length - 1)
                            {
                                returns += r["company_code"].ToString();
                            }
                            else
                            {
                                returns += r["company_code"].ToString() + "' or return_code='";
                            }
                        }
                    }
                    else
                    {
                        source = cmbCompany.SelectedValue.ToString();
                        target = cmbCompany.SelectedValue.ToString();
                        returns = cmbCompany.SelectedValue.ToString();
                    }
                    sql += " AND ((source_code= '" + source + "') or (target_code= '" + target + "') or (return_code= '" + returns + "')) ";
                }
                else
                {
                    sql += "" +
                        " AND (source_code= '" + companyCode + "' or target_code= '" + companyCode + "' or return_code= '" + companyCode + "') ";
                }
            }


            // The SQL window filters on inputted_date. The per-tray selects below filter again on
            // the confirmation dates, so an order entered in the window is counted only once its
            // confirmation also falls inside it.
            sql += " AND (inputted_date between '" +

                fromDate + "' and  '" + toDate + "')";
            sql += " ORDER BY main.out_id,seq_no";
            DataTable dtIn = m_DataLayer.getQueryResult("", sql);

            int sumOutTotal = 0;
            int sumOutGood = 0;
            int sumOutBad = 0;
            int sumInTotal = 0;
            int sumInGood = 0;
            int sumInBad = 0;
            int sumActualIn = 0;
            int sumActualGood = 0;
            int sumActualBad = 0;
            int sumInventory = 0;
            int totalInTotal = 0;
            int totalOutTotal = 0;
            //汇总显示卡板结存，并计算实际卡板结存
            
            foreach (DataRow drTray in dtTray.Rows)
            {
                if (drTray["tray_code"].ToString() == string.Empty)
                {
                    continue;
                }
                string trayCode = drTray["tray_code"].ToString();
                int todayOutTotal = 0;
                int todayOutGood = 0;
                int todayOutBad = 0;
                int todayInTotal = 0;
                int todayInGood = 0;
                int todayInBad = 0;
                int actualInGood = 0;
                int actualOutGood = 0;
                int actualOutBad = 0;
                int lastInventory = 0;
                int inTotal = 0;
                int outTotal = 0;

                DataRow[] lastDa;
                if (m_DataLayer.CurrentUser.CompanyCode != "SGBZB")
                {
                    lastDa = dtLast.Select("tray_code='" + drTray["tray_code"].ToString() + "' and company_code='" + companyCode + "'");
                }
                else
                {
                    lastDa = dtLast.Select("tray_code='" + drTray["tray_code"].ToString() + "' and company_type='P'");
                }
                // The last check can hold several rows for one tray, one per company when all type
                // 'P' companies are loaded. Their stock and history totals are summed.
                if (lastDa.Length > 0)
                {
                    foreach (DataRow dr in lastDa)
                    {
                        lastInventory += Convert.ToInt32(dr["actual_qty"]);
                        inTotal += Convert.ToInt32(dr["history_in"]);
                        outTotal += Convert.ToInt32(dr["history_out"]);
                    }
                }
                DataRow[] drIn, drOut, drOut1;
                // The CA56 user counts sent lines (send_return 'S') whose target confirmed in the
                // window as inbound. Returned lines ('R') whose return was confirmed in the window
                // count as outbound. drOut1 is not used here, so the return counters stay 0.
                if (m_DataLayer.CurrentUser.CompanyCode== "CA56")
                {
                    drIn = dtIn.Select("tray_code='" + trayCode + "' and send_return='S' and (target_confirmed_date>='" + fromDate + "' and target_confirmed_date<='" + toDate + "') and target_type='C'");
                    drOut = dtIn.Select("tray_code='" + trayCode + "' and send_return='R' and (return_confirmed_date>= '" + fromDate + "' and return_confirmed_date<='" + toDate + "') and target_type='C'");
                    for (int ssr = 0; ssr < drIn.Length; ssr++)
                    {
                        todayInTotal += Convert.ToInt32(drIn[ssr]["received_qty"].ToString());
                        todayInGood += Convert.ToInt32(drIn[ssr]["good_qty"].ToString());
                        todayInBad += Convert.ToInt32(drIn[ssr]["bad_qty"].ToString());
                    }
                    for (int ssr = 0; ssr < drOut.Length; ssr++)
                    {
                        todayOutTotal += Convert.ToInt32(drOut[ssr]["received_qty"].ToString());
                        todayOutGood += Convert.ToInt32(drOut[ssr]["good_qty"].ToString());
                        todayOutBad += Convert.ToInt32(drOut[ssr]["bad_qty"].ToString());
                    }
                }
                else
                {

                    if (m_DataLayer.CurrentUser.CompanyCode != "SGBZB")
                    {
                        // Three sets are selected for the company being viewed. drIn holds sent
                        // lines received by it, drOut holds sent lines shipped by it, and drOut1
                        // holds returned lines it confirmed. Each set is limited by its own
                        // confirmation date.
                        drIn = dtIn.Select("tray_code='" + trayCode + "' and target_code='" + companyCode + "' and (target_confirmed_date >= '" + fromDate + "' and target_confirmed_date<='" + toDate + "') and send_return='S'");
                        drOut = dtIn.Select("tray_code='" + trayCode + "' and source_code='" + companyCode + "' and (source_confirmed_date >= '" + fromDate + "' and source_confirmed_date<='" + toDate + "') and send_return='S'");
                        drOut1 = dtIn.Select("tray_code='" + trayCode + "' and return_code='" + companyCode + "' and send_return='R' and (return_confirmed_date >= '" + fromDate + "' and return_confirmed_date<='" + toDate + "')");
                    }
                    else
                    {
                        if ((cmbCompany.SelectedIndex != -1) && (cmbCompany.SelectedIndex != 0))
                        {
                            drIn = dtIn.Select("tray_code='" + trayCode + "' and target_code='" + cmbCompany.SelectedValue.ToString().Trim() + "' and (target_confirmed_date >= '" + fromDate + "' and target_confirmed_date<='" + toDate + "') and send_return='S'");
                            drOut = dtIn.Select("tray_code='" + trayCode + "' and source_code='" + cmbCompany.SelectedValue.ToString().Trim() + "' and (source_confirmed_date >= '" + fromDate + "' and source_confirmed_date<='" + toDate + "') and send_return='S'");
                            drOut1 = dtIn.Select("tray_code='" + trayCode + "' and return_code='" + cmbCompany.SelectedValue.ToString().Trim() + "' and send_return='R' and (return_confirmed_date >= '" + fromDate + "' and return_confirmed_date<='" + toDate + "')");

                        }
                        else
                        {
                            // With all type 'P' companies selected, the same three sets match on
                            // type instead of code.
                            drIn = dtIn.Select("tray_code='" + trayCode + "' and target_type='P' and (target_confirmed_date >= '" + fromDate + "' and target_confirmed_date<='" + toDate + "') and send_return='S'");
                            drOut = dtIn.Select("tray_code='" + trayCode + "' and source_type='P' and (source_confirmed_date >= '" + fromDate + "' and source_confirmed_date<='" + toDate + "') and send_return='S'");
                            drOut1 = dtIn.Select("tray_code='" + trayCode + "' and return_type='P' and send_return='R' and (return_confirmed_date >= '" + fromDate + "' and return_confirmed_date<='" + toDate + "')");
                        }
                    }
                    
                    for (int ssr = 0; ssr < drIn.Length; ssr++)
                    {
                        todayInTotal += Convert.ToInt32(drIn[ssr]["received_qty"].ToString());
                        todayInGood += Convert.ToInt32(drIn[ssr]["good_qty"].ToString());
                        todayInBad += Convert.ToInt32(drIn[ssr]["bad_qty"].ToString());
                    }
                    for (int ssr = 0; ssr < drOut.Length; ssr++)
                    {
                        todayOutTotal += Convert.ToInt32(drOut[ssr]["received_qty"].ToString());
                        todayOutGood += Convert.ToInt32(drOut[ssr]["good_qty"].ToString());
                        todayOutBad += Convert.ToInt32(drOut[ssr]["bad_qty"].ToString());
                    }
                    // Returns confirmed by the company are counted apart and added to the inbound
                    // figures below, so they raise stock rather than lower it.
                    for (int ssr = 0; ssr < drOut1.Length; ssr++)
                    {
                        actualInGood += Convert.ToInt32(drOut1[ssr]["received_qty"].ToString());
                        actualOutGood += Convert.ToInt32(drOut1[ssr]["good_qty"].ToString());
                        actualOutBad += Convert.ToInt32(drOut1[ssr]["bad_qty"].ToString());

                    }
                }
                sumOutTotal += todayOutTotal;
                sumOutGood += todayOutGood;
                sumOutBad += todayOutBad;
                sumInTotal += todayInTotal;
                sumInGood += todayInGood;
                sumInBad += todayInBad;
                sumActualIn += actualInGood;
                sumActualGood += actualOutGood;
                sumActualBad += actualOutBad;
                // Inbound is received lines plus returns. For example, last stock 50, received 12,
                // returned 3 and shipped 8 give inbound 15, net 15-8 = 7 and current stock 57.
                int inQty = todayInTotal + actualInGood;
                int inGoodQty = todayInGood + actualOutGood;
                int inBadQty = todayInBad + actualOutBad;
                // The history totals continue from the report's history_in and history_out with
                // this window's inbound and outbound added.
                inTotal += inQty;
                outTotal += todayOutTotal;
                totalOutTotal += outTotal;
                totalInTotal += inTotal;
                sumInventory += lastInventory;
                // Values follow the column order. The tray code goes into the model column, which
                // shows the model. The two hidden last-good and last-bad columns get 0. The net
                // movement goes under "本期结存", the history totals go next, and the current stock
                // goes under "历史结存". The last two columns stay empty.
                dgvMain.Rows.Add(drTray["tray_code"].ToString(), m_DataLayer.CurrentUser.CompanyCode, lastInventory, 0, 0, inQty, inGoodQty, inBadQty, todayOutTotal, todayOutGood, todayOutBad, inQty - todayOutTotal, inTotal, outTotal, inQty - todayOutTotal + lastInventory);
            }
            int allIn = sumInTotal + sumActualIn;
            int allInGood = sumInGood + sumActualGood;
            int allInBad = sumInBad + sumActualBad;
            // The total row's empty first value matches the tray placeholder, so its model cell
            // shows "全部". Its figures are the sums collected in the loop, and the current stock is
            // derived the same way as for each tray.
            dgvMain.Rows.Add("", m_DataLayer.CurrentUser.CompanyCode, sumInventory, 0, 0, allIn, allInGood, allInBad, sumOutTotal, sumOutGood, sumOutBad, allIn - sumOutTotal, totalInTotal, totalOutTotal, allIn - sumOutTotal + sumInventory);
            dgvMain.Rows[dgvMain.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightGreen;
            dgvMain.Rows[dgvMain.Rows.Count - 1].DefaultCellStyle.Font = new Font("宋体", 10, FontStyle.Bold);

        }


        /// <summary>
        /// Runs in a set order: load the tables, bind the combos, unlock the company combo for the
        /// SGBZB user only, then show the form and fill the counterparty grid. dgvMain is filled
        /// later, on Search or on the first switch to its tab.
        /// </summary>
        private void frmInventoryQuery_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            subInitializeData();
            subInitializeForm();
            if (m_DataLayer.CurrentUser.CompanyCode == "SGBZB")
            {
                cmbCompany.Enabled = true;
            }
            Show();
            // Columns 2 to 6 of dgvCompany hold the numeric figures, so they are right-aligned.
            dgvCompany.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCompany.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCompany.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCompany.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCompany.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            subCheck();
            this.Cursor = Cursors.Default;
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Refreshes both grids with the current selection, counterparty grid first.
        /// </summary>
        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            subCheck();
            subDGVRefresh();
        }

        /// <summary>
        /// Exports only the grid on the selected tab, and only if it has rows. A visible Excel
        /// instance opens with a title in row 2, headers in row 5 and one worksheet row per grid
        /// row from row 6.
        /// </summary>
        private void tbtnExport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (tbcMain.SelectedTab == tabPage2)
            {
                if (dgvMain.Rows.Count > 0)
                {
                    Excel.Application excelApp;
                    Excel.Workbooks workbooks;
                    Excel._Workbook workbook;
                    Excel.Sheets sheets;
                    Excel._Worksheet worksheet;
                    Excel.Range range;

                    excelApp = new Excel.ApplicationClass();
                    excelApp.Visible = true;
                    workbooks = excelApp.Workbooks;
                    workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                    sheets = workbook.Worksheets;
                    worksheet = (Excel._Worksheet)sheets[1];
                    range = worksheet.get_Range("D2", "D2");
                    range.Value2 = cmbCompany.Text + "当前库存";
                    range.Font.Size = 16;
                    range.Font.Bold = true;

                    //活动各列的数值
                    int columnCount = dgvMain.Columns.Count;
                    //用于输出报表的标题等等
                    Excel.Range titleHeadRange = null;

                    //每行的法式
                    int rr = 5;
                    //EXCEL列
                    int all = 0;
                    //生成的列字符
                    for (int i = 0; i < columnCount; i++)
                    {
                        // The visible columns are counted first so the header and value arrays
                        // match what is written to the worksheet.
                        if (dgvMain.Columns[i].Visible)
                        {
                            all++;
                        }
                    }
                    object[] xlRowColumnName = new object[all];
                    object[] xlRowColumnValue = new object[all];
                    //Creating column name
                    all = 0;
                    for (int i = 0; i < columnCount; i++)
                    {
                        if (dgvMain.Columns[i].Visible)
                        {
                            xlRowColumnName[all] = dgvMain.Columns[i].HeaderText.Trim();
                            all++;
                        }
                    }
                    string firstCol = "A";
                    // The fixed range must span exactly the visible column count. dgvMain shows 12
                    // columns by default, which fills A to L. Changing column visibility means
                    // changing this letter.
                    string lastCol = "L";
                    titleHeadRange = worksheet.get_Range(firstCol + rr.ToString().Trim(), lastCol + rr.ToString().Trim());
                    titleHeadRange.Font.Size = 10;
                    titleHeadRange.Value2 = xlRowColumnName;
                    titleHeadRange.Font.Bold = true;
                    titleHeadRange.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    titleHeadRange.Borders.LineStyle = 1;

                    for (int ii = 0; ii < dgvMain.Rows.Count; ii++)
                    {
                        rr++;
                        int s = 0;
                        for (int i = 0; i < columnCount; i++)
                        {
                            if (dgvMain.Columns[i].Visible)
                            {
                                // FormattedValue is used so the model column exports the displayed
                                // model rather than the stored tray code. The same array is reused
                                // for every row.
                                xlRowColumnValue[s] = dgvMain.Rows[ii].Cells[i].FormattedValue.ToString().Trim();
                                s++;
                            }
                        }

                        range = worksheet.get_Range(firstCol + rr.ToString().Trim(), lastCol + rr.ToString().Trim());
                        range.Font.Size = 9;
                        range.Value2 = xlRowColumnValue;
                        range.Font.Bold = false;
                        range.Borders.LineStyle = 1;
                    }
                }

            }
            if (tbcMain.SelectedTab == tabPage1)
            {
                if (dgvCompany.Rows.Count > 0)
                {
                    Excel.Application excelApp;
                    Excel.Workbooks workbooks;
                    Excel._Workbook workbook;
                    Excel.Sheets sheets;
                    Excel._Worksheet worksheet;
                    Excel.Range range;

                    excelApp = new Excel.ApplicationClass();
                    excelApp.Visible = true;
                    workbooks = excelApp.Workbooks;
                    workbook = workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                    sheets = workbook.Worksheets;
                    worksheet = (Excel._Worksheet)sheets[1];
                    // The title uses the user's company name. The header and data rows start at
                    // row 5, as in the other export.
                    range = worksheet.get_Range("C2", "C2");
                    range.Value2 = m_DataLayer.CurrentUser.CompanyName + "对账列表";
                    range.Font.Size = 16;
                    range.Font.Bold = true;

                    //活动各列的数值
                    int columnCount = dgvCompany.Columns.Count;
                    //用于输出报表的标题等等
                    Excel.Range titleHeadRange = null;

                    //每行的法式
                    int rr = 5;
                    //EXCEL列
                    int all = 0;
                    //生成的列字符
                    for (int i = 0; i < columnCount; i++)
                    {
                        if (dgvCompany.Columns[i].Visible)
                        {
                            all++;
                        }
                    }
                    object[] xlRowColumnName = new object[all];
                    object[] xlRowColumnValue = new object[all];
                    //Creating column name
                    all = 0;
                    for (int i = 0; i < columnCount; i++)
                    {
                        if (dgvCompany.Columns[i].Visible)
                        {
                            xlRowColumnName[all] = dgvCompany.Columns[i].HeaderText.Trim();
                            all++;
                        }
                    }

                    string firstCol = "A";
                    // dgvCompany shows 6 columns by default, the name column plus five figures,
                    // which fills A to F.
                    string lastCol = "F";
                    titleHeadRange = worksheet.get_Range(firstCol + rr.ToString().Trim(), lastCol + rr.ToString().Trim());
                    titleHeadRange.Font.Size = 10;
                    titleHeadRange.Value2 = xlRowColumnName;
                    titleHeadRange.Font.Bold = true;
                    titleHeadRange.Rows.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    titleHeadRange.Borders.LineStyle = 1;
                    for (int ii = 0; ii < dgvCompany.Rows.Count; ii++)
                    {
                        rr++;
                        int s = 0;
                        for (int i = 0; i < columnCount; i++)
                        {
                            if (dgvCompany.Columns[i].Visible)
                            {
                                // A cell whose Value is null is exported as an empty string.
                                if (dgvCompany.Rows[ii].Cells[i].Value != null)
                                {
                                    xlRowColumnValue[s] = dgvCompany.Rows[ii].Cells[i].FormattedValue.ToString().Trim();
                                    
                                }
                                else
                                {
                                   
                                    xlRowColumnValue[s] = "";
                                }
                                s++;
                            }
                        }
                        
                        range = worksheet.get_Range(firstCol + rr.ToString().Trim(), lastCol + rr.ToString().Trim());
                        range.Font.Size = 9;
                        range.Value2 = xlRowColumnValue;
                        range.Borders.LineStyle = 1;
                    }
                }

            }
            this.Cursor = Cursors.Default;
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens frmInOutBrowse modally when a click lands in a column named "dgvcDetail". It
            // passes four cell values of the current row, the selected company code and the row's
            // model code.
            if (dgvMain.Columns[e.ColumnIndex].Name == "dgvcDetail")
            {
                string[] currentCheck = new string[4];
                currentCheck[0] = dgvMain.CurrentRow.Cells["dgvcLast"].Value.ToString();
                currentCheck[1] = dgvMain.CurrentRow.Cells["dgvcInventory"].Value.ToString();
                currentCheck[2] = dgvMain.CurrentRow.Cells["dgvcGood"].Value.ToString();
                currentCheck[3] = dgvMain.CurrentRow.Cells["dgvcBad"].Value.ToString();
                frmInOutBrowse frmBrowse = new frmInOutBrowse(m_DataLayer, dtCompany, dtTray, "0", cmbCompany.SelectedValue.ToString().Trim(), dgvMain.CurrentRow.Cells["dgvcModel"].Value.ToString().Trim(), currentCheck);
                frmBrowse.ShowDialog();
            }
        }
        /// <summary>
        /// Works only on the counterparty tab and needs a selected row with a non-empty code, so
        /// clicking the "全部" total row does nothing. The viewer's code follows the same rule as
        /// searchCompany in subCheck.
        /// </summary>
        private void tbtnLook_Click(object sender, EventArgs e)
        {
            //查看对账详细列表
            if (tbcMain.SelectedTab == tabPage1)
            {
                if (dgvCompany.SelectedRows.Count == 0)
                {
                    return;
                }
                if (dgvCompany.SelectedRows[0].Cells["dgvcCompany_code"].Value.ToString() == string.Empty)
                {
                    return;
                }
                string queryCompanyCode = string.Empty;
                string compCode = string.Empty;
                if(m_DataLayer.CurrentUser.CompanyCode!="SGBZB")
                {
                    queryCompanyCode=m_DataLayer.CurrentUser.CompanyCode;
                }
                else
                {
                    if ((cmbCompany.SelectedIndex != -1) && (cmbCompany.SelectedIndex != 0))
                    {
                        queryCompanyCode = cmbCompany.SelectedValue.ToString();
                    }
                    else
                    {
                        queryCompanyCode = string.Empty;
                    }
                }
                // The combined SGBZB row passes an empty counterparty code to the detail form.
                // Every other row passes its own code.
                if (dgvCompany.SelectedRows[0].Cells["dgvcCompany_code"].Value.ToString() == "SGBZB")
                {
                    compCode = string.Empty;
                }
                else
                {
                    compCode = dgvCompany.SelectedRows[0].Cells["dgvcCompany_code"].Value.ToString().Trim();
                }
                string companyName = dgvCompany.SelectedRows[0].Cells["dgvcCompany_name"].Value.ToString().Trim();
                frmCompanyCheckDetail frm = new frmCompanyCheckDetail(m_DataLayer, queryCompanyCode, compCode, companyName);
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// Double-clicking any cell runs the same path as the Look button. The handler ignores its
        /// arguments, so passing null is allowed.
        /// </summary>
        private void dgvCompany_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tbtnLook_Click(null, null);
        }

        /// <summary>
        /// dgvMain is filled on the first visit to its tab only. subDGVRefresh always adds at least
        /// the total row, so later tab switches do not query again until Search is pressed.
        /// </summary>
        private void tbcMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((tbcMain.SelectedTab == tabPage2) && (dgvMain.Rows.Count == 0))
            {
                subDGVRefresh();
            }
        }
    }
}
