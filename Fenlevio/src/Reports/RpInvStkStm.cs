using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Reports
{
    /// <summary>
    /// Company-wise stock statement (menu Stock Statement / Stock Statements): opening, receipts,
    /// issues and closing stock per product for the ticked companies, from the cmpstkstm
    /// procedure, in the way the category and salesman statements use Catstkstm.
    /// </summary>
    public partial class RpInvStkStm : Form
    {
        /// <summary>
        /// Rnd keys this form's rows in reptrn, the table that hands the ticked companies to the
        /// procedure.
        /// </summary>
        int Rnd;
        Fenlevio.Datasets.Inventory InvtryDs = new Fenlevio.Datasets.Inventory();
        DataTable dtmfg = new DataTable();
        DataView dvMfgAll = new DataView();
        DataView dvStk = new DataView();

        public RpInvStkStm()
        {
            InitializeComponent();
        }

        private void RpInvStkStm_Load(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            Color back = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = back;
            panelEnd.Style.BackColor1.Color = back;
            dgvMfgAll.BackgroundColor = back;
            DGV_StkInv.BackgroundColor = back;
            clear();

            // The companies of the branch; ChkFlg holds each tick, so a tick survives a filter of
            // the list.
            SqlDataAdapter dam = new SqlDataAdapter("select mfgid,mfgname from mfgmast where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            dam.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            dam.Fill(dtmfg);
            dtmfg.Columns.Add("ChkFlg");
            ColChkMfg.DataPropertyName = "ChkFlg";
            dvMfgAll = new DataView(dtmfg);
            dvMfgAll.Sort = "mfgname";
            dgvMfgAll.DataSource = dvMfgAll;
            dgvMfgAll.Columns["mfgid"].Visible = false;
            // Windows Forms also generates a column for ChkFlg, which ColChkMfg already shows, and
            // it is hidden; Mono generates none for a field a column is bound to.
            if (dgvMfgAll.Columns["ChkFlg"] != null)
            {
                dgvMfgAll.Columns["ChkFlg"].Visible = false;
            }
            dgvMfgAll.Columns["mfgname"].HeaderText = "Company";
            dgvMfgAll.Columns["mfgname"].ReadOnly = true;
            dgvMfgAll.Columns["mfgname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            Rnd = new Random().Next();
            GlobalClass.Qview("4011", "Stock Statement", "Stock Statement");
        }

        private void clear()
        {
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = MskFDt.MinDate;
            MskTDt.MaxDate = MskFDt.MaxDate;
            MskFDt.Value = MskFDt.MinDate;
            MskTDt.Value = MskTDt.MaxDate;
            // The statement runs up to today at most.
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Stores the ticked companies in reptrn under Rnd and runs cmpstkstm in the same batch,
        /// so the procedure sees them; with none ticked only the procedure runs.
        /// </summary>
        private void DisplayStkStm()
        {
            SqlCommand del = new SqlCommand("delete from reptrn where sysrep = @rnd", GlobalClassSqlSev.Sqlcon);
            del.Parameters.AddWithValue("@rnd", Rnd.ToString());
            del.ExecuteNonQuery();

            SqlCommand selcmd = new SqlCommand();
            selcmd.Connection = GlobalClassSqlSev.Sqlcon;
            selcmd.Parameters.AddWithValue("@rnd", Rnd.ToString());
            string st = "";
            for (int i = 0; i < dtmfg.Rows.Count; i++)
            {
                if (dtmfg.Rows[i]["ChkFlg"].ToString() == "1")
                {
                    selcmd.Parameters.AddWithValue("@sysid" + i, dtmfg.Rows[i]["mfgid"].ToString());
                    st = st + "insert into reptrn (sysrep,sysid,typeid) values(@rnd,@sysid" + i + ",3);";
                }
            }
            st = st + " exec cmpstkstm @brnid,@fdt,@tdt,@rnd";
            selcmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            selcmd.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(MskFDt));
            selcmd.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
            selcmd.CommandText = st;
            selcmd.CommandTimeout = 6000;

            DataTable stock = InvtryDs.Tables["StockStm"];
            stock.Rows.Clear();
            new SqlDataAdapter(selcmd).Fill(stock);
            // The print columns go in once; the typed table keeps them for later runs.
            if (!stock.Columns.Contains("Company"))
            {
                stock.Columns.Add("Company", typeof(string));
                stock.Columns.Add("Town", typeof(string));
                stock.Columns.Add("FDate", typeof(DateTime));
                stock.Columns.Add("TDate", typeof(DateTime));
            }
            foreach (DataRow dr in stock.Rows)
            {
                dr["Company"] = GlobalClass.CompanyName;
                dr["Town"] = GlobalClass.CompanyTown;
                dr["FDate"] = MskFDt.Value;
                dr["TDate"] = MskTDt.Value;
            }
            dvStk = new DataView(stock);
            FilterStock();
            DGV_StkInv.DataSource = dvStk;
            StkInvGridStyle();
        }

        /// <summary>
        /// Hides products with no movement and no balance, and keeps those whose name, pack or
        /// company starts with the search text.
        /// </summary>
        private void FilterStock()
        {
            string find = txtSrchPrd.Text.Trim().Replace("'", "''");
            string filter = "(opbal <> 0 or clbal <> 0 or rqty <> 0 or rfree <> 0 or iqty <> 0 or ifree <> 0)";
            if (find != "")
            {
                filter = filter + " and (prdname like '" + find + "%' or prdpack like '" + find + "%' or mfgname like '" + find + "%')";
            }
            dvStk.RowFilter = filter;
        }

        private void StkInvGridStyle()
        {
            if (DGV_StkInv.Rows.Count > 0)
            {
                foreach (string name in new string[] { "Company", "Town", "FDate", "TDate", "sysprd" })
                {
                    DGV_StkInv.Columns[name].Visible = false;
                }
                DGV_StkInv.Columns["mfgname"].HeaderText = "Company";
                DGV_StkInv.Columns["prdname"].HeaderText = "Product";
                DGV_StkInv.Columns["prdname"].Width = 200;
                DGV_StkInv.Columns["prdpack"].HeaderText = "Pack";
                DGV_StkInv.Columns["opbal"].HeaderText = "Opening";
                DGV_StkInv.Columns["clbal"].HeaderText = "Closing";
                foreach (string name in new string[] { "opbal", "rqty", "rfree", "iqty", "ifree", "clbal" })
                {
                    DGV_StkInv.Columns[name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_StkInv.Columns[name].Width = 60;
                }
            }
            lblMsg.Text = "Total Row(s) : " + DGV_StkInv.Rows.Count.ToString();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DisplayStkStm();
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (dvStk.Count > 0)
            {
                GlobalClass.PrintPreview(dvStk, "stockStatement.rpt");
            }
        }

        private void txtSrchPrd_TextChanged(object sender, EventArgs e)
        {
            if (dvStk.Table != null)
            {
                FilterStock();
                StkInvGridStyle();
            }
        }

        private void txtmfgSearch_TextChanged(object sender, EventArgs e)
        {
            dvMfgAll.RowFilter = "mfgname like '" + txtmfgSearch.Text.Trim().Replace("'", "''") + "%'";
        }

        /// <summary>
        /// A click on the tick column's header ticks every listed company, or clears them all
        /// when the first one is ticked.
        /// </summary>
        private void dgvMfgAll_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == ColChkMfg.Index && dvMfgAll.Count > 0)
            {
                string flg = dvMfgAll[0]["ChkFlg"].ToString() == "1" ? "0" : "1";
                foreach (DataRowView row in dvMfgAll)
                {
                    row["ChkFlg"] = flg;
                }
            }
        }
    }
}
