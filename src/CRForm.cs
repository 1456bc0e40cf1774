/*
 * Displays the parameter values and table data held by a ReportDocument, for checking before
 * printing. The constructor builds the controls, keeps the report and fills the controls once
 * through ShowReport; nothing refreshes them later. Parameters appear as "name : value" lines in a
 * read-only text box. Each DataTable in DataSourceSet that has rows gets a read-only grid in its
 * own tab.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 印刷前確認フォーム
    /// </summary>
    /// <remarks>
    /// Shows what a report was given: its parameter values at the top and each data table that has
    /// rows in its own tab below. The report renderer itself is not part of this program (see
    /// stubs/CrystalReports), so this form shows the data plainly instead of a print layout.
    /// </remarks>
    public class CRForm : Form
    {
        private ReportDocument _report;

        private TextBox TxtParameters;
        private TabControl TabTables;
        private Button BtnClose;
        private Panel PnlBottom;

        public CRForm(ReportDocument report)
        {
            InitializeComponent();
            // InitializeComponent must run first, because ShowReport writes into TxtParameters and
            // TabTables, which are null until then.
            _report = report;
            ShowReport();
        }

        /// <summary>
        /// パラメータと帳票データの表示
        /// </summary>
        private void ShowReport()
        {
            // Dates (paramDay1 to paramDay7) show as short dates; the format is ignored for strings.
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> param in _report.ParameterValues)
            {
                sb.AppendFormat("{0} : {1:d}\r\n", param.Key, param.Value);
            }
            TxtParameters.Text = sb.ToString();

            // Only the tables that hold rows are shown; the data set of this program carries every
            // table of the book, most of them empty.
            foreach (DataTable table in _report.DataSourceSet.Tables)
            {
                if (table.Rows.Count == 0)
                {
                    continue;
                }
                // The tab caption adds the row count, so a table named X with 3 rows shows as
                // X（3件）.
                TabPage page = new TabPage(table.TableName + "（" + table.Rows.Count.ToString() + "件）");
                DataGridView view = new DataGridView();
                view.Dock = DockStyle.Fill;
                view.ReadOnly = true;
                view.AllowUserToAddRows = false;
                view.AllowUserToDeleteRows = false;
                view.RowHeadersVisible = false;
                // Binding the table directly makes the grid's columns follow the table's columns.
                // ReadOnly and the disabled add and delete options keep the grid from changing the
                // report's data.
                view.DataSource = table;
                page.Controls.Add(view);
                TabTables.TabPages.Add(page);
            }
        }

        /// <summary>
        /// Controls are added in the order TabTables, TxtParameters, PnlBottom. WinForms docks the
        /// last-added control first, so the bottom panel and the top text box take their space
        /// before TabTables fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.TxtParameters = new System.Windows.Forms.TextBox();
            this.TabTables = new System.Windows.Forms.TabControl();
            this.BtnClose = new System.Windows.Forms.Button();
            this.PnlBottom = new System.Windows.Forms.Panel();
            this.PnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // TxtParameters
            // 
            this.TxtParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.TxtParameters.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtParameters.Multiline = true;
            this.TxtParameters.Name = "TxtParameters";
            this.TxtParameters.ReadOnly = true;
            this.TxtParameters.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtParameters.Size = new System.Drawing.Size(784, 130);
            this.TxtParameters.TabIndex = 1;
            this.TxtParameters.TabStop = false;
            // 
            // TabTables
            // 
            this.TabTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabTables.Name = "TabTables";
            this.TabTables.TabIndex = 2;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnClose.Location = new System.Drawing.Point(672, 6);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(100, 30);
            this.BtnClose.TabIndex = 0;
            this.BtnClose.Text = "閉じる";
            this.BtnClose.UseVisualStyleBackColor = true;
            // 
            // PnlBottom
            // 
            this.PnlBottom.Controls.Add(this.BtnClose);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(784, 42);
            this.PnlBottom.TabIndex = 0;
            // 
            // CRForm
            // 
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.TabTables);
            this.Controls.Add(this.TxtParameters);
            this.Controls.Add(this.PnlBottom);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MinimizeBox = false;
            this.Name = "CRForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "印刷前確認";
            this.PnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
