/*
 * Lists, for the current branch and account year, each party that has sales challans (vctype 2)
 * dated inside a chosen range, and can turn each ticked party's challans into one new invoice.
 * Load sets the date limits and calls DispChallans, which fills DgvChallan with one summary row
 * per party. Ticking or clicking a row runs TranData, which shows the item lines of every ticked
 * party in DGVChlTran. Generate walks the ticked rows and, for each one, takes a number from
 * GetBillNoSales, inserts the invoice, moves the challan lines onto it, runs the tax procedure and
 * retires the challans, then reloads the list. The party-name box runs a separate prefix lookup
 * whose state lives in gbstr, dtfname and Fn_sysid.
 */
#region USING DIRECTIVES
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
#endregion

namespace Fenlevio.Entry
{
    public partial class Chl2SaleFarma : Office2007Form
    {
        #region DECLARATIONS
        /// <summary>
        /// Search text built up one keystroke at a time by txtPartyName_KeyPress and sent as the
        /// LIKE prefix; clearing the box resets it to empty.
        /// </summary>
        string gbstr = "";
        /// <summary>
        /// Party id taken from GlobalClass.GId after a lookup keystroke; it stays 0 until the
        /// lookup reports a non-empty id.
        /// </summary>
        int Fn_sysid = 0;
        /// <summary>
        /// Result of the latest party lookup; each keypress replaces it with a new table instead of
        /// appending rows to the old one.
        /// </summary>
        System.Data.DataTable dtfname = new System.Data.DataTable();
        #endregion DECLARATIONS
        public Chl2SaleFarma()
        {
            InitializeComponent();
        }

        private void Chl2SaleFarma_Load(object sender, EventArgs e)
        {

            // Both date boxes are limited to the account year's first and last dates, which are
            // parsed with GlobalClass.Formats. The limits are set before the values below.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // The colour comes from settings, with 139, 181 and 214 as the defaults when a key is
            // missing. The same colour is applied to all three grids.
            DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                    Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // In the running account year both boxes open on today's date. For an earlier year
            // they open on that year's last date, so the list shows that day's challans.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            DgvChallan.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                         Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGVChlTran.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                        Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // One bold Arial font object is shared by the header styles of both grids.
            Font font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            DgvChallan.ColumnHeadersDefaultCellStyle.Font = font;
            DGVChlTran.ColumnHeadersDefaultCellStyle.Font = font;
            // The list loads once during Load; after that it only reloads when a date button is
            // pressed, Enter is pressed in the to-date box, or Generate runs.
            DispChallans();
        }

        /// <summary>
        /// Builds one row per party from its challans in the range. For example, two challans of
        /// 500 and 300 with advances of 100 and 0 give Challans 2, Invamt 800, TransAdv 100 and
        /// DueAmt 700. x.* also brings fn_sysid into the grid, where TranData and Generate read it.
        /// </summary>
        private void DispChallans()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select fmaster.fname Name,fmaster.town Town,x.* from fmaster,(select invmaster.fn_sysid,COUNT(*) Challans,sum(Invmaster.invamt) Invamt,SUM(TransAdv) TransAdv,SUM(invamt)-SUM(TransAdv) DueAmt  from Invmaster where invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype=2 and acyear='" + GlobalClass.GlobalAcYear + "' and vctype=2  and invmaster.invdt >='" + GlobalClass.YYYY_MM_DD(MskFDt) + "' and invdt<='" + GlobalClass.YYYY_MM_DD(MskTDt) + "' group by invmaster.fn_sysid)x where x.fn_sysid = fmaster.fn_sysid", GlobalClassSqlSev.Sqlcon);
            // The query text is copied into GlobalClass.GlobalQry so other code can read the last
            // query that ran.
            GlobalClass.GlobalQry = da.SelectCommand.CommandText;
            da.Fill(dt);
            // Rebinding creates new rows, so ticks left in the unbound ColSelect column are lost
            // after every reload.
            DgvChallan.DataSource = dt;
            DgvChallanStyle();
        }


