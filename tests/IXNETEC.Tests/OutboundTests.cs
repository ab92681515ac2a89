/*
 * Takes outbound notes through the list and note forms: entry, sender confirmation, receipt,
 * short-delivery adjustment, dealer return, correction and finishing. After each step it checks
 * the rows written. The asserts trace mission_status 0 (entered), 1 (sender confirmed), 2
 * (received), 3 (returned), 9 (finished). The constructor resets the database and seeds dealer
 * C001 and trays T1 and T2 for TTBSG. Seed puts a note at any status so a test can begin mid-way.
 * As in the count tests, each dialog's handler is registered with Ui.When before the click that
 * opens it.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IXNETEC.Tests
{
    /// <summary>
    /// Outbound notes from entry to finish: sender, receiver, adjustments, dealer returns.
    /// </summary>
    public class OutboundTests
    {
        /// <summary>
        /// There is no Dispose here, so each test closes the forms it opened.
        /// </summary>
        public OutboundTests()
        {
            TestDb.Reset();
            Ui.Start();
            TestDb.Execute("insert into ixnetec_company (project_code, company_type, company_code, company_name, company_full_name) values ('TTBSG', 'C', 'C001', '一号经销商', '一号经销商有限公司')");
            TestDb.Execute("insert into ixnetec_tray (project_code, owner_code, tray_type, tray_code, tray_model) values ('TTBSG', 'TTBSG', 'C', 'T1', '1200×1000'), ('TTBSG', 'TTBSG', 'C', 'T2', '1100×1100')");
        }

        [Fact]
        public void DealerNoteIsEnteredThenConfirmedBySender()
        {
            frmOutList list = Ui.Show(new frmOutList(TestDb.Login("u1", "F", "TTBSG", 0)));
            Ui.When<frmOut>(fo =>
            {
                // In-out type 1 is chosen before the target is picked. frmSelectClient's OK then
                // takes its default selection, C001, the only dealer seeded.
                Ui.Get<ComboBox>(fo, "cmbInOutType").SelectedValue = "1";
                Ui.When<frmSelectClient>(fs => Ui.Click(fs, "btnOK"));
                Ui.Click(fo, "btnSelectTarget");
                Ui.When<frmOutTray>(ft => { Ui.Get<ComboBox>(ft, "cmbModel").SelectedValue = "T2"; Ui.Get<TextBox>(ft, "txtQty").Text = "12"; Ui.Click(ft, "btnOK"); });
                Ui.Click(fo, "btnAdd");
                Ui.Click(fo, "btnSave");
            });
            Ui.Click(list, "tbtnAdd");
            // The saved note stays at status 0, with send_qty taken from its single 12-tray line.
            Assert.Equal("0|C001|1|12", Scalar("select concat(mission_status, '|', target_code, '|', transport_type, '|', send_qty) from ixnetec_out"));
            Assert.Equal("T2|12", Scalar("select concat(tray_code, '|', tray_qty) from ixnetec_out_tray"));

            Ui.When<frmOut>(fo => Ui.Click(fo, "btnConfirm"));
            Ui.Click(list, "tbtnConfirm");
            list.Close();
            Assert.Equal("1|u1", Scalar("select concat(mission_status, '|', source_confirmed_by) from ixnetec_out"));
        }

        [Fact]
        public void WarehouseChangesTheSenderWhenItConfirms()
        {
            // Two warehouses are seeded. The seeded note is then given W01 as its sender, so the
            // W01 user can confirm it.
            TestDb.Execute("insert into ixnetec_company (project_code, company_type, company_code, company_name, company_full_name) values ('TTBSG', 'W', 'W01', '一号仓', '一号仓'), ('TTBSG', 'W', 'W02', '二号仓', '二号仓')");
            Seed("2403010001", "0", "F", "SGTPK", "2");
            TestDb.Execute("update ixnetec_out set source_type='W', source_code='W01', source_name='一号仓'");
            frmOutList list = Ui.Show(new frmOutList(TestDb.Login("w1", "W", "W01", 0)));
            Pick(list, "dgvMain", "dgvcID");
            // Changing cmbSource before confirming is expected to store both the new code and its
            // name from the company table.
            Ui.When<frmOut>(fo => { Ui.Get<ComboBox>(fo, "cmbSource").SelectedValue = "W02"; Ui.Click(fo, "btnConfirm"); });
            Ui.Click(list, "tbtnConfirm");
            list.Close();
            Assert.Equal("1|W02|二号仓", Scalar("select concat(mission_status, '|', source_code, '|', source_name) from ixnetec_out"));
        }

        [Fact]
        public void TrayLineOfAnotherProjectIsEditedForItsDealer()
        {
            // Project P2 has its own factory, dealer C002 and tray T1. The fifth Login argument
            // puts the session in P2.
            TestDb.Execute("insert into ixnetec_company (project_code, company_type, company_code, company_name, company_full_name) values ('P2', 'F', 'P2F', '二厂', '二厂'), ('P2', 'C', 'C002', '二号经销商', '二号经销商')");
            TestDb.Execute("insert into ixnetec_tray (project_code, owner_code, tray_type, tray_code, tray_model) values ('P2', 'P2', 'C', 'T1', '1200×1000')");
            string strCompanies = "";
            frmOutList list = Ui.Show(new frmOutList(TestDb.Login("u1", "F", "P2F", 0, "P2")));
            Ui.When<frmOut>(fo =>
            {
                Ui.Get<ComboBox>(fo, "cmbInOutType").SelectedValue = "1";
                Ui.When<frmSelectClient>(fs => Ui.Click(fs, "btnOK"));
                Ui.Click(fo, "btnSelectTarget");
                // No model is chosen, so the dialog's default tray is used. The test only checks
                // which dealer the edit dialog names, C002 of P2.
                Ui.When<frmOutTray>(ft => { Ui.Get<TextBox>(ft, "txtQty").Text = "12"; Ui.Click(ft, "btnOK"); });
                Ui.Click(fo, "btnAdd");
                // the line just added, edited: its dialog names the same dealer
                DataGridView dgv = Ui.Get<DataGridView>(fo, "dgvMain");
                // Selecting row 0 makes btnEdit open the tray dialog for the line just added.
                dgv.CurrentCell = dgv.Rows[0].Cells["dgvcQty"];
                Ui.When<frmOutTray>(ft => { strCompanies = Ui.Get<TextBox>(ft, "txtCompany").Text; ft.Close(); });
                Ui.Click(fo, "btnEdit");
                fo.Close();
            });
            Ui.Click(list, "tbtnAdd");
            list.Close();
            Assert.Equal("二号经销商", strCompanies);
        }

        [Fact]
        public void ReceiptIsConfirmedFromInList()
        {
            // A note already confirmed by its sender (status 1) to SGTPK is expected to move to 2,
            // with the receiver's name recorded.
            Seed("2403010001", "1", "F", "SGTPK", "2");
            DataLayer dl = TestDb.Login("u2", "F", "SGTPK", 0);
            frmInList list = Ui.Show(new frmInList(dl));
            Pick(list, "dgvMain", "dgvcID");
            Ui.When<frmOut>(fo => Ui.Click(fo, "btnConfirm"));
            Ui.Click(list, "tbtnConfirm");
            list.Close();
            Assert.Equal("2|u2", Scalar("select concat(mission_status, '|', target_confirmed_by) from ixnetec_out where out_id='2403010001'"));
        }

        [Fact]
        public void ShortDeliveryIsAdjustedThenReceiptConfirmed()
        {
            Seed("2403010001", "1", "F", "SGTPK", "2");
            DataLayer dlReceiver = TestDb.Login("u2", "F", "SGTPK", 0);
            DataLayer dlSender = TestDb.Login("u1", "F", "TTBSG", 0);
            frmInList list = Ui.Show(new frmInList(dlReceiver));
            Pick(list, "dgvMain", "dgvcID");
            Ui.When<frmOut>(fo =>
            {
                // The received quantity is edited to 8 of the 10 sent. Confirming from the list is
                // then expected to raise an adjustment request of 10 − 8 = 2 instead of receiving
                // the note.
                Ui.Click(fo, "btnReceived");
                DataGridView dgv = Ui.Get<DataGridView>(fo, "dgvMain");
                dgv.CurrentCell = dgv.Rows[0].Cells["dgvcReceived"];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = "8";
                dgv.EndEdit();
            });
            Ui.Click(list, "tbtnConfirm");
            Assert.Equal("10|8|2|0", Scalar("select concat(old_qty, '|', new_qty, '|', adjust_qty, '|', adjust_status) from ixnetec_adjust where related_no='2403010001'"));

            // the sender handles the request, the receiver accepts it
            frmInOutAdjust adjust = Ui.Show(new frmInOutAdjust(dlSender));
            // The sender looks at the second tab, filtered to status 0, to see the requests
            // addressed to it.
            Ui.Get<TabControl>(adjust, "tcMain").SelectedIndex = 1;
            Ui.Get<ComboBox>(adjust, "cmbStatus").SelectedValue = "0";
            Ui.Click(adjust, "tbtnSearch");
            Pick(adjust, "dgvResponse", "dgvcMyModel");
            // Method 2 with a unit fee of 3 gives a total_fee of 2 × 3 = 6.00.
            Ui.When<frmInOutAdjustDetail>(fd => { Ui.Get<ComboBox>(fd, "cmbAdjustMethod").SelectedValue = "2"; Ui.Get<TextBox>(fd, "txtUnitFee").Text = "3"; Ui.Click(fd, "btnSave"); });
            Ui.Click(adjust, "tbtnEdit");
            adjust.Close();
            Assert.Equal("1|2|6.00|u1", Scalar("select concat(adjust_status, '|', adjust_method, '|', total_fee, '|', adjusted_by) from ixnetec_adjust"));
            adjust = Ui.Show(new frmInOutAdjust(dlReceiver));
            Pick(adjust, "dgvRequest", "dgvcModel");
            Ui.When<frmInOutAdjustDetail>(fd => Ui.Click(fd, "btnConfirm"));
            Ui.Click(adjust, "tbtnConfirm");
            adjust.Close();
            // Accepting the request links the note's tray line to the adjustment by adjust_id.
            Assert.Equal(Scalar("select adjust_id from ixnetec_adjust").ToString(), Scalar("select adjust_id from ixnetec_out_tray where out_id='2403010001'").ToString());

            // The list is searched again so the receipt is confirmed on fresh data, after which
            // the note is received with 8.
            Ui.Click(list, "tbtnSearch");
            Pick(list, "dgvMain", "dgvcID");
            Ui.When<frmOut>(fo => Ui.Click(fo, "btnConfirm"));
            Ui.Click(list, "tbtnConfirm");
            list.Close();
            Assert.Equal("2|8", Scalar("select concat(mission_status, '|', received_qty) from ixnetec_out main join ixnetec_out_tray tray on main.out_id=tray.out_id"));
        }

        [Fact]
        public void DealerReturnIsEnteredThenConfirmed()
        {
            Seed("2403010001", "2", "C", "C001", "1");
            // The send line is marked as counted (flag 1, count 7), so the test can check that the
            // mark survives when the note's lines are saved again.
            TestDb.Execute("update ixnetec_out_tray set checked_flag=1, checked_id=7");
            // CA56 starts with only a quota. Confirming the return is expected to set its out_qty
            // to the 9 returned.
            TestDb.Execute("insert into ixnetec_company_configure (project_code, company_type, company_code, quota_qty) values ('TTBSG', 'T', 'CA56', 100)");
            DataLayer dl = TestDb.Login("u2", "F", "SGTPK", 0);
            frmReturnList list = Ui.Show(new frmReturnList(dl));
            Pick(list, "dgvMain", "dgvcID");
            Ui.When<frmReturn>(fr =>
            {
                Ui.When<frmOutTray>(ft => { Ui.Get<TextBox>(ft, "txtQty").Text = "9"; Ui.Click(ft, "btnOK"); });
                Ui.Click(fr, "btnAdd");
                // the return line edited by double-click: 2 of its 9 damaged
                DataGridView g = Ui.Get<DataGridView>(fr, "dgvMain");
                // Row 0 is the send line and row 1 the return line just added. OnCellDoubleClick
                // is protected and is called through reflection to open that line's dialog.
                g.CurrentCell = g.Rows[1].Cells["dgvcQty"];
                Ui.When<frmOutTray>(ft => { Ui.Get<TextBox>(ft, "txtBadQty").Text = "2"; Ui.Click(ft, "btnOK"); });
                typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(g, new object[] { new DataGridViewCellEventArgs(0, 1) });
                Ui.Click(fr, "btnSave");
            });
            Ui.Click(list, "tbtnEdit");
            // Of the 9 returned, 2 are bad, leaving 7 good.
            Assert.Equal("7|2", Scalar("select concat(good_qty, '|', bad_qty) from ixnetec_out_tray where send_return='R'"));
            // the note's send line keeps its stock-count link when the lines are replaced
            Assert.Equal("S|10|1|7,R|9|0|0", Scalar("select group_concat(concat(send_return, '|', tray_qty, '|', checked_flag, '|', checked_id) order by seq_no) from ixnetec_out_tray"));

            Pick(list, "dgvMain", "dgvcID");
            Ui.When<frmReturn>(fr => Ui.Click(fr, "btnConfirm"));
            Ui.Click(list, "tbtnConfirm");
            list.Close();
            // The return is credited to the confirming user's company, SGTPK.
            Assert.Equal("3|9|SGTPK|u2", Scalar("select concat(mission_status, '|', return_qty, '|', return_code, '|', return_confirmed_by) from ixnetec_out"));
            Assert.Equal(9, Convert.ToInt32(Scalar("select out_qty from ixnetec_company_configure where company_code='CA56'")));

            // its delivery note, previewed from the view
            list = Ui.Show(new frmReturnList(dl));
            // Returned notes (status 3) show only under that filter, so the list is filtered
            // before the view.
            Ui.Get<ComboBox>(list, "cmbStatus").SelectedValue = "3";
            Ui.Click(list, "tbtnSearch");
            Pick(list, "dgvMain", "dgvcID");
            string strReport = null;
            Ui.When<frmReturn>(fr => { Ui.Click(fr, "btnPrint"); fr.Close(); });
            // The viewer's text is read from its inner txtReport box, which holds one
            // tab-separated line per data row.
            Ui.When<frmCRViewer>(fc => { strReport = Ui.Get<TextBox>(Ui.Get(fc, "rptViewer"), "txtReport").Text; fc.Close(); });
            Ui.Click(list, "tbtnView");
            // strReport may still be null when the click returns. The loop pumps messages until it
            // is set, for at most 250 × 20 ms = 5 s.
            for (int i = 0; strReport == null && i < 250; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            list.Close();
            Assert.Contains("1\t\t塑料卡板\t1200×1000\t块\t10\t10\t9\t", strReport);
        }

        [Fact]
        public void AdminCorrectsAReturnedNote()
        {
            // A returned note whose 10 returned trays went to SGTPK, and whose send line has only
            // 8 received. company_configure holds SGTPK's in_qty 10 and TTBSG's 0.
            Seed("2403010001", "3", "C", "C001", "1");
            TestDb.Execute("insert into ixnetec_out_tray (project_code, out_id, seq_no, send_return, owner_code, tray_code, tray_model, tray_qty, received_qty, good_qty, bad_qty, cargo_remark) values ('TTBSG', '2403010001', 2, 'R', 'TTBSG', 'T1', '1200×1000', 10, 10, 10, 0, '')");
            // 8 of the 10 sent were received; the 10 returned went to SGTPK
            TestDb.Execute("update ixnetec_out_tray set received_qty=8, good_qty=8 where send_return='S'");
            TestDb.Execute("update ixnetec_out set return_type='F', return_code='SGTPK', return_name='托盘库'");
            TestDb.Execute("insert into ixnetec_company_configure (project_code, company_type, company_code, in_qty) values ('TTBSG', 'F', 'SGTPK', 10), ('TTBSG', 'F', 'TTBSG', 0)");
            DataLayer dl = TestDb.Login("LJM", "F", "SGTPK", 0);
            frmReturnList list = Ui.Show(new frmReturnList(dl));
            Ui.Get<ComboBox>(list, "cmbStatus").SelectedValue = "3";
            Ui.Click(list, "tbtnSearch");
            Pick(list, "dgvMain", "dgvcID");
            Ui.When<frmOutEdit>(fe =>
            {
                DataGridView dgv = Ui.Get<DataGridView>(fe, "dgvMain");
                for (int i = 0; i < 3; i++)
                {
                    // Ctrl pressed three times in the grid unlocks the return lines
                    typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { new PreviewKeyDownEventArgs(Keys.ControlKey) });
                }
                // Row 1, the return line, can be edited only after the grid is unlocked. Its
                // quantity drops from 10 to 7 and the return goes to TTBSG.
                dgv.CurrentCell = dgv.Rows[1].Cells["dgvcQty"];
                Ui.When<frmOutTray>(ft => { Ui.Get<TextBox>(ft, "txtQty").Text = "7"; Ui.Click(ft, "btnOK"); });
                Ui.Click(fe, "btnEdit");
                Ui.Get<ComboBox>(fe, "cmbReturn").SelectedValue = "TTBSG";
                Ui.Click(fe, "btnSave");
            });
            Ui.Click(list, "tbtnModify");
            list.Close();
            // The send line keeps its 10 sent and 8 received. Only the return line changes.
            Assert.Equal("3|7", Scalar("select concat(mission_status, '|', return_qty) from ixnetec_out"));
            Assert.Equal("S|10|8,R|7|7", Scalar("select group_concat(concat(send_return, '|', tray_qty, '|', received_qty) order by seq_no) from ixnetec_out_tray"));
            // the return moves from SGTPK to TTBSG
            Assert.Equal("SGTPK|0,TTBSG|7", Scalar("select group_concat(concat(company_code, '|', in_qty) order by company_code) from ixnetec_company_configure"));
        }

        [Fact]
        public void ReturnedNoteIsFinished()
        {
            Seed("2403010001", "3", "C", "C001", "1");
            DataLayer dl = TestDb.Login("u2", "F", "SGTPK", 0);
            frmFinishList list = Ui.Show(new frmFinishList(dl));
            Pick(list, "dgvMain", "dgvcID");
            // This starts true, so the assertion also fails if the view's handler never runs.
            bool bConfirmShown = true;
            Ui.When<frmReturn>(fr => { bConfirmShown = Ui.Get<Button>(fr, "btnConfirm").Visible; fr.Close(); });
            // Viewing from the finish list opens the note with btnConfirm hidden. Confirming from
            // the list is expected to finish it (status 9).
            Ui.Click(list, "tbtnView");
            Ui.When<frmReturn>(fr => Ui.Click(fr, "btnConfirm"));
            Ui.Click(list, "tbtnConfirm");
            list.Close();
            Assert.False(bConfirmShown);
            Assert.Equal("9|u2", Scalar("select concat(mission_status, '|', finish_confirmed_by) from ixnetec_out"));
        }

        [Fact]
        public void FinishListIsRefusedToAWarehouse()
        {
            // The list is shown as an MDI child of a test container. DoEvents lets it load, and
            // for a warehouse user it is expected to dispose itself after exactly one message.
            Form main = Ui.Show(new Form { IsMdiContainer = true });
            frmFinishList list = new frmFinishList(TestDb.Login("w1", "W", "WH1", 0));
            list.MdiParent = main;
            list.Show();
            Application.DoEvents();
            Assert.True(list.IsDisposed);
            Assert.Single(Ui.Messages);
            main.Close();
        }

        [Fact]
        public void NoteIsModifiedOnlyWhileItsStatusIsUnchanged()
        {
            Seed("2403010001", "0", "F", "SGTPK", "2");
            // The note gets a second send line of 5 T2. btnRemove then takes out the selected
            // first line (T1).
            TestDb.Execute("insert into ixnetec_out_tray (project_code, out_id, seq_no, send_return, owner_code, tray_code, tray_model, tray_qty, received_qty, good_qty, bad_qty, cargo_remark) values ('TTBSG', '2403010001', 2, 'S', 'TTBSG', 'T2', '1100×1100', 5, 5, 5, 0, '')");
            frmOutList list = Ui.Show(new frmOutList(TestDb.Login("u1", "F", "TTBSG", 0)));
            Pick(list, "dgvMain", "dgvcID");
            Ui.When<frmOut>(fo =>
            {
                Ui.Click(fo, "btnRemove");
                // The first save runs while the status has been changed to 1 behind the form's
                // back, and is refused with the one message. Once the status is restored, the
                // second save writes the removal, leaving one line, T2 × 5.
                TestDb.Execute("update ixnetec_out set mission_status='1'");
                Ui.Click(fo, "btnSave");
                TestDb.Execute("update ixnetec_out set mission_status='0'");
                Ui.Click(fo, "btnSave");
            });
            Ui.Click(list, "tbtnEdit");
            list.Close();
            Assert.Equal(new[] { "当前单状态已经被更改，不能修改数据。" }, Ui.Messages.ToArray());
            Assert.Equal("1|T2|5", Scalar("select concat(count(*), '|', min(tray_code), '|', min(tray_qty)) from ixnetec_out_tray"));
        }

        /// <summary>
        /// A note from TTBSG with one send line of 10 T1, as if entered and moved to Status.
        /// </summary>
        static void Seed(string ID, string Status, string TargetType, string TargetCode, string InOutType)
        {
            // @p2 fills both target_code and target_name, and @p4 both mission_status and
            // return_status. The confirm dates come from comparing status strings: status '1' sets
            // only source_confirmed_date, while '2' and above set target_confirmed_date as well.
            TestDb.Execute("insert into ixnetec_out (project_code, out_id, temp_no, order_no, dispatch_no, source_type, source_code, source_name, target_type, target_code, target_name, send_qty, transport_type, vehicle_team, operation_date, mission_status, return_status, inputted_by, inputted_date, source_confirmed_by, source_confirmed_date, target_confirmed_date) values ('TTBSG', @p0, '', '', '', 'F', 'TTBSG', '松岗厂', @p1, @p2, @p2, 10, @p3, '远航货运', now(), @p4, @p4, 'u1', now(), 'u1', if(@p4>'0', now(), null), if(@p4>'1', now(), null))", ID, TargetType, TargetCode, InOutType, Status);
            // The note's single send line: 10 T1 sent, received and good.
            TestDb.Execute("insert into ixnetec_out_tray (project_code, out_id, seq_no, send_return, owner_code, tray_code, tray_model, tray_qty, received_qty, good_qty, bad_qty, cargo_remark) values ('TTBSG', @p0, 1, 'S', 'TTBSG', 'T1', '1200×1000', 10, 10, 10, 0, '')", ID);
        }


        static string Scalar(string Sql, params object[] Values)
        {
            // The scalar is turned into a string, so concat results and numbers are compared as
            // text.
            return TestDb.Scalar(Sql, Values).ToString();
        }

        /// <summary>
        /// Clicks the first row of a list's grid, as the user does before a toolbar button.
        /// </summary>
        static void Pick(Form List, string Grid, string Column)
        {
            // Row 0 is picked. Every test seeds or creates a single note, so it is the note under
            // test.
            DataGridView dgv = Ui.Get<DataGridView>(List, Grid);
            dgv.CurrentCell = dgv.Rows[0].Cells[Column];
        }
    }
}
