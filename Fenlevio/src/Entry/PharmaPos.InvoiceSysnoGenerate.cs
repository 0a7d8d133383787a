/*
 * Saves the header of a point-of-sale bill as one invmaster row and keeps the new row's id in
 * sysnoGlobal. InvMastSysnoGenerate reads totals, party, patient and date fields from the form and
 * checks the selected party against fmaster. It then builds one SQL batch that stores the voucher
 * counter in sysinfo, inserts the row and selects SCOPE_IDENTITY. SaleTypeV chooses the counter
 * row and the column set: type 31 writes the bill number to challan, while types 1 and 2 write it
 * to invno. Free text from the form goes through parameters, and numbers and ids are joined into
 * the SQL text.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
namespace Fenlevio.Entry
{
	public partial class PharmaPos : System.Windows.Forms.Form
    {
		private void InvMastSysnoGenerate()
        {
            // The bill number is fetched and TaxCalcTot runs before any total is read from
            // txtsubtotal, txtrt or txttot below.
            txtBillNo.Text = FetchLBillNo();
            TaxCalcTot();
            string InvNo = txtBillNo.Text.ToString();
            string Rem = txtRemark.Text.ToString();
            string InvDt = GlobalClass.YYYY_MM_DD(txtInvDt); string CURDATE = GlobalClass.YYYY_MM_DD(txtCurDt); string Rcvdt = InvDt;
            // For a copied bill, invdt, duedt and chdt all get today's date instead of the date in
            // txtInvDt.
            if (CopyBill)
            {
                InvDt = GlobalClass.YYYY_MM_DD(System.DateTime.Now);
                CURDATE = InvDt; Rcvdt = InvDt;
            }            
            // cmbsale and cmbcrd are stored as 1-based codes, so the first item gives 1 and the
            // second gives 2.
            double dscAmt = txtdsc.Value; int stst = 1; ltinclGobal = cmbsale.SelectedIndex + 1; int InvTp = InvType;
            cacr = cmbcrd.SelectedIndex + 1;int cr = Fn_sysid;
            decimal transAmt = Convert.ToDecimal(txtsubtotal.Value); string DoctName = txtDoctorName.Text.Trim();
            decimal crAm = Convert.ToDecimal(txtrt.Value);decimal drAm = 0; 
            // For a copy to sale return, the invoice amount is stored as a negative number, so a
            // total of 250 becomes -250. crAm from txtrt goes to transamt unchanged.
            if (!CopyToSaleReturn) { drAm = Convert.ToDecimal(txttot.Value); }
            else if (CopyToSaleReturn) { drAm = 0- Convert.ToDecimal(txttot.Value); }
            
            string Nick = txtPartyName.Text.ToString(); string Nick1 = txtPatient.Text.ToString();
            mobile = txtMobno.Text.ToString(); string Town = txtPatientTown.Text.ToString();
            int AcYr = GlobalClass.GlobalAcYear;
            string Fn_TinNo = "";string sublic = "";
            // The party is read again only when one is selected. The query limits it to this
            // branch, the working year and groups 14 and 18 of account type 7. When no row
            // matches, Fn_sysid keeps its value.
            if (Fn_sysid != 0)
            {
                FMastersale = new System.Data.DataTable();
                SqlDataAdapter Da_FMastersale = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)  and fmaster.fn_sysid = '" + Fn_sysid + "'", GlobalClassSqlSev.Sqlcon); Da_FMastersale.Fill(FMastersale);
                if (FMastersale.Rows.Count > 0)
                {
                    // If the text in txtPartyName no longer matches the stored name, the bill is
                    // saved with no party id or town, so editing the name detaches the ledger.
                    // Otherwise the three licences are joined as "L1, L2, L3, " and the TIN is
                    // taken.
                    if (Nick != FMastersale.Rows[0]["Name"].ToString()) { Fn_sysid = 0; PartyTown = ""; }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                        PartyTown = FMastersale.Rows[0]["Town"].ToString();
                        sublic = FMastersale.Rows[0]["lic1"].ToString() + ", " + FMastersale.Rows[0]["lic2"].ToString() + ", " + FMastersale.Rows[0]["lic3"].ToString() + ", ";
                        Fn_TinNo = FMastersale.Rows[0]["tin"].ToString();
                    }
                }
            }
            // Only the first cmbcrd item (cacr 1) keeps the party id. Any other choice sets both
            // cr and Fn_sysid to 0 before fn_sysid is written.
            if (cacr != 1) { cr = Fn_sysid = 0; }
            // stid gets the first two characters of txt_TIN1, so "21ABCDE" gives "21". Text of one
            // character leaves stid empty, and the length check keeps Substring from throwing.
            string subTIN = ""; if (txt_TIN1.Text.Trim() != "" && txt_TIN1.Text.Trim().Length > 1) { subTIN = txt_TIN1.Text.Trim().Substring(0, 2); }
            int cridgl = GCrNoteId; int dridgl = GDrNoteId;
            string RefNo = txtRefNo.Text.Trim();
            string PatientName = txtPartyName.Text.Trim();
            string RegdNo = txtRegdNo.Text.Trim();
            string RelationName = txtRelationName.Text.Trim();
            string query = "";
            double broker = 0; System.Data.DataTable BrokerMaster = new System.Data.DataTable();
            string SalesManName = txtSalesMan.Text.Trim();


            // Type 31 takes its number from GetBillNo(31), stores the counter in the RETAILCHPOS
            // row and writes the number to challan rather than invno. This is the only insert that
            // fills DoctId.
            if (SaleTypeV == 31)
            {
                InvNo = GetBillNo(31);
                query = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILCHPOS' and vchtype=31 and acyear='" + GlobalClass.GlobalAcYear + "'";
                query += ";insert into invmaster (stid,sessnid,drvname,orderno,sys,invdt,addr1,addr2,mobile,tin,licno,duedt,challan,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,waybilno,DoctId,lrno,formno,document) values (@stid, '" + SessnId + "',@drvname,@orderno,'" + sysG + "','" + InvDt + "',@addr1,@addr2,@mobile,@tin,@licno,'" + Rcvdt + "','" + InvNo + "','" + stst + "','" + ltinclGobal + "','" + cacr + "','" + drAm + "',"+ GlobalClass.GlobalUserID + ","+SaleTypeV+",@tranname,@rem,@name,@town," + InvTp + ",'" + dscAmt + "','" + AcYr + "'," + GlobalClass.GlobalBrID + ",'" + crAm + "','" + InvDt + "','" + InvDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + cridgl + "','" + txtDisAmt.Value.ToString() + "','" + dridgl + "','0','" + broker + "','PPOS',@doctid,@lrno,@formno,@document);select SCOPE_IDENTITY()  as LastId";
            }
            else
            {
                // Outside type 31, BtnSwitchInv sets the type and overwrites SaleTypeV. When it is
                // on, the type is 1 and the counter goes to RETAILINVCE; when it is off, the type
                // is 2 and the counter goes to SALECHALLAN. The two inserts differ only in the
                // vctype literal.
                if (BtnSwitchInv.Value == true) { InvNo = GetBillNo(1); SaleTypeV = 1; } else { InvNo = GetBillNo(2); SaleTypeV = 2; }

                if (SaleTypeV == 1)
                {
                    query = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=1 and acyear='" + GlobalClass.GlobalAcYear + "'";
                    query += ";insert into invmaster (stid,sessnid,drvname,orderno,sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,chdt,crnote,drnote,orderdt,waybilno,lrno,formno,document) values (@stid,'" + SessnId + "',@drvname,@orderno,'" + sysG + "',@addr1,@addr2,@mobile,@tin,@licno,'" + Rcvdt + "','" + InvNo + "','" + InvDt + "','" + stst + "','" + ltinclGobal + "','" + cacr + "','" + drAm + "'," + GlobalClass.GlobalUserID + ",'1',@tranname" +
                        ",@rem,@name,@town," + InvTp + ",'" + dscAmt + "','" + AcYr + "'," + GlobalClass.GlobalBrID + ",'" + crAm + "','" + InvDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + cridgl + "','" + txtDisAmt.Value.ToString() + "','" + dridgl + "','0','" + broker + "','','','" + InvDt + "',getdate(),'PPOS',@lrno,@formno,@document);select SCOPE_IDENTITY() as lastId";                    
                }
                else if (SaleTypeV == 2)
                {
                    query = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "'";
                    query += ";insert into invmaster (stid,sessnid,drvname,orderno,sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,chdt,crnote,drnote,orderdt,waybilno,lrno,formno,document) values (@stid,'" + SessnId + "',@drvname,@orderno,'" + sysG + "',@addr1,@addr2,@mobile,@tin,@licno,'" + Rcvdt + "','" + InvNo + "','" + InvDt + "','" + stst + "','" + ltinclGobal + "','" + cacr + "','" + drAm + "'," + GlobalClass.GlobalUserID + ",'2',@tranname" +
                        ",@rem,@name,@town," + InvTp + ",'" + dscAmt + "','" + AcYr + "'," + GlobalClass.GlobalBrID + ",'" + crAm + "','" + InvDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + cridgl + "','" + txtDisAmt.Value.ToString() + "','" + dridgl + "','0','" + broker + "','','','" + InvDt + "',getdate(),'PPOS',@lrno,@formno,@document);select SCOPE_IDENTITY() as lastId";                    
                }                
            }
            // Parameters are not matched to columns by name. txtPartyName goes to drvname trimmed
            // and to name untrimmed, txtPatient goes to addr1, the patient town to addr2, RegdNo
            // to lrno, RelationName to formno and the salesman to document.
            SqlCommand Cmd = new SqlCommand(query, GlobalClassSqlSev.Sqlcon);
            Cmd.Parameters.AddWithValue("@stid", subTIN);
            Cmd.Parameters.AddWithValue("@drvname", PatientName);
            Cmd.Parameters.AddWithValue("@orderno", RefNo);
            Cmd.Parameters.AddWithValue("@addr1", Nick1);
            Cmd.Parameters.AddWithValue("@addr2", Town);
            // Null values are replaced with empty strings, because a parameter whose value is null
            // counts as not supplied and the command fails.
            Cmd.Parameters.AddWithValue("@mobile", mobile ?? "");
            Cmd.Parameters.AddWithValue("@tin", Fn_TinNo);
            Cmd.Parameters.AddWithValue("@licno", sublic);
            Cmd.Parameters.AddWithValue("@tranname", DoctName);
            Cmd.Parameters.AddWithValue("@rem", Rem);
            Cmd.Parameters.AddWithValue("@name", Nick);
            Cmd.Parameters.AddWithValue("@town", PartyTown ?? "");
            Cmd.Parameters.AddWithValue("@doctid", DoctorId ?? "");
            Cmd.Parameters.AddWithValue("@lrno", RegdNo);
            Cmd.Parameters.AddWithValue("@formno", RelationName);
            Cmd.Parameters.AddWithValue("@document", SalesManName);
            // The update and the insert return no rows, so ExecuteScalar reads the SCOPE_IDENTITY
            // select. That value is the identity of the invmaster row inserted in this batch.
            sysnoGlobal = Cmd.ExecuteScalar().ToString();
        }
    }
}
