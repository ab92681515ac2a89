/*
 * Shows one company's stock movements for one tray model in a read-only window: inbound and
 * outbound transfers, purchases and losses, with four stock figures from the caller. The
 * constructor only stores its arguments. On Load, the form fetches a DataSet, binds the lookup
 * sources for the disabled combo boxes and the grid combo columns, and then fills the grids. This
 * order is required: subSetValue checks each combo box's Items.Count before selecting a value, and
 * that count is zero until subInitializeForm has bound the data.
 */
namespace IXNETEC
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;
    using IXNETEC.Comm;

    public partial class frmInOutBrowse : BaseForm
    {
        /// <summary>
        /// Filled by IXNETECGetInOutData. subSetValue reads Tables[0] as transfer rows, Tables[1]
        /// as purchases and Tables[2] as losses, so the set must contain at least three tables.
        /// </summary>
        private DataSet dsInOut;
        private DataTable dtCompany;
        private DataTable dtTray;
        private string strCheckedID;
        private string strCompany;
        private string strTray;
        /// <summary>
        /// Needs at least four entries. Indexes 0 to 3 go to the last-count, actual, good and bad
        /// boxes. A shorter array throws IndexOutOfRangeException during Load.
        /// </summary>
        private string[] strQty;

        /// <summary>
        /// Only stores references, with no query and no binding. All data work waits for the Load
        /// event, after InitializeComponent has created the controls.
        /// </summary>
        public frmInOutBrowse(DataLayer dl, DataTable DTCompany, DataTable DTTray, string CheckedID, string CompanyCode, string TrayCode, string[] CheckQty)
        {
            this.m_DataLayer = dl;
            this.dtCompany = DTCompany;
            this.dtTray = DTTray;
            this.strCheckedID = CheckedID;
            this.strCompany = CompanyCode;
            this.strTray = TrayCode;
            this.strQty = CheckQty;
            this.InitializeComponent();
        }

        private void frmInOutBrowse_Load(object sender, EventArgs e)
        {
            this.subInitializeData();
            this.subInitializeForm();
            this.subSetValue();
        }

        private void subInitializeData()
        {
            // A single call returns every table the grids need. Nothing else reads the database
            // after this.
            this.dsInOut = this.m_DataLayer.IXNETECGetInOutData(this.strCompany, this.strTray, this.strCheckedID);
        }

        private void subInitializeForm()
        {
            // Holds the source and target type list. The selected item is set later from the
            // company row's company_type, not chosen by the user.
            this.cmbType.DataSource = this.m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SOURCE_TARGET, "");
            this.cmbType.DisplayMember = "Title";
            this.cmbType.ValueMember = "Value";
            DataView view = new DataView(this.dtCompany);
            // Drops rows whose company_code is empty, so blank entries in the caller's lookup
            // table are not listed.
            view.RowFilter = "company_code<>''";
            this.cmbCompany.DataSource = view;
            this.cmbCompany.DisplayMember = "company_name";
            this.cmbCompany.ValueMember = "company_code";
            DataView view2 = new DataView(this.dtTray);
            view2.RowFilter = "tray_code<>''";
            this.cmbModel.DataSource = view2;
            this.cmbModel.DisplayMember = "tray_model";
            this.cmbModel.ValueMember = "tray_code";
            // Each combo column gets its own getParameters result. Stored type values in the rows
            // display as their Title text.
            this.dgvcInSourceType.DataSource = this.m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SOURCE_TARGET, "");
            this.dgvcInSourceType.DisplayMember = "Title";
            this.dgvcInSourceType.ValueMember = "Value";
            this.dgvcOutTargetType.DataSource = this.m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.SOURCE_TARGET, "");
            this.dgvcOutTargetType.DisplayMember = "Title";
            this.dgvcOutTargetType.ValueMember = "Value";
            // Separate views over dtCompany, with the same filter, serve the inbound source column
            // and the outbound target column. Both turn stored company codes into company names.
            DataView view3 = new DataView(this.dtCompany);
            view3.RowFilter = "company_code<>''";
            this.dgvcInSource.DataSource = view3;
            this.dgvcInSource.DisplayMember = "company_name";
            this.dgvcInSource.ValueMember = "company_code";
            DataView view4 = new DataView(this.dtCompany);
            view4.RowFilter = "company_code<>''";
            this.dgvcOutTarget.DataSource = view4;
            this.dgvcOutTarget.DisplayMember = "company_name";
            this.dgvcOutTarget.ValueMember = "company_code";
            this.dgvcConsumeType.DataSource = this.m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.CONSUME_TYPE, "");
            this.dgvcConsumeType.DisplayMember = "Title";
            this.dgvcConsumeType.ValueMember = "Value";
            this.dgvcConsumeMethod.DataSource = this.m_DataLayer.getParameters(BrineLin.GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.CONSUME_METHOD, "");
            this.dgvcConsumeMethod.DisplayMember = "Title";
            this.dgvcConsumeMethod.ValueMember = "Value";
        }

        private void subSetValue()
        {
            // Finds this company's row to set the type. If no row matches, cmbType keeps whatever
            // the binding selected first.
            DataRow[] rowArray = this.dtCompany.Select("company_code='" + this.strCompany + "'");
            if (rowArray.Length > 0)
            {
                this.cmbType.SelectedValue = rowArray[0]["company_type"].ToString().Trim();
            }
            if (this.cmbCompany.Items.Count > 0)
            {
                this.cmbCompany.SelectedValue = this.strCompany;
            }
            if (this.cmbModel.Items.Count > 0)
            {
                this.cmbModel.SelectedValue = this.strTray;
            }
            this.txtLastQty.Text = this.strQty[0];
            this.txtActualQty.Text = this.strQty[1];
            this.txtGoodQty.Text = this.strQty[2];
            this.txtBadQty.Text = this.strQty[3];
            this.dgvIn.Rows.Clear();
            // Tables[0] is split by direction. Rows whose target is this company count as inbound,
            // and rows whose source is this company count as outbound. For example, a row with
            // target_code equal to strCompany lands only in the In grid.
            DataRow[] rowArray2 = this.dsInOut.Tables[0].Select("target_code='" + this.strCompany + "'");
            for (int i = 0; i < rowArray2.Length; i++)
            {
                // The date goes through its string form and Convert.ToDateTime, which uses the
                // current culture. It is then shown with the yyyy年MM月dd日 pattern. An empty
                // operation_date throws FormatException.
                this.dgvIn.Rows.Add(new object[] { rowArray2[i]["out_id"].ToString().Trim(), Convert.ToDateTime(rowArray2[i]["operation_date"].ToString().Trim()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo), rowArray2[i]["tray_qty"].ToString().Trim(), rowArray2[i]["received_qty"].ToString().Trim(), rowArray2[i]["source_type"].ToString().Trim(), rowArray2[i]["source_code"].ToString().Trim(), rowArray2[i]["target_confirmed_by"].ToString().Trim(), rowArray2[i]["cargo_remark"].ToString().Trim() });
            }
            // The caption replaces the designer text with a count. For example, three matching
            // rows give "入库(3)".
            this.tpIn.Text = "入库(" + rowArray2.Length.ToString() + ")";
            // Outbound rows show target_type and target_code in the combo columns. The confirmer
            // column still reads target_confirmed_by, as the inbound grid does.
            DataRow[] rowArray3 = this.dsInOut.Tables[0].Select("source_code='" + this.strCompany + "'");
            this.dgvOut.Rows.Clear();
            for (int j = 0; j < rowArray3.Length; j++)
            {
                this.dgvOut.Rows.Add(new object[] { rowArray3[j]["out_id"].ToString().Trim(), Convert.ToDateTime(rowArray3[j]["operation_date"].ToString().Trim()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo), rowArray3[j]["tray_qty"].ToString().Trim(), rowArray3[j]["received_qty"].ToString().Trim(), rowArray3[j]["target_type"].ToString().Trim(), rowArray3[j]["target_code"].ToString().Trim(), rowArray3[j]["target_confirmed_by"].ToString().Trim(), rowArray3[j]["cargo_remark"].ToString().Trim() });
            }
            this.tpOut.Text = "出库(" + rowArray3.Length.ToString() + ")";
            this.dgvPurchase.Rows.Clear();
            // Purchase rows are shown as returned, with no company filter applied here.
            for (int k = 0; k < this.dsInOut.Tables[1].Rows.Count; k++)
            {
                this.dgvPurchase.Rows.Add(new object[] { this.dsInOut.Tables[1].Rows[k]["purchase_id"].ToString().Trim(), Convert.ToDateTime(this.dsInOut.Tables[1].Rows[k]["purchase_date"].ToString().Trim()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo), this.dsInOut.Tables[1].Rows[k]["purchase_qty"].ToString().Trim(), this.dsInOut.Tables[1].Rows[k]["unit_price"].ToString().Trim(), this.dsInOut.Tables[1].Rows[k]["total_price"].ToString().Trim(), this.dsInOut.Tables[1].Rows[k]["confirmed_by"].ToString().Trim(), this.dsInOut.Tables[1].Rows[k]["purchase_remark"].ToString().Trim() });
            }
            // The label differs from the designer's "购入", because this caption overwrites it at
            // load.
            this.tpPurchase.Text = "购买(" + this.dsInOut.Tables[1].Rows.Count.ToString() + ")";
            this.dgvConsume.Rows.Clear();
            for (int m = 0; m < this.dsInOut.Tables[2].Rows.Count; m++)
            {
                // Nine values in the same order as the designer's columns. Type and method are
                // codes resolved through the CONSUME_TYPE and CONSUME_METHOD lists.
                this.dgvConsume.Rows.Add(new object[] { this.dsInOut.Tables[2].Rows[m]["consume_id"].ToString().Trim(), Convert.ToDateTime(this.dsInOut.Tables[2].Rows[m]["consume_date"].ToString().Trim()).ToString("yyyy年MM月dd日", DateTimeFormatInfo.InvariantInfo), this.dsInOut.Tables[2].Rows[m]["consume_type"].ToString().Trim(), this.dsInOut.Tables[2].Rows[m]["consume_qty"].ToString().Trim(), this.dsInOut.Tables[2].Rows[m]["unit_fee"].ToString().Trim(), this.dsInOut.Tables[2].Rows[m]["total_fee"].ToString().Trim(), this.dsInOut.Tables[2].Rows[m]["consume_method"].ToString().Trim(), this.dsInOut.Tables[2].Rows[m]["confirmed_by"].ToString().Trim(), this.dsInOut.Tables[2].Rows[m]["consume_remark"].ToString().Trim() });
            }
            this.tpConsume.Text = "报损(" + this.dsInOut.Tables[2].Rows.Count.ToString() + ")";
            // Rows.Add leaves the first row selected. Clearing the selection shows no highlighted
            // row, and TabStop false keeps the view-only grids out of keyboard tab order.
            this.dgvIn.ClearSelection();
            this.dgvIn.TabStop = false;
            this.dgvOut.ClearSelection();
            this.dgvOut.TabStop = false;
            this.dgvPurchase.ClearSelection();
            this.dgvPurchase.TabStop = false;
            this.dgvConsume.ClearSelection();
            this.dgvConsume.TabStop = false;
        }

        private void tbtnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
