/*
 * Event handlers and helpers for a purchase entry form. They cover four jobs: picking products,
 * adding up purchase lines into one summary row per tax id in DGV_InvTax and writing that summary
 * to invtaxinfo, adding or editing a supplier in a sub-panel, and loading a product into the
 * stock-info panel for editing. The handlers share form state. FlgParty picks insert (1) or update
 * (0) for SaveParty, Fn_sysid holds the current party id, GlobalClass.SetRowIndex remembers the
 * last double-clicked product row, and GetInvTx forces a rebuild of the tax summary. Order
 * matters: addInvTax must fill DGV_InvTax before UpdateGst stores it under sysnoGlobal, and
 * ClearParty sets insert mode before a new party is saved. UpdateGst uses ExecuteNonQuery, so the
 * shared connection must already be open; the SqlDataAdapter.Fill calls open and close a closed
 * connection on their own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Double-clicking a product row loads that product into the current purchase line. The row
        /// index is also stored in GlobalClass.SetRowIndex, where btnUpdatePrd_Click later reads it
        /// to know which product to edit.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, which has no product cell to read, so it is
            // ignored.
            if (e.RowIndex < 0)
                return;
            GlobalClass.SetRowIndex = e.RowIndex;
            // DGV_Purchase.CurrentRow is read directly, so the purchase grid needs a current row
            // when this runs; the product's sysprd cell value is passed as text.
            GetDataFromStockInfo(DGV_Purchase, DGV_Prd.Rows[e.RowIndex].Cells["sysprd"].Value.ToString(), "", DGV_Purchase.CurrentRow.Index);
        }

        /// <summary>
        /// Hands the whole form reset to Clear(); nothing else is done here.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Leaves the invoice search view and returns to the entry layout. It hides the find panel
        /// and the purchase-to-sale panel, shows the header and grid panels, and lets VisibleBtn
        /// set the buttons for that layout.
        /// </summary>
        private void ClgFindGrd()
        {
            PanelFind.Visible = false;
            panelTop.Visible = true;
            panelGrd.Visible = true;
            panelPur2Sale.Visible = false;
            VisibleBtn();
        }

        /// <summary>
        /// Opens the add-product context menu on a right click, but only when the grid has rows and
        /// the selected cell is the product-name cell of the current row.
        /// </summary>
        private void DGV_Purchase_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    // The grid gets focus first so that CurrentRow and its cell selection reflect
                    // the grid the user clicked in.
                    DGV_Purchase.Focus();
                    if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected == true)
                    {
                        // The point comes from the mouse event, so it is relative to the grid, and
                        // the menu opens under the cursor.
                        cmAddProduct.Show(DGV_Purchase, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Closes the stock-info edit panel by undoing what btnUpdatePrd_Click did. It re-enables
        /// the panels that were disabled, shows the product panel again, and puts focus back in the
        /// product name box so typing can continue.
        /// </summary>
        void PrdInfoPanleClose()
        {
            PanelStkTop.Enabled = true;
            PanelPrd.Visible = true;
            panelTop.Enabled = true;
            panelGrd.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            txt_prdName.Focus();
        }

        /// <summary>
        /// Rebuilds DGV_InvTax, which holds one row per tax id with the summed product value, tax,
        /// cgst, sgst, igst, cess and MRP-based amount from all purchase lines. It runs only when
        /// flg is 1, when the summary is still empty, or when GetInvTx forces it; otherwise the
        /// existing summary is kept as it is.
        /// </summary>
        private void addInvTax()
        {
            if (flg == 1 || DGV_InvTax.Rows.Count == 0 || GetInvTx == true)
            {
                // The summary is cleared before the loop, so the totals are always recomputed from
                // the purchase lines and never added on top of old values.
                DGV_InvTax.Rows.Clear();
                // j is reused first for the purchase row index and then for the summary row index
                // inside the merge loop.
                int j = -1;
                foreach (DataGridViewRow myrow in DGV_Purchase.Rows)
                {
                    // These accumulators are declared inside the loop, so each one holds the
                    // figures of a single purchase line before they are merged into the summary
                    // row for its tax id.
                    decimal PrdVal = 0;
                    decimal TaxVal = 0;
                    decimal cgstVal = 0;
                    decimal sgstVal = 0;
                    decimal igstVal = 0;
                    decimal cessVal = 0;
                    decimal DiscVal = 0;
                    string taxtype = "";
                    int TaxId = 0;
                    if (myrow.Cells["ColumnTaxid"].Value != null)
                    {
                        TaxId = Convert.ToInt32(myrow.Cells["ColumnTaxid"].Value);
                    }
                    else
                    {
                        // A line without a tax id stops the whole rebuild. Summary rows added for
                        // earlier lines stay, and later lines are not counted at all.
                        return;
                    }

                    // This compares the cell's text with the text of the parsed integer. A value
                    // whose text differs from its integer form skips the sums, and that line then
                    // merges zeros under its tax id.
                    if (myrow.Cells["ColumnTaxid"].Value.ToString().Equals(TaxId.ToString()))
                    {
                        decimal Total = 0;
                        decimal TaxAmt = 0;
                        decimal MRP = 0;
                        decimal Qty = 0;
                        decimal cgst = 0;
                        decimal sgst = 0;
                        decimal igst = 0;
                        decimal cess = 0;
                        decimal Freeqty = 0;
                        decimal DiscAmt = 0;

                        j = myrow.Index;
                        if (DGV_Purchase.Rows[j].Cells["ColumnTaxType"].Value != null)
                        {
                            taxtype = DGV_Purchase.Rows[j].Cells["ColumnTaxType"].Value.ToString();
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnTotal"].Value != null)
                        {
                            Total = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnTotal"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnTaxAmt"].Value != null)
                        {
                            TaxAmt = Convert.ToDecimal( DGV_Purchase.Rows[j].Cells["ColumnTaxAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnCgst"].Value != null)
                        {
                            cgst = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnCgst"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnSgst"].Value != null)
                        {
                            sgst = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnSgst"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnIgst"].Value != null)
                        {
                            igst = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnIgst"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnCess"].Value != null)
                        {
                            cess = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnCess"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value != null)
                        {
                            Qty = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnFree"].Value != null)
                        {
                            Freeqty = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnFree"].Value);
                        }
                        if (DGV_Purchase.Rows[j].Cells["ColumnMRP"].Value != null)
                        {
                            MRP = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnMRP"].Value);
                        }


                        // Product value is the line total minus its tax. For example, a line total
                        // of 118 with a tax of 18 gives a product value of 100 and a tax value of
                        // 18.
                        PrdVal = PrdVal + Total - TaxAmt;
                        TaxVal = TaxVal + TaxAmt;
                        cgstVal = cgstVal + cgst;
                        sgstVal = sgstVal + sgst;
                        igstVal = igstVal + igst;
                        cessVal = cessVal + cess;
                        // The tax master row decides whether the MRP amount counts. If the tax has
                        // no row in TaxDt, DiscAmt stays 0 for this line.
                        DataRow[] dr1 = GlobalDataTable.TaxDt.Select("taxid='" + TaxId+"'");
                        if (dr1.Length > 0)
                        {
                            // Only a tax whose txonrt is "2" keeps the MRP. Any other value zeroes
                            // it, so the MRP amount is 0.
                            if (dr1[0]["txonrt"].ToString() != "2")
                            {
                                  MRP = 0;
                            }
                            // Free quantity counts as well. MRP 50 with a quantity of 10 and 2
                            // free gives 50 × 12 = 600.
                            DiscAmt = MRP * (Qty + Freeqty);
                        }
                        DiscVal = DiscVal + DiscAmt;

                    }
                    // flg1 records whether a summary row for this tax id already exists; a new row
                    // is added only when none matched.
                    int flg1 = 0;
                    if (DGV_InvTax.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow item in DGV_InvTax.Rows)
                        {
                            j = item.Index;
                            // The CTaxid cell of a summary row is always set when the row is
                            // added, so reading it here assumes each summary row came from this
                            // method.
                            if (item.Cells["CTaxid"].Value.ToString().Equals(TaxId.ToString()))
                            {
                                DGV_InvTax.Rows[j].Cells["CTaxid"].Value = TaxId.ToString();
                                // The tax type is overwritten, not summed, so the row shows the
                                // type of the last line merged under this tax id.
                                DGV_InvTax.Rows[j].Cells["ColTaxType"].Value = taxtype;
                                // Values are added to what the row already holds. Two lines under
                                // tax id 3 with product values 100 and 200 leave ColPrdVal at 300.
                                DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value) + PrdVal;
                                DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value) + TaxVal;
                                DGV_InvTax.Rows[j].Cells["Colcgst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["Colcgst"].Value) + cgstVal;
                                DGV_InvTax.Rows[j].Cells["Colsgst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["Colsgst"].Value) + sgstVal;
                                DGV_InvTax.Rows[j].Cells["Coligst"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["Coligst"].Value) + igstVal;
                                DGV_InvTax.Rows[j].Cells["Colcess"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["Colcess"].Value) + cessVal;
                                DGV_InvTax.Rows[j].Cells["ColDiscAmt"].Value = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColDiscAmt"].Value) + DiscVal;

                                flg1 = 1;
                            }
                        }
                        if (flg1 == 0)
                        {
                            // No summary row matched this tax id, so a new one is added at the
                            // end, filled with this line's values.
                            DGV_InvTax.Rows.Add(1);
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = TaxId.ToString();
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxtype;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = PrdVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcgst"].Value = cgstVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colsgst"].Value = sgstVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Coligst"].Value = igstVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcess"].Value = cessVal;
                            DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColDiscAmt"].Value = DiscVal;

                        }
                    }
                    else
                    {
                        // The first line to be merged always creates a row here, because the
                        // summary was cleared and is still empty.
                        DGV_InvTax.Rows.Add(1);
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = TaxId.ToString();
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxtype;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = PrdVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = TaxVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcgst"].Value = cgstVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colsgst"].Value = sgstVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Coligst"].Value = igstVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["Colcess"].Value = cessVal;
                        DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColDiscAmt"].Value = DiscVal;
                    }
                }
            }
        }

        /// <summary>
        /// One button both starts and saves a supplier edit, and its caption holds the state. With
        /// the caption "&amp;Edit" and a party chosen, it loads the party into the edit fields and
        /// turns the caption to "&amp;Save". Any other case, including "&amp;Edit" with an empty
        /// party name, falls to the save branch.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (btnEditParty.Text == "&Edit" && txtPartyName.Text != "")
            {
                // FlgParty 0 makes SaveParty build an update of this party instead of an insert.
                FlgParty = 0;

                if (DgvParty.CurrentRow.Selected == true)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // The first grid column holds fn_sysid. The value is kept in Fn_sysid, which
                    // SaveParty passes on so the update targets this party.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    // The lookup is limited to the current accounting year and branch, to
                    // groupinfo actype 7 and to groups 17 and 18, so a party outside those filters
                    // loads no fields.
                    SqlDataAdapter da = new SqlDataAdapter("select " +
                       " fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@fnsysid", Convert.ToString(Fn_sysid));
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        txtSuplName.Text = dt.Rows[0]["Name"].ToString().Trim();
                        txtAddrr1.Text = dt.Rows[0]["Address1"].ToString().Trim();
                        txtAddrr2.Text = dt.Rows[0]["Address2"].ToString().Trim();
                        txtOtherLic.Text = dt.Rows[0]["Lic"].ToString().Trim();
                        txtTin.Text = dt.Rows[0]["Tin"].ToString().Trim();
                        txtSrin.Text = dt.Rows[0]["Srin"].ToString().Trim();
                        txtTwnCty.Text = dt.Rows[0]["Town"].ToString().Trim();
                        txtPhNo.Text = dt.Rows[0]["telno"].ToString().Trim();
                        // discntper is copied only when the result has that column and the value
                        // is not empty, so a party without a discount keeps whatever dblDisc
                        // already showed.
                        if(dt.Columns.Contains("discntper"))
                        {
                        if (dt.Rows[0]["discntper"].ToString() != "")
                        {
                            dblDisc.Text = dt.Rows[0]["discntper"].ToString().Trim();
                        }}

                        txtSuplName.Focus();
                    }
                }
                // The edit panel fills the form and is brought to the front over the party grid.
                // New Party is disabled so only this save path stays active.
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "&Save";
                btnNewParty.Enabled = false;

            }
            else
            {
                // index1 is the party grid row captured when editing began.
                SaveParty(index1);
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }

        /// <summary>
        /// Exit on the stock-info panel closes it the same way as every other close path.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            PrdInfoPanleClose();
        }

        /// <summary>
        /// Works like btnEditParty_Click but for a new supplier. The first press clears the fields,
        /// which also sets insert mode, and shows the panel. The second press saves and restores
        /// the caption.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "&Save";
                // ClearParty sets FlgParty to 1 and Fn_sysid to 0, and these make SaveParty insert
                // a new party rather than update one.
                ClearParty();
                btnEditParty.Enabled = false;
                txtSuplName.Focus();
            }
            else
            {
                SaveParty(0);
                btnNewParty.Text = "&New Party";
                // Goes back to update mode after saving. SaveParty also does this, but not when
                // the name is a duplicate or blank.
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
            }
        }

        /// <summary>
        /// Abandons any party add or edit. It reloads the party grid, empties the search text,
        /// shows the grid again, restores both button captions and states, and clears the edit
        /// fields, which also sets insert mode again.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            SetDgvParty();
            txtPartyName.Text = "";
            txtPartyName.Focus();
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            ClearParty();
        }

        /// <summary>
        /// Opens the stock-info panel for the product last double-clicked in DGV_Prd. It reads that
        /// product's stockinfo row, with its maker and stock group names, and copies each field
        /// into the panel, then locks the rest of the form until the panel is closed.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            try
            {
                // The conversion throws when no row index was stored or the cell is empty, and the
                // catch turns that into a prompt to select a product.
                sysprdGlobal = Convert.ToInt32(DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            catch
            {
                MessageBox.Show("Select one product.");
                return;
            }

            // The old panel contents are cleared first, so a product that returns no row opens an
            // empty panel.
            ClearStockInfo();
            flgPrd = 0;
            // stockinfo rows may belong to the branch or to the company, hence the brnid IN
            // (@brnid,@compid) filter.
            string sel = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";

            SqlDataAdapter ad = new SqlDataAdapter(sel, GlobalClassSqlSev.Sqlcon);
            ad.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            ad.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            ad.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dt = new DataTable();
            ad.Fill(dt);

            if (dt.Rows.Count > 0)
            {

                // Columns are looked up by name through IndexOf, so their order in the SELECT does
                // not matter.
                txtUBarcode.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("unqbarcd")].ToString();
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }

                txtPack.Text=GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text=GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SRack")].ToString();

                // A database null comes back as DBNull, whose text is empty, so a missing rate is
                // shown as 0 instead of failing to convert.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }

                // SelectedValue is set as text, so it only selects an item when the combo's value
                // member holds the group id in that form.
                CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();
                try
                {
                    // The maker name comes from the cached dtLoginCompMfg table. When no row
                    // matches, dr[0] throws and the empty catch leaves txtMfgName and mfgid as
                    // they were.
                    DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + dt.Rows[0].ItemArray[dt.Columns.IndexOf("mfgid")].ToString() + "'");
                    txtMfgName.Text = dr[0]["mfgname"].ToString();
                    mfgid=Convert.ToInt32(dr[0]["mfgid"].ToString());
                }
                catch
                {
                }
                // These flags are stored as "1" for true; any other value, including null, leaves
                // the box unchecked.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("aldis")].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("keepstk")].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("txbfdis")].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }

                // The stored rate-basis codes start at 1 and the combo indexes start at 0, so 1 is
                // subtracted; a stored 2 selects the second item.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }

            }

            // The main panels are disabled while the stock panel is open; PrdInfoPanleClose
            // enables them again.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();

        }

        /// <summary>
        /// Discount is the last field of the party form, so Enter moves to whichever save button is
        /// active. New Party is disabled during an edit and Edit is disabled during an add, so the
        /// enabled one is the right one.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (btnNewParty.Enabled == true)
            {
                GlobalClass.navi(e, btnNewParty);
            }
            else
            {
                GlobalClass.navi(e, btnEditParty);
            }
        }

        /// <summary>
        /// The supplier fields form a chain for keyboard entry: name, address 1, address 2, town,
        /// phone, TIN, SRIN, licence, discount.
        /// </summary>
        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr2);
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTwnCty);
        }

        /// <summary>
        /// Going into the bill number hides the party panels and the party grid, so the supplier
        /// picker does not cover the bill fields.
        /// </summary>
        private void txtBillNo_Enter(object sender, EventArgs e)
        {
            PanelPart.Visible = false;
            PanelParty.Visible = false;
            DgvParty.Visible = false;
        }

        /// <summary>
        /// Filters the invoice list as the user types. Each of the five columns matches when it
        /// starts with the typed text.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            DataView dataview = new DataView(dtInvFill);
            // Quotes are doubled for the RowFilter string literal, so typing O'B becomes O''B.
            // Empty text gives the pattern '%', which lets every row through.
            string find = txtFind.Text.Trim().Replace("'", "''");
            // The column names that contain spaces are in brackets so the filter parser reads each
            // as one name.
            dataview.RowFilter = "[Bill Date] like '" + find + "%' or [System No] like '" + find + "%' or BillNo like '" + find + "%' or Name like '" + find + "%' or Town like '" + find + "%'";
            // A new DataView is bound on each keystroke; dtInvFill itself is never changed.
            DGV_Invoice.DataSource = dataview;
            BtnVisible();
        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, dblDisc);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTin);
        }

        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtOtherLic);
        }

        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAddrr1);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSrin);
        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPhNo);
        }

        /// <summary>
        /// Right-clicking the product name box opens the same add-product menu used by the purchase
        /// grid, at the cursor position.
        /// </summary>
        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmAddProduct.Show(txt_prdName, new Point(e.X, e.Y));
                cmAddProduct.BringToFront();
            }
        }

        /// <summary>
        /// Writes the tax summary in DGV_InvTax to invtaxinfo for the current invoice sysnoGlobal,
        /// as one batch that deletes the old rows and then inserts the new ones. When the summary
        /// is empty nothing runs, so rows already stored for the invoice are kept.
        /// </summary>
        private void UpdateGst()
        {

            string InvTaxQurey = "";
            if (DGV_InvTax.Rows.Count > 0)
            {
                // The delete comes first in the same batch, so saving again replaces the stored
                // rows instead of adding duplicates.
                InvTaxQurey = "delete from invtaxinfo where sysno='" + sysnoGlobal + "';";

                for (int x = 0; x < DGV_InvTax.Rows.Count; x++)
                {
                    int taxid = 0;
                    decimal prdval = 0;
                    decimal prdTaxVal = 0;
                    decimal mrpamt = 0;
                    decimal Cramt = 0;
                    decimal Dramt = 0;

                    decimal cgst = 0;
                    decimal sgst = 0;
                    decimal igst = 0;
                    decimal Cess = 0;


                    if (DGV_InvTax.Rows[x].Cells["ColPrdVal"].Value != null)
                    {
                        prdval = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColPrdVal"].Value);
                    }

                    if (DGV_InvTax.Rows[x].Cells["ColTaxVal"].Value != null)
                    {
                        prdTaxVal = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColTaxVal"].Value);
                    }

                    if (DGV_InvTax.Rows[x].Cells["ColDiscAmt"].Value != null)
                    {
                        mrpamt = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColDiscAmt"].Value);
                    }


                    if (DGV_InvTax.Rows[x].Cells["CTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_InvTax.Rows[x].Cells["CTaxid"].Value);
                    }

                    // The credit note and debit note values are read from the grid as they are,
                    // because addInvTax does not fill these columns.
                    if (DGV_InvTax.Rows[x].Cells["ColCrNote"].Value != null)
                    {
                        Cramt = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[x].Cells["ColDrNote"].Value != null)
                    {
                        Dramt = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColDrNote"].Value);
                    }

                    if (DGV_InvTax.Rows[x].Cells["ColCgst"].Value != null)
                    {
                        cgst = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColCgst"].Value);
                    }
                    if (DGV_InvTax.Rows[x].Cells["ColSgst"].Value != null)
                    {
                        sgst = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColSgst"].Value);
                    }
                    if (DGV_InvTax.Rows[x].Cells["ColIgst"].Value != null)
                    {
                        igst = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColIgst"].Value);
                    }
                    if (DGV_InvTax.Rows[x].Cells["ColCess"].Value != null)
                    {
                        Cess = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColCess"].Value);
                    }
                    // Tax groups with a zero product value are left out of the stored summary.
                    if (prdval != 0)
                    {
                        // The values are written into the SQL text through string conversion, so
                        // the database has to accept the decimal format produced under the current
                        // culture.
                        InvTaxQurey += "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid,cgst,sgst,igst,cess) values('" + sysnoGlobal + "','" + taxid + "','" + prdval + "','" + prdTaxVal + "','" + mrpamt + "','" + Dramt + "','" + Cramt + "','" + GlobalClass.GlobalBrID + "','" + cgst + "','" + sgst + "','" + igst + "','"+ Cess + "');";
                    }
                }

                // The string always holds at least the delete when it gets here, so this test
                // always passes inside the outer block.
                if (InvTaxQurey != "")
                {
                    // ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already; this
                    // method does not open it.
                    SqlCommand cmdpsdt = new SqlCommand(InvTaxQurey, GlobalClassSqlSev.Sqlcon);
                    cmdpsdt.ExecuteNonQuery();
                }

            }
        }

        /// <summary>
        /// Saves the supplier form as a new party or as an update, depending on FlgParty, through
        /// GlobalClass.NewParty. The result is either the party id or a fixed error text. On
        /// success the party is read back and the purchase header is filled from it.
        /// </summary>
        private void SaveParty(int index)
        {

            String Name = GlobalClass.ReplaceText(txtSuplName.Text.ToString());

            // A blank name only shows a message and puts focus back; FlgParty and the fields stay
            // unchanged.
            if (Name == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {

                String Addr1 = txtAddrr1.Text.Trim();
                String Addr2 = txtAddrr2.Text.Trim();
                String Lic = txtOtherLic.Text.Trim();
                String Tin = txtTin.Text.Trim();
                String Srin = txtSrin.Text.Trim();
                String twncty = txtTwnCty.Text.Trim();
                String Telno = txtPhNo.Text.Trim();
                double txtDisc =dblDisc.Value;

                #region
                string coname = "";
                string vals = "";
                // The date is built as month/day/year with no zero padding, for example 3/7 rather
                // than 03/07 for the seventh of March.
                String StrDt = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;

                String active = "";
                // For an insert, coname is the value list of the master columns, and active and
                // vals hold extra column names and their values.
                if (FlgParty == 1)
                {
                    coname = "'" + Name + "','" + EscapeSqlText(Addr1) + "','" + EscapeSqlText(Addr2) + "','" + EscapeSqlText(twncty) + "','" + EscapeSqlText(Tin) + "','" + EscapeSqlText(Srin) + "','" + EscapeSqlText(Lic) + "','" + EscapeSqlText(Telno) + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    active = "acyear,active,show";
                    vals = "'" + GlobalClass.GlobalAcYear + "','0','1'";
                }

                // For an update, coname is a SET list, and active holds the marker text "Fields"
                // with vals as a further assignment. NewParty is given the same three arguments in
                // both modes.
                if (FlgParty == 0)
                {
                    coname = "fname='" + Name + "',add1='" + EscapeSqlText(Addr1) + "',add2='" + EscapeSqlText(Addr2) + "',town='" + EscapeSqlText(twncty) + "',tin='" + EscapeSqlText(Tin) + "',srin='" + EscapeSqlText(Srin) + "',lic1='" + EscapeSqlText(Lic) + "',telno='" + EscapeSqlText(Telno) + "',grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    active = "Fields";
                    vals = "show='1'";
                }

                String GlobId = GlobalClass.NewParty(coname, active, vals, Name, Fn_sysid, StrDt, twncty, FlgParty, txtDisc);

                // NewParty reports failures as the literal texts checked here. Any other result is
                // treated as the numeric party id.
                if (GlobId == "Party Name Already Exists")
                {
                    MessageBox.Show("Party Name Already Exists", "Message");
                    // A duplicate name clears GlobalClass.GId and keeps the user on the name field
                    // so it can be corrected.
                    GlobalClass.GId = "";
                    txtSuplName.Focus();
                }
                else
                    if (GlobId == "Remote Sever Error.")
                    {
                        return;
                    }
                    else
                    {
                        // The returned id becomes the current party, and its saved row is read
                        // back with the same filters as the edit lookup.
                        Fn_sysid = Convert.ToInt32(GlobId);
                        SqlDataAdapter da1 = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                        da1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        da1.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                        DataTable dbt = new DataTable();
                        da1.Fill(dbt);
                        if (dbt.Rows.Count > 0)
                        {
                            Fn_sysid = Convert.ToInt32(dbt.Rows[0]["fn_sysid"].ToString());
                            mobile = dbt.Rows[0]["Mobile"].ToString();
                            txtPartyName.Text = dbt.Rows[0]["Name"].ToString();
                            // The two address lines are joined with "/", and TIN, PAN and licence
                            // are joined the same way. A missing PAN gives text such as T1//L9.
                            txtAddress.Text = dbt.Rows[0]["Address1"].ToString() + "/" + dbt.Rows[0]["Address2"].ToString();
                            txtTownCity.Text = dbt.Rows[0]["Town"].ToString();
                            txtTinPanLi.Text = dbt.Rows[0]["Tin"].ToString() + "/" + dbt.Rows[0]["Pan"].ToString() + "/" + dbt.Rows[0]["Lic"].ToString();
                            // DiscountSupl is updated only when the result has discntper;
                            // Convert.ToDecimal throws if that value is a database null.
                            if(dbt.Columns.Contains("discntper"))
                            {
                            DiscountSupl = Convert.ToDecimal( dbt.Rows[0]["discntper"]);
                            }
                        }
                        txtPartyName.SelectionStart = 0;
                        // The whole party name is selected using the length of GlobStr, so the
                        // selection only covers the name if GlobStr matches it.
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        txtBillNo.Focus();
                        // After a save the form goes back to update mode, so saving again changes
                        // this party instead of adding another.
                        FlgParty = 0;
                        #endregion
                    }
            }
        }

        /// <summary>
        /// Empties the supplier fields and sets insert mode: FlgParty 1 with no current party id.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = "";
            txtSuplName.Text = "";
            txtSrin.Text = "";
            txtTin.Text = "";
            txtTwnCty.Text = "";
            txtPhNo.Text = "";
            dblDisc.Value = 0;
            Fn_sysid = 0;
            FlgParty = 1;
        }

        /// <summary>
        /// Doubles single quotes so that text can sit inside a SQL string literal; O'Neil becomes
        /// O''Neil and null becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// For sale type index 0, GetInvTx forces addInvTax to rebuild the tax summary even if it
        /// already has rows. For any other type, the summary is cleared on screen and the stored
        /// invtaxinfo rows for this invoice are deleted.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cmbSaletype.SelectedIndex == 0)
            {
                // GetInvTx is not reset here, so later calls to addInvTax keep rebuilding until
                // other code sets it back.
                GetInvTx = true;
                addInvTax();
            }
            else
            {
                DGV_InvTax.Rows.Clear();
                SqlCommand sqlcom1 = new SqlCommand("delete from invtaxinfo where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                sqlcom1.Parameters.AddWithValue("@sysno", sysnoGlobal);
                // Unlike UpdateGst, this delete uses a parameter for sysno, and it also needs the
                // shared connection to be open.
                sqlcom1.ExecuteNonQuery();
            }
        }
    }
}
