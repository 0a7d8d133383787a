/*
 * Saves a new bill from the sale form. It takes a fresh bill number and recomputes the totals,
 * then inserts the bill header and reads back its new id. Next it moves the matching bill counter
 * forward and inserts one invtran row per grid line that has a quantity, copying each batch's
 * cached stock into batchinfo. The header, counter, line and stock writes all share one
 * transaction on the shared connection, and a present but zero or unparsable batch id on any line
 * rolls them all back. After the commit it writes the tax rows, deletes this branch's Pos2 backup
 * files and clears the form, while CopyBill and CopyToSaleReturn change the dates and the signs of
 * the amounts along the way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
/// <summary>
/// On a blank batch the method shows a message, rolls back and returns without clearing the form,
/// so the user can fix the row and save again. Only a completed save clears the form.
/// </summary>
private void SaveData()
{
    // The bill number is fetched again on every save, so whatever the text box held is replaced.
    // vch takes this value and is stored as challan for sale type 2 and as invno for the last
    // header shape.
    this.txtBillNo.Text = this.FetchLBillNo();
    // Totals are recomputed first, so txttot, txtsubtotal and txtTotalTax hold current values when
    // they are read below.
    this.TaxCalcTot();
    string vch = this.txtBillNo.Text.ToString();
    string rem = this.txtRemark.Text.ToString();
    string dat = GlobalClass.YYYY_MM_DD(this.txtInvDt);
    string dat2 = GlobalClass.YYYY_MM_DD(this.txtCurDt);
    // date3 starts as the invoice date and is written to duedt, so a new bill is due on the day it
    // is dated.
    string date3 = dat;
    // Copying a bill dates it today. For example, copying a bill dated months back gives the
    // invoice, user and due dates all as today's date.
    if (this.CopyBill)
    {
        dat = GlobalClass.YYYY_MM_DD(DateTime.Now);
        dat2 = dat;
        date3 = dat;
    }
    double disper = this.txtdsc.Value;
    int inclusive = 1;
    // The stored code is the combo index plus one, so the second entry saves as 2.
    this.ltinclGobal = this.cmbsale.SelectedIndex + 1;
    int invTyp = this.InvType;
    // cacr follows the same rule: index 0 becomes code 1.
    this.cacr = this.cmbcrd.SelectedIndex + 1;
    int fn_sysid = this.Fn_sysid;
    decimal dTot = Convert.ToDecimal(this.txtsubtotal.Value);
    string doctor = this.txtDoctorName.Text.Trim();
    decimal loosecharge = Convert.ToDecimal(this.txtrt.Value);
    decimal invamt = new decimal(0);
    // A copy to a sale return stores the bill total as a negative number. For example, a total of
    // 250 is saved as invamt -250.
    if (!this.CopyToSaleReturn)
    {
        invamt = Convert.ToDecimal(this.txttot.Value);
    }
    else if (this.CopyToSaleReturn)
    {
        invamt = new decimal(0) - Convert.ToDecimal(this.txttot.Value);
    }
    string pname = this.txtPartyName.Text.ToString();
    string name_pat = this.txtPatient.Text.ToString();
    string town_pat = this.txtPatientTown.Text.ToString();
    int acyear = GlobalClass.GlobalAcYear;
    string dlno = "";
    string tin = "";
    // A nonzero party id is kept only while the typed name still equals the master row's name. The
    // lookup takes the first row, so the id must exist in FMastersale; the lookup runs before the
    // transaction opens.
    if (this.Fn_sysid != 0)
    {
        DataRow[] drLdgr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + this.Fn_sysid + "'");
        if (pname != drLdgr[0]["Name"].ToString())
        {
            // A hand-edited name drops the party link and blanks the town, and the header then
            // stores just the typed name.
            this.Fn_sysid = 0;
            this.PartyTown = "";
        }
        else
        {
            this.Fn_sysid = Convert.ToInt32(drLdgr[0]["fn_sysid"].ToString());
            this.PartyTown = drLdgr[0]["Town"].ToString();
        }
    }
    // Any code other than 1 saves with no party id. For example, selecting the second cmbcrd entry
    // gives cacr 2, and Fn_sysid becomes 0 before the header is built.
    if (this.cacr != 1)
    {
        this.Fn_sysid = fn_sysid = 0;
    }
    int pCrNoteid = GCrNoteId;
    int pDrNoteid = GDrNoteId;
    string OrderNo = this.txtRefNo.Text.Trim();
    string sqlrr = "";
    double total_vat = this.txtTotalTax.Value;
    // The transaction is opened on the shared connection, which must already be open. Every
    // command run on that connection until the commit or rollback must carry this transaction.
    SqlTransaction sqlTrans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
    SqlParameter oCmdParameter = new SqlParameter();
    SqlCommand oCmd = new SqlCommand();
    oCmd.Connection = GlobalClassSqlSev.Sqlcon;
    oCmd.Transaction = sqlTrans;
    DataSet dsIden = new DataSet();
    // There are three header shapes: sale type 2, sale type 15, and one for every other type. Each
    // ends with select scope_identity() as LastId, so the same batch that inserts the header
    // returns its new id.
    if (this.SaleTypeV == 2)
    {
        // For type 2 the bill number goes to challan, and the invoice date goes to invdt, rcvdt
        // and chdt.
        sqlrr = "insert into invmaster (orderno,sys,invdt,addr1,addr2,mobile,tin,licno,duedt,challan,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr) values (@orderno,'" + this.sysG + "','" + dat + "',@addr1,@addr2,@mobile,'" + dlno + "','" + tin + "','" + date3 + "','" + vch + "','" + inclusive + "','" + this.ltinclGobal + "','" + this.cacr + "','" + invamt + "'," + GlobalClass.GlobalUserID + "," + this.SaleTypeV + ",@tranname,@rem,@name,@town," + invTyp + ",'" + disper + "','" + acyear + "'," + GlobalClass.GlobalBrID + ",'" + loosecharge + "','" + dat + "','" + dat + "','" + dat2 + "','" + this.Fn_sysid + "','" + this.slmidGlobal + "','" + pCrNoteid + "','0','" + pDrNoteid + "','0','" + total_vat + "','" + GlobalClass.GlobalMacAbr + "');select scope_identity() as LastId";
    }
    else if (this.SaleTypeV == 15)
    {
        sqlrr = "insert into invmaster (orderno,sys,invdt,addr1,addr2,mobile,tin,licno,duedt,challan,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr) values (@orderno,'" + this.sysG + "',@addr1,@addr2,@mobile,'" + dlno + "','" + tin + "','" + date3 + "','" + vch + "','" + dat + "','" + inclusive + "','" + this.ltinclGobal + "','" + this.cacr + "','" + invamt + "'," + GlobalClass.GlobalUserID + "," + this.SaleTypeV + ",@tranname,@rem,@name,@town," + invTyp + ",'" + disper + "','" + acyear + "'," + GlobalClass.GlobalBrID + ",'" + loosecharge + "','" + dat + "','" + dat2 + "','" + this.Fn_sysid + "','" + this.slmidGlobal + "','" + this.mfridGlobal + "','" + pCrNoteid + "','0','" + pDrNoteid + "','0','" + total_vat + "','" + GlobalClass.GlobalMacAbr + "');select scope_identity() as LastId";
    }
    else
    {
        sqlrr = "insert into invmaster (orderno,sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr) values (@orderno,'" + this.sysG + "',@addr1,@addr2,@mobile,'" + dlno + "','" + tin + "','" + date3 + "','" + vch + "','" + dat + "','" + inclusive + "','" + this.ltinclGobal + "','" + this.cacr + "','" + invamt + "'," + GlobalClass.GlobalUserID + "," + this.SaleTypeV + ",@tranname,@rem,@name,@town," + invTyp + ",'" + disper + "','" + acyear + "'," + GlobalClass.GlobalBrID + ",'" + loosecharge + "','" + dat + "','" + dat2 + "','" + this.Fn_sysid + "','" + this.slmidGlobal + "','" + pCrNoteid + "','0','" + pDrNoteid + "','0','" + total_vat + "','" + GlobalClass.GlobalMacAbr + "');select scope_identity() as LastId";
    }
    // A data adapter runs the insert, so the trailing identity select fills dsIden in the same
    // round trip.
    SqlDataAdapter iden = new SqlDataAdapter(sqlrr, GlobalClassSqlSev.Sqlcon);
    // Without this, SqlClient would refuse to run the command, because the connection has a
    // pending local transaction.
    iden.SelectCommand.Transaction = sqlTrans;
    // The free-text fields go in as parameters, while the numbers and dates are written into the
    // text.
    iden.SelectCommand.Parameters.AddWithValue("@orderno", OrderNo);
    iden.SelectCommand.Parameters.AddWithValue("@addr1", name_pat);
    iden.SelectCommand.Parameters.AddWithValue("@addr2", town_pat);
    // Prefixing "" stores an empty string when mobile is null.
    iden.SelectCommand.Parameters.AddWithValue("@mobile", "" + this.mobile);
    iden.SelectCommand.Parameters.AddWithValue("@tranname", doctor);
    iden.SelectCommand.Parameters.AddWithValue("@rem", rem);
    iden.SelectCommand.Parameters.AddWithValue("@name", pname);
    iden.SelectCommand.Parameters.AddWithValue("@town", "" + this.PartyTown);
    iden.Fill(dsIden);
    sqlrr = "";
    // The counter to advance is picked by InvType first and only then by sale type. Because
    // InvType 2 is tested first, a bill with InvType 2 and sale type 2 updates RETAILINVCE only if
    // its sale type is 1, and LC_RETAILINVCE only if it is 16; otherwise nothing is written.
    if (this.InvType == 2)
    {
        if (this.SaleTypeV == 1)
        {
            sqlrr = "update sysinfo set vchcounter='" + this.vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
        }
        else if (this.SaleTypeV == 16)
        {
            sqlrr = "update sysinfo set vchcounter='" + this.vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
        }
    }
    else if (this.SaleTypeV == 2)
    {
        sqlrr = "update sysinfo set vchcounter='" + this.vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
    }
    else if (this.SaleTypeV == 15)
    {
        // Sale type 15 keeps its counter on the MfgMast row of the chosen mfridGlobal, not in
        // sysinfo.
        sqlrr = "update MfgMast set RICNT='" + this.vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId='" + this.mfridGlobal + "'";
    }
    else if (this.SaleTypeV == 3)
    {
        sqlrr = "update sysinfo set vchcounter='" + this.vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "' ";
    }
    else if (this.InvType == 1 || this.InvType == 3)
    {
        if (this.SaleTypeV == 1)
        {
            sqlrr = "update sysinfo set vchcounter='" + this.vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE'  and acyear='" + GlobalClass.GlobalAcYear + "'  ";
        }
        else if (this.SaleTypeV == 16)
        {
            sqlrr = "update sysinfo set vchcounter='" + this.vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
        }
    }
    else if (this.InvType == 4)
    {
        // InvType 4 writes two statements in one batch. The branch counter gets sysCnt, and the
        // party's bilcnt in fmTran gets vchcounter.
        sqlrr = "update sysinfo set vchcounter='" + this.sysCnt + "' where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'  and vchname='RETAILINVCE';";
        sqlrr = sqlrr + "update fmTran set bilcnt='" + this.vchcounter + "' where fn_sysid='" + this.Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
    }
    else if (this.InvType == 5)
    {
        // InvType 5 keeps one counter row per date and sale type. The string "1" marks the first
        // bill of the day, so a row is inserted; any other value updates the existing row.
        if (this.vchcounter == 1.ToString())
        {
            sqlrr = "insert into BillCounter(brnid,Date,Counter,vctype)values('" + GlobalClass.GlobalBrID + "','" + dat2 + "','" + this.vchcounter + "','" + this.SaleTypeV + "')";
            // The cached BillCnterDt gets the same row, so later saves that day find it when they
            // select by date.
            DataRow dr = GlobalDataTable.BillCnterDt.NewRow();
            dr["brnid"] = GlobalClass.GlobalBrID;
            dr["Date"] = dat2;
            dr["Counter"] = this.vchcounter;
            dr["vctype"] = this.SaleTypeV;
            GlobalDataTable.BillCnterDt.Rows.Add(dr);
        }
        else
        {
            sqlrr = "update BillCounter set Counter='" + this.vchcounter + "' where date ='" + dat2 + "' and vctype=" + this.SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'";
            // This takes the first cached row for the date and sale type, so that row must already
            // be in BillCnterDt.
            DataRow[] drcountr = GlobalDataTable.BillCnterDt.Select("date ='" + dat2 + "' and vctype=" + this.SaleTypeV);
            drcountr[0]["Counter"] = this.vchcounter.ToString();
        }
    }
    // An empty string means no counter applies to this combination, and nothing is run.
    if (sqlrr != "")
    {
        oCmd.CommandText = sqlrr;
        oCmd.Parameters.Clear();
        oCmdParameter = oCmd.CreateParameter();
        oCmd.Parameters.Add(oCmdParameter);
        oCmd.ExecuteNonQuery();
    }
    // The new header id comes from the LastId column of the first result row. It links every line
    // inserted below, so it has to be read before the loop.
    this.locIdeGlobal = dsIden.Tables[0].Rows[0].ItemArray[dsIden.Tables[0].Columns.IndexOf("LastId")].ToString();
    if (this.DGVSaleInv.Rows.Count > 0)
    {
        // pSlNo numbers only the lines actually saved. For example, grid rows with quantities 2, 0
        // and 5 are saved with slno 1 and 2.
        int pSlNo = 0;
        for (int i = 0; i < this.DGVSaleInv.Rows.Count; i++)
        {
            string batno = "";
            if (this.DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
            {
                batno = this.DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
            }
            string pexpmnth = "";
            if (this.DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
            {
                pexpmnth = this.DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
            }
            int pBatchId = 0;
            // An empty batch cell leaves pBatchId at 0 and the line is still saved. Only a value
            // that is 0 or does not parse stops the save.
            if (this.DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
            {
                try
                {
                    pBatchId = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                    if (pBatchId == 0)
                    {
                        MessageBox.Show("Blank Batch Should Not Allowed." + "Check Row " + (i + 1));
                        // The rollback also undoes the header and counter writes already made in
                        // this transaction.
                        sqlTrans.Rollback();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("Blank Batch Should Not Allowed." + "Check Row " + (i + 1));
                    sqlTrans.Rollback();
                    return;
                }
            }
            decimal punitprt = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
            {
                punitprt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
            }
            // A missing or zero unit is stored and used as 1, so the quantity conversion below
            // never gets 0 as a unit.
            if (punitprt == new decimal(0))
            {
                punitprt = new decimal(1);
            }
            decimal basePrice = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
            {
                basePrice = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate"].Value);
            }
            decimal pqty = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
            {
                pqty = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
            }
            int pstypeid = 0;
            if (this.DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
            {
                // On a copy to a sale return, every line whose stype cell has a value is saved
                // with stype 8, whatever the grid holds.
                if (!this.CopyToSaleReturn)
                {
                    pstypeid = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                }
                else if (this.CopyToSaleReturn)
                {
                    pstypeid = 8;
                }
            }
            decimal ppack = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
            {
                ppack = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
            }
            decimal wamt = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
            {
                // On a sale return copy, the amount, tax, discount and RQ values are negated, but
                // quantity and free are not. For example, a line of 2 units at 120 saves qty 2 and
                // amt -120.
                if (!this.CopyToSaleReturn)
                {
                    wamt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                }
                else if (this.CopyToSaleReturn)
                {
                    wamt = new decimal(0) - Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                }
            }
            decimal runtaxamt = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
            {
                if (!this.CopyToSaleReturn)
                {
                    runtaxamt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                }
                else if (this.CopyToSaleReturn)
                {
                    runtaxamt = new decimal(0) - Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                }
            }
            decimal disprcnt = new decimal(0);
            // Only this cell also treats an empty string as a zero discount.
            if (this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
            {
                if (!this.CopyToSaleReturn)
                {
                    disprcnt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                }
                else if (this.CopyToSaleReturn)
                {
                    disprcnt = new decimal(0) - Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                }
            }
            else
            {
                disprcnt = new decimal(0);
            }
            decimal TradeDiscAmt = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
            {
                if (!this.CopyToSaleReturn)
                {
                    TradeDiscAmt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                }
                else if (this.CopyToSaleReturn)
                {
                    TradeDiscAmt = new decimal(0) - Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                }
            }
            else
            {
                TradeDiscAmt = new decimal(0);
            }
            decimal SDAmt = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
            {
                if (!this.CopyToSaleReturn)
                {
                    SDAmt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                }
                else if (this.CopyToSaleReturn)
                {
                    SDAmt = new decimal(0) - Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                }
            }
            else
            {
                SDAmt = new decimal(0);
            }
            decimal TDAmt = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
            {
                if (!this.CopyToSaleReturn)
                {
                    TDAmt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                }
                else if (this.CopyToSaleReturn)
                {
                    TDAmt = new decimal(0) - Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                }
            }
            else
            {
                TDAmt = new decimal(0);
            }
            decimal SchDiscount = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
            {
                if (!this.CopyToSaleReturn)
                {
                    SchDiscount = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                }
                else if (this.CopyToSaleReturn)
                {
                    SchDiscount = new decimal(0) - Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                }
            }
            else
            {
                SchDiscount = new decimal(0);
            }
            decimal free = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
            {
                free = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColFree"].Value);
            }
            int slno = 0;
            if (this.DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null)
            {
                slno = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
            }
            string prmrk = "";
            // Line remarks are saved only when notes are enabled. Otherwise each line gets an
            // empty remark.
            if (GlobalClass.AllowSaleAddNote && this.DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
            {
                prmrk = this.DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
            }
            int psysid = 0;
            if (this.DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
            {
                psysid = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
            }
            decimal actrt = new decimal(0);
            int rateVar = 0;
            if (this.DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
            {
                actrt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
            }
            if (this.DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
            {
                rateVar = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
            }
            // Convert.ToInt32 gives 0 for a null cell, so a line with no tax id saves taxid 0.
            int taxid = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
            decimal r2qty = new decimal(0);
            if (this.DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
            {
                if (!this.CopyToSaleReturn)
                {
                    r2qty = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                }
                else if (this.CopyToSaleReturn)
                {
                    r2qty = new decimal(0) - Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                }
            }
            // Quantity and free are converted with the unit before the zero check, so both the
            // check and the insert use converted values.
            pqty = GlobalClass.Lose2Qnty(pqty, punitprt);
            free = GlobalClass.Lose2Qnty(free, punitprt);
            // Lines whose total quantity is zero or less are skipped, with no row written and no
            // serial used.
            if (pqty + free <= new decimal(0))
            {
                continue;
            }
            pSlNo++;
            // Type 2 lines store the header id in both sysno and chladjsysid and set chldt. Other
            // types link through sysno only.
            if (this.SaleTypeV == 2)
            {
                sqlrr = "insert into invtran (sysno,batchno,qty,retrate,Usrid,mrp,disamnt,amt,chladjsysid,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,chldt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth) values ('" + this.locIdeGlobal + "',@batchno,'" + pqty + "','" + basePrice + "'," + GlobalClass.GlobalUserID + "," + ppack + "," + TradeDiscAmt + "," + wamt + ",'" + this.locIdeGlobal + "','" + pstypeid + "'," + taxid + "," + pSlNo + "," + pBatchId + "," + disprcnt + "," + free + ",'" + r2qty + "','" + psysid + "'," + GlobalClass.GlobalBrID + ",'" + SchDiscount + "','" + SDAmt + "','" + TDAmt + "','" + dat2 + "','" + dat2 + "','" + dat2 + "','" + runtaxamt + "',@remarks,'" + rateVar + "','" + actrt + "','" + this.slmidGlobal + "','" + punitprt + "',@expmnth)";
            }
            else
            {
                sqlrr = "insert into invtran (batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth) values (@batchno,'" + pqty + "','" + basePrice + "'," + GlobalClass.GlobalUserID + "," + ppack + "," + TradeDiscAmt + "," + wamt + ",'" + this.locIdeGlobal + "','" + pstypeid + "'," + taxid + "," + pSlNo + "," + pBatchId + "," + disprcnt + "," + free + ",'" + r2qty + "','" + psysid + "'," + GlobalClass.GlobalBrID + ",'" + SchDiscount + "','" + SDAmt + "','" + TDAmt + "','" + dat2 + "','" + dat2 + "','" + runtaxamt + "',@remarks,'" + rateVar + "','" + actrt + "','" + this.slmidGlobal + "','" + punitprt + "',@expmnth)";
            }
            oCmd.CommandText = sqlrr;
            oCmd.Parameters.Clear();
            oCmdParameter = oCmd.CreateParameter();
            oCmd.Parameters.Add(oCmdParameter);
            // The batch number, remarks and expiry text are the only values passed as parameters
            // on the line insert.
            oCmd.Parameters.AddWithValue("@batchno", batno);
            oCmd.Parameters.AddWithValue("@remarks", prmrk);
            oCmd.Parameters.AddWithValue("@expmnth", pexpmnth);
            oCmd.ExecuteNonQuery();
            oCmd.Parameters.RemoveAt("@batchno");
            oCmd.Parameters.RemoveAt("@remarks");
            oCmd.Parameters.RemoveAt("@expmnth");
            // Batch stock is copied from the cached BatchInfoDt. If the cache has no row for the
            // batch, no stock write is made for that line.
            DataRow[] FBatch = GlobalDataTable.BatchInfoDt.Select("batchid = '" + pBatchId + "'");
            if (FBatch.Length > 0)
            {
                sqlrr = "update batchinfo set ClStk='" + FBatch[0]["ClStk"].ToString() + "',cldfstk='" + FBatch[0]["cldfstk"].ToString() + "' where batchid='" + pBatchId + "'";
                oCmd.CommandText = sqlrr;
                oCmd.Parameters.Clear();
                oCmdParameter = oCmd.CreateParameter();
                oCmd.Parameters.Add(oCmdParameter);
                oCmd.ExecuteNonQuery();
            }
        }
    }
    // Only this commit keeps the header, counter, line and stock writes.
    sqlTrans.Commit();
    // Tax rows are built and inserted after the commit, outside the transaction. instInvTax runs
    // only when the tax grid has rows.
    this.InvTaxInfoData(this.locIdeGlobal);
    if (this.DGV_InvTax.Rows.Count > 0)
    {
        this.instInvTax(GlobalClass.GlobalBrID, this.locIdeGlobal);
    }
    // The new bill number and id are copied before Clear(true) runs at the end.
    this.InvnoGlobal = vch;
    this.locIdeGlobal1 = this.locIdeGlobal;
    if (this.CopyBill)
    {
        this.CopyBill = false;
        MessageBox.Show("Bill copyed to invoice no - " + this.InvnoGlobal.ToString(), "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    // The backup names are "Pos2" or "Pos2Log" followed by branch id, account year and sale type.
    // For example, branch 12, year 5 and sale type 16 give "Pos212516.txt". Deleting them only
    // after the commit leaves a backup behind whenever a save stops early.
    System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV.ToString() + ".txt".Trim()));
    System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2Log" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV.ToString() + ".txt".Trim()));
    this.flg = 100;
    // The flag is reset, so the next save stores positive amounts unless a return copy is started
    // again.
    this.CopyToSaleReturn = false;
    this.Clear(true);
}
    }
}
