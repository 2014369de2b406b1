/*
 * Article search form: pressing Enter in the code box, or a read from whichever scanner the
 * settings enable, puts the code in txtCode and runs Search, which queries the task service and
 * refills the list. Column widths are loaded from the registry when the form is built and saved
 * back when it closes, both keyed by the list's Name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ScanBarcodes;
using TicTerm.Commons;
using TicTerm.TicTermTaskService;
using TicTerm.Util;

namespace TicTerm
{
    /// <summary>
    /// Glavna forma: iskanje artikla po šifri in seznam najdenih artiklov
    /// </summary>
    public class MainForm : Form
    {
        private Label lblCode = new Label();
        private TextBox txtCode = new TextBox();
        private ListView lvArticles = new ListView();
        private DensoScan densoScan;
        private PcSymbolScan symbolScan;

        public MainForm()
        {
            Text = Transalte.get("ArticleSearch");
            lblCode.Text = Transalte.get("ArticleCode");
            lblCode.Dock = DockStyle.Top;
            txtCode.Dock = DockStyle.Top;
            // This Name is the key for the saved column widths, so changing it loses previously
            // stored widths.
            lvArticles.Name = "lvArticles";
            lvArticles.Dock = DockStyle.Fill;
            lvArticles.View = View.Details;
            lvArticles.FullRowSelect = true;
            lvArticles.Columns.Add(Transalte.get("ArticleID"), 50, HorizontalAlignment.Left);
            lvArticles.Columns.Add(Transalte.get("Barcode"), 90, HorizontalAlignment.Left);
            lvArticles.Columns.Add(Transalte.get("SupplierArticleID"), 70, HorizontalAlignment.Left);
            lvArticles.Columns.Add(Transalte.get("Title"), 120, HorizontalAlignment.Left);

            // Shranjene širine stolpcev
            List<int> widths = Globals.GetGridColumnsWidthFromRegistry(lvArticles.Name);
            // Bounded by both counts: two stored widths change only the first two columns, and
            // stored widths beyond the four columns are ignored.
            for (int i = 0; i < widths.Count && i < lvArticles.Columns.Count; i++)
                lvArticles.Columns[i].Width = widths[i];

            // Docked controls are laid out last-added first, so lblCode takes the top edge,
            // txtCode sits below it and the list fills the rest.
            Controls.Add(lvArticles);
            Controls.Add(txtCode);
            Controls.Add(lblCode);
            ActiveControl = txtCode;

            txtCode.GotFocus += Util.Events.GotFocus;
            txtCode.LostFocus += Util.Events.LostFocus;
            txtCode.KeyDown += txtCode_KeyDown;
            Load += Util.Events.Resize;
            Resize += Util.Events.Resize;
            Closed += MainForm_Closed;

            // Čitalec, ki ga izbere nastavitev
            if (Globals.DensoScanner)
            {
                // Only one scanner is created; if both settings are on, the Denso branch wins and
                // the other stays null.
                densoScan = new DensoScan(false);
                densoScan.AddScanHandler(this);
                densoScan.AddScanHandler(txtCode);
                densoScan.ReadedDataEvent += Scanned;
            }
            else if (Globals.BarcodeScanner)
            {
                symbolScan = new PcSymbolScan();
                symbolScan.AddScanHandler(this);
                symbolScan.AddScanHandler(txtCode);
                symbolScan.ReadedDataEvent += Scanned;
            }
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Search();
        }

        /// <summary>
        /// The field argument is not used; every read goes into txtCode.
        /// </summary>
        private void Scanned(TextBox field, string data)
        {
            txtCode.Text = data;
            Search();
        }

        private void Search()
        {
            try
            {
                Globals.BusyYes();
                ListDataSet.ArticleSearchDataTable data = Globals.TaskService.SearchArticle(Globals.FirmId, txtCode.Text, Globals.StoreId, Globals.CtxTaskData, Globals.SearchType);
                // Clearing happens only after the service returns, so a failed call leaves the
                // previous results visible.
                lvArticles.Items.Clear();
                foreach (dtoArticle article in dtoFunctions.ListFromArticleSearchDataTable(data))
                    lvArticles.Items.Add(new ListViewItem(new string[] { article.ArticleID, article.Barcode, article.SupplierArticleID, article.Title }));
                Globals.BusyNo();
            }
            catch (Exception ex)
            {
                // BusyNo is repeated here so the busy state is cleared even when the call or the
                // list filling throws.
                Globals.BusyNo();
                Common.ExceptionHandler(ex);
            }
        }

        private void MainForm_Closed(object sender, EventArgs e)
        {
            List<int> widths = new List<int>();
            foreach (ColumnHeader column in lvArticles.Columns)
                widths.Add(column.Width);
            Globals.SaveGridColumnsWidthToRegistry(lvArticles.Name, widths);
            // At most one scanner exists, so the null checks skip the one never created.
            if (densoScan != null)
                densoScan.Dispose();
            if (symbolScan != null)
                symbolScan.Dispose();
        }
    }
}
