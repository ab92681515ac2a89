/*
 * Runs the stock screens end to end against a freshly rebuilt database. Each test starts from the
 * script's schema plus two tray models, a warehouse and a dealer, then inserts outbound notes or
 * closed days straight into the tables. It opens a form logged in as a given company, drives its
 * buttons and dialogs through Ui, and checks grid cells, message texts, table rows and the
 * exported file. Note, Movements and Closed build the data with quantities chosen so every
 * expected figure can be traced back to them. Row, Cell and Select read grids and move the current
 * row. A dialog's answer must be queued with Ui.When before the click that opens it, since that
 * click does not return until the dialog closes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IXNETEC.Tests
{
    public class StockTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each one starts from the script's schema
        /// and seed plus these rows, with Ui's messages and pending handlers cleared; SGTPK and
        /// CA56, used below, are not inserted here.
        /// </summary>
        public StockTests()
        {
            TestDb.Reset();
            Ui.Start();
            // T1 is the model every movement uses; T2 appears only in the purchase test.
            TestDb.Execute("insert into ixnetec_tray (project_code, owner_code, tray_type, tray_code, tray_model) values ('TTBSG', 'TTBSG', 'C', 'T1', '1200x1000'), ('TTBSG', 'TTBSG', 'C', 'T2', '1100x1100')");
            // W01 has type W and C01 type C, which Note copies into each note's source, target and
            // return columns.
            TestDb.Execute("insert into ixnetec_company (project_code, company_type, company_code, company_name, company_full_name) values ('TTBSG', 'W', 'W01', '中转仓', '中转仓'), ('TTBSG', 'C', 'C01', '经销商甲', '经销商甲')");
        }

        static DateTime Day(int DaysAgo)
        {
            // Fixed at 10:00 so a built date never sits on midnight; Day(1) is yesterday at 10:00
            // and Day(0) is today.
            return DateTime.Today.AddDays(-DaysAgo).AddHours(10);
        }

        /// <summary>
        /// An outbound note confirmed at every step on When; its lines are (send_return, tray, good, bad).
        /// </summary>
        static void Note(string Id, string Source, string Target, string Status, DateTime When, string Return, params object[] Lines)
        {
            // Company types and names come from a join on ixnetec_company, so the header is
            // inserted only when both Source and Target exist there; the left join lets Return be
            // empty, in which case the return columns get '' and return_confirmed_date stays null,
            // while @p4 (When) fills every other date column.
            TestDb.Execute("insert into ixnetec_out (project_code, out_id, temp_no, source_type, source_code, source_name, target_type, target_code, target_name, transport_type, operation_date, mission_status, inputted_date, source_confirmed_date, target_confirmed_date, return_type, return_code, return_name, return_confirmed_date) " +
                "select 'TTBSG', @p0, @p0, s.company_type, s.company_code, s.company_name, t.company_type, t.company_code, t.company_name, '1', @p4, @p3, @p4, @p4, @p4, coalesce(r.company_type, ''), @p5, coalesce(r.company_name, ''), if(@p5 = '', null, @p4) " +
                "from ixnetec_company s join ixnetec_company t left join ixnetec_company r on r.company_code = @p5 where s.company_code = @p1 and t.company_code = @p2", Id, Source, Target, Status, When, Return);
            // Lines are read four at a time: N3's eight values become seq 1 ('S', T1, 20 good, 0
            // bad) and seq 2 ('R', T1, 4 good, 1 bad, tray_qty 5).
            for (int i = 0; i < Lines.Length; i += 4)
            {
                // tray_model takes the tray code, and tray_qty and received_qty are good plus bad.
                TestDb.Execute("insert into ixnetec_out_tray (project_code, out_id, seq_no, send_return, owner_code, tray_code, tray_model, tray_qty, received_qty, good_qty, bad_qty) values ('TTBSG', @p0, @p1, @p2, 'TTBSG', @p3, @p3, @p4 + @p5, @p4 + @p5, @p4, @p5)", Id, i / 4 + 1, Lines[i], Lines[i + 1], Lines[i + 2], Lines[i + 3]);
            }
            // Only 'S' lines are summed, so N3 gets 20 and not 25; a note with no 'S' line gets
            // null.
            TestDb.Execute("update ixnetec_out set send_qty = (select sum(tray_qty) from ixnetec_out_tray where out_id = @p0 and send_return = 'S') where out_id = @p0", Id);
        }

        /// <summary>
        /// On When, SGTPK sends 50 to W01, gets 10 back from W01, and sends 20 to dealer C01, who
        /// returns 5 (4 good, 1 bad); a note still being entered counts nowhere.
        /// </summary>
        static void Movements(DateTime When)
        {
            Note("N1", "SGTPK", "W01", "2", When, "", "S", "T1", 50, 0);
            Note("N2", "W01", "SGTPK", "2", When, "", "S", "T1", 10, 0);
            Note("N3", "SGTPK", "C01", "3", When, "SGTPK", "S", "T1", 20, 0, "R", "T1", 4, 1);
            Note("N9", "SGTPK", "W01", "0", When, "", "S", "T1", 99, 0);
        }

        /// <summary>
        /// A closed day on which SGTPK holds Qty good pallets of T1.
        /// </summary>
        static void Closed(DateTime When, int Qty)
        {
            // The yyyy-MM-dd text is stored as both checked_no and checked_date, and ties the
            // report row below to this close.
            string strNo = When.ToString("yyyy-MM-dd");
            TestDb.Execute("insert into ixnetec_inventory_daily (project_code, checked_no, checked_date, checked_by) values ('TTBSG', @p0, @p0, 'admin')", strNo);
            // Only a T1/SGTPK row is written, with total, good, actual and actual-good all equal
            // to Qty and no bad pallets; the tests take their opening stock from it.
            TestDb.Execute("insert into ixnetec_inventory_daily_report (project_code, checked_no, tray_code, company_type, company_code, total_qty, total_good_qty, actual_qty, actual_good_qty) values ('TTBSG', @p0, 'T1', 'F', 'SGTPK', @p1, @p1, @p1, @p1)", strNo, Qty);
        }

        /// <summary>
        /// The grid row holding Value1 in column Column1 and Value2 in column Column2.
        /// </summary>
        static DataGridViewRow Row(DataGridView dgv, int Column1, string Value1, int Column2, string Value2)
        {
            // Rows are scanned in grid order and the first match wins; passing the same column
            // twice matches on one value, as the W01 lookup does.
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (Convert.ToString(r.Cells[Column1].Value) == Value1 && Convert.ToString(r.Cells[Column2].Value) == Value2)
                {
                    return r;
                }
            }
            // The message names the pair sought, so a failed lookup shows which row was missing.
            throw new InvalidOperationException(Value1 + "/" + Value2);
        }

        static string Cell(DataGridViewRow r, string Column)
        {
            // Looks up by column name rather than index; a null cell reads as an empty string.
            return Convert.ToString(r.Cells[Column].Value);
        }

        static void Select(Form frm, int Row)
        {
            DataGridView dgv = Ui.Get<DataGridView>(frm, "dgvMain");
            // Setting the current cell moves the grid's current row there, as a click would; the
            // tests rely on this to pick the row the next button acts on.
            dgv.CurrentCell = dgv.Rows[Row].Cells["dgvcQty"];
        }

        static void AddPurchase(frmBuyTrayList frm, string Tray, string Qty)
        {
            // Leaves a new, unconfirmed purchase from vendor TTBSG at a unit price of 2.5.
            Ui.Click(frm, "tbtnAdd");
            Ui.Get<ComboBox>(frm, "cmbVendor").SelectedValue = "TTBSG";
            Ui.Get<ComboBox>(frm, "cmbModel").SelectedValue = Tray;
            Ui.Get<TextBox>(frm, "txtQty").Text = Qty;
            Ui.Get<TextBox>(frm, "txtUnitPrice").Text = "2.5";
            Ui.Click(frm, "tbtnSave");
        }

        [Fact]
        public void PurchaseIsAddedEditedConfirmedAndDeleted()
        {
            DataLayer dl = TestDb.Login("wh", "W", "W01", 0);
            frmBuyTrayList frm = Ui.Show(new frmBuyTrayList(dl));
            AddPurchase(frm, "T2", "30");
            Select(frm, 0);
            // Selecting the row loads it back into the edit controls.
            Assert.Equal("T2", Ui.Get<ComboBox>(frm, "cmbModel").SelectedValue);
            Ui.Click(frm, "tbtnEdit");
            Ui.Get<TextBox>(frm, "txtQty").Text = "40";
            Ui.Click(frm, "tbtnSave");
            // purchase_status is still 0 after saving; only Confirm sets it to 1.
            Assert.Equal("T2|40|TTBSG|0", string.Join("|", TestDb.Query("select tray_code, purchase_qty, vendor_code, purchase_status from ixnetec_purchase_tray").Rows[0].ItemArray));
            // Edited again right after the list is refreshed, with no row clicked.
            Ui.Click(frm, "tbtnEdit");
            Ui.Get<TextBox>(frm, "txtRemark").Text = "补记";
            Ui.Click(frm, "tbtnSave");
            Assert.Equal("T2|40|补记", string.Join("|", TestDb.Query("select tray_code, purchase_qty, purchase_remark from ixnetec_purchase_tray").Rows[0].ItemArray));
            // Table 2 of the check data lists confirmed purchases only, so it stays empty until
            // Confirm.
            Assert.Empty(dl.IXNETECGetCheckData("TTBSG", "0").Tables[2].Rows);
            Select(frm, 0);
            // Any message box the click raises is answered Yes, Ui's default.
            Ui.Click(frm, "tbtnConfirm");
            Assert.Equal("1", TestDb.Scalar("select purchase_status from ixnetec_purchase_tray"));
            Assert.Equal(40, dl.IXNETECGetCheckData("TTBSG", "0").Tables[2].Rows[0]["purchase_qty"]);
            AddPurchase(frm, "T1", "5");
            Select(frm, 0);
            // Row 0 is chosen after the T1 purchase was added; one purchase then remains in both
            // the table and the grid.
            Ui.Click(frm, "tbtnDelete");
            Assert.Equal(1L, TestDb.Scalar("select count(*) from ixnetec_purchase_tray"));
            Assert.Equal(1, Ui.Get<DataGridView>(frm, "dgvMain").Rows.Count);
            frm.Close();
        }

        [Fact]
        public void WriteOffIsAddedEditedAndConfirmedThenKept()
        {
            DataLayer dl = TestDb.Login("wh", "W", "W01", 0);
            frmConsumeTrayList frm = Ui.Show(new frmConsumeTrayList(dl));
            Ui.Click(frm, "tbtnAdd");
            Ui.Get<ComboBox>(frm, "cmbOwner").SelectedValue = "SGTPK";
            Ui.Get<ComboBox>(frm, "cmbModel").SelectedValue = "T1";
            Ui.Get<TextBox>(frm, "txtQty").Text = "3";
            Ui.Click(frm, "tbtnSave");
            Select(frm, 0);
            Ui.Click(frm, "tbtnEdit");
            Ui.Get<TextBox>(frm, "txtQty").Text = "4";
            Ui.Click(frm, "tbtnSave");
            // consume_status 0 means saved but unconfirmed; tray_type C matches T1's row in
            // ixnetec_tray.
            Assert.Equal("T1|C|4|SGTPK|0", string.Join("|", TestDb.Query("select tray_code, tray_type, consume_qty, owner_code, consume_status from ixnetec_consume_tray").Rows[0].ItemArray));
            // Edited again right after the list is refreshed, with no row clicked.
            Ui.Click(frm, "tbtnEdit");
            Ui.Get<TextBox>(frm, "txtRemark").Text = "补记";
            Ui.Click(frm, "tbtnSave");
            Assert.Equal("T1|4|补记", string.Join("|", TestDb.Query("select tray_code, consume_qty, consume_remark from ixnetec_consume_tray").Rows[0].ItemArray));
            Select(frm, 0);
            Ui.Click(frm, "tbtnConfirm");
            // Confirmed write-offs show up in table 3 of the check data.
            Assert.Equal(4, dl.IXNETECGetCheckData("TTBSG", "0").Tables[3].Rows[0]["consume_qty"]);
            Select(frm, 0);
            Ui.Click(frm, "tbtnDelete");
            // Deleting a confirmed write-off is refused with this message, and the row stays
            // confirmed.
            Assert.Equal("已经确认的记录，不能删除！", Ui.Messages[Ui.Messages.Count - 1]);
            Assert.Equal("1", TestDb.Scalar("select consume_status from ixnetec_consume_tray"));
            frm.Close();
        }

        [Fact]
        public void DailyClosesFollowOnFromTheLastAndShowInTheReport()
        {
            // The last close is four days back with 100 good T1 and the movements fall two days
            // back, so days 3, 2 and 1 are still open.
            Closed(Day(4), 100);
            Movements(Day(2));
            frmInventoryDaily frm = Ui.Show(new frmInventoryDaily(TestDb.Login("tpk", "F", "SGTPK", 1)));
            // Day 3 alone, then days 2 and 1 in one run.
            Ui.When<frmDailyCheck>(f => Ui.Click(f, "btnOK"));
            Ui.Click(frm, "tbtnCheck");
            Ui.When<frmDailyCheck>(f => { Ui.Get<DateTimePicker>(f, "dtpTo").Value = Day(1); Ui.Click(f, "btnOK"); });
            Ui.Click(frm, "tbtnCheck");
            // The form then shows the newest close, day 1.
            Assert.Equal(Day(1).Date, Ui.Get<DateTimePicker>(frm, "dtpCheckedNo").Value.Date);
            // Day 2: 100 + 14 good and 1 bad in (10 from W01, 5 returned) - 70 out; day 1 starts there.
            DataGridViewRow r = Row(Ui.Get<DataGridView>(frm, "dgvMain"), 0, "T1", 1, "SGTPK");
            // N9's 99 are ignored and day 1 has no movements, so its totals equal the 44 good and
            // 1 bad carried over from day 2.
            Assert.Equal("44|1|0|44|1", Cell(r, "dgvcLastGood") + "|" + Cell(r, "dgvcLastBad") + "|" + Cell(r, "dgvcTodayOutGood") + "|" + Cell(r, "dgvcTotalGood") + "|" + Cell(r, "dgvcTotalBad"));
            Ui.Click(frm, "tbtnExport");
            // The export carries the same figures tab-separated, with the four movement columns
            // between them at zero.
            Assert.Contains("\t44\t1\t0\t0\t0\t0\t44\t1\t", File.ReadAllText(ExportTests.LastExport()));
            frm.Close();
        }

        [Fact]
        public void TodayCannotBeClosed()
        {
            // With yesterday already closed, the next day to close is today, which the form
            // refuses.
            Closed(Day(1), 100);
            frmInventoryDaily frm = Ui.Show(new frmInventoryDaily(TestDb.Login("tpk", "F", "SGTPK", 1)));
            // The dialog is closed after OK so the test does not wait on it if it stays open after
            // the refusal.
            Ui.When<frmDailyCheck>(f => { Ui.Click(f, "btnOK"); f.Close(); });
            Ui.Click(frm, "tbtnCheck");
            Assert.Equal("只能做今天以前的库存日结！", Ui.Messages[0]);
            // Only the close inserted above exists.
            Assert.Equal(1L, TestDb.Scalar("select count(*) from ixnetec_inventory_daily"));
            frm.Close();
        }

        [Fact]
        public void CurrentStockByCounterpartyAndByModel()
        {
            // Yesterday's movements already lie inside the close of 45, so only today's N4 changes
            // the current stock.
            Closed(Day(1), 45);
            Movements(Day(1));
            Note("N4", "SGTPK", "W01", "2", DateTime.Now, "", "S", "T1", 30, 0);
            frmInventoryQuery frm = Ui.Show(new frmInventoryQuery(TestDb.Login("tpk", "F", "SGTPK", 1)));
            DataGridView dgvCompany = Ui.Get<DataGridView>(frm, "dgvCompany");
            DataGridViewRow r = Row(dgvCompany, 0, "W01", 0, "W01");
            // W01's sends total 50 (N1) plus 30 (N4) = 80, 30 of them today; its 10 returned are
            // N2, and N9 counts nowhere.
            Assert.Equal("30|80|10", Cell(r, "dgvcTodaySend") + "|" + Cell(r, "dgvcSendTotal") + "|" + Cell(r, "dgvcReturnTotal"));
            r.Selected = true;
            int intNotes = -1;
            // intNotes stays -1 if the detail form never opens, so the assertion below also proves
            // that it did.
            Ui.When<frmCompanyCheckDetail>(f => { intNotes = Ui.Get<DataGridView>(f, "dgvMain").Rows.Count; f.Close(); });
            Ui.Click(frm, "tbtnLook");
            // N1, N2 and N4; N9 is still being entered.
            Assert.Equal(3, intNotes);
            // Tab 1 holds the per-model stock grid.
            Ui.Get<TabControl>(frm, "tbcMain").SelectedIndex = 1;
            r = Row(Ui.Get<DataGridView>(frm, "dgvMain"), 0, "T1", 1, "SGTPK");
            // Current good stock is the last close less today's outflow: 45 - 30 = 15.
            Assert.Equal("45|30|15", Cell(r, "dgvcLastInventory") + "|" + Cell(r, "dgvcTodayOut") + "|" + Cell(r, "dgvcActualGood"));
            Ui.Click(frm, "tbtnExport");
            Assert.Contains("\t45\t0\t0\t0\t30\t30\t0\t-30\t0\t30\t15", File.ReadAllText(ExportTests.LastExport()));
            frm.Close();
        }

        [Fact]
        public void CourierStockSplitsReturnsIntoGoodAndBad()
        {
            // A zero-stock close two days back makes yesterday's movements count in this courier
            // login's Today columns.
            Closed(Day(2), 0);
            Movements(Day(1));
            frmInventoryQuery frm = Ui.Show(new frmInventoryQuery(TestDb.Login("ca", "T", "CA56", 0)));
            Ui.Get<TabControl>(frm, "tbcMain").SelectedIndex = 1;
            DataGridViewRow r = Row(Ui.Get<DataGridView>(frm, "dgvMain"), 0, "T1", 1, "CA56");
            // The 20 sent to dealer C01 show as in, and C01's return of 5 as out, split into 4
            // good and 1 bad.
            Assert.Equal("20|5|4|1", Cell(r, "dgvcTodayIn") + "|" + Cell(r, "dgvcTodayOut") + "|" + Cell(r, "dgvcTodayOutGood") + "|" + Cell(r, "dgvcTodayOutBad"));
            frm.Close();
        }

        [Fact]
        public void InOutTotalsPerCompanyWithTheirDetail()
        {
            Movements(Day(1));
            Note("N4", "SGTPK", "W01", "2", DateTime.Now, "", "S", "T1", 30, 0);
            frmInOutQuery frm = Ui.Show(new frmInOutQuery(TestDb.Login("tpk", "F", "SGTPK", 1)));
            DataGridView dgv = Ui.Get<DataGridView>(frm, "dgvMain");
            DataGridViewRow r = Row(dgv, 1, "SGTPK", 2, "T1");
            // 80 = N1's 50 plus today's N4 30, and 10 = N2; the dealer note N3 and N9's 99 are not
            // in these totals.
            Assert.Equal("80|10", Cell(r, "dgvcOut") + "|" + Cell(r, "dgvcIn"));
            // W01's row mirrors SGTPK's.
            Assert.Equal("10|80", Cell(Row(dgv, 1, "W01", 2, "T1"), "dgvcOut") + "|" + Cell(Row(dgv, 1, "W01", 2, "T1"), "dgvcIn"));
            string strNotes = "";
            Ui.When<frmInOutDetail>(f => { strNotes = Ui.Get<DataGridView>(f, "dgvReceive").Rows.Count + "|" + Ui.Get<DataGridView>(f, "dgvSend").Rows.Count; f.Close(); });
            dgv.CurrentCell = r.Cells["dgvcDetail"];
            // Setting CurrentCell raises no CellClick, so the protected OnCellClick is invoked
            // through reflection to open the detail, as a click on the cell would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(r.Cells["dgvcDetail"].ColumnIndex, r.Index) });
            Assert.Equal("3|4", strNotes);
            Ui.Click(frm, "tbtnExport");
            Assert.Contains("\t80\t0\t10\t0\t查看...", File.ReadAllText(ExportTests.LastExport()));
            frm.Close();
        }

        [Fact]
        public void StatisticsListDealerNotesAndOpenOne()
        {
            Movements(Day(1));
            frmStatistics frm = Ui.Show(new frmStatistics(TestDb.Login("tpk", "F", "SGTPK", 1)));
            // Starting three days back puts yesterday's notes inside the search range.
            Ui.Get<DateTimePicker>(frm, "dtpFrom").Value = DateTime.Today.AddDays(-3);
            Ui.Click(frm, "tbtnSearch");
            DataGridView dgv = Ui.Get<DataGridView>(frm, "dgvMain");
            Assert.Equal(2, dgv.Rows.Count);
            Assert.Equal("3", Cell(dgv.Rows[0], "dgvcStatus"));
            Ui.Click(frm, "tbtnExport");
            // 经销商甲 is C01's name as inserted in the constructor.
            Assert.Contains("\t托盘库\t经销商甲\t", File.ReadAllText(ExportTests.LastExport()));
            string strOpened = "";
            // txtOutID is read directly, since frmReturn exposes it.
            Ui.When<frmReturn>(f => { strOpened = f.txtOutID.Text; f.Close(); });
            dgv.CurrentCell = dgv.Rows[1].Cells["dgvcModel"];
            // View opens the note of the current row, here row 1, which must be N3.
            Ui.Click(frm, "tbtnView");
            Assert.Equal("N3", strOpened);
            frm.Close();
        }
    }
}