        /// <summary>
        /// Must run after DataSource is set, because the column names it looks up come from the
        /// query's aliases. With no rows it unbinds the grid instead.
        /// </summary>
        private void DgvChallanStyle()
        {
            if (DgvChallan.Rows.Count > 0)
            {
                // fn_sysid is hidden rather than removed, because TranData and btnGenerate_Click
                // read it from each row.
                DgvChallan.Columns["fn_sysid"].Visible = false;
                DgvChallan.Columns["Name"].Width = 250;
                DgvChallan.Columns["Town"].Width = 150;
                DgvChallan.Columns["Challans"].Width = 80;
                DgvChallan.Columns["Invamt"].HeaderText = "ChallanAmt";
                DgvChallan.Columns["TransAdv"].HeaderText = "AdvanceAmt";
                DgvChallan.Columns["DueAmt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                

                DgvChallan.Columns["Invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvChallan.Columns["TransAdv"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvChallan.Columns["DueAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                

                // DgvChallan itself is editable, so marking the data columns read-only leaves
                // ColSelect as the only cell the user can change.
                DgvChallan.Columns["Name"].ReadOnly = true;
                DgvChallan.Columns["Town"].ReadOnly = true;
                DgvChallan.Columns["Challans"].ReadOnly = true;
                DgvChallan.Columns["Invamt"].ReadOnly = true;
                DgvChallan.Columns["TransAdv"].ReadOnly = true;
                DgvChallan.Columns["DueAmt"].ReadOnly = true;

                
            }
            else
            {
                // With no rows, unbinding leaves only the designer's Select column on the grid.
                DgvChallan.DataSource = null;
            }
        }

       

        private void Chl2SaleFarma_VisibleChanged(object sender, EventArgs e)
        {
           
            // Stores this form's Name globally on every show and hide, so other code can tell
            // which screen was last made visible or hidden.
            GlobalClass.CurenPageName = this.Name;
            
        }

        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // An emptied box also resets gbstr, so the next keystroke starts a new prefix instead
            // of extending the old one.
            if (txtPartyName.Text == "")
            {
                gbstr = "";
                PanelParty.Visible = false;
            }
            else
            {
                
                PanelParty.Visible = true;
                DgvParty.Visible = true;                
                
            }
        }

        /// <summary>
        /// KeyPress keeps gbstr in step with the typed text and reruns the lookup on each character
        /// except Enter.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            dtfname = new System.Data.DataTable();

            PanelParty.Visible = true;
            PanelParty.BringToFront();           
            // These characters have a special meaning in a T-SQL LIKE pattern, so they are
            // swallowed and never reach gbstr or the box.
            if ((e.KeyChar == '[') || (e.KeyChar == ']') || (e.KeyChar == '%'))
            {
                e.Handled = true;
            }
            else if (e.KeyChar != 13)
            {
                // Backspace first arrives as a character and is appended like the rest. The
                // substring then drops both that character and the one before it: "AB" becomes
                // "AB\b" (length 3) and is cut to "A". On an empty gbstr, "\b" is cut to ""
                // because Math.Max keeps the length at 0.
                gbstr += (e.KeyChar.ToString());
                if ((e.KeyChar == 8))
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));              

