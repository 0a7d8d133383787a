/*
 * Handles party selection, Enter-key movement between fields, the find list of saved challans, a
 * product's purchase history and the loading of one saved challan into the entry fields. Enter in
 * the party grid fills the party text boxes, either from the database by Fn_sysid or from a grid
 * row, and falls back to the database lookup if anything throws. Display loads recent vctype 11
 * invoice rows into dtInv, which is shared as dtInvFill and filtered by DGVInvoiceData with
 * txtFind's text. PanelFind's visibility drives which buttons and status text VisibleBtn and
 * BtnVisible show. DispInvMastData expects dtInvMast to be filled before it is called.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        #region Event

        /// <summary>
        /// Acts only on Enter (character 13); every other key passes through untouched.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {

                int RowIndex;
                try
                {
                    // If the grid has no current row, CurrentRow is null and this line throws, so
                    // the catch block does the lookup by Fn_sysid instead.
                    if (DgvParty.CurrentRow.Selected == true)
                    {
                        // The row read below is the one recorded in rowindexPartyGrd, which need
                        // not be the grid's current row.
                        RowIndex = rowindexPartyGrd;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        DgvParty.Visible = false;
                        // These three fields are cleared first, so a lookup that finds no row
                        // leaves them empty while txtPartyName keeps its text.
                        txtAddress.Text = "";
                        txtTownCity.Text = "";
                        txtTinPanLi.Text = "";
                        // With a name already typed, the party is reloaded from the database by
                        // Fn_sysid, limited to the current account year and branch, actype 7 and
                        // groups 17 and 18; with an empty name the selected grid row supplies the
                        // values.
                        if (txtPartyName.Text != "")
                        {
                            SqlDataAdapter dt = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = '" + Fn_sysid.ToString() + "'", GlobalClassSqlSev.Sqlcon);
                            DtFMasterPurchase = new DataTable();
                            dt.Fill(DtFMasterPurchase);
                            if (DtFMasterPurchase.Rows.Count > 0)
                            {
                                Fn_sysid = Convert.ToInt32((DtFMasterPurchase.Rows[0]["fn_sysid"]).ToString());
                                mobile = DtFMasterPurchase.Rows[0]["Mobile"].ToString();
                                txtPartyName.Text = DtFMasterPurchase.Rows[0]["Name"].ToString().Trim();
                                // The two address lines are joined with a slash, so "Main Rd" and
                                // "Block 2" become "Main Rd/Block 2".
                                txtAddress.Text = DtFMasterPurchase.Rows[0]["Address1"].ToString().Trim() + "/" + DtFMasterPurchase.Rows[0]["Address2"].ToString();
                                txtTownCity.Text = DtFMasterPurchase.Rows[0]["Town"].ToString().Trim();
                                // Tin, Pan and Lic go into one box as Tin/Pan/Lic; an empty Pan
                                // gives "Tin//Lic", the same shape DispInvMastData writes.
                                txtTinPanLi.Text = DtFMasterPurchase.Rows[0]["Tin"].ToString().Trim() + "/" + DtFMasterPurchase.Rows[0]["Pan"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Lic"].ToString().Trim();
                                

                            }
                        }
                        else
                        {
                            // A null cell value makes ToString throw here or on the following
                            // lines, which sends control to the catch block with whatever Fn_sysid
                            // holds at that moment.
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[RowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                            mobile = DgvParty.Rows[RowIndex].Cells["Mobile"].Value.ToString().Trim();
                            txtPartyName.Text = DgvParty.Rows[RowIndex].Cells["Name"].Value.ToString().Trim();
                            txtAddress.Text = (DgvParty.Rows[RowIndex].Cells["Address1"].Value.ToString()) + "/" + (DgvParty.Rows[RowIndex].Cells["Address2"].Value).ToString().Trim();
                            txtTownCity.Text = DgvParty.Rows[RowIndex].Cells["Town"].Value.ToString().Trim();
                            txtTinPanLi.Text = DgvParty.Rows[RowIndex].Cells["Tin"].Value.ToString().Trim() + "/" + DgvParty.Rows[RowIndex].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[RowIndex].Cells["Lic"].Value.ToString().Trim();

                        }

                        txtPartyName.SelectionStart = 0;
                        // The selection length is taken from GlobStr, not from the party name just
                        // written.
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // Every Enter handler in this file makes this same call, each naming the
                        // control that comes next; here it is txtBillNo.
                        GlobalClass.navi(e,txtBillNo);
                    }
                }
                catch
                {
                    // Same query as the try branch, but the panels are not hidden here and the
                    // values are written untrimmed. An exception thrown inside this block is not
                    // caught by the handler.
                    SqlDataAdapter dt = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = '" + Fn_sysid.ToString() + "'", GlobalClassSqlSev.Sqlcon);
                    DtFMasterPurchase = new DataTable();
                    dt.Fill(DtFMasterPurchase);
                    if (DtFMasterPurchase.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32((DtFMasterPurchase.Rows[0]["fn_sysid"]).ToString());
                        mobile = DtFMasterPurchase.Rows[0]["Mobile"].ToString();
                        txtPartyName.Text = DtFMasterPurchase.Rows[0]["Name"].ToString();
                        txtAddress.Text = DtFMasterPurchase.Rows[0]["Address1"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Address2"].ToString();
                        txtTownCity.Text = DtFMasterPurchase.Rows[0]["Town"].ToString();
                        txtTinPanLi.Text = DtFMasterPurchase.Rows[0]["Tin"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Pan"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Lic"].ToString();

                    }
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, txtBillNo);
                }
            }
        }
        private void txtDiscp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter runs on every key press, before the Enter check.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, BtnSaveNew);
            }
        }
        
        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter in the debit amount leads on to the credit note field.
                GlobalClass.navi(e, txtCrNote);
            }
        }
       
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
               // Enter in the total leads straight to the save button, as Enter in txtDiscp does.
               GlobalClass.navi(e, BtnSaveNew);
            }
        }

       

        /// <summary>
        /// Sums over every row of DGV_Purchase: taxcal(i) goes into txtDisc and ColumnTotal into
        /// txtsubtotal. Rows with totals 100.50 and 49.50 give a subtotal of 150. A null cell
        /// counts as zero.
        /// </summary>
        private void txtDiscp_ValueChanged(object sender, EventArgs e)
        {
            decimal TaxAmt = 0, total = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                TaxAmt += taxcal(i);
                total += Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
            }
            txtDisc.Value = Convert.ToDouble(TaxAmt);
            txtsubtotal.Value = Convert.ToDouble(total);
        }

        private void BtnFind_Click(object sender, EventArgs e)
        {
            // Display must run first, because BtnVisible reads PanelFind.Visible and DGV_Invoice's
            // rows, and both are set up by Display.
            Display();
            BtnVisible();
        }

        #endregion 

        #region Method

        private void PanelVisibility()
        {
            // VisibleBtn runs before PanelFind is shown, so it decides the buttons from
            // PanelFind's state before this call; Display calls it afterwards instead.
            VisibleBtn();
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Visible = true;
            // sysnoGlobal1 is emptied whenever the find panel is shown, here and in Display.
            sysnoGlobal1 = "";
        }

        private void BtnVisible()
        {
            if (PanelFind.Visible == true)
            {
                // With 25 rows and a TotAmtSum of 12500.00, this reads "Total Row(s) : 25, Total
                // Amount : 12500.00".
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count.ToString()+", Total Amount : "+ TotAmtSum.ToString();
                panelStype.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        private void VisibleBtn()
        {
            // Control.Visible reads false while any parent is hidden, so this test also depends on
            // the form and panelFind's parents being shown.
            if (PanelFind.Visible == true)
            {
                this.BtnFind.Visible = false;
                this.BtnSaveNew.Visible = false;
                this.btn_Print.Visible = false;
                this.Btn_Cancel.Visible = false;
            }
            else
            {
                this.BtnFind.Visible = true;
                this.BtnSaveNew.Visible = true;
                this.btn_Print.Visible = true;
                this.Btn_Cancel.Visible = true;
            }
        }
        /// <summary>
        /// Lists every vctype 5 purchase line of one product (by sysprd) through its batches, with
        /// the bill date as dd/mm/yyyy text (style 103), and then swaps the note and tax panels for
        /// the details panel.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable DtDetail = new DataTable();
            string strcmd;

            strcmd = @"SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt";
            SqlDataAdapter dt = new SqlDataAdapter(strcmd, GlobalClassSqlSev.Sqlcon);
            // sysprd goes in as a parameter; a null argument is sent as DBNull.
            dt.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
            dt.Fill(DtDetail);
            // DGVDetailData binds the table and adds the sort key before the panel is shown.
            DGVDetailData(DtDetail);
            PanelNoteLeft.Visible = false;
            panel_InTaxGrid.Visible = false;
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;
        }

        public void Display()
        {
            // If the user has no matching usrmenu row, invCnt stays "0", and "top 0" returns no
            // challans at all.
            string invCnt="0";
            DataTable dtSettings = new DataTable();
            SqlDataAdapter da;
            string strcmdd;
            // NoVoch for this user, branch and the Challan Entry menu item sets how many recent
            // challans are listed.
            da = new SqlDataAdapter("select NoVoch from usrmenu where usrid=" + GlobalClass.GlobalUserID + " and brnid = " + GlobalClass.GlobalBrID + " and menutxt ='Challan Entry'  and menucmnd='PurChalClick'", GlobalClassSqlSev.Sqlcon);
            da.Fill(dtSettings);

            if (dtSettings.Rows.Count > 0)
            {
                invCnt = dtSettings.Rows[0]["NoVoch"].ToString();
                
            }
            dtInv = new DataTable();
            // The inner query takes the newest invCnt challans by sysno, numbering them from 1 in
            // RowSlno. cacr 1 maps to Credit, 2 to Cash, and any other value to null. The left
            // join adds Cnt, the number of invtran lines with a nonzero chladjsysid; Cnt and
            // sysnotrn are null when there are none.
            strcmdd = "select * from (select top " + invCnt + " row_number() over (order by sysno desc) as RowSlno,'0' as LocIde,Sysno,sys as 'System No',invno as BillNo,CONVERT(nvarchar(10), invdt,103) as 'Bill Date',CONVERT(nvarchar(10), rcvdt,103) as 'Rcv Date',name as Name ,town as Town,invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type,Brnid from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype=11 and acyear='" + GlobalClass.GlobalAcYear + "' order by invmaster.sysno desc ) x left join (select sysno as sysnotrn,count(*) Cnt from invtran where chladjsysid <> 0  group by sysno) y on x.Sysno = y.sysnotrn order by x.sysno desc ";
           
            
            da = new SqlDataAdapter(strcmdd, GlobalClassSqlSev.Sqlcon);
            da.Fill(dtInv);
            if (dtInv.Rows.Count > 0)
            {
                // Only the first row's Brnid is checked; on a mismatch the whole result is
                // discarded.
                if (GlobalClass.GlobalBrID.ToString() != dtInv.Rows[0]["Brnid"].ToString())
                {
                    dtInv.Rows.Clear();
                }
            }
            // The query returns no BillDtMDY column, yet DGVInvoiceData hides one, so the table
            // must have that column before that call.
            GlobalClass.DmyToMdyFldInDt("Bill Date", dtInv);

            // dtInvFill and dtInv are the same table. dvfilter is a separate view over it, and
            // DGVInvoiceData binds a view of its own.
            dtInvFill = dtInv;
            dvfilter = new DataView(dtInvFill);
            DGVInvoiceData();

            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Visible = true;
            sysnoGlobal1 = "";
            VisibleBtn();
            txtFind.Focus();
        }

        private void DGVDetailData(DataTable dt)
        {
            // Clearing DataSource first drops the columns of the previous binding before the new
            // view is attached.
            DGV_Detail.DataSource = null;
            DataView dv = new DataView(dt);
            // The sort key column is added to the table after the view is created; the view still
            // exposes it because it reads the table's columns.
            GlobalClass.AddBillDateSortKey(dt);
            DGV_Detail.DataSource = dv;
            // Bill Date is dd/mm/yyyy text (style 103), so the sort is on a yyyyMMdd key built from it.
            dv.Sort = "BillDtSort desc";

            // Columns are only configured when the view has rows; an empty result just hides the
            // headers.
            if (dv.Count > 0)
            {
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["BillDtSort"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DGV_Detail.Columns["Batchno"].Width = 65;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 45;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["Bill Date"].Width = 72;
                DGV_Detail.Columns["Bill Amount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 50;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;

                // "###########.00" always shows two decimals but no leading zero, so 0.5 is shown
                // as ".50".
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = ("###########.00");
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = ("###########.00");
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = ("###########.00");                
                // With only # placeholders the discount rounds to a whole number, and a discount
                // of 0 shows as an empty cell.
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = ("###########");
                // The decimal places come from GlobalClass.QntyDecPp; if it held "00", a quantity
                // of 2.5 would show as 2.50.
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = ("###########."+GlobalClass.QntyDecPp);
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = ("###########."+GlobalClass.QntyDecPp);
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = ("###########.00");

                Font newFont = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = newFont;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }

        }

        /// <summary>
        /// A row with Free above zero turns light green, which takes precedence over pink for stype
        /// 4. Rows matching neither keep their current colour. Convert.ToInt32 rounds to even, so a
        /// Free of 0.5 becomes 0 and is not coloured.
        /// </summary>
        private void DetalsPrdHistFreeRowColor()
        {
            for (int k = 0; k < DGV_Detail.Rows.Count; k++)
            {
                if (DGV_Detail.Rows[k].Cells["Free"].Value != null && Convert.ToInt32(DGV_Detail.Rows[k].Cells["Free"].Value) > 0)
                {
                    DGV_Detail.Rows[k].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                }
                else if (DGV_Detail.Rows[k].Cells["stype"].Value != null && Convert.ToInt32(DGV_Detail.Rows[k].Cells["stype"].Value) == 4)
                {
                    DGV_Detail.Rows[k].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                   
                }
            }
        }
        private void DGVInvoiceData()
        {
            DGV_Invoice.DataSource = null;
            DataView dv = new DataView(dtInvFill);
            // Keeps rows where any of five columns starts with the find text; empty text becomes
            // like '%', which matches every non-null value. DataView comparisons are
            // case-insensitive unless the table sets CaseSensitive, so "ra" also matches "Ravi".
            dv.RowFilter = "([Bill Date] like '" + txtFind.Text.Trim() + "%' or [System No] like '" + txtFind.Text.Trim() + "%' or BillNo like '" + txtFind.Text.Trim() + "%' or Name like '" + txtFind.Text.Trim() + "%' or Town like '" + txtFind.Text.Trim() + "%')";
            // The branch condition is added with "and", so it applies on top of the text match.
            dv.RowFilter = dv.RowFilter + " and Brnid = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DGV_Invoice.DataSource = dv;

            if (dv.Count > 0)
            {
                // Lookup of grid columns by name ignores case, so "cnt" finds the Cnt column from
                // the query.
                DGV_Invoice.Columns["sysnotrn"].Visible = false;
                DGV_Invoice.Columns["cnt"].Visible = false;
                DGV_Invoice.Columns["RowSlno"].Visible = false;
                DGV_Invoice.Columns["Brnid"].Visible = false;
                DGV_Invoice.Columns["LocIde"].Visible = false;
                DGV_Invoice.Columns["Sysno"].Visible = false;
                DGV_Invoice.Columns["BillDtMDY"].Visible = false;
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 72;
                DGV_Invoice.Columns["Rcv Date"].Width = 72;
                DGV_Invoice.Columns["Bill Amount"].Width = 78;
                DGV_Invoice.Columns["Town"].Width = 150;
                DGV_Invoice.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                             
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Format = ("###########.00");
           
                Font newFont = new Font("Arial", 9, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = newFont;
                DGV_Invoice.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Invoice.ColumnHeadersVisible = false;
            }
        }
        #endregion 
        #region frmPurchase
        private void ProgFrmClose()
        {
            // Closes the progress form held in prg1.
            prg1.Close();
        }
        private void PrgBarCaption()
        {
            // Sets the caption text shown on prg1's progress bar.
            prg1.progressBarX1.Text = "Loading Purchase....";
        }
        /// <summary>
        /// Copies the first row of dtInvMast into the entry fields and does nothing when the table
        /// is empty.
        /// </summary>
        private void DispInvMastData()
        {
            if (dtInvMast.Rows.Count > 0)
            {
                txtBillNo.Text = dtInvMast.Rows[0]["invno"].ToString();
                Fn_sysid = Convert.ToInt32(dtInvMast.Rows[0]["fn_sysid"].ToString());
                // ParseExact throws FormatException if the stored date text fits none of the
                // formats in GlobalClass.Formats; rcvdt and LrDt below behave the same.
                txtBillDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["rcvdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                
                // Stored codes are one-based and combo indexes zero-based, so a cacr of 1 selects
                // index 0 and 2 selects index 1.
                cmbSaletype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString()) - 1;
                cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString()) - 1;
                txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString());
                txtSys.Text = dtInvMast.Rows[0]["Sys"].ToString();
                txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString();
                txtNote.Text = dtInvMast.Rows[0]["crnote"].ToString();
                txtAddress.Text = dtInvMast.Rows[0]["addr1"].ToString() + "/" + dtInvMast.Rows[0]["addr2"].ToString();
                txtTownCity.Text = dtInvMast.Rows[0]["town"].ToString()+"/";
                txtTinPanLi.Text = dtInvMast.Rows[0]["tin"].ToString() + "//" + dtInvMast.Rows[0]["licno"].ToString();
                // Clearing the rows keeps the columns, so Fill loads every account for this year
                // and branch except CASHINHAND into the same table, which is then used to turn
                // crid and drid into names.
                FnameAlldt.Rows.Clear();
                SqlDataAdapter dtFname = new SqlDataAdapter("select  rtrim(fmaster.fname) Fname, rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);               
                dtFname.Fill(FnameAlldt);

                DataRow[] foundRows;
                // The credit note id is matched as a quoted value. GCrNoteId is assigned only on a
                // match; otherwise just the text is cleared.
                foundRows = FnameAlldt.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"] + "'");
                if (foundRows.Length > 0)
                {
                    txtCrNote.Text = foundRows[0]["fname"].ToString();
                    GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                }
                else
                {
                    txtCrNote.Text = "";
                }

                DataRow[] foundRows1;
                // The debit note side follows the same rule, with GDrNoteId assigned only on a
                // match.
                foundRows1 = FnameAlldt.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                if (foundRows1.Length > 0)
                {
                    txtDrNote.Text = foundRows1[0]["fname"].ToString();
                    GDrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["drid"]);
                }
                else
                {
                    txtDrNote.Text = "";
                }
                txtCrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["cramt"].ToString());
                txtDrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["dramt"].ToString());
                cmbTransAc.SelectedValue = dtInvMast.Rows[0]["tranid"].ToString();
                txtWayBilNo.Text = dtInvMast.Rows[0]["waybilno"].ToString();
                txtLrNo.Text = dtInvMast.Rows[0]["lrno"].ToString();
                txtTrnsName.Text = dtInvMast.Rows[0]["tranname"].ToString();
                txtNoCase.Value = Convert.ToInt32(dtInvMast.Rows[0]["nocase"].ToString());
                txtTransAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString());
                txtTypeOfGoods.Text = dtInvMast.Rows[0]["drvname"].ToString();
                txtLrDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["LrDt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
        }
        #endregion
        #region InvoiceGrid

        private void DGV_PurchaseAddRow()
        {
            // Appends one empty row to the purchase grid.
            DGV_Purchase.Rows.Add(1);
        }
        #endregion
    }
    
}
