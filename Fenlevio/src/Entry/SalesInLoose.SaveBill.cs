/*
 * Saves the loose-sales bill on this form to the database: one invmaster header, one counter
 * update, one invtran row for each grid line that has quantity or free goods, and the tax rows.
 * SaveData first checks the batch ids and hands a restore file name to GlobalClass. It then
 * inserts the header and reads back its new key into sysnoGlobal, which links every detail row and
 * the instInvTax call to that header. Which counter it advances depends on SaleTypeV first and
 * InvType second, using the form's vchcounter and sysCnt. Finally it records the bill number,
 * deletes the sale backup and log files, sets flg to 100 and clears the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar.Metro;
using Fenlevio;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Every command here runs on GlobalClassSqlSev.Sqlcon without opening it, so that
        /// connection is expected to be open already. No transaction is started, so each insert or
        /// update takes effect as soon as it executes. The steps run in this order: batch check,
        /// restore file, header, counter, lines, tax rows, cleanup.
        /// </summary>
        private void SaveData()
        {
            // Checks every grid row before anything is written. A null batch cell passes. The
            // first row whose text won't parse as an integer shows a message with the product
            // name, and the method returns with nothing saved.
            for (int k = 0; k < DGVSaleInv.Rows.Count; k++)
            {
                int bchk;
                if (DGVSaleInv.Rows[k].Cells["ColBatchid"].Value != null && !int.TryParse(DGVSaleInv.Rows[k].Cells["ColBatchid"].Value.ToString().Trim(), out bchk))
                {
                    MessageBox.Show(DGVSaleInv.Rows[k].Cells["ColPrdName"].Value.ToString() + " Has Not Correct Batch");
                    return;
                }
            }
            // Builds the backup file name from "Sale", the branch id, the account year and the
            // sale type. For example, branch 2, year 5 and sale type 1 give "Sale251.txt". The
            // same name is built again as cbid at the end and deleted there.
            string path = ("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
            string bkfilename = ("SaleRestoreData".Trim() + ".txt".Trim());
            GlobalClass.CreatePurRestoreData(path, bkfilename);

            // The bill number comes from a FetchLBillNo() call here. The header query and
            // InvnoGlobal each make their own later call and use whatever value it returns at that
            // moment.
            txtbill.Text = FetchLBillNo().ToString();
            string remx;
            remx = txtnote.Text.ToString();
            string InvDt1 = GlobalClass.YYYY_MM_DD(txtInvDt);
            string cdt1 = GlobalClass.YYYY_MM_DD(cdt);
            string curdt1 = GlobalClass.YYYY_MM_DD(txtCurDt);
            // The due-date column duedt gets the invoice date.
            string vchdate1 = InvDt1;
            double dis = txtdsc.Value;
            // Combo indexes are zero-based, so adding 1 stores the first item as 1. satyp goes to
            // invform, ltinclGobal to ltincl and cacr to cacr.
            int satyp = cmbstype.SelectedIndex + 1;
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int invtype1 = InvType;
            cacr = cmbcrd.SelectedIndex + 1;
            decimal subtotal = Convert.ToDecimal(txtsubtotal.Value);
            // Stored in the allowtax column: 1 when the without-tax box is ticked, 0 otherwise.
            int chkineliprice;
            if (chkWithOutTax.Checked)
            {
                chkineliprice = 1;
            }
            else
            {
                chkineliprice = 0;
            }

            String transname;
            // Non-blank text is kept as typed, untrimmed. Blank or whitespace-only text becomes
            // the empty string.
            if (txttras.Text.Trim() != "")
            {
                transname = txttras.Text.ToString();
            }
            else
            {
                transname = txttras.Text.Trim();
            }
            decimal transamt = Convert.ToDecimal(txtrt.Value);
            String name;
            name = txtPartyName.Text.ToString();

            String town = txttown.Text.Trim();
            decimal Invamt = Convert.ToDecimal(txttot.Value);
            String cashname = txtcash.Text.ToString();
            // When the cash-name box is visible and filled, its text replaces both the party name
            // and the first address line.
            String add1 = "";
            if (txtcash.Visible == true)
            {
                if (cashname != "")
                {
                    name = cashname;
                    add1 = cashname;
                }
            }
            int acyear = GlobalClass.GlobalAcYear;
            String add2 = "";
            String tin = "";
            String lic = "";
            String pan = "";
            DataTable dtpartyInfo = new DataTable();
            // With a party selected, this loads the party's stored row for the current branch and
            // account year, limited to group types 7 and groups 14 or 18. Its stored TIN, licence,
            // PAN and addresses then replace the values typed on the form.
            if (Fn_sysid != 0)
            {
                dtpartyInfo = new DataTable();
                SqlDataAdapter rinv3 = new SqlDataAdapter("select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '" + Fn_sysid + "' ", GlobalClassSqlSev.Sqlcon);
                rinv3.Fill(dtpartyInfo);
                if (dtpartyInfo.Rows.Count > 0)
                {
                    tin = dtpartyInfo.Rows[0]["Tin"].ToString().Trim();
                    lic = dtpartyInfo.Rows[0]["Lic"].ToString().Trim();
                    pan = dtpartyInfo.Rows[0]["Pan"].ToString().Trim();
                    add1 = dtpartyInfo.Rows[0]["Address1"].ToString().Trim();
                    add2 = dtpartyInfo.Rows[0]["Address2"].ToString().Trim();
                    // If the name being saved, which may be the cash name, differs from the stored
                    // name, the typed TIN, PAN, licence and address are used instead. Address2
                    // stays the stored one. Fn_sysid is reset to 0, so the header is saved with no
                    // party, and the InvType 4 counter choice below then takes its no-party path.
                    if (name != dtpartyInfo.Rows[0]["Name"].ToString())
                    {
                        tin = txt_TIN1.Text.Trim();
                        pan = txtpan.Text.Trim();
                        lic = txt_Lic1.Text.Trim();
                        add1 = txtadd.Text.Trim();
                        Fn_sysid = 0;
                    }
                }
            }
            else
            {
                // With no party, only the typed TIN, PAN and licence are used. add1 keeps the cash
                // name or stays empty, and add2 stays empty.
                tin = txt_TIN1.Text.Trim();
                pan = txtpan.Text.Trim();
                lic = txt_Lic1.Text.Trim();
            }
            double Tax = txtTotalTax.Value;

            // The credit-note and debit-note ids are saved as crid and drid, next to the amounts
            // typed in txtCrAmt and txtDrAmt.
            int cnId = GCrNoteId;
            int dnId = GDrNoteId;
            string query = "";

            // One command object serves the header, the counter update and every line insert. Its
            // parameters are cleared between uses so no name from an earlier statement is carried
            // over.
            SqlCommand cmd_1 = new SqlCommand();
            cmd_1.Connection = GlobalClassSqlSev.Sqlcon;
            // Sale types 2, 15 and 3 put the bill number in the challan column and write cdt1 as
            // chdt. Every other type puts it in invno and has no chdt column. Each query ends with
            // "select scope_identity()" so that ExecuteScalar returns the new header key. Text
            // fields are bound as parameters, while the numbers and dates are written into the SQL
            // text.
            if (SaleTypeV == 2)
            {
                query = "insert into invmaster (sys,invdt,addr1,addr2,mobile,tin,licno,duedt,challan,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr,drvlicno,formdt,delflg,allowtax) values ('" + sysG + "','" + InvDt1 + "',@addr1,@addr2,@mobile,@tin,@licno,'" + vchdate1 + "','" + FetchLBillNo() + "','" + satyp + "','" + ltinclGobal + "','" + cacr + "','" + Invamt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@rem,@name,@town," + invtype1 + ",'" + dis + "','" + acyear + "'," + GlobalClass.GlobalBrID + ",'" + transamt + "','" + InvDt1 + "','" + cdt1 + "','" + InvDt1 + "','" + Fn_sysid + "','" + slmidGlobal + "','" + cnId + "','" + txtCrAmt.Value + "','" + dnId + "','" + txtDrAmt.Value + "','" + Tax + "','" + GlobalClass.GlobalMacAbr + "',@drvlicno,'" + InvDt1 + "','1','" + chkineliprice + "');select scope_identity()";
            }
            else if (SaleTypeV == 15)
            {
                query = "insert into invmaster (sys,invdt,addr1,addr2,mobile,tin,licno,duedt,challan,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr,drvlicno,formdt,delfgl,allowtax) values ('" + sysG + "','" + InvDt1 + "',@addr1,@addr2,@mobile,@tin,@licno,'" + vchdate1 + "','" + FetchLBillNo() + "','" + satyp + "','" + ltinclGobal + "','" + cacr + "','" + Invamt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@rem,@name,@town," + invtype1 + ",'" + dis + "','" + acyear + "'," + GlobalClass.GlobalBrID + ",'" + transamt + "','" + InvDt1 + "','" + cdt1 + "','" + InvDt1 + "','" + Fn_sysid + "','" + slmidGlobal + "','" + cnId + "','" + txtCrAmt.Value + "','" + dnId + "','" + txtDrAmt.Value + "','" + Tax + "','" + GlobalClass.GlobalMacAbr + "',@drvlicno,'" + InvDt1 + "','1','" + chkineliprice + "');select scope_identity()";
            }
            else if (SaleTypeV == 3)
            {
                query = "insert into invmaster (sys,invdt,addr1,addr2,mobile,tin,licno,duedt,challan,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr,drvlicno,formdt,delfgl,allowtax) values ('" + sysG + "','" + InvDt1 + "',@addr1,@addr2,@mobile,@tin,@licno,'" + vchdate1 + "','" + FetchLBillNo() + "','" + satyp + "','" + ltinclGobal + "','" + cacr + "','" + Invamt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@rem,@name,@town," + invtype1 + ",'" + dis + "','" + acyear + "'," + GlobalClass.GlobalBrID + ",'" + transamt + "','" + InvDt1 + "','" + cdt1 + "','" + InvDt1 + "','" + Fn_sysid + "','" + slmidGlobal + "','" + cnId + "','" + txtCrAmt.Value + "','" + dnId + "','" + txtDrAmt.Value + "','" + Tax + "','" + GlobalClass.GlobalMacAbr + "',@drvlicno,'" + InvDt1 + "','1','" + chkineliprice + "');select scope_identity()";
            }
            else
            {
                query = "insert into invmaster (sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr,drvlicno,formdt,delfgl,allowtax) values ('" + sysG + "',@addr1,@addr2,@mobile,@tin,@licno,'" + vchdate1 + "','" + FetchLBillNo() + "','" + InvDt1 + "','" + satyp + "','" + ltinclGobal + "','" + cacr + "','" + Invamt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,@rem,@name,@town," + invtype1 + ",'" + dis + "','" + acyear + "'," + GlobalClass.GlobalBrID + ",'" + transamt + "','" + cdt1 + "','" + InvDt1 + "','" + Fn_sysid + "','" + slmidGlobal + "','" + cnId + "','" + txtCrAmt.Value + "','" + dnId + "','" + txtDrAmt.Value + "','" + Tax + "','" + GlobalClass.GlobalMacAbr + "',@drvlicno,'" + InvDt1 + "','1','" + chkineliprice + "');select scope_identity()";
            }

            cmd_1.Parameters.Clear();
            cmd_1.Parameters.AddWithValue("@addr1", add1);
            cmd_1.Parameters.AddWithValue("@addr2", add2);
            cmd_1.Parameters.AddWithValue("@mobile", txtCustMobNo.Text.Trim());
            cmd_1.Parameters.AddWithValue("@tin", tin);
            cmd_1.Parameters.AddWithValue("@licno", lic);
            cmd_1.Parameters.AddWithValue("@tranname", transname);
            cmd_1.Parameters.AddWithValue("@rem", remx);
            cmd_1.Parameters.AddWithValue("@name", name);
            cmd_1.Parameters.AddWithValue("@town", town);
            cmd_1.Parameters.AddWithValue("@drvlicno", txtSalesMan.Text.Trim());
            cmd_1.CommandText = query;
            // ExecuteScalar returns the scope_identity value. Its string form becomes sysnoGlobal,
            // the key every invtran row and the tax rows refer to.
            object result = cmd_1.ExecuteScalar();
            cmd_1.Parameters.Clear();
            sysnoGlobal = result.ToString();
            // Resetting query means that when no counter branch below matches, the check before
            // execution skips the update.
            query = "";


            // The branches are tested in this order, and the first match wins. For example,
            // SaleTypeV 3 with InvType 2 enters the InvType 2 branch. Since 3 is neither 1 nor 16,
            // no counter query is built, and the SALESRETURN branch is never reached.
            if (SaleTypeV == 2)
            {
                query = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            }
            else if (InvType == 2 || (InvType == 4 && Fn_sysid == 0))
            {
                if (SaleTypeV == 1)
                {
                    query = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";

                }
                else if (SaleTypeV == 16)
                {
                    query = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
            }
            else if(SaleTypeV==15)
            {
                // Sale type 15 keeps its counter in MfgMast.RICNT for the manufacturer in
                // mfridGlobal, not in sysinfo.
                query = "update MfgMast set RICNT='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId='" + mfridGlobal + "'";
            }
            else if (SaleTypeV == 3)
            {
                query = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            }
            else if (InvType == 1 || InvType == 3)
            {
                if (SaleTypeV == 1)
                {
                    query = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE'  and acyear='" + GlobalClass.GlobalAcYear + "'  ";
                }
                else if (SaleTypeV == 16)
                {
                    query = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }

            }
            else if (InvType == 4)
            {
                // Two statements in one command: the branch's RETAILINVCE counter gets sysCnt, and
                // the party's own fmTran bilcnt gets vchcounter.
                if (Fn_sysid != 0)
                {
                    query = "update sysinfo set vchcounter='" + sysCnt + "' where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'  and vchname='RETAILINVCE';";
                    query += "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                }
            }
            else if (InvType == 5)
            {
                // InvType 5 keeps a per-day counter per branch and sale type. A vchcounter of "1"
                // is taken as the day's first bill, so a row is inserted in the database and also
                // added to the cached BillCnterDt table.
                if (vchcounter == "1")
                {
                    query = "insert into BillCounter(brnid,Date,Counter,vctype)values('" + GlobalClass.GlobalBrID + "','" + curdt1 + "','" + vchcounter + "','" + SaleTypeV + "')";
                    DataRow nrow = GlobalDataTable.BillCnterDt.NewRow();
                    nrow["brnid"] = GlobalClass.GlobalBrID;
                    nrow["Date"] = curdt1;
                    nrow["Counter"] = vchcounter;
                    nrow["vctype"] = SaleTypeV;
                    GlobalDataTable.BillCnterDt.Rows.Add(nrow);
                }
                else
                {
                    // Later bills update both the database row and the cached row. result11[0]
                    // requires the cache to already hold a row for this date and sale type; with
                    // none, the indexer throws.
                    query = "update BillCounter set Counter='" + vchcounter + "' where brnid='" + GlobalClass.GlobalBrID + "' and date ='" + curdt1 + "' and vctype=" + SaleTypeV;
                    DataRow[] result11 = GlobalDataTable.BillCnterDt.Select("date ='" + curdt1 + "' and vctype=" + SaleTypeV);
                    result11[0]["Counter"] = vchcounter.ToString();
                }
            }

            if (query != "")
            {
                cmd_1.CommandText = query;
                cmd_1.ExecuteNonQuery();
            }

            if (DGVSaleInv.Rows.Count > 0)
            {
                // l counts only the rows actually saved, so slno runs 1, 2, 3 with no gaps. For
                // example, grid rows with quantities 2, 0 (and no free) and 5 are saved with slno
                // 1 and 2.
                int l = 0;
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    string hsncode = "";
                    if (DGVSaleInv.Rows[i].Cells["Colhsncode"].Value != null)
                    {
                        hsncode = DGVSaleInv.Rows[i].Cells["Colhsncode"].Value.ToString().Trim();
                    }
                    // The ColType value is what gets bound to @batchno in the line insert.
                    string Brid = "";
                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        Brid = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString().Trim();
                    }
                    int batchno1 = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        // A batch id that won't parse as an integer is caught at the start of the
                        // save, before the header, counter or any line is written.
                        try
                        {
                            batchno1 = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString().Trim());
                        }
                        catch
                        {

                            MessageBox.Show(DGVSaleInv.Rows[i].Cells["ColPrdName"].Value.ToString() + " Has Not Correct Batch");
                            return;
                        }
                    }
                    string batchno = "";
                    if (DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value != null)
                    {
                        batchno = DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value.ToString().Trim();
                    }
                    double unt1 = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unt1 = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }
                    decimal retrate = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        retrate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }
                    decimal qty1 = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qty1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    int stkstype = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stkstype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    decimal mrp1 = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrp1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }
                    // Column mapping in the insert: ColAmount goes to amt, ColTaxamt to saltax,
                    // and ColDiscAmt to disamnt.
                    decimal discamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        discamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }
                    /// taxamt=Amt
                    decimal amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }
                    decimal disper = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null)
                    {
                        disper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }
                    decimal discamt1 = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        discamt1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    decimal sqamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
                    {
                        sqamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }
                    decimal splamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
                    {
                        splamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }
                    decimal sqper = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                    {
                        sqper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }
                    decimal free = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }
                    int slno1 = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null)
                    {
                        slno1 = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
                    }
                    String rem = "";
                    // Line remarks are read only when GlobalClass.AllowSaleAddNote is set;
                    // otherwise an empty string is saved.
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            rem = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString().Trim();
                        }
                    }
                    int fn_sysid1 = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        fn_sysid1 = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }
                    decimal actrate = 0;
                    int ratevar = 0;
                    String expdate1 = "";
                    if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                    {
                        expdate1 = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString().Trim();
                    }
                    string prdStkgrpId = "";
                    if (DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value != null)
                    {
                        prdStkgrpId = DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value.ToString().Trim();
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        actrate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        ratevar = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }
                    // Unlike the other cells, this one has no null check. Convert.ToInt32 turns a
                    // null value into 0, so a missing tax id is saved as 0.
                    int taxid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                    decimal rq = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        rq = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }

                    // Only lines with quantity plus free goods above zero are written. For
                    // example, quantity 0 with free 1 is saved, while 0 and 0 is skipped.
                    if (qty1 + free > 0)
                    {
                        l = l + 1;
                        // InsBatch(i) runs before the insert, and the insert writes batchidGlobal
                        // as the row's batchid.
                        InsBatch(i);
                        if (SaleTypeV == 2)
                        {
                            // Sale type 2 also stores the header key in chladjsysid and the
                            // current date in chldt. In both forms, quantity and free goods are
                            // passed through dbo.l2q together with the unit and the length of
                            // GlobalClass.QntyDecPp.
                            query = "insert into invtran (hsncode,sysno,batchno,qty,retrate,Usrid,mrp,disamnt,amt,chladjsysid,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,chldt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,stkgrpid) values (@hsncode,'" + sysnoGlobal + "',@batchno,dbo.l2q(" + qty1 + "," + unt1 + "," + GlobalClass.QntyDecPp.Length + "),'" + retrate + "'," + GlobalClass.GlobalUserID + "," + mrp1 + "," + discamt1 + "," + discamt + ",'" + sysnoGlobal + "','" + stkstype + "'," + taxid + "," + l + "," + batchidGlobal + "," + disper + ",dbo.l2q(" + free + "," + unt1 + "," + GlobalClass.QntyDecPp.Length + "),'" + rq + "','" + fn_sysid1 + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + sqamt + "','" + splamt + "','" + curdt1 + "','" + curdt1 + "','" + amt + "',@remarks,'" + ratevar + "','" + actrate + "','" + slmidGlobal + "','" + unt1 + "',@expmnth,@stkgrpid)";
                        }
                        else
                        {
                            query = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,stkgrpid) values (@hsncode,@batchno,dbo.l2q(" + qty1 + "," + unt1 + "," + GlobalClass.QntyDecPp.Length + "),'" + retrate + "'," + GlobalClass.GlobalUserID + "," + mrp1 + "," + discamt1 + "," + discamt + ",'" + sysnoGlobal + "','" + stkstype + "'," + taxid + "," + l + "," + batchidGlobal + "," + disper + ",dbo.l2q(" + free + "," + unt1 + "," + GlobalClass.QntyDecPp.Length + "),'" + rq + "','" + fn_sysid1 + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + sqamt + "','" + splamt + "','" + curdt1 + "','" + amt + "',@remarks,'" + ratevar + "','" + actrate + "','" + slmidGlobal + "','" + unt1 + "',@expmnth,@stkgrpid)";
                        }
                        cmd_1.Parameters.Clear();
                        cmd_1.Parameters.AddWithValue("@hsncode", hsncode);
                        cmd_1.Parameters.AddWithValue("@batchno", Brid);
                        cmd_1.Parameters.AddWithValue("@remarks", rem);
                        cmd_1.Parameters.AddWithValue("@expmnth", expdate1);
                        cmd_1.Parameters.AddWithValue("@stkgrpid", prdStkgrpId);
                        cmd_1.CommandText = query;
                        cmd_1.ExecuteNonQuery();
                        cmd_1.Parameters.Clear();
                    }
                }
            }

            // Tax rows are inserted only when the tax grid has rows, and they are keyed by the
            // branch and the new header key.
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(GlobalClass.GlobalBrID, sysnoGlobal);
            }
            InvnoGlobal = FetchLBillNo();
            // Both values are kept in fields before Clear(true) resets the form.
            sysnoGlobal1 = sysnoGlobal;
            string cbid = ("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
            // File.Delete does not throw when the file is absent, so both deletes go ahead even if
            // no backup or log file was written.
            File.Delete(GlobalClass.ActualPathForBackUpFile(cbid));
            cbid = ("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
            File.Delete(GlobalClass.ActualPathForBackUpFile(cbid));
            // flg is set before Clear(true) runs, so the clear routine sees the value 100.
            flg = 100;
            Clear(true);
        }
    }
}
