using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class OrderGenComp : Form
    {
        /// <summary>
        /// View over the current order-generation result; Display replaces it on each run, and the
        /// search box later filters the same view.
        /// </summary>
        DataView dv = new DataView();
        DataTable dt1 = new DataTable();
        DataView dv1 = new DataView();
        SqlDataAdapter da1 = new SqlDataAdapter();
        SqlDataAdapter damfg = new SqlDataAdapter();

        private double avgsale = 0;
        private double days = 0;
        private Point dragposition;
        SqlCommand cmd = new SqlCommand();
        DataTable dtOrdGen = new DataTable();
        DataTable dtmfg = new DataTable();
        DataTable dtgen = new DataTable();
        DataView dvmfg = new DataView();
        DataTable dtRow = new DataTable();
        DataTable dtFinal = new DataTable();

        Int32 OrdType = 0;
        double liq = 0;
        int ordfr = 0;
        int clstk = 0;
        int ordq = 0;
        int sum = 0;
        int i = 0;
        int r = 0;
        int show = 0;
        int shw = 0;
        /// <summary>
        /// Key that ties this form's rows in reptrn to one OrdSup call. It stays empty until the
        /// first Generate click, then keeps the same value for the life of the form.
        /// </summary>
        string ordGenRndNum = "";

        string OrdIdGlobal = "0";
        DataTable configDtGlobal = new DataTable();

        private Fenlevio.Datasets.Inventory purord = new Fenlevio.Datasets.Inventory();
        private DataView dvPrint = new DataView();

        public OrderGenComp()
        {
            InitializeComponent();
        }

        private void OrderGen_Load(object sender, EventArgs e)
        {
         
            // The three grids below read the same ColorR, ColorG and ColorB settings, so they
            // always share one background colour.
            SaveDefaultSetting();
            DgvOrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvprdDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            cmbOrd.SelectedIndex = 0;
            // The From date may not go past the end date of the active accounting year; its
            // minimum is not set here.
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            dgvMfg.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // The To date is held inside the accounting year, from GlobalFrmDt to GlobalToDt, both
            // parsed with GlobalClass.Formats in the invariant culture.
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            SqlDataAdapter da = new SqlDataAdapter("select mfgid,mfgname from MfgMast where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            // The manufacturer list is limited to the current branch. The ChkFlg column is added
            // only after the fill, so it starts empty on every row.
            da.Fill(dtmfg);
            dtmfg.Columns.Add("ChkFlg");
            dvmfg = new DataView(dtmfg);
            // Rows are sorted by name in the view only, so grid row indexes follow the sorted
            // order rather than the table order.
            dvmfg.Sort = "MfgName";
            dgvMfg.DataSource = dvmfg;
            if (dgvMfg.Rows.Count > 0)
            {
                dgvMfg.Columns["mfgid"].Visible = false;
                dgvMfg.Columns["mfgname"].HeaderText = "Company";
                // ColChk is the tick column. It is not a column of dtmfg, so ticks live only in
                // the grid, and ReptrnData reads them back from there.
                dgvMfg.Columns["ColChk"].Width = 40;
                dgvMfg.Columns["mfgname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
               
                dgvMfg.Columns["mfgname"].ReadOnly = true;
              

            }
            // AllCompany hides the id and helper columns. AllSupl then fills the supplier combo,
            // and clear sets the default date range.
            AllCompany();
            AllSupl(CmbFName);
            clear();
        }

        void AllCompany()
        {
            if (dgvMfg.Rows.Count > 0)
            {
                // Both columns stay in the bound data, because ReptrnData still reads mfgid from
                // each row after it is hidden.
                dgvMfg.Columns["mfgid"].Visible = false; dgvMfg.Columns["chkflg"].Visible = false;
            }
        }

        /// <summary>Fills a supplier combo (Order Generation's too).</summary>
        internal static void AllSupl(ComboBox CmbFName)
        {
            // Suppliers are the fmaster accounts with grpid 17 in the current branch, ordered by
            // name.
            SqlDataAdapter da = new SqlDataAdapter("select fname,town,fn_sysid from fmaster where grpid=17 and brnid =@brnid order by fname", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // The combo shows fname and returns fn_sysid as SelectedValue, so callers get the
            // account id, not the display text.
            CmbFName.DataSource = dt;
            CmbFName.ValueMember = "fn_sysid";
            CmbFName.DisplayMember = "fname";
        }


        void dispMfg()
        {
            for (r = 0; r < dgvMfg.Rows.Count; r++)
            {
                if (dgvMfg.Rows[r].Cells["ColChk"].Value != null)
                {
                    if (dgvMfg.Rows[r].Cells["ColChk"].Value.ToString() == "1")
                    {
                        DataRow[] rw = dtOrdGen.Select("MfgName");

                    }
                }
            }
        }

        private void clear()
        {
            {
                // In the current accounting year the range runs from the first day of this month
                // to now. In any other year both dates are set to that year's end date, so the
                // range covers a single day.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    MskFDt.Value = GlobalClass.FirstDateOfCurrentMonth();
                    MskTDt.Value = System.DateTime.Now;
                }
                else
                {
                    MskFDt.Value = (DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal));
                    MskTDt.Value = (DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal));

                }
                
            }
        }

        private void OrderGen_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }
       
        Boolean Dragging = false;

        private bool Display(string find)
        {
            // Both dates are turned into year-month-day strings and sent to the procedure as text
            // parameters.
            string dfrom = GlobalClass.YYYY_MM_DD(MskFDt);
            string dto = GlobalClass.YYYY_MM_DD(MskTDt);
            bool chkAv = false;
            DgvOrd.AutoGenerateColumns = false;
            DgvOrd.DataSource = null;
            // The flags are inverted from the check boxes: an unchecked chkSch sends show = 1 and
            // a checked one sends 0. chkRnd sets shw the same way.
            if (chkSch.Checked == false)
            {
                show = 1;
            }
            else
            {
                show = 0;
            }
            if (chkRnd.Checked == false)
            {
                shw = 1;
            }
            else
            {
                shw = 0;
            }

            // OrdSup receives the branch, the date range, the txtMonth, txtDays and txtFrml
            // values, both flags and the reptrn key. The manufacturer selection reaches it only
            // through that key.
            String CommandTxt = "exec OrdSup @brnid,@dfrom,@dto,@month,@days,@frml,@show,@shw,@rndnum";
            SqlDataAdapter da = new SqlDataAdapter(CommandTxt, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@dfrom", dfrom);
            da.SelectCommand.Parameters.AddWithValue("@dto", dto);
            da.SelectCommand.Parameters.AddWithValue("@month", txtMonth.Value);
            da.SelectCommand.Parameters.AddWithValue("@days", txtDays.Value);
            da.SelectCommand.Parameters.AddWithValue("@frml", txtFrml.Value);
            da.SelectCommand.Parameters.AddWithValue("@show", show);
            da.SelectCommand.Parameters.AddWithValue("@shw", shw);
            da.SelectCommand.Parameters.AddWithValue("@rndnum", ordGenRndNum);
            dtOrdGen = new DataTable();
            // The timeout is in seconds, so the procedure may run for up to 6000 seconds before
            // the fill throws.
            da.SelectCommand.CommandTimeout = 6000;
            // A new table is built on each run, so rows from an earlier run never mix with the new
            // result.
            da.Fill(dtOrdGen);

            dv = new DataView(dtOrdGen);
           
            DgvOrd.DataSource = dv;

            // When checked, only rows with a positive ordqty are shown; otherwise rows with zero
            // are shown too. In both cases a negative or null ordqty fails the comparison and is
            // hidden.
            if (chkOrd.Checked == true)
            {
                dv.RowFilter = string.Format("ordqty > 0 ");
            }
            else
            {
                dv.RowFilter = string.Format("ordqty >= 0 ");
            }

            DispOrdType();

            // The result counts all rows OrdSup returned, before the filter. It can be true even
            // when chkOrd hides every row.
            if (dtOrdGen.Rows.Count > 0)
            {
                chkAv = true;
            }
            return chkAv;
        }


        private void DispOrdType()
        {
            // All twelve quantity columns and all twelve month-label columns are right-aligned,
            // whether or not they end up visible.
            DgvOrd.Columns["Clmq1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq8"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq9"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq10"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq11"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq12"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DgvOrd.Columns["ClmMh1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh8"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh9"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh10"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh11"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh12"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            // The headers come from the first visible row. Each ClmMhN cell holds the label for
            // quantity column ClmqN, so every row of a result is expected to carry the same
            // labels.
            if (DgvOrd.Rows.Count > 0)
            {
                expanelmfg.Expanded = false;
                string mn1 = DgvOrd.Rows[0].Cells["ClmMh1"].Value.ToString();
                DgvOrd.Columns["Clmq1"].HeaderText = mn1;
                DgvOrd.Columns["Clmq2"].HeaderText = DgvOrd.Rows[0].Cells["ClmMh2"].Value.ToString();
                DgvOrd.Columns["Clmq3"].HeaderText = DgvOrd.Rows[0].Cells["ClmMh3"].Value.ToString();
                // Columns 1 to 3 always keep their visibility, and column N from 4 to 12 is shown
                // only when txtMonth is at least N. For example, txtMonth = 6 shows Clmq1 to Clmq6
                // and hides Clmq7 to Clmq12.
                if (txtMonth.Value > 3)
                {
                    string mn4 = DgvOrd.Rows[0].Cells["ClmMh4"].Value.ToString();
                    DgvOrd.Columns["Clmq4"].HeaderText = mn4;
                    DgvOrd.Columns["Clmq4"].Visible = true;
                }
                else
                {
                    DgvOrd.Columns["Clmq4"].Visible = false;
                }
                if (txtMonth.Value > 4)
                {
                    string mn5 = DgvOrd.Rows[0].Cells["ClmMh5"].Value.ToString();
                    DgvOrd.Columns["Clmq5"].HeaderText = mn5;
                    DgvOrd.Columns["Clmq5"].Visible = true;
                }
                else
                {
                    DgvOrd.Columns["Clmq5"].Visible = false;
                }
                if (txtMonth.Value > 5)
                {
                    string mn6 = DgvOrd.Rows[0].Cells["ClmMh6"].Value.ToString();
                    DgvOrd.Columns["Clmq6"].HeaderText = mn6;
                    DgvOrd.Columns["Clmq6"].Visible = true;
                }
                else
                {
                    DgvOrd.Columns["Clmq6"].Visible = false;
                }
                if (txtMonth.Value > 6)
                {
                    string mn7 = DgvOrd.Rows[0].Cells["ClmMh7"].Value.ToString();
                    DgvOrd.Columns["Clmq7"].HeaderText = mn7;
                    DgvOrd.Columns["Clmq7"].Visible = true;
                }
                else
                {
                    DgvOrd.Columns["Clmq7"].Visible = false;
                }
                if (txtMonth.Value > 7)
                {
                    string mn8 = DgvOrd.Rows[0].Cells["ClmMh8"].Value.ToString();
                    DgvOrd.Columns["Clmq8"].HeaderText = mn8;
                    DgvOrd.Columns["Clmq8"].Visible = true;
                }
                else
                {
                    DgvOrd.Columns["Clmq8"].Visible = false;
                }
                if (txtMonth.Value > 8)
                {
                    string mn9 = DgvOrd.Rows[0].Cells["ClmMh9"].Value.ToString();
                    DgvOrd.Columns["Clmq9"].HeaderText = mn9;
                    DgvOrd.Columns["Clmq9"].Visible = true;
                }
                else
                {
                    DgvOrd.Columns["Clmq9"].Visible = false;
                }
                if (txtMonth.Value > 9)
                {
                    string mn10 = DgvOrd.Rows[0].Cells["ClmMh10"].Value.ToString();
                    DgvOrd.Columns["Clmq10"].HeaderText = mn10;
                    DgvOrd.Columns["Clmq10"].Visible = true;
                }
                else
                {
                    DgvOrd.Columns["Clmq10"].Visible = false;
                }
                if (txtMonth.Value > 10)
                {
                    string mn11 = DgvOrd.Rows[0].Cells["ClmMh11"].Value.ToString();
                    DgvOrd.Columns["Clmq11"].HeaderText = mn11;
                    DgvOrd.Columns["Clmq11"].Visible = true;
                }
                else
                {
                    DgvOrd.Columns["Clmq11"].Visible = false;
                }
                if (txtMonth.Value > 11)
                {
                    string mn12 = DgvOrd.Rows[0].Cells["ClmMh12"].Value.ToString();
                    DgvOrd.Columns["Clmq12"].HeaderText = mn12;
                    DgvOrd.Columns["Clmq12"].Visible = true;
                }
                else
                {
                    DgvOrd.Columns["Clmq12"].Visible = false;
                }
            }
            // The count uses the grid rows, so it reflects the ordqty filter rather than the full
            // result.
            panelStatus.Text = "Total Number of row(s) : " + DgvOrd.Rows.Count.ToString();
        }

        private void ReptrnData()
        {
            // Nothing is written until btnGen_Click has set the key.
            if (ordGenRndNum != "")
            {
                cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                cmd.Parameters.AddWithValue("@sysRep", ordGenRndNum);
                // The delete and every insert go in one batch with shared parameters, so the key's
                // old selection is replaced by the current ticks in a single round trip.
                string strForCompMfgSave = "delete from reptrn where sysRep=@sysRep;";
                // The shared field r is used as the loop index. Its value also makes each
                // parameter name unique: if rows 0 and 3 are ticked, the batch binds @sysid0 and
                // @sysid3.
                for (r = 0; r < dgvMfg.Rows.Count; r++)
                {
                    if (dgvMfg.Rows[r].Cells["ColChk"].Value != null)
                    {
                        // Only cells whose value prints as "1" count as ticked. An untouched cell
                        // is null and is skipped by the check above.
                        if (dgvMfg.Rows[r].Cells["ColChk"].Value.ToString() == "1")
                        {
                            strForCompMfgSave = strForCompMfgSave + "insert into reptrn(sysrep,sysid)values(@sysRep,@sysid" + r + ");";
                            cmd.Parameters.AddWithValue("@sysid" + r, dgvMfg.Rows[r].Cells["mfgid"].Value.ToString());

                        }

                    }
                }

                // With no manufacturer ticked, only the delete runs, and the key is left with no
                // reptrn rows.
                cmd.CommandText = strForCompMfgSave;
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();
            }
        }
        private void btnGen_Click(object sender, EventArgs e)
        {
            // Random.Next gives a non-negative int. The key is made once and then reused, so later
            // runs overwrite the same reptrn rows instead of adding new keys.
            if (ordGenRndNum == "")
            {
                Random rnd = new Random();
                int month = rnd.Next();
                ordGenRndNum = month.ToString();
            }
           
            // The order matters. The key must exist before ReptrnData, which skips an empty key,
            // and reptrn must be written before Display passes the same key to OrdSup.
            ReptrnData();

            UpdateDefaultSetting();
            // The search text passed here does not change the query. Any filter typed earlier is
            // dropped, because Display rebuilds dv and sets its ordqty filter.
            bool av = this.Display(txtSrchX.Text.Trim());

            // After a run the grid is docked to fill the form and brought in front of the other
            // panels, and focus goes back to the From date.
            MskFDt.Visible = true;
            MskTDt.Visible = true;
            DgvOrd.Visible = true;
            DgvOrd.BringToFront();
            DgvOrd.Dock = DockStyle.Fill;
            MskFDt.Focus();





        }
   

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
        
            // Each key handler gives the keypress to GlobalClass.navi with the next control in the
            // entry order: From date, To date, days, months, formula, then chkSch.
            GlobalClass.navi(e, MskTDt);


        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDays);
        }

        private void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtMonth);
        }

        private void txtMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtFrml);
        }

        private void txtFrml_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, chkSch);
        }

        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled, and *, %, [ and ] are wrapped in brackets so LIKE matches
            // them as literal characters. For example, 50% becomes 50[%] and O'Neil becomes
            // O''Neil.
            string srch = string.Concat(txtSrchX.Text.Trim().Replace("'", "''").Select(c => "*%[]".IndexOf(c) >= 0 ? "[" + c + "]" : c.ToString()));
            // This assignment replaces the ordqty filter Display set. While search text is
            // present, rows match on manufacturer or product name whatever their order quantity.
            dv.RowFilter = "mfgname like '%" + srch + "%' or prdname like '%" + srch + "%'";
            DgvOrd.DataSource = dv;
        }

        private void OrderGen_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 moves focus to the search box, and Escape closes the product analysis panel.
            if (e.KeyCode == Keys.F3)
            {
                txtSrchX.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                panelPrdAnalysis.Visible = false;
            }
        }

        private void DgvOrd_KeyDown(object sender, KeyEventArgs e)
        {
            // Grid key handling is left to GlobalClass.Find_GridView_KeyDown, which also receives
            // the search box and the grid.
            GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchX, DgvOrd);
        }

        private void chkDisActive_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This part of the entry order runs chkDisActive, then chkRnd, then chkOrd.
            GlobalClass.navi(e, chkRnd);
        }

        private void chkRnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, chkOrd);
        }

        private void cmbOrd_KeyPress(object sender, KeyPressEventArgs e)
        {

           
        }

        private void cmbPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter-style navigation from the party combo ends on the Generate button.
            GlobalClass.navi(e, btnGen);
        }












    }
}
