/*
 * Drives the company-parameter window and the dialogs it opens: frmConfigure to save a company's
 * parameters and frmSelectClient to pick a dealer. Each test passes the dialog's steps to Ui.When
 * before clicking the button that opens that dialog. It then checks the stored rows or the
 * selection shown in the parent window.
 */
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
            // An admin of company type F can open this window. ReconciliationTests shows a carrier
            // login being refused.
            frmCompanyConfigure frm = Ui.Show(new frmCompanyConfigure(TestDb.Login("fadmin", "F", "SGTPK", 1)));
            Ui.When<frmConfigure>(f =>
            {
                Ui.Get<ComboBox>(f, "cmbType").SelectedValue = "T";
                Ui.Get<ComboBox>(f, "cmbCompany").SelectedValue = "CA56";
                Ui.Get<TextBox>(f, "txtGuarantyFee").Text = "500";
                // The first OK, with a quota of -100, is refused with one message and the dialog
                // stays open. The quota is then corrected and OK is clicked again. The expected
                // messages hold only that one refusal, so the second OK passes.
                Ui.Get<TextBox>(f, "txtDefaultQty").Text = "-100";
                Ui.Click(f, "btnOK");
                Ui.Get<TextBox>(f, "txtDefaultQty").Text = "100";
                Ui.Get<TextBox>(f, "txtUsageFee").Text = "0.5";
                Ui.Click(f, "btnOK");
            });
            Ui.Click(frm, "tbtnAdd");
            Assert.Equal(new[] { "额定库存量应该输入整数！" }, Ui.Messages.ToArray());
            // One row is saved for CA56. Fee and usage fee come back as decimals (500, 0.5) and
            // the quota as an integer (100).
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
                // The key 二号 matches only C002's name. When OK is clicked, that dealer becomes the
                // parent window's cmbCompany selection.
                Ui.Get<TextBox>(f, "txtKey").Text = "二号";
                Ui.Click(f, "btnOK");
            });
            Ui.Click(frm, "btnSelectClient");
            Assert.Equal("C002", Ui.Get<ComboBox>(frm, "cmbCompany").SelectedValue);
            frm.Close();
        }
    }
}
