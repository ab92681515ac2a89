using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace IXNETEC.Tests
{
    /// <summary>
    /// The dialogs the lists open: company parameters, client picker, count adjustments, in/out adjustments.
    /// </summary>
    public class DialogTests
    {
        public DialogTests()
        {
            TestDb.Reset();
            Ui.Start();
        }

        [Fact]
        public void CompanyParameterIsSavedThroughConfigureAndANegativeQuotaRefused()
        {
            frmCompanyConfigure frm = Ui.Show(new frmCompanyConfigure(TestDb.Login("fadmin", "F", "SGTPK", 1)));
            When<frmConfigure>(f =>
            {
                Ui.Get<ComboBox>(f, "cmbType").SelectedValue = "T";
                Ui.Get<ComboBox>(f, "cmbCompany").SelectedValue = "CA56";
                Ui.Get<TextBox>(f, "txtGuarantyFee").Text = "500";
                Ui.Get<TextBox>(f, "txtDefaultQty").Text = "-100";
                Ui.Click(f, "btnOK");
                Ui.Get<TextBox>(f, "txtDefaultQty").Text = "100";
                Ui.Get<TextBox>(f, "txtUsageFee").Text = "0.5";
                Ui.Click(f, "btnOK");
            });
            Ui.Click(frm, "tbtnAdd");
            Assert.Equal(new[] { "额定库存量应该输入整数！" }, Ui.Messages.ToArray());
            DataTable dt = TestDb.Query("select company_type, guaranty_fee, quota_qty, unit_usage_fee from ixnetec_company_configure where project_code='TTBSG' and company_code='CA56'");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("T", dt.Rows[0]["company_type"]);
            Assert.Equal(500m, dt.Rows[0]["guaranty_fee"]);
            Assert.Equal(100, dt.Rows[0]["quota_qty"]);
            Assert.Equal(0.5m, dt.Rows[0]["unit_usage_fee"]);
            frm.Close();
        }

        [Fact]
        public void SelectClientReturnsThePickedDealer()
        {
            TestDb.Execute("insert into ixnetec_company (project_code, company_type, company_code, company_name) values ('TTBSG', 'C', 'C001', '一号经销商'), ('TTBSG', 'C', 'C002', '二号经销商')");
            frmCompanyConfigure frm = Ui.Show(new frmCompanyConfigure(TestDb.Login("fadmin", "F", "SGTPK", 1)));
            Ui.Get<ComboBox>(frm, "cmbCompanyType").SelectedValue = "C";
            Ui.When<frmSelectClient>(f =>
            {
                Ui.Get<TextBox>(f, "txtKey").Text = "二号";
                Ui.Click(f, "btnOK");
            });
            Ui.Click(frm, "btnSelectClient");
            Assert.Equal("C002", Ui.Get<ComboBox>(frm, "cmbCompany").SelectedValue);
            frm.Close();
        }

        [Fact]
        public void CountAdjustmentIsHandledBySiteThenConfirmedByFactory()
        {
            TestDb.Execute("insert into ixnetec_company (project_code, company_type, company_code, company_name) values ('TTBSG', 'W', 'WH1', '一号仓库')");
            TestDb.Execute("insert into ixnetec_tray (project_code, owner_code, tray_type, tray_code, tray_model) values ('TTBSG', 'TTBSG', 'C', 'T1', '1200*1000')");
            TestDb.Execute("insert into ixnetec_check_detail (project_code, checked_id, checked_no, company_type, company_code, owner_code, tray_code, book_qty, actual_qty, surplus_qty) values ('TTBSG', 1, '202401', 'W', 'WH1', 'SGTPK', 'T1', 100, 95, -5)");

            frmAdjust frmSite = Ui.Show(new frmAdjust(TestDb.Login("site", "W", "WH1", 0)));
            DataGridView dgvSite = Ui.Get<DataGridView>(frmSite, "dgvList");
            dgvSite.CurrentCell = dgvSite.Rows[0].Cells["dgvcCheckedNo"];
            Ui.When<frmAdjustDetail>(f =>
            {
                Ui.Get<TextBox>(f, "txtFee").Text = "12.5";
                Ui.Get<TextBox>(f, "txtRemark").Text = "报损";
                Ui.Click(f, "btnSave");
            });
            Ui.Click(frmSite, "tbtnEdit");
            frmSite.Close();
            DataRow dr = TestDb.Query("select * from ixnetec_check_detail").Rows[0];
            Assert.Equal("1", dr["adjust_status"]);
            Assert.Equal(-5, dr["adjust_qty"]);
            Assert.Equal("1", dr["adjust_type"]);
            Assert.Equal(12.5m, dr["adjust_fee"]);
            Assert.Equal("site", dr["adjusted_by"]);

            frmAdjustList frmFactory = Ui.Show(new frmAdjustList(TestDb.Login("factory", "F", "SGTPK", 1)));
            DataGridView dgvFactory = Ui.Get<DataGridView>(frmFactory, "dgvList");
            dgvFactory.CurrentCell = dgvFactory.Rows[0].Cells["dgvcCheckedNo"];
            Ui.When<frmAdjustDetail>(f => Ui.Click(f, "btnConfirm"));
            Ui.Click(frmFactory, "tbtnConfirm");
            Assert.Equal("9", dgvFactory.Rows[0].Cells["dgvcStatus"].Value);
            Assert.Equal("factory", TestDb.Scalar("select confirmed_by from ixnetec_check_detail"));
            frmFactory.Close();
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void InOutAdjustmentIsHandledThenConfirmedAndLinkedToItsOutLine()
        {
            TestDb.Execute("insert into ixnetec_company (project_code, company_type, company_code, company_name) values ('TTBSG', 'W', 'WH1', '一号仓库')");
            TestDb.Execute("insert into ixnetec_tray (project_code, owner_code, tray_type, tray_code, tray_model) values ('TTBSG', 'TTBSG', 'C', 'T1', '1200*1000')");
            TestDb.Execute("insert into ixnetec_out (project_code, out_id, source_type, source_code, source_name, target_type, target_code, target_name, send_qty, transport_type, mission_status) values ('TTBSG', 'OUT001', 'W', 'WH1', '一号仓库', 'F', 'TTBSG', '松岗厂', 10, '2', '1')");
            TestDb.Execute("insert into ixnetec_out_tray (project_code, out_id, seq_no, send_return, owner_code, tray_code, tray_model, tray_qty, received_qty, good_qty) values ('TTBSG', 'OUT001', 1, 'S', 'TTBSG', 'T1', '1200*1000', 10, 8, 8)");
            TestDb.Execute("insert into ixnetec_adjust (project_code, adjust_cause, related_no, owner_code, tray_code, old_qty, new_qty, adjust_qty, adjust_method, request_company_type, request_company_code, adjust_company_type, adjust_company_code, adjust_remark, adjust_status, requested_by) values ('TTBSG', '1', 'OUT001', 'TTBSG', 'T1', 10, 8, 2, '', 'F', 'TTBSG', 'W', 'WH1', '', '0', 'receiver')");
            object id = TestDb.Scalar("select adjust_id from ixnetec_adjust");

            frmInOutAdjust frmSender = Ui.Show(new frmInOutAdjust(TestDb.Login("sender", "W", "WH1", 0)));
            DataGridView dgvResponse = Ui.Get<DataGridView>(frmSender, "dgvResponse");
            dgvResponse.CurrentCell = dgvResponse.Rows[0].Cells["dgvcMyRelatedNo"];
            Ui.When<frmInOutAdjustDetail>(f =>
            {
                Ui.Get<ComboBox>(f, "cmbAdjustMethod").SelectedValue = "2";
                Ui.Get<TextBox>(f, "txtUnitFee").Text = "3";
                Ui.Click(f, "btnSave");
            });
            Ui.Click(frmSender, "tbtnEdit");
            frmSender.Close();
            DataRow dr = TestDb.Query("select * from ixnetec_adjust").Rows[0];
            Assert.Equal("1", dr["adjust_status"]);
            Assert.Equal("2", dr["adjust_method"]);
            Assert.Equal(6m, dr["total_fee"]);
            Assert.Equal("sender", dr["adjusted_by"]);

            frmInOutAdjust frmReceiver = Ui.Show(new frmInOutAdjust(TestDb.Login("receiver", "F", "TTBSG", 0)));
            DataGridView dgvRequest = Ui.Get<DataGridView>(frmReceiver, "dgvRequest");
            dgvRequest.CurrentCell = dgvRequest.Rows[0].Cells["dgvcRelatedNo"];
            Ui.When<frmInOutAdjustDetail>(f => Ui.Click(f, "btnConfirm"));
            Ui.Click(frmReceiver, "tbtnConfirm");
            frmReceiver.Close();
            Assert.Equal("9", TestDb.Scalar("select adjust_status from ixnetec_adjust"));
            Assert.Equal(id, TestDb.Scalar("select adjust_id from ixnetec_out_tray where out_id='OUT001'"));
        }

        /// <summary>
        /// Ui.When, run later from the dialog's own message loop, so the message boxes it opens are answered.
        /// </summary>
        static void When<T>(Action<T> Act) where T : Form
        {
            Ui.When<T>(f => f.BeginInvoke(Act, f));
        }
    }
}
