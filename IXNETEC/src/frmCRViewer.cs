/*
 * Hosts a ReportViewer for a local report stored as an embedded resource. Load points the viewer
 * at the resource, binds the DataSet's first table under the given data source name, applies the
 * report parameters and renders the report. In mode 1 the title changes, and once the form is
 * shown the print dialog opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

using IXNETEC.Comm;

namespace IXNETEC
{
    /// <summary>
    /// 报表预览/打印：显示嵌入的报表(如IXNETEC.rptOut.rdlc)，数据为DataSet的第一个表
    /// </summary>
    public class frmCRViewer : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        //报表资源名
        private string strReport;
        private DataSet dsReport;
        //报表数据源名
        private string strDataSourceName;
        private ReportParameter[] rpParameters;
        //0:预览;1:打印
        private int intMode;

        private ReportViewer rptViewer;

        public frmCRViewer(string Report, DataSet ReportData, string DataSourceName, ReportParameter[] Parameters, int Mode)
        {
            strReport = Report;
            dsReport = ReportData;
            strDataSourceName = DataSourceName;
            rpParameters = Parameters;
            intMode = Mode;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rptViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rptViewer
            // 
            this.rptViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptViewer.Location = new System.Drawing.Point(0, 0);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new System.Drawing.Size(800, 560);
            this.rptViewer.TabIndex = 0;
            // 
            // frmCRViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.rptViewer);
            this.Name = "frmCRViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表预览";
            this.Load += new System.EventHandler(this.frmCRViewer_Load);
            this.Shown += new System.EventHandler(this.frmCRViewer_Shown);
            this.ResumeLayout(false);
        }

        #region 事件
        private void frmCRViewer_Load(object sender, EventArgs e)
        {
            rptViewer.LocalReport.ReportEmbeddedResource = strReport;
            // Only Tables[0] is bound, so further tables are ignored, and a DataSet with no tables
            // throws here.
            rptViewer.LocalReport.DataSources.Add(new ReportDataSource(strDataSourceName, dsReport.Tables[0]));
            rptViewer.LocalReport.SetParameters(rpParameters);
            rptViewer.RefreshReport();
            if (intMode == 1)
            {
                this.Text = "报表打印";
            }
        }

        /// <summary>
        /// 打印方式：显示报表后打开打印对话框
        /// </summary>
        private void frmCRViewer_Shown(object sender, EventArgs e)
        {
            // This runs in Shown rather than Load, so the print dialog opens over a visible form
            // after the report has been set up.
            if (intMode == 1)
            {
                rptViewer.PrintDialog();
            }
        }
        #endregion
    }
}