                // Lists parties whose name starts with gbstr, that have a fmtran row for the
                // current year, and that sit in groupinfo rows with actype 7 and grpid 14 or 18 in
                // this branch. All three values are bound as parameters.
                SqlDataAdapter da = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town'," +
                    "rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1,fmaster.lic2,fmaster.lic3," +
                    "fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.fname like @fname + '%' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@fname", gbstr);
                da.Fill(dtfname);

                // SearchText2 receives the lookup table, both text and grid controls, and the key
                // event, and hands back the value that becomes gbstr for the next keystroke.
                gbstr = GlobalClass.SearchText2(gbstr, dtfname, "Name", "town", txtPartyName, DgvParty, e, "fn_sysid");

                DgvPartyStyle();

                // GlobalClass.GId is read after SearchText2 returns. An empty value leaves
                // Fn_sysid unchanged.
                if (GlobalClass.GId != "")
                {
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                   
                }
            }

            else if (e.KeyChar == 13)
            {
                // Enter adds nothing to gbstr and only closes the party panel.
                PanelParty.Visible = false;
            }
        }

        /// <summary>
        /// Hides every detail column so only Name and Town show. The label then shows the first
        /// match as "Name, Town". Column lookup by name ignores case, so "name" finds the Name
        /// column.
        /// </summary>
        private void DgvPartyStyle()
        {
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["lic1"].Visible = false;
                DgvParty.Columns["lic2"].Visible = false;
                DgvParty.Columns["lic3"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.Columns["email"].Visible = false;

                DgvParty.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DgvParty.Columns["Town"].Width = 150;
                labelParty.Text = DgvParty.Rows[0].Cells["Name"].Value.ToString() + ", " + DgvParty.Rows[0].Cells["Town"].Value.ToString();
            }
        }

        /// <summary>
        /// Up and Down move the lookup grid's current row while focus stays in the text box. Both
        /// read DgvParty.CurrentRow, so they expect the grid to already hold rows.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            int index = 0;
            if (e.KeyCode == Keys.Down)
            {
                index = DgvParty.CurrentRow.Index;
                // Down stops at the last row and refreshes the label with the newly current party.
                if (index < DgvParty.Rows.Count - 1)
                {
                    DgvParty.CurrentCell = DgvParty.Rows[index + 1].Cells["Name"];
                    labelParty.Text = DgvParty.CurrentRow.Cells["Name"].Value.ToString() + ", " + DgvParty.CurrentRow.Cells["Town"].Value.ToString();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                index = DgvParty.CurrentRow.Index;
                if (index > 0)
                {
                    DgvParty.CurrentCell = DgvParty.Rows[index - 1].Cells["Name"];
                }
                else if (index == 0)
                {
                    DgvParty.CurrentCell = DgvParty.Rows[0].Cells["Name"];
                    labelParty.Text = DgvParty.CurrentRow.Cells["Name"].Value.ToString() + ", " + DgvParty.CurrentRow.Cells["Town"].Value.ToString();
                }
            }

        }

        /// <summary>
        /// The button on either date box reloads the summary with the dates as they stand.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            DispChallans();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            DispChallans();
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the to-date box is the keyboard way to reload the list.
            if (e.KeyChar == 13)
            {
                DispChallans();
            }
        }

        /// <summary>
        /// Any cell click, not only a click on the checkbox, rebuilds the lines grid from the ticks
        /// that are committed at that moment.
        /// </summary>
        private void DgvChallan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            TranData();
        }

        private void TranData()
        {            
            // "0" means nothing is ticked yet. The first ticked id replaces it and later ids are
            // joined with commas, so ids 12 and 40 give "12,40".
            string queryBillNo = "0";

            for (int i = 0; i < DgvChallan.Rows.Count; i++)
            {
                if (DgvChallan.Rows[i].Cells["ColSelect"].Value != null)
                {
                    // ColSelect stores "1" for ticked and "0" for cleared. A cell the user has
                    // never touched holds null, and that null check comes first.
                    if (DgvChallan.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                    {
                        if (queryBillNo == "0")
                        {
                            queryBillNo = DgvChallan.Rows[i].Cells["fn_sysid"].Value.ToString();
                        }
                        else
                        {
                            queryBillNo = queryBillNo + "," + DgvChallan.Rows[i].Cells["fn_sysid"].Value.ToString();
                        }
                    }
                }
            }
            
            // With no ticks the lines grid is left as it was. It is neither cleared nor reloaded.
            if (queryBillNo != "0")
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
                // Each id gets its own parameter, so "12,40" yields the IN list "@id0,@id1" with
                // @id0 = "12" and @id1 = "40".
                string[] sysIds = queryBillNo.Split(',');
                string inList = "";
                for (int k = 0; k < sysIds.Length; k++)
                {
                    inList += (k == 0 ? "" : ",") + "@id" + k;
                    da.SelectCommand.Parameters.AddWithValue("@id" + k, sysIds[k]);
                }
                // Joins the challan headers to their lines, batches and products, using the same
                // branch, year, vctype and date filters as the summary. dbo.q2l turns each qty
                // into the value shown in the Qnty column.
                da.SelectCommand.CommandText = "select invmaster.invno,invtran.sysrec,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate," +
                    "dbo.q2l(invtran.qty,invtran.unitid,3)qty,invtran.amt from invmaster,invtran,stockinfo,batchinfo where invtran.batchid = batchinfo.batchid and stockinfo.sysprd = batchinfo.sysprd and  " +
                    "invmaster.sysno = invtran.sysno and invmaster.fn_sysid in (" + inList + ") and invmaster.brnid=@brnid and invmaster.acyear=@acyear and vctype=2 and " +
                    "invmaster.invdt >=@fdt and invdt<=@tdt";
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.SelectCommand.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(MskFDt));
                da.SelectCommand.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
                da.Fill(dt);
                DGVChlTran.DataSource = dt;
                // sysrec is hidden but stays in the table, because it is the line key that the
                // move in Generate matches on.
                if (DGVChlTran.Rows.Count > 0)
                {
                    DGVChlTran.ColumnHeadersVisible = true;
                    DGVChlTran.Columns["invno"].Width = 80;
                    DGVChlTran.Columns["prdname"].Width = 180;
                    DGVChlTran.Columns["prdpack"].Width = 40;
                    DGVChlTran.Columns["Unitid"].Width = 50;
                    DGVChlTran.Columns["batchno"].Width = 80;
                    DGVChlTran.Columns["expmnth"].Width = 50;
                    DGVChlTran.Columns["mrp"].Width = 60;
                    DGVChlTran.Columns["retrate"].Width = 60;
                    DGVChlTran.Columns["qty"].Width = 50;
                    DGVChlTran.Columns["Amt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    DGVChlTran.Columns["sysrec"].Visible = false;
                    DGVChlTran.Columns["invno"].HeaderText = "Challan.No";
                    DGVChlTran.Columns["prdname"].HeaderText = "Products";
                    DGVChlTran.Columns["prdpack"].HeaderText = "Pack";
                    DGVChlTran.Columns["unitid"].HeaderText = "Unit";
                    DGVChlTran.Columns["batchno"].HeaderText = "Batch";
                    DGVChlTran.Columns["expmnth"].HeaderText = "Exp";
                    DGVChlTran.Columns["mrp"].HeaderText = "MRP";
                    DGVChlTran.Columns["retrate"].HeaderText = "Rate";
                    DGVChlTran.Columns["qty"].HeaderText = "Qnty";
                    DGVChlTran.Columns["Amt"].HeaderText = "Amount";

                    DGVChlTran.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGVChlTran.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGVChlTran.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGVChlTran.Columns["Amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    // An empty result hides the headers and unbinds the grid, so no blank columns
                    // are left on screen.
                    DGVChlTran.ColumnHeadersVisible = false;
                    DGVChlTran.DataSource = null;
                }
            }
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This handler does not reload the list itself. The key goes to GlobalClass.navi
            // together with MskTDt.
            GlobalClass.navi(e, MskTDt);
        }

        /// <summary>
        /// Every SqlCommand here runs with ExecuteScalar or ExecuteNonQuery, so the shared
        /// connection has to be open already. The date range is read from the boxes at click time,
        /// so changing the dates after ticking changes which challans are merged.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < DgvChallan.Rows.Count; i++)
            {
                if (DgvChallan.Rows[i].Cells["ColSelect"].Value != null)
                {
                    if (DgvChallan.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                    {
                        // The new invoice's dates are all today's date, not the date range used to
                        // pick the challans.
                        string dt = GlobalClass.YYYY_MM_DD(System.DateTime.Now);
                        System.Data.DataTable dtLedger = new System.Data.DataTable();
                        string fn_sysid = DgvChallan.Rows[i].Cells["fn_sysid"].Value.ToString();
                        // Invamt and TransAdv are taken from the summary row, so the invoice total
                        // and advance equal the sums of that party's challans in the range.
                        string invamt = DgvChallan.Rows[i].Cells["invamt"].Value.ToString();
                        string transadv = DgvChallan.Rows[i].Cells["transadv"].Value.ToString();
                        // The party's name, address, contact and licence details are copied onto
                        // the invoice. If the party row is missing, these stay empty strings.
                        SqlDataAdapter daLedger = new SqlDataAdapter("select fname,add1,add2,town,mobile,tin,lic1 from fmaster where fn_sysid=@fn_sysid", GlobalClassSqlSev.Sqlcon);
                        daLedger.SelectCommand.Parameters.AddWithValue("@fn_sysid", fn_sysid);
                        daLedger.Fill(dtLedger);

                        string fname = "";
                        string faddress1 = "";
                        string faddress2 = "";
                        string ftown = "";
                        string fmobile = "";
                        string ftintin = "";
                        string flic = "";


                        if (dtLedger.Rows.Count > 0)
                        {
                            fname = dtLedger.Rows[0]["fname"].ToString();
                            ftown = dtLedger.Rows[0]["town"].ToString();
                            faddress1 = dtLedger.Rows[0]["add1"].ToString();
                            faddress2 = dtLedger.Rows[0]["add2"].ToString();
                            fmobile = dtLedger.Rows[0]["mobile"].ToString();
                            ftintin = dtLedger.Rows[0]["tin"].ToString();
                            flic = dtLedger.Rows[0]["lic1"].ToString();
                        }

                        // Takes the next RETAILINVCE number for voucher type 1. The counter moves
                        // on once for every ticked party.
                        string SalesNo = GetBillNoSales("RETAILINVCE", 1, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());

                        object recid;
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = GlobalClassSqlSev.Sqlcon;
                        // vctype is inserted as '1', which keeps the new record out of the
                        // vctype=2 filters used by the move and retire steps. scope_identity
                        // returns the new sysno from the same statement batch.
                        cmd.CommandText = "insert into invmaster(invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,rcvdt,invdt,usrdt,chdt,lrdt,drnote,orderdt,transadv) values(@invno,'1','1','1'," +
                              "@fn_sysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno ,@invamt,'0','','0','0','0',@acyear,'0','0','0'," +
                              "@usrid,@brnid,@dt,@dt,@dt,@dt,@dt,'',@dt," +
                              "@transadv);select scope_identity()";
                        cmd.Parameters.AddWithValue("@invno", SalesNo);
                        cmd.Parameters.AddWithValue("@fn_sysid", fn_sysid);
                        cmd.Parameters.AddWithValue("@name", fname);
                        cmd.Parameters.AddWithValue("@addr1", faddress1);
                        cmd.Parameters.AddWithValue("@addr2", faddress2);
                        cmd.Parameters.AddWithValue("@town", ftown);
                        cmd.Parameters.AddWithValue("@mobile", fmobile);
                        cmd.Parameters.AddWithValue("@tin", ftintin);
                        cmd.Parameters.AddWithValue("@licno", flic);
                        cmd.Parameters.AddWithValue("@invamt", invamt);
                        cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.Parameters.AddWithValue("@dt", dt);
                        cmd.Parameters.AddWithValue("@transadv", transadv);

                        // The identity comes back as a decimal object, so it is converted through
                        // its string form into PrimeryKey.
                        recid = cmd.ExecuteScalar();
                        int PrimeryKey = Convert.ToInt32(recid.ToString());

                        // The invoice keeps the tax-inclusive flag of the challans (the latest one's), before their
                        // lines move onto it: the invtran trigger and the tax update read the flag from the invoice.
                        cmd = new SqlCommand("update invmaster set ltincl = isnull((select top 1 c.ltincl from invmaster c where c.fn_sysid=@fn_sysid and c.brnid=@brnid and c.acyear=@acyear and c.vctype=2 and " +
                            "c.invdt >=@fdt and c.invdt<=@tdt order by c.invno desc), 0) where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@sysno", PrimeryKey);
                        cmd.Parameters.AddWithValue("@fn_sysid", fn_sysid);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        cmd.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(MskFDt));
                        cmd.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
                        cmd.ExecuteNonQuery();

                        // Moves every line of this party's in-range challans onto the new invoice
                        // by matching invtran on sysrec from the derived table. chladjsysid is set
                        // to the same new sysno. Only sysrec from the derived table is used by the
                        // update.
                        cmd = new SqlCommand("update invtran set sysno =@sysno,chladjsysid=@sysno from (select invtran.sysrec,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate," +
                            "dbo.q2l(invtran.qty,invtran.unitid,3)qty,invtran.amt from invmaster,invtran,stockinfo,batchinfo where invtran.batchid = batchinfo.batchid and stockinfo.sysprd = batchinfo.sysprd and  " +
                            "invmaster.sysno = invtran.sysno and invmaster.fn_sysid=@fn_sysid and invmaster.brnid=@brnid and invmaster.acyear=@acyear and vctype=2 and " +
                            "invmaster.invdt >=@fdt and invdt<=@tdt) x where x.sysrec=invtran.sysrec", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@sysno", recid.ToString());
                        cmd.Parameters.AddWithValue("@fn_sysid", fn_sysid);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        cmd.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(MskFDt));
                        cmd.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
                        cmd.ExecuteNonQuery();
                        // The same command object is reused, so the move's parameters are cleared
                        // and only @brnid and @sysno are bound for the procedure call.
                        cmd.Parameters.Clear();
                        // GstSaleTaxUpdSingle is called with the branch, the literal 3 and the new
                        // invoice's sysno, once the lines belong to that invoice.
                        cmd.CommandText = "exec GstSaleTaxUpdSingle @brnid,3,@sysno;";
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.Parameters.AddWithValue("@sysno", PrimeryKey);
                        cmd.ExecuteNonQuery();

                        // This must come after the item move. That query selects challans by
                        // vctype=2, so flipping them first would move nothing. Once set to 0, the
                        // challans no longer match DispChallans and drop out of the list. Only the
                        // challans whose lines were moved (same branch, year and range) are flipped.
                        cmd = new SqlCommand("update invmaster set vctype=0 where vctype=2 and fn_sysid=@fn_sysid and brnid=@brnid and acyear=@acyear and invdt >=@fdt and invdt<=@tdt", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@fn_sysid", fn_sysid);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        cmd.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(MskFDt));
                        cmd.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Reloading drops the retired challans from the list and clears every tick. The lines
            // grid is unbound because the lines it showed now belong to the new invoices.
            DispChallans();
            DGVChlTran.DataSource = null;
        }

        /// <summary>
        /// Reads the counter, prefix and second prefix part for one voucher name, type, branch and
        /// year, and builds the next number from them. It then raises the stored counter by one, so
        /// the stored value ends up equal to the number just issued.
        /// </summary>
        public static string GetBillNoSales(string VchName, int VchType, int brnid, string AcYear)
        {
            string GetBill = "";
            string strPrefix = "";
            DataTable dt = new DataTable();
            int cast = 0;
            string query = "";
            int Nuvchcountercal = 0;
            query = "select vchcounter,Vchprefix,Macabr from sysinfo where  brnid=@brnid and VchType=@VchType and vchname=@VchName and acyear=@AcYear ";
            SqlDataAdapter da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", brnid);
            da.SelectCommand.Parameters.AddWithValue("@VchType", VchType);
            da.SelectCommand.Parameters.AddWithValue("@VchName", VchName);
            da.SelectCommand.Parameters.AddWithValue("@AcYear", AcYear);
            da.Fill(dt);
            // When no sysinfo row matches, the result is an empty string and the update below
            // changes no row.
            if (dt.Rows.Count > 0)
            {
                // A stored counter of "0" gives 1. Any other value is parsed and has 1 added; "+
                // +1" is just a unary plus on 1.
                if (dt.Rows[0]["vchcounter"].ToString() == 0.ToString())
                {
                    Nuvchcountercal = 1;
                }
                else
                {
                    cast = Convert.ToInt32(dt.Rows[0]["vchcounter"].ToString()) + +1;
                    Nuvchcountercal = cast;
                }
                strPrefix = dt.Rows[0]["Vchprefix"].ToString() + dt.Rows[0]["Macabr"].ToString();
                // The number is right-aligned in six places and the padding spaces become zeros.
                // Prefix "SI" with part "A" and counter 41 give "SIA    42", then "SIA000042".
                // Replace also affects any spaces inside the prefix.
                GetBill = string.Format(strPrefix + "{0,6}", Nuvchcountercal).Replace(' ', '0');
            }
            // The increment is done in SQL on the stored value instead of writing back the value
            // computed above.
            query = "update sysinfo set vchcounter = vchcounter + 1  where  brnid=@brnid and VchType=@VchType and vchname=@VchName and acyear=@AcYear";
            SqlCommand cmd = new SqlCommand(query, GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@brnid", brnid);
            cmd.Parameters.AddWithValue("@VchType", VchType);
            cmd.Parameters.AddWithValue("@VchName", VchName);
            cmd.Parameters.AddWithValue("@AcYear", AcYear);
            cmd.ExecuteNonQuery();
            return GetBill;
        }

        /// <summary>
        /// Putting focus on the from-date box when the form first appears means keyboard entry
        /// starts with the range.
        /// </summary>
        private void Chl2SaleFarma_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }
    }
}
