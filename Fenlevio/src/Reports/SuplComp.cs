/*
 * Lets the user tick suppliers and companies in two grids, narrow each grid by a typed name
 * prefix, choose a date range and a Purchase or Sales option, and then preview a report. Load
 * colours the panels from saved RGB settings, sets the date range from the global period, binds
 * both grids to global tables and hides all but their name columns. Preview joins the ticked ids
 * into comma lists, picks one of three purchase queries by which lists have entries, stamps header
 * fields on each result row and hands a view of the rows to PrintPreview. The search handlers
 * filter the DataViews that Load creates, so Load must run before any filtering.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Fenlevio.Datasets;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Reports
{
    public partial class SuplComp : Form
    {
        public SuplComp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaced in Load by a view over GlobalDataTable.FMasterPurchase; the supplier search
        /// handler sets its RowFilter and rebinds the grid to it.
        /// </summary>
        DataView dvSupl = new DataView();
        /// <summary>
        /// Replaced in Load by a view over GlobalDataTable.Manufacture, filtered by the company
        /// search box in the same way.
        /// </summary>
        DataView dvComp = new DataView();
        DataTable dtSuplRpt = new DataTable();
        DataTable dtCompRpt = new DataTable();
        /// <summary>
        /// Reused by every preview: its SuplPrdDtls table is cleared and refilled on each click, so
        /// only the latest results reach the report.
        /// </summary>
        DataSetReport QblDs = new DataSetReport();
        /// <summary>
        /// ParseExact uses the invariant culture and the single pattern in GlobalClass.Formats, so
        /// a global date string in any other shape throws FormatException here.
        /// </summary>
        void clear()
        {
            MskFDt.Value = System.DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats,
                      System.Globalization.CultureInfo.InvariantCulture,
                      System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.Value = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats,
                            System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.AssumeLocal);
            // Caps the end date at the current moment; a period ending next month, for example,
            // shows today's date and time instead.
            if (MskTDt.Value > System.DateTime.Now) { MskTDt.Value = System.DateTime.Now; }
            GlobalClass.fetchfnames(); GlobalClass.FetchPRD1();
        }
        private void SuplProducts_Load(object sender, EventArgs e)
        {
            // The same three settings are read for every coloured control, defaulting to 139, 181
            // and 214. A non-numeric setting makes Convert.ToInt32 throw, and a number outside 0
            // to 255 makes Color.FromArgb throw.
            Panel_Top.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                   Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                   Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                   Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                   Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            dgvLeftComp.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvLeftSupl.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelRite.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                           Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                           Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Index 0 is the Purchase item, so the form opens on the only option that Preview
            // turns into a query.
            comSelectOptions.SelectedIndex = 0;
            
            clear();
            this.dgvLeftSupl.DataSource = GlobalDataTable.FMasterPurchase;
            dvSupl = new DataView(GlobalDataTable.FMasterPurchase);

            // The companies are read anew: the list kept at login lacks those added since.
            GlobalClass.AddManufacturers();
            this.dgvLeftComp.DataSource = GlobalDataTable.Manufacture;
            dvComp = new DataView(GlobalDataTable.Manufacture);

            // Column layout runs only when the table has rows; with an empty table every column
            // stays visible.
            if (dgvLeftSupl.Rows.Count > 0)
            {
                for (int i = 0; i < dgvLeftSupl.Columns.Count; i++)
                {
                    // Keeps the supplier name, town and tick column visible and hides every other
                    // column, including fn_sysid, which Preview still reads from the hidden cells.
                    if (dgvLeftSupl.Columns[i].Name == "Name" || dgvLeftSupl.Columns[i].Name == "Town"
                        || dgvLeftSupl.Columns[i].Name == "ColSelectSupl")
                    {
                        dgvLeftSupl.Columns[i].Visible = true;

                        // Name gets a fixed 250 pixels and Town fills whatever width is left in
                        // the grid.
                        if (dgvLeftSupl.Columns[i].Name == "Name")
                        {
                            dgvLeftSupl.Columns[i].Width = 250;
                        }
                        else
                            if (dgvLeftSupl.Columns[i].Name == "Town")
                        {
                            dgvLeftSupl.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                    }
                    else
                    {
                        dgvLeftSupl.Columns[i].Visible = false;
                    }
                }
            }
            if (dgvLeftComp.Rows.Count > 0)
            {
                for (int i = 0; i < dgvLeftComp.Columns.Count; i++)
                {
                    // Keeps only the company name and tick column visible; mfgid stays hidden but
                    // is read by Preview.
                    if (dgvLeftComp.Columns[i].Name == "MfgName" || dgvLeftComp.Columns[i].Name == "ColSelectComp")
                    {
                        dgvLeftComp.Columns[i].Visible = true;

                        if (dgvLeftComp.Columns[i].Name == "MfgName")
                        {
                            dgvLeftComp.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                    }
                    else
                    {
                        dgvLeftComp.Columns[i].Visible = false;
                    }
                }
            }
        }

        private void btnAddSupl_Click(object sender, EventArgs e)
        {

        }

        private void btnAddPrd_Click(object sender, EventArgs e)
        {

        }

        private void btnRmvSupl_Click(object sender, EventArgs e)
        {

        }

        private void btnRmvPrd_Click(object sender, EventArgs e)
        {

        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtSearch_ButtonCustomClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// "0" marks a list with no ticked rows. The tick columns store "1" for checked, and rows
        /// never clicked hold null, hence the null test before ToString. Ticking suppliers with
        /// fn_sysid 12 and 30 gives SupName "12,30".
        /// </summary>
        private void btn_PrPreview_Click(object sender, EventArgs e)
        {
            String SupName = "0";
            String CompName = "0";

            for (int i = 0; i < this.dgvLeftSupl.Rows.Count; i++)
            {
                if (this.dgvLeftSupl.Rows[i].Cells["ColSelectSupl"].Value != null &&
                    this.dgvLeftSupl.Rows[i].Cells["ColSelectSupl"].Value.ToString() == "1")
                {
                    if (SupName == "0")
                    {
                        SupName = this.dgvLeftSupl.Rows[i].Cells["fn_sysid"].Value.ToString();
                    }
                    else
                    {
                        SupName = SupName + "," + this.dgvLeftSupl.Rows[i].Cells["fn_sysid"].Value.ToString();
                    }
                }
            }
            for (int i = 0; i < this.dgvLeftComp.Rows.Count; i++)
            {
                if (this.dgvLeftComp.Rows[i].Cells["ColSelectComp"].Value != null &&
                    this.dgvLeftComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                {
                    if (CompName == "0")
                    {
                        CompName = this.dgvLeftComp.Rows[i].Cells["mfgid"].Value.ToString();
                    }
                    else
                    {
                        CompName = CompName + "," + this.dgvLeftComp.Rows[i].Cells["mfgid"].Value.ToString();
                    }
                }
            }
            String sSql = "";
            // Index 0 is Purchase. The branch depends on the lists: both ticked, suppliers only,
            // or companies only. When neither has a tick, sSql stays empty and nothing is fetched.
            if (comSelectOptions.SelectedIndex == 0)
            {
                if (SupName != "0" && CompName != "0")
                {
                    // Every query keeps vctype 5 invoices of the current branch and year whose
                    // invdt lies in the range, both ends included. The stype split puts qty plus
                    // free in one column: stype 3 with qty 10 and free 2 gives IssueQnty 12 and
                    // RecvQnty 0, and stype 7 gives RecvQnty 12 instead.
                    sSql = "select Invmaster.Sysno, Invmaster.sys,Invmaster.invno, Invmaster.invdt," +
                                "Invmaster.rcvdt,Invmaster.name,Invmaster.town,stockInfo.prdname," +
                                "stockInfo.prdpack,Invtran.unitid,Invtran.batchno,Invtran.expmnth, " +
                                "Invtran.mrp, Invtran.prate, Invtran.qty, invtran.free,invtran.amt,case when stype <=5 then Invtran.qty+Invtran.free else 0 end IssueQnty," +
                             "case when stype >5 then Invtran.qty+Invtran.free else 0 end RecvQnty," +
                                "Batchinfo.opstk,Invtran.disper,StkGroup.StkGrpName,Invtran.stype," +
                    "mfgmast.mfgname from Invmaster,Invtran,Batchinfo,StkGroup,stockInfo,mfgmast" +
                    " where  Invmaster.brnid= '" + GlobalClass.GlobalBrID + "'  and Invtran.sysno= Invmaster.Sysno" +
                    " and  batchinfo.acyear= '" + GlobalClass.GlobalAcYear + "' and mfgmast.mfgid = stockinfo.mfgid and Batchinfo.batchid=Invtran.batchid and " +
                    " stockinfo.mfgid in (" + CompName + ") and invmaster.fn_sysid in (" + SupName + ") and invmaster.invdt>='" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invmaster.invdt<='" + GlobalClass.YYYY_MM_DD(MskTDt) + "' and invmaster.vctype=5 " +
                    "and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = Invtran.stkgrpid order by invmaster.rcvdt,Invmaster.sys,invmaster.invno";
                }
                else if (SupName != "0" && CompName == "0")
                {
                    // Unlike the first query, this one and the next do not join mfgmast, so they
                    // return no mfgname column.
                    sSql = "select Invmaster.Sysno, Invmaster.sys,Invmaster.invno, Invmaster.invdt,Invmaster.rcvdt,Invmaster.name,Invmaster.town,stockInfo.prdname,"+
                                "stockInfo.prdpack,Invtran.unitid,Invtran.batchno,Invtran.expmnth, Invtran.mrp, Invtran.prate, Invtran.qty, invtran.free,invtran.amt," +
                             "case when stype <=5 then Invtran.qty+Invtran.free else 0 end IssueQnty," +
                             "case when stype >5 then Invtran.qty+Invtran.free else 0 end RecvQnty," +
                        "Batchinfo.opstk,Invtran.disper,StkGroup.StkGrpName,Invtran.stype from Invmaster,Invtran,Batchinfo,StkGroup,stockInfo " +
                        "where Invmaster.brnid= '" + GlobalClass.GlobalBrID + "'  and Invtran.sysno= Invmaster.Sysno" +
                        " and  batchinfo.acyear= '" + GlobalClass.GlobalAcYear + "' and Batchinfo.batchid=Invtran.batchid and " +
                        " invmaster.fn_sysid in (" + SupName + ")  and invmaster.invdt>='" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invmaster.invdt<='" + GlobalClass.YYYY_MM_DD(MskTDt) + "' and invmaster.vctype=5 " +
                        "and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = Invtran.stkgrpid order by invmaster.rcvdt,Invmaster.sys,invmaster.invno";
                }
                else if (SupName == "0" && CompName != "0")
                {
                    sSql = "select Invmaster.Sysno, Invmaster.sys,Invmaster.invno, Invmaster.invdt,Invmaster.rcvdt,Invmaster.name,Invmaster.town,stockInfo.prdname," +
                                "stockInfo.prdpack,Invtran.unitid,Invtran.batchno,Invtran.expmnth, Invtran.mrp, Invtran.prate, Invtran.qty, invtran.free,invtran.amt,"+
                             "case when stype <=5 then Invtran.qty+Invtran.free else 0 end IssueQnty," +
                             "case when stype >5 then Invtran.qty+Invtran.free else 0 end RecvQnty," +
                        "Batchinfo.opstk,Invtran.disper,StkGroup.StkGrpName,Invtran.stype from Invmaster,Invtran,Batchinfo,StkGroup,stockInfo " +
                        "where Invmaster.brnid= '" + GlobalClass.GlobalBrID + "'  and Invtran.sysno= Invmaster.Sysno" +
                        " and  invmaster.acyear= '" + GlobalClass.GlobalAcYear + "' and Batchinfo.batchid=Invtran.batchid and " +
                        " stockinfo.mfgid in (" + CompName + ")  " +
                        " and invmaster.invdt>='" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invmaster.invdt<='" + GlobalClass.YYYY_MM_DD(MskTDt) + "' and invmaster.vctype=5 " +
                        "and  stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = Invtran.stkgrpid order by invmaster.rcvdt,Invmaster.sys,invmaster.invno";
                }
            }
            else if (comSelectOptions.SelectedIndex == 1)
            {
            }

            DataTable dtTmp = new DataTable();
            // Clearing first keeps rows from an earlier preview out of the report. The rows below
            // are then read back from this table, not from the returned dtTmp.
            QblDs.Tables["SuplPrdDtls"].Rows.Clear();
            if (sSql != "")
            {
                dtTmp = GlobalClass.FindDataServerF(sSql, GlobalClass.fldsD, QblDs.Tables["SuplPrdDtls"], 1);
            }
            // Every row carries the company name, town and the date range as the pickers display
            // it (dd/MM/yyyy), for use in the report header.
            foreach (DataRow dtRow in QblDs.Tables["SuplPrdDtls"].Rows)
            {
                dtRow["CompName"] = GlobalClass.CompanyName;
                dtRow["CompTown"] = GlobalClass.CompanyTown;
                dtRow["FromDate"] = MskFDt.Text;
                dtRow["ToDate"] = MskTDt.Text;
            }
            DataView dvTmp = new DataView(QblDs.Tables["SuplPrdDtls"]);
            // Only the Purchase option opens a preview, using the PurchSuplCompPrd.rpt layout.
            if (comSelectOptions.SelectedIndex == 0)
            {
                GlobalClass.PrintPreview(dvTmp, "PurchSuplCompPrd.rpt"); 
            }

        }

        private void dgvRitePrd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtSrchSupl_TextChanged(object sender, EventArgs e)
        {
            // Prefix match on the supplier name: doubling each single quote keeps a typed
            // apostrophe inside the literal, so O'BRIEN becomes name like 'O''BRIEN%'. The box
            // upper-cases input, and DataTable comparisons ignore case unless CaseSensitive is
            // set.
            dvSupl.RowFilter = "name like '" + txtSrchSupl.Text.Replace("'", "''") + "%'";
            // The first keystroke switches the grid from the raw table to this filtered view;
            // later keystrokes rebind the same view.
            dgvLeftSupl.DataSource = dvSupl;
        }

        private void txtSrchComp_TextChanged(object sender, EventArgs e)
        {
            // Same prefix filter on mfgname, with quotes doubled for the filter expression.
            dvComp.RowFilter = "mfgname like '" + txtSrchComp.Text.Replace("'", "''") + "%'";
            dgvLeftComp.DataSource = dvComp;
        }

        private void dgvLeftSupl_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is a click on the column header row; only then is AllCheck called with
            // the grid and its tick column name.
            if(e.RowIndex == -1)
            GlobalClass.AllCheck(dgvLeftSupl, "ColSelectSupl");
        }

        private void dgvLeftComp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks in the company grid call AllCheck on ColSelectComp, the same way the
            // supplier grid does.
            if(e.RowIndex == -1)
            GlobalClass.AllCheck(dgvLeftComp, "ColSelectComp");
        }
    }
}
