/*
 * Saves the edited sale bill shown on the form. Header values are read from the controls and
 * packed into the SET fragment qry3. Party details come from fmaster when the bill is linked to a
 * party, and from the form otherwise. Each item grid row then becomes a tilde-separated entry in
 * the str array, with istr as the running count: an update entry when the row's serial is logged
 * for this machine in dtLog and it has a record id, and an insert entry when it has none. When
 * InvType is 4 and the party changed, the bilcnt counters are adjusted. The tax grid, UpdateSales,
 * deletion of the backup text files and Clear(true) run last, in that order.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// sysno picks the SalesFind rows to refresh and the invmaster row whose bill number may be
        /// put back. Every queued item entry and the UpdateSales call use sysnoGlobal instead.
        /// </summary>
        private void SaveUpDataSe(int sysno)
        {


            CheckInvMast(dtSales);
            CheckInvTran(dtSales);

            // This runs before invno is read, so the number from GetBillNo(4) is the one that gets
            // saved. Setting InvType to 4 also lets the bilcnt block near the end run.
            if (GlobalClass.GlobalSbType == 4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    txtbill.Text = GetBillNo(4);
                    InvType = 4;
                }
            }
            string note = txtnote.Text.ToString();
            string invno = txtbill.Text.Trim();
            // The date is built day first with no zero padding, so day 5 of month 3 gives "5/3/"
            // followed by the year. retdat and Invdt hold the same text.
            string retdat = txtInvDt.Value.Day.ToString() + "/" + txtInvDt.Value.Month.ToString() + "/" + txtInvDt.Value.Year.ToString();
            // entryDt uses the same format but takes the clock at save time, not the bill date.
            string entryDt = System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString();
            string Invdt = retdat;
            // An empty rate box counts as 0. Any other text that is not a number makes
            // Convert.ToDecimal throw, which stops the save before any entry is queued.
            decimal REtRate = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString().Trim());
            double discount = txtdsc.Value;
            // Combo positions are stored one-based: the first item gives 1 and no selection (-1)
            // gives 0. ltinclGobal and cacr are fields, so they keep these values after the method
            // returns.
            int stype = cmbstype.SelectedIndex + 1;
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int invtype = InvType;
            cacr = cmbcrd.SelectedIndex + 1;
            decimal subtot = Convert.ToDecimal(txtsubtotal.Value);
            string tranname = txttras.Text.ToString();
            string name = txtPartyName.Text.ToString();
            string town = GlobalClass.ReplaceText(txttown.Text.Trim());
            decimal invAmt = Convert.ToDecimal(txttot.Value);
            string cashnm = txtcash.Text.ToString();
            // The cash-customer name replaces the party name only for a bill with no linked party,
            // and only while txtcash is visible and not empty.
            if (Fn_sysid == 0)
            {
                if (txtcash.Visible && cashnm != "")
                {
                    name = cashnm;
                }
            }
            int acyear = GlobalClass.GlobalAcYear;
            string add1 = "";
            string add2 = "";
            string tin = "";
            string licno = "";
            string pan = "";

            int crid = GCrNoteId, drid = GDrNoteId;
            double taxamt = txtTotalTax.Value;

            // A linked party takes its TIN, licence, PAN and both addresses from fmaster. Only row
            // 0 of the result is read, and when no row comes back all five stay empty.
            if (Fn_sysid != 0)
            {
                DataTable dtshowdata = new DataTable();
                SqlDataAdapter dagetsalesmas = new SqlDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fn_sysid = '" + Fn_sysid + "' ", GlobalClassSqlSev.Sqlcon);
                dagetsalesmas.Fill(dtshowdata);
                if (dtshowdata.Rows.Count > 0)
                {
                    tin = dtshowdata.Rows[0]["Tin"].ToString().Trim();
                    licno = dtshowdata.Rows[0]["Lic"].ToString().Trim();
                    pan = dtshowdata.Rows[0]["Pan"].ToString().Trim();
                    add1 = dtshowdata.Rows[0]["Address1"].ToString().Trim();
                    add2 = dtshowdata.Rows[0]["Address2"].ToString().Trim();
                    // The saved name is compared untrimmed with the stored one. On any difference
                    // the form's own TIN, PAN, licence and first address are used instead.
                    // Fn_sysid drops to 0, so the header fragment and the SalesFind row store no
                    // party link. add2 keeps the fmaster value.
                    if (name != dtshowdata.Rows[0]["Name"].ToString())
                    {
                        tin = txt_TIN1.Text.Trim();
                        pan = txtpan.Text.Trim();
                        licno = txt_Lic1.Text.Trim();
                        add1 = txtadd.Text.Trim();
                        Fn_sysid = 0;
                    }
                }
            }
            else
            {
                // Without a linked party there is no source for add2, so it is saved empty.
                tin = txt_TIN1.Text.Trim();
                pan = txtpan.Text.Trim();
                licno = txt_Lic1.Text.Trim();
                add1 = txtadd.Text.Trim();
            }
            // qry3 is the SET part of the header update. The three branches differ only in that
            // SaleTypeV 15 also writes mfrid. qry11 is filled later with the insert column list.
            string qry11 = "", qry3 = "";
            if (SaleTypeV == 2)
            {
                qry3 = "rem='" + QuoteSqlText(note.Trim()) + "',invno='" + QuoteSqlText(invno) + "', town='" + town + "', addr1='" + QuoteSqlText(add1) + "',addr2='" + QuoteSqlText(add2) + "',mobile='" + QuoteSqlText(txtCustMobNo.Text.Trim()) + "',tin='" + QuoteSqlText(tin) + "',licno='" + QuoteSqlText(licno) + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + QuoteSqlText(tranname) + "',transamt='" + REtRate + "', name='" + QuoteSqlText(name) + "',invamt='" + invAmt + "',discper='" + discount + "',invform='" + stype + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "',drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + taxamt + "'";
            }
            else if (SaleTypeV == 15)
            {
                qry3 = "rem='" + QuoteSqlText(note.Trim()) + "',invno='" + QuoteSqlText(invno) + "', town='" + town + "',addr1='" + QuoteSqlText(add1) + "',addr2='" + QuoteSqlText(add2) + "',mobile='" + QuoteSqlText(txtCustMobNo.Text.Trim()) + "',tin='" + QuoteSqlText(tin) + "',licno='" + QuoteSqlText(licno) + "',mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + QuoteSqlText(tranname) + "',transamt='" + REtRate + "',name='" + QuoteSqlText(name) + "',invamt='" + invAmt + "',discper='" + discount + "',invform='" + stype + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "',drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + taxamt + "'";
            }
            else
            {
                qry3 = "rem='" + QuoteSqlText(note.Trim()) + "',invno='" + QuoteSqlText(invno) + "', town='" + town + "',addr1='" + QuoteSqlText(add1) + "',addr2='" + QuoteSqlText(add2) + "',mobile='" + QuoteSqlText(txtCustMobNo.Text.Trim()) + "',tin='" + QuoteSqlText(tin) + "',licno='" + QuoteSqlText(licno) + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + QuoteSqlText(tranname) + "',transamt='" + REtRate + "',name='" + QuoteSqlText(name) + "',invamt='" + invAmt + "',discper='" + discount + "',invform='" + stype + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "',drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + taxamt + "'";
            }
            // The cached SalesFind rows for this bill are brought in line with what is being
            // saved. Here cacr is stored as the combo's display text, while qry3 carries its
            // one-based position.
            DataRow[] dtRowSales = QblDs.Tables["SalesFind"].Select("sysno = '" + sysno + "'");
            foreach (DataRow dr in dtRowSales)
            {
                dr["invamt"] = invAmt.ToString();
                dr["invno"] = invno.ToString();
                dr["cacr"] = cmbcrd.SelectedItem.ToString();
                dr["Name"] = name.ToString();
                dr["Town"] = town.ToString();
                dr["fn_sysid"] = Fn_sysid.ToString();
                dr["invdt"] = GlobalClass.d2ddDate(retdat);
            }
            // Turning off the new-row placeholder removes it from Rows, so the loop below sees
            // only real item rows.
            DGVSaleInv.AllowUserToAddRows = false;

            // istr indexes the str field with no bounds check here. str must have room for every
            // entry this method queues, item rows and counter updates together.
            int istr = 0;

            if (DGVSaleInv.Rows.Count > 0)
            {
                int Slnonew = 0;
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    string batchnoa = "";
                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        batchnoa = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString().Trim();
                    }
                    int batchida = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        batchida = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString().Trim());
                    }
                    double unitIdN = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unitIdN = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }
                    // Note the pairing: QNtyd holds ColRate and is saved as retrate, while Ratea
                    // below holds ColQnty and is saved as qty.
                    decimal QNtyd = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        QNtyd = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }
                    decimal Ratea = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        Ratea = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    string Sysreca = "";
                    if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                    {
                        Sysreca = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString().Trim();
                    }
                    int stypee = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stypee = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    decimal mrpa = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrpa = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }
                    decimal disper = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null)
                    {
                        disper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }
                    decimal disamnt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        disamnt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    decimal amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }
                    decimal salestax = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        salestax = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }
                    decimal freeqty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        freeqty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }
                    decimal sqftage = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
                    {
                        sqftage = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }
                    decimal sqspamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
                    {
                        sqspamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }
                    decimal sqper = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                    {
                        sqper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }
                    // The item's fn_sysid column receives the row's own colSsysid, not the bill's
                    // party.
                    int sysid = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        sysid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }
                    decimal itqty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        itqty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }
                    // When notes are off, preMark stays empty and both entry types write an empty
                    // Remarks.
                    string preMark = "";
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            preMark = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString().Trim();
                        }
                    }
                    int saltaxid = 0;
                    if (DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
                    {
                        saltaxid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                    }
                    decimal actualRt = Convert.ToDecimal(0.00);
                    int ColRateV = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        actualRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        ColRateV = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }
                    string SlNo1 = "";
                    if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                    {
                        SlNo1 = DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString().Trim();
                    }
                    // Only rows whose quantity plus free is above zero take a new serial, and a
                    // zero row reuses the previous one. Rows with totals 2, 0 and 3 get serials 1,
                    // 1 and 2.
                    if (Ratea + freeqty > 0)
                    {
                        ++Slnonew;
                    }
                    // The MAC address is fetched again for every grid row and selects this
                    // machine's dtLog rows.
                    string machid = GlobalClass.GetMACAddress();
                    DataRow[] dtin = dtLog.Select("machid = '" + machid + "'");
                    foreach (DataRow d in dtin)
                    {
                        // The serial is matched with its quotes, so '1' is not found inside '11'.
                        // Only logged serials produce update entries. A row that has a record id
                        // but is not logged is not queued at all.
                        if (d["Slnos"].ToString().IndexOf("'" + SlNo1 + "'") != -1)
                        {
                            // Both update entries carry the same SET text and differ only in the
                            // last field. It is 0 when quantity and free add to zero, and their
                            // sum otherwise. A row that matches more than one dtLog row is queued
                            // once per match.
                            if (Sysreca != "" && Ratea + freeqty == 0)
                            {
                                string qrysale = "unitid='" + unitIdN + "',Remarks='" + QuoteSqlText(preMark.Trim()) + "',stype='" + stypee + "',slno='" + Slnonew + "',batchno='" + QuoteSqlText(batchnoa) + "',qty=" + Ratea + ",retrate=" + QNtyd + ",mrp=" + mrpa + ",disamnt =" + disamnt + ",disper=" + disper + ",amt=" + amt + " ,batchid=" + batchida + ",taxid='" + saltaxid + "',rq='" + itqty + "',free='" + freeqty + "',fn_sysid='" + sysid + "',sqper='" + sqper + "',sqamt='" + sqftage + "',spldisamt='" + sqspamt + "',saltax='" + salestax + "',RateVar='" + ColRateV + "',ActualRt='" + actualRt + "',slmid='" + slmidGlobal + "'";
                                // The fields are MBU, the machine prefix, the SET text,
                                // sysnoGlobal, the serial, the record id and the quantity figure,
                                // separated by ~.
                                str[istr] = "MBU~" + GlobalClass.GlobalMacAbr + "~" + qrysale + "~" + sysnoGlobal + "~" + Slnonew + "~" + Sysreca + "~0";
                                istr = istr + 1;
                            }
                            else if (Sysreca != "")
                            {

                                string qrysale = "unitid='" + unitIdN + "',Remarks='" + QuoteSqlText(preMark.Trim()) + "',stype='" + stypee + "',slno='" + Slnonew + "',batchno='" + QuoteSqlText(batchnoa) + "',qty=" + Ratea + ",retrate=" + QNtyd + ",mrp=" + mrpa + ",disamnt =" + disamnt + ",disper=" + disper + ",amt=" + amt + " ,batchid=" + batchida + ",taxid='" + saltaxid + "',rq='" + itqty + "',free='" + freeqty + "',fn_sysid='" + sysid + "',sqper='" + sqper + "',sqamt='" + sqftage + "',spldisamt='" + sqspamt + "',saltax='" + salestax + "',RateVar='" + ColRateV + "',ActualRt='" + actualRt + "',slmid='" + slmidGlobal + "'";
                                str[istr] = "MBU~" + GlobalClass.GlobalMacAbr + "~" + qrysale + "~" + sysnoGlobal + "~" + Slnonew + "~" + Sysreca + "~" + (Ratea + freeqty);
                                istr = istr + 1;
                            }
                        }
                    }

                    // A row with no record id, or an id of "0", always queues an insert, even when
                    // its quantity and free are zero.
                    if (Sysreca == "" || Sysreca == "0")
                    {
                        // The column list and the values must stay in the same order, 25 of each,
                        // so a new column needs its value at the same position.
                        qry11 = "batchno,qty,retrate,Usrid,mrp,disamnt,amt,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,saltax,Remarks,RateVar,ActualRt,slmid,unitid";
                        string qrysale = "'" + QuoteSqlText(batchnoa) + "','" + Ratea + "','" + QNtyd + "'," + GlobalClass.GlobalUserID + "," + mrpa + "," + disamnt + "," + amt + ",'" + stypee + "'," + saltaxid + "," + Slnonew + "," + batchida + "," + disper + "," + freeqty + "," + itqty + ",'" + sysid + "','" + GlobalClass.GlobalBrID + "','" + sqper + "','" + sqftage + "','" + sqspamt + "','" + salestax + "','" + QuoteSqlText(preMark.Trim()) + "','" + ColRateV + "','" + actualRt + "','" + slmidGlobal + "','" + unitIdN + "'";
                        str[istr] = "MBI~" + qry11 + "~" + qrysale + "~" + sysnoGlobal + "~" + Slnonew + "~0~" + (Ratea + freeqty);
                        istr = istr + 1;
                    }
                }
            }

            // This runs only when InvType is 4 and the party on the form differs from fn_sysid1.
            if (InvType == 4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    SqlCommand sqlcomm = new SqlCommand();
                    // The shared connection is opened if it is closed, and it is left open
                    // afterwards.
                    if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                    {
                        GlobalClassSqlSev.OpenSqlCon();
                    }
                    sqlcomm.Connection = GlobalClassSqlSev.Sqlcon;
                    DataTable dtt = new DataTable();
                    string qryq = "select bilcnt from fmTran where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    SqlDataAdapter da3t = new SqlDataAdapter(qryq, GlobalClassSqlSev.Sqlcon);
                    da3t.Fill(dtt);
                    // Row 0 is taken without a count check, so the previous party must have an
                    // fmTran row for the year. A blank or non-numeric bilcnt throws.
                    int x = Convert.ToInt32(dtt.Rows[0].ItemArray[dtt.Columns.IndexOf("bilcnt")].ToString().Trim());
                    // y is the numeric part of InvNo1 after the machine prefix, so prefix "AB" and
                    // InvNo1 "AB125" give 125. InvNo1 must be longer than the prefix and end in
                    // digits only.
                    int y = Convert.ToInt32(InvNo1.Substring((GlobalClass.GlobalMacAbr).Length, InvNo1.Length - (GlobalClass.GlobalMacAbr).Length));

                    // When the previous party's counter still equals this bill's number, the new
                    // party's counter becomes vchcounter and the previous one steps back by 1.
                    // Each update runs at once and is also queued as an MSYS entry.
                    if (x == y)
                    {
                        qryq = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'"; // present supplier id update bill no
                        sqlcomm.CommandText = qryq;
                        sqlcomm.ExecuteNonQuery();
                        str[istr] = "MSYS~" + qryq + "~a~b~c~1~1";
                        istr = istr + 1;

                        qryq = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'"; // previous supplier id update bill no
                        sqlcomm.CommandText = qryq;
                        sqlcomm.ExecuteNonQuery();
                        str[istr] = "MSYS~" + qryq + "~a~b~c~1~1";
                        istr = istr + 1;

                    }
                    else
                    {
                        // Answering No skips the admin dialog and goes straight to the else
                        // branch.
                        DialogResult dr = MessageBox.Show("Previous bill will be changed.\nDo you want to Continue ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            CheckAdmin chkadmin = new CheckAdmin();
                            chkadmin.ShowDialog();
                        }
                        // ChkAdm is cleared once used, so the next change needs a new admin check.
                        // In this branch the previous party's counter is not stepped back.
                        if (dr == DialogResult.Yes && GlobalClass.ChkAdm == 1)
                        {
                            GlobalClass.ChkAdm = 0;
                            qryq = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'"; // present supplier id update bill no
                            sqlcomm.CommandText = qryq;
                            sqlcomm.ExecuteNonQuery();
                            str[istr] = "MSYS~" + qryq + "~a~b~c~1~1";
                            istr = istr + 1;
                        }
                        else
                        {
                            // This update is only queued, not executed here, and it puts InvNo1
                            // back as the bill number.
                            qryq = "update invmaster set invno='" + QuoteSqlText(InvNo1) + "' where sysno='" + sysno + "' and acyear='" + GlobalClass.GlobalAcYear + "'"; // previous so bill renew
                            str[istr] = "MSYS~" + qryq + "~a~b~c~1~1";
                            istr = istr + 1;
                        }
                    }
                }
            }

            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(GlobalClass.GlobalBrID, "");
            }

            // UpdateSales receives the header fragment and the three date strings. Convert.ToInt32
            // needs sysnoGlobal to hold a whole number.
            UpdateSales("NewSales.txt", "NewSalesSrv.txt", qry3, Convert.ToInt32(sysnoGlobal), SaleTypeV, retdat, Invdt, entryDt);

            // The name parts are joined with no separator, so branch 3, year 7 and SaleTypeV 2
            // give Sale372.txt and SaleLog372.txt. File.Delete does nothing when the file does not
            // exist.
            File.Delete(GlobalClass.ActualPathForBackUpFile("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            
            flg = 100;
            Clear(true);
        }

        /// <summary>
        /// Each single quote is doubled so the text can sit inside a quoted SQL literal, turning
        /// it's into it''s. null becomes an empty string.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
