/*
 * Runs the party lookup, line totals, per-field backup and saved-invoice list of the purchase
 * entry form. Keystrokes in the party name box build a search string that GlobalClass.SearchText2
 * applies to GlobalDataTable.FMasterPurchase, and Enter fills the party details from the chosen
 * record. Enter in several totals fields runs CheckInvMast and CheckInvTran on dtPurchase and
 * writes dtPurchase to a branch-and-year backup text file. The find button queries invmaster,
 * caches the result in dtInvFill and, through this.Invoke, binds the filtered list, swaps the
 * panels and closes the progress form. DispInvMastData copies the first dtInvMast row into the
 * entry controls and resolves account names from fmaster.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// The characters [ ] ' and % are rejected by marking the key as handled, so they never
        /// reach the text box or the search string.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '\'' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                // Every key except Enter is appended to gbstr, which keeps growing across presses
                // until Enter clears it.
                if (e.KeyChar != 13)
                {
                    showPartyPanel();
                    gbstr += e.KeyChar.ToString();
                    // The backspace character has already been appended above, so dropping two
                    // characters removes both the backspace and the character before it, e.g.
                    // "abc\b" becomes "ab". A lone backspace (length 1) leaves it empty.
                    if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // SearchText2 returns the new search string, which replaces gbstr.
                    // GlobalClass.GId is then read, and a non-empty value becomes the Fn_sysid
                    // that the Enter path looks up.
                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMasterPurchase, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");
                    if (GlobalClass.GId != "")
                    { Fn_sysid = Convert.ToInt32(GlobalClass.GId); }
                }

                // Enter runs the grid's own Enter handling, so choosing from the text box and
                // choosing from the grid share one path. gbstr is then reset so the next search
                // starts empty.
                if (e.KeyChar == 13)
                {
                    DgvParty_KeyPress(sender, e);
                    gbstr = ""; 
                }
            }
        }
        
        /// <summary>
        /// Records the index of the row being left, which DgvParty_KeyPress uses as the chosen row.
        /// </summary>
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexPartyGrd = e.RowIndex; 
        }

        /// <summary>
        /// On Enter, hides the party panels and fills in the party details. A non-empty party name
        /// means a lookup by Fn_sysid in FMasterPurchase, and an empty one means reading grid row
        /// rowindexPartyGrd. Any exception falls to the catch, which retries the Fn_sysid lookup
        /// and ignores a second failure.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int i = 0; 
                try
                {
                    if (DgvParty.CurrentRow.Selected == true)
                    {
                        i = rowindexPartyGrd;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        DgvParty.Visible = false;
                        // The address, town and tax fields are cleared before filling, so a
                        // previous party's details are not left behind.
                        txtAddress.Text = "";
                        txtTownCity.Text = "";

                        txtTinPanLi.Text = "";
                        if (txtPartyName.Text != "")
                        {
                            DataRow[] dritem;
                            // Fn_sysid comes from the search at the top of the party name handler.
                            // When no row matches, dritem[0] throws and control moves to the catch
                            // block below.
                            dritem = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                            Fn_sysid = Convert.ToInt32(dritem[0]["fn_sysid"].ToString());
                            mobile = dritem[0]["Mobile"].ToString();
                            txtPartyName.Text = dritem[0]["Name"].ToString();
                            // Values are shown joined by slashes, for example Tin "T1", empty Pan
                            // and Lic "L1" give "T1//L1".
                            txtAddress.Text = dritem[0]["Address1"].ToString() + "/" + dritem[0]["Address2"].ToString();
                            txtTownCity.Text = dritem[0]["Town"].ToString();
                            txtTinPanLi.Text = dritem[0]["Tin"].ToString() + "/" + dritem[0]["Pan"].ToString() + "/" + dritem[0]["Lic"].ToString();

                        }
                        else
                        {
                            // This branch reads the row recorded by DgvParty_RowLeave, not
                            // DgvParty.CurrentRow.
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                            mobile = DgvParty.Rows[i].Cells["Mobile"].Value.ToString();
                            txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                            txtAddress.Text = DgvParty.Rows[i].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Address2"].Value.ToString();
                            txtTownCity.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString();
                            txtTinPanLi.Text = DgvParty.Rows[i].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Lic"].Value.ToString();

                        }
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // GlobalClass.navi is given the key event and txtBillNo after the party
                        // fields are set.
                        GlobalClass.navi(e, txtBillNo);
                    }
                }
                catch
                {
                    // Reached when CurrentRow is null or any lookup above fails. It repeats the
                    // FMasterPurchase lookup by Fn_sysid without checking the grid selection.
                    try
                    {
                        DataRow[] dritem;
                        dritem = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                        Fn_sysid = Convert.ToInt32(dritem[0]["fn_sysid"].ToString());
                        mobile = dritem[0]["Mobile"].ToString();
                        txtPartyName.Text = dritem[0]["Name"].ToString();
                        txtAddress.Text = dritem[0]["Address1"].ToString() + "/" + dritem[0]["Address2"].ToString();
                        txtTownCity.Text = dritem[0]["Town"].ToString();
                        txtTinPanLi.Text = dritem[0]["Tin"].ToString() + "/" + dritem[0]["Pan"].ToString() + "/" + dritem[0]["Lic"].ToString();


                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtBillNo); 
                    }
                    catch { }
                }

            }
        }
        /// <summary>
        /// Sums ColumnTotal and ColumnQnty over every row into the subtotal and the status message.
        /// For example, totals 100.50 and 49.50 with quantities 2 and 3 give a subtotal of 150 and
        /// "Total Qnty :5". With no rows, the previous values stay.
        /// </summary>
        private void DGV_Purchase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                decimal linesTotal = 0;
                decimal linesQty = 0;
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    linesTotal =linesTotal+ Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    linesQty =linesQty+ Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                }
                txtsubtotal.Value= Convert.ToDouble(linesTotal);
                lblMsg.Text = "Total Qnty :" + linesQty.ToString();
            }
        }
        /// <summary>
        /// GlobalClass.LockCharacter sees every key first. On Enter, navi is given txtDrNote, then
        /// dtPurchase is checked and backed up.
        /// </summary>
        private void txtDiscp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
                if (e.KeyChar == 13)
                {
                    GlobalClass.navi(e, txtDrNote);
                    CheckInvMast(dtPurchase);
                    CheckInvTran(dtPurchase);
                    // The backup name is "Pur" followed by the trimmed branch ID and year. For
                    // example, branch "3" and year "7" give "Pur37.txt".
                    GlobalClass.DtToBachUpTxtFile(dtPurchase, "Pur"+GlobalClass.GlobalBrID.ToString().Trim()+GlobalClass.GlobalAcYear.ToString().Trim()+".txt");
                }
        }
        /// <summary>
        /// Follows the same Enter sequence as txtDiscp_KeyPress but without LockCharacter, and navi
        /// is given txtCrNote.
        /// </summary>
        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
                if (e.KeyChar == 13)
                {
                    GlobalClass.navi(e, txtCrNote);
                    CheckInvMast(dtPurchase);
                    CheckInvTran(dtPurchase);
                    GlobalClass.DtToBachUpTxtFile(dtPurchase, "Pur" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt");
                }
        }
        /// <summary>
        /// Enter here passes BtnSaveNew to navi, then checks dtPurchase and writes the same backup
        /// file.
        /// </summary>
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
                if (e.KeyChar == 13)
                {
                    GlobalClass.navi(e, BtnSaveNew);
                    CheckInvMast(dtPurchase);
                    CheckInvTran(dtPurchase);
                    GlobalClass.DtToBachUpTxtFile(dtPurchase, "Pur" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt");
                }
        }
        /// <summary>
        /// Sets the discount to the sum of taxcal over every purchase grid row. Any exception
        /// leaves txtDisc unchanged.
        /// </summary>
        private void txtDiscp_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                decimal Z = new decimal(0);
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    Z = Z + taxcal(i);
                }
                txtDisc.Value = Convert.ToDouble(Z);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Pending purchase lines trigger a save prompt. Yes runs BtnSaveNew_Click, and No clears
        /// dtPurchase and deletes the backup file that the Enter handlers write.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            if (dtPurchase.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    BtnSaveNew_Click(sender, e);
                }
                else
                {
                    dtPurchase.Rows.Clear();
                    File.Delete(GlobalClass.ActualPathForBackUpFile("Pur" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt"));
                }
            }
            // The save prompt above runs whatever this flag is, but the invoice list is shown only
            // when it is true.
            if (GlobalClass.FindPurchseEnable == true)
            {
                Display();
                FindGridRowColour();
                BtnVisible();
            } 
        }
        /// <summary>
        /// Switches the form to the find view: PanelFind fills the form and the entry panels are
        /// hidden.
        /// </summary>
        private void PanelVisibility()
        {
            DGV_Purchase.Enabled = true;
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            panelNote.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            // VisibleBtn reads PanelFind.Visible, so it has to run after PanelFind is shown for
            // the action buttons to be hidden.
            VisibleBtn();
            sysnoGlobal1 = "";
        }
        /// <summary>
        /// Shows the invoice row count and TotAmtSum while the find panel is visible, and clears
        /// the message otherwise.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count + ", Total Amount : " + TotAmtSum.ToString();
            }
            else
            {
                lblMsg.Text = "";
            }
        }
        /// <summary>
        /// Hides the find, save, print and cancel buttons while the find panel is showing and shows
        /// them again otherwise.
        /// </summary>
        private void VisibleBtn()
        {
            if (PanelFind.Visible == true)
            {
                BtnFind.Visible = false;
                BtnSaveNew.Visible = false;
                btn_Print.Visible = false;
                Btn_Cancel.Visible = false;
            }
            else
            {
                BtnFind.Visible = true;
                BtnSaveNew.Visible = true;
                btn_Print.Visible = true;
                Btn_Cancel.Visible = true;
            }
        }
        /// <summary>
        /// Shows the find panel like PanelVisibility but leaves PanelPrd, PanelParty, the grid's
        /// Enabled state and sysnoGlobal1 as they are.
        /// </summary>
        public void disFind()
        {
            panelTop.Visible = false;
            panelGrd.Visible = false;
            panelNote.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            VisibleBtn();
        }
        /// <summary>
        /// Loads the invoice list for the current branch and year, then runs grid binding, panel
        /// switching and closing of the progress form, in that order, through this.Invoke.
        /// </summary>
        public void Display()
        {
            GlobalClassSqlSev.OpenSqlCon();
            this.Invoke(new MyDelegate(PrgBarCaption));
            dtInv = new DataTable();
            // Dates come back as dd/mm/yyyy text (style 103), and cacr 1 maps to Credit, 2 to Cash
            // and any other value to NULL. Only vctype 5 rows are returned, newest sysno first.
            string B = "select '0' as LocIde,Sysno,sys as 'System No',invno as BillNo,CONVERT(nvarchar(10), invdt,103) as 'Bill Date',CONVERT(nvarchar(10), rcvdt,103) as 'Rcv Date',name as Name ,town as Town,invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type,Brnid from invmaster where brnid=@brnid and vctype=5 and acyear=@acyear order by sysno desc ";
            SqlDataAdapter A = new SqlDataAdapter(B, GlobalClassSqlSev.Sqlcon);
            A.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            A.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            // The timeout is in seconds, so the query may run up to 6000 seconds.
            A.SelectCommand.CommandTimeout = 6000;
            A.Fill(dtInv);
            // dtInvFill is replaced only while it is empty. Later calls still run the query, but
            // the grid keeps showing the first cached rows.
            if (dtInvFill.Rows.Count == 0)
            {
                if (dtInv.Rows.Count > 0)
                {
                    // Only the first row's Brnid is checked. If it differs from the current
                    // branch, every row is dropped.
                    if (GlobalClass.GlobalBrID.ToString() != (dtInv.Rows[0].ItemArray[dtInv.Columns.IndexOf("Brnid")].ToString()))
                    {
                        dtInv.Rows.Clear();
                    }
                }
                dvfilter = new DataView(dtInv);
                // The query returns no BillDtMDY column, yet DGVInvoiceData hides one by that name
                // after this call.
                GlobalClass.DmyToMdyFldInDt("Bill Date", dtInv);
                // dtInvFill and dtInv now refer to the same table object.
                dtInvFill = dtInv;
            }
            this.Invoke(new MyDelegate(DGVInvoiceData));
            this.Invoke(new MyDelegate(PanelVisibility));
            this.Invoke(new MyDelegate(ProgFrmClose));

        }

        private void DGVInvoiceData()
        {
            DGV_Invoice.DataSource = null;
            // This local DataView is a separate object from the dvfilter field set in Display.
            DataView dvfilter = new DataView(dtInvFill);
            // Each term is a prefix match, so typing "12" keeps rows whose bill date, system
            // number, bill number, name or town starts with "12". The date is matched in its
            // dd/mm/yyyy text form.
            dvfilter.RowFilter = "[Bill Date] like '" + txtFind.Text.Trim() + "%' or [System No] like '" + txtFind.Text.Trim() + "%' or BillNo like '" + txtFind.Text.Trim() + "%' or Name like '" + txtFind.Text.Trim() + "%' or Town like '" + txtFind.Text.Trim() + "%'";
            // This second assignment adds the branch condition to the search filter set on the
            // line above, so the grid is filtered by both the typed search text and the branch.
            dvfilter.RowFilter = "(" + dvfilter.RowFilter + ") and Brnid = '" + GlobalClass.GlobalBrID.ToString() + "'";

            DGV_Invoice.DataSource = dvfilter;
            // Column layout is applied only when rows are shown. ColSelect is not returned by the
            // query, and with no rows the headers are hidden.
            if (dvfilter.Count > 0)
            {
                DGV_Invoice.Columns["Brnid"].Visible = false;
                DGV_Invoice.Columns["LocIde"].Visible = false;
                DGV_Invoice.Columns["Sysno"].Visible = false;
                DGV_Invoice.Columns["BillDtMDY"].Visible = false;
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Invoice.Columns["ColSelect"].Width = 50;
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 100;
                DGV_Invoice.Columns["Rcv Date"].Width = 100;
                DGV_Invoice.Columns["Bill Amount"].Width = 100;
                DGV_Invoice.Columns["Town"].Width = 150;
                DGV_Invoice.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font font2 = new Font("Arial", 9, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = font2;

                DGV_Invoice.ColumnHeadersVisible = true;
                DGV_Invoice.Columns["System No"].ReadOnly = true;
                DGV_Invoice.Columns["Bill Amount"].ReadOnly = true;
                DGV_Invoice.Columns["BillNo"].ReadOnly = true;
                DGV_Invoice.Columns["Bill Date"].ReadOnly = true;
                DGV_Invoice.Columns["Rcv Date"].ReadOnly = true;
                DGV_Invoice.Columns["Town"].ReadOnly = true;
                DGV_Invoice.Columns["Name"].ReadOnly = true;
                DGV_Invoice.Columns["Type"].ReadOnly = true;
            }
            else
            {
                DGV_Invoice.ColumnHeadersVisible = false;
            }
        }
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Loading Purchase....";
        }

        /// <summary>
        /// Fills the entry form from the first row of dtInvMast and does nothing when it is empty.
        /// Dates are parsed with GlobalClass.Formats in the invariant culture, and duedt is skipped
        /// when blank.
        /// </summary>
        private void DispInvMastData()
        {
                if (dtInvMast.Rows.Count > 0) 
                {
                    txtBillNo.Text = dtInvMast.Rows[0]["invno"].ToString();
                    Fn_sysid = Convert.ToInt32(dtInvMast.Rows[0]["fn_sysid"].ToString());
                    txtBillDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    txtReceDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["rcvdt"].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                
                    if (dtInvMast.Rows[0]["duedt"].ToString() != ""){
                        txtDueDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["duedt"].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                }
                    // invform and cacr are stored from 1 while the combo indexes start at 0, so
                    // cacr 2 selects index 1.
                    cmbSaletype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString())-1;
                    cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString())-1;
                    txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString());
                    txtSys.Text = dtInvMast.Rows[0]["Sys"].ToString();
                    txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString();
                    txtNote.Text = dtInvMast.Rows[0]["crnote"].ToString();
                    txtAddress.Text = dtInvMast.Rows[0]["addr1"].ToString() + "/" + dtInvMast.Rows[0]["addr2"].ToString();
                    // Town gets a trailing slash, and tin and licno are joined by "//", leaving
                    // the middle slot empty in the Tin/Pan/Lic layout used by the party lookup.
                    txtTownCity.Text = dtInvMast.Rows[0]["town"].ToString() + "/";
                    txtTinPanLi.Text = dtInvMast.Rows[0]["tin"].ToString() + "//" + dtInvMast.Rows[0]["licno"].ToString();

                    // The table is cleared before refilling so repeated calls don't duplicate
                    // accounts. The query returns trimmed names for the current year and branch
                    // and excludes sysid CASHINHAND.
                    FnameAlldt.Rows.Clear();
                    SqlDataAdapter FnameAllad = new SqlDataAdapter("select  rtrim(fmaster.fname) Fname, rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid,fmtran.discntper from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =@acyear and fmaster.Brnid=@brnid and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                    FnameAllad.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                    FnameAllad.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    FnameAllad.Fill(FnameAlldt);
                    DataRow[] drcr;
                    // The credit account id is resolved to a name. GCrNoteId changes only when a
                    // match is found, so an unmatched id blanks the text but keeps the previous
                    // id.
                    drcr = FnameAlldt.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"] + "'");
                    if (drcr.Length > 0)
                    {
                        txtCrNote.Text = drcr[0]["fname"].ToString();
                        GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]); 
                    }
                    else
                    {
                        txtCrNote.Text = "";
                    }
                    DataRow[] dr;
                    // DiscountSupl takes the supplier's discntper and stays unchanged when the
                    // supplier is not found or the value is blank.
                    dr = FnameAlldt.Select("fn_sysid = '" + Fn_sysid + "'");
                    if (dr.Length > 0)
                    {
                        if (dr[0]["discntper"].ToString() != "")
                        {
                            DiscountSupl = Convert.ToDecimal(dr[0]["discntper"]); 
                        }
                    }

                    DataRow[] drdr;
                    // The debit account id is resolved the same way as crid, with GDrNoteId set
                    // only on a match.
                    drdr = FnameAlldt.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                    if (drdr.Length > 0)
                    {
                        txtDrNote.Text = drdr[0]["fname"].ToString();
                        GDrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["drid"]); 
                    }
                    else
                    {
                        txtDrNote.Text = "";
                    }

                    txtCrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["cramt"].ToString());
                    txtDrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["dramt"].ToString());
                    // The transport combo is selected by value, using the tranid text.
                    cmbTransAc.SelectedValue = dtInvMast.Rows[0]["tranid"].ToString();
                    txtWayBilNo.Text = dtInvMast.Rows[0]["waybilno"].ToString();
                    txtLrNo.Text = dtInvMast.Rows[0]["lrno"].ToString();
                    txtTrnsName.Text = dtInvMast.Rows[0]["tranname"].ToString();
                    txtNoCase.Value = Convert.ToInt32(dtInvMast.Rows[0]["nocase"].ToString());
                    txtTransAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString());
                    txtTypeOfGoods.Text = dtInvMast.Rows[0]["drvname"].ToString();

                    txtLrDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["LrDt"].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                    // puramt is copied only when it is not blank. Otherwise txtPurAmt keeps its
                    // previous value.
                    if (dtInvMast.Rows[0]["puramt"].ToString() != "") { txtPurAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["puramt"].ToString()); }
                    
                }
            }
    }
}
