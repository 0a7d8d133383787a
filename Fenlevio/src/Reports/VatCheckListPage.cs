/*
 * Lists invoices of voucher type 5 and form 1 for the current branch and year whose stored amount
 * differs from the total of their tax breakdown rows, and shows the breakdown of the selected
 * invoice below. Slow work runs on a background thread while a modal Progress dialog blocks the
 * form. The worker hands results back to the UI thread through Invoke, which also closes the
 * dialog. SysnoGlobal, set when a cell is entered in the invoice grid, decides which invoice the
 * breakdown grid, Refresh, Save and the context menu act on. dtSrvInvTax caches the breakdown rows
 * of every listed invoice so that selecting an invoice needs no further query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

using Fenlevio.Datasets;


namespace Fenlevio.Reports
{
    public class VatCheckListPage : Form
    {
        /// <summary>
        /// Its VatChkList table holds the mismatched invoices; Display fills it, showDgv binds it
        /// to DGV_Invoice, and txtFind filters it.
        /// </summary>
        DataSetReport QblDs = new DataSetReport();
        DataTable dtSrvInv = new DataTable();
        DataView dvSrvInv = new DataView();
        /// <summary>
        /// Tax breakdown rows for all invoices in the list, with the tax description as TaxType;
        /// DispTaxInfo reads a filtered copy and RefreshData swaps in one invoice's rows.
        /// </summary>
        DataTable dtSrvInvTax = new DataTable();
        /// <summary>
        /// Sysno of the invoice row last entered; 0 means no invoice has been selected yet, which
        /// RefreshData refuses.
        /// </summary>
        int SysnoGlobal = 0;
        string[] str1 = new string[9999];
        /// <summary>
        /// Each action creates a new dialog before showing it, and the worker closes that instance
        /// through ProgFrmClose.
        /// </summary>
        Progress prg1 = new Progress();

        private DevComponents.DotNetBar.PanelEx PanelTop;
        private DevComponents.DotNetBar.PanelEx PanelMiddle;
        private DevComponents.DotNetBar.PanelEx PanelEnd;
        private DevComponents.DotNetBar.PanelEx PanelGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Invoice;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvTax;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DataGridViewTextBoxColumn CTaxid;
        private DataGridViewTextBoxColumn ColTaxType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPrdVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTotQnt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDrNote;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCrNote;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private ContextMenuStrip cm_InvTx;
        private ToolStripMenuItem updateToolStripMenuItem;

        public VatCheckListPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The colour parts fall back to 139, 181 and 214 when the settings hold no value.
        /// </summary>
        private void VatCheckListPage_Load(object sender, EventArgs e)
        {
            PanelGrid.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section",
                "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section",
                 "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section",
                 "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section",
                 "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                 Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            ((DataGridView)DGV_Invoice).BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section",
               "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            ((DataGridView)DGV_InvTax).BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section",
               "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The worker starts before ShowDialog because ShowDialog blocks until the worker's
            // ProgFrmClose closes the dialog; only then is the row count read for the label.
            System.Threading.Thread t = new System.Threading.Thread(Display);
            t.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
            lblMsg.Text = "Total Row(s) : " + ((DataGridView)DGV_Invoice).Rows.Count.ToString();
        }

        /// <summary>
        /// Used with Invoke to run the parameterless methods below on the UI thread that owns the
        /// controls.
        /// </summary>
        private delegate void MyDelegate();

        /// <summary>
        /// Closing the dialog ends the ShowDialog call in the handler that started the work.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Rebuilds the invoice list and the breakdown cache from the database, then binds the list
        /// and closes the progress dialog on the UI thread.
        /// </summary>
        private void Display()
        {
            QblDs.Tables["VatChkList"].Rows.Clear();
            string stSysno = "";
            // The inner query sums prdvalue+taxamt per invoice, and the outer filter keeps only
            // invoices where that sum differs from invamt; dfamt is the gap. For example, invamt
            // 1180 with rows 1000+170 gives invtxamt 1170 and dfamt 10. Invoices with no breakdown
            // rows drop out through the join. Style 103 formats the dates as dd/mm/yyyy.
            string selmst = "select sys,sysno,invno,invdt,rcvdt,name,town,invamt,invtxamt,invamt-invtxamt as dfamt from(select invmaster.sys,invmaster.sysno, invmaster.invno,convert(nvarchar(20), invmaster.invdt,103) as invdt,convert(nvarchar(20), invmaster.rcvdt,103) as rcvdt,invmaster.name,invmaster.town,invamt, sum(invtaxinfo.prdvalue+invtaxinfo.taxamt) invtxamt from invmaster,invtaxinfo where invmaster.brnid = @brnid and invmaster.acyear = @acyear and invmaster.vctype = 5 and invmaster.invform = 1 and invtaxinfo.sysno = invmaster.sysno group by invmaster.sys,invmaster.sysno, invmaster.invno, invmaster.invdt,invmaster.rcvdt, invmaster.name,invmaster.town,invamt) x where invamt <> invtxamt";

            SqlDataAdapter adapt = new SqlDataAdapter(selmst, GlobalClassSqlSev.Sqlcon);
            adapt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            adapt.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            adapt.Fill(QblDs.Tables["VatChkList"]);

            // Distinct sysno values are joined into a comma list, such as "101,105,230", for the
            // IN clause below.
            DataTable dt1 = QblDs.Tables["VatChkList"].DefaultView.ToTable(true, new string[] { "sysno" });
            for (int j = 0; j < dt1.Rows.Count; j++)
            {
                if (j == 0)
                {
                    stSysno = dt1.Rows[j]["sysno"].ToString();
                }
                else
                {
                    stSysno = stSysno + "," + dt1.Rows[j]["sysno"].ToString();
                }
            }
            // With no mismatched invoices the list stays empty, the second query is skipped and
            // dtSrvInvTax keeps whatever it held before.
            if (stSysno != "")
            {
                // Loads every breakdown row of the listed invoices in one query, restricted to the
                // current branch.
                string str = "select invtaxinfo.sysno,invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and " +
                             " invtaxinfo.sysno in (" + stSysno + ") and invtaxinfo.brnid=@brnid";
                adapt = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                adapt.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                dtSrvInvTax = new DataTable();
                adapt.Fill(dtSrvInvTax);
            }

            dvSrvInv = new DataView(dtSrvInvTax);

            // Binding must run before the dialog closes, so that the Load or Refresh handler finds
            // the rows when it updates the label.
            this.Invoke(new MyDelegate(showDgv));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Binds the invoice table to the grid and sets captions, widths and alignment;
        /// txtFind_TextChanged also calls it after each new filter.
        /// </summary>
        public void showDgv()
        {
            ((DataGridView)DGV_Invoice).DataSource = QblDs.Tables["VatChkList"];
            if (QblDs.Tables["VatChkList"].Rows.Count > 0)
            {
                ((DataGridView)DGV_Invoice).Columns["sysno"].Visible = false;
                ((DataGridView)DGV_Invoice).Columns["invtxamt"].Visible = false;
                ((DataGridView)DGV_Invoice).Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ((DataGridView)DGV_Invoice).Columns["invtxamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ((DataGridView)DGV_Invoice).Columns["dfamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                ((DataGridView)DGV_Invoice).Columns["invamt"].HeaderText = "Amount";
                ((DataGridView)DGV_Invoice).Columns["invtxamt"].HeaderText = "Tax Amount";
                ((DataGridView)DGV_Invoice).Columns["dfamt"].HeaderText = "Dif.Amount";
                ((DataGridView)DGV_Invoice).Columns["invdt"].HeaderText = "Date";
                ((DataGridView)DGV_Invoice).Columns["rcvdt"].HeaderText = "Rcv.Date";
                ((DataGridView)DGV_Invoice).Columns["invno"].HeaderText = "Bill No";
                ((DataGridView)DGV_Invoice).Columns["sys"].HeaderText = "System No";

                ((DataGridView)DGV_Invoice).Columns["sys"].Width = 100;
                ((DataGridView)DGV_Invoice).Columns["invtxamt"].Width = 85;
                ((DataGridView)DGV_Invoice).Columns["dfamt"].Width = 85;
                ((DataGridView)DGV_Invoice).Columns["invamt"].Width = 85;
                ((DataGridView)DGV_Invoice).Columns["invdt"].Width = 75;
                ((DataGridView)DGV_Invoice).Columns["rcvdt"].Width = 75;
                ((DataGridView)DGV_Invoice).Columns["Town"].Width = 120;

                ((DataGridView)DGV_Invoice).Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


                // Only the header font changes; cell fonts keep the designer style.
                Font bold = new Font("Arial", 9, FontStyle.Bold);
                ((DataGridView)DGV_Invoice).ColumnHeadersDefaultCellStyle.Font = bold;
            }
            else
            {
                ((DataGridView)DGV_Invoice).ColumnHeadersVisible = false;
            }
            // Counts grid rows, so a txtFind filter is reflected in the total.
            lblMsg.Text = "Total Row(s) " + ((DataGridView)DGV_Invoice).Rows.Count.ToString();

        }

        /// <summary>
        /// Fills the breakdown grid with cached rows whose sysno equals SysnoGlobal. Values are
        /// copied cell by cell as strings into the unbound grid, so later edits there leave
        /// dtSrvInvTax untouched until a Refresh or Save.
        /// </summary>
        private void DispTaxInfo()
        {
            DataView dv = new DataView(dtSrvInvTax);
            // Compares sysno as text, so the cached column type does not matter.
            dv.RowFilter = "sysno='" + SysnoGlobal + "'";
            if (dv.Count > 0)
            {
                DGV_InvTax.Visible = true;
                DataTable dt = dv.ToTable();
                ((DataGridView)DGV_InvTax).Rows.Clear();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ((DataGridView)DGV_InvTax).Rows.Add(1);

                    ((DataGridView)DGV_InvTax).Rows[i].Cells["CTaxid"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("taxid")].ToString();
                    ((DataGridView)DGV_InvTax).Rows[i].Cells["ColTaxType"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("TaxType")].ToString();
                    ((DataGridView)DGV_InvTax).Rows[i].Cells["ColPrdVal"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("prdvalue")].ToString();
                    ((DataGridView)DGV_InvTax).Rows[i].Cells["ColTaxVal"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("taxamt")].ToString();
                    ((DataGridView)DGV_InvTax).Rows[i].Cells["ColMRP"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("mrpamt")].ToString();
                    ((DataGridView)DGV_InvTax).Rows[i].Cells["ColDrNote"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("drnote")].ToString();
                    ((DataGridView)DGV_InvTax).Rows[i].Cells["ColCrNote"].Value = dt.Rows[i].ItemArray[dt.Columns.IndexOf("crnote")].ToString();

                }
            }
            else
            {
                ((DataGridView)DGV_InvTax).Rows.Clear();
                // Hiding the grid also makes the context menu unreachable for invoices with no
                // breakdown rows.
                DGV_InvTax.Visible = false;
            }
        }

        /// <summary>
        /// Uses the same worker plus modal dialog pattern as the Load handler.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            System.Threading.Thread t = new System.Threading.Thread(RefreshData);
            t.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
            lblMsg.Text = "Total Row(s) : " + ((DataGridView)DGV_Invoice).Rows.Count.ToString();
        }

        /// <summary>
        /// Regenerates the breakdown rows of the selected invoice from its transaction lines in the
        /// database, then mirrors them in the cache.
        /// </summary>
        private void RefreshData()
        {
            if (SysnoGlobal == 0)
            {
                // The dialog is closed before the message so that the message box is not hidden
                // behind the modal dialog.
                this.Invoke(new MyDelegate(ProgFrmClose));
                MessageBox.Show("Select any bill for Refresh.");
                return;
            }

            DataTable dt = new DataTable();
            string[] sFields = new string[] { "sysno", "taxid", "prdvalue", "taxamt", "mrpamt", "drnote", "crnote", "TaxType" };
            // One batch deletes the invoice's stored breakdown, inserts one row per tax id and
            // branch, and selects the new rows. prdvalue is amt less saltax+othtax+taxsuf and
            // taxamt is those taxes; for example, amt 1180 with saltax 180 gives 1000 and 180.
            // mrpamt counts mrp*(qty+free) only on lines with txonrt 2. The insert does not write
            // drnote or crnote.
            string stSrv = "delete from Invtaxinfo where sysno = '" + SysnoGlobal + "';" +
            "insert into Invtaxinfo (sysno,taxid,prdvalue,taxamt,mrpamt,brnid) select sysno,taxid,prdvalue,taxamt,mrpamt,brnid from (select " +
            "invtran.sysno, invtran.taxid, sum(invtran.amt-(saltax+othtax+taxsuf)) prdvalue, sum(saltax+othtax+taxsuf) taxamt," +
            "sum(case when txonrt =2 then invtran.mrp*(invtran.qty+invtran.free) else 0 end) as mrpamt,Invtran.brnid from Invtran,taxmast,taxinfo" +
            "\twhere invtran.sysno = '" + SysnoGlobal + "'" +
            "\tand taxmast.taxid=Invtran.taxid" +
            "\tand taxinfo.taxid=taxmast.taxid" +
            "\tgroup by invtran.sysno, invtran.taxid,Invtran.brnid)x;" +
            "select invtaxinfo.sysno,invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and " +
            " invtaxinfo.sysno in (" + SysnoGlobal + ")";
            // Columns of the returned rows are read by the names in sFields below.
            dt = GlobalClass.FindDataServerF(stSrv, sFields, dt, 0);

            //update data in current data in memory.
            DataRow[] drs = dtSrvInvTax.Select("sysno = '" + SysnoGlobal + "'");
            // Delete only marks a row; a DataView built on the default row state skips marked
            // rows, so DispTaxInfo no longer sees them.
            foreach (DataRow dr in drs)
                dr.Delete();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr2 = dtSrvInvTax.NewRow();
                dr2["sysno"] = dt.Rows[i]["sysno"].ToString();
                dr2["taxid"] = dt.Rows[i]["taxid"].ToString();
                dr2["prdvalue"] = dt.Rows[i]["prdvalue"].ToString();
                dr2["taxamt"] = dt.Rows[i]["taxamt"].ToString();
                dr2["mrpamt"] = dt.Rows[i]["mrpamt"].ToString();
                dr2["drnote"] = dt.Rows[i]["drnote"].ToString();
                dr2["crnote"] = dt.Rows[i]["crnote"].ToString();
                dr2["TaxType"] = dt.Rows[i]["TaxType"].ToString();
                dtSrvInvTax.Rows.Add(dr2);
            }
            // The breakdown grid is redrawn before the dialog closes; the invoice list itself is
            // not requeried.
            this.Invoke(new MyDelegate(DispTaxInfo));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// No label update here, because SaveData reloads the list through Display, and showDgv
        /// sets the label.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            System.Threading.Thread t = new System.Threading.Thread(SaveData);
            t.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Replaces the selected invoice's stored breakdown with the rows in the grid, including
        /// any edits, in one command, then reloads the list.
        /// </summary>
        private void SaveData()
        {
            string Str1 = "";

            // An empty grid writes nothing, and the list is still reloaded.
            if (((DataGridView)DGV_InvTax).Rows.Count > 0)
            {
                SqlCommand cm = new SqlCommand();
                // @sysno and @brnid are shared by every insert, while per-row values get the row
                // index as a suffix, such as @taxid0 and @taxid1 for two rows, so names never
                // clash.
                cm.Parameters.AddWithValue("@sysno", SysnoGlobal);
                cm.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                Str1 = "delete from invtaxinfo where sysno=@sysno;";
                for (int j = 0; j < ((DataGridView)DGV_InvTax).Rows.Count; j++)
                {
                    // Empty cells stay 0, so a blank Cr Note is saved as 0.
                    int cvalue = 0; decimal cvalue1 = 0; decimal cvlaue2 = 0; decimal cvlaue3 = 0; decimal crnote = 0; decimal drnote = 0;
                    if (((DataGridView)DGV_InvTax).Rows[j].Cells["ColPrdVal"].Value != null)
                        cvalue1 = Convert.ToDecimal(((DataGridView)DGV_InvTax).Rows[j].Cells["ColPrdVal"].Value);

                    if (((DataGridView)DGV_InvTax).Rows[j].Cells["ColTaxVal"].Value != null)
                        cvlaue2 = Convert.ToDecimal(((DataGridView)DGV_InvTax).Rows[j].Cells["ColTaxVal"].Value);

                    if (((DataGridView)DGV_InvTax).Rows[j].Cells["ColMRP"].Value != null)
                        cvlaue3 = Convert.ToDecimal(((DataGridView)DGV_InvTax).Rows[j].Cells["ColMRP"].Value);

                    if (((DataGridView)DGV_InvTax).Rows[j].Cells["CTaxid"].Value != null)
                        cvalue = Convert.ToInt32(((DataGridView)DGV_InvTax).Rows[j].Cells["CTaxid"].Value);

                    if (((DataGridView)DGV_InvTax).Rows[j].Cells["ColCrNote"].Value != null)
                        crnote = Convert.ToDecimal(((DataGridView)DGV_InvTax).Rows[j].Cells["ColCrNote"].Value);

                    if (((DataGridView)DGV_InvTax).Rows[j].Cells["ColDrNote"].Value != null)
                        drnote = Convert.ToDecimal(((DataGridView)DGV_InvTax).Rows[j].Cells["ColDrNote"].Value);

                    Str1 = Str1 + "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values(@sysno,@taxid" + j + ",@prdvalue" + j + ",@taxamt" + j + ",@mrpamt" + j + ",@drnote" + j + ",@crnote" + j + ",@brnid);";
                    cm.Parameters.AddWithValue("@taxid" + j, cvalue);
                    cm.Parameters.AddWithValue("@prdvalue" + j, cvalue1);
                    cm.Parameters.AddWithValue("@taxamt" + j, cvlaue2);
                    cm.Parameters.AddWithValue("@mrpamt" + j, cvlaue3);
                    cm.Parameters.AddWithValue("@drnote" + j, drnote);
                    cm.Parameters.AddWithValue("@crnote" + j, crnote);
                }
                if (Str1 != "")
                {
                    cm.CommandText = Str1;
                    cm.Connection = GlobalClassSqlSev.Sqlcon;
                    cm.ExecuteNonQuery();
                }
            }
            // Reloading reruns the mismatch query, so an invoice whose rows now add up to invamt
            // leaves the list.
            this.Invoke(new MyDelegate(Display));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Passes voucher type 5, the type the list query selects, and the current invoice's sysno
        /// to shared GlobalClass fields; this handler does nothing else with them.
        /// </summary>
        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.SendVcType = 5;
            GlobalClass.SendTrnSysId = ((DataGridView)DGV_Invoice).CurrentRow.Cells["sysno"].Value.ToString();
            GlobalClass.FromSrv = true;
            GlobalClass.TG = false;
        }

        /// <summary>
        /// Filters the bound table's default view, which the grid shows, by prefix on sys, invno,
        /// Name or Town. Typing "AB" keeps rows where any of those begins with AB; txtFind
        /// upper-cases the input.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            dvSrvInv = QblDs.Tables["VatChkList"].DefaultView;
            dvSrvInv.RowFilter = "[sys] like '" + txtFind.Text.Trim() + "%' or [invno] like '" + txtFind.Text.Trim() + "%' or Name like '" + txtFind.Text.Trim() + "%' or Town like '" + txtFind.Text.Trim() + "%'";
            this.showDgv();
            lblMsg.Text = "Total Row(s) : " + ((DataGridView)DGV_Invoice).Rows.Count.ToString();
        }

        private void DGV_Invoice_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no sysno.
            if (e.RowIndex == -1) return;
            SysnoGlobal = Convert.ToInt32(((DataGridView)DGV_Invoice).Rows[e.RowIndex].Cells["Sysno"].Value);
            this.DispTaxInfo();
        }

        /// <summary>
        /// Balances the breakdown in the grid against the invoice amount by adding the whole gap to
        /// the first row's product value. For example, invamt 1180 with rows 1000+170 gives a gap
        /// of 10, so the first product value becomes 1010. Only the grid changes; Save writes it to
        /// the database.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGV_InvTax.Rows.Count > 0)
            {
                double dTot = Convert.ToDouble(DGV_Invoice.CurrentRow.Cells["invamt"].Value);
                double dTot1 = 0;
                for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    dTot1 = dTot1 + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                }
                dTot -= dTot1;
                DGV_InvTax.Rows[0].Cells["ColPrdVal"].Value = Convert.ToDouble(DGV_InvTax.Rows[0].Cells["ColPrdVal"].Value) + dTot;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container owns the context menu, so disposing it releases that menu along
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.PanelTop = new DevComponents.DotNetBar.PanelEx();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.PanelEnd = new DevComponents.DotNetBar.PanelEx();
            this.DGV_InvTax = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTotQnt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.cm_InvTx = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelGrid = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Invoice = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelTop.SuspendLayout();
            this.PanelMiddle.SuspendLayout();
            this.PanelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).BeginInit();
            this.cm_InvTx.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelTop.Controls.Add(this.txtFind);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(714, 21);
            this.PanelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelTop.Style.GradientAngle = 90;
            this.PanelTop.TabIndex = 0;
            // 
            // txtFind
            // 
            // 
            // 
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFind.Location = new System.Drawing.Point(469, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(245, 20);
            this.txtFind.TabIndex = 9;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // PanelMiddle
            // 
            this.PanelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMiddle.Controls.Add(this.lblMsg);
            this.PanelMiddle.Controls.Add(this.btnSave);
            this.PanelMiddle.Controls.Add(this.btnRefresh);
            this.PanelMiddle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelMiddle.Location = new System.Drawing.Point(0, 458);
            this.PanelMiddle.Name = "PanelMiddle";
            this.PanelMiddle.Size = new System.Drawing.Size(714, 25);
            this.PanelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMiddle.Style.GradientAngle = 90;
            this.PanelMiddle.TabIndex = 1;
            // 
            // lblMsg
            // 
            // 
            // 
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F);
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(238, 25);
            this.lblMsg.TabIndex = 102;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.CallBasePaintBackground = true;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(564, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.CallBasePaintBackground = true;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Location = new System.Drawing.Point(639, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 25);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // PanelEnd
            // 
            this.PanelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEnd.Controls.Add(this.DGV_InvTax);
            this.PanelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelEnd.Location = new System.Drawing.Point(0, 358);
            this.PanelEnd.Name = "PanelEnd";
            this.PanelEnd.Size = new System.Drawing.Size(714, 100);
            this.PanelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEnd.Style.GradientAngle = 90;
            this.PanelEnd.TabIndex = 2;
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToOrderColumns = true;
            this.DGV_InvTax.AllowUserToResizeRows = false;
            this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColMRP,
            this.ColTotQnt,
            this.ColDrNote,
            this.ColCrNote});
            this.DGV_InvTax.ContextMenuStrip = this.cm_InvTx;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_InvTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_InvTax.Location = new System.Drawing.Point(0, 0);
            this.DGV_InvTax.Name = "DGV_InvTax";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.Size = new System.Drawing.Size(714, 100);
            this.DGV_InvTax.TabIndex = 32;
            this.DGV_InvTax.Visible = false;
            // 
            // CTaxid
            // 
            this.CTaxid.FillWeight = 5F;
            this.CTaxid.HeaderText = "Taxid";
            this.CTaxid.Name = "CTaxid";
            this.CTaxid.Visible = false;
            // 
            // ColTaxType
            // 
            this.ColTaxType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColTaxType.FillWeight = 5.053176F;
            this.ColTaxType.HeaderText = "Tax Type";
            this.ColTaxType.Name = "ColTaxType";
            // 
            // ColPrdVal
            // 
            this.ColPrdVal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColPrdVal.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColPrdVal.DisplayFormat = "#####,###.00";
            this.ColPrdVal.HeaderText = "Prodcut Value";
            this.ColPrdVal.Increment = 1D;
            this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColPrdVal.MaxValue = 99999999D;
            this.ColPrdVal.MinValue = -99999999D;
            this.ColPrdVal.Name = "ColPrdVal";
            this.ColPrdVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPrdVal.ShowUpDown = true;
            // 
            // ColTaxVal
            // 
            this.ColTaxVal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColTaxVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColTaxVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTaxVal.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColTaxVal.DisplayFormat = "#####,###.00";
            this.ColTaxVal.HeaderText = "Tax Value";
            this.ColTaxVal.Increment = 1D;
            this.ColTaxVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColTaxVal.MaxValue = 99999999D;
            this.ColTaxVal.MinValue = -99999999D;
            this.ColTaxVal.Name = "ColTaxVal";
            this.ColTaxVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            // 
            // ColMRP
            // 
            this.ColMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.HeaderText = "MRP ";
            this.ColMRP.Increment = 1D;
            this.ColMRP.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColMRP.MaxValue = 99999999D;
            this.ColMRP.MinValue = -99999999D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColTotQnt
            // 
            this.ColTotQnt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColTotQnt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTotQnt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTotQnt.DisplayFormat = "#####,###.00";
            this.ColTotQnt.FillWeight = 6.246046F;
            this.ColTotQnt.HeaderText = "TotQnty";
            this.ColTotQnt.Increment = 1D;
            this.ColTotQnt.MaxValue = 99999999D;
            this.ColTotQnt.MinValue = -99999999D;
            this.ColTotQnt.Name = "ColTotQnt";
            this.ColTotQnt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTotQnt.Visible = false;
            this.ColTotQnt.Width = 30;
            // 
            // ColDrNote
            // 
            this.ColDrNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColDrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDrNote.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColDrNote.DisplayFormat = "#####,###.00";
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Increment = 1D;
            this.ColDrNote.MaxValue = 99999999D;
            this.ColDrNote.MinValue = 0D;
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColCrNote
            // 
            this.ColCrNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColCrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCrNote.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColCrNote.DisplayFormat = "#####,###.00";
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Increment = 1D;
            this.ColCrNote.MaxValue = 99999999D;
            this.ColCrNote.MinValue = 0D;
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cm_InvTx
            // 
            this.cm_InvTx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem});
            this.cm_InvTx.Name = "cm_InvTx";
            this.cm_InvTx.ShowImageMargin = false;
            this.cm_InvTx.Size = new System.Drawing.Size(94, 26);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.updateToolStripMenuItem.Text = "Refresh";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // PanelGrid
            // 
            this.PanelGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelGrid.Controls.Add(this.DGV_Invoice);
            this.PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrid.Location = new System.Drawing.Point(0, 21);
            this.PanelGrid.Name = "PanelGrid";
            this.PanelGrid.Size = new System.Drawing.Size(714, 337);
            this.PanelGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelGrid.Style.GradientAngle = 90;
            this.PanelGrid.TabIndex = 3;
            // 
            // DGV_Invoice
            // 
            this.DGV_Invoice.AllowUserToAddRows = false;
            this.DGV_Invoice.AllowUserToDeleteRows = false;
            this.DGV_Invoice.AllowUserToOrderColumns = true;
            this.DGV_Invoice.AllowUserToResizeRows = false;
            this.DGV_Invoice.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Invoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGV_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Invoice.DefaultCellStyle = dataGridViewCellStyle10;
            this.DGV_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Invoice.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Invoice.Location = new System.Drawing.Point(0, 0);
            this.DGV_Invoice.Name = "DGV_Invoice";
            this.DGV_Invoice.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Invoice.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_Invoice.RowHeadersVisible = false;
            this.DGV_Invoice.RowHeadersWidth = 5;
            this.DGV_Invoice.Size = new System.Drawing.Size(714, 337);
            this.DGV_Invoice.TabIndex = 5;
            this.DGV_Invoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellDoubleClick);
            this.DGV_Invoice.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellEnter);
            // 
            // VatCheckListPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 483);
            this.Controls.Add(this.PanelGrid);
            this.Controls.Add(this.PanelTop);
            this.Controls.Add(this.PanelEnd);
            this.Controls.Add(this.PanelMiddle);
            this.Name = "VatCheckListPage";
            this.Text = "VatCheckListPage";
            this.Load += new System.EventHandler(this.VatCheckListPage_Load);
            this.PanelTop.ResumeLayout(false);
            this.PanelMiddle.ResumeLayout(false);
            this.PanelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTax)).EndInit();
            this.cm_InvTx.ResumeLayout(false);
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Invoice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
