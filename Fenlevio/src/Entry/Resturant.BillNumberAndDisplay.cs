/*
 * Builds bill and collection numbers from the per-branch counters in sysinfo, lists bills for a
 * date window in DGV_Find, loads the lines of one bill (or of every bill sharing its vehno) into
 * DGV_Sale, and runs a type-ahead customer picker over GlobalDataTable.FMastersale. All SQL goes
 * through the shared GlobalClassSqlSev.Sqlcon connection. The customer picker depends on call
 * order: txtParty_KeyPress filters and binds Customergrd, txtParty_KeyDown moves through the bound
 * rows, and Enter forwards to Customergrd_KeyPress, which copies the chosen customer into the form
 * fields and calls ShowRecAmt. The fields SelRowIndex, Fn_sysid, gbstr and GlobStr carry that
 * picker state between key events.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ionic.Zip;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using MySql.Data.MySqlClient;


namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        /// <summary>
        /// Works out the next retail invoice number for BrnidG and the current accounting year,
        /// leaves the numeric part in the vchcounter field, and returns the formatted number, or ""
        /// when no counter row exists.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // The connection is opened only when its state is Closed; any other state is left as
            // it is.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            string Qstr;
            string cur_dt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string SearchStr = "";
            string InvNoStr = "";
            string Filstr = "";
            System.Data.DataTable dtabl = new System.Data.DataTable();
            int counter = 0;
            // Reads the RETAILINVCE counter row with vchtype 1; only the first returned row is
            // used below.
            SearchStr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and vchtype=" + 1 + "  and acyear=@acyear";

            Qstr = "select * from invmaster where  brnid=@brnid and invno=";
            SqlDataAdapter FillAdap = new SqlDataAdapter(SearchStr, GlobalClassSqlSev.Sqlcon);
            FillAdap.SelectCommand.Parameters.AddWithValue("@brnid", BrnidG.ToString());
            FillAdap.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            FillAdap.Fill(dtabl);
            if (dtabl.Rows.Count > 0)
            {
                // A stored counter of "0" gives 1 as the first number; any other value is parsed
                // and incremented, so stored 41 gives 42. The stored counter is only read here.
                if (dtabl.Rows[0].ItemArray[dtabl.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    vchcounter = 1.ToString();
                else
                {
                    counter = Convert.ToInt32(dtabl.Rows[0].ItemArray[dtabl.Columns.IndexOf("vchcounter")].ToString()) + 1;
                    vchcounter = counter.ToString();
                }
                Filstr = dtabl.Rows[0].ItemArray[dtabl.Columns.IndexOf("Vchprefix")].ToString() + dtabl.Rows[0].ItemArray[dtabl.Columns.IndexOf("MacAbr")].ToString();
                // The counter is right-aligned in a six-wide field after the prefix and MacAbr,
                // then every space becomes '0'. With prefix "R", MacAbr "A" and counter "42", "RA
                // 42" becomes "RA000042". Spaces inside the prefix or MacAbr also turn into '0',
                // and counters longer than six digits are not cut.
                InvNoStr = String.Format(Filstr + "{0,6}", vchcounter).Replace(' ', '0');
            }
            // When no sysinfo row was found, InvNoStr is still "" and this lookup searches for an
            // empty invno.
            Qstr = Qstr + "@invno";
            dtabl = new System.Data.DataTable();
            FillAdap = new SqlDataAdapter(Qstr, GlobalClassSqlSev.Sqlcon);
            FillAdap.SelectCommand.Parameters.AddWithValue("@brnid", BrnidG.ToString());
            FillAdap.SelectCommand.Parameters.AddWithValue("@invno", InvNoStr);
            FillAdap.Fill(dtabl);
            // InvnoGlobal changes only when the generated number already exists in invmaster for
            // this branch; otherwise it keeps whatever it held before.
            if (dtabl.Rows.Count > 0)
            {
                InvnoGlobal = dtabl.Rows[0].ItemArray[dtabl.Columns.IndexOf("invno")].ToString();
            }
       
            return (InvNoStr);
        }

        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            panelL.Visible = true;
            panelM.Visible = true;
            panelR.Visible = true;
        }

        private void txt_ContactNo_ButtonCustomClick(object sender, EventArgs e)
        {
            ShowRecAmt();
        }

        /// <summary>
        /// Fills QblDs table PosBillFind with sale bills (vctype 1) whose invdt falls in [sdate1,
        /// sdate2), newest sysno first, shows them in DGV_Find, and returns true when the grid has
        /// rows.
        /// </summary>
        private bool Display_Sale(string date1, string date2, string sdate1, string sdate2)
        {
            bool hasRows = false;
            // Fill appends to an existing table, so clearing it first stops bills from an earlier
            // search piling up.
            QblDs.Tables["PosBillFind"].Clear();
            SqlDataAdapter FillAdap = new SqlDataAdapter();
            System.Data.DataTable DataTabl = new System.Data.DataTable();
            string Select2 = "";
            if (!chkMergeInv.Checked)
            {
                // Single-branch query: cacr 2, 1 and 3 become Cash, Credit and Card, and any other
                // cacr gives a null Type. INVDATE uses style 103 (dd/mm/yyyy) for display and
                // INVDATE1 style 101 (mm/dd/yyyy).
                Select2 = "select userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',discper as discper,sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,Invmaster.addr1 'TableNo',Invmaster.tranname 'SalesMan',invmaster.mobile as 'Mobile',invmaster.transamt from invmaster,userinfo where  invmaster.brnid=@brnid and invmaster.usrid = userinfo.userid and vctype=1 and invdt >= @sdate1 and invdt < @sdate2 order by sysno desc";
            }
            else
            {
                // Merged mode lists the same columns for every branch in GlobalClass.Brnids, whose
                // text is placed straight into the IN list.
                Select2 = "select userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',discper as discper,sysno,'0' as locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid,Invmaster.addr1 'TableNo',Invmaster.tranname 'SalesMan',invmaster.mobile as 'Mobile',invmaster.transamt from invmaster,userinfo where  invmaster.brnid IN (" + GlobalClass.Brnids + ") and invmaster.usrid = userinfo.userid and vctype=1 and invdt >= @sdate1 and invdt < @sdate2 order by sysno desc";
            }
            SqlDataAdapter FillAdap1 = new SqlDataAdapter(Select2, GlobalClassSqlSev.Sqlcon);
            FillAdap1.SelectCommand.Parameters.AddWithValue("@brnid", BrnidG.ToString());
            FillAdap1.SelectCommand.Parameters.AddWithValue("@sdate1", sdate1 ?? "");
            FillAdap1.SelectCommand.Parameters.AddWithValue("@sdate2", sdate2 ?? "");
            FillAdap1.Fill(QblDs.Tables["PosBillFind"]);
            DataTabl = QblDs.Tables["PosBillFind"];
            System.Data.DataView dv1 = new System.Data.DataView(QblDs.Tables["PosBillFind"]);
          
            DGV_Find.DataSource = dv1;
            
            // Rows from a branch other than GlobalClass.GlobalBrID are tinted light pink, which
            // marks other-branch bills in merged mode.
            for (int Proww = 0; Proww < DGV_Find.Rows.Count; Proww++)
            {
                if (DGV_Find.Rows[Proww].Cells["BrnId"].Value.ToString() != GlobalClass.GlobalBrID.ToString())
                    DGV_Find.Rows[Proww].DefaultCellStyle.BackColor = Color.LightPink;
            }

            // Widths, hidden columns and alignment are set only when rows exist.
            if (DGV_Find.Rows.Count > 0)
            {
                hasRows = true;
                DGV_Find.Columns["INVDATE"].Width = 75;
                DGV_Find.Columns["billno"].Width = 75;
                DGV_Find.Columns["AMOUNT"].Width = 60;
                DGV_Find.Columns["INVDATE1"].Visible = false;
                DGV_Find.Columns["UserName"].Visible = false;
                DGV_Find.Columns["sysno"].Visible = false;
                DGV_Find.Columns["discper"].Visible = false;
                DGV_Find.Columns["locide"].Visible = false;
                DGV_Find.Columns["qty"].Visible = false;
                DGV_Find.Columns["usrid"].Visible = false;
                DGV_Find.Columns["Brnid"].Visible = false;
                DGV_Find.Columns["StkGrpName"].Visible = false;
                DGV_Find.Columns["prdname"].Visible = false;
                DGV_Find.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            return hasRows;
        }

        private void txt_ContactNo_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                ShowRecAmt();
            }
        }
        
        /// <summary>
        /// Loads the item lines of one bill into DGV_Sale and keeps a DataView of them in DvPrint.
        /// qty and free come through dbo.q2l with the line's unitid and 3.
        /// </summary>
        public void disp_Sales(int brnid, string Sysno)
        {
            string Select2 = "";
            if (!chkMergeInv.Checked)
            {
                Select2 = "select invtran.slno,invtran.sysno,invtran.batchno,invtran.batchid,dbo.q2l(invtran.qty,invtran.unitid,3) qty, dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.retrate,invtran.mrp,invtran.disper,batchinfo.salDis ,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.slmid,invtran.brnid,invtran.rq,stockInfo.unqbarcd prodcode, invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,invtran.expmnth from invtran, batchinfo,stockinfo where  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno=@sysno order by invtran.slno";
            }
            else if (chkMergeInv.Checked)
            {
                // Merged mode loads the lines of every invoice in the current accounting year and
                // in GlobalClass.AllBrnchIds whose vehno equals that of the bill with sysno
                // @sysno.
                Select2 = "select invtran.slno,invtran.sysno,invtran.batchno,invtran.batchid,dbo.q2l(invtran.qty,invtran.unitid,3) qty, dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.retrate,invtran.mrp,invtran.disper,batchinfo.salDis ,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,batchinfo.barcode,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.slmid,invtran.brnid,invtran.rq,stockInfo.unqbarcd prodcode, invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,invtran.expmnth from invtran, batchinfo,stockinfo where  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno in(select sysno from Invmaster where vehno=(select vehno from Invmaster where sysno=@sysno) and acyear=@acyear and brnid in (" + GlobalClass.AllBrnchIds + "))  order by invtran.slno";
            }
            // Closing an open connection and then reopening it leaves Sqlcon freshly open whatever
            // state it was in before.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Open")
            {
                GlobalClassSqlSev.Sqlcon.Close();
            }
            GlobalClassSqlSev.OpenSqlCon();
            System.Data.DataTable DataTabl = new System.Data.DataTable();
            SqlDataAdapter FillAdap = new SqlDataAdapter(Select2, GlobalClassSqlSev.Sqlcon);
            // In merged mode the bill comes from the sysnoGlobal field, not from the Sysno
            // argument.
            FillAdap.SelectCommand.Parameters.AddWithValue("@sysno", (chkMergeInv.Checked ? sysnoGlobal : Sysno) ?? "");
            FillAdap.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            FillAdap.Fill(DataTabl);
            DvPrint = new System.Data.DataView(DataTabl);
            // Clearing first keeps grid row i matched with DataTabl row i while cells are copied.
            DGV_Sale.Rows.Clear();
            for (int i = 0; i < DataTabl.Rows.Count; i++)
            {
                DGV_Sale.Rows.Add(1);
                DGV_Sale.Rows[i].Cells["ColSlno"].Value = DataTabl.Rows[i]["slno"].ToString();
                DGV_Sale.Rows[i].Cells["ColSysno"].Value = DataTabl.Rows[i]["sysno"].ToString();
                // batchno is written to both ColType and ColBatchNo, and barcode is written to
                // ColBarcd twice.
                DGV_Sale.Rows[i].Cells["ColType"].Value = DataTabl.Rows[i]["batchno"].ToString();
                DGV_Sale.Rows[i].Cells["ColBatchid"].Value = DataTabl.Rows[i]["batchid"].ToString();
                DGV_Sale.Rows[i].Cells["ColQnty"].Value = DataTabl.Rows[i]["qty"].ToString();
                DGV_Sale.Rows[i].Cells["ColFree"].Value = DataTabl.Rows[i]["free"].ToString();
                DGV_Sale.Rows[i].Cells["ColRate"].Value = DataTabl.Rows[i]["retrate"].ToString();
                DGV_Sale.Rows[i].Cells["ColMRP"].Value = DataTabl.Rows[i]["mrp"].ToString();
                DGV_Sale.Rows[i].Cells["ColDisc"].Value = DataTabl.Rows[i]["disper"].ToString();
                DGV_Sale.Rows[i].Cells["ColDiscAmt"].Value = DataTabl.Rows[i]["disamnt"].ToString();
                DGV_Sale.Rows[i].Cells["ColAmount"].Value = DataTabl.Rows[i]["amt"].ToString();
                DGV_Sale.Rows[i].Cells["Coltaxid"].Value = DataTabl.Rows[i]["taxid"].ToString();
                DGV_Sale.Rows[i].Cells["ColPrd"].Value = DataTabl.Rows[i]["prdname"].ToString();
                DGV_Sale.Rows[i].Cells["ColLocRec"].Value = DataTabl.Rows[i]["sysrec"].ToString();
                DGV_Sale.Rows[i].Cells["ColPacking"].Value = DataTabl.Rows[i]["PrdPack"].ToString();
                DGV_Sale.Rows[i].Cells["ColBarcd"].Value = DataTabl.Rows[i]["barcode"].ToString();
                DGV_Sale.Rows[i].Cells["ColSysPrd"].Value = DataTabl.Rows[i]["sysprd"].ToString();
                DGV_Sale.Rows[i].Cells["colSsysid"].Value = DataTabl.Rows[i]["fn_sysid"].ToString();
                DGV_Sale.Rows[i].Cells["ColStype"].Value = DataTabl.Rows[i]["stype"].ToString();
                DGV_Sale.Rows[i].Cells["ColTaxamt"].Value = DataTabl.Rows[i]["othtax"].ToString();
                DGV_Sale.Rows[i].Cells["ColSlmnId"].Value = DataTabl.Rows[i]["slmid"].ToString();
                DGV_Sale.Rows[i].Cells["ColBrnId"].Value = DataTabl.Rows[i]["Brnid"].ToString();
                DGV_Sale.Rows[i].Cells["ColBatchNo"].Value = DataTabl.Rows[i]["batchno"].ToString();
                DGV_Sale.Rows[i].Cells["ColExDt"].Value = DataTabl.Rows[i]["expmnth"].ToString();
                DGV_Sale.Rows[i].Cells["ColBarcd"].Value = DataTabl.Rows[i]["barcode"].ToString();
                DGV_Sale.Rows[i].Cells["ColRQ"].Value = DataTabl.Rows[i]["rq"].ToString();
                DGV_Sale.Rows[i].Cells["ColPrdCode"].Value = DataTabl.Rows[i]["ProdCode"].ToString();
                DGV_Sale.Rows[i].Cells["ColSDisc"].Value = DataTabl.Rows[i]["sqper"].ToString();
                DGV_Sale.Rows[i].Cells["ColSdamt"].Value = DataTabl.Rows[i]["sqamt"].ToString();
                DGV_Sale.Rows[i].Cells["ColTdAmt"].Value = DataTabl.Rows[i]["spldisamt"].ToString();
                DGV_Sale.Rows[i].Cells["ColUnit"].Value = DataTabl.Rows[i]["unitid"].ToString();
                // Lines whose stype is 8 are shown pink, and all other lines white.
                if (DataTabl.Rows[i]["stype"].ToString() == 8.ToString())
                {
                    DGV_Sale.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                else
                {
                    DGV_Sale.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            // flg is set to 0 after every load.
            flg = 0;
        }

        /// <summary>
        /// Moves the highlighted customer in Customergrd with Up, Down, PageUp and PageDown,
        /// keeping SelRowIndex within 0 to Rows.Count - 1, and copies that row's name into
        /// txtParty.
        /// </summary>
        private void txtParty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                // Fn_sysid changes only when the row's fn_sysid cell is not empty; otherwise the
                // previous customer id stays.
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                // GlobStr is cleared after each move, so Customergrd_KeyPress then selects a
                // zero-length part of txtParty.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != (Customergrd.Rows.Count) - 1)
                {
                    SelRowIndex += 1;
                }
                else
                {
                    SelRowIndex = (Customergrd.Rows.Count) - 1;
                }
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Jumps ten rows up and clamps at the top: from row 4, 4 - 10 = -6 becomes 0.
                SelRowIndex -= 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // Jumps ten rows down and clamps at the last row: with 100 rows and row 95, 105
                // becomes 99.
                SelRowIndex += 10;
                if (SelRowIndex >= Customergrd.Rows.Count)
                {
                    SelRowIndex = (Customergrd.Rows.Count) - 1;
                }
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
        }

        /// <summary>
        /// Type-ahead search: each key except Enter edits the typed prefix in gbstr, shows the
        /// first FMastersale name that starts with it, and highlights the completed remainder.
        /// Enter is handed to Customergrd_KeyPress.
        /// </summary>
        private void txtParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                // The key is appended first. For a backspace (8), the backspace character and the
                // character before it are then both removed. For example, with "abc", pressing
                // backspace gives "ab". If gbstr is empty, it stays
                // empty.
                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == 8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                DataView dv = new DataView(GlobalDataTable.FMastersale);
                // Single quotes are doubled so that a name such as O'Neil stays a valid RowFilter
                // literal.
                dv.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
                // A key that leaves no match is dropped from gbstr, so the prefix always matches
                // at least one name after a key is handled.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    // The filtered view becomes the grid source, and SelRowIndex goes back to 0 so
                    // arrow keys start from its first row.
                    Customergrd.DataSource = dv;
                    txtParty.Text = Customergrd.Rows[0].Cells["Name"].Value.ToString();
                    if (Customergrd.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                        Fn_sysid = Convert.ToInt32(Customergrd.Rows[0].Cells["fn_sysid"].Value.ToString());
                }
                // Marking the key handled stops the TextBox from inserting it, because
                // txtParty.Text was already set above.
                e.Handled = true;
                // The caret sits after the typed prefix and the rest is selected. With gbstr "jo"
                // and the match "John", start is 2 and length is 2, so "hn" is highlighted and the
                // next key replaces it.
                txtParty.SelectionStart = gbstr.Length;
                if (txtParty.Text.Length - gbstr.Length >= 0)
                {
                    txtParty.SelectionLength = txtParty.Text.Length - gbstr.Length;
                }
            }
            if (e.KeyChar == 13)
            {
                // Enter passes the same event to Customergrd_KeyPress, which checks for key 13
                // again.
                Customergrd_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Confirms the chosen customer, copies the customer's details into the form fields and
        /// refreshes the received amount. Any exception is shown in a message box, and fields
        /// already set before the failure keep their new values.
        /// </summary>
        private void Customergrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    // RwIx is -1 when the grid has no current row, and the else branch below stops
                    // on that.
                    int RwIx = Customergrd.CurrentRow == null ? -1 : Customergrd.CurrentRow.Index;
                    if (txtParty.Text != "")
                    {
                        // The customer is found by the Fn_sysid last set by the picker, not by the
                        // text in txtParty, so edited text still resolves to the last highlighted
                        // customer.
                        DataRow[] FillRw = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                        if (FillRw.Length == 0) { MessageBox.Show("Customer not found."); return; }
                        Fn_sysid = Convert.ToInt32(FillRw[0]["fn_sysid"].ToString());
                        Pname = FillRw[0]["Name"].ToString();
                        addr1G = FillRw[0]["Address1"].ToString();
                        addr2G = FillRw[0]["Address2"].ToString();
                        townG = FillRw[0]["Town"].ToString();
                        mobileG = FillRw[0]["Mobile"].ToString();
                        tinG = FillRw[0]["Tin"].ToString();
                        licnoG = FillRw[0]["Lic"].ToString();
                    }
                    else
                    {
                        // With txtParty empty, the customer comes from the grid's current row
                        // instead.
                        if (RwIx < 0) { MessageBox.Show("No customer selected."); return; }
                        Fn_sysid = Convert.ToInt32(Customergrd.Rows[RwIx].Cells["fn_sysid"].Value.ToString());
                        Pname = Customergrd.Rows[RwIx].Cells["Name"].Value.ToString();
                        addr1G = Customergrd.Rows[RwIx].Cells["Address1"].Value.ToString();
                        addr2G = Customergrd.Rows[RwIx].Cells["Address2"].Value.ToString();
                        townG = Customergrd.Rows[RwIx].Cells["Town"].Value.ToString();
                        mobileG = Customergrd.Rows[RwIx].Cells["Mobile"].Value.ToString();
                        tinG = Customergrd.Rows[RwIx].Cells["Tin"].Value.ToString();
                        licnoG = Customergrd.Rows[RwIx].Cells["Lic"].Value.ToString();
                    }
                    // The selection covers the first GlobStr.Length characters of txtParty.
                    txtParty.SelectionStart = 0;
                    txtParty.SelectionLength = GlobStr.Length;
                    // SelRowIndex goes back to 0 so later arrow keys start at the top of the list.
                    SelRowIndex = 0;

                    ShowRecAmt();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }
        /// <summary>
        /// Same numbering as GetBillNo, but for the COLLECTION counter with no vchtype filter, and
        /// the result goes into the vchcounter1 field. Unlike GetBillNo, it does not open Sqlcon
        /// and does not look the number up in invmaster. It returns "" when no counter row exists.
        /// </summary>
        private string GetBillNo1(int InvType)
        {
            string InvNoStr = "";
            string Filstr = "";
            System.Data.DataTable dtabl = new System.Data.DataTable();
            // This local int hides the vchcounter field of the same name, so GetBillNo's value in
            // that field is left alone.
            int vchcounter = 0;
            SqlDataAdapter FillAdap = new SqlDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='COLLECTION'  and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            FillAdap.SelectCommand.Parameters.AddWithValue("@brnid", BrnidG.ToString());
            FillAdap.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            FillAdap.Fill(dtabl);
            if (dtabl.Rows.Count > 0)
            {
                if (dtabl.Rows[0].ItemArray[dtabl.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    vchcounter1 = 1.ToString();
                else
                {
                    vchcounter = Convert.ToInt32(dtabl.Rows[0].ItemArray[dtabl.Columns.IndexOf("vchcounter")].ToString()) + 1;
                    vchcounter1 = vchcounter.ToString();
                }
                Filstr = dtabl.Rows[0].ItemArray[dtabl.Columns.IndexOf("Vchprefix")].ToString() + dtabl.Rows[0].ItemArray[dtabl.Columns.IndexOf("MacAbr")].ToString();
                // Formatting works as in GetBillNo: prefix "C", MacAbr "B" and counter 7 give
                // "CB000007".
                InvNoStr = String.Format(Filstr + "{0,6}", vchcounter1).Replace(' ', '0');
            }
            return (InvNoStr);
        }

        /// <summary>
        /// A right-click on the balance label adds to flgcnt, the same counter that
        /// lbl_Due_DoubleClick checks.
        /// </summary>
        private void lblBalance_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                flgcnt++;
            }
        }

        private void lbl_Due_DoubleClick(object sender, EventArgs e)
        {
            flgcnt++;
            // panelCntrl appears only when flgcnt is exactly 2, for example after one right-click
            // on lblBalance and one double-click here, or after two double-clicks here. Once
            // flgcnt passes 2, further clicks do not show it again.
            if (flgcnt == 2)
            {
                panelCntrl.Visible = true;
            }
        }
    }
}
