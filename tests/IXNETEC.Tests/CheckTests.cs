/*
 * Drives the stock-count forms (frmCheckList, frmCheckDetail) and the shortage forms (frmAdjust,
 * frmAdjustList, frmAdjustDetail) through their buttons, then checks the rows they leave in the
 * database. Each test starts from a freshly reset database holding the constructor's seed. It
 * opens a list form, registers a Ui.When handler for the form that the next click opens, and only
 * then makes that click. Assertions run on TestDb queries and on the texts read inside the
 * handlers. Dispose closes every open form so that no window carries over into the next test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IXNETEC.Tests
{
    /// <summary>
    /// Stock counts (frmCheckList, frmCheckDetail) and their surplus/shortage handling (frmAdjust,
    /// frmAdjustList), on tray T1 of the project: the factory TTBSG holds 510 after a confirmed
    /// count two months back, then sends 100 to the carrier CA56, which writes 5 off.
    /// </summary>
    public class CheckTests : IDisposable
    {
        /// <summary>
        /// Session of the counting user at SGTPK, logged in only after the seed is in place; every
        /// test's frmCheckList and frmAdjustList runs under it.
        /// </summary>
        readonly DataLayer dl;

        public CheckTests()
        {
            // Reset comes before Start and before any insert, so each test sees only this seed
            // plus its own rows.
            TestDb.Reset();
            Ui.Start();
            TestDb.Execute("insert into ixnetec_tray (project_code, owner_code, tray_type, tray_code, tray_model) values ('TTBSG', 'TTBSG', 'C', 'T1', '1200*1000')");
            // Period number (yyyyMM) of the previous count, two months back. Other tests place
            // their own periods relative to it: one month back for a later count, three months
            // back to push this one aside.
            string strLastNo = DateTime.Now.AddMonths(-2).ToString("yyyyMM");
            // The earlier count is already confirmed (confirmed_flag 1, main_flag 1). It is the
            // only check row, so the max(checked_id) in the next insert picks it.
            TestDb.Execute("insert into ixnetec_check (project_code, checked_no, checked_by, checked_date, confirmed_flag, confirmed_by, confirmed_date, main_flag) values ('TTBSG', @p0, 'x', now(), 1, 'x', now(), 1)", strLastNo);
            // Its TTBSG line: book 520, counted 510, adjust -10, status '9'. The next count is
            // expected to open TTBSG's history at 510.
            TestDb.Execute("insert into ixnetec_check_detail (project_code, checked_id, checked_no, company_type, company_code, owner_code, tray_code, book_qty, actual_qty, adjust_qty, adjust_status) values ('TTBSG', (select max(checked_id) from ixnetec_check), @p0, 'F', 'TTBSG', 'SGTPK', 'T1', 520, 510, -10, '9')", strLastNo);
            // A received note (status '2') of 100 T1 from TTBSG to carrier CA56, and a write-off
            // of 5 at CA56. The next count's book figures follow from these: TTBSG 510 − 100 = 410
            // and CA56 100 − 5 = 95.
            TestDb.Execute("insert into ixnetec_out (project_code, out_id, source_type, source_code, target_type, target_code, operation_date, mission_status) values ('TTBSG', '0001', 'F', 'TTBSG', 'T', 'CA56', now(), '2')");
            TestDb.Execute("insert into ixnetec_out_tray (project_code, out_id, seq_no, send_return, owner_code, tray_code, tray_qty, received_qty) values ('TTBSG', '0001', 1, 'S', 'TTBSG', 'T1', 100, 100)");
            TestDb.Execute("insert into ixnetec_consume_tray (project_code, consume_date, tray_code, consume_qty, company_type, company_code, owner_code, consume_status) values ('TTBSG', now(), 'T1', 5, 'T', 'CA56', 'TTBSG', '1')");
            dl = TestDb.Login("counter", "F", "SGTPK", 1);
        }

        public void Dispose()
        {
            // OpenForms is copied with ToList first, because closing a form removes it from that
            // collection while the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
        }

        [Fact]
        public void CountIsStartedSavedAndConfirmed()
        {
            frmCheckList f = Ui.Show(new frmCheckList(dl));
            string strOpening = null;
            // The opening cells are read before Enter changes anything. The actual quantities
            // typed equal the book quantities, so the count has no surplus or shortage to hold up
            // confirmation.
            Ui.When<frmCheckDetail>(d =>
            {
                strOpening = Cell(d, "TTBSG", "dgvcHistory") + "|" + Cell(d, "TTBSG", "dgvcBookQty") + "|" + Cell(d, "CA56", "dgvcBookQty");
                Enter(d, "TTBSG", "410");
                Enter(d, "CA56", "95");
                Ui.Click(d, "tbtnSave");
            });
            Ui.Click(f, "tbtnCheck");
            // TTBSG opens at what was counted last time: 510 (book 520, adjusted by -10).
            Assert.Equal("510|410|95", strOpening);
            // The stop notice stands until the count is confirmed.
            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("select count(*) from ixnetec_check_inform where project_code='TTBSG'")));
            // The new count is the highest checked_id. The outbound line is expected to carry that
            // id once the count is saved.
            object id = TestDb.Scalar("select max(checked_id) from ixnetec_check");
            Assert.Equal(id, TestDb.Scalar("select checked_id from ixnetec_out_tray"));
            Assert.Equal(95, TestDb.Scalar("select actual_qty from ixnetec_check_detail where checked_id=@p0 and company_code='CA56'", id));

            // Confirming makes the new count the main one, marks the write-off as counted, and
            // removes the stop notice.
            Ui.When<frmCheckDetail>(d => Ui.Click(d, "tbtnConfirm"));
            Ui.Click(f, "tbtnConfirm");
            Assert.Equal(1, TestDb.Scalar("select main_flag from ixnetec_check where checked_id=@p0", id));
            Assert.Equal(1, TestDb.Scalar("select checked_flag from ixnetec_consume_tray"));
            Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("select count(*) from ixnetec_check_inform")));

            // The line's related records, through 查看 and the line's 相关记录 button.
            string strTabs = null;
            Ui.When<frmCheckDetail>(d =>
            {
                DataGridView g = Ui.Get<DataGridView>(d, "dgvDetail");
                g.CurrentCell = Row(d, "CA56").Cells["dgvcBrowse"];
                // OnCellClick is protected, so it is called through reflection. This raises
                // CellClick on the browse cell just as a mouse click would.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex) });
                d.Close();
            });
            Ui.When<frmInOutBrowse>(b =>
            {
                strTabs = Ui.Get<TabPage>(b, "tpIn").Text + Ui.Get<TabPage>(b, "tpOut").Text + Ui.Get<TabPage>(b, "tpConsume").Text;
                b.Close();
            });
            Ui.Click(f, "tbtnView");
            // Tab titles carry their record counts for CA56: one inbound (note 0001), no outbound,
            // one write-off.
            Assert.Equal("入库(1)出库(0)报损(1)", strTabs);
        }

        [Fact]
        public void ShortageIsHandledBySiteAndFactoryBeforeTheCountIsConfirmed()
        {
            // A later, unconfirmed count one month back, with a CA56 shortage of 5 (book 95,
            // counted 90, surplus −5). Its line is not yet handled, so confirming it is expected
            // to fail.
            string strNo = DateTime.Now.AddMonths(-1).ToString("yyyyMM");
            TestDb.Execute("insert into ixnetec_check (project_code, checked_no, checked_by, checked_date) values ('TTBSG', @p0, 'x', now())", strNo);
            TestDb.Execute("insert into ixnetec_check_detail (project_code, checked_id, checked_no, company_type, company_code, owner_code, tray_code, book_qty, actual_qty, good_qty, surplus_qty) values ('TTBSG', (select max(checked_id) from ixnetec_check), @p0, 'T', 'CA56', 'SGTPK', 'T1', 95, 90, 90, -5)", strNo);
            frmCheckList f = Ui.Show(new frmCheckList(dl));
            // The detail form is closed by the handler, because the refused confirmation leaves it
            // open.
            Ui.When<frmCheckDetail>(d => { Ui.Click(d, "tbtnConfirm"); d.Close(); });
            Ui.Click(f, "tbtnConfirm");
            Assert.Contains(strNo + " 还有 1 条记录未做盈亏处理，不能进行确认操作！", Ui.Messages);

            // The site itself (CA56) records its handling of the shortage, then the factory user
            // confirms that handling in frmAdjustList, which moves adjust_status from 1 to 9.
            frmAdjust fa = Ui.Show(new frmAdjust(TestDb.Login("site", "T", "CA56", 0)));
            Pick(fa);
            Ui.When<frmAdjustDetail>(a => Ui.Click(a, "btnSave"));
            Ui.Click(fa, "tbtnEdit");
            Assert.Equal("1|-5|1|site", TestDb.Scalar("select concat(adjust_status, '|', adjust_qty, '|', adjust_type, '|', adjusted_by) from ixnetec_check_detail where checked_no=@p0", strNo));
            frmAdjustList fl = Ui.Show(new frmAdjustList(dl));
            Pick(fl);
            Ui.When<frmAdjustDetail>(a => Ui.Click(a, "btnConfirm"));
            Ui.Click(fl, "tbtnConfirm");
            Assert.Equal("9", TestDb.Scalar("select adjust_status from ixnetec_check_detail where adjust_qty=-5"));

            // Only once the line reaches status 9 does confirming the count succeed.
            Ui.When<frmCheckDetail>(d => Ui.Click(d, "tbtnConfirm"));
            Ui.Click(f, "tbtnConfirm");
            Assert.Equal(1, TestDb.Scalar("select confirmed_flag from ixnetec_check where checked_no=@p0", strNo));
        }

        [Fact]
        public void NextCountStartsFromThePeriodJustConfirmed()
        {
            string strNo = DateTime.Now.AddMonths(-2).ToString("yyyyMM");
            // The seeded count is moved to three months back, so the count inserted below, two
            // months back, is the latest period.
            TestDb.Execute("update ixnetec_check set checked_no=@p0", DateTime.Now.AddMonths(-3).ToString("yyyyMM"));
            TestDb.Execute("insert into ixnetec_check (project_code, checked_no, checked_by, checked_date) values ('TTBSG', @p0, 'x', now())", strNo);
            TestDb.Execute("insert into ixnetec_check_detail (project_code, checked_id, checked_no, company_type, company_code, owner_code, tray_code, book_qty, actual_qty, good_qty) values ('TTBSG', (select max(checked_id) from ixnetec_check), @p0, 'F', 'TTBSG', 'SGTPK', 'T1', 400, 400, 400)", strNo);
            frmCheckList f = Ui.Show(new frmCheckList(dl));
            Ui.When<frmCheckDetail>(d => Ui.Click(d, "tbtnConfirm"));
            Ui.Click(f, "tbtnConfirm");
            string strOpening = null;
            // Cancelling leaves no new count behind. The handler only reads where the next count
            // starts: 400 from the count just confirmed, not 510 from the older one.
            Ui.When<frmCheckDetail>(d => { strOpening = Cell(d, "TTBSG", "dgvcHistory"); Ui.Click(d, "tbtnCancel"); });
            Ui.Click(f, "tbtnCheck");
            Assert.Equal("400", strOpening);
        }

        [Fact]
        public void FirstCountIsForLastMonth()
        {
            // With no count at all, the next period offered is last month, and starting then
            // cancelling leaves no stop notice.
            TestDb.Execute("delete from ixnetec_check");
            frmCheckList f = Ui.Show(new frmCheckList(dl));
            Assert.Equal(DateTime.Now.AddMonths(-1).ToString("yyyyMM"), Ui.Get<TextBox>(f, "txtNextCheckedNo").Text);
            bool blnOpened = false;
            Ui.When<frmCheckDetail>(d => { blnOpened = true; Ui.Click(d, "tbtnCancel"); });
            Ui.Click(f, "tbtnCheck");
            Assert.True(blnOpened);
            Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("select count(*) from ixnetec_check_inform")));
        }

        /// <summary>
        /// Selects the first line of an adjustment list.
        /// </summary>
        static void Pick(Form f)
        {
            // Setting CurrentCell on row 0 selects the line that the toolbar buttons act on.
            DataGridView g = Ui.Get<DataGridView>(f, "dgvList");
            g.CurrentCell = g.Rows[0].Cells["dgvcCheckedNo"];
        }

        /// <summary>
        /// A count line's cell as shown.
        /// </summary>
        static string Cell(frmCheckDetail d, string Company, string Column)
        {
            // Value.ToString requires the cell to hold a value. Both the grid's numbers and its
            // texts are compared as shown.
            return Row(d, Company).Cells[Column].Value.ToString();
        }

        static DataGridViewRow Row(frmCheckDetail d, string Company)
        {
            foreach (DataGridViewRow r in Ui.Get<DataGridView>(d, "dgvDetail").Rows)
            {
                // Lines are matched by company code in dgvcCompany. Row order is not relied on.
                if (r.Cells["dgvcCompany"].Value.ToString() == Company)
                {
                    return r;
                }
            }
            // A missing company fails the test with the company code as its message.
            throw new InvalidOperationException(Company);
        }

        /// <summary>
        /// Types the actual quantity of a company's line, as the user does.
        /// </summary>
        static void Enter(frmCheckDetail d, string Company, string Actual)
        {
            DataGridView g = Ui.Get<DataGridView>(d, "dgvDetail");
            g.CurrentCell = Row(d, Company).Cells["dgvcActual"];
            // BeginEdit(true) opens the editing control. Setting its text and calling EndEdit
            // commits the value through the grid's own parsing, as typed input does.
            g.BeginEdit(true);
            g.EditingControl.Text = Actual;
            g.EndEdit();
        }

    }
}
