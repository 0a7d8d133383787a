/*
 * Builds the invoice header for a loose sale, numbers its bill and saves its lines, sharing state
 * through fields such as sysnoGlobal, InvnoGlobal, Fn_sysid, SaleTypeV and flg. FetchLBillNo picks
 * an invoice type and asks GetBillNo for the next number. GetBillNo derives that number from a
 * stored counter and prefix, using queries bound by BillNoAdapter, and may load InvnoGlobal and
 * sysnoGlobal from an existing invmaster row. CheckInvMast copies header fields into a master row
 * of a DataTable. callBfrSave refuses to go on until txtbill holds a number, then renumbers the
 * grid lines in invtran and saves, unless sysnoGlobal is "0".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System.Security.Cryptography;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {  
        #region "Void Function"
        /// <summary>
        /// Writes the invoice header into one master row of dtSaleU, keyed by column M: "MU" when
        /// flg is 0 and "M" otherwise. The first row with that key is overwritten in place, or a
        /// new row is added if none exists, so repeated calls keep one row per key. Every value is
        /// stored as a trimmed string. As a side effect it also sets the ltinclGobal and cacr
        /// fields from the combo boxes.
        /// </summary>
        void CheckInvMast(DataTable dtSaleU)
        {
            // When flag is 1 nothing is written: dtSaleU, ltinclGobal and cacr are all left as
            // they were.
            if (flag == 1)
            {
                return;
            }

            string txtbill = this.txtbill.Text.ToString();
            string Crnote = this.txtnote.Text.ToString();

            DateTime Now = DateTime.Now;
            // The invoice date is rebuilt as day/month/year without zero padding, e.g. day 5 and
            // month 3 give "5/3/" followed by the year. It is passed through GlobalClass.d2ddDate,
            // and the result serves as both the due date and the invoice date.
            String[] DueDt = { txtInvDt.Value.Day.ToString(), "/", txtInvDt.Value.Month.ToString(), "/", txtInvDt.Value.Year.ToString().Trim() };
            string txtDueDt = GlobalClass.d2ddDate(String.Concat(DueDt));
            string txtInvDt1 = txtDueDt;
            string txtDate = GlobalClass.d2ddDate(String.Concat(Now.Day.ToString(), "/", Now.Month.ToString(), "/", Now.Year.ToString().Trim()));

            string DueDate = txtDueDt;
            Double Disc =Convert.ToDouble( txtdsc.Value);

            // Combo indexes are zero-based, so adding 1 gives the one-based codes stored in the
            // row: the first item becomes 1, the second 2.
            int SaleType = this.cmbstype.SelectedIndex + 1;
            this.ltinclGobal= this.cmbsale.SelectedIndex + 1;

            int CrDbNote = this.cmbcrd.SelectedIndex + 1;
            this.cacr = this.cmbcrd.SelectedIndex + 1;


            int splIndex = Fn_sysid;
            decimal CuAmt = Convert.ToDecimal(this.txtsubtotal.Text.ToString().Trim());
            string Crid = this.txttras.Text.ToString();
            decimal CrAmt = 0;
            // An empty txtrt leaves the credit amount at 0. Any other non-numeric text makes
            // Convert.ToDecimal throw a FormatException.
            if (this.txtrt.Text != "")
            {
                CrAmt = Convert.ToDecimal(this.txtrt.Text);
            }
            string txtname = this.txtPartyName.Text.ToString();
            string HotTown = GlobalClass.ReplaceText(this.txttown.Text.ToString().Trim());
            Decimal Net = Convert.ToDecimal(this.txttot.Value);
            string CashName = this.txtcash.Text.ToString();
            int GlobalAcYear = GlobalClass.GlobalAcYear;
            String[] words=null;
            string TIN = "";
            string txtSA1_2 = "";
            string txtSA1_3 = "";
            string txtSA1_1 = "";
            string txtSA1_4 = "";

            // For the first cmbcrd item, both boxes are split on '/'. Only the part of txtpan
            // before the first '/' is kept as the TIN. txtadd "X/Y" gives addr1 "X" and addr2 "Y";
            // "X" alone gives addr2 empty; "X/Y/Z" drops "Z".
            if (cmbcrd.SelectedIndex==0)
            {
                if (this.txtpan.Text != "")
                {
                      words= this.txtpan.Text.Split('/');
                      TIN = words[0];
                }
                if (this.txtadd.Text != "")
                {
                    words  = this.txtadd.Text.Split('/');
                    txtSA1_3 = words[0];
                    txtSA1_4 = words.Length > 1 ? words[1] : "";
                }
            }
            else if(cmbcrd.SelectedIndex==1)
            {
                // For the second item each field comes whole from its own box, so a '/' in txtadd
                // stays inside addr1 and addr2 is empty. Any index other than 0 or 1 leaves TIN,
                // licno and both address lines empty.
                TIN = txt_TIN1.Text.Trim();
                txtSA1_1 = txtpan.Text.Trim();
                txtSA1_2 = txt_Lic1.Text.Trim();
                txtSA1_3 = txtadd.Text.Trim();
            }

            // Both halves below write the same columns; they differ only in the key of the row
            // they maintain.
            if (flg == 0)
            {
                // Select can return several rows, but only the first is updated; any others with
                // the same key are left untouched.
                DataRow[] dr = dtSaleU.Select("M = 'MU'");
                if (dr.Length > 0)
                {
                    // sysno and Srv are written only when sysnoGlobal is neither "0" nor empty.
                    // Otherwise an existing row keeps its old sysno and Srv, and a new row leaves
                    // them unset.
                    if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                    {
                        dr[0]["sysno"] = sysnoGlobal.Trim();
                        dr[0]["Srv"] = (1).ToString();  

                    }
                    dr[0]["sys"] = this.lbl_Sysno.Text.Trim();
                    dr[0]["vctype"] = VcType.ToString().Trim();
                    dr[0]["invno"] = txtbill.Trim();
                    dr[0]["invform"] = SaleType.ToString().Trim();
                    dr[0]["cacr"] = CrDbNote.ToString().Trim();
                    dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                    dr[0]["name"] = txtname.Trim();
                    dr[0]["addr1"] = txtSA1_3.Trim();
                    // txtSA1_4 is set only for a cash address with a '/', so addr2 is otherwise written as an empty string.
                    dr[0]["addr2"] = txtSA1_4.Trim();
                    dr[0]["town"] = HotTown.Trim();
                    dr[0]["tin"] = TIN.Trim();
                    dr[0]["licno"] = txtSA1_2.Trim();
                    dr[0]["invamt"] = Net.ToString().Trim();
                    dr[0]["crnote"] = Crnote.Trim();
                    dr[0]["acyear"] = GlobalAcYear.ToString().Trim();
                    dr[0]["discper"]= Disc.ToString().Trim();
                    dr[0]["duedt"]= DueDate.Trim();
                    dr[0]["invdt"]=txtInvDt1.Trim();
                    dr[0]["crid"]=Crid.Trim();
                    dr[0]["cramt"]= CrAmt.ToString().Trim();
                    dr[0]["slmid"]= slmidGlobal.ToString().Trim();
                    dr[0]["mfrid"]= mfridGlobal.Trim();
                   
                }
                else
                {
                    // No row with key MU exists yet, so one is built with the same values and
                    // appended.
                    DataRow dr1 = dtSaleU.NewRow();
                    dr1["M"] = "MU".Trim();
                    if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                    {
                        dr1["sysno"] = sysnoGlobal.Trim();
                        dr1["Srv"] = (1).ToString();
                    }
                    dr1["sys"] = this.lbl_Sysno.Text.Trim();
                    dr1["vctype"] = VcType.ToString().Trim();
                    dr1["invno"] = txtbill.Trim();
                    dr1["invform"] = SaleType.ToString().Trim();
                    dr1["cacr"] = CrDbNote.ToString().Trim();
                    dr1["fn_sysid"] = Fn_sysid.ToString().Trim();
                    dr1["name"] = txtname.Trim();
                    dr1["addr1"] = txtSA1_3.Trim();
                    dr1["addr2"] = txtSA1_4.Trim();
                    dr1["town"] = HotTown.Trim();
                    dr1["tin"] = TIN.Trim();
                    dr1["licno"] = txtSA1_2.Trim();
                    dr1["invamt"] = Net.ToString().Trim();
                    dr1["crnote"] = Crnote.Trim();
                    dr1["acyear"] = GlobalAcYear.ToString().Trim();
                    dr1["discper"] = Disc.ToString().Trim();
                    dr1["duedt"] = DueDate.Trim();
                    dr1["invdt"] = txtInvDt1.Trim();
                    dr1["crid"] = Crid.Trim();
                    dr1["cramt"] = CrAmt.ToString().Trim();
                    dr1["slmid"]= slmidGlobal.ToString().Trim();
                    dr1["mfrid"]= mfridGlobal.Trim();
                    dtSaleU.Rows.Add(dr1);
                    
                }
            }
            else
            {
                DataRow[] dr = dtSaleU.Select("M = 'M'");
                if (dr.Length > 0)
                {

                    if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                    {
                        dr[0]["sysno"] = sysnoGlobal.Trim();
                        dr[0]["Srv"] = (1).ToString();
                    }
                    dr[0]["sys"] = this.lbl_Sysno.Text.Trim();
                    dr[0]["vctype"] = VcType.ToString().Trim();
                    dr[0]["invno"] = txtbill.Trim();
                    dr[0]["invform"] = SaleType.ToString().Trim();
                    dr[0]["cacr"] = CrDbNote.ToString().Trim();
                    dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                    dr[0]["name"] = txtname.Trim();
                    dr[0]["addr1"] = txtSA1_3.Trim();
                    dr[0]["addr2"] = txtSA1_4.Trim();
                    dr[0]["town"] = HotTown.Trim();
                    dr[0]["tin"] = TIN.Trim();
                    dr[0]["licno"] = txtSA1_2.Trim();
                    dr[0]["invamt"] = Net.ToString().Trim();
                    dr[0]["crnote"] = Crnote.Trim();
                    dr[0]["acyear"] = GlobalAcYear.ToString().Trim();
                    dr[0]["discper"]= Disc.ToString().Trim();
                    dr[0]["duedt"]= DueDate.Trim();
                    dr[0]["invdt"]= txtInvDt1.Trim();
                    dr[0]["crid"]= Crid.Trim();
                    dr[0]["cramt"]= CrAmt.ToString().Trim();
                    dr[0]["slmid"]= slmidGlobal.ToString().Trim();
                    dr[0]["mfrid"]= mfridGlobal.Trim();
                }
                else
                {
                    DataRow dr1 = dtSaleU.NewRow();
                    dr1["M"] = "M".Trim();
                    if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                    {
                        dr1["sysno"] = sysnoGlobal.Trim();
                        dr1["Srv"] = (1).ToString();
                    }
                    dr1["sys"] = this.lbl_Sysno.Text.Trim();
                    dr1["vctype"] = VcType.ToString().Trim();
                    dr1["invno"] = txtbill.Trim();
                    dr1["invform"] = SaleType.ToString().Trim();
                    dr1["cacr"] = CrDbNote.ToString().Trim();
                    dr1["fn_sysid"] = Fn_sysid.ToString().Trim();
                    dr1["name"] = txtname.Trim();
                    dr1["addr1"] = txtSA1_3.Trim();
                    dr1["addr2"] = txtSA1_4.Trim();
                    dr1["town"] = HotTown.Trim();
                    dr1["tin"] = TIN.Trim();
                    dr1["licno"] = txtSA1_2.Trim();
                    dr1["invamt"] = Net.ToString().Trim();
                    dr1["crnote"] = Crnote.Trim();
                    dr1["acyear"] = GlobalAcYear.ToString().Trim();
                    dr1["discper"]=Disc.ToString().Trim();
                    dr1["duedt"]=DueDate.Trim();
                    dr1["invdt"]=txtInvDt1.Trim();
                    dr1["crid"]=Crid.Trim();
                    dr1["cramt"]=CrAmt.ToString().Trim();
                    dr1["slmid"]= slmidGlobal.ToString().Trim();
                    dr1["mfrid"]= mfridGlobal.Trim();
                    dtSaleU.Rows.Add(dr1);
                    
                }
            }

        }

        /// <summary>
        /// Validates the form and, if it passes, runs addInvTax and then, unless sysnoGlobal is
        /// "0", renumbers the lines and calls SaveUpdateData with InvnoGlobal. InvnoGlobal may have
        /// been loaded by GetBillNo from an existing invmaster row.
        /// </summary>
        void callBfrSave()
        {
            // cmbcrd is tested here by its item text ("Cash", "Credit"), while CheckInvMast goes
            // by index. A cash sale with neither a cash name nor a party name is detached from any
            // party: Fn_sysid goes to 0, and address and town are cleared before validation.
            if ((this.cmbcrd.SelectedItem.ToString() == "Cash") && this.txtcash.Text.Trim()=="" && this.txtPartyName.Text=="")
            {
                Fn_sysid = 0;
                this.txtadd.Text ="";
                this.txttown.Text = "";
            }
            FlgDis = 0;
            if (this.dgvsale.Visible)
            {
                HideFindDgv();
            }
            // Validation stops at the first failure and shows a single message. A credit sale
            // needs a party name, and every sale needs a number in txtbill. Neither failure saves
            // anything.
            if (this.txtPartyName.Text == "" && this.cmbcrd.SelectedItem.ToString() == "Credit")
            {
                MessageBox.Show("Party Name Should Not Be Blank","Message",MessageBoxButtons.OK,MessageBoxIcon.Question);
                this.txtPartyName.Focus();
            }
            else if (this.txtbill.Text.Trim() == "")
            {
                MessageBox.Show("Bill number not generated","Message",MessageBoxButtons.OK,MessageBoxIcon.Hand);
               
            }
            else
            {
                
                addInvTax();
                // Only the exact string "0" skips renumbering and saving; an empty sysnoGlobal
                // goes on like any other value.
                if (sysnoGlobal != "0")
                {
                    SlnoSortDeleteZero();
                    SaveUpdateData(InvnoGlobal);
                }
                this.cmbcrd.Focus();
            }
        }

        /// <summary>
        /// Renumbers the invtran rows behind DGVSaleInv in grid order and detaches lines with
        /// nothing sold. A line counts when its quantity or free quantity is non-zero, and each
        /// counted line gets the next serial number. A line with both zero gets sysno '0' with qty
        /// and free cleared, yet still receives slno equal to the count so far. Example: quantities
        /// 5, 0 (free 0), 3 give slno 1, 1 and 2, with the middle line detached. Each update runs
        /// at once on the shared connection, which must already be open.
        /// </summary>
        void SlnoSortDeleteZero()
        {
            SqlCommand cmd = new SqlCommand();
            int rowCnt = 0;
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                if (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value) != 0 || Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value) != 0)
                {
                    rowCnt++;
                }
                else
                {
                    // Only lines with both values zero reach this point, so the test holds for
                    // every one of them.
                    if (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value) == 0 || Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value) == 0)
                    {
                        cmd = new SqlCommand("update invtran set sysno='0',qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[i].Cells["ColSysrec"].Value));
                        cmd.ExecuteNonQuery();
                    }
                }
                // Runs for every grid line, counted or not, matched by the ColSysrec value.
                cmd = new SqlCommand("update invtran set slno=@slno where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@slno", rowCnt.ToString());
                cmd.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[i].Cells["ColSysrec"].Value));
                cmd.ExecuteNonQuery();
            }


        }


       
        /// <summary>
        /// Chooses an invoice type, stores it in the InvType field, and returns the bill number
        /// from GetBillNo or an empty string. A type is chosen only when flg is 1; otherwise the
        /// code stays empty and falls through to the checks below. The tests are separate ifs, so a
        /// later match overwrites an earlier one: with GlobalSbType 4 and SaleTypeV 1, GetBillNo(1)
        /// runs first, then GetBillNo(4), and the second result wins.
        /// </summary>
        public string FetchLBillNo()
        {
            string txtBillCode = "";
      
            if (flg == 1)
            {
                string txtTin = this.txt_TIN1.Text.Trim();
                string txtPAN = this.txtpan.Text.Trim();

                // SaleTypeV 3 returns straight away, skipping the empty-number checks, so a blank
                // result from GetBillNo(3) comes back without a message.
                if(SaleTypeV==3)
                {
                    txtBillCode = GetBillNo(3); //Crd is 3
                    InvType = 3;
                    return txtBillCode;
                }
                   
                // GlobalSbType 1, 2 and 3, and SaleTypeV 1, all lead to type 1. For GlobalSbType 3
                // this holds whether or not a TIN is entered.
                if (GlobalClass.GlobalSbType == 2)
                {
                    txtBillCode = GetBillNo(1); // is Ret
                    InvType = 1;
                }
                if (GlobalClass.GlobalSbType == 1 || SaleTypeV==1)
                {
                    txtBillCode = GetBillNo(1);// is Ret
                    InvType = 1;
                }
                
               
                if (GlobalClass.GlobalSbType == 3)
                {
                    if (txtTin.Trim() != "")
                    {
                        txtBillCode = GetBillNo(1);// is Ret
                        InvType = 1;
                    }
                    else
                    {
                        txtBillCode = GetBillNo(1);// is Ret
                        InvType = 1;
                    }
                }


                // Types 4 and 5 are tested last, so they replace any type-1 number fetched above.
                if (GlobalClass.GlobalSbType == 4)
                {
                    txtBillCode = GetBillNo(4);// is FieldMan
                    InvType = 4;
                }
                else if (GlobalClass.GlobalSbType == 5)
                {
                     txtBillCode = GetBillNo(5);
                       InvType = 5;
                }

            }
            // An empty code shows a message and refocuses txtbill. The one exception is the first
            // cmbcrd item with a party name filled in, where the empty code is returned silently.
            if (txtBillCode == "" && this.cmbcrd.SelectedIndex == 0 &&this.txtPartyName.Text=="")
            {
                MessageBox.Show("Billno Not Generated", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtbill.Focus();
                return txtBillCode = "";
            }
            else if (txtBillCode == "" && this.cmbcrd.SelectedIndex != 0)
            {
                MessageBox.Show("Billno Not Generated", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtbill.Focus();
                return txtBillCode = "";
            }
            else 
            {
                return txtBillCode;
            }

        }



        /// <summary>
        /// Builds the next voucher number for the InvType parameter (not the field) and SaleTypeV.
        /// It only reads counters: it takes a stored counter, adds 1, and pads the result to six
        /// places after a prefix. Example: prefix "AB" and counter 41 format "AB{0,6}" with "42" as
        /// "AB    42", and the spaces then become zeros, giving "AB000042". Replace also turns any
        /// space inside the prefix into '0', and a counter over six digits is not padded. A
        /// matching invmaster row copies its invno into InvnoGlobal; a miss leaves InvnoGlobal
        /// unchanged.
        /// </summary>
        public string GetBillNo(int InvType)
        {
            // The counters are reset on every call, so a branch that finds no counter row sees "0"
            // rather than a value left from the previous call.
            sysCnt = 0;
            vchcounter = 0.ToString();


            // SerDt is the txtCurDt date formatted by GlobalClass.YYYY_MM_DD. It is bound as
            // @invdt and used as the date key for type 5.
            string SerDt = GlobalClass.YYYY_MM_DD(txtCurDt);
            // Sets MskTDt to tomorrow's date as a side effect: the date is built as
            // day/month/year, passed through d2ddDate, and parsed back with GlobalClass.Formats in
            // the invariant culture.
            string txtInvDt = GlobalClass.d2ddDate(System.DateTime.Now.AddDays(1).Day + "/" + System.DateTime.Now.AddDays(1).Month + "/" + System.DateTime.Now.AddDays(1).Year);
            MskTDt.Value = System.DateTime.ParseExact(txtInvDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            string txtDate = GlobalClass.YYYY_MM_DD(MskTDt);

            string Sql = "";
            string Sql1 = "";
            string VchNumber = "";
            string vchprefix = "";
            DataTable DT = new DataTable();
            SqlDataAdapter da;
            int getcounter = 0;
            string ld = this.txtInvDt.Text;

            // Type 4 with a party numbers from that party's bilcnt in fmTran for the accounting
            // year, using the machine abbreviation bound as @macabr as the prefix. If fmTran has
            // no row, the returned number is empty.
            if (InvType == 4 && Fn_sysid != 0)
            {
                Sql1 = "select bilcnt as vchcounter,@macabr as MacAbr,'' as Vchprefix  from fmTran where  fn_sysid=@fn_sysid and acyear=@acyear ";
                da = BillNoAdapter(Sql1, VchNumber, SerDt);
                da.Fill(DT);
                if (DT.Rows.Count > 0)
                {
                    if (DT.Rows[0]["vchcounter"].ToString() == (0).ToString())
                    {
                        vchcounter = (1).ToString();
                    }
                    else
                    {

                        getcounter = Convert.ToInt32(DT.Rows[0]["vchcounter"].ToString()) + 1;
                        vchcounter = getcounter.ToString();
                    }
                    vchprefix = DT.Rows[0]["MacAbr"].ToString().Trim();
                    VchNumber = string.Format(vchprefix + "{0,6}", vchcounter).Replace(' ', '0');
                    // On a hit, both InvnoGlobal and sysnoGlobal are taken from the existing
                    // invoice, so callBfrSave's sysnoGlobal test will then let it renumber and
                    // save.
                    Sql1 = "select invno,sysno from invmaster where  brnid=@brnid and fn_sysid=@fn_sysid and invno=@invno";
                    DT = new DataTable();
                    da = BillNoAdapter(Sql1, VchNumber, SerDt);
                    da.Fill(DT);
                    if (DT.Rows.Count > 0)
                    {
                        InvnoGlobal = DT.Rows[0]["invno"].ToString().Trim();
                        sysnoGlobal = DT.Rows[0]["sysno"].ToString().Trim();
                    }
                    // Separately works out the next RETAILINVCE system number from sysinfo for any
                    // vchtype, prefixed by MacAbr only, and shows it in lbl_Sysno through sysG.
                    // The returned bill number is not affected.
                    Sql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear ";
                    DT = new DataTable();
                    da = BillNoAdapter(Sql, VchNumber, SerDt);
                    da.Fill(DT);
                    if (DT.Rows.Count > 0)
                    {
                        if (DT.Rows[0]["vchcounter"].ToString() == (0).ToString())
                        {
                            sysCnt = 1;
                        }
                        else
                        {
                            sysCnt = Convert.ToInt32(DT.Rows[0]["vchcounter"].ToString()) + 1;
                        }
                        vchprefix = DT.Rows[0]["MacAbr"].ToString().Trim();
                        sysG = string.Format(vchprefix + "{0,6}", sysCnt).Replace(' ', '0');
                        this.lbl_Sysno.Text = sysG;
                    }

                }
                // Clearing both queries keeps the shared block at the end from running for this
                // branch.
                Sql = "";
                Sql1 = "";
            }
            else if (InvType == 5)
            {
                // Type 5 counts from the in-memory GlobalDataTable.BillCnterDt, matched on date
                // SerDt and vctype SaleTypeV, not from the database. Without a match vchcounter
                // stays "0", so the number is GlobalClass.GlobalMacAbr followed by "000000".
                DataTable dVchm = GlobalDataTable.BillCnterDt;
                DataRow[] dr = dVchm.Select(" date ='" + SerDt + "' and vctype=" + SaleTypeV + "");

                if (dr.Length > 0)
                {
                    getcounter = Convert.ToInt32(dr[0]["Counter"].ToString()) + 1;
                    vchcounter = getcounter.ToString();
                }
                vchprefix = GlobalClass.GlobalMacAbr;
                VchNumber = string.Format(vchprefix + "{0,6}", vchcounter).Replace(' ', '0');

                // This existing-invoice check also filters on @vctype and @invdt. Only invno is
                // copied; sysnoGlobal is not touched.
                Sql1 = "select * from invmaster where  brnid=@brnid and vctype=@vctype and invdt =@invdt and brnid=@brnid and invno=@invno";
                DT = new DataTable();
                da = BillNoAdapter(Sql1, VchNumber, SerDt);
                da.Fill(DT);
                if (DT.Rows.Count > 0)
                {

                    InvnoGlobal = DT.Rows[0].ItemArray[DT.Columns.IndexOf("invno")].ToString().Trim();
                }
                Sql = "";
                Sql1 = "";
            }
            else if (SaleTypeV == 2)
            {
                // SaleTypeV 2 and 15 are tested before InvType 1, 2 and 3, so for those sale types
                // InvType matters only when it is 5, or 4 with a party.
                Sql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2  and acyear=@acyear";
                // Each Sql1 ends at "invno=". The shared block appends "@invno", so each branch
                // states only its own filters.
                Sql1 = "select * from invmaster where  brnid=@brnid and invno=";
            }
            else if (SaleTypeV == 15)
            {
                // For manufacturer numbering, the counter is TICNT and the prefix is shid from the
                // MfgMast row for mfridGlobal.
                Sql = "select TICNT as vchcounter,shid as Vchprefix,'' as MacAbr  from MfgMast where  brnid=@brnid and MfgId=@mfrid";
                Sql1 = "select * from invmaster where  brnid=@brnid and mfrid=@mfrid and invno=";
            }
            
            else if (InvType == 2 || (InvType == 4 && Fn_sysid == 0))
            {
                // Type 2, and type 4 without a party, use the same sysinfo rows as type 1:
                // RETAILINVCE for SaleTypeV 1 and LC_TAX_INVOICE for 16. Any other SaleTypeV
                // leaves both queries empty, and the method returns an empty string.
                if (SaleTypeV == 1)
                {
                    Sql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and vchtype=1 and acyear=@acyear";
                    Sql1 = "select * from invmaster where  brnid=@brnid and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    Sql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear ";
                    Sql1 = "select * from invmaster where  brnid=@brnid and invno=";
                }
            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    Sql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='RETAILINVCE' and vchtype=1  and acyear=@acyear ";



                    Sql1 = "select * from invmaster where  brnid=@brnid and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    Sql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear ";
                    Sql1 = "select * from invmaster where  brnid=@brnid and invno=";
                }
            }
            else if (InvType == 3)
            {
                // Sales returns are numbered only when SaleTypeV is also 3.
                if (SaleTypeV == 3)
                {
                    Sql = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3  and acyear=@acyear ";
                    Sql1 = "select * from invmaster where  brnid=@brnid and invno=";
                }
            }
            // Shared step for the sysinfo and MfgMast branches. The counter query fills DT, which
            // is still the empty table created at the top. If there is no counter row, VchNumber
            // stays empty, but the invno lookup still runs with an empty @invno.
            if (Sql != "" && Sql1 != "")
            {
                da = BillNoAdapter(Sql, VchNumber, SerDt);
                da.Fill(DT);
                if (DT.Rows.Count > 0)
                {
                    if (DT.Rows[0]["vchcounter"].ToString() == (0).ToString())
                    {
                        vchcounter = (1).ToString();
                    }
                    else
                    {
                        getcounter = Convert.ToInt32(DT.Rows[0]["vchcounter"].ToString()) + 1;
                        vchcounter = getcounter.ToString();
                    }
                    // The prefix here is Vchprefix, untrimmed, followed by trimmed MacAbr, e.g.
                    // "S" and "A" give "SA".
                    vchprefix = DT.Rows[0]["Vchprefix"].ToString() + DT.Rows[0]["MacAbr"].ToString().Trim();
                    VchNumber = string.Format(vchprefix + "{0,6}", vchcounter).Replace(' ', '0');
                }
                Sql1 = Sql1 + "@invno";
                DT = new DataTable();
                da = BillNoAdapter(Sql1, VchNumber, SerDt);
                da.Fill(DT);
                if (DT.Rows.Count > 0)
                {
                    InvnoGlobal = DT.Rows[0]["invno"].ToString().Trim();
                }
            }
            return VchNumber;
        }

        SqlDataAdapter BillNoAdapter(string sql, string invno, string invdt)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            SqlParameterCollection prm = da.SelectCommand.Parameters;
            prm.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
            prm.AddWithValue("@acyear", Convert.ToString((object)GlobalClass.GlobalAcYear));
            prm.AddWithValue("@macabr", Convert.ToString((object)GlobalClass.GlobalMacAbr));
            prm.AddWithValue("@fn_sysid", Fn_sysid.ToString());
            prm.AddWithValue("@mfrid", Convert.ToString((object)mfridGlobal));
            prm.AddWithValue("@vctype", SaleTypeV);
            prm.AddWithValue("@invdt", Convert.ToString((object)invdt));
            prm.AddWithValue("@invno", Convert.ToString((object)invno));
            return da;
        }

        #endregion

    }
}
