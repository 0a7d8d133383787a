/*
 * Writes a sale document from the form to SQL Server: one master row, its counter update, one row
 * per grid line, and batch stock figures. SaveData reads and recalculates the form totals, inserts
 * the invmaster row, and reads back its identity. It stores that identity in locIdeGlobal, which
 * keys every invtran line and the instInvTax call. Both methods run their SQL on the shared
 * GlobalClassSqlSev.Sqlcon, which must already be open. Some in-memory tables in GlobalDataTable
 * are read or kept in step with the database, and the form is cleared at the end. GetSlno
 * renumbers the slno of the stored lines of one document inside its own transaction.
 */
using System;
using System.Linq;
using System.IO;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data;
namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Sets slno to 1, 2, 3 and so on for every invtran row whose sysno equals locide, in
        /// LocRec order. For example, rows with LocRec 40, 12 and 25 are read as 12, 25, 40 and get
        /// slno 1, 2 and 3. The read and all updates run on one transaction, so the new numbers
        /// only take effect at the Commit at the end. If locide has no rows, the loop never runs
        /// and an empty transaction is committed.
        /// </summary>
        private void GetSlno(string locide)
        {
            // The transaction is opened on the shared connection, so both the adapter's select
            // command and the update command must be given it before they run on that connection.
            SqlTransaction t = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            SqlParameter p = new SqlParameter();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Transaction = t;
            // Only LocRec is selected, so it is the table's single column and IndexOf("LocRec")
            // below resolves to 0.
            string prm = "Select LocRec from invtran where sysno=@sysno order by LocRec";
            SqlDataAdapter aptr = new SqlDataAdapter(prm, GlobalClassSqlSev.Sqlcon);
            aptr.SelectCommand.Parameters.AddWithValue("@sysno", locide);
            aptr.SelectCommand.Transaction = t;
            DataTable dt = new DataTable();
            aptr.Fill(dt);
            // Row i of the sorted result receives number i + 1, so numbering always starts at 1
            // and has no gaps.
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                cmd.CommandText = "update invtran set slno='" + (i + 1) + "' where LocRec='" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("LocRec")] + "'";
                cmd.Parameters.Clear();
                p = cmd.CreateParameter();
                cmd.Parameters.Add(p);
                int sve1 = cmd.ExecuteNonQuery();
            }
            // Nothing rolls back on failure here; if an update throws, the method leaves before
            // Commit and the transaction stays open on the shared connection.
            t.Commit();
        }
        /// <summary>
        /// Saves the whole form as one document, in this order: master row, counter update, line
        /// rows with batch stock, tax rows, then clean-up. The master insert must come first,
        /// because its scope_identity becomes locIdeGlobal, which every later insert uses as the
        /// document key.
        /// </summary>
        private void SaveData()
        {
            string rfno = txtRefNo.Text.Trim();
            // The bill number is fetched again and TaxCalcTot runs before any value is read. This
            // ensures invno and the totals read below (subtotal, total, tax) are current when the
            // insert is built.
            txtbill.Text = FetchLBillNo();
            TaxCalcTot();
            string invno = txtbill.Text.ToString();
            string note = txtnote.Text.ToString();
            string dtsto = GlobalClass.YYYY_MM_DD(txtInvDt);
            string cdt = GlobalClass.YYYY_MM_DD(txtCurDt);
            // The due date d is always the same as the invoice date.
            string d = dtsto;
            double discp = txtdsc.Value;
            int invform = 1;
            // ltinclGobal is a form field set to 1 here, and that 1 is what gets written to
            // ltincl.
            ltinclGobal = 1;
            int vcty = InvType;
            // cacr is the combo index plus one, so the first entry is stored as 1.
            cacr = cmbcrd.SelectedIndex + 1;
            decimal stotal = Convert.ToDecimal(txtsubtotal.Value);
            string dctr = txtDoctorName.Text.Trim();
            decimal retrte = Convert.ToDecimal(txtrt.Value);
            string pname = txtPartyName.Text.ToString();
            string tname = GlobalClass.ReplaceText(txttown.Text.Trim());
            decimal tot = Convert.ToDecimal(txttot.Value);
            string shna = txtcash.Text.ToString();
            // A non-empty name in the visible cash box replaces the party name as the stored name.
            if (txtcash.Visible == true && shna != "")
            {
                pname = shna;
            }
            int accid = GlobalClass.GlobalAcYear;
            string addr = "";
            string tname1 = GlobalClass.ReplaceText(txttown.Text.Trim());
            string tin = "";
            string lic = "";
            // When a master party is chosen (Fn_sysid not 0), the town comes from that party's
            // master row. The method throws if FMastersale has no row for that id, because dr[0]
            // is read without a check.
            if (Fn_sysid != 0)
            {
                DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                tin = txt_TIN1.Text.Trim();
                lic = txt_Lic1.Text.Trim();
                addr = txtadd.Text.Trim();
                tname = dr[0]["Town"].ToString();
                // If the name being saved differs from the master name, the link is dropped:
                // Fn_sysid becomes 0 and town is blanked. This happens before the insert text is
                // built, so invmaster stores fn_sysid 0, and the counter choice below sees
                // Fn_sysid 0.
                if (pname != dr[0]["Name"].ToString())
                {
                    Fn_sysid = 0;
                    tname = "";

                }
            }
            else
            {
                tin = txt_TIN1.Text.Trim();
                lic = txt_Lic1.Text.Trim();
                addr = txtadd.Text.Trim();
                tname = "";
            }
            double txttax = txtTotalTax.Value;
            int crno = GCrNoteId;
            int drno = GDrNoteId;
            string vx = "";
            SqlCommand scmd = new SqlCommand();
            scmd.Connection = GlobalClassSqlSev.Sqlcon;
            // The three inserts differ only in a few columns. SaleTypeV 2 writes the bill number
            // to challan rather than invno, and adds chdt. SaleTypeV 15 adds mfrid from
            // mfridGlobal. Every other type uses the plain column list.
            if (SaleTypeV == 2)
            {
                vx = "insert into invmaster (orderno,sys,invdt,addr1,addr2,mobile,tin,licno,duedt,challan,invform" +
                ",ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transadv,rcvdt,chdt" +
                ",usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr) values (@orderno,'" +
                sysG + "','" + dtsto + "',@addr1,@addr2,@mobile,@tin,@licno,'" +
                d + "','" + invno + "','" + invform + "','" + ltinclGobal + "','" + cacr + "','" +
                tot + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@rem,@name" +
                ",@town," + vcty + ",'" + discp + "','" + accid + "'," + GlobalClass.GlobalBrID + ",'" + retrte +
                "','" + dtsto + "','" + dtsto + "','" + cdt + "','" + Fn_sysid + "','" + slmidGlobal + "','" + crno +
                "','" + txtCrAmt.Value + "','" + drno + "','" + txtDrAmt.Value + "','" + txttax + "','" + GlobalClass.GlobalMacAbr + "');select scope_identity()";
            }
            else if (SaleTypeV == 15)
            {
                vx = "insert into invmaster (orderno,sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform" +
               ",ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transadv,rcvdt" +
               ",usrdt,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,saletax,MacAbr) values (@orderno,'" +
               sysG + "',@addr1,@addr2,@mobile,@tin,@licno,'" +
               d + "','" + invno + "','" + dtsto + "','" + invform + "','" + ltinclGobal + "','" + cacr + "','" +
               tot + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@rem,@name" +
               ",@town," + vcty + ",'" + discp + "','" + accid + "'," + GlobalClass.GlobalBrID + ",'" + retrte +
               "','" + dtsto + "','" + cdt + "','" + Fn_sysid + "','" + slmidGlobal + "','" + mfridGlobal + "','" + crno +
               "','" + txtCrAmt.Value + "','" + drno + "','" + txtDrAmt.Value + "','" + txttax + "','" + GlobalClass.GlobalMacAbr + "');select scope_identity()";
            }
            else
            {
                vx = "insert into invmaster (orderno,sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform" +
                        ",ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transadv,rcvdt" +
                        ",usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr) values (@orderno,'" +
                        sysG + "',@addr1,@addr2,@mobile,@tin,@licno,'" +
                        d + "','" + invno + "','" + dtsto + "','" + invform + "','" + ltinclGobal + "','" + cacr + "','" +
                        tot + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@rem,@name" +
                        ",@town," + vcty + ",'" + discp + "','" + accid + "'," + GlobalClass.GlobalBrID + ",'" + retrte +
                        "','" + dtsto + "','" + cdt + "','" + Fn_sysid + "','" + slmidGlobal + "','" + crno +
                        "','" + txtCrAmt.Value + "','" + drno + "','" + txtDrAmt.Value + "','" + txttax + "','" + GlobalClass.GlobalMacAbr + "');select scope_identity()";
            }
            // The text fields the user types (reference, addresses, mobile, town, TIN, licence,
            // doctor, note and name) are passed as parameters. The other values are placed into
            // the SQL text.
            scmd.CommandText = vx;
            scmd.Parameters.AddWithValue("@orderno", rfno);
            scmd.Parameters.AddWithValue("@addr1", addr);
            scmd.Parameters.AddWithValue("@addr2", tname1);
            scmd.Parameters.AddWithValue("@mobile", "" + mobile);
            scmd.Parameters.AddWithValue("@town", tname);
            scmd.Parameters.AddWithValue("@tin", tin);
            scmd.Parameters.AddWithValue("@licno", lic);
            scmd.Parameters.AddWithValue("@tranname", dctr);
            scmd.Parameters.AddWithValue("@rem", note);
            scmd.Parameters.AddWithValue("@name", pname);
            // The trailing select scope_identity() makes ExecuteScalar return the identity of the
            // invmaster row just inserted. For example, a new row id of 1234 becomes locIdeGlobal
            // "1234".
            object o = scmd.ExecuteScalar();
            // The parameters are cleared because the same command object is reused for the counter
            // update and then for each line insert.
            scmd.Parameters.Clear();
            locIdeGlobal = o.ToString();
            vx = "";
            // These branches pick which counter receives vchcounter, and they are tested in order,
            // so the first match wins. SaleTypeV 2 is checked first. The InvType 2 or 4 branch
            // then comes before the checks for types 15 and 3. If that branch matches but
            // SaleTypeV is neither 1 nor 16, vx stays empty and no counter is written.
            if (SaleTypeV == 2)
            {
                vx = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            }
            else if (InvType == 2 || InvType == 4 && Fn_sysid == 0)
            {
                if (SaleTypeV == 1)
                {
                    vx = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
                else if (SaleTypeV == 16)
                {
                    vx = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
            }
            else if (SaleTypeV == 15)
            {
                // Type 15 keeps its counter per manufacturer in MfgMast.RICNT, not in sysinfo.
                vx = "update MfgMast set RICNT='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId='" + mfridGlobal + "'";
            }
            else if (SaleTypeV == 3)
            {
                vx = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            }
            else if (InvType == 1 || InvType == 3)
            {
                if (SaleTypeV == 1)
                {
                    vx = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE'  and acyear='" + GlobalClass.GlobalAcYear + "'  ";
                }
                else if (SaleTypeV == 16)
                {
                    vx = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
            }
            else if (InvType == 4 && Fn_sysid != 0)
            {
                vx = "update sysinfo set vchcounter='" + sysCnt + "' where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'  and vchname='RETAILINVCE';";
                vx += "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
            }
            else if (InvType == 5)
            {
                if (vchcounter == 1.ToString())
                {
                    vx = "insert into BillCounter(brnid,Date,Counter,vctype)values('" + GlobalClass.GlobalBrID + "','" + cdt + "','" + vchcounter + "','" + SaleTypeV + "')";
                    // The in-memory BillCnterDt is kept in step with the database row, so later
                    // saves in the session can find this date's counter.
                    DataRow dr = GlobalDataTable.BillCnterDt.NewRow();
                    dr["brnid"] = GlobalClass.GlobalBrID;
                    dr["Date"] = cdt;
                    dr["Counter"] = vchcounter;
                    dr["vctype"] = SaleTypeV;
                    GlobalDataTable.BillCnterDt.Rows.Add(dr);
                }
                else
                {
                    vx = "update BillCounter set Counter='" + vchcounter + "' where date ='" + cdt + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'";
                    // This assumes the day's row is already in BillCnterDt. If it is missing,
                    // dr[0] throws after the database update has already run.
                    DataRow[] dr = GlobalDataTable.BillCnterDt.Select("date ='" + cdt + "' and vctype=" + SaleTypeV);
                    dr[0]["Counter"] = vchcounter.ToString();
                }
            }
            // An empty vx means no branch matched, and the command is skipped.
            if (vx != "")
            {
                scmd.CommandText = vx;
                int vs = scmd.ExecuteNonQuery();
            }
            // Each grid row with a quantity or free quantity becomes one invtran row keyed by
            // locIdeGlobal. A null cell falls back to 0 or an empty string.
            if (DGVSaleInv.Rows.Count > 0)
            {
                string batchno;
                int batchid;
                string locbatchid;
                int stype;
                decimal qty;
                int sno = 0; int sno1 = 0;
                double unit;
                decimal free, rq;
                decimal disper;
                decimal actrt;
                decimal rate, mrp, disamnt, amt, spldisamt, sqamt, tdamt;
                decimal othtax;
                string remks;
                int slno;
                int ssysid;
                string expdt;
                int taxid;
                DataRow[] dv;
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    batchno = "";
                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        batchno = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                    }
                    batchid = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        batchid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                    }
                    locbatchid = "";
                    if (DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value != null)
                    {
                        locbatchid = DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value.ToString();
                    }
                    unit = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unit = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }
                    rate = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        rate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }
                    qty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    stype = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    mrp = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }
                    amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }
                    othtax = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        othtax = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }
                    disper = 0;
                    // An empty discount cell is also treated as 0, because Convert.ToDecimal would
                    // throw on an empty string.
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                    {
                        disper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }
                    disamnt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        disamnt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    sqamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
                    {
                        sqamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }
                    tdamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
                    {
                        tdamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }
                    spldisamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                    {
                        spldisamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }
                    free = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }
                    slno = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null)
                    {
                        slno = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
                    }
                    remks = "";
                    // Remarks are read only when sale notes are allowed; otherwise an empty string
                    // is saved.
                    if (GlobalClass.AllowSaleAddNote == true)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            remks = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                        }
                    }
                    ssysid = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        ssysid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }
                    actrt = 0; sno = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        actrt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }
                    // The ColRateVar value is kept in sno, which is written to RateVar. It is
                    // separate from sno1, which numbers the lines.
                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        sno = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }
                    // There is no null check here, but Convert.ToInt32 of a null object returns 0.
                    taxid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                    rq = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        rq = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }
                    expdt = "";
                    if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                    {
                        // The expiry text goes through ReplaceText before it is saved as expmnth.
                        expdt = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString());
                    }
                    // Rows with a total quantity of 0 or less are skipped, and sno1 counts only
                    // saved rows, so slno has no gaps. For example, rows with qty 2, 0 and 5 (no
                    // free) are saved with slno 1 and 2.
                    if (qty + free > 0)
                    {
                        sno1 = sno1 + 1;
                        // The challan insert also writes locIdeGlobal to chladjsysid and the
                        // invoice date to chldt. The other insert has neither column. Values are
                        // paired with columns by position, so the row's ssysid goes to the
                        // fn_sysid column.
                        if (SaleTypeV == 2)
                        {
                            vx = "insert into invtran (sysno,batchno,qty,retrate,Usrid,mrp,disamnt,amt,chladjsysid,stype,taxid" +
                                                      ",slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,chldt"
                                                      + ",usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,tqty,expmnth) values ('" + locIdeGlobal + "',@batchno,'" + qty + "','" + rate + "'," + GlobalClass.GlobalUserID + "," + mrp
                                                      + "," + disamnt + "," + amt + ",'" + locIdeGlobal + "','" + stype + "'," + taxid + "," + sno1 + "," + batchid + "," + disper + "," + free + ",'" + rq + "','" + ssysid + "'," + GlobalClass.GlobalBrID
                                                      + ",'" + spldisamt + "','" + sqamt + "','" + tdamt + "','" + dtsto + "','" + cdt + "','" + othtax + "',@remarks,'" + sno + "','" + actrt + "','" + slmidGlobal + "','" + unit
                                                      + "','" + qty + "',@expmnth)";
                        }
                        else
                        {
                            vx = "insert into invtran (batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid" +
                                                     ",slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt"
                                                     + ",usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,tqty,expmnth) values (@batchno,'" + qty + "','" + rate + "'," + GlobalClass.GlobalUserID + "," + mrp
                                                     + "," + disamnt + "," + amt + ",'" + locIdeGlobal + "','" + stype + "'," + taxid + "," + sno1 + "," + batchid + "," + disper + "," + free + ",'" + rq + "','" + ssysid + "'," + GlobalClass.GlobalBrID
                                                      + ",'" + spldisamt + "','" + sqamt + "','" + tdamt + "','" + cdt + "','" + othtax + "',@remarks,'" + sno + "','" + actrt + "','" + slmidGlobal + "','" + unit
                                                      + "','" + qty + "',@expmnth)";
                        }
                        // Batch number, remarks and expiry are passed as parameters. The numbers
                        // and dates are placed into the SQL text.
                        scmd.CommandText = vx;
                        scmd.Parameters.AddWithValue("@batchno", batchno);
                        scmd.Parameters.AddWithValue("@remarks", remks);
                        scmd.Parameters.AddWithValue("@expmnth", expdt);
                        int svg = scmd.ExecuteNonQuery();
                        // Clearing the parameters means the next row's batchno, remarks and
                        // expmnth are added fresh on the same command.
                        scmd.Parameters.Clear();

                        // The batch's closing stock figures (ClStk and cldfstk) are copied from
                        // the in-memory BatchInfoDt to batchinfo. If the batch is not cached, or
                        // the update fails, the catch moves on to the next row without changing
                        // stock.
                        try
                        {
                            dv = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "'");
                            vx = "update batchinfo set ClStk='" + dv[0]["ClStk"].ToString() + "',cldfstk='" + dv[0]["cldfstk"].ToString() + "' where batchid='" + batchid + "'";
                            scmd.CommandText = vx;
                            int pe = scmd.ExecuteNonQuery();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // Tax rows are written only when the tax grid has rows. They are keyed by branch and
            // the new document id.
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(GlobalClass.GlobalBrID, locIdeGlobal);
            }
            // The bill number and document id are copied to the globals before Clear runs.
            InvnoGlobal = invno;
            locIdeGlobal1 = locIdeGlobal;
            // The backup text files for this branch, year and SaleTypeV are removed once the save
            // has finished. File.Delete does not throw when a file is absent.
            File.Delete(GlobalClass.ActualPathForBackUpFile("ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            // flg is set to 100, and then Clear(true) resets the form for the next entry.
            flg = 100;
            Clear(true);
        }
    }
}
