/*
 * Drives the supplier, challan and lookup side of the purchase-return entry form. Pressing Enter
 * in the party grid fills the supplier fields and Fn_sysid, then moves on to the bill number.
 * ChallanAdd and ReplMntAdd both load bill lines into DvAllChallan and the shared dgvChallanInv
 * grid, so AddItems records which kind of rows are shown. Purchase-grid rows are summed by their
 * ColSType code into the subtotal and the replacement value. Display loads earlier return bills,
 * then on the UI thread sets up the grid, switches panels and closes the progress form, in that
 * order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar.Controls;
using System.Web.Script.Serialization;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// On Enter with a selected party row, hides the pickers and fills the supplier fields. If
        /// txtPartyName already has text, details come from the database by the current Fn_sysid,
        /// including discntper into supldiscnt. Otherwise they come from the grid row at
        /// rowindexPartyGrd. Any exception goes to the catch, which reloads by Fn_sysid without
        /// discntper, so supldiscnt is not set on that path. Both paths end the same way: the name
        /// selection is reset, SelRowIndex goes to 0 and the key is handed on toward txtBillNo.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // When the grid has no current row, CurrentRow is null and this throws, so
                    // control goes to the catch path.
                    if (DgvParty.CurrentRow.Selected == true)
                    {
                        // The saved index rowindexPartyGrd is used, not CurrentRow's index, for
                        // the grid path below.
                        int slno = rowindexPartyGrd;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        DgvParty.Visible = false;
                        // The fields are cleared first, so they stay blank if the lookup below
                        // returns no row.
                        txtAddress.Text = "";
                        txtTownCity.Text = "";
                        txtTinPanLi.Text = "";
                        if (txtPartyName.Text != "")
                        {
                            DtFMasterPurchase = new DataTable();
                            // Joins fmaster with groupinfo and fmtran for the current branch and
                            // accounting year, limited to actype 7 and groups 17 and 18. fmtran
                            // supplies discntper, which only this query reads.
                            SqlDataAdapter ad4 = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = '" + Fn_sysid.ToString() + "'", GlobalClassSqlSev.Sqlcon);
                            ad4.Fill(DtFMasterPurchase);
                            // The query text is kept in GlobalClass.GlobalQry.
                            GlobalClass.GlobalQry = ad4.SelectCommand.CommandText;
                            if (DtFMasterPurchase.Rows.Count > 0)
                            {
                                Fn_sysid = Convert.ToInt32(DtFMasterPurchase.Rows[0]["fn_sysid"].ToString());
                                mobile = DtFMasterPurchase.Rows[0]["Mobile"].ToString();
                                txtPartyName.Text = DtFMasterPurchase.Rows[0]["Name"].ToString().Trim();
                                // Both address lines are joined with "/". For example, "Main Rd"
                                // and "Ward 3" give "Main Rd/Ward 3", and two empty lines give
                                // just "/".
                                txtAddress.Text = DtFMasterPurchase.Rows[0]["Address1"].ToString().Trim() + "/" + DtFMasterPurchase.Rows[0]["Address2"].ToString();
                                txtTownCity.Text = DtFMasterPurchase.Rows[0]["Town"].ToString().Trim();
                                // Tin, Pan and Lic are joined as "Tin/Pan/Lic". Empty values still
                                // leave their slashes, so three blanks give "//".
                                txtTinPanLi.Text = DtFMasterPurchase.Rows[0]["Tin"].ToString().Trim() + "/" + DtFMasterPurchase.Rows[0]["Pan"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Lic"].ToString().Trim();
                                // A null discntper becomes "" through ToString.
                                // Convert.ToDecimal("") throws, which sends control to the catch
                                // block even after the fields above are filled.
                                supldiscnt = Convert.ToDecimal(DtFMasterPurchase.Rows[0]["discntper"].ToString());
                            }
                        }
                        else
                        {

                            // Grid path. A null cell makes Value.ToString throw. The catch then
                            // queries by whatever Fn_sysid holds at that moment, which may already
                            // be this row's id.
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[slno].Cells["fn_sysid"].Value.ToString().Trim());
                            mobile = DgvParty.Rows[slno].Cells["Mobile"].Value.ToString().Trim();

                            txtPartyName.Text = DgvParty.Rows[slno].Cells["Name"].Value.ToString().Trim();
                            txtAddress.Text = DgvParty.Rows[slno].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[slno].Cells["Address2"].Value.ToString().Trim();
                            txtTownCity.Text = DgvParty.Rows[slno].Cells["Town"].Value.ToString().Trim();
                            txtTinPanLi.Text = DgvParty.Rows[slno].Cells["Tin"].Value.ToString().Trim() + "/" + DgvParty.Rows[slno].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[slno].Cells["Lic"].Value.ToString().Trim();
                        }
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtBillNo);
                    }
                }
                catch
                {
                    // Recovery path: same join as above, parameterised, with no discntper column.
                    DtFMasterPurchase = new DataTable();
                    SqlDataAdapter ad4 = new SqlDataAdapter("select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    ad4.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    ad4.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    ad4.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                    ad4.Fill(DtFMasterPurchase);
                    if (DtFMasterPurchase.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32(DtFMasterPurchase.Rows[0]["fn_sysid"].ToString());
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

        /// <summary>
        /// Loads every challan line (vctype 11) for the given party, branch and year whose sysno
        /// equals its chladjsysid, newest sysrec first. If any exist and the user answers Yes,
        /// AddItems becomes "Challanitems", DvAllChallan keeps all the lines, and dgvChallanInv
        /// shows one row per challan. On No, or when there are no rows, nothing on the form
        /// changes. The parameter hides the Fn_sysid field inside this method.
        /// </summary>
        private void ChallanAdd(int Fn_sysid)
        {
            SqlDataAdapter ad4 = new SqlDataAdapter("select invtran.sysrec,invtran.sysno,invtran.chladjsysid,convert(nvarchar(10),invmaster.invdt,103) Invdt,invmaster.invno,invmaster.Name,invmaster.Town,stockinfo.Prdname,stockinfo.Prdpack,invtran.Qty,invtran.Free,invtran.Batchno,invtran.expmnth,invtran.MRP from invmaster,invtran,batchinfo,stockinfo where invmaster.sysno = invtran.chladjsysid and invtran.batchid = batchinfo.batchid and batchinfo.sysprd = stockinfo.sysprd and vctype=11 and invmaster.fn_sysid=@fnsysid and invtran.sysno = invtran.chladjsysid and invmaster.brnid=@brnid and invmaster.acyear=@acyear order by sysrec desc", GlobalClassSqlSev.Sqlcon);
            ad4.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
            ad4.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            ad4.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            DataTable dt = new DataTable();
            ad4.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do you want to add pending challan ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    AddItems = "Challanitems";
                    // ToTable with distinct true collapses lines that share these five values. For
                    // example, three lines of one challan become one grid row, while DvAllChallan
                    // still holds all three lines.
                    string[] selectedColumns = new[] { "Sysno", "Invdt", "Invno", "Name", "Town" };
                    DvAllChallan = new DataView(dt);
                    DataTable dtSelected = new DataTable();
                    dtSelected = DvAllChallan.ToTable(true, selectedColumns);

                    // Unbinding first makes the grid rebuild its columns from dtSelected.
                    dgvChallanInv.DataSource = null;
                    dgvChallanInv.DataSource = dtSelected;
                    if (dgvChallanInv.Rows.Count > 0)
                    {
                        // Sysno stays in the row but is hidden, so the selected challan can still
                        // be matched back to its lines in DvAllChallan.
                        dgvChallanInv.Columns["sysno"].Visible = false;
                        dgvChallanInv.Columns["Invdt"].HeaderText = "Date";
                        dgvChallanInv.Columns["Invno"].HeaderText = "ChallanNo";
                        dgvChallanInv.Columns["Name"].Width = 150;
                        dgvChallanInv.Columns["Invdt"].Width = 70;
                        dgvChallanInv.Columns["Invno"].Width = 70;
                        dgvChallanInv.Columns["Town"].Width = 100;
                        dgvChallanInv.Columns["Name"].ReadOnly = true;
                        dgvChallanInv.Columns["Town"].ReadOnly = true;
                        dgvChallanInv.Columns["Invdt"].ReadOnly = true;
                        dgvChallanInv.Columns["Invno"].ReadOnly = true;
                    }
                    panelChallan.Visible = true;
                    panelChallan.BringToFront();
                }
            }
        }

        /// <summary>
        /// Loads vctype 10 bill lines for the party and branch that are unadjusted (chladjsysid 0
        /// or null) or adjusted to sysnoGlobal. There is no accounting-year filter and no
        /// confirmation prompt. When rows are found, AddItems becomes "Replaceitems", the panel
        /// title changes and the same grid shows one row per bill, with its amount.
        /// </summary>
        private void ReplMntAdd(int Fn_sysid)
        {
            SqlDataAdapter ad4 = new SqlDataAdapter("select invtran.sysrec,invtran.chladjsysid,invmaster.sysno,invmaster.invno, invmaster.invdt,invmaster.Name,invmaster.Town,invmaster.Invamt,stockinfo.prdname, stockinfo.prdpack,invtran.batchno, invtran.expmnth,invtran.Mrp, invtran.PRate, invtran.Qty, invtran.free, invtran.Amt from invmaster, invtran, batchinfo, stockinfo where invmaster.brnid=@brnid and invmaster.vctype = 10 and invmaster.fn_sysid = @fnsysid and (chladjsysid = 0 or chladjsysid is null or chladjsysid = @sysno)  and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd order by sysrec", GlobalClassSqlSev.Sqlcon);
            ad4.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            ad4.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
            // Passing sysnoGlobal lets lines already tied to the bill being edited appear again,
            // next to the unadjusted ones.
            ad4.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
            DataTable dt = new DataTable();
            ad4.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                AddItems = "Replaceitems";
                panelChalnTop.Text = "Replacement Details";
                // InvAmt is a bill-level value, so the distinct rows are still one per bill. A
                // bill with four lines gives one row showing its InvAmt.
                string[] selectedColumns = new[] { "Sysno", "Invdt", "Invno", "Name", "Town", "InvAmt" };
                DvAllChallan = new DataView(dt);
                DataTable dtSelected = new DataTable();
                dtSelected = DvAllChallan.ToTable(true, selectedColumns);

                dgvChallanInv.DataSource = null;
                dgvChallanInv.DataSource = dtSelected;
                if (dgvChallanInv.Rows.Count > 0)
                {
                    dgvChallanInv.Columns["InvAmt"].HeaderText = "Amount";
                    dgvChallanInv.Columns["sysno"].Visible = false;
                    dgvChallanInv.Columns["Invdt"].HeaderText = "Date";
                    dgvChallanInv.Columns["Invno"].HeaderText = "BillNo";
                    dgvChallanInv.Columns["Name"].Width = 150;
                    dgvChallanInv.Columns["Invdt"].Width = 70;
                    dgvChallanInv.Columns["Invno"].Width = 70;
                    dgvChallanInv.Columns["Town"].Width = 100;
                    dgvChallanInv.Columns["InvAmt"].Width = 100;
                    dgvChallanInv.Columns["InvAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvChallanInv.Columns["Name"].ReadOnly = true;
                    dgvChallanInv.Columns["Town"].ReadOnly = true;
                    dgvChallanInv.Columns["Invdt"].ReadOnly = true;
                    dgvChallanInv.Columns["Invno"].ReadOnly = true;
                }
                panelChallan.Visible = true;
                panelChallan.BringToFront();
            }
        }

        /// <summary>
        /// LockCharacter sees every key before the Enter check. Enter then moves on toward
        /// txtDrNote.
        /// </summary>
        private void txtDiscp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtDrNote);
            }
        }

        /// <summary>
        /// Enter moves on toward txtCrNote.
        /// </summary>
        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtCrNote);
            }
        }
        /// <summary>
        /// Enter moves on toward BtnSaveNew.
        /// </summary>
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, BtnSaveNew);
            }
        }

        /// <summary>
        /// Rebuilds the subtotal from the purchase grid. Rows with ColSType "6" add their
        /// ColumnTotal, rows with "4" subtract it, and all other codes are ignored. For example, a
        /// "6" row of 500, a "4" row of 120 and a "9" row of 80 give 380.
        /// </summary>
        private void txtDiscp_ValueChanged(object sender, EventArgs e)
        {
            decimal totdiscerbye = 0;
            decimal sales = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                // Rows with a null ColSType are skipped, such as the grid's empty new-row line.
                if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                {
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "6")
                    {
                        // Convert.ToDecimal turns a null total into 0, so a blank ColumnTotal adds
                        // nothing.
                        sales += Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }
                    else if (DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "4")
                    {
                        sales -= Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }

                }
            }
            txtDisc.Value = Convert.ToDouble(totdiscerbye);
            txtsubtotal.Value = Convert.ToDouble(sales);
        }

        /// <summary>
        /// Sums MRP times quantity over ColSType "9" rows only, and writes the total to
        /// txtReplmntVal. For example, MRP 25 × 4 plus MRP 10 × 3 gives 130. A null MRP or quantity
        /// converts to 0, so that row adds nothing.
        /// </summary>
        private void ReplValue()
        {
            double Repamt = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                {
                    if(DGV_Purchase.Rows[i].Cells["ColSType"].Value.ToString() == "9")
                    {
                        Repamt += Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                    }
                }
            }
            txtReplmntVal.Value = Repamt;
        }

        /// <summary>
        /// Display runs first because BtnVisible reads PanelFind.Visible, which PanelVisibility
        /// (called at the end of Display) sets to true.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            Display();
            BtnVisible();
        }

        /// <summary>
        /// Swaps the entry panels for the find panel and clears sysnoGlobal1. VisibleBtn runs
        /// before PanelFind is shown here.
        /// </summary>
        private void PanelVisibility()
        {
            VisibleBtn();
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Visible = true;
            sysnoGlobal1 = "";
        }

        /// <summary>
        /// While the find panel is visible, shows the bill-grid row count and TotAmtSum as it
        /// currently stands, and hides panelStype.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count.ToString() + ", Total Amount : " + TotAmtSum.ToString();
                panelStype.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// Shows the four action buttons only when the find panel is hidden, and hides them when it
        /// is visible.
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
        /// Lists every vctype 5 line for the product sysprd, newest bill first, across all branches
        /// and years. It then formats the grid and shows the details panel in place of the tax
        /// grid. A null sysprd is sent as DBNull; with SQL's default null comparison, "= NULL"
        /// matches nothing, so the grid is empty.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dtdetails = new DataTable();
            string qurry = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";
            SqlDataAdapter appAdapterDetails = new SqlDataAdapter(qurry, GlobalClassSqlSev.Sqlcon);
            appAdapterDetails.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
            appAdapterDetails.Fill(dtdetails);
            this.DGVDetailData(dtdetails);
            panel_InTaxGrid.Visible = false;
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;
        }

        /// <summary>
        /// Loads the newest return bills for the branch and year, capped by the user's NoVoch
        /// setting. The list is filtered by the txtFind prefix, bound to DGV_Invoice, and then the
        /// grid setup, panel switch and progress-form close run through Invoke.
        /// </summary>
        public void Display()
        {
            #region COST NEW
            // The default "0" stays when the user has no matching usrmenu row.
            string astno = "0";
            DataTable dtUsrNo = new DataTable();
            SqlDataAdapter ad = new SqlDataAdapter("select NoVoch from usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Returns Entry'  and menucmnd='PurRtnClick'", GlobalClassSqlSev.Sqlcon);
            ad.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            ad.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            ad.Fill(dtUsrNo);
            if (dtUsrNo.Rows.Count > 0)
            {
                astno = dtUsrNo.Rows[0]["NoVoch"].ToString();
            }
            #endregion

            int topCount;
            // TryParse leaves topCount at 0 for empty or non-numeric text, so TOP (0) returns no
            // bills. For example, "50" shows the 50 newest bills and "" shows none.
            int.TryParse(astno.Trim(), out topCount);

            dtInvFill = new DataTable();
            // Vctypes 4 and 10 are both listed. RowSlno gives 1 to the highest sysno. cacr values
            // other than 1 and 2 leave Type null.
            string str1 = "select top (@top) row_number() over (order by sysno desc) as RowSlno,Sysno,sys 'System No',brnid,invno as 'BillNo',convert(varchar(10),invdt,103) as 'Bill Date',convert(varchar(10),rcvdt,103) as 'Rcv Date',name as 'Name' ,town as 'Town',invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type from invmaster where brnid=@brnid and vctype in (4,10) and acyear=@acyear order by sysno desc ";
            SqlDataAdapter appAdapter = new SqlDataAdapter(str1, GlobalClassSqlSev.Sqlcon);
            appAdapter.SelectCommand.Parameters.AddWithValue("@top", topCount);
            appAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            appAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);

            appAdapter.Fill(dtInvFill);
            DGV_Invoice.DataSource = null;
            DataView dt1 = new DataView(dtInvFill);

            // This is applied to the table behind dt1 before the filter is set, so the [Bill Date]
            // comparison sees the converted values.
            GlobalClass.DmyToMdyFldInDt("Bill Date", dtInvFill);
            // Doubling apostrophes keeps the typed text inside the RowFilter literal; for example,
            // O'Neil becomes O''Neil. Empty find text gives like '%', which matches every non-null
            // value.
            string findText = txtFind.Text.Trim().Replace("'", "''");
            dt1.RowFilter = "[Bill Date] like '" + findText + "%' or [BillNo] like '" + findText + "%' or [Rcv Date] like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%'";
            DGV_Invoice.DataSource = dt1;

            // Invoke runs each step on the UI thread and waits for it to finish, so the three
            // steps happen in this order.
            this.Invoke(new MyDelegate(DGVInvoiceData));
            this.Invoke(new MyDelegate(PanelVisibility));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Rebinds DGV_Detail to a view over dt, sorted by a date key. It then formats the known
        /// columns, or hides the headers when there are no rows.
        /// </summary>
        private void DGVDetailData(DataTable dt)
        {
            DGV_Detail.DataSource = null;
            GlobalClass.AddBillDateSortKey(dt);
            DataView dtnew = new DataView(dt);
            DGV_Detail.DataSource = dtnew;
            // The sort is set after binding, and the grid follows the view's order. Bill Date is
            // dd/MM/yyyy text, so the sort is on a yyyyMMdd key built from it.
            dtnew.Sort = "BillDtSort desc";
            // Column setup happens only when rows exist. Every column named below must be in dt:
            // the DisplayDetails query supplies them, and AddBillDateSortKey supplies BillDtSort.
            if (dtnew.Count > 0)
            {
                DGV_Detail.Columns["BillDtSort"].Visible = false;
                DGV_Detail.Columns["sysprd"].Visible = false;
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
                // The leading # signs drop a zero integer part. For example, 1234.5 shows as
                // "1234.50" and 0.5 as ".50".
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                // With no decimal places, 12.6 shows as "13" and 0 shows as an empty cell.
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "###########." + GlobalClass.QntyDecPp;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########." + GlobalClass.QntyDecPp;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                // A new bold font is created each time the grid is rebound with rows.
                Font ft = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = ft;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Tints history rows light green when Free is above zero, otherwise pink when stype is 4,
        /// so Free takes precedence. Rows that match neither keep their current color.
        /// Convert.ToInt32 rounds a decimal Free, so 0.4 becomes 0 and that row is not green.
        /// </summary>
        private void DetalsPrdHistFreeRowColor()
        {
            for (int i = 0; i < DGV_Detail.Rows.Count; i++)
            {
                if (DGV_Detail.Rows[i].Cells["Free"].Value != null && Convert.ToInt32(DGV_Detail.Rows[i].Cells["Free"].Value) > 0)
                {
                    DGV_Detail.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (DGV_Detail.Rows[i].Cells["stype"].Value != null && Convert.ToInt32(DGV_Detail.Rows[i].Cells["stype"].Value) == 4)
                {
                    DGV_Detail.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
            }
        }
    }
}
