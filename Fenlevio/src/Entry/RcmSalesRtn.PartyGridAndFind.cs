/*
 * Handles party selection, the search list of saved return bills and a product's line history on
 * the RcmSalesRtn form. Pressing Enter in the party grid copies the chosen party's id, mobile,
 * name, address, town and Tin/Pan/Lic into the header boxes, then calls AddNewPurRow. The Find
 * button offers to save pending rows, loads vctype 19 bills for the current branch and year into
 * DGV_Invoice through Display, then totals, colors and summarizes them. DisplayDetails fills
 * DGV_Detail with vctype 5 lines for one product and the current Fn_sysid, and DispInvMastData
 * copies the first dtInvMast row into the header controls. The other handlers pass Enter on to
 * GlobalClass.navi and recompute totals from DGV_Purchase.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// When txtPartyName already has text, the fields come from the FMastersale cache row
        /// matching the current Fn_sysid, not from the grid row. Otherwise they are read from grid
        /// row rowindexPartyGrd. Any exception in either path goes to the catch block, such as a
        /// null CurrentRow, a null cell or a non-numeric id. That block repeats the cache lookup
        /// and still calls AddNewPurRow.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Enter on a current row that is not selected does nothing.
                    if (DgvParty.CurrentRow.Selected)
                    {
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        DgvParty.Visible = false;
                        // The boxes are cleared after the panels are hidden, so if the cache
                        // lookup below finds no row they stay empty.
                        txtAddress.Text = "";
                        txtTownCity.Text = "";
                        txtTinPanLi.Text = "";

                        if (txtPartyName.Text != "")
                        {
                            // The lookup uses Fn_sysid as it already stands, and the assignment
                            // below writes back the same id from the row found.
                            DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                            if (dr.Length > 0)
                            {
                                Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                mobile = dr[0]["Mobile"].ToString();
                                txtPartyName.Text = dr[0]["Name"].ToString().Trim();
                                // Name, Address1 and Town are trimmed but Address2 and Pan are
                                // not, so "A1 " and " A2" give "A1/ A2".
                                txtAddress.Text = dr[0]["Address1"].ToString().Trim() + "/" + dr[0]["Address2"].ToString();
                                txtTownCity.Text = dr[0]["Town"].ToString().Trim();
                                txtTinPanLi.Text = dr[0]["Tin"].ToString().Trim() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString().Trim();
                            }
                        }
                        else
                        {
                            // A null cell Value throws on ToString and non-numeric text throws
                            // FormatException; both fall to the catch block.
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindexPartyGrd].Cells["fn_sysid"].Value.ToString().Trim());
                            mobile = DgvParty.Rows[rowindexPartyGrd].Cells["Mobile"].Value.ToString().Trim();
                            txtPartyName.Text = DgvParty.Rows[rowindexPartyGrd].Cells["Name"].Value.ToString().Trim();
                            txtAddress.Text = DgvParty.Rows[rowindexPartyGrd].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[rowindexPartyGrd].Cells["Address2"].Value.ToString().Trim();
                            txtTownCity.Text = DgvParty.Rows[rowindexPartyGrd].Cells["Town"].Value.ToString().Trim();
                            // The grid branch joins Tin/Pan/Lic, as the cache branches do.
                            txtTinPanLi.Text =
                                DgvParty.Rows[rowindexPartyGrd].Cells["Tin"].Value.ToString().Trim() + "/" +
                                DgvParty.Rows[rowindexPartyGrd].Cells["Pan"].Value.ToString()
                                + "/" + DgvParty.Rows[rowindexPartyGrd].Cells["Lic"].Value.ToString().Trim();
                        }
                        // The selection length comes from GlobStr, not from the party name just
                        // written.
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        AddNewPurRow();
                    }
                }
                catch
                {
                    // Nothing is trimmed in this fallback, so stored padding stays in the boxes.
                    // The panels are hidden here only if the exception came after the try block
                    // had already hidden them.
                    DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                    if (dr.Length > 0)
                    {
                        Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                        mobile = dr[0]["Mobile"].ToString();
                        txtPartyName.Text = dr[0]["Name"].ToString();
                        txtAddress.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                        txtTownCity.Text = dr[0]["Town"].ToString();
                        txtTinPanLi.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();
                    }
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    AddNewPurRow();
                }
            }
        }

        /// <summary>
        /// Every key goes to GlobalClass.LockCharacter before the Enter check, so Enter passes
        /// through it too.
        /// </summary>
        private void txtDiscp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtDrNote);
            }
        }

        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtCrNote);
            }
        }

        /// <summary>
        /// Same Enter handling as the other boxes, with BtnSaveNew as navi's target.
        /// </summary>
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, BtnSaveNew);
            }
        }

        /// <summary>
        /// Recomputes everything from all DGV_Purchase rows without reading the discount value.
        /// Summed taxcal results go to txtDisc, and summed ColumnTotal cells go to both txtsubtotal
        /// and txttot. Rows with totals 100 and 50.5 give 150.5 in both boxes. A null ColumnTotal
        /// adds 0 through Convert.ToDecimal, while DBNull or non-numeric text throws.
        /// </summary>
        private void txtDiscp_ValueChanged(object sender, EventArgs e)
        {
            decimal totalTax = 0;
            decimal totalAmt = 0;

            for (int i2 = 0; i2 < DGV_Purchase.Rows.Count; i2++)
            {
                totalTax = totalTax + taxcal(i2);
                totalAmt = totalAmt + Convert.ToDecimal(DGV_Purchase.Rows[i2].Cells["ColumnTotal"].Value);
            }
            // Sums are kept as decimal and converted to double only when written to the controls.
            txtDisc.Value = Convert.ToDouble(totalTax);
            txtsubtotal.Value = Convert.ToDouble(totalAmt);
            txttot.Value = Convert.ToDouble(totalAmt);
        }

        private void BtnFind_Click(object sender, EventArgs e)
        {
            // A non-empty dtPurchase triggers the save prompt; an empty one goes straight to the
            // search.
            if (dtPurchase.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    BtnSaveNew_Click(sender, e);
                }
                else
                {
                    // Declining discards the rows and deletes the backup file named "Pur" + branch
                    // id + account year + ".txt". File.Delete does not throw when that file is
                    // absent.
                    dtPurchase.Rows.Clear();
                    System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                }
            }
            // Order matters. Display fills DGV_Invoice and shows PanelFind, FindGridRowColour
            // rebuilds TotAmtSum from those rows, and BtnVisible reads both to write lblMsg.
            Display();
            FindGridRowColour();
            BtnVisible();
        }
        /// <summary>
        /// TotAmtSum restarts at 0 and adds each non-null Bill Amount. Type cells are Salmon for
        /// Cash and LightSkyBlue otherwise. That includes a Type the query left null because cacr
        /// was neither 1 nor 2, whose text is empty.
        /// </summary>
        private void FindGridRowColour()
        {
            TotAmtSum = 0;
            if (DGV_Invoice.Rows.Count > 0)
            {
                for (int i1 = 0; i1 < DGV_Invoice.Rows.Count; i1++)
                {
                    if (DGV_Invoice.Rows[i1].Cells["Bill Amount"].Value != null)
                    {
                        TotAmtSum += Convert.ToDecimal(DGV_Invoice.Rows[i1].Cells["Bill Amount"].Value);
                    }
                    if (DGV_Invoice.Rows[i1].Cells["Type"].Value.ToString() == "Cash")
                    {
                        DGV_Invoice.Rows[i1].Cells["Type"].Style.BackColor = System.Drawing.Color.Salmon;
                    }
                    else
                    {
                        DGV_Invoice.Rows[i1].Cells["Type"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                }
                // With this format 1234.5 shows as 1234.50 and 0.5 as .50, since # places print no
                // leading zero. The format is set only when rows exist.
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
            }
        }
        /// <summary>
        /// Moves the form to the search view: product, top, grid and party panels are hidden and
        /// PanelFind is shown, after VisibleBtn has set the toolbar buttons.
        /// </summary>
        private void PanelVisibility()
        {
            VisibleBtn();
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Visible = true;
        }

        private void BtnVisible()
        {
            if (PanelFind.Visible == true)
            {
                // For example, 12 grid rows with TotAmtSum 4500.50 give "Total Row(s) : 12, Total
                // Amount : 4500.50". The count is of DGV_Invoice rows, so it reflects the filtered
                // view.
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count.ToString() + ", Total Amount : " + TotAmtSum;
                panelStype.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// Control.Visible reads false while the form or a parent container is hidden, so a call
        /// made then takes the else branch and shows the buttons.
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
        /// Product sysprd goes in as a parameter. A null becomes DBNull, which no equality test
        /// matches, so the grid gets no rows. The SQL orders by invdt, but DGVDetailData re-sorts
        /// the view newest first.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dtInvFill1 = new DataTable();
            string fill1 = "SELECT   batchinfo.batchid, invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5  and batchinfo.bfn_sysid = '" + Fn_sysid + "' order by Invmaster.invdt";
            SqlDataAdapter sda1 = new SqlDataAdapter(fill1, GlobalClassSqlSev.Sqlcon);
            sda1.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
            sda1.Fill(dtInvFill1);
            DGVDetailData(dtInvFill1);
            panel_InTaxGrid.Visible = false;
            panelDetails.Visible = true;
            panelDetails.BringToFront();
            DGV_Detail.Visible = true;
        }

        /// <summary>
        /// The row limit comes from NoVoch in usrmenu for this user, branch and the Returns Entry
        /// menu. With no matching usrmenu row it stays "0", and TOP 0 returns no bills. Bills come
        /// newest sysno first, with RowSlno numbering them 1, 2, 3 in that order.
        /// </summary>
        public void Display()
        {
            string TotNoVoch = "0";
            DataTable dt1 = new DataTable();
            string dt1fill = "select NoVoch from usrmenu where usrid=" + GlobalClass.GlobalUserID + " and brnid = " + GlobalClass.GlobalBrID +
                   " and menutxt ='Returns Entry'  and menucmnd='PurRtnClick'";
            SqlDataAdapter int_sda1 = new SqlDataAdapter(dt1fill, GlobalClassSqlSev.Sqlcon);
            int_sda1.Fill(dt1);
            if (dt1.Rows.Count > 0)
            {
                // This text goes straight into the TOP clause, so it must be a whole number for
                // the query to run; an empty value leaves "top" with no count.
                TotNoVoch = dt1.Rows[0]["NoVoch"].ToString();
            }

            dtInvFill = new DataTable();
            // Type is "Credit" for cacr 1, "Cash" for cacr 2 and null for any other value.
            string fill1 = "select top " + TotNoVoch + " row_number() over (order by sysno desc) as RowSlno,Sysno,sys 'System No',invno as 'BillNo',convert(varchar(10),invdt,103) as 'Bill Date',convert(varchar(10),rcvdt,103) as 'Rcv Date',name as 'Name' ,town as 'Town',invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type " +
                          " from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype=19 and acyear='" + GlobalClass.GlobalAcYear + "' order by sysno desc ";
            SqlDataAdapter sda1 = new SqlDataAdapter(fill1, GlobalClassSqlSev.Sqlcon);
            sda1.Fill(dtInvFill);
            DGV_Invoice.DataSource = null;
            DataView dv1 = new DataView(dtInvFill);
            // The view was made before this call, but a DataView reflects later changes to its
            // table. DGVInvoiceData hides a BillDtMDY column, which the query itself does not
            // select.
            GlobalClass.DmyToMdyFldInDt("Bill Date", dtInvFill);
            string findText = txtFind.Text.Trim().Replace("'", "''");
            // Quotes in the search text are doubled so they stay literal inside the filter. An
            // empty box turns each test into like '%', keeping every row with a value in any of
            // these columns. DGVInvoiceData replaces this view with one that tests System No
            // instead of Rcv Date, and that is the filter the user ends up with.
            dv1.RowFilter = "[Bill Date] like '" + findText + "%' or [BillNo] like '" + findText + "%' or [Rcv Date] like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%'";
            DGV_Invoice.DataSource = dv1;
            // Invoke runs each delegate on the form's UI thread and waits for it, so grid setup,
            // the panel switch and closing prg1 happen in that order. Called from the UI thread,
            // they run at once.
            this.Invoke(new MyDelegate(DGVInvoiceData));
            this.Invoke(new MyDelegate(PanelVisibility));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// The string indexer returns null when the grid has no colInvChk column, and setting
        /// ReadOnly on it then throws NullReferenceException.
        /// </summary>
        private void ReadonlyGridviewColumns()
        {
            for (int ijb = 0; ijb < DGV_Invoice.Columns.Count; ijb++)
            {
                DGV_Invoice.Columns[ijb].ReadOnly = true;
            }
            DGV_Invoice.Columns["colInvChk"].ReadOnly = false;
        }

        /// <summary>
        /// The styling applies only when the filter leaves rows, and it needs RowSlno, Sysno and
        /// BillDtMDY in dtInvFill. Name takes the width the fixed-width columns leave. With no
        /// match the headers are hidden.
        /// </summary>
        private void DGVInvoiceData()
        {
            DGV_Invoice.DataSource = null;
            DataView dvv1 = new DataView(dtInvFill);
            string findText = txtFind.Text.Trim().Replace("'", "''");
            dvv1.RowFilter = "[Bill Date] like '" + findText + "%' or [System No] like '" + findText + "%' or BillNo like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%'";
            DGV_Invoice.DataSource = dvv1;
            if (dvv1.Count > 0)
            {
                ReadonlyGridviewColumns();
                DGV_Invoice.Columns["RowSlno"].Visible = false;
                DGV_Invoice.Columns["Sysno"].Visible = false;
                DGV_Invoice.Columns["BillDtMDY"].Visible = false;
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 72;
                DGV_Invoice.Columns["Rcv Date"].Width = 72;
                DGV_Invoice.Columns["Bill Amount"].Width = 78;
                DGV_Invoice.Columns["Town"].Width = 150;
                DGV_Invoice.Columns["Name"].AutoSizeMode=DataGridViewAutoSizeColumnMode.Fill;
                Font SummaryFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = SummaryFont;
                DGV_Invoice.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Invoice.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// The sort is set after binding, so the view reorders itself in place. [Bill Date] is a
        /// dd/MM/yyyy text, so the descending sort is on a yyyyMMdd key built from it: "01/02/2024"
        /// sorts above "31/01/2023".
        /// </summary>
        private void DGVDetailData(DataTable dt)
        {
            // Unbinding before AddBillDateSortKey drops the previous table's columns; dt then
            // carries the BillDtSort column sorted and hidden below.
            DGV_Detail.DataSource = null;
            GlobalClass.AddBillDateSortKey(dt);
            DataView dv1 = new DataView(dt);
            DGV_Detail.DataSource = dv1;
            dv1.Sort = "BillDtSort desc";
            // With no rows, none of the column styling runs and only the headers are hidden.
            if (dv1.Count > 0)
            {
                DGV_Detail.Columns["BillDtSort"].Visible = false;
                DGV_Detail.Columns["batchid"].Visible = false;
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Batchno"].Width = 55;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 45;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["Bill Date"].Width = 72;
                DGV_Detail.Columns["Bill Amount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 55;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                // Disc% shows no decimals: 12.5 displays as 13, and a zero shows as an empty cell
                // because every place is #.
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                Font SummaryFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = SummaryFont;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Colors whole rows pink where Free is above zero. If the cell holds a decimal,
        /// Convert.ToInt32 rounds half to even first: 0.5 becomes 0 and stays uncolored, while 0.6
        /// becomes 1 and turns pink. A DBNull cell passes the null check but throws in the
        /// conversion.
        /// </summary>
        private void DetalsPrdHistFreeRowColor()
        {
            for (int i = 0; i < DGV_Detail.Rows.Count; i++)
            {
                if (DGV_Detail.Rows[i].Cells["Free"].Value != null)
                {
                    if (Convert.ToInt32(DGV_Detail.Rows[i].Cells["Free"].Value) > 0)
                    {
                        DGV_Detail.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                    }
                }
            }
        }
        /// <summary>
        /// Closes the progress window prg1, which Display invokes as its last step.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Loading Purchase....";
        }
        /// <summary>
        /// Does nothing when dtInvMast is empty; only row 0 is read.
        /// </summary>
        private void DispInvMastData()
        {
            if (dtInvMast.Rows.Count > 0)
            {
                txtBillNo.Text = dtInvMast.Rows[0]["invno"].ToString();
                Fn_sysid = Convert.ToInt32(dtInvMast.Rows[0]["fn_sysid"].ToString());
                // The stored date text must match GlobalClass.Formats or ParseExact throws
                // FormatException; rcvdt and LrDt follow the same rule.
                txtBillDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["rcvdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                // Stored codes start at 1 and combo indexes at 0, so invform 1 selects the first
                // item. A code of 0 gives index -1, which clears the selection.
                cmbSaletype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString()) - 1;
                cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString()) - 1;
                txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString());
                txtSys.Text = dtInvMast.Rows[0]["Sys"].ToString();
                txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString();
                txtNote.Text = dtInvMast.Rows[0]["crnote"].ToString();
                txtAddress.Text = dtInvMast.Rows[0]["addr1"].ToString() + "/" + dtInvMast.Rows[0]["addr2"].ToString();
                // Town gets a trailing "/", and tin + "//" + licno leaves the middle Pan slot
                // empty, keeping the Tin/Pan/Lic layout of party selection.
                txtTownCity.Text = dtInvMast.Rows[0]["town"].ToString() + "/";
                txtTinPanLi.Text = dtInvMast.Rows[0]["tin"].ToString() + "//" + dtInvMast.Rows[0]["licno"].ToString();
                // A stored allowtax of "1" ticks chkWithOutTax; any other value clears it.
                if (dtInvMast.Rows[0]["allowtax"].ToString() == "1")
                {
                    chkWithOutTax.Checked = true;
                }
                else
                {
                    chkWithOutTax.Checked = false;
                }
                // The credit account's name comes from the FnameAll cache by crid.
                DataRow[] drCrnote = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"] + "'");
                if (drCrnote.Length > 0)
                {
                    txtCrNote.Text = drCrnote[0]["fname"].ToString();
                    // GCrNoteId is set only on a match. With no match the box is cleared but
                    // GCrNoteId keeps its previous value; the same holds for GDrNoteId below.
                    GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                }
                else
                {
                    txtCrNote.Text = "";
                }

                DataRow[] drDrnote = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                if (drDrnote.Length > 0)
                {
                    txtDrNote.Text = drDrnote[0]["fname"].ToString();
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
                // The stored text must be a whole number; "2.00" throws FormatException.
                txtNoCase.Value =Convert.ToInt32(dtInvMast.Rows[0]["nocase"].ToString());
                txtTransAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString());
                txtTypeOfGoods.Text = dtInvMast.Rows[0]["drvname"].ToString();
                txtLrDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["LrDt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
        }
        /// <summary>
        /// DataGridView.Rows.Add throws InvalidOperationException when the grid has a DataSource,
        /// so this works only while DGV_Purchase is unbound.
        /// </summary>
        private void DGV_PurchaseAddRow()
        {
            DGV_Purchase.Rows.Add();
        }
    }
}
