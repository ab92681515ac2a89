/*
 * Runs the dialog for entering, editing, viewing and confirming a tray outbound order. Load fills
 * the drop-downs from the configuration tables, then either clears the form for NEW or copies
 * drSelected into the header and grid, then locks or unlocks controls by mode and by the user's
 * company. Saving sends an "Out" header table and an "OutItem" line table to IXNETECOut, while
 * confirming builds SQL updates and runs them as one array. The grid is the shared state: seq_no
 * must stay 1..n, and received, good and bad are kept consistent by the grid handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using BrineLin;

namespace IXNETEC
{
    public partial class frmOut : IXNETEC.Comm.BaseForm
    {
        /// <summary>
        /// Starts as the id passed by the caller. After a save it holds what IXNETECOut returned,
        /// and an empty value there is how subSaveData detects a failed save.
        /// </summary>
        public string strID = "";
        /// <summary>
        /// Rows of the order to show, one per tray line. Header fields come from element 0 and
        /// every element becomes a grid row. NEW mode never reads it, but CONFIRM and MODIFY paths
        /// index element 0 directly, so those modes need at least one row.
        /// </summary>
        private DataRow[] drSelected;
        /// <summary>
        /// Configuration set supplied by the caller. subInitializeData splits it into the three
        /// tables below, so it must be set before Load runs.
        /// </summary>
        private DataSet dsConfigure;
        /// <summary>
        /// Company rows with company_code, company_name, company_type and company_full_name. Every
        /// sender and receiver list is a filtered DataView over this one table.
        /// </summary>
        private DataTable dtCompany;
        /// <summary>
        /// Source and target type rows with Value and Title columns. These back cmbSourceType and
        /// cmbTargetType.
        /// </summary>
        private DataTable dtSourceTarget;
        /// <summary>
        /// Tray model rows with tray_code, tray_model and owner_code. The grid's model column, the
        /// print report and frmOutTray all read this table.
        /// </summary>
        private DataTable dtTray;
        /// <summary>
        /// Mission status read once in frmOut_Load from cmbStatus. btnConfirm_Click chooses its
        /// transition from this value, and it stays "0" in NEW mode because no status is read then.
        /// </summary>
        private string strOutStatus = "0";
        /// <summary>
        /// Filled only when dgvMain_CellEndEdit writes an adjustment. A caller that gets
        /// DialogResult.Yes reads the adjusted tray code from here.
        /// </summary>
        public string strSelectedTray = "";
        /// <summary>
        /// New received quantity paired with strSelectedTray. It is reset to "0" at the start of
        /// each received-quantity edit.
        /// </summary>
        public string strNewReceivedQty = "0";

        /// <summary>
        /// Only stores the data layer, mode, id, rows and configuration set. Nothing is bound or
        /// loaded until frmOut_Load.
        /// </summary>
        public frmOut(DataLayer dl, int ot, string ID, DataRow[] dr, DataSet ds)
        {
            this.m_DataLayer = dl;
            this.intOperateType = ot;
            this.strID = ID;
            this.drSelected = dr;
            this.dsConfigure = ds;
            // Builds the controls, wires their event handlers and sets the grid's ten columns in
            // the order subSetValue and btnAdd_Click rely on.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every visibility change, both when the form appears and when it is hidden, so
        /// the check query is sent each time.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.intOperateType != BrineLin.OperateType.DEFAULT)
            {
                // This applies to every mode except DEFAULT. While any stock-check notice row
                // exists, the form refuses to operate and closes itself.
                DataTable checkDt = this.m_DataLayer.getQueryResult("Checking", "select top 1 company_name from ixnetec_check_inform");
                // A single row is enough to block the form. Only the first row's company name goes
                // into the message.
                if (checkDt.Rows.Count > 0)
                {
                    MessageBox.Show(checkDt.Rows[0]["company_name"].ToString().Trim() + "正在盘点，不能进行出入库操作！", "盘点进行中", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Closing from here ends the form before the user can save or confirm
                    // anything.
                    this.Close();
                }
                return;
            }
        }

        // SQL 字符串值转义
        private static string subSqlText(string value)
        {
            // Single quotes are doubled for SQL string literals, and null becomes an empty string.
            // Use this only inside quoted values, not for numbers or identifiers.
            return value == null ? "" : value.Replace("'", "''");
        }

        // 初始化数据集
        private void subInitializeData()
        {
            // The configuration DataSet must hold companies, tray models and source/target types
            // in table order 0, 1, 2.
            this.dtCompany = this.dsConfigure.Tables[0];
            // The grid's model column and btnPrint_Click both read this table, and frmOutTray
            // receives it as well.
            this.dtTray = this.dsConfigure.Tables[1];
            // Both type drop-downs filter this table separately, so the sender and receiver type
            // lists can differ.
            this.dtSourceTarget = this.dsConfigure.Tables[2];
        }

        // 初始化窗体数据
        private void subInitializeForm()
        {
            // Binding order matters because assigning a ComboBox DataSource can raise its
            // SelectedIndexChanged handler. cmbInOutType is bound while cmbTargetType is still
            // empty, so cmbInOutType_SelectedIndexChanged returns early here.
            string strFilter = "";
            // 出入库类型
            this.cmbInOutType.DataSource = this.m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.IN_OUT_TYPE, "");
            this.cmbInOutType.DisplayMember = "Title";
            this.cmbInOutType.ValueMember = "Value";
            // 派车单位
            DataView dv = new DataView(this.dtCompany);
            // The carrier list holds only companies of type 'T'. txtTransportNo lookups pick its
            // first entry.
            strFilter = "company_type='T'";
            dv.RowFilter = strFilter;
            this.cmbVehicleTeam.DataSource = dv;
            this.cmbVehicleTeam.DisplayMember = "company_name";
            // subSaveData saves the displayed Text of this box as vehicle_team, not this code, and
            // subSetValue restores the box by Text as well.
            this.cmbVehicleTeam.ValueMember = "company_code";
            // 发货方类型、目的方类型
            DataView dvSourceTarget = new DataView(this.dtSourceTarget);
            string userType;
            // These company codes and warehouse users may pick the sender type. It is limited to
            // factory or warehouse.
            bool bIsCPK = (this.m_DataLayer.CurrentUser.CompanyCode == "SGCPK") ||
                (this.m_DataLayer.CurrentUser.CompanyCode == "SGCPK2") || (this.m_DataLayer.CurrentUser.CompanyCode == "SGCPKX")
                || this.m_DataLayer.CurrentUser.CompanyType == "W";
            // Example: a user whose company type is 'W' sees only types F and W. A user of any
            // other type who is not one of the listed codes sees every type except T, C and blank.
            if (bIsCPK)
            {
                strFilter = "value='F'or value='W'";
            }
            else
            {
                // Other users get every type except 'T', 'C' and the blank entry.
                strFilter = "value<>'T'and value<>'C' and value<>''";
            }

            dvSourceTarget.RowFilter = strFilter;

            // Binding can already run cmbSourceType_SelectedIndexChanged, which replaces
            // cmbSource's list. In NEW mode the block below rebinds it to the user's own company
            // type.
            this.cmbSourceType.DataSource = dvSourceTarget;
            this.cmbSourceType.DisplayMember = "Title";
            this.cmbSourceType.ValueMember = "Value";
            // 发货方
            if (this.intOperateType == BrineLin.OperateType.NEW)
            {
                // In NEW mode the sender list starts as every company of the user's own type.
                // subClearObjectValue later selects the user's own company in it.
                userType = this.m_DataLayer.CurrentUser.CompanyType;
                strFilter = "company_type='" + userType + "'";
                DataView dvBysource = new DataView(this.dtCompany);
                dvBysource.RowFilter = strFilter;
                this.cmbSource.DataSource = dvBysource;
                this.cmbSource.DisplayMember = "company_name";
                this.cmbSource.ValueMember = "company_code";
                // The sender starts unselected here, so a save without a later selection fails the
                // required-sender check.
                this.cmbSource.SelectedIndex = -1;
            }
            // 收货方
            DataView dvByType = new DataView(this.dtSourceTarget);
            // The receiver types leave out only 'T' and blank. Unlike the sender types, they do
            // not depend on the user.
            strFilter = "value<>'T' and value<>''";
            dvByType.RowFilter = strFilter;
            // This binding can run cmbTargetType_SelectedIndexChanged, which rebinds cmbTarget to
            // one type. The assignment further down replaces that list again.
            this.cmbTargetType.DataSource = dvByType;
            this.cmbTargetType.DisplayMember = "Title";
            this.cmbTargetType.ValueMember = "Value";
            // 收货方名称
            strFilter = "company_type<>''";
            DataView dvBysecure = new DataView(this.dtCompany);
            dvBysecure.RowFilter = strFilter;
            // After initialization the receiver list holds every company with a non-empty type.
            // Choosing a receiver type later narrows it through
            // cmbTargetType_SelectedIndexChanged.
            this.cmbTarget.DataSource = dvBysecure;
            this.cmbTarget.DisplayMember = "company_name";
            this.cmbTarget.ValueMember = "company_code";
            // 任务状态
            this.cmbStatus.DataSource = this.m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.MISSION_STATUS, "");
            this.cmbStatus.DisplayMember = "Title";
            this.cmbStatus.ValueMember = "Value";
            // 卡板型号
            DataView dv2 = new DataView(this.dtTray);
            strFilter = "owner_code<>''";
            dv2.RowFilter = strFilter;
            // Model cells store tray_code and display tray_model. subSaveData and btnPrint_Click
            // read that display text through FormattedValue. Trays with an empty owner_code are
            // left out of the list.
            this.dgvcModel.DataSource = dv2;
            this.dgvcModel.DisplayMember = "tray_model";
            this.dgvcModel.ValueMember = "tray_code";
            // 正空盘标识
            this.dgvcSendReturn.DataSource = m_DataLayer.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SEND_RETURN, "");
            this.dgvcSendReturn.DisplayMember = "title";
            this.dgvcSendReturn.ValueMember = "value";
        }

        // 清空界面上所有输入显示值
        private void subClearObjectValue()
        {
            // Clears the header for a new order, then presets in/out type, sender type, sender and
            // their enabled state from the current user's company type, company code and user
            // code.
            this.txtOutID.Text = "";
            this.txtTempNo.Text = "";
            this.txtOrderNo.Text = "";
            this.txtDispatchNo.Text = "";
            this.txtTransportNo.Text = "";
            this.txtSiteFrom.Text = "";
            this.txtSiteTo.Text = "";
            this.txtDriverName.Text = "";
            this.txtVehicleNo.Text = "";
            this.txtRemark.Text = "";
            // A SelectedIndex of -1 does nothing in the type handlers, because each one acts only
            // when its index is above -1.
            this.cmbStatus.SelectedIndex = -1;
            this.cmbTargetType.SelectedIndex = -1;
            this.cmbTarget.SelectedIndex = -1;

            // Both values come from the logged-in user and decide all the defaults set below.
            string userType = this.m_DataLayer.CurrentUser.CompanyType;
            string userCode = this.m_DataLayer.CurrentUser.CompanyCode;
            // Only company types F, W and D get a default in/out type. Any other type keeps
            // whatever the list selected when it was bound.
            switch (userType)
            {
                case "F":
                    // The prefix test is case-insensitive and needs at least five characters.
                    // Setting in/out type "1" already presets receiver type "C" through
                    // cmbInOutType_SelectedIndexChanged, and the next line sets it explicitly.
                    if (userCode.Length >= 5 && userCode.ToUpper().Substring(0, 5) == "SGCPK")
                    {
                        // In NEW mode this assignment runs cmbInOutType_SelectedIndexChanged,
                        // which sets cmbTargetType, which in turn rebuilds cmbTarget.
                        this.cmbInOutType.SelectedValue = "1";
                        this.cmbTargetType.SelectedValue = "C";
                        //	如果是JCCA用户则保持原来设置
                        if (m_DataLayer.CurrentUser.UserCode.ToUpper() == "JCCA")
                        {
                            cmbSource.Enabled = true;
                            cmbSourceType.Enabled = true;
                        }
                        else
                        {
                            cmbSource.Enabled = false;
                            cmbSourceType.Enabled = false;
                        }

                    }
                    else
                    {
                        // Both branches assign "2", so every F company without the SGCPK prefix
                        // defaults to in/out type "2".
                        if (userCode.ToUpper() == "SGTPK")
                        {
                            this.cmbInOutType.SelectedValue = "2";

                        }
                        else
                        {
                            this.cmbInOutType.SelectedValue = "2";
                        }

                    }

                    break;
                // Warehouse users default to in/out type "1", the same as the SGCPK-prefixed
                // factories.
                case "W":
                    this.cmbInOutType.SelectedValue = "1";
                    break;
                // Type 'D' users default to in/out type "4".
                case "D":
                    this.cmbInOutType.SelectedValue = "4";
                    break;
            }

            // 'T' users get sender type 'C' with no sender preset. Every other user gets their own
            // type and company as the sender.
            if (m_DataLayer.CurrentUser.CompanyType == "T")
            {
                cmbSourceType.SelectedValue = "C";
            }
            else
            {
                // The type is set before the code because its handler rebuilds cmbSource.
                // Selecting the code first would be lost when that list is replaced.
                this.cmbSourceType.SelectedValue = this.m_DataLayer.CurrentUser.CompanyType;
                // This works only if the user's own company is in the list just rebuilt for their
                // type. Otherwise nothing is selected.
                this.cmbSource.SelectedValue = this.m_DataLayer.CurrentUser.CompanyCode;
                if (this.m_DataLayer.CurrentUser.CompanyCode.ToUpper().ToString().Trim() == "SGCPK")
                {
                    //	如果是JCCA用户则保持原来的显示
                    if (m_DataLayer.CurrentUser.UserCode.ToUpper() == "JCCA")
                    {
                        this.cmbSource.Enabled = true;
                        this.cmbSourceType.Enabled = true;
                    }
                    else
                    {
                        this.cmbSource.Enabled = false;
                        this.cmbSourceType.Enabled = false;
                    }
                    // After the JCCA branch above, both controls end up enabled for the SGCPK code
                    // whatever the user code is.
                    this.cmbSource.Enabled = true;
                    this.cmbSourceType.Enabled = true;
                }
                else
                {
                    // For every company code other than exactly SGCPK, the sender fields are
                    // locked to the preset values.
                    this.cmbSource.Enabled = false;
                    this.cmbSourceType.Enabled = false;
                }
            }

            // The carrier starts empty. A dispatch-number lookup fills it later with the first
            // carrier.
            this.cmbVehicleTeam.SelectedIndex = -1;
            // The local clock is only a default. subSaveData keeps just the date part.
            this.dtpOperation.Value = System.DateTime.Now;
        }

        // 将输入控件设为可修改或者只读
        private void subSetObjectStatus(bool ObjectStatus)
        {
            // true locks the header inputs and false unlocks them. cmbSource, cmbSourceType,
            // cmbTarget and cmbStatus are not touched, so their state comes from frmOut_Load and
            // the type handlers.
            txtTempNo.ReadOnly = ObjectStatus;
            txtOrderNo.ReadOnly = ObjectStatus;
            txtDriverName.ReadOnly = ObjectStatus;
            txtTransportNo.ReadOnly = ObjectStatus;
            // The lookup button follows the inverted flag, so it is clickable exactly when the
            // text boxes are editable.
            btnSelectTransport.Enabled = !ObjectStatus;
            txtDispatchNo.ReadOnly = ObjectStatus;
            txtSiteFrom.ReadOnly = ObjectStatus;
            txtSiteTo.ReadOnly = ObjectStatus;
            txtDriverName.ReadOnly = ObjectStatus;
            txtVehicleNo.ReadOnly = ObjectStatus;
            txtRemark.ReadOnly = ObjectStatus;
            btnSelectSource.Enabled = !ObjectStatus;
            btnSelectTarget.Enabled = !ObjectStatus;
            // The in/out type and receiver type boxes unlock with the rest, so NEW and MODIFY
            // users can change the route.
            cmbInOutType.Enabled = !ObjectStatus;
            cmbTargetType.Enabled = !ObjectStatus;
            cmbVehicleTeam.Enabled = !ObjectStatus;
            dtpOperation.Enabled = !ObjectStatus;
        }

        // 设置输入控件显示值
        private void subSetValue()
        {
            // Copies an existing order into the form. Header fields come from drSelected[0], and
            // each element then adds one grid row. With a null array the form is left as
            // initialized.
            if (drSelected != null)
            {
                this.txtOutID.Text = drSelected[0]["out_id"].ToString().Trim();
                this.txtTempNo.Text = drSelected[0]["temp_no"].ToString().Trim();
                this.txtOrderNo.Text = drSelected[0]["order_no"].ToString().Trim();
                this.txtDispatchNo.Text = drSelected[0]["dispatch_no"].ToString().Trim();
                this.txtSiteFrom.Text = drSelected[0]["site_from"].ToString().Trim();
                this.txtSiteTo.Text = drSelected[0]["site_to"].ToString().Trim();
                this.txtTransportNo.Text = drSelected[0]["transport_no"].ToString().Trim();
                this.txtDriverName.Text = drSelected[0]["driver_name"].ToString().Trim();
                this.txtVehicleNo.Text = drSelected[0]["vehicle_no"].ToString().Trim();
                this.txtRemark.Text = drSelected[0]["remark"].ToString().Trim();
                this.txtInputtedBy.Text = drSelected[0]["inputted_by"].ToString().Trim();
                this.txtSourceConfirmedBy.Text = drSelected[0]["source_confirmed_by"].ToString().Trim();
                this.txtTargetConfirmedBy.Text = drSelected[0]["target_confirmed_by"].ToString().Trim();
                this.txtFinishConfirmedBy.Text = drSelected[0]["finish_confirmed_by"].ToString().Trim();
                // 时间处理
                string strInputtedDate = drSelected[0]["inputted_date"].ToString().Trim();
                // All four dates are read as trimmed text so that an empty database value can be
                // recognised before conversion.
                string strSrcConfirmedDate = drSelected[0]["source_confirmed_date"].ToString().Trim();
                string strTargetConfirmedDate = drSelected[0]["target_confirmed_date"].ToString().Trim();
                string strFinishConfirmedDate = drSelected[0]["finish_confirmed_date"].ToString().Trim();
                if (strInputtedDate != string.Empty)
                {
                    // Stored times are shown with an invariant-culture Chinese date pattern. Empty
                    // values stay empty, so Convert.ToDateTime is never given "".
                    strInputtedDate = Convert.ToDateTime(strInputtedDate).ToString("yyyy年MM月dd日 HH:mm"
                        , System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
                if (strSrcConfirmedDate != string.Empty)
                {
                    strSrcConfirmedDate = Convert.ToDateTime(strSrcConfirmedDate).ToString("yyyy年MM月dd日 HH:mm"
                        , System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
                if (strTargetConfirmedDate != string.Empty)
                {
                    strTargetConfirmedDate = Convert.ToDateTime(strTargetConfirmedDate).ToString("yyyy年MM月dd日 HH:mm"
                        , System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
                if (strFinishConfirmedDate != string.Empty)
                {
                    strFinishConfirmedDate = Convert.ToDateTime(strFinishConfirmedDate).ToString("yyyy年MM月dd日 HH:mm"
                        , System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }
                this.txtInputtedDate.Text = strInputtedDate;
                this.txtSourceConfirmedDate.Text = strSrcConfirmedDate;
                this.txtTargetConfirmedDate.Text = strTargetConfirmedDate;
                this.txtFinishConfirmedDate.Text = strFinishConfirmedDate;
                // 状态
                string strStatus = drSelected[0]["mission_status"].ToString().Trim();
                // Setting the status only displays it. frmOut_Load reads the value back into
                // strOutStatus afterwards.
                this.cmbStatus.SelectedValue = strStatus;
                // Received, good and bad columns are hidden until the sender has confirmed. At
                // status 1 they are shown, and editable through btnReceived, only in CONFIRM mode.
                if (strStatus == "0")
                {
                    this.dgvcReceived.Visible = false;
                    this.dgvcGoodQty.Visible = false;
                    this.dgvcBadQty.Visible = false;
                    this.btnReceived.Visible = false;
                }
                else if (strStatus == "1")
                {
                    // At status 1 the quantity columns are a confirmation tool. Other modes
                    // viewing a status-1 order see only the shipped quantity.
                    if (this.intOperateType == BrineLin.OperateType.CONFIRM)
                    {
                        this.dgvcReceived.Visible = true;
                        this.dgvcGoodQty.Visible = true;
                        this.dgvcBadQty.Visible = true;
                        this.btnReceived.Visible = true;
                    }
                    else
                    {
                        this.dgvcReceived.Visible = false;
                        this.dgvcGoodQty.Visible = false;
                        this.dgvcBadQty.Visible = false;
                        this.btnReceived.Visible = false;
                    }
                }
                else
                {
                    // Statuses 2, 9 and any other value show the quantities read-only. The edit
                    // button stays hidden because receipt is already recorded.
                    this.dgvcReceived.Visible = true;
                    this.dgvcGoodQty.Visible = true;
                    this.dgvcBadQty.Visible = true;
                    this.btnReceived.Visible = false;
                }

                // The delivery note can be printed only at status 1.
                if (strStatus == "1")
                {
                    this.btnPrint.Enabled = true;
                }
                else
                {
                    this.btnPrint.Enabled = false;
                }

                // 运输类型
                this.cmbInOutType.SelectedValue = drSelected[0]["transport_type"].ToString().Trim();
                // Setting the stored type may run cmbSourceType_SelectedIndexChanged and rebind
                // cmbSource. The list is rebuilt just below from the stored source_type, so the
                // stored source_code can still be selected.
                this.cmbSourceType.SelectedValue = drSelected[0]["source_type"].ToString().Trim();
                // Example: a stored source_type 'W' gives the filter "company_type='W'", which
                // lists all warehouses.
                string sql = "company_type='" + drSelected[0]["source_type"].ToString().Trim() + "'";
                DataView dvSource = new DataView(this.dtCompany);
                dvSource.RowFilter = sql;
                this.cmbSource.DataSource = dvSource;
                this.cmbSource.DisplayMember = "company_name";
                this.cmbSource.ValueMember = "company_code";
                // If the stored code is not in the rebuilt list, no sender is selected.
                this.cmbSource.SelectedValue = drSelected[0]["source_code"].ToString().Trim();

                // In NEW or MODIFY this runs cmbTargetType_SelectedIndexChanged, which excludes
                // the sender and clears the selection. The list is rebuilt right after without
                // that exclusion, so the stored receiver can be selected.
                this.cmbTargetType.SelectedValue = drSelected[0]["target_type"].ToString().Trim();
                // This overrides any receiver type preset when transport_type was assigned above.
                sql = "company_type='" + drSelected[0]["target_type"].ToString().Trim() + "'";
                DataView dvTarget = new DataView(this.dtCompany);
                dvTarget.RowFilter = sql;
                this.cmbTarget.DataSource = dvTarget;
                this.cmbTarget.DisplayMember = "company_name";
                this.cmbTarget.ValueMember = "company_code";
                // The stored receiver is selected last, after both lists are final.
                this.cmbTarget.SelectedValue = drSelected[0]["target_code"].ToString().Trim();

                // The carrier is matched by its displayed name, which is what subSaveData stores.
                this.cmbVehicleTeam.Text = drSelected[0]["vehicle_team"].ToString().Trim();
                // operation_date is required here. It is converted without the empty check used
                // for the other dates.
                this.dtpOperation.Value = System.Convert.ToDateTime(drSelected[0]["operation_date"].ToString().Trim());

                // Grid cells are filled positionally. The argument order must match the designer's
                // column order, from seq_no to adjust_id.
                this.dgvMain.Rows.Clear();
                // Every element adds a row, so the grid row count equals the number of stored
                // lines.
                for (int i = 0; i < drSelected.Length; i++)
                {
                    // adjust_id goes into the hidden last column. btnReceived_Click and
                    // btnConfirm_Click treat "0" or null there as "no adjustment yet".
                    this.dgvMain.Rows.Add(drSelected[i]["seq_no"].ToString().Trim(),
                        drSelected[i]["send_return"].ToString().Trim(),
                        drSelected[i]["owner_code"].ToString().Trim(),
                        drSelected[i]["tray_code"].ToString().Trim(),
                        drSelected[i]["tray_qty"].ToString().Trim(),
                        drSelected[i]["received_qty"].ToString().Trim(),
                        drSelected[i]["good_qty"].ToString().Trim(),
                        drSelected[i]["bad_qty"].ToString().Trim(),
                        drSelected[i]["cargo_remark"].ToString().Trim(),
                        drSelected[i]["adjust_id"].ToString().Trim());
                }
            }
        }

        // 保存数据，参数：修改状态
        private bool subSaveData()
        {
            // With no status chosen, the first status entry is used. This keeps SelectedValue from
            // being null further down.
            if (this.cmbStatus.SelectedIndex == -1)
            {
                this.cmbStatus.SelectedIndex = 0;
            }
            // Validates the header, checks the sender/receiver route against the in/out type,
            // copies grid rows into an "OutItem" table and the header into an "Out" table, and
            // passes both to IXNETECOut with the current mode. It returns false on the first
            // failed check, after a message, or when the data layer returns an empty id.
            string strOutID = this.txtOutID.Text.Trim();
            string strTempNo = this.txtTempNo.Text.Trim();
            string strOrderNo = this.txtOrderNo.Text.Trim();
            string strTransportType = "";
            // An in/out type is required, because the route check below depends on it.
            if (this.cmbInOutType.SelectedIndex >= 0)
            {
                strTransportType = this.cmbInOutType.SelectedValue.ToString().Trim();
            }
            else
            {
                // Returns before any other field is read, so only one error message is shown per
                // attempt.
                MessageBox.Show("没有选运输类型！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            string strDispatchNo = this.txtDispatchNo.Text.Trim();
            string strTransportNo = this.txtTransportNo.Text.Trim();
            string strSiteFrom = this.txtSiteFrom.Text.Trim();
            string strSiteTo = this.txtSiteTo.Text.Trim();
            // The carrier's display name is saved, not its company code.
            string strVehicleTeam = this.cmbVehicleTeam.Text.Trim();
            // Only the date is kept, formatted with the current culture's short date pattern. The
            // time picked in dtpOperation is not saved here.
            string strOperationDate = this.dtpOperation.Value.ToShortDateString();
            string strDriverName = this.txtDriverName.Text.Trim();
            string strVehicleNo = this.txtVehicleNo.Text.Trim();
            string strRemark = this.txtRemark.Text.Trim();
            // Safe only because an empty status selection was replaced by index 0 above.
            string strMissionStatus = this.cmbStatus.SelectedValue.ToString().Trim();
            string strSourceType = "";
            if (this.cmbSourceType.SelectedIndex >= 0)
            {
                strSourceType = this.cmbSourceType.SelectedValue.ToString().Trim();
            }
            string strSourceCode = this.m_DataLayer.CurrentUser.CompanyCode;
            string strSourceName = this.m_DataLayer.CurrentUser.CompanyName;
            // The user-company defaults above are replaced by the chosen sender. With no sender
            // chosen the save stops.
            if (this.cmbSource.SelectedIndex > -1)
            {
                strSourceCode = this.cmbSource.SelectedValue.ToString().Trim();
                strSourceName = this.cmbSource.Text.Trim();
            }
            else
            {
                MessageBox.Show("需要选定发货方", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            string strTargetType = "";
            if (this.cmbTargetType.SelectedIndex >= 0)
            {
                strTargetType = this.cmbTargetType.SelectedValue.ToString().Trim();
            }
            string strTargetCode = "";
            string strTargetName = "";
            // A receiver is required. For type 'C' it can only be set through
            // btnSelectTarget_Click.
            if (this.cmbTarget.SelectedIndex > -1)
            {
                strTargetCode = this.cmbTarget.SelectedValue.ToString().Trim();
                strTargetName = this.cmbTarget.Text.Trim();
            }
            else
            {
                MessageBox.Show("需要选定收货方", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Sending to oneself is blocked by equal codes, and also whenever both types are 'P'.
            if (strSourceCode == strTargetCode)
            {
                MessageBox.Show("不允许发货给自己！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Two 'P' parties count as the same party even when their codes differ.
            if (cmbSourceType.SelectedValue.ToString() == "P" && cmbTargetType.SelectedValue.ToString() == "P")
            {
                MessageBox.Show("不允许发货给自己！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The sender type plus the receiver type forms a two-letter route code, such as "FC"
            // for F to C. Each route allows only certain in/out types. Routes not listed pass
            // unchecked.
            string strReceivingSituationtype = strSourceType + strTargetType;
            //数据校验
            switch (strReceivingSituationtype)
            {
                // Example: sender F, receiver C and in/out type "2" form route "FC", which this
                // case rejects. The same route with type "1" passes.
                case "FC":
                case "WC":
                case "DC":
                    if (strTransportType == "2" || strTransportType == "3" || strTransportType == "4")
                    {
                        MessageBox.Show("出入库类型选择错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    break;
                // Example: sender W, receiver F and in/out type "5" form route "WF", which is
                // rejected. Type "2" passes.
                case "FD":
                case "FW":
                case "DW":
                case "DF":
                case "WF":
                case "WD":
                    if (strTransportType == "1" || strTransportType == "3" || strTransportType == "5")
                    {
                        MessageBox.Show("出入库类型选择错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    break;
                // Example: route "CW" passes only with in/out type "3". Any other type is
                // rejected.
                case "CF":
                case "CW":
                case "CD":
                    if (strTransportType != "3")
                    {
                        MessageBox.Show("出入库类型选择错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    break;
                // Routes such as "FF", or any route with an empty type, reach here and are saved
                // without a type check.
                default:
                    break;
            }
            // The DataSet gets the "Out" table first and the "OutItem" table second, and
            // IXNETECOut receives them in that order.
            DataSet dsTransport = new DataSet();
            // This local table has the same name as the dtTray field, so inside this method the
            // field holding tray models is not used.
            DataTable dtTray = new DataTable("OutItem");
            dtTray.Columns.Add(new DataColumn("seq_no", System.Type.GetType("System.String")));//序号
            dtTray.Columns.Add(new DataColumn("send_return", System.Type.GetType("System.String")));//正空盘标识
            dtTray.Columns.Add(new DataColumn("owner_code", System.Type.GetType("System.String")));//所有者代码
            dtTray.Columns.Add(new DataColumn("tray_code", System.Type.GetType("System.String")));//卡板型号-->变更为文本格式
            dtTray.Columns.Add(new DataColumn("tray_model", System.Type.GetType("System.String")));//卡板型号值
            dtTray.Columns.Add(new DataColumn("tray_qty", System.Type.GetType("System.String")));//发货数量
            dtTray.Columns.Add(new DataColumn("received_qty", System.Type.GetType("System.String")));//实收数量
            dtTray.Columns.Add(new DataColumn("good_qty", System.Type.GetType("System.String")));//良品数量
            dtTray.Columns.Add(new DataColumn("bad_qty", System.Type.GetType("System.String")));//破损数量
            dtTray.Columns.Add(new DataColumn("cargo_remark", System.Type.GetType("System.String")));//备注说明
            // 获取更改状态后的所有出库内容
            if (this.dgvMain.Rows.Count == 0)
            {
                // An order with no lines is never sent to the data layer.
                MessageBox.Show("没有录入卡板", "资料不全", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Totals of shipped quantities, split by the grid's send/return flag. They become
            // send_qty and return_qty in the header.
            int intSendQty = 0;
            int intReturnQty = 0;
            for (int i = 0; i < this.dgvMain.Rows.Count; i++)
            {
                // Rows without a shipped quantity are skipped. Every saved row is stored with
                // send_return "S", while the send/return totals below still follow the grid's own
                // flag.
                if (this.dgvMain.Rows[i].Cells["dgvcQty"].Value != null)
                {
                    // One OutItem row per grid row that has a shipped quantity. Rows with a null
                    // quantity are neither saved nor counted.
                    DataRow drOutItem = dtTray.NewRow();
                    // Owner, model, received, good and bad cells are read with ToString, so each
                    // must hold a value on every kept row.
                    drOutItem["seq_no"] = this.dgvMain.Rows[i].Cells["dgvcSeqNo"].Value.ToString().Trim();
                    drOutItem["send_return"] = "S";
                    // 卡板型号-->变更为文本格式
                    drOutItem["owner_code"] = this.dgvMain.Rows[i].Cells["dgvcOwner"].Value.ToString().Trim();
                    // tray_code is the model cell's stored value, while tray_model below is its
                    // displayed text.
                    drOutItem["tray_code"] = this.dgvMain.Rows[i].Cells["dgvcModel"].Value.ToString().Trim();
                    // FormattedValue gives the text shown in the combo cell, which is the
                    // tray_model of the matching dtTray row.
                    drOutItem["tray_model"] = this.dgvMain.Rows[i].Cells["dgvcModel"].FormattedValue.ToString().Trim();

                    drOutItem["tray_qty"] = this.dgvMain.Rows[i].Cells["dgvcQty"].Value.ToString().Trim();
                    // Rows flagged "R" count as returns and all others as sends. Example: S 100
                    // and R 20 give send_qty 100 and return_qty 20.
                    if (this.dgvMain.Rows[i].Cells["dgvcSendReturn"].Value.ToString().Trim() == "R")
                    {
                        intReturnQty += Convert.ToInt32(this.dgvMain.Rows[i].Cells["dgvcQty"].Value.ToString().Trim());
                    }
                    else
                    {
                        intSendQty += Convert.ToInt32(this.dgvMain.Rows[i].Cells["dgvcQty"].Value.ToString().Trim());
                    }
                    // Received, good and bad are saved as the grid shows them. For a new order
                    // they come from btnAdd_Click's defaults.
                    drOutItem["received_qty"] = this.dgvMain.Rows[i].Cells["dgvcReceived"].Value.ToString().Trim();
                    drOutItem["good_qty"] = this.dgvMain.Rows[i].Cells["dgvcGoodQty"].Value.ToString().Trim();
                    drOutItem["bad_qty"] = this.dgvMain.Rows[i].Cells["dgvcBadQty"].Value.ToString().Trim();
                    // FormattedValue turns a null cargo cell into text, so an empty remark does
                    // not stop the save.
                    drOutItem["cargo_remark"] = this.dgvMain.Rows[i].Cells["dgvcCargo"].FormattedValue.ToString().Trim();
                    dtTray.Rows.Add(drOutItem);
                }
            }
            // Every header column is a string. Quantities and dates are saved as text.
            DataTable dtTransport = new DataTable("Out");
            dtTransport.Columns.Add(new DataColumn("project_code", System.Type.GetType("System.String")));//公司代码
            dtTransport.Columns.Add(new DataColumn("out_id", System.Type.GetType("System.String")));//系统编号
            dtTransport.Columns.Add(new DataColumn("temp_no", System.Type.GetType("System.String")));//过渡单号
            dtTransport.Columns.Add(new DataColumn("order_no", System.Type.GetType("System.String")));//订单编号
            dtTransport.Columns.Add(new DataColumn("dispatch_no", System.Type.GetType("System.String")));//派车单号
            dtTransport.Columns.Add(new DataColumn("source_type", System.Type.GetType("System.String")));//发货方类型
            dtTransport.Columns.Add(new DataColumn("source_code", System.Type.GetType("System.String")));//发货方编号
            dtTransport.Columns.Add(new DataColumn("source_name", System.Type.GetType("System.String")));//发货方名称
            dtTransport.Columns.Add(new DataColumn("target_type", System.Type.GetType("System.String")));//收货方类型
            dtTransport.Columns.Add(new DataColumn("target_code", System.Type.GetType("System.String")));//收货方编号
            dtTransport.Columns.Add(new DataColumn("target_name", System.Type.GetType("System.String")));//收货方名称
            dtTransport.Columns.Add(new DataColumn("send_qty", System.Type.GetType("System.String")));//发货数量
            dtTransport.Columns.Add(new DataColumn("return_qty", System.Type.GetType("System.String")));//返货数量
            dtTransport.Columns.Add(new DataColumn("transport_type", System.Type.GetType("System.String")));//出入库类型
            dtTransport.Columns.Add(new DataColumn("vehicle_team", System.Type.GetType("System.String")));//车队
            dtTransport.Columns.Add(new DataColumn("transport_no", System.Type.GetType("System.String")));//派车单号
            dtTransport.Columns.Add(new DataColumn("site_from", System.Type.GetType("System.String")));//起运地
            dtTransport.Columns.Add(new DataColumn("site_to", System.Type.GetType("System.String")));//目的地
            dtTransport.Columns.Add(new DataColumn("vehicle_no", System.Type.GetType("System.String")));//车牌号
            dtTransport.Columns.Add(new DataColumn("driver_name", System.Type.GetType("System.String")));//司机姓名
            dtTransport.Columns.Add(new DataColumn("operation_date", System.Type.GetType("System.String")));//出库时间
            dtTransport.Columns.Add(new DataColumn("mission_status", System.Type.GetType("System.String")));//任务状态
            dtTransport.Columns.Add(new DataColumn("inputted_by", System.Type.GetType("System.String")));//制单人
            dtTransport.Columns.Add(new DataColumn("inputted_date", System.Type.GetType("System.String")));//制单时间
            dtTransport.Columns.Add(new DataColumn("remark", System.Type.GetType("System.String")));//备注说明
            // Exactly one header row goes into the "Out" table.
            DataRow drTransport = dtTransport.NewRow();
            // The project code comes from the logged-in user, not from the order, so the order is
            // always saved under the current user's project.
            drTransport["project_code"] = this.m_DataLayer.CurrentUser.ProjectCode;		//公司代码
            drTransport["out_id"] = strOutID;			//系统编号
            drTransport["temp_no"] = strTempNo;			//过度单号
            drTransport["order_no"] = strOrderNo;		//订单编号
            drTransport["dispatch_no"] = strDispatchNo;	//派车单号
            drTransport["source_type"] = strSourceType;	//发货方类型
            drTransport["source_code"] = strSourceCode;	//发货方编号
            drTransport["source_name"] = strSourceName;	//发货方名称
            drTransport["target_type"] = strTargetType;	//收货方类型
            drTransport["target_code"] = strTargetCode;	//收货方编号
            drTransport["target_name"] = strTargetName;	//收货方名称
            // Example: grid rows S 100, S 30 and R 20 give send_qty "130" and return_qty "20".
            drTransport["send_qty"] = intSendQty.ToString().Trim();//发货数量
            drTransport["return_qty"] = intReturnQty.ToString().Trim();//返货数量
            drTransport["transport_type"] = strTransportType;//出入库类型
            drTransport["vehicle_team"] = strVehicleTeam;//车队
            drTransport["transport_no"] = strTransportNo;//派车单号
            drTransport["site_from"] = strSiteFrom;//起运地
            drTransport["site_to"] = strSiteTo;//目的地
            drTransport["vehicle_no"] = strVehicleNo;//车牌号
            drTransport["driver_name"] = strDriverName;//司机姓名
            // This is the short date string from above, so no time of day is stored.
            drTransport["operation_date"] = strOperationDate;//出库时间
            drTransport["mission_status"] = strMissionStatus;//任务状态
            // On every save, MODIFY included, the current user and the data-layer time replace the
            // stored inputter and input time.
            drTransport["inputted_by"] = this.m_DataLayer.CurrentUser.UserName;//制单人
            // The input time comes from the data layer's system time, not the local clock.
            drTransport["inputted_date"] = System.Convert.ToDateTime(this.m_DataLayer.getSystemDatetime()).ToString("yyyy-MM-dd HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo);//制单时间
            // The remark is limited to 100 characters by txtRemark's MaxLength.
            drTransport["remark"] = strRemark;//备注
            dtTransport.Rows.Add(drTransport);
            // The header table is added before the line table.
            dsTransport.Tables.Add(dtTransport);
            dsTransport.Tables.Add(dtTray);
            // 调用数据接口保存数据
            this.strID = m_DataLayer.IXNETECOut(this.intOperateType, strOutID, dsTransport);
            // An empty id is the only failure signal taken from the data layer. btnSave_Click adds
            // its own message for MODIFY.
            if (this.strID == string.Empty)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Every grid row must have a received value, because each one is read with ToString.
        /// </summary>
        private void subSetReceivedQty()
        {
            // Runs over all rows, including rows that already have an adjustment.
            for (int i = 0; i < this.dgvMain.Rows.Count; i++)
            {
                // This only trims each received cell in place. It does not copy the shipped
                // quantity.
                this.dgvMain.Rows[i].Cells["dgvcReceived"].Value = this.dgvMain.Rows[i].Cells["dgvcReceived"].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// Asks whether received should follow shipped. Yes trims the received cells through
        /// subSetReceivedQty, and No opens the received column for editing on the first row.
        /// </summary>
        private void subInputReceivedQty()
        {
            // Button2, No, is the default, so pressing Enter opens manual editing.
            if (MessageBox.Show("将实收数量设置为出库数量吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                subSetReceivedQty();
            }
            else
            {
                // The grid and the received column are unlocked together. Editing then goes
                // through dgvMain_CellValidating and dgvMain_CellEndEdit.
                this.dgvMain.Enabled = true;
                this.dgvcReceived.ReadOnly = false;
                // This assumes the grid has at least one row.
                this.dgvMain.Rows[0].Selected = true;
                // Putting the cursor on the received cell lets the user start typing there at
                // once.
                this.dgvMain.CurrentCell = this.dgvMain.Rows[0].Cells["dgvcReceived"];
            }
        }

        /// <summary>
        /// Runs the setup in a fixed order: split the configuration tables, bind the drop-downs,
        /// then clear or fill values by mode. It then locks or unlocks controls by mode and adjusts
        /// the sender controls for particular company codes and types.
        /// </summary>
        private void frmOut_Load(object sender, EventArgs e)
        {

            // subInitializeForm filters these tables, so this call must come first.
            subInitializeData();
            // Binding happens before values are set, because subClearObjectValue and subSetValue
            // select entries by value in these lists.
            subInitializeForm();

            // Only NEW starts from an empty form. Every other mode needs drSelected.
            if (this.intOperateType == BrineLin.OperateType.NEW)
            {
                subClearObjectValue();
                // Marks the first stage, entry, in the status strip.
                this.lblStatus_1.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                // strOutStatus below is read from cmbStatus, which subSetValue has just set from
                // mission_status.
                subSetValue();
                // The status is read once at load. btnConfirm_Click works from this cached value,
                // not from a fresh read.
                this.strOutStatus = this.cmbStatus.SelectedValue.ToString().Trim();
                // Each status colours its stage label red and names the next confirmation on
                // btnConfirm. Example: status "1" highlights the second label and labels the
                // button as receipt confirmation.
                switch (this.strOutStatus)
                {
                    // Status 0 is awaiting the sender's confirmation.
                    case "0":
                        this.lblStatus_1.ForeColor = System.Drawing.Color.Red;
                        this.btnConfirm.Text = "发货确认";
                        break;
                    // Status 1 is awaiting the receiver's confirmation.
                    case "1":
                        // 发货方确认
                        this.lblStatus_2.ForeColor = System.Drawing.Color.Red;
                        this.btnConfirm.Text = "收货确认";
                        break;
                    case "2":
                        // 收货方确认以及确认出入库
                        this.lblStatus_3.ForeColor = System.Drawing.Color.Red;
                        this.btnConfirm.Text = "完成确认";
                        break;
                    // Status 9 keeps the button text set in InitializeComponent. Confirming at
                    // this status takes btnConfirm_Click's default branch, which resets the order
                    // to 0.
                    case "9":
                        this.lblStatus_4.ForeColor = System.Drawing.Color.Red;
                        break;
                    // Any status not listed is shown at the entry stage and, when confirmed, is
                    // also reset to 0 by btnConfirm_Click.
                    default:
                        this.lblStatus_1.ForeColor = System.Drawing.Color.Red;
                        break;
                }
            }

            // The CONFIRM branch inside this block cannot be reached, because the outer test
            // admits only NEW and MODIFY.
            if (this.intOperateType == BrineLin.OperateType.NEW || this.intOperateType == BrineLin.OperateType.MODIFY)
            {
                if (this.intOperateType == BrineLin.OperateType.NEW)
                {
                    this.Text = "卡板出库录入";
                }
                else if (this.intOperateType == BrineLin.OperateType.MODIFY)
                {
                    this.Text = "卡板出库修改";
                }
                else if (this.intOperateType == BrineLin.OperateType.CONFIRM)
                {
                    if (this.strOutStatus == "0")
                    {
                        this.Text = "卡板出库确认";
                    }
                    else
                    {
                        this.Text = "卡板入库确认";
                    }
                }
                else
                {
                    this.Text = "卡板出入库查看";
                }

                // NEW and MODIFY unlock the header and all line-editing buttons.
                this.subSetObjectStatus(false);
                // The grid is disabled in InitializeComponent, so editing modes must turn it on
                // here.
                this.dgvMain.Enabled = true;
                this.btnAdd.Enabled = true;
                this.btnEdit.Enabled = true;
                this.btnRemove.Enabled = true;
                this.btnSave.Enabled = true;
            }
            else
            {
                // CONFIRM and any other mode lock the header and the line buttons. Only
                // btnConfirm, btnReceived and btnPrint can change anything then.
                this.subSetObjectStatus(true);
                this.dgvMain.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnAdd.Enabled = false;
                this.btnRemove.Enabled = false;
                this.btnSave.Enabled = false;
                // 确认
                if (this.intOperateType == BrineLin.OperateType.CONFIRM)
                {
                    // Status 0 is confirmed from the sending side. Every later status uses the
                    // receipt title.
                    if (this.strOutStatus == "0")
                    {
                        this.Text = "卡板出库确认";
                    }
                    else
                    {
                        this.Text = "卡板收货确认";
                    }

                    // btnConfirm appears only in CONFIRM mode and sits over btnSave's position,
                    // which is disabled here.
                    this.btnConfirm.Visible = true;
                    // During confirmation, SGCPK-prefixed companies and warehouses may switch the
                    // sender among SGCPK and warehouse companies. The list starts at the stored
                    // sender.
                    if ((m_DataLayer.CurrentUser.CompanyCode.Length >= 5 && m_DataLayer.CurrentUser.CompanyCode.Substring(0, 5) == "SGCPK")
                        || m_DataLayer.CurrentUser.CompanyType == "W")
                    {
                        this.cmbSource.Enabled = true;
                        DataView dvBysource = new DataView(this.dtCompany);
                        dvBysource.RowFilter = "(company_code like '%SGCPK%') or company_type='W'";
                        this.cmbSource.DataSource = dvBysource;
                        this.cmbSource.DisplayMember = "company_name";
                        this.cmbSource.ValueMember = "company_code";
                        // In CONFIRM mode drSelected must hold at least one row. The stored sender
                        // starts selected, so confirming without changing it keeps the same
                        // sender.
                        this.cmbSource.SelectedValue = drSelected[0]["source_code"].ToString();

                    }
                }
                else
                {
                    // Any mode other than NEW, MODIFY or CONFIRM is view-only.
                    this.Text = "卡板出入库查看";
                    this.btnConfirm.Visible = false;
                }
            }

            // Starts with no highlighted cell, so btnEdit_Click and btnDelete_Click act only after
            // the user clicks a row.
            this.dgvMain.ClearSelection();
            // Tab moves across the header and buttons without entering the grid.
            this.dgvMain.TabStop = false;
            // Outside of this company code in NEW or MODIFY mode, the sender type is locked. The
            // block below may unlock it again.
            if (this.m_DataLayer.CurrentUser.CompanyCode == "SGBZB" && (this.intOperateType == BrineLin.OperateType.NEW || this.intOperateType == BrineLin.OperateType.MODIFY))
            {
                // For SGBZB in NEW or MODIFY, the sender list is unlocked and cleared, so a sender
                // must be picked again before saving.
                this.cmbSource.Enabled = true;
                this.cmbSource.SelectedIndex = -1;
            }
            else
            {
                // The sender type is locked here for all other cases. The block below unlocks it
                // again for listed codes and warehouses.
                this.cmbSourceType.Enabled = false;
            }

            // 指定账号录入出入库单时，发货方可选
            if (this.m_DataLayer.CurrentUser.CompanyCode == "SGCPK" || this.m_DataLayer.CurrentUser.CompanyCode == "SGCPK2"
                || this.m_DataLayer.CurrentUser.CompanyCode == "SGCPKX" || this.m_DataLayer.CurrentUser.CompanyType == "W")
            {
                // Outside NEW and MODIFY these users keep the confirm-time sender list built
                // above.
                if (this.intOperateType == BrineLin.OperateType.NEW || this.intOperateType == BrineLin.OperateType.MODIFY)
                {
                    // This rebuilds the sender list for the already selected type the same way
                    // cmbSourceType_SelectedIndexChanged does. It replaces the broader list bound
                    // by subInitializeForm or subSetValue.
                    this.cmbSourceType.Enabled = true;
                    // With no type selected, the current sender list is left as it is.
                    if (this.cmbSourceType.SelectedIndex >= 0)
                    {
                        string strSourceType = this.cmbSourceType.SelectedValue.ToString().Trim();
                        if (strSourceType == "F")
                        {
                            // Factory senders are limited to type F companies whose code contains
                            // SGCPK.
                            string sql = "company_type='F' and company_code like '%SGCPK%'";
                            DataView dvSource = new DataView(this.dtCompany);
                            dvSource.RowFilter = sql;
                            this.cmbSource.DataSource = dvSource;
                            this.cmbSource.DisplayMember = "company_name";
                            this.cmbSource.ValueMember = "company_code";
                            this.cmbSource.Enabled = true;
                            // MODIFY reselects the stored sender from drSelected. NEW leaves the
                            // sender empty for the user to choose.
                            if (this.intOperateType == BrineLin.OperateType.MODIFY)
                            {
                                this.cmbSource.SelectedValue = this.drSelected[0]["source_code"].ToString();
                            }
                            else
                            {
                                this.cmbSource.SelectedIndex = -1;
                            }
                        }
                        // 仓库选择发送仓库
                        else if (strSourceType == "W")
                        {
                            // Warehouse senders may be any type W company.
                            string sql = "company_type='W'";
                            DataView dvSource = new DataView(this.dtCompany);
                            dvSource.RowFilter = sql;
                            this.cmbSource.DataSource = dvSource;
                            this.cmbSource.DisplayMember = "company_name";
                            this.cmbSource.ValueMember = "company_code";
                            this.cmbSource.Enabled = true;
                            if (this.intOperateType == BrineLin.OperateType.MODIFY)
                            {
                                this.cmbSource.SelectedValue = this.drSelected[0]["source_code"].ToString();
                            }
                            else
                            {
                                this.cmbSource.SelectedIndex = -1;
                            }
                        }
                    }
                    // The search button is hidden for these users, because their sender types F
                    // and W use the drop-down.
                    this.btnSelectSource.Visible = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the receiver list whenever the receiver type changes, leaving out the chosen
        /// sender, and switches between drop-down and search-dialog selection for type 'C'. It also
        /// runs when code sets cmbTargetType, as in subClearObjectValue, subSetValue and
        /// cmbInOutType_SelectedIndexChanged.
        /// </summary>
        private void cmbTargetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbTargetType.SelectedIndex > -1)
            {
                // The selected value is the type code from dtSourceTarget's Value column.
                string strTargetType = this.cmbTargetType.SelectedValue.ToString().Trim();
                // With no sender selected the code stays empty, and the filter then excludes only
                // companies with an empty code.
                string strSourceCode = "";
                if (this.cmbSource.SelectedIndex > -1)
                {
                    strSourceCode = this.cmbSource.SelectedValue.ToString().Trim();
                }
                // The receiver list leaves out the chosen sender, so the same company cannot be
                // picked twice.
                string sql = "company_type='" + strTargetType + "' and company_code<>'" + strSourceCode + "'";
                // Example: type 'F' with sender code "A1" gives "company_type='F' and
                // company_code<>'A1'".
                DataView dvTarget = new DataView(this.dtCompany);
                dvTarget.RowFilter = sql;
                this.cmbTarget.DataSource = dvTarget;
                this.cmbTarget.DisplayMember = "company_name";
                this.cmbTarget.ValueMember = "company_code";

                // A 'C' receiver is picked through the search dialog, not the drop-down.
                if (strTargetType == "C")
                {
                    // In Simple style the disabled box only shows the choice made in
                    // btnSelectTarget_Click.
                    this.cmbTarget.DropDownStyle = ComboBoxStyle.Simple;
                    this.cmbTarget.Enabled = false;
                    this.btnSelectTarget.Visible = true;
                }
                else
                {
                    // Other types go back to a fixed list, which is enabled only in editing modes.
                    this.cmbTarget.DropDownStyle = ComboBoxStyle.DropDownList;
                    // In CONFIRM or view mode the receiver stays disabled even for non-'C' types.
                    if (this.intOperateType == BrineLin.OperateType.NEW || this.intOperateType == BrineLin.OperateType.MODIFY)
                    {
                        this.cmbTarget.Enabled = true;
                    }
                    this.btnSelectTarget.Visible = false;
                }

                // Any type change in an editing mode clears the receiver, so the user must pick
                // one from the new list. subSetValue reselects the stored receiver after this
                // runs.
                if (this.intOperateType == BrineLin.OperateType.NEW || this.intOperateType == BrineLin.OperateType.MODIFY)
                {
                    this.cmbTarget.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Closes the dialog with OK after a successful save and otherwise leaves it open for
        /// corrections.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool bSaveOK = this.subSaveData();
            if (bSaveOK == true)
            {
                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                //提醒修改数据已经被更改
                if (intOperateType == BrineLin.OperateType.MODIFY)
                {
                    // In MODIFY mode every false result from subSaveData is followed by this
                    // message, whatever the cause. A validation failure therefore shows two
                    // messages.
                    MessageBox.Show("当前单状态已经被更改，不能修改数据。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            return;
        }

        #region 数据检查
        // 变更实收数量或者破损数量时自动调整良品数量
        private void dgvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after a cell edit ends and keeps received, good and bad consistent. A received
            // edit that leaves a shortfall can write an adjustment to the database immediately and
            // close the dialog with Yes.
            if (this.dgvMain.Columns[e.ColumnIndex].Name == "dgvcReceived")
            {
                // Clears the outputs for the caller at the start of each received edit, so values
                // from an earlier edit are not reported.
                this.strSelectedTray = "";
                this.strNewReceivedQty = "0";
                // CurrentRow is taken as the row just edited. Received, good and bad must all hold
                // integers, because they are converted without checks.
                string strReceivedQty = this.dgvMain.CurrentRow.Cells["dgvcReceived"].Value.ToString().Trim();
                string strGoodQty = this.dgvMain.CurrentRow.Cells["dgvcGoodQty"].Value.ToString().Trim();
                string strBadQty = this.dgvMain.CurrentRow.Cells["dgvcBadQty"].Value.ToString().Trim();
                // Only acts when good plus bad no longer equals received. Example: received 100,
                // good 100, bad 0 is left unchanged.
                if (Convert.ToInt32(strGoodQty) + Convert.ToInt32(strBadQty) != Convert.ToInt32(strReceivedQty))
                {
                    strBadQty = (Convert.ToInt32(strReceivedQty) - Convert.ToInt32(strGoodQty)).ToString().Trim();
                    // Bad quantity is derived as received minus good, so good stays as entered.
                    // Example: received 80, good 70 gives bad 10.
                    this.dgvMain.CurrentRow.Cells["dgvcBadQty"].Value = strBadQty;
                    // If good already exceeds the new received amount, the difference would be
                    // negative. Good is then capped at received and bad set to zero. Example:
                    // received 60, good 70 becomes good 60, bad 0.
                    if (Convert.ToInt32(strBadQty) < 0)
                    {
                        // The chained assignment also updates the local strings, so the SQL below
                        // uses the corrected good and bad values.
                        this.dgvMain.CurrentRow.Cells["dgvcGoodQty"].Value = strGoodQty = strReceivedQty;
                        this.dgvMain.CurrentRow.Cells["dgvcBadQty"].Value = strBadQty = "0";
                    }
                }
                // This is the shortfall of received against the shipped quantity. Example: shipped
                // 100, received 95 gives 5. Any nonzero balance asks whether to record an
                // adjustment.
                int inBalance = Convert.ToInt32(this.dgvMain.CurrentRow.Cells["dgvcQty"].Value.ToString().Trim()) - Convert.ToInt32(strReceivedQty);
                // A balance of zero ends the handler with no database write. The grid change is
                // then saved only through the later confirmation.
                if (inBalance != 0)
                {
                    // Button1, Yes, is the default here, so pressing Enter records the adjustment.
                    if (MessageBox.Show("实收数量与发货数量不相等，是否保存更改？", "更改提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The three statements are built in order: update the tray line, delete
                        // the earlier adjustment, insert the new one.
                        string[] s = new string[3];
                        // This statement runs before the adjustment rows are replaced and
                        // inserted, and all three go to the data layer as one array. The row to
                        // update is found by project, order id and sequence number.
                        s[0] = "update ixnetec_out_tray set received_qty=" + Convert.ToInt32(strReceivedQty).ToString() + ", good_qty=" + Convert.ToInt32(strGoodQty).ToString() + ",bad_qty=" + Convert.ToInt32(strBadQty).ToString() + " where project_code= '" + subSqlText(this.m_DataLayer.CurrentUser.ProjectCode) + "' and out_id='" + subSqlText(this.txtOutID.Text.Trim())
                            + "' and seq_no='" + subSqlText(this.dgvMain.CurrentRow.Cells["dgvcSeqNo"].Value.ToString().Trim()) + "'";
                        // Any earlier adjustment with cause '1' for this order and tray model is
                        // deleted first. Re-editing the received quantity then leaves one
                        // adjustment per tray model instead of piling them up.
                        s[1] = "delete from ixnetec_adjust where project_code= '" + subSqlText(this.m_DataLayer.CurrentUser.ProjectCode) + "' and adjust_cause='1' and related_no='" + subSqlText(this.txtOutID.Text.Trim()) + "' and tray_code='"
                            + subSqlText(this.dgvMain.CurrentRow.Cells["dgvcModel"].Value.ToString().Trim()) + "'";
                        // adjust_cause is '1' and adjust_status is '0'. old_qty is the shipped
                        // quantity and new_qty the received one.
                        s[2] = "insert into ixnetec_adjust(project_code,adjust_cause,related_no,owner_code,tray_code,old_qty,new_qty,adjust_qty,adjust_method,request_company_type,request_company_code,adjust_company_type,adjust_company_code,adjust_remark,adjust_status,requested_by) ";
                        // Every string value passes through subSqlText, so an embedded quote
                        // cannot end the literal.
                        s[2] = s[2] + " values ('" + subSqlText(this.m_DataLayer.CurrentUser.ProjectCode) + "',";
                        s[2] = s[2] + "'1',";
                        s[2] = s[2] + "'" + subSqlText(this.txtOutID.Text.Trim()) + "',";
                        s[2] = s[2] + "'" + subSqlText(this.dgvMain.CurrentRow.Cells["dgvcOwner"].Value.ToString().Trim()) + "',";
                        s[2] = s[2] + "'" + subSqlText(this.dgvMain.CurrentRow.Cells["dgvcModel"].Value.ToString().Trim()) + "',";
                        // The shipped quantity is read from the grid again and written as old_qty.
                        s[2] = s[2] + "" + Convert.ToInt32(this.dgvMain.CurrentRow.Cells["dgvcQty"].Value.ToString().Trim()).ToString() + ",";
                        // The received cell holds the value just edited. Example: shipped 100,
                        // received 95 gives old 100, new 95, adjust 5.
                        s[2] = s[2] + "" + Convert.ToInt32(this.dgvMain.CurrentRow.Cells["dgvcReceived"].Value.ToString().Trim()).ToString() + ",";
                        // adjust_qty is shipped minus received, the same balance tested above. It
                        // is positive when fewer arrived than were sent.
                        s[2] = s[2] + "" + inBalance.ToString().Trim() + ",";
                        // adjust_method is always written as an empty string.
                        s[2] = s[2] + "'',";
                        // The requesting company is the logged-in user's company, which can differ
                        // from the order's sender.
                        s[2] = s[2] + "'" + subSqlText(this.m_DataLayer.CurrentUser.CompanyType) + "',";
                        s[2] = s[2] + "'" + subSqlText(this.m_DataLayer.CurrentUser.CompanyCode) + "',";
                        // The adjusting company is the order's selected sender, so cmbSourceType
                        // and cmbSource must both have a selection here.
                        s[2] = s[2] + "'" + subSqlText(this.cmbSourceType.SelectedValue.ToString().Trim()) + "',";
                        s[2] = s[2] + "'" + subSqlText(this.cmbSource.SelectedValue.ToString().Trim()) + "',";
                        // The remark embeds the order id, so each adjustment can be traced back to
                        // its outbound order.
                        s[2] = s[2] + "'出库单：" + subSqlText(this.txtOutID.Text.Trim()) + " 出库调整，以跟收货方实收数量一致！',";
                        // New adjustments start at status '0'.
                        s[2] = s[2] + "'0',";
                        s[2] = s[2] + "'" + subSqlText(this.m_DataLayer.CurrentUser.UserName) + "' ";
                        s[2] = s[2] + " )";
                        // A result of zero or more counts as success. On a negative result the
                        // outputs stay empty, the dialog stays open and no message is shown.
                        if (this.m_DataLayer.subExecuteSQLArray("", s) >= 0)
                        {
                            // The tray code is recorded only after the statements have run.
                            this.strSelectedTray = this.dgvMain.CurrentRow.Cells["dgvcModel"].Value.ToString().Trim();
                            this.strNewReceivedQty = strReceivedQty;
                            // A Yes result with strSelectedTray and strNewReceivedQty filled in
                            // tells the caller which tray model was adjusted and its new received
                            // quantity. The dialog closes on this result.
                            this.DialogResult = DialogResult.Yes;
                        }
                    }
                    else
                    {
                        // If the user declines, received is reset to the shipped quantity. Good
                        // and bad, which may already have been changed above, are not reset.
                        this.dgvMain.CurrentRow.Cells["dgvcReceived"].Value = this.dgvMain.CurrentRow.Cells["dgvcQty"].Value;
                    }
                }
            }
            else if (this.dgvMain.Columns[e.ColumnIndex].Name == "dgvcGoodQty")
            {
                // Good edits never touch the database. They only rebalance bad within the row.
                string strReceivedQty = this.dgvMain.CurrentRow.Cells["dgvcReceived"].Value.ToString().Trim();
                string strGoodQty = this.dgvMain.CurrentRow.Cells["dgvcGoodQty"].Value.ToString().Trim();
                string strBadQty = this.dgvMain.CurrentRow.Cells["dgvcBadQty"].Value.ToString().Trim();
                // Example: received 50, good changed to 42 gives bad 8.
                if (Convert.ToInt32(strGoodQty) + Convert.ToInt32(strBadQty) != Convert.ToInt32(strReceivedQty))
                {
                    // Editing good recomputes bad as received minus good. CellValidating has
                    // already rejected a good amount larger than received, so the result is not
                    // negative here.
                    this.dgvMain.CurrentRow.Cells["dgvcBadQty"].Value = (Convert.ToInt32(strReceivedQty) - Convert.ToInt32(strGoodQty)).ToString().Trim();
                }
            }
        }

        //增加卡板
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens frmOutTray for a new line once a receiver and receiver type are chosen, using
            // that receiver's tray configuration, and appends the result unless its model is
            // already in the grid.
            string strTargetCompanyCode = "";
            // Both the receiver type and the receiver are required, because the tray configuration
            // is looked up by company.
            if (this.cmbTarget.SelectedIndex == -1 || this.cmbTargetType.SelectedIndex == -1)
            {
                MessageBox.Show("请先选定收货方类型和收货方！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A sender type 'X' may not ship to a receiver type 'X'. This check also needs a
            // sender type selection.
            if (this.cmbSourceType.SelectedValue.ToString() == "X" && this.cmbTargetType.SelectedValue.ToString() == "X")
            {
                MessageBox.Show("生产线不能发给自己部门！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // By default the configuration is looked up under the selected receiver's code.
            strTargetCompanyCode = this.cmbTarget.SelectedValue.ToString().Trim();
            if (this.cmbTargetType.SelectedValue.ToString().Trim() == "C")
            {
                // For this project, a 'C' target reads tray configuration under a fixed company
                // code, not the selected customer.
                if (this.m_DataLayer.CurrentUser.ProjectCode == "TTBSG")
                {
                    // For any other project, a 'C' receiver keeps its own code.
                    strTargetCompanyCode = "CA56";
                }
            }
            //给形参 tray_info赋值
            string[] strTrayInfo = new string[8];
            // Slot order, which btnEdit_Click also uses: company code, send/return flag, owner,
            // model, quantity, remark, good, bad. A new line starts with flag "S" and zero
            // quantities.
            strTrayInfo[0] = strTargetCompanyCode;
            strTrayInfo[1] = "S";
            strTrayInfo[2] = "";
            strTrayInfo[3] = "";
            strTrayInfo[4] = "0";
            strTrayInfo[5] = "";
            strTrayInfo[6] = "0";
            strTrayInfo[7] = "0";

            // Configuration rows for the project and company. frmOutTray receives them, and an
            // empty table is passed unchanged when nothing matches.
            DataTable dtTrayConfigure = this.m_DataLayer.getQueryResult("", "select * from ixnetec_company_configure where project_code= '" + subSqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and company_code='" + subSqlText(strTargetCompanyCode) + "' order by company_code");
            if (this.cmbTargetType.SelectedValue.ToString().Trim() == "C")
            {
                // NEW mode tells the dialog that no existing line is being edited.
                frmOutTray frmOutTrayForm = new frmOutTray(this.m_DataLayer, this.dtTray, this.dtCompany, dtTrayConfigure, strTrayInfo, BrineLin.OperateType.NEW);
                if (frmOutTrayForm.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's result comes back in strItem with the same slot order as
                    // strTrayInfo. Slot 3 is the tray code compared against each row's model
                    // value.
                    bool bRepeat = false;
                    // Each tray model may appear only once per order.
                    for (int i = 0; i < dgvMain.Rows.Count; i++)
                    {
                        if (this.dgvMain.Rows[i].Cells["dgvcModel"].Value != null)
                        {
                            if (frmOutTrayForm.strItem[3] == this.dgvMain.Rows[i].Cells["dgvcModel"].Value.ToString().Trim())
                            {
                                bRepeat = true;
                                break;
                            }
                        }
                    }
                    // Example: with two rows already in the grid, the new row gets sequence number
                    // 3 and adjustment id "0".
                    if (bRepeat == false)
                    {
                        // For 'C' targets, received starts equal to shipped, and good and bad come
                        // from the dialog.
                        this.dgvMain.Rows.Add(dgvMain.Rows.Count + 1, frmOutTrayForm.strItem[1], frmOutTrayForm.strItem[2], frmOutTrayForm.strItem[3], frmOutTrayForm.strItem[4], frmOutTrayForm.strItem[4], frmOutTrayForm.strItem[6], frmOutTrayForm.strItem[7], frmOutTrayForm.strItem[5],"0");
                    }
                    else
                    {
                        MessageBox.Show("选择卡板不能重复！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                // This branch builds the dialog the same way as the 'C' branch. Only the starting
                // good and bad values of the added row differ.
                frmOutTray frmOutTrayForm = new frmOutTray(this.m_DataLayer, this.dtTray, this.dtCompany, dtTrayConfigure, strTrayInfo, BrineLin.OperateType.NEW);
                if (frmOutTrayForm.ShowDialog() == DialogResult.OK)
                {
                    bool bRepeat = false;
                    for (int i = 0; i < dgvMain.Rows.Count; i++)
                    {
                        if (this.dgvMain.Rows[i].Cells["dgvcModel"].Value != null)
                        {
                            if (frmOutTrayForm.strItem[3] == this.dgvMain.Rows[i].Cells["dgvcModel"].Value.ToString().Trim())
                            {
                                bRepeat = true;
                                break;
                            }
                        }
                    }
                    // Example: a dialog quantity of 40 adds a row with shipped, received and good
                    // all 40 and bad 0.
                    if (bRepeat == false)
                    {
                        // For other targets, received and good both start at the shipped quantity
                        // and bad at 0.
                        this.dgvMain.Rows.Add(dgvMain.Rows.Count + 1, frmOutTrayForm.strItem[1], frmOutTrayForm.strItem[2], frmOutTrayForm.strItem[3], frmOutTrayForm.strItem[4], frmOutTrayForm.strItem[4], frmOutTrayForm.strItem[4], "0", frmOutTrayForm.strItem[5], "0");
                    }
                    else
                    {
                        MessageBox.Show("选择卡板不能重复！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        //编辑当前选中的卡板
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Reopens frmOutTray for the current row with its values, and writes the edited values
            // back unless the new model is already used on another row.
            string strTargetCompanyCode;
            // Without a current row the button does nothing.
            if (this.dgvMain.CurrentRow != null)//先判断有无记录
            {
                if (this.dgvMain.CurrentRow != null)
                {
                    strTargetCompanyCode = "";
                    // As in btnAdd_Click, a 'C' target of this project reads tray configuration
                    // under a fixed company code.
                    if (this.cmbTargetType.SelectedValue.ToString().Trim() == "C" && this.m_DataLayer.CurrentUser.ProjectCode == "TTBSG")
                    {
                        strTargetCompanyCode = "CA56";
                    }
                    else
                    {
                        // The receiver must be selected, because its value is read here without a
                        // check.
                        strTargetCompanyCode = this.cmbTarget.SelectedValue.ToString().Trim();
                    }
                    //给形参 tray_info赋值
                    string[] strTrayInfo = new string[8];
                    // The same eight slots as btnAdd_Click, filled from the current row so the
                    // dialog opens with its existing values.
                    strTrayInfo[0] = strTargetCompanyCode;//客户代码
                    strTrayInfo[1] = "S";//发送/返空标识
                    strTrayInfo[2] = this.dgvMain.CurrentRow.Cells["dgvcOwner"].Value.ToString().Trim();//所有者代码
                    strTrayInfo[3] = this.dgvMain.CurrentRow.Cells["dgvcModel"].Value.ToString().Trim();//卡板型号
                    strTrayInfo[4] = this.dgvMain.CurrentRow.Cells["dgvcQty"].Value.ToString().Trim();//卡板数量
                    // The cargo cell must not be null. dgvMain_RowLeave turns a null cargo into an
                    // empty string.
                    strTrayInfo[5] = this.dgvMain.CurrentRow.Cells["dgvcCargo"].Value.ToString().Trim();//卡板备注
                    strTrayInfo[6] = this.dgvMain.CurrentRow.Cells["dgvcGoodQty"].Value.ToString().Trim();//良品数量
                    strTrayInfo[7] = this.dgvMain.CurrentRow.Cells["dgvcBadQty"].Value.ToString().Trim();//破损数量
                    // The configuration is queried again on each edit, so it reflects the current
                    // receiver.
                    DataTable dtTrayConfigure = this.m_DataLayer.getQueryResult("", "select * from ixnetec_company_configure where project_code= '" + subSqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and company_code='" + subSqlText(strTargetCompanyCode) + "' order by company_code");
                    // MODIFY mode tells the dialog that an existing line is being changed.
                    frmOutTray frmOutTrayForm = new frmOutTray(this.m_DataLayer, this.dtTray, this.dtCompany, dtTrayConfigure, strTrayInfo, BrineLin.OperateType.MODIFY);
                    if (frmOutTrayForm.ShowDialog() == DialogResult.OK)
                    {
                        // The loop compares against every row, and only a match on another row
                        // counts as a duplicate.
                        bool bRepeat = false;
                        for (int i = 0; i < dgvMain.Rows.Count; i++)
                        {
                            if (this.dgvMain.Rows[i].Cells["dgvcModel"].Value != null)
                            {
                                if (frmOutTrayForm.strItem[3] == this.dgvMain.Rows[i].Cells["dgvcModel"].Value.ToString().Trim())
                                {
                                    // The duplicate check skips the row being edited, so saving it
                                    // with its own model is allowed.
                                    if (dgvMain.CurrentRow.Index != i)
                                    {
                                        bRepeat = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (bRepeat == false)
                        {
                            // The send/return flag and sequence number are not taken from the
                            // dialog. They stay as they were.
                            this.dgvMain.CurrentRow.Cells["dgvcOwner"].Value = frmOutTrayForm.strItem[2];
                            this.dgvMain.CurrentRow.Cells["dgvcModel"].Value = frmOutTrayForm.strItem[3];
                            this.dgvMain.CurrentRow.Cells["dgvcQty"].Value = frmOutTrayForm.strItem[4];
                            // Received is reset to the new shipped quantity. Any earlier received
                            // edit on this row is lost.
                            this.dgvMain.CurrentRow.Cells["dgvcReceived"].Value = frmOutTrayForm.strItem[4];
                            // Good and bad come from the dialog, so after an edit they may not add
                            // up to received.
                            this.dgvMain.CurrentRow.Cells["dgvcGoodQty"].Value = frmOutTrayForm.strItem[6];
                            this.dgvMain.CurrentRow.Cells["dgvcBadQty"].Value = frmOutTrayForm.strItem[7];
                            this.dgvMain.CurrentRow.Cells["dgvcCargo"].Value = frmOutTrayForm.strItem[5];
                        }
                        else
                        {
                            MessageBox.Show("选择卡板不能重复！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        //返回键转向前一界面
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closing a form shown with ShowDialog without a result gives the caller Cancel, and
            // nothing is saved.
            this.Close();
        }

        //删除当前卡板
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removes only the current row. Nothing happens when no row is current.
            if (this.dgvMain.CurrentRow != null)
            {
                // After a removal, sequence numbers are renumbered 1..n. Confirmation matches rows
                // by that position.
                this.dgvMain.Rows.Remove(dgvMain.CurrentRow);
                // Example: removing row 2 of 3 leaves numbers 1 and 3, which become 1 and 2.
                for (int i = 0; i < dgvMain.Rows.Count; i++)
                {
                    this.dgvMain.Rows[i].Cells["dgvcSeqNo"].Value = (i + 1);
                }
            }
        }

        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The JCCA user code is refused before any other check.
            if (this.m_DataLayer.CurrentUser.UserCode.ToUpper() == "JCCA")
            {
                MessageBox.Show("畅安酒厂录单员不能打印发货单！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                // Only the order's sender company may print. cmbSource must have a selection,
                // because its value is read without a check.
                if (this.m_DataLayer.CurrentUser.CompanyCode != this.cmbSource.SelectedValue.ToString().Trim())
                {
                    MessageBox.Show("只有发货方才能打印发货单！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The report data holds one table, "dtOutItem". The viewer receives it under the
                // name "dsReport_dtOutItem".
                DataSet dsOutPrint = new DataSet();
                // Every report column is a string, so blanks can stand in for zero amounts.
                DataTable dtReport = new DataTable("dtOutItem");
                dtReport.Columns.Add(new DataColumn("seq_no", System.Type.GetType("System.String")));
                dtReport.Columns.Add(new DataColumn("send_return", System.Type.GetType("System.String")));
                dtReport.Columns.Add(new DataColumn("tray_name", System.Type.GetType("System.String")));
                dtReport.Columns.Add(new DataColumn("tray_model", System.Type.GetType("System.String")));
                dtReport.Columns.Add(new DataColumn("tray_unit", System.Type.GetType("System.String")));
                dtReport.Columns.Add(new DataColumn("tray_qty", System.Type.GetType("System.String")));
                dtReport.Columns.Add(new DataColumn("received_qty", System.Type.GetType("System.String")));
                dtReport.Columns.Add(new DataColumn("return_qty", System.Type.GetType("System.String")));
                dtReport.Columns.Add(new DataColumn("remark", System.Type.GetType("System.String")));
                // These accumulators are reset for each tray model inside the loop.
                int intSendQty = 0;
                int intReceivedQty = 0;
                int intReturnQty = 0;
                string strRemark = "";
                // One report line is built per configured tray model, sorted by code. Grid rows
                // are matched to it by displayed model text.
                for (int i = 0; i < dtTray.Select("tray_code<>''", "tray_code").Length; i++)
                {
                    // A model whose code is only spaces passes the Select filter, but this test
                    // skips it after trimming.
                    if (dtTray.Select("tray_code<>''", "tray_code")[i]["tray_code"].ToString().Trim() != string.Empty)
                    {
                        DataRow drReport = dtReport.NewRow();
                        // Line numbers follow the configured model order, not the grid, so the
                        // same model always prints on the same line.
                        drReport["seq_no"] = (i + 1).ToString();
                        drReport["send_return"] = "";
                        // Every line has the same fixed tray name.
                        drReport["tray_name"] = "塑料卡板";
                        drReport["tray_model"] = dtTray.Select("tray_code<>''", "tray_code")[i]["tray_model"].ToString().Trim();
                        // The per-model totals are reset before scanning the grid for this model.
                        intSendQty = 0;
                        intReceivedQty = 0;
                        intReturnQty = 0;
                        strRemark = "";
                        // Every grid row is compared against this model, so several rows of one
                        // model are added together.
                        for (int j = 0; j < this.dgvMain.Rows.Count; j++)
                        {
                            // Rows are matched by displayed model text. Two configured codes that
                            // share the same tray_model text would both collect these rows.
                            if (this.dgvMain.Rows[j].Cells["dgvcModel"].FormattedValue.ToString().Trim() == dtTray.Select("tray_code<>''", "tray_code")[i]["tray_model"].ToString().Trim())
                            {
                                // Only "S" rows count toward the sent and received totals. Every
                                // other flag counts as a return.
                                if (this.dgvMain.Rows[j].Cells["dgvcSendReturn"].Value.ToString().Trim() == "S")
                                {
                                    intSendQty += Convert.ToInt32(this.dgvMain.Rows[j].Cells["dgvcQty"].Value.ToString().Trim());
                                    intReceivedQty += Convert.ToInt32(this.dgvMain.Rows[j].Cells["dgvcReceived"].Value.ToString().Trim());
                                    // The remark is taken from the last matching "S" row.
                                    strRemark = this.dgvMain.Rows[j].Cells["dgvcCargo"].Value.ToString().Trim();
                                }
                                else
                                {
                                    // Return rows add only their shipped quantity. Their received
                                    // quantity is not printed.
                                    intReturnQty += Convert.ToInt32(this.dgvMain.Rows[j].Cells["dgvcQty"].Value.ToString().Trim());
                                }
                            }
                        }
                        // The unit text is the same on every line.
                        drReport["tray_unit"] = "块";
                        // Zero amounts print as blanks.
                        if (intSendQty == 0)
                        {
                            drReport["tray_qty"] = "";
                        }
                        else
                        {
                            drReport["tray_qty"] = intSendQty.ToString();
                        }
                        if (intReceivedQty == 0)
                        {
                            drReport["received_qty"] = "";
                        }
                        else
                        {
                            drReport["received_qty"] = intReceivedQty.ToString();
                        }
                        if (intReturnQty == 0)
                        {
                            drReport["return_qty"] = "";
                        }
                        else
                        {
                            drReport["return_qty"] = intReturnQty.ToString();
                        }
                        // A model with no grid rows still gets a line, with blank quantities.
                        drReport["remark"] = strRemark;
                        dtReport.Rows.Add(drReport);
                    }
                }
                // The totals are added up from the printed columns, so blank amounts are skipped.
                // Example: "100", "" and "20" give 120.
                int intTotalQty = 0;
                int intTotalReturnQty = 0;
                // The table is added to the DataSet before its totals are read.
                dsOutPrint.Tables.Add(dtReport);
                // Totals cover every line, including models that had no matching grid rows.
                for (int i = 0; i < dtReport.Rows.Count; i++)
                {
                    if (dtReport.Rows[i]["return_qty"].ToString().Trim() != string.Empty)
                    {
                        intTotalReturnQty += Convert.ToInt32(dtReport.Rows[i]["return_qty"].ToString().Trim());
                    }
                    if (dtReport.Rows[i]["tray_qty"].ToString().Trim() != string.Empty)
                    {
                        intTotalQty += Convert.ToInt32(dtReport.Rows[i]["tray_qty"].ToString().Trim());
                    }
                }
                string strOutID = this.txtOutID.Text.Trim();
                string strOrderNo = this.txtOrderNo.Text.Trim();
                string strDispatchNo = this.txtDispatchNo.Text.Trim();
                string strDriverName = this.txtDriverName.Text.Trim();
                string strVehicleNo = this.txtVehicleNo.Text.Trim();
                // The title uses the company's full name, while rpSourceName uses the short name
                // shown in the box.
                string strSourceName = "";
                string strSourceCode = "";
                string strSourceNameTemp = "";
                // Already guaranteed by the sender check above, but the code is still read through
                // this guard.
                if (this.cmbSource.SelectedIndex >= 0)
                {
                    strSourceCode = this.cmbSource.SelectedValue.ToString().Trim();
                    strSourceNameTemp = this.cmbSource.Text.Trim();
                }

                // An empty or unknown code matches no row and leaves the title empty.
                DataRow[] drSource = dtCompany.Select("company_code='" + strSourceCode + "'");
                if (drSource.Length > 0)
                {
                    // company_full_name must be a column of the company table for this lookup.
                    strSourceName = drSource[0]["company_full_name"].ToString().Trim();
                }

                string strTargetCode = "";
                string strTargetName = "";
                // With no receiver selected, both target parameters are empty strings.
                if (this.cmbTarget.SelectedIndex > -1)
                {
                    strTargetCode = this.cmbTarget.SelectedValue.ToString().Trim();
                    strTargetName = this.cmbTarget.Text.Trim();
                }
                // The printed date uses a fixed Chinese pattern with the invariant culture, so the
                // output does not depend on the machine's culture.
                string strOperationDate = this.dtpOperation.Value.ToString("yyyy年MM月dd日", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                string strInputtedBy = this.txtInputtedBy.Text.Trim();
                // A new, unsaved order has no inputter, so the printing user is shown instead.
                if (strInputtedBy == string.Empty)
                {
                    strInputtedBy = this.m_DataLayer.CurrentUser.UserName;
                }
                // Each parameter name must match a parameter defined in the rptOut report.
                ReportParameter rpTitle = new ReportParameter("rpTitle", strSourceName);
                ReportParameter rpSourceCode = new ReportParameter("rpSourceCode", strSourceCode);
                // rpTransportNo carries the dispatch number, not txtTransportNo.
                ReportParameter rpSourceName = new ReportParameter("rpSourceName", strSourceNameTemp);
                ReportParameter rpTargetCode = new ReportParameter("rpTargetCode", strTargetCode);
                ReportParameter rpTargetName = new ReportParameter("rpTargetName", strTargetName);
                ReportParameter rpOutID = new ReportParameter("rpOutID", strOutID);
                ReportParameter rpOrderNo = new ReportParameter("rpOrderNo", strOrderNo);
                ReportParameter rpTransportNo = new ReportParameter("rpTransportNo", strDispatchNo);
                ReportParameter rpVehicleNo = new ReportParameter("rpVehicleNo", strVehicleNo);
                ReportParameter rpDriverName = new ReportParameter("rpDriverName", strDriverName);
                ReportParameter rpOperateDate = new ReportParameter("rpOperateDate", strOperationDate);
                // The printer is always the logged-in user.
                ReportParameter rpPrintedBy = new ReportParameter("rpPrintedBy", this.m_DataLayer.CurrentUser.UserName);
                string strTotalQty = "";
                // A zero total prints as blank.
                if (intTotalQty > 0) strTotalQty = intTotalQty.ToString();
                ReportParameter rpTotalQty = new ReportParameter("rpTotalQty", strTotalQty);
                string strTotalReturnQty = "";
                if (intTotalReturnQty > 0) strTotalReturnQty = intTotalReturnQty.ToString();
                ReportParameter rpTotalReturnQty = new ReportParameter("rpTotalReturnQty", strTotalReturnQty);
                ReportParameter rpInputtedBy = new ReportParameter("rpInputtedBy", strInputtedBy);
                // The array order is only the order in which the parameters are passed. Each value
                // is matched by its name.
                ReportParameter[] rpLists = new ReportParameter[] { rpTitle, rpSourceCode, rpSourceName, rpTargetCode, rpTargetName, rpOutID, rpOrderNo, rpTransportNo
                    , rpVehicleNo, rpDriverName, rpOperateDate, rpPrintedBy, rpTotalQty, rpTotalReturnQty, rpInputtedBy };
                // This name ties dtReport to the report's data source.
                string strItem = "dsReport_dtOutItem";
                // The report is loaded from the embedded resource IXNETEC.rptOut.rdlc.
                frmCRViewer rptForm = new frmCRViewer("IXNETEC.rptOut.rdlc", dsOutPrint, strItem, rpLists, 1);
                // Show is modeless, so the order form stays usable while the report is open.
                rptForm.Show();
            }
        }

        /// <summary>
        /// Turns a null cargo cell into an empty string when the user leaves a row. btnEdit_Click
        /// and btnConfirm_Click call ToString on that cell.
        /// </summary>
        private void dgvMain_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is still the row being left when this event is raised.
            if (this.dgvMain.CurrentRow.Cells["dgvcCargo"].Value == null)
            {
                this.dgvMain.CurrentRow.Cells["dgvcCargo"].Value = "";
            }
        }

        /// <summary>
        /// Rejects bad values before they are committed. Setting e.Cancel keeps the cell in edit
        /// mode until the value passes.
        /// </summary>
        private void dgvMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Shipped quantities must pass the data layer's INTEGER check. There is no upper limit
            // here.
            if (this.dgvMain.Columns[e.ColumnIndex].Name == "dgvcQty")
            {
                // The check runs on the trimmed text the user typed, not on the stored value.
                if (!this.m_DataLayer.IsValidNumber(BrineLin.NumberType.INTEGER, e.FormattedValue.ToString().Trim()))
                {
                    e.Cancel = true;
                }
            }
            else if (this.dgvMain.Columns[e.ColumnIndex].Name == "dgvcReceived")
            {
                // Received must be an integer and may not exceed the row's shipped quantity.
                if (!this.m_DataLayer.IsValidNumber(BrineLin.NumberType.INTEGER, e.FormattedValue.ToString().Trim()))
                {
                    e.Cancel = true;
                }
                else if (Convert.ToInt32(e.FormattedValue.ToString().Trim()) > Convert.ToInt32(this.dgvMain.CurrentRow.Cells["dgvcQty"].FormattedValue.ToString().Trim()))
                {
                    // Example: shipped 100 and received 105 is rejected, while received 100
                    // passes.
                    MessageBox.Show("实收数量不能大于发货数量", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
            else if (this.dgvMain.Columns[e.ColumnIndex].Name == "dgvcGoodQty")
            {
                // Good must be an integer and may not exceed the row's received quantity, which is
                // why dgvMain_CellEndEdit never gets a negative bad quantity from a good edit.
                if (!this.m_DataLayer.IsValidNumber(BrineLin.NumberType.INTEGER, e.FormattedValue.ToString().Trim()))
                {
                    e.Cancel = true;
                }
                else if (Convert.ToInt32(e.FormattedValue.ToString().Trim()) > Convert.ToInt32(this.dgvMain.CurrentRow.Cells["dgvcReceived"].FormattedValue.ToString().Trim()))
                {
                    // Example: received 80 and good 85 is rejected.
                    MessageBox.Show("良品数量不能大于实收数量", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
            // The model check runs separately from the quantity checks, because the model column
            // is a combo column that holds a code.
            if (this.dgvMain.Columns[e.ColumnIndex].Name == "dgvcModel")
            {
                // An empty model is refused, so every row keeps a tray.
                if (e.FormattedValue.ToString().Trim() == string.Empty)
                {
                    e.Cancel = true;
                }
                else
                {
                    // A model already used on another row is rejected.
                    for (int i = 0; i < this.dgvMain.Rows.Count; i++)
                    {
                        // The comparison uses display text, so two codes with the same tray_model
                        // text count as the same model.
                        if (e.FormattedValue.ToString().Trim() == this.dgvMain.Rows[i].Cells["dgvcModel"].FormattedValue.ToString().Trim())
                        {
                            // The row being edited is skipped, so keeping its own model passes.
                            if (i != e.RowIndex)
                            {
                                e.Cancel = true;
                                break;
                            }
                        }
                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// Moves the order one stage on, based on strOutStatus cached at load. It builds the header
        /// status update first, then after row checks and a Yes/No prompt runs it with per-row tray
        /// updates as one array. Success closes the dialog with OK.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Every statement is limited to this order id and the current project.
            string strOutID = this.txtOutID.Text.Trim();
            string strSQL = "";
            string strMissionStatus = "";
            // The confirmation time comes from the data layer, written as yyyy-MM-dd HH:mm with
            // the invariant culture, the same form as subSaveData's input time.
            string strTempTime = System.Convert.ToDateTime(this.m_DataLayer.getSystemDatetime())
                .ToString("yyyy-MM-dd HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            // Cleared again on each failed check. A branch that stops early returns before the
            // shared execution block below.
            bool bOperateOK = false;
            // The cached status decides the step. If the order changed elsewhere after load, the
            // step still follows the cached value.
            switch (this.strOutStatus)
            {
                // Status 0 → 1 is sender confirmation. It also sets return_status so the two
                // status fields stay equal.
                case "0":
                    //对于需要确认前将发货方进行挑选的，以下代码有效
                    if ((m_DataLayer.CurrentUser.CompanyCode.Length >= 5 && m_DataLayer.CurrentUser.CompanyCode.Substring(0, 5) == "SGCPK")
                        || m_DataLayer.CurrentUser.CompanyType == "W")
                    {
                        // OKCancel lets the user check the sender picked in the confirm-time list.
                        // Cancel leaves the order unchanged.
                        if (MessageBox.Show("你确实选择" + cmbSource.Text + "出库吗？", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // The chosen sender's code and name are written together with the
                            // status, so a sender switched during confirmation is saved.
                            strSQL = "update ixnetec_out set source_code='" + subSqlText(cmbSource.SelectedValue.ToString().Trim())
                                + "', source_name='" + subSqlText(cmbSource.Text.Trim())
                                + "', mission_status='1',return_status='1',source_confirmed_by='" + subSqlText(this.m_DataLayer.CurrentUser.UserName)
                                + "',source_confirmed_date='" + strTempTime
                                + "' where project_code= '" + subSqlText(m_DataLayer.CurrentUser.ProjectCode)
                                + "' and out_id='" + subSqlText(strOutID) + "'";
                        }
                        else
                        {
                            // Cancel exits before any statement is built or run.
                            return;
                        }
                    }
                    else
                    {
                        // Other users confirm without changing the stored sender.
                        strSQL = "update ixnetec_out set mission_status='1',return_status='1',source_confirmed_by='" + subSqlText(this.m_DataLayer.CurrentUser.UserName)
                            + "',source_confirmed_date='" + strTempTime
                            + "' where project_code= '" + subSqlText(m_DataLayer.CurrentUser.ProjectCode)
                            + "' and out_id='" + subSqlText(strOutID) + "'";
                    }
                    // This label is used in the final Yes/No prompt.
                    strMissionStatus = "发货方确认";
                    bOperateOK = true;
                    break;
                case "1":
                    {
                        // iOutQty adds up across rows. The other three are reset for each row.
                        int iOutQty = 0;
                        int iSendQty = 0;
                        int iGoodQty = 0;
                        int iBadQty = 0;
                        // Every row must pass all checks, and the first failing row stops the
                        // confirmation with a message.
                        for (int iRow = 0; iRow < this.dgvMain.Rows.Count; iRow++)
                        {
                            // Shipped quantities are summed over all rows and written back as
                            // send_qty. The received, good and bad values are checked one row at a
                            // time.
                            iOutQty = iOutQty + Convert.ToInt32(this.dgvMain.Rows[iRow].Cells["dgvcQty"].Value.ToString().Trim());
                            // Despite its name, iSendQty holds the row's received quantity.
                            iSendQty = Convert.ToInt32(this.dgvMain.Rows[iRow].Cells["dgvcReceived"].Value.ToString().Trim());
                            iGoodQty = Convert.ToInt32(this.dgvMain.Rows[iRow].Cells["dgvcGoodQty"].Value.ToString().Trim());
                            iBadQty = Convert.ToInt32(this.dgvMain.Rows[iRow].Cells["dgvcBadQty"].Value.ToString().Trim());
                            // This compares quantity texts, not numbers. A row whose received
                            // amount differs from its shipped amount needs an adjustment id other
                            // than "0" before receipt can be confirmed.
                            if (this.dgvMain.Rows[iRow].Cells["dgvcQty"].Value.ToString().Trim() != this.dgvMain.Rows[iRow].Cells["dgvcReceived"].Value.ToString().Trim())
                            {
                                // btnReceived_Click unlocks only rows with no adjustment, and
                                // dgvMain_CellEndEdit writes one when received is short. This
                                // check closes that loop.
                                if (this.dgvMain.Rows[iRow].Cells["dgvcAdjustID"].Value == null || this.dgvMain.Rows[iRow].Cells["dgvcAdjustID"].Value.ToString().Trim() == "0")
                                {
                                    // The return stops the whole confirmation, so no statement for
                                    // any row runs.
                                    MessageBox.Show("发货数量与实收数量不等，且未作调整处理，暂不能作收货确认。", "确认错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    bOperateOK = false;
                                    return;
                                }
                            }
                            // Each row must satisfy good <= received, bad <= received and good +
                            // bad == received. Example: received 50, good 45, bad 5 passes; good
                            // 45, bad 4 fails.
                            if (iGoodQty > iSendQty || iBadQty > iSendQty)
                            {
                                MessageBox.Show("良品数量或破损数量不能大于实收数量！", "确认错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                bOperateOK = false;
                                return;
                            }
                            if (iSendQty != (iGoodQty + iBadQty))
                            {
                                MessageBox.Show("良品数量与破损数量之和不等于实收数量！", "确认错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                bOperateOK = false;
                                return;
                            }
                        }
                        // Receipt confirmation moves mission_status and return_status from 1 to 2.
                        strSQL = "update ixnetec_out set mission_status='2',return_status='2',send_qty=" + iOutQty.ToString().Trim()
                        + ",target_confirmed_by='" + subSqlText(this.m_DataLayer.CurrentUser.UserName)
                        + "',target_confirmed_date='" + strTempTime
                        + "' where project_code= '" + subSqlText(m_DataLayer.CurrentUser.ProjectCode)
                        + "' and out_id='" + subSqlText(strOutID) + "'";
                        // All rows passed, so the shared block below runs the update.
                        bOperateOK = true;
                        // Example: rows shipped 100 and 20 give send_qty 120. Unlike subSaveData,
                        // this total ignores the send/return flag.
                        strMissionStatus = "收货方确认";
                    }
                    break;
                // Status 2 → 9 is finish confirmation.
                case "2":
                    // Finish confirmation changes only the status, confirmer and time. The shared
                    // block still rewrites each row's received quantity.
                    strSQL = "update ixnetec_out set "
                            + " mission_status='9',return_status='9',finish_confirmed_by='" + subSqlText(this.m_DataLayer.CurrentUser.UserName)
                            + "',finish_confirmed_date='" + strTempTime
                            + "' where project_code= '" + subSqlText(m_DataLayer.CurrentUser.ProjectCode)
                            + "' and out_id='" + subSqlText(strOutID) + "'";
                    strMissionStatus = "完成确认";
                    bOperateOK = true;
                    break;
                // Status 9 or any other value resets the order to 0 and clears every confirmer and
                // confirmation time.
                default:
                    // The reset clears all three confirmers and times with empty strings, so the
                    // order returns to entry with no trace of earlier confirmations.
                    strSQL = "update ixnetec_out set mission_status='0',return_status='0',source_confirmed_by='',source_confirmed_date='',target_confirmed_by='',target_confirmed_date='',finish_confirmed_by='',finish_confirmed_date='' where project_code= '" + subSqlText(this.m_DataLayer.CurrentUser.ProjectCode)
                        + "' and out_id='" + subSqlText(strOutID) + "'";
                    // This label tells the user in the prompt that a reset will happen.
                    strMissionStatus = "清除确认操作";
                    bOperateOK = true;
                    break;
            }
            // Every branch that reaches this point has set the flag, so the received-value check
            // below always runs.
            if (bOperateOK == true)
            {
                // Stays true only if every row has a received value.
                bool bInputOK = true;
                // No confirmation of any stage can go ahead while any row has a null or empty
                // received value.
                for (int i = 0; i < this.dgvMain.Rows.Count; i++)
                {
                    if (this.dgvMain.Rows[i].Cells["dgvcReceived"].Value == null)
                    {
                        bInputOK = false;
                        break;
                    }
                    if (this.dgvMain.Rows[i].Cells["dgvcReceived"].Value.ToString().Trim() == "")
                    {
                        bInputOK = false;
                        break;
                    }
                }
                // An empty or null received value on any row stops every kind of confirmation, the
                // reset included.
                if (bInputOK == true)
                {
                    // Button2, No, is the default, so pressing Enter does not confirm.
                    if (MessageBox.Show("对出库单 " + strOutID + " 作" + strMissionStatus + "吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Receipt confirmation also writes good, bad and remark per row and adds
                        // the received total to the company's in_qty. The other stages write only
                        // received_qty.
                        if (this.strOutStatus == "1")
                        {
                            // Sum of received over all rows, added to in_qty below.
                            int intTotalReceived = 0;
                            // This holds the header update, one update per row, and a closing
                            // company_configure update. That gives Rows.Count + 2 statements.
                            string[] s = new string[this.dgvMain.Rows.Count + 2];
                            // The status update comes first, before the per-row updates.
                            s[0] = strSQL;
                            // The grid and the stored lines must have the same count and order,
                            // because rows are matched by position.
                            for (int i = 0; i < this.dgvMain.Rows.Count; i++)
                            {
                                // Example: received 95 and 20 give a total of 115.
                                intTotalReceived += Convert.ToInt32(this.dgvMain.Rows[i].Cells["dgvcReceived"].Value.ToString().Trim());
                                // Rows are matched by seq_no equal to the grid position (i + 1).
                                // This relies on sequence numbers staying 1..n, which
                                // btnDelete_Click keeps by renumbering after each removal.
                                s[i + 1] = "update ixnetec_out_tray set received_qty=" + Convert.ToInt32(this.dgvMain.Rows[i].Cells["dgvcReceived"].Value.ToString().Trim()).ToString() + ",good_qty=" + Convert.ToInt32(this.dgvMain.Rows[i].Cells["dgvcGoodQty"].Value.ToString().Trim()).ToString() + ",bad_qty=" + Convert.ToInt32(this.dgvMain.Rows[i].Cells["dgvcBadQty"].Value.ToString().Trim()).ToString() + ",cargo_remark='" + subSqlText(this.dgvMain.Rows[i].Cells["dgvcCargo"].Value.ToString().Trim()) + "' where project_code= '" + subSqlText(this.m_DataLayer.CurrentUser.ProjectCode) + "' and out_id='" + subSqlText(strOutID)
                                    + "' and seq_no='" + (i + 1).ToString().Trim() + "'";
                            }
                            // For in/out type "5" the configure statement is a no-op update. The
                            // array still keeps its fixed length, and in_qty is not raised by the
                            // received total.
                            if (cmbInOutType.SelectedValue.ToString() != "5")
                            {
                                // The received total is added to in_qty of the current user's
                                // company, not of the company chosen as target.
                                s[this.dgvMain.Rows.Count + 1] = "update ixnetec_company_configure set in_qty=in_qty+" + intTotalReceived + " where project_code= '" + subSqlText(this.m_DataLayer.CurrentUser.ProjectCode)
                                    + "' and company_code='" + subSqlText(this.m_DataLayer.CurrentUser.CompanyCode) + "'";
                            }
                            else
                            {
                                // This statement still fills the last slot, so the array has no
                                // empty entry.
                                s[this.dgvMain.Rows.Count + 1] = "update ixnetec_company_configure set in_qty=in_qty where project_code= '" + subSqlText(this.m_DataLayer.CurrentUser.ProjectCode)
                                 + "' and company_code='" + subSqlText(this.m_DataLayer.CurrentUser.CompanyCode) + "'";
                            }
                            // A result of zero or more counts as success. On a negative result the
                            // dialog stays open and no message is shown.
                            if (this.m_DataLayer.subExecuteSQLArray("", s) >= 0)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            // For states other than 1, only received_qty is rewritten per row,
                            // along with the status statement.
                            string[] s = new string[this.dgvMain.Rows.Count + 1];
                            // The status statement goes first, followed by one received_qty update
                            // per row.
                            s[0] = strSQL;
                            for (int i = 0; i < this.dgvMain.Rows.Count; i++)
                            {
                                s[i + 1] = "update ixnetec_out_tray set received_qty=" + Convert.ToInt32(this.dgvMain.Rows[i].Cells["dgvcReceived"].Value.ToString().Trim()).ToString() + " where project_code= '" + subSqlText(this.m_DataLayer.CurrentUser.ProjectCode) + "' and out_id='" + subSqlText(strOutID)
                                    + "' and seq_no='" + (i + 1).ToString().Trim() + "'";
                            }
                            // Same success rule as the receipt branch.
                            if (this.m_DataLayer.subExecuteSQLArray("", s) >= 0)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                    }
                }
                else
                {
                    // This message appears when a received value is missing. The order stays at
                    // its current status.
                    MessageBox.Show("出库单 " + strOutID + " 实收数量未做校对，不能确认！", "确认", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// Rebuilds the sender list when the sender type changes. The listed codes and warehouses
        /// get restricted F or W lists in editing modes, and everyone else gets all companies of
        /// the type, with 'C' picked through the search dialog.
        /// </summary>
        private void cmbSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the type to -1 leaves the current sender list unchanged.
            if (this.cmbSourceType.SelectedIndex > -1)
            {
                // 来料返空盘功能判定，来料走F，发货走W，仓库直发走D
                string strSourceType = this.cmbSourceType.SelectedValue.ToString().Trim();
                // 指定账号录入出入库单时，发货方可选
                if ((this.m_DataLayer.CurrentUser.CompanyCode == "SGCPK" || this.m_DataLayer.CurrentUser.CompanyCode == "SGCPK2"
                || this.m_DataLayer.CurrentUser.CompanyCode == "SGCPKX" || this.m_DataLayer.CurrentUser.CompanyType == "W")
                    && (this.intOperateType == BrineLin.OperateType.NEW || this.intOperateType == BrineLin.OperateType.MODIFY))
                {
                    // For these users, types other than F and W leave the sender list as it was.
                    if (strSourceType == "F")
                    {
                        string sql = "company_type='F' and company_code like '%SGCPK%'";
                        DataView dvSource = new DataView(this.dtCompany);
                        dvSource.RowFilter = sql;
                        this.cmbSource.DataSource = dvSource;
                        this.cmbSource.DisplayMember = "company_name";
                        this.cmbSource.ValueMember = "company_code";
                        this.cmbSource.Enabled = true;
                        // MODIFY reselects the stored sender, while NEW leaves it empty.
                        if (this.intOperateType == BrineLin.OperateType.MODIFY)
                        {
                            this.cmbSource.SelectedValue = this.drSelected[0]["source_code"].ToString();
                        }
                        else
                        {
                            this.cmbSource.SelectedIndex = -1;
                        }
                    }
                    else if (strSourceType == "W")
                    {
                        // Warehouse senders may be any type W company.
                        string sql = "company_type='W'";
                        DataView dvSource = new DataView(this.dtCompany);
                        dvSource.RowFilter = sql;
                        this.cmbSource.DataSource = dvSource;
                        this.cmbSource.DisplayMember = "company_name";
                        this.cmbSource.ValueMember = "company_code";
                        this.cmbSource.Enabled = true;
                        if (this.intOperateType == BrineLin.OperateType.MODIFY)
                        {
                            this.cmbSource.SelectedValue = this.drSelected[0]["source_code"].ToString();
                        }
                        else
                        {
                            this.cmbSource.SelectedIndex = -1;
                        }
                    }
                }
                else
                {
                    // Example: type 'D' lists every company whose company_type is 'D'.
                    string sql = "company_type='" + strSourceType + "'";
                    DataView dvSource = new DataView(this.dtCompany);
                    dvSource.RowFilter = sql;
                    this.cmbSource.DataSource = dvSource;
                    this.cmbSource.DisplayMember = "company_name";
                    this.cmbSource.ValueMember = "company_code";
                    // A 'C' sender is shown in a disabled Simple box and set only through
                    // btnSelectSource_Click.
                    if (strSourceType == "C")
                    {
                        this.cmbSource.DropDownStyle = ComboBoxStyle.Simple;
                        this.cmbSource.Enabled = false;
                        this.btnSelectSource.Visible = true;
                    }
                    else
                    {
                        this.cmbSource.DropDownStyle = ComboBoxStyle.DropDownList;
                        this.btnSelectSource.Visible = false;
                    }
                    // Any type change here clears the sender. subClearObjectValue and subSetValue
                    // set it again after changing the type.
                    this.cmbSource.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Lets the user pick a sender from all companies through frmSelectClient. The chosen code
        /// is applied to cmbSource by value.
        /// </summary>
        private void btnSelectSource_Click(object sender, EventArgs e)
        {
            // The dialog receives the whole company table, not the filtered sender list.
            frmSelectClient frm = new frmSelectClient(this.dtCompany);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The code is applied through SelectedValue, so it takes effect only if it is in
                // cmbSource's current list.
                this.cmbSource.SelectedValue = frm.strSelectedCode;
            }
        }

        /// <summary>
        /// Same as btnSelectSource_Click, for the receiver.
        /// </summary>
        private void btnSelectTarget_Click(object sender, EventArgs e)
        {
            frmSelectClient frm = new frmSelectClient(this.dtCompany);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // For a 'C' receiver the current list holds only type 'C' companies other than the
                // sender, so codes outside that list are not selected.
                this.cmbTarget.SelectedValue = frm.strSelectedCode;
            }
        }

        /// <summary>
        /// Enter looks up the typed dispatch number in ds_transport for the current project and
        /// copies vehicle, driver and sites into the form.
        /// </summary>
        private void txtTransportNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key starts the lookup. All other keys are typed as usual.
            if (e.KeyChar == '\r')
            {
                string strTransportNo = this.txtTransportNo.Text.Trim();
                if (strTransportNo != string.Empty)
                {
                    // Both values pass through subSqlText before being placed in the query.
                    string strSQL = "select transport_no,site_from,site_to,vehicle_no,driver_name,datetime_begin from ds_transport where project_code= '" + subSqlText(m_DataLayer.CurrentUser.ProjectCode) + "' and transport_no='" + subSqlText(strTransportNo) + "' order by transport_no";
                    DataTable dtTransport = this.m_DataLayer.getQueryResult("", strSQL);
                    // If several rows match, only the first, ordered by transport_no, is used.
                    if (dtTransport.Rows.Count > 0)
                    {
                        this.txtTransportNo.Text = dtTransport.Rows[0]["transport_no"].ToString().Trim();
                        this.txtVehicleNo.Text = dtTransport.Rows[0]["vehicle_no"].ToString().Trim();
                        this.txtDriverName.Text = dtTransport.Rows[0]["driver_name"].ToString().Trim();
                        this.txtSiteFrom.Text = dtTransport.Rows[0]["site_from"].ToString().Trim();
                        this.txtSiteTo.Text = dtTransport.Rows[0]["site_to"].ToString().Trim();
                        // The carrier is set to the first 'T' company in the list, not taken from
                        // the dispatch record.
                        if (this.cmbVehicleTeam.Items.Count > 0)
                        {
                            this.cmbVehicleTeam.SelectedIndex = 0;
                        }
                        // Focus moves on to the remark after a successful lookup.
                        this.txtRemark.Focus();
                    }
                    else
                    {
                        // The typed number stays in the box, and focus returns to it for
                        // correction.
                        MessageBox.Show("没有找到相应派车单！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.txtTransportNo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Does the same lookup as pressing Enter in txtTransportNo. An empty box does nothing.
        /// </summary>
        private void btnSelectTransport_Click(object sender, EventArgs e)
        {
            string strTransportNo = this.txtTransportNo.Text.Trim();
            if (strTransportNo != string.Empty)
            {
                // Unlike the Enter-key lookup, this query is not limited to the current project.
                string strSQL = "select transport_no,site_from,site_to,vehicle_no,driver_name,datetime_begin from ds_transport where transport_no='" + subSqlText(strTransportNo) + "' order by transport_no";
                // A number shared by several projects returns several rows, and only the first is
                // used.
                DataTable dtTransport = this.m_DataLayer.getQueryResult("", strSQL);
                if (dtTransport.Rows.Count > 0)
                {
                    this.txtTransportNo.Text = dtTransport.Rows[0]["transport_no"].ToString().Trim();
                    this.txtVehicleNo.Text = dtTransport.Rows[0]["vehicle_no"].ToString().Trim();
                    this.txtDriverName.Text = dtTransport.Rows[0]["driver_name"].ToString().Trim();
                    this.txtSiteFrom.Text = dtTransport.Rows[0]["site_from"].ToString().Trim();
                    this.txtSiteTo.Text = dtTransport.Rows[0]["site_to"].ToString().Trim();
                    // As with the Enter lookup, the first carrier is selected.
                    if (this.cmbVehicleTeam.Items.Count > 0)
                    {
                        this.cmbVehicleTeam.SelectedIndex = 0;
                    }
                    this.txtRemark.Focus();
                }
                else
                {
                    MessageBox.Show("没有找到相应派车单！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.txtTransportNo.Focus();
                }
            }
        }

        /// <summary>
        /// Double-clicking a row opens the line editor, but only in NEW and MODIFY.
        /// </summary>
        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In CONFIRM and view modes a double-click does nothing, because the grid is read-only
            // there.
            if (this.intOperateType == BrineLin.OperateType.NEW || this.intOperateType == BrineLin.OperateType.MODIFY)
            {
                // Passing null arguments is fine, because btnEdit_Click does not read them.
                this.btnEdit_Click(null, null);
            }
        }

        /// <summary>
        /// Unlocks the received, good and remark cells on rows that have no adjustment yet, so the
        /// receiving side can record what actually arrived before confirming.
        /// </summary>
        private void btnReceived_Click(object sender, EventArgs e)
        {
            // Company types 'T' and 'C' are refused before anything is unlocked.
            if (this.m_DataLayer.CurrentUser.CompanyType == "T" || this.m_DataLayer.CurrentUser.CompanyType == "C")
            {
                MessageBox.Show("物流公司或者经销商都不能更改实收数量！", "权限", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Column-level ReadOnly is turned off first, and the loop then sets each row's cells
            // on or off.
            this.dgvMain.Enabled = true;
            this.dgvcReceived.ReadOnly = false;
            this.dgvcGoodQty.ReadOnly = false;
            this.dgvcCargo.ReadOnly = false;
            // Holds the index of the last unlocked row, or -1 when every row already has an
            // adjustment.
            int intFirstFind = -1;
            for (int i = 0; i < this.dgvMain.Rows.Count; i++)
            {
                // Only rows that have no adjustment yet (id null or "0") are unlocked. The cursor
                // lands on the last such row.
                if (this.dgvMain.Rows[i].Cells["dgvcAdjustID"].Value == null || this.dgvMain.Rows[i].Cells["dgvcAdjustID"].Value.ToString().Trim() == "0")
                {
                    this.dgvMain.Rows[i].Cells["dgvcReceived"].ReadOnly = false;
                    this.dgvMain.Rows[i].Cells["dgvcGoodQty"].ReadOnly = false;
                    this.dgvMain.Rows[i].Cells["dgvcCargo"].ReadOnly = false;
                    intFirstFind = i;
                }
                else
                {
                    this.dgvMain.Rows[i].Cells["dgvcReceived"].ReadOnly = true;
                    this.dgvMain.Rows[i].Cells["dgvcGoodQty"].ReadOnly = true;
                    this.dgvMain.Rows[i].Cells["dgvcCargo"].ReadOnly = true;
                }
            }
            // The cursor goes to the received cell of that row, ready for typing.
            if (intFirstFind >= 0)
            {
                this.dgvMain.Rows[intFirstFind].Selected = true;
                this.dgvMain.CurrentCell = this.dgvMain.Rows[intFirstFind].Cells["dgvcReceived"];
                this.dgvMain.Focus();
            }
            else
            {
                // With no row left to edit, the grid is locked again.
                this.dgvMain.Enabled = false;
            }
        }

        /// <summary>
        /// Sets a default receiver type from the chosen in/out type, but only in editing modes.
        /// </summary>
        private void cmbInOutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This returns early while the target-type list is still empty during initialization.
            if (this.cmbTargetType.Items.Count < 1)
            {
                return;
            }
            // In CONFIRM or view mode, changing the in/out type leaves the receiver type alone.
            if (this.intOperateType == BrineLin.OperateType.NEW || this.intOperateType == BrineLin.OperateType.MODIFY)
            {
                // Empty unless a type is selected.
                string strType = "";
                if (this.cmbInOutType.SelectedIndex >= 0)
                {
                    strType = this.cmbInOutType.SelectedValue.ToString();
                    // The in/out type presets the receiver type: 1 and 5 go to C, 2 and 4 go to F.
                    switch (strType)
                    {
                        case "1":
                            this.cmbTargetType.SelectedValue = "C";
                            break;
                        case "2":
                            this.cmbTargetType.SelectedValue = "F";
                            break;
                        case "4":
                            this.cmbTargetType.SelectedValue = "F";
                            break;
                        case "5":
                            this.cmbTargetType.SelectedValue = "C";
                            break;
                        // Other in/out types, such as "3", leave the receiver type unchanged. Each
                        // assignment above runs cmbTargetType_SelectedIndexChanged, which clears
                        // the receiver.
                        default:
                            break;
                    }
                }
            }
        }
    }
}
