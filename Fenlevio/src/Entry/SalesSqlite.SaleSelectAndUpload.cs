/*
 * Turns a held sale into a numbered invoice, and handles the sales form's upload, bill-model,
 * grid-colour and small toggle actions. A held sale is an invmaster row for the current branch and
 * location that has no invno yet. GenerateSaleSelect inserts a new master row copied from that
 * held row and takes its rowid as the number. Inside one SQLite transaction it then rewrites the
 * matching invtran lines from the DGVSaleInv grid, stamps the number on the held rows and updates
 * a voucher counter. The other handlers share form fields with it, mainly SaleTypeV (saved and
 * read as the per-sale-type bill model key), InvType, vchcounter and the open connection con.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Finisar.SQLite;
using DevComponents.DotNetBar.Controls;
using System.Net.NetworkInformation;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Precondition: at least one held invmaster row must match GlobalBrID and LocIdeG. With
        /// none, dgvd.Rows[0] throws IndexOutOfRangeException before the transaction opens.
        /// </summary>
        private void GenerateSaleSelect(string LocIdeG)
        {
            // Runs before txttot is read into Tot, so whatever total it leaves there is the amount
            // saved as invamt.
            TaxCalcTot();
            // Indt, the invoice date, fills invdt, rcvdt, chdt and usrdt on the new master row and
            // chldt on each line. indt, the current date, fills the lines' usrdt and updt.
            string Indt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string indt = GlobalClass.YYYY_MM_DD(txtCurDt);

            // SaleTypeV is forced to 1, so it is saved as vctype and steers the counter branches
            // below. flg is 1 only while FetchLBillNo runs. If that call throws, flg stays 1.
            SaleTypeV = 1;
            flg = 1;
            string InvNoN = FetchLBillNo();
            flg = 0;
            DataTable dgvd = new DataTable();
            decimal Tot = Convert.ToDecimal(txttot.Value);
            // Doubles single quotes so the value can sit inside a quoted SQL literal. A null
            // LocIdeG stays null and concatenates as an empty string, giving locide=''.
            string LocIdeSql = LocIdeG == null ? null : LocIdeG.Replace("'", "''");
            // Only the first returned row is used. Its column values become the template for the
            // new invoice's master row.
            SQLiteDataAdapter drTab = new SQLiteDataAdapter("select strftime('%Y-%m-%d', duedt) as duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,locide,MacAbr from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and (invno is null or invno='') and locide='" + LocIdeSql + "' order by invno desc", con);
            drTab.Fill(dgvd);

            DataSet dt1 = new DataSet();

            // Copies duedt, invform, ltincl, cacr, name, town, invtype and slm_id from the held
            // row, and takes invno from FetchLBillNo. The trailing select last_insert_rowid() runs
            // in the same command, so Fill also returns the new rowid as LastId. The insert runs
            // before BeginTransaction, so a later rollback leaves this row in place.
            string strsetGrd = "insert into invmaster (invdt,duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,name,town,invtype,acyear,brnid,rcvdt,chdt,usrdt,fn_sysid,slm_id,MacAbr) values ('" + Indt + "','" + SqlText(dgvd.Rows[0].ItemArray[dgvd.Columns.IndexOf("duedt")]) + "','" + SqlText(InvNoN) + "','" + SqlText(dgvd.Rows[0].ItemArray[dgvd.Columns.IndexOf("invform")]) + "','" + SqlText(dgvd.Rows[0].ItemArray[dgvd.Columns.IndexOf("ltincl")]) + "','" + SqlText(dgvd.Rows[0].ItemArray[dgvd.Columns.IndexOf("cacr")]) + "','" + Tot + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",'" + SqlText(dgvd.Rows[0].ItemArray[dgvd.Columns.IndexOf("name")]) + "','" + SqlText(dgvd.Rows[0].ItemArray[dgvd.Columns.IndexOf("town")]) + "','" + SqlText(dgvd.Rows[0].ItemArray[dgvd.Columns.IndexOf("invtype")]) + "','" + SqlText(GlobalClass.GlobalAcYear) + "'," + GlobalClass.GlobalBrID + ",'" + Indt + "','" + Indt + "','" + Indt + "','" + SqlText(Fn_sysid) + "','" + SqlText(dgvd.Rows[0].ItemArray[dgvd.Columns.IndexOf("slm_id")]) + "','" + SqlText(GlobalClass.GlobalMacAbr) + "');select last_insert_rowid() as LastId";
            drTab = new SQLiteDataAdapter(strsetGrd, con);
            drTab.Fill(dt1);
            // Chlno, the new master rowid as text, is written as sysno on every saved line and as
            // invno on the held master rows.
            String Chlno = dt1.Tables[0].Rows[0].ItemArray[dt1.Tables[0].Columns.IndexOf("LastId")].ToString();
            // Covers the line updates, the invno stamping and the counter update. Any exception
            // rolls all three back together.
            SQLiteTransaction tnx = con.BeginTransaction();
            try
            {

            SQLiteParameter dbpara = new SQLiteParameter();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = con;

            if (DGVSaleInv.Rows.Count > 0)
            {
                int j = 0;
                for (int i = 0; i < (DGVSaleInv.Rows.Count) ; i++)
                {
                    // A null cell gives an empty string or zero. Numeric cells holding text that
                    // Convert cannot parse throw FormatException, which rolls back the
                    // transaction.
                    string hsn = "";
                    if (DGVSaleInv.Rows[i].Cells["ColHsn"].Value != null)
                    {
                        hsn = DGVSaleInv.Rows[i].Cells["ColHsn"].Value.ToString();
                    }
                    string batchno = "";
                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        batchno = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                    }
                    int batchid = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        batchid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                    }
                    Double unit = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unit = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }
                    decimal rate = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        rate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }
                    decimal qty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    int stype = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    decimal mrp = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }
                    decimal amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }
                    decimal otxax = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        otxax = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }
                    decimal discper = 0;
                    // ColDisc alone also treats an empty string as zero. An empty string in the
                    // other discount cells throws.
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() == "")
                    { discper = 0; }
                    else
                    { discper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value); }

                    decimal discamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value == null)
                    { discamt = 0; }
                    else
                    { discamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value); }

                    decimal sqamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value == null)
                    { sqamt = 0; }
                    else
                    { sqamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value); }

                    decimal tdamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value == null)
                    { tdamt = 0; }
                    else
                    { tdamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value); }

                    decimal sqdisc = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value == null)
                    { sqdisc = 0; }
                    else
                    { sqdisc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value); }

                    decimal free = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }
                    int Slno = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null)
                    {
                        Slno = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
                    }


                    // With AllowSaleAddNote off, Rmrk stays empty and the update overwrites the
                    // line's remarks with ''.
                    string Rmrk = "";
                    if (GlobalClass.AllowSaleAddNote == true)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            Rmrk = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                        }
                    }
                    int Ssysid = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        Ssysid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }
                    Decimal ActualRt = 0;
                    int Rtvar = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        ActualRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        Rtvar = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }

                    // There is no null check here because Convert.ToInt32 returns 0 for a null
                    // object.
                    int taxid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                    decimal Rq = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        Rq = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }

                    // A line with qty + free of zero or less is neither updated nor counted in j.
                    if ((qty + free) > 0)
                    {
                        j++;

                        // The row is found by its old grid slno and by chlno equal to
                        // locIdeGlobal. Setting sysno to Chlno links it to the new master row, and
                        // slno is replaced by j.
                        cmd.CommandText = "Update invtran set  sysno='" + SqlText(Chlno) + "',unitid='" + unit + "',remarks='" + Rmrk.Replace("'", "''") + "',rq='" + Rq + "',stype='" + stype + "',slno='" + j + "',hsncode='" + hsn.Replace("'", "''") + "', batchno='" + batchno.Replace("'", "''") + "',qty=" + qty + ",retrate=" + rate + ",mrp=" + mrp + ",disamnt =" + discamt + ",disper=" + discper + ",amt=" + amt + " ,batchid=" + batchid + ",taxid='" + taxid + "',free='" + free + "',fn_sysid='" + Ssysid + "',chldt='" + Indt + "',usrdt='" + indt + "',updt='" + indt + "',sqper='" + sqdisc + "',sqamt='" + sqamt + "',spldisamt='" + tdamt + "',othtax='" + otxax + "',RateVar='" + Rtvar + "',ActualRt='" + ActualRt + "',slmid='" + SqlText(slmidGlobal) + "' where slno='" + Slno + "' and chlno='" + SqlText(locIdeGlobal) + "'";
                        dbpara = cmd.CreateParameter();
                        cmd.Parameters.Add(dbpara);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Stamps the invoice number on every held master row (no invno yet) for this branch
            // and location. This includes the row read above, not the new row.
            cmd.CommandText = "update invmaster set invno='" + SqlText(Chlno) + "',invamt='" + Tot + "' where  brnid='" + GlobalClass.GlobalBrID + "' and (invno is null or invno='') and locide='" + LocIdeSql + "'";
            dbpara = cmd.CreateParameter();
            cmd.Parameters.Add(dbpara);
            cmd.ExecuteNonQuery();

            // updateCount stays empty when no branch matches, and then no counter is written.
            // SaleTypeV is 1 in this method, so only the first inner branch of each InvType case
            // can fire. Example: InvType 3 writes vchcounter to the TAX_INVOICE row for this
            // branch, year and machine.
            string updateCount = "";
            if (InvType == 2)
            {
                if (SaleTypeV == 1)
                {
                    updateCount = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                }
                else if (SaleTypeV == 16)
                {
                    updateCount = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                }
            }
            else if (SaleTypeV == 2)
            {
                updateCount = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
            }
            else if (SaleTypeV == 15)
            {
                updateCount = "update MfgMast set RICNT='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId='" + SqlText(mfridGlobal) + "'";
            }
            else if (InvType == 1 || InvType == 3)
            {
                if (SaleTypeV == 1)
                {
                    updateCount = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE' and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                }
                else if (SaleTypeV == 16)
                {
                    updateCount = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                }
            }
            else if (InvType == 4)
            {
                // InvType 4 writes two statements joined by a semicolon, run by one
                // ExecuteNonQuery. sysCnt goes to the RETAILINVCE counter and vchcounter to
                // fmTran.bilcnt for Fn_sysid.
                updateCount = "update sysinfo set vchcounter='" + sysCnt + "' where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "' and vchname='RETAILINVCE';";
                updateCount = updateCount + "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + SqlText(Fn_sysid) + "' and acyear='" + SqlText(GlobalClass.GlobalAcYear) + "'";
            }


            if (updateCount != "")
            {
                cmd.CommandText = updateCount;
                dbpara = cmd.CreateParameter();
                cmd.Parameters.Add(dbpara);
                cmd.ExecuteNonQuery();
            }
            tnx.Commit();
            }
            catch
            {
                // Undoes everything since BeginTransaction, but not the master insert above. The
                // bare throw passes the original exception on to the caller.
                tnx.Rollback();
                throw;
            }
            finally
            {
                tnx.Dispose();
            }

        }
        /// <summary>
        /// Convert.ToString gives an empty string for null and for DBNull. Doubling quotes keeps
        /// the value inside one SQL string literal.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// The toggle tests chklPrdLis visibility, not the panel's own. flgConfig is set to 1
        /// whether the panel opens or closes.
        /// </summary>
        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            flgConfig = 1;
            if (chklPrdLis.Visible == false)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {
                PanelChkLDgv.Visible = false;
            }
        }

        /// <summary>
        /// Does nothing when the grid is empty. Opening centres the panel by fixed offsets: a
        /// 1000×700 form puts it at (400, 200). Closing returns focus to the cell at rowindx,
        /// colindx.
        /// </summary>
        private void invoiceWiseTaxChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (panelTax.Visible == false)
                {
                    panelTax.Visible = true;
                    panelTax.BringToFront();
                    panelTax.Location = new Point((this.Width - 200) / 2, (this.Height - 300) / 2);
                    cmbTax.Focus();
                }
                else
                {
                    panelTax.Visible = false;
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                }
            }
        }

        /// <summary>
        /// SaleTypeV is handed over through GlobalClass.SaleType before the modal dialog opens. The
        /// form is cleared only after the dialog closes.
        /// </summary>
        private void MnuUpld_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = SaleTypeV;
            Fenlevio.Admin.UpldSalesData UpldSalesData = new Fenlevio.Admin.UpldSalesData();
            UpldSalesData.ShowDialog();
            Clear(true);
        }
        /// <summary>
        /// Order matters here. The remote path is checked first, then the database is backed up,
        /// and only then does the worker thread start. ShowDialog blocks until the worker closes
        /// the progress form, and only then is the form cleared.
        /// </summary>
        private void UploalSalesData()
        {
            DialogResult dr1 = MessageBox.Show("Do You Want To Upload Data ", "Upload", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr1 == DialogResult.Yes)
            {
                if (GlobalClass.IsConnected(GlobalClass.QbillsPath) == false)
                {
                    MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    GlobalClass.BackupDbBeforeUpload();
                    System.Threading.Thread tEx = new System.Threading.Thread(UploadData);
                    tEx.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                    Clear(true);
                }
            }
        }
        /// <summary>
        /// Runs on the worker thread. A fresh 9999-slot array is stored in the str field for the
        /// call. Closing the progress form goes through Invoke because the form belongs to the UI
        /// thread.
        /// </summary>
        private void UploadData()
        {
            GlobalClass.SaleUpLoad("InvUpload.txt", "InvUploadSrv.txt", InvType, false, "", "0", "", str = new string[9999], "", "");
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        private void txtSaleMName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewSM);
        }

        /// <summary>
        /// Each radio button stores its own Text as the chosen bill model under a key per sale
        /// type. For example, SaleTypeV 1 uses "SetBilId1". The same pattern repeats for the four
        /// handlers below.
        /// </summary>
        private void rbtnSb5_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb5.Text);
        }

        private void rbtnSb4_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb4.Text);
        }

        private void rbtnSb3_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb3.Text);
        }

        private void rbtnSb2_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb2.Text);
        }

        private void rbtnSb1_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb1.Text);
        }
        /// <summary>
        /// Acts as a toggle: if the bill panel is shown it is hidden and nothing else happens. When
        /// PanelFind is visible, the panel does not open at all.
        /// </summary>
        private void DefaultBillModel()
        {
            DataRow[] result = null;

            if (PanelGrpSbil.Visible == true) { PanelGrpSbil.Visible = false; return; }

            if (PanelFind.Visible == false)
            {
                try
                {
                    Int32 i = 0;
                    // ActiveBillIds is a '^'-separated list, defaulting to "1". Each id with a
                    // PrjSetDt row for this sale type reveals the next of five radio buttons.
                    string ActiveBill = GlobalClass.GetSetting("CompSet", "ActiveBillIds", "1");
                    string[] ActiveBils = ActiveBill.Split('^');
                    foreach (string ActiveBils1 in ActiveBils)
                    {
                        result = GlobalDataTable.PrjSetDt.Select("slid = '" + ActiveBils1 + "' and slno='" + SaleTypeV + "'");
                        try
                        {
                            // An id with no matching row makes result[0] throw. The empty catch
                            // skips it without advancing i, so buttons fill in order with no gaps.
                            string Path = result[0]["paths"].ToString();
                            if (i == 0) { rbtnSb1.Visible = true; }
                            else if (i == 1) { rbtnSb2.Visible = true; }
                            else if (i == 2) { rbtnSb3.Visible = true; }
                            else if (i == 3) { rbtnSb4.Visible = true; }
                            else if (i == 4) { rbtnSb5.Visible = true; }
                            i = i + 1;
                        }
                        catch { }

                        // The saved choice is compared with the slot position i as text. Example:
                        // ids "1^3^4" all found and SetBilId1 = "2" checks rbtnSb2 after the
                        // second id. A sixth id advances i but shows and checks nothing.
                        if (i == 1 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1" )) { rbtnSb1.Checked = true; }
                        else if (i == 2 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1" )) { rbtnSb2.Checked = true; }
                        else if (i == 3 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1")) { rbtnSb3.Checked = true; }
                        else if (i == 4 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1")) { rbtnSb4.Checked = true; }
                        else if (i == 5 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1")) { rbtnSb5.Checked = true; }
                    }
                    // If no id matched, rbtnSb1's Text is saved as the default choice. The outer
                    // catch swallows any other error, and the panel is shown anyway.
                    if (i == 0) { GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb1.Text); }
                }
                catch { }
                PanelGrpSbil.Visible = true;
            }
        }

        private void panelbutn_DoubleClick(object sender, EventArgs e)
        {
            DefaultBillModel();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Clearing first makes the new search replace the SalesFind results instead of
                // adding to them.
                QblDs.Tables["SalesFind"].Rows.Clear();
                Display(txtfind.Text.Trim());
            }
        }

        private void txtProduct_Enter(object sender, EventArgs e)
        {
            lblInvDiry.Text = ""; PanelSalesMan.Visible = false;
        }

        private void MskFDt_Enter(object sender, EventArgs e)
        {
            PanelSalesMan.Visible = false;
        }

        private void txtbill_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click unlocks the bill number for editing. Leaving the box locks it again.
            if (txtbill.ReadOnly == true)
            {
                txtbill.ReadOnly = false;
            }
        }        

        private void txtbill_Leave(object sender, EventArgs e)
        {
            txtbill.ReadOnly = true;
        }

        private void changeSaleGridColurToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            // A colour is saved only when the dialog is closed with OK; a cancelled dialog is
            // ignored and the grid is repainted with the old setting.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Each RGB component is saved as its 0–255 number and read back by SetGridColor.
                GlobalClass.SaveSetting("section", "SaleGridColorR", dlg.Color.R.ToString());
                GlobalClass.SaveSetting("section", "SaleGridColorG", dlg.Color.G.ToString());
                GlobalClass.SaveSetting("section", "SaleGridColorB", dlg.Color.B.ToString());
            }
            SetGridColor(DGVSaleInv);
        }

        /// <summary>
        /// Only stype 1 (the saved colour, defaulting to white), 8 (pink) and 11 (light goldenrod)
        /// are coloured. Other values and null cells keep whatever BackColor they already had.
        /// </summary>
        private void SetGridColor(DataGridViewX dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["ColStype"].Value != null)
                {
                    if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 1.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorR", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorG", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorB", "255")));
                    }
                    else if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 8.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    else if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 11.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                }
            }
        }

        /// <summary>
        /// Fires once per painted row, and each call recolours every row in the grid. The colouring
        /// happens only while PanelPrd is visible; totals are recalculated only while DataSaleLoad
        /// is true.
        /// </summary>
        private void DGVSaleInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (PanelPrd.Visible == true)
            {
                SetGridColor(DGVSaleInv);               
            }
            if (DataSaleLoad == true)
            {
                TaxCalcTot();
            }
        }

        private void DGVSaleInv_SelectionChanged(object sender, EventArgs e)
        {
            // One-shot flag, cleared before setting CurrentCell because that assignment raises
            // SelectionChanged again. Focus moves one column right: CIndex 3 goes to column 4 in
            // row RIndex.
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1];
            }
        }

        private void DGVSaleInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the rate, quantity, discount and ColSDisc headers flip SetEnter. Clicks on
            // other headers leave it unchanged.
            if (DGVSaleInv.Columns[e.ColumnIndex].Name == "ColRate" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColQnty" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColDisc" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColSDisc")
            {
                if (SetEnter == true)
                {
                    SetEnter = false;
                }
                else
                {
                    SetEnter = true;
                }
            }
        }

    }

}
