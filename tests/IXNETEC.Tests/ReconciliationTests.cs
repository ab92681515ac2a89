/*
 * Tests the carrier's daily reconciliation, the dealers' period reconciliation and the day-by-day
 * usage-fee balance. Each run starts from a fresh database holding dealer D001 and trays T1 (fee
 * 0.5) and T2 (fee 0.8). Note inserts shipments of T1 to D001. Check drives frmClientCheck for
 * that dealer. Dispose closes every window still open, so the next test starts with none.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IXNETEC.Tests
{
    /// <summary>
    /// The carrier's daily reconciliation (frmCaCheckList), the dealers' periods
    /// (frmClientCheckList) and the usage-fee balance (frmBalance), on the shipments of trays T1
    /// and T2 to dealer D001.
    /// </summary>
    public class ReconciliationTests : IDisposable
    {
        public ReconciliationTests()
        {
            TestDb.Reset();
            Ui.Start();
            TestDb.Execute("insert into ixnetec_company (project_code, company_type, company_code, company_name) values ('TTBSG', 'C', 'D001', '顺利商行')");
            TestDb.Execute("insert into ixnetec_tray (project_code, owner_code, tray_type, tray_code, tray_model, storage_fee) values ('TTBSG', 'TTBSG', 'C', 'T1', '木托盘', 0.5), ('TTBSG', 'TTBSG', 'C', 'T2', '塑料托盘', 0.8)");
        }

        public void Dispose()
        {
            // The open forms are copied to a list first, because closing a form removes it from
            // Application.OpenForms while the loop is still running.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
        }

        [Fact]
        public void CarrierDayIsCheckedAndConfirmed()
        {
            // Quota is 300. The last checked day, two days back, carried totals of 500 in, 320
            // returned and 180 handled.
            TestDb.Execute("insert into ixnetec_company_configure (project_code, company_type, company_code, quota_qty) values ('TTBSG', 'T', 'CA56', 300)");
            TestDb.Execute("insert into ixnetec_ca_check (project_code, company_code, checked_no, total_in_qty, total_return_qty, total_handling_qty, checked_status, checked_date) values ('TTBSG', 'CA56', @p0, 500, 320, 180, '1', now())", Day(-2).ToString("yyyy-MM-dd"));
            // N1 sent 40 yesterday and nothing has come back. N2 sent 30 three days back, before
            // the last checked day, so only its return of 15 yesterday falls in the new period.
            Note("N1", "2", Day(-1).AddHours(10), null, "S", 40);
            Note("N2", "3", Day(-3), Day(-1).AddHours(15), "S", 30, "R", 15);
            frmCaCheckList f = Ui.Show(new frmCaCheckList(TestDb.Login("ca", "T", "CA56", 0)));
            Ui.When<frmCaCheck>(c => Ui.Click(c, "btnOK"));
            Ui.Click(f, "tbtnCheck");
            DataGridView g = Ui.Get<DataGridView>(f, "dgvMain");
            // Traced: this in 40, this return 15, total in 500+40=540, total return 320+15=335,
            // handling 180+40-15=205, available 300-205=95.
            Assert.Equal("40 15 540 335 205 95", string.Join(" ", new[] { "dgvcThisIn", "dgvcThisReturn", "dgvcTotalIn", "dgvcTotalReturn", "dgvcThisHandling", "dgvcAvailableQty" }.Select(c => g.Rows[0].Cells[c].Value)));
            // Another project's latest record proposes the same day again: checked again, it carries the same figures forward.
            TestDb.Execute("insert into ixnetec_ca_check (project_code, company_code, checked_no, checked_status) values ('OTHER', 'CA56', @p0, '1')", Day(-2).ToString("yyyy-MM-dd"));
            Ui.When<frmCaCheck>(c => Ui.Click(c, "btnOK"));
            Ui.Click(f, "tbtnCheck");
            // The other project's row is removed so the count below covers only CA56's records in
            // TTBSG.
            TestDb.Execute("delete from ixnetec_ca_check where project_code='OTHER'");
            Assert.Equal("540 335 205 95", string.Join(" ", new[] { "dgvcTotalIn", "dgvcTotalReturn", "dgvcThisHandling", "dgvcAvailableQty" }.Select(c => g.Rows[0].Cells[c].Value)));

            // Row 0 is made the current row, which is the record the View and Delete buttons act
            // on.
            g.CurrentCell = g.Rows[0].Cells["dgvcCheckedNo"];
            Ui.When<frmCaCheckDetail>(d => Ui.Click(d, "tbtnConfirm"));
            Ui.Click(f, "tbtnView");
            // The list shows the confirmation at once, so the period can no longer be deleted.
            Assert.Equal("1", g.Rows[0].Cells["dgvcStatus"].Value);
            g.CurrentCell = g.Rows[0].Cells["dgvcCheckedNo"];
            Ui.Click(f, "tbtnDelete");
            Assert.Equal("本期对帐已经经销商确认，不能删除！", Ui.Messages.Last());
            // Two records remain, the old day and the new one, so the repeated check did not add a
            // third and the refused delete removed nothing.
            Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar("select count(*) from ixnetec_ca_check")));
        }

        [Fact]
        public void DealerPeriodIsCreatedThenRedone()
        {
            // N1 sent 30 three days back and 10 came back two days back. Both fall before
            // yesterday, where the period ends.
            Note("N1", "3", Day(-3), Day(-2), "S", 30, "R", 10);
            frmClientCheckList f = Ui.Show(new frmClientCheckList(TestDb.Login("ca", "T", "CA56", 0)));
            Check(f);
            object id = TestDb.Scalar("select checked_id from ixnetec_client_check");
            Assert.Equal(30, TestDb.Scalar("select this_in_qty from ixnetec_client_check"));
            Assert.Equal(10, TestDb.Scalar("select this_return_qty from ixnetec_client_check"));
            Assert.Equal(DBNull.Value, TestDb.Scalar("select confirmed_date from ixnetec_client_check"));

            // The detail view adds its totals line to a table of its own, not to the next run's trays.
            DataGridView g = Ui.Get<DataGridView>(f, "dgvMain");
            g.CurrentCell = g.Rows[0].Cells["dgvcCheckedNo"];
            int intLines = 0;
            Ui.When<frmClientCheckDetail>(d => { intLines = Ui.Get<DataGridView>(d, "dgvMain").Rows.Count; d.Close(); });
            Ui.Click(f, "tbtnView");
            // The view shows three lines for this period.
            Assert.Equal(3, intLines);

            // Redone while unconfirmed: the same period, its figures and trays replaced.
            TestDb.Execute("update ixnetec_out_tray set received_qty=25 where send_return='S'");
            Check(f);
            Assert.EndsWith("没有确认，是否覆盖？", Ui.Messages[0]);
            // The same checked_id means the period was updated in place, not inserted again.
            Assert.Equal(id, TestDb.Scalar("select checked_id from ixnetec_client_check"));
            Assert.Equal(25, TestDb.Scalar("select this_in_qty from ixnetec_client_check"));
            // Each tray appears once. Appending to the old trays would have listed T1 and T2
            // twice.
            Assert.Equal("T1 T2", string.Join(" ", TestDb.Query("select tray_code from ixnetec_client_check_detail order by tray_code").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void DealerWithUnreturnedTraysIsLeftWhenTheUserStops()
        {
            // The 30 trays sent three days back were never returned.
            Note("N1", "2", Day(-3), null, "S", 30);
            frmClientCheckList f = Ui.Show(new frmClientCheckList(TestDb.Login("ca", "T", "CA56", 0)));
            // Answering No to the question about unreturned trays stops the check. The list of
            // those trays shows the one note, and no period is saved.
            Ui.Answer = DialogResult.No;
            int intLines = 0;
            Ui.When<frmNotReturnList>(n => { intLines = Ui.Get<DataGridView>(n, "dgvMain").Rows.Count; n.Close(); });
            Check(f);
            Assert.Equal(1, intLines);
            Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("select count(*) from ixnetec_client_check")));
        }

        [Fact]
        public void BalanceIsRunDayByDayForACounterparty()
        {
            // D001's last confirmed balance, three days back, left 10 T1 trays.
            TestDb.Execute("insert into ixnetec_balance (project_code, balance_date, company_type, company_code, storage_fee, confirmed_flag) values ('TTBSG', @p0, 'C', 'D001', 5, '1')", Day(-3));
            TestDb.Execute("insert into ixnetec_balance_detail (project_code, balance_id, tray_code, remain_qty) values ('TTBSG', (select max(balance_id) from ixnetec_balance), 'T1', 10)");
            // The 6 trays sent two days back count from that day on, so both days run through
            // yesterday carry 16 trays.
            Note("N1", "2", Day(-2), null, "S", 6);
            TestDb.Execute("insert into ixnetec_company (project_code, company_type, company_code, company_name) values ('TTBSG', 'C', 'D002', '永安商行')");
            TestDb.Execute("insert into ixnetec_balance (project_code, balance_date, company_type, company_code, storage_fee, confirmed_flag) values ('TTBSG', @p0, 'C', 'D002', 0, '1')", Day(-2));
            frmBalance f = Ui.Show(new frmBalance(TestDb.Login("fadmin", "F", "SGTPK", 1)));
            DataGridView g = Ui.Get<DataGridView>(f, "dgvMain");
            g.CurrentCell = g.Rows[0].Cells["dgvcName"];
            // The target option balances the counterparty chosen in cmbTarget, not the grid's
            // current row.
            Ui.Get<RadioButton>(f, "rbtnTarget").Checked = true;
            Ui.Click(f, "tbtnBalance");
            // Two days: 10 + 6 trays at 0.5 each day.
            Assert.Equal("8.00 8.00", string.Join(" ", TestDb.Query("select storage_fee from ixnetec_balance where confirmed_flag='0' order by balance_date").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            // Queued window messages are run first, so the grid shows the new balance before its
            // cells are read.
            Application.DoEvents();
            Assert.Equal(Day(-1).ToString("yyyy年MM月dd日") + " 8.00 未确认", g.Rows[0].Cells["dgvcLastDate"].Value + " " + g.Rows[0].Cells["dgvcFee"].Value + " " + g.Rows[0].Cells["dgvcConfirm"].Value);
            string strShown = null;
            Ui.When<frmBalanceDetail>(d => { strShown = Ui.Get<DataGridView>(d, "dgvMain").Rows[0].Cells["dgvcRemain"].Value.ToString(); d.Close(); });
            Ui.Click(f, "tbtnView");
            // The detail's remaining count is 10 + 6 = 16 for T1.
            Assert.Equal("16", strShown);
            // The counterparty picked in the list is balanced, though D001's row is the current one.
            Ui.Get<ComboBox>(f, "cmbTarget").SelectedValue = "D002";
            Ui.Click(f, "tbtnBalance");
            // D002 was last balanced two days back, so one more day brings it up to yesterday.
            Assert.Equal(Day(-1), TestDb.Scalar("select max(balance_date) from ixnetec_balance where company_code='D002'"));
        }

        [Fact]
        public void ParametersAreRefusedToACarrier()
        {
            // The window is opened as an MDI child and processed with DoEvents. Refusing the
            // carrier closes it, and a closed non-modal form is disposed.
            Form main = Ui.Show(new Form { IsMdiContainer = true });
            frmCompanyConfigure f = new frmCompanyConfigure(TestDb.Login("ca", "T", "CA56", 0));
            f.MdiParent = main;
            f.Show();
            Application.DoEvents();
            Assert.True(f.IsDisposed);
            Assert.Equal(new[] { "只有酒厂管理员才能使用此功能！" }, Ui.Messages);
        }

        static DateTime Day(int Days)
        {
            return DateTime.Today.AddDays(Days);
        }

        /// <summary>
        /// A note to dealer D001, sent and received at Sent (returned at Returned), with its tray
        /// lines: send_return and quantity, for T1.
        /// </summary>
        static void Note(string ID, string Status, DateTime Sent, DateTime? Returned, params object[] Lines)
        {
            // The header's send_qty is the first line's quantity. Its return_qty is the second
            // line's quantity when one is given, so a return line must come second. All three
            // confirmation dates are Sent, except the return date, which is Returned and may be
            // null.
            TestDb.Execute("insert into ixnetec_out (project_code, out_id, source_type, source_code, target_type, target_code, target_name, send_qty, return_qty, transport_type, operation_date, mission_status, source_confirmed_date, target_confirmed_date, return_confirmed_date) " +
                "values ('TTBSG', @p0, 'F', 'TTBSG', 'C', 'D001', '顺利商行', @p1, @p2, '1', @p3, @p4, @p3, @p3, @p5)", ID, Lines[1], Lines.Length > 2 ? Lines[3] : 0, Sent, Status, Returned);
            for (int i = 0; i < Lines.Length; i += 2)
            {
                // Lines are taken in pairs, giving seq_no 0, 2 and so on. received_qty is set
                // equal to tray_qty.
                TestDb.Execute("insert into ixnetec_out_tray (project_code, out_id, seq_no, send_return, owner_code, tray_code, tray_qty, received_qty) values ('TTBSG', @p0, @p1, @p2, 'TTBSG', 'T1', @p3, @p3)", ID, i, Lines[i], Lines[i + 1]);
            }
        }

        /// <summary>
        /// 对帐 for dealer D001, ticked in frmClientCheck up to yesterday.
        /// </summary>
        static void Check(frmClientCheckList f)
        {
            Ui.When<frmClientCheck>(c =>
            {
                DataGridView g = Ui.Get<DataGridView>(c, "dgvMain");
                // Row 0 is made current. Then the protected OnCellContentClick is called through
                // reflection, as a click on the first column's content would call it.
                g.CurrentCell = g.Rows[0].Cells[1];
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { new DataGridViewCellEventArgs(0, 0) });
                Ui.Click(c, "btnOK");
            });
            Ui.Click(f, "tbtnCheck");
        }
    }
}
