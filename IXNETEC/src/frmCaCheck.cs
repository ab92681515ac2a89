/*
 * Runs one daily reconciliation for the current project against company code CA56, storing its
 * running totals in ixnetec_ca_check. On load the form proposes the day after the latest check
 * record; on OK, btnOK_Click checks that date, sets strCheckDate, strCheckedID and
 * strPrevCheckedID and reloads dtLastCheck, then subGetOutData fills dtOut and subSaveData reads
 * all of that state, so the three must run in this order. The form's DialogResult becomes OK only
 * when the insert or update returns a non-negative result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IXNETEC
{
    public partial class frmCaCheck : IXNETEC.Comm.BaseForm
    {
        /// <summary>
        /// Outbound rows for the check day, filled by subGetOutData and read by subSaveData.
        /// </summary>
        private DataTable dtOut;
        /// <summary>
        /// Holds the latest check row on load, then the previous period's row once OK is pressed;
        /// subSaveData reads carried totals from it.
        /// </summary>
        private DataTable dtLastCheck;
        private string strCheckDate = "";
        /// <summary>
        /// checked_id of the previous period, or empty when there is none, in which case carried
        /// totals stay zero.
        /// </summary>
        private string strPrevCheckedID = "";      
        /// <summary>
        /// checked_id of an existing record for the same day; empty means subSaveData inserts
        /// rather than updates.
        /// </summary>
        private string strCheckedID = "";
        
        /// <summary>
        /// The data layer is stored before InitializeComponent so that the Load handler can query
        /// through it.
        /// </summary>
        public frmCaCheck(DataLayer dl)
        {
            m_DataLayer = dl;
            InitializeComponent();
        }

        private void frmClientCheck_Load(object sender, EventArgs e)
        {
            subInitializeData();
            subInitializeForm();
        }

        //初始化数据
        private void subInitializeData()
        {
            //取得最后对帐期号数据
            string strSQL = "select top 1 * from ixnetec_ca_check order by checked_id desc";
            // Takes the row with the highest checked_id, so the proposed date follows the most
            // recently created record.
            dtLastCheck = m_DataLayer.getQueryResult("", strSQL);
        }
        //初始化界面
        private void subInitializeForm()
        {
            // Used only when the table has no rows.
            string strCheckNo = "2010-06-24";
            if (dtLastCheck.Rows.Count > 0)
            {
                DateTime dtDate = Convert.ToDateTime(dtLastCheck.Rows[0]["checked_no"].ToString().Trim());
                dtDate = dtDate.AddDays(1);
                // A last checked_no of day D proposes D+1; the string is formatted and parsed back
                // with the current culture.
                strCheckNo = dtDate.ToShortDateString();
            }
            // The picker is disabled in the designer, so this proposed date is the only one the
            // user can confirm.
            dtpCheck.Value = Convert.ToDateTime(strCheckNo);
            dtpCheck.TabStop = false;
            btnOK.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //判断是否已经有对帐数据
            DateTime CheckDate = dtpCheck.Value;
            DateTime dCurrent = Convert.ToDateTime(m_DataLayer.getSystemDatetime());
            // The check day must lie at least one full day before server time: with the server at
            // 10:00 today, yesterday 00:00 passes but today 00:00 is rejected.
            if (CheckDate > dCurrent.AddDays(-1))//对帐日期
            {
                MessageBox.Show("还未到今天业务数据的对帐时间！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The invariant yyyy-MM-dd form is the checked_no key and also the prefix for the day
            // bounds used by the queries.
            strCheckDate = dtpCheck.Value.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            string strSQL = "select * from ixnetec_ca_check where project_code= '" + EscapeSql(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_no='" + strCheckDate + "'";
            DataTable dtThisCheck = m_DataLayer.getQueryResult("", strSQL);
            strCheckedID = "";
            //取得最后对帐期号数据
            strSQL = "select top 1 * from ixnetec_ca_check where project_code= '" + EscapeSql(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_no<'" + strCheckDate + "' order by checked_id desc";
            dtLastCheck = m_DataLayer.getQueryResult("", strSQL);
            if (dtThisCheck.Rows.Count > 0)
            {
                // Only status "0" may be redone; any other value is treated as confirmed by both
                // sides.
                if (dtThisCheck.Rows[0]["checked_status"].ToString().Trim() != "0")
                {
                    MessageBox.Show("本期对帐已经双方确认，不能重对！", "重新对帐提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                if (MessageBox.Show("已经有本期对帐记录，是否重新对帐？", "重新对帐提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                strCheckedID = dtThisCheck.Rows[0]["checked_id"].ToString().Trim();
                // A redo carries totals from the nearest earlier record, not from the record being
                // overwritten.
                strPrevCheckedID = dtLastCheck.Rows.Count > 0 ? dtLastCheck.Rows[0]["checked_id"].ToString().Trim() : "";
            }
            else
            {
                if (dtLastCheck.Rows.Count > 0)
                {
                    string sLastDate = dtLastCheck.Rows[0]["checked_no"].ToString().Trim();
                    CheckDate = Convert.ToDateTime(strCheckDate);
                    CheckDate = CheckDate.AddDays(-1);
                    // The previous record must be exactly the day before; this only matches when
                    // checked_no is stored in the same yyyy-MM-dd text, and any gap blocks the
                    // check.
                    if (sLastDate != CheckDate.ToString("yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo))
                    {
                        MessageBox.Show("前一期对帐操作没有进行，不能做本期对帐！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    strPrevCheckedID = dtLastCheck.Rows[0]["checked_id"].ToString().Trim();
                }
                else
                {
                    // First check for the project: nothing is carried forward and a new row is
                    // inserted.
                    strPrevCheckedID = "";
                    strCheckedID = "";
                }
            }

            Cursor = Cursors.WaitCursor;
            subGetOutData();
            // The cursor is reset whether the save succeeds or not; on failure the dialog stays
            // open.
            if (subSaveData() == true)
            {
                Cursor = Cursors.Default;
                DialogResult = DialogResult.OK;
            }
            Cursor = Cursors.Default;
        }

        //获取出库数据
        private void subGetOutData()
        {
            string dStart = strCheckDate + " 00:00:00";
            string dEnd = strCheckDate + " 23:59:59";

            string sql = "select ";
            sql += "out_id,";
            sql += "temp_no,";
            sql += "order_no,";
            sql += "source_type,";
            sql += "source_code,";
            sql += "source_name,";
            sql += "target_type,";
            sql += "target_code,";
            sql += "target_name,";
            sql += "transport_type,";
            sql += "transport_no,";
            sql += "vehicle_team,";
            sql += "vehicle_no,";
            sql += "driver_name,";
            sql += "operation_date,";
            sql += "mission_status,";
            sql += "source_confirmed_by,";
            sql += "source_confirmed_date,";
            sql += "target_confirmed_by,";
            sql += "target_confirmed_date,";
            sql += "finish_confirmed_by,";
            sql += "finish_confirmed_date,";
            sql += "send_qty,";
            sql += "return_qty,";
            sql += "return_status,";
            sql += "return_type,";
            sql += "return_code,";
            sql += "return_name,";
            sql += "return_confirmed_by,";
            sql += "return_confirmed_date,";
            sql += "client_confirmed_by,";
            sql += "client_confirmed_date";
            sql += " FROM ixnetec_out ";
            // Only rows with target_type 'C' and mission_status above '1' (compared as text) are
            // loaded.
            sql += " WHERE project_code= '" + EscapeSql(m_DataLayer.CurrentUser.ProjectCode) + "' and target_type='C' and mission_status>'1' ";
            // A row is loaded if any of its three confirmation dates falls within the day, but
            // subSaveData only counts the source and return dates.
            sql += " AND ((source_confirmed_date between '" + dStart + "' and  '" + dEnd + "') or (target_confirmed_date between '" + dStart + "' and  '" + dEnd + "') or (return_confirmed_date between '" + dStart + "' and  '" + dEnd + "')) ";
            sql += " ORDER BY out_id";         

            dtOut = m_DataLayer.getQueryResult("Outbound", sql);
        }

        //保存数据
        private bool subSaveData()
        {
            string dStart = strCheckDate + " 00:00:00";
            string dEnd = strCheckDate + " 23:59:59";
            int iTotalInQty = 0;
            int iTotalReturnQty = 0;
            int iTotalHandlingQty = 0;
            int iReturnQty = 0;
            int iHandlingQty = 0;
            int iTotalQty = 0;
            int iAvailableQty = 0;
            int iLastInQty = 0;
            int iLastReturnQty = 0;
            int iLastHandlingQty = 0;
            int iQuotaQty = 0;
            //从入库配置表取得配额数量
            string strSQL = "select quota_qty,in_qty,out_qty from ixnetec_company_configure where project_code= '" + EscapeSql(m_DataLayer.CurrentUser.ProjectCode) + "' and company_code='CA56'";
            DataTable dtConfigure = m_DataLayer.getQueryResult("", strSQL);
            DataRow[] dr;
            DataRow[] drOut1;
            DataRow[] drOut2;
            if (dtConfigure.Rows.Count > 0)
            {
                iQuotaQty = Convert.ToInt32(dtConfigure.Rows[0]["quota_qty"].ToString().Trim());
            }
            //计算数量
            if (strPrevCheckedID != string.Empty)
            {
                // dtLastCheck holds at most the one row read in btnOK_Click, so this filter finds
                // that row or nothing.
                dr = dtLastCheck.Select("checked_id=" + strPrevCheckedID);
                if (dr.Length > 0)
                {
                    iLastInQty = Convert.ToInt32(dr[0]["total_in_qty"].ToString().Trim());
                    iLastReturnQty = Convert.ToInt32(dr[0]["total_return_qty"].ToString().Trim());
                    iLastHandlingQty = Convert.ToInt32(dr[0]["total_handling_qty"].ToString().Trim());
                }
            }
            // Sent quantities are counted by source confirmation date and returned quantities by
            // return confirmation date, so one row can count in either, both or neither.
            drOut1 = dtOut.Select("source_confirmed_date>='" + dStart + "' and source_confirmed_date<='" + dEnd + "'");
            drOut2 = dtOut.Select("return_confirmed_date>= '" + dStart + "' and return_confirmed_date<='" + dEnd + "'");
            for (int i = 0; i < drOut1.Length; i++)
            {
                iTotalQty += Convert.ToInt32(drOut1[i]["send_qty"].ToString());
            }
            for (int i = 0; i < drOut2.Length; i++)
            {
                iReturnQty += Convert.ToInt32(drOut2[i]["return_qty"].ToString());
            }
            // Example: carried in 100 and return 40, today sent 30 and returned 10 give handling
            // 20, total in 130, total return 50, total handling 80, and with quota 200 an
            // available quantity of 120.
            iHandlingQty = iTotalQty - iReturnQty;
            iTotalInQty = iLastInQty + iTotalQty;
            iTotalReturnQty = iLastReturnQty + iReturnQty;
            iTotalHandlingQty = iTotalInQty - iTotalReturnQty;
            iAvailableQty = iQuotaQty - iTotalHandlingQty;

            if (strCheckedID == string.Empty)
            {
                // New rows start with status '0'; checked_date uses the client clock in the
                // current culture's format.
                strSQL = "insert into ixnetec_ca_check(project_code,company_code,checked_no,quota_qty,available_qty,total_in_qty,total_return_qty,total_handling_qty,last_in_qty,last_return_qty,last_handling_qty,in_qty,return_qty,handling_qty,checked_status,checked_by,checked_date) ";
                strSQL += " values ('" + EscapeSql(m_DataLayer.CurrentUser.ProjectCode) + "','CA56','" + strCheckDate + "'," + iQuotaQty.ToString() + "," + iAvailableQty.ToString() + "," + iTotalInQty.ToString() + "," + iTotalReturnQty.ToString() + "," + iTotalHandlingQty.ToString() + "," + iLastInQty.ToString() + "," + iLastReturnQty.ToString() + "," + iLastHandlingQty.ToString() + "," + iTotalQty.ToString() + "," + iReturnQty.ToString() + "," + iHandlingQty.ToString() + ",'0','" + EscapeSql(m_DataLayer.CurrentUser.UserName) + "','" + System.DateTime.Now.ToString() + "')";
            }
            else
            {
                // The update keeps checked_status and checked_no and is keyed by both project and
                // checked_id.
                strSQL = "update ixnetec_ca_check set quota_qty=" + iQuotaQty.ToString() + ",available_qty=" + iAvailableQty.ToString() + ",total_in_qty=" + iTotalInQty.ToString() + ",total_return_qty=" + iTotalReturnQty.ToString() + ",total_handling_qty=" + iTotalHandlingQty.ToString() + ",last_in_qty=" + iLastInQty.ToString() + ",last_return_qty=" + iLastReturnQty.ToString() + ",last_handling_qty=" + iLastHandlingQty.ToString() + ",in_qty=" + iTotalQty.ToString() + ",return_qty=" + iReturnQty.ToString() + ",handling_qty=" + iHandlingQty.ToString() + ",checked_by='" + EscapeSql(m_DataLayer.CurrentUser.UserName) + "',checked_date='" + System.DateTime.Now.ToString() + "' where project_code= '" + EscapeSql(m_DataLayer.CurrentUser.ProjectCode) + "' and checked_id=" + strCheckedID;
            }
            // Any non-negative result from subExecuteSQL counts as saved.
            if (m_DataLayer.subExecuteSQL("", strSQL) >= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal; null becomes an empty
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
