/*
 * Covers start-up and the main window: login, the main window's menu and toolbar, changing a
 * password, adding users and trays, and voiding an outbound note. Each test resets the database
 * first. Start logs in through frmLogin and shows frmMain. Fill types a user code and password and
 * clicks Login, and one login dialog can be filled several times.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrineLin;
using Xunit;

namespace IXNETEC.Tests
{
    /// <summary>
    /// Start-up and the main window: login, menus, password, users, trays, the outbound list.
    /// </summary>
    public class StartTests
    {
        public StartTests()
        {
            TestDb.Reset();
            Ui.Start();
        }

        [Fact]
        public void LoginTellsUnknownUserAndWrongPasswordAndCanBeGivenUp()
        {
            DataLayer dl = new DataLayer();
            // Closing the login dialog without logging in makes ShowDialog return Cancel, the
            // WinForms default for a closed modal form.
            Ui.When<frmLogin>(f => f.Close());
            Assert.Equal(DialogResult.Cancel, new frmLogin(dl).ShowDialog());

            // All three attempts go to one dialog. The first two are refused with a message each
            // and leave it open, and the third closes it with OK.
            Ui.When<frmLogin>(f =>
            {
                Fill(f, "nobody", "admin");
                Fill(f, "admin", "wrong");
                Fill(f, "admin", "admin");
            });
            Assert.Equal(DialogResult.OK, new frmLogin(dl).ShowDialog());
            Assert.Equal(new[] { "用户不存在！", "密码错误！" }, Ui.Messages.ToArray());
            // The DataLayer passed to the dialog holds the logged-in user.
            Assert.Equal("SGTPK", dl.CurrentUser.CompanyCode);
        }

        [Fact]
        public void MainWindowOpensTheWindowsOfItsMenuAndToolbar()
        {
            frmMain main = Start("admin");
            Assert.Equal("用户：管理员", Ui.Get<ToolStripStatusLabel>(main, "tsslUserInfo").Text);
            // The toolbar button and the menu item each open one MDI child, in this order.
            Ui.Click(main, "tbtnIn");
            Ui.Get<ToolStripMenuItem>(main, "mniOperation_Query").PerformClick();
            string strChildren = "";
            foreach (Form f in main.MdiChildren)
            {
                strChildren += f.Name + " ";
            }
            // The child names are read first and the window is disposed before the assertion, so
            // it is gone even when the assertion fails.
            main.Dispose();
            Assert.Equal("frmInList frmInOutQuery ", strChildren);
        }

        [Fact]
        public void ChangedPasswordIsTheOneToLogInWith()
        {
            frmMain main = Start("admin");
            // The wrong old password is refused. After the change, the login dialog opens again
            // and takes the new password.
            Ui.When<frmChangePWD>(f =>
            {
                Ui.Get<TextBox>(f, "txtOldPWD").Text = "wrong";
                Ui.Click(f, "btnSave");
                Ui.Get<TextBox>(f, "txtOldPWD").Text = "admin";
                Ui.Get<TextBox>(f, "txtNewPWD").Text = "new1";
                Ui.Get<TextBox>(f, "txtConfirmPWD").Text = "new1";
                Ui.Click(f, "btnSave");
            });
            Ui.When<frmLogin>(f => Fill(f, "admin", "new1"));
            Ui.Get<ToolStripMenuItem>(main, "mniSystem_ChangePWD").PerformClick();
            DataLayer dl = Ui.Get<DataLayer>(main, "m_DataLayer");
            main.Dispose();
            Assert.Equal(new[] { "原密码错误！", "密码已经更改，需要重新登录才有效！" }, Ui.Messages.ToArray());
            // The main window's DataLayer now holds the new password.
            Assert.Equal("new1", dl.CurrentUser.UserPassword);
        }

        [Fact]
        public void UserAddedInUserListCanLogIn()
        {
            // Company F admin boss opens the user list. T users are tied to a carrier company and
            // F users to a factory.
            DataLayer dl = TestDb.Login("boss", "F", "SGTPK", 1);
            Ui.When<frmUsers>(f =>
            {
                Ui.Click(f, "tbtnAdd");
                Ui.Get<TextBox>(f, "txtUserCode").Text = "clerk";
                Ui.Get<TextBox>(f, "txtUserName").Text = "文员";
                Ui.Get<TextBox>(f, "txtPassword").Text = "pw2";
                Ui.Get<ComboBox>(f, "cmbCompanyType").SelectedValue = "T";
                Ui.Get<ComboBox>(f, "cmbCompany").SelectedValue = "CA56";
                Ui.Click(f, "tbtnSave");
                // Next, with the T user shown, a factory user.
                Ui.Click(f, "tbtnAdd");
                Ui.Get<TextBox>(f, "txtUserCode").Text = "keeper";
                Ui.Get<ComboBox>(f, "cmbCompanyType").SelectedValue = "F";
                Ui.Get<ComboBox>(f, "cmbCompany").SelectedValue = "SGTPK";
                Ui.Click(f, "tbtnSave");
                f.Close();
            });
            new frmUsers(dl).ShowDialog();
            Assert.Empty(Ui.Messages);
            // keeper is saved with the type and company picked after a T user was shown, not with
            // the ones left from that user.
            Assert.Equal("F|SGTPK", TestDb.Scalar("select concat(company_type, '|', company_code) from ixnetec_user where user_code='keeper'"));
            DataLayer dlClerk = new DataLayer();
            Assert.Equal(DataLayerResult.OK, dlClerk.IXNETECUserLogin("TTBSG", "", "clerk", "pw2"));
            // clerk logs in with the password set in the list. Company name 远航货运 comes from CA56,
            // and the admin flag is 0.
            Assert.Equal("T|CA56|远航货运|0", dlClerk.CurrentUser.CompanyType + "|" + dlClerk.CurrentUser.CompanyCode + "|" + dlClerk.CurrentUser.CompanyName + "|" + dlClerk.CurrentUser.AdminFlag);
        }

        [Fact]
        public void TrayAddedInTrayListIsStored()
        {
            frmTray tray = Ui.Show(new frmTray(TestDb.Login("boss", "F", "SGTPK", 1)));
            Ui.Click(tray, "tbtnAdd");
            Ui.Get<ComboBox>(tray, "cmbTrayType").SelectedValue = "C";
            Ui.Get<ComboBox>(tray, "cmbOwner").SelectedValue = "TTBSG";
            Ui.Get<TextBox>(tray, "txtTrayCode").Text = "T1";
            Ui.Get<TextBox>(tray, "txtTrayModel").Text = "1200×1000";
            Ui.Get<TextBox>(tray, "txtStorageFee").Text = "0.5";
            Ui.Click(tray, "tbtnSave");
            int intRows = Ui.Get<DataGridView>(tray, "dgvMain").Rows.Count;
            tray.Close();
            Assert.Equal(1, intRows);
            // The fee typed as 0.5 is stored as 0.50, and the grid shows the one new tray.
            Assert.Equal("C|TTBSG|1200×1000|0.50", TestDb.Scalar("select concat(tray_type, '|', owner_code, '|', tray_model, '|', storage_fee) from ixnetec_tray where tray_code='T1'"));
        }

        [Fact]
        public void OutboundListShowsOwnEnteredNotesAndVoidsThem()
        {
            // Both notes are entered by u1. Only the one whose source is TTBSG, u1's company,
            // appears in the list.
            Note("2403010001", "TTBSG");
            Note("2403010002", "SGTPK");
            frmOutList list = Ui.Show(new frmOutList(TestDb.Login("u1", "F", "TTBSG", 0)));
            DataGridView dgv = Ui.Get<DataGridView>(list, "dgvMain");
            Assert.Equal(1, dgv.Rows.Count);
            dgv.CurrentCell = dgv.Rows[0].Cells["dgvcID"];
            Ui.Click(list, "tbtnDelete");
            int intRows = dgv.Rows.Count;
            list.Close();
            Assert.Equal(0, intRows);
            // Voiding removes the note from the list but keeps its row, with mission_status "#".
            Assert.Equal("#", TestDb.Scalar("select mission_status from ixnetec_out where out_id='2403010001'"));
        }

        /// <summary>
        /// Starts the main window as Main does, logging in with the user's code as password.
        /// </summary>
        static frmMain Start(string UserCode)
        {
            Ui.When<frmLogin>(f => Fill(f, UserCode, UserCode));
            return Ui.Show(new frmMain());
        }

        static void Fill(frmLogin f, string UserCode, string Password)
        {
            Ui.Get<TextBox>(f, "txtUserCode").Text = UserCode;
            Ui.Get<TextBox>(f, "txtPassword").Text = Password;
            Ui.Click(f, "btnLogin");
        }


        /// <summary>
        /// An entered (status 0) note of one send line, from a factory company to SGTPK.
        /// </summary>
        static void Note(string ID, string SourceCode)
        {
            TestDb.Execute("insert into ixnetec_out (project_code, out_id, source_type, source_code, source_name, target_type, target_code, target_name, send_qty, transport_type, operation_date, mission_status, inputted_by) values ('TTBSG', @p0, 'F', @p1, @p1, 'F', 'SGTPK', '托盘库', 10, '2', now(), '0', 'u1')", ID, SourceCode);
            TestDb.Execute("insert into ixnetec_out_tray (project_code, out_id, seq_no, send_return, owner_code, tray_code, tray_model, tray_qty) values ('TTBSG', @p0, 1, 'S', 'TTBSG', 'T1', '1200×1000', 10)", ID);
        }
    }
}
