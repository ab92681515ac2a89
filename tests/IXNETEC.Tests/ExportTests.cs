/*
 * Checks that the carrier's reconciliation list shows an image on its export button. It also
 * checks that exporting writes a tab-separated text file in the temp folder, holding the list's
 * title and the inserted record's figures.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace IXNETEC.Tests
{
    public class ExportTests
    {
        public ExportTests()
        {
            TestDb.Reset();
            Ui.Start();
        }

        /// <summary>
        /// The newest file the Excel stand-in wrote.
        /// </summary>
        public static string LastExport()
        {
            // The newest match by write time wins. If no file matches, Last() throws
            // InvalidOperationException.
            return new DirectoryInfo(Path.GetTempPath()).GetFiles("ixnetec-excel-*.txt").OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
        }

        [Fact]
        public void CarrierListOpensWithItsImagesAndExportsItsRows()
        {
            TestDb.Execute("insert into ixnetec_ca_check (project_code, company_code, checked_no, quota_qty, available_qty, total_in_qty, in_qty, checked_status, checked_by, checked_date) values ('TTBSG', 'CA56', @p0, 500, 380, 120, 20, '0', '张三', now())", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
            frmCaCheckList frm = Ui.Show(new frmCaCheckList(TestDb.Login("ca", "T", "CA56", 0)));
            Assert.NotNull(Ui.Get<System.Windows.Forms.ToolStripButton>(frm, "tbtnExport").Image);
            // Taking one second off the start time accepts a file stamped a little before the
            // clock was read. A file left over from an earlier run still fails the check.
            DateTime dtBefore = DateTime.UtcNow.AddSeconds(-1);
            Ui.Click(frm, "tbtnExport");
            string strFile = LastExport();
            Assert.True(File.GetLastWriteTimeUtc(strFile) >= dtBefore);
            string[] lines = File.ReadAllLines(strFile);
            Assert.Contains("畅安日常对帐列表", lines[2]);
            string strRow = lines[8];
            Assert.Contains("\t120\t", strRow);
            Assert.Contains("张三", strRow);
            frm.Close();
        }
    }
}
