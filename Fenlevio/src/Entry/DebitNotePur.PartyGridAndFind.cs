/*
 * Covers party selection, Enter-key moves between fields, running totals and a search view over
 * saved entries read from invmaster with vctype 5 and waybilno 'DbNote'. Choosing a party in
 * DgvParty fills the address, town and Tin/Pan/Lic boxes, either from the grid or from the cached
 * FMasterPurchase table, and then starts a new purchase row. BtnFind_Click opens the search view
 * in a fixed order: it settles unsaved rows, then calls Display to load and filter the list, then
 * FindGridRowColour to total and tint it, then BtnVisible to print the summary, because each step
 * reads what the one before it set. DisplayDetails and DGVDetailData show one product's history
 * lines for the current party, and DispInvMastData copies a loaded header row back into the entry
 * controls. The methods share form fields such as Fn_sysid, dtInvFill, TotAmtSum and the panels'
 * visibility.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Globalization;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        #region DgvPartyEvent
        /// <summary>
        /// Commits the party choice when Enter is pressed in the party grid; any other key is
        /// ignored here.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    // When no row is current, CurrentRow is null and this line throws, so control
                    // goes to the catch block, which fills the fields from Fn_sysid instead.
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int i = rowindexPartyGrd;
                        PanelPart.Visible = false; PanelParty.Visible = false; DgvParty.Visible = false;
                        // The boxes are cleared first so that a lookup that finds no row leaves
                        // them empty rather than showing the previous party.
                        txtAddress.Text = ""; txtTownCity.Text = ""; txtTinPanLi.Text = "";
                        // A non-empty name means Fn_sysid is expected to hold the party id
                        // already, so the cached table is searched by that id and the highlighted
                        // grid row is not read at all.
                        if (txtPartyName.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FMasterPurchase.Select(("fn_sysid = '" + Fn_sysid.ToString()+ "'"));
                            if (dr.Length > 0)
                            {
                                Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                mobile = dr[0]["Mobile"].ToString();
                                txtPartyName.Text = dr[0]["Name"].ToString().Trim();
                                // Only Address1 is trimmed; for example "12 Main St  " and "Block
                                // B" give "12 Main St/Block B".
                                txtAddress.Text = dr[0]["Address1"].ToString().Trim() + "/" + dr[0]["Address2"].ToString();
                                txtTownCity.Text = dr[0]["Town"].ToString().Trim();
                                this.txtTinPanLi.Text = dr[0]["Tin"].ToString().Trim() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString().Trim();
                            }
                        }
                        else
                        {
                            // With an empty name the values come from the grid row at
                            // rowindexPartyGrd; a null cell makes ToString throw, which also lands
                            // in the catch block.
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString().Trim());
                            mobile = (DgvParty.Rows[i].Cells["Mobile"].Value.ToString().Trim());
                            txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString().Trim();
                            txtAddress.Text = DgvParty.Rows[i].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Address2"].Value.ToString().Trim();
                            txtTownCity.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString().Trim();
                            // Here the pieces are joined as Tin/Pan/Lic, the same layout the
                            // lookup branches use.
                            this.txtTinPanLi.Text = DgvParty.Rows[i].Cells["Tin"].Value.ToString().Trim() + "/" + DgvParty.Rows[i].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Lic"].Value.ToString().Trim();
                        }
                        // Selects the name text from its start for GlobStr.Length characters,
                        // resets SelRowIndex to the first row, and then adds a fresh purchase
                        // line.
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        AddNewPurRow();
                    }
                }
                catch
                {
                    // Fallback for any exception in the block above: the same lookup by Fn_sysid,
                    // but without Trim, and the panels are hidden only if the failure came after
                    // that step had already run.
                    DataRow[] dr = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString()+ "'");
                    if (dr.Length > 0)
                    {
                        Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                        mobile = dr[0]["Mobile"].ToString();
                        txtPartyName.Text = dr[0]["Name"].ToString();
                        txtAddress.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                        txtTownCity.Text = dr[0]["Town"].ToString();
                        this.txtTinPanLi.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();
                    }
                    // These steps run even when the lookup finds no row, so a new purchase row is
                    // still added.
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    AddNewPurRow();
                }
            }
        }

        #endregion DgvPartyEvent

        #region Property Settings
        /// <summary>
        /// GlobalClass.LockCharacter receives the key first, and then Enter moves the focus on to
        /// the debit-note field.
        /// </summary>
        private void txtDiscp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtDrNote);
            }
        }
        /// <summary>
        /// Enter moves the focus from the debit amount to the credit-note field.
        /// </summary>
        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtCrNote);
            }
        }
        /// <summary>
        /// Enter on the total moves the focus to the save button.
        /// </summary>
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, BtnSaveNew);
            }
        }
        /// <summary>
        /// Rebuilds the totals from every purchase row: for example, rows whose ColumnTotal values
        /// are 100 and 50 give 150 in both the subtotal and the total, while txtDisc gets the sum
        /// of taxcal over the same rows.
        /// </summary>
        private void txtDiscp_ValueChanged(object sender, EventArgs e)
        {
            decimal TotTaxValue = 0;
            decimal Stot = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                TotTaxValue += taxcal(i);
                // Convert.ToDecimal turns a null cell into 0, but a DBNull cell throws
                // InvalidCastException.
                Stot += Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
            }
            txtDisc.Value = Convert.ToDouble(TotTaxValue);
            txtsubtotal.Value = Convert.ToDouble(Stot);
            // The total is set equal to the subtotal, so the tax sum shown in txtDisc is not added
            // to it here.
            txttot.Value = Convert.ToDouble(Stot);
        }
        /// <summary>
        /// If purchase rows are pending, the user either saves them or discards them together with
        /// the backup file before the search list is shown.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            if (dtPurchase.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    BtnSaveNew_Click(sender, e);
                }
                else
                {
                    dtPurchase.Rows.Clear();
                    // For branch 3 and year value 7, the file name is "Pur37.txt", resolved
                    // through ActualPathForBackUpFile; File.Delete raises no error when that file
                    // does not exist.
                    File.Delete(GlobalClass.ActualPathForBackUpFile(("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt")));
                }
            }
            // The order matters: Display shows PanelFind and fills the grid, FindGridRowColour
            // computes TotAmtSum, and BtnVisible reads both.
            Display();
            FindGridRowColour();
            BtnVisible();
        }

        /// <summary>
        /// Recomputes TotAmtSum from the visible invoice rows and colours each Type cell.
        /// </summary>
        private void FindGridRowColour()
        {
            TotAmtSum = 0;
            if (DGV_Invoice.Rows.Count > 0)
            {
                for (int j = 0; j < DGV_Invoice.Rows.Count; j++)
                {
                    // Null and DBNull amounts are skipped, so they add nothing to the sum.
                    if (DGV_Invoice.Rows[j].Cells["Bill Amount"].Value != null && DGV_Invoice.Rows[j].Cells["Bill Amount"].Value != DBNull.Value)
                    {
                        TotAmtSum += Convert.ToDecimal(DGV_Invoice.Rows[j].Cells["Bill Amount"].Value);
                    }
                    // A row whose cacr is neither 1 nor 2 has a null Type, whose text is empty, so
                    // it gets the non-Cash colour.
                    if (DGV_Invoice.Rows[j].Cells["Type"].Value.ToString() == "Cash")
                    {
                        DGV_Invoice.Rows[j].Cells["Type"].Style.BackColor = Color.Salmon;
                    }
                    else
                    {
                        DGV_Invoice.Rows[j].Cells["Type"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
                // With this format 1234.5 shows as "1234.50" and 0.5 as ".50", because '#' drops a
                // leading zero.
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
            }
        }

        /// <summary>
        /// VisibleBtn runs before PanelFind is shown, so the buttons follow whatever visibility
        /// PanelFind had before this call.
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
            if (PanelFind.Visible)
            {
                // For example, three rows summing to 150 give "Total Row(s) : 3, Total Amount :
                // 150", with decimal places depending on the stored values.
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count.ToString() + ", Total Amount : " + TotAmtSum.ToString();
                panelStype.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// The find view hides the four action buttons, and the entry view shows them again.
        /// </summary>
        private void VisibleBtn()
        {
            if (PanelFind.Visible)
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
        /// Loads every line of vctype 5 for one product and the current party, and shows them in
        /// the details panel.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dtDetPrdHist = new DataTable();
            // Style 103 renders the date as dd/mm/yyyy text, which DGVDetailData relies on for its
            // sort key; Fn_sysid is an int, so only digits are written into the query.
            string cmd1 = ("SELECT   batchinfo.batchid, invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd"
                    + " AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5  and batchinfo.bfn_sysid = '" + Fn_sysid + "' order by Invmaster.invdt");

            SqlDataAdapter adap = new SqlDataAdapter(cmd1, GlobalClassSqlSev.Sqlcon);
            // A null product id is sent as DBNull, and with ANSI_NULLS on, "= NULL" matches
            // nothing, so the grid comes out empty.
            adap.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
            // A new table is filled on each call, which DGVDetailData needs because it adds a
            // column to whatever table it receives.
            adap.Fill(dtDetPrdHist);
            DGVDetailData(dtDetPrdHist);
            panelDetails.BringToFront();
            DGV_Detail.Visible = true;
            DGV_Detail.BringToFront();
        }

        /// <summary>
        /// Loads the newest saved entries for the current branch and year, binds them through a
        /// filtered view, and then switches to the find panel.
        /// </summary>
        public void Display()
        {
            // The row limit comes from the user's menu setting, and it stays "0" when no matching
            // usrmenu row exists, which makes "top 0" return no rows.
            string noPurInv = "0";
            DataTable dt1 = new DataTable();
            SqlDataAdapter adap1 = new SqlDataAdapter("select NoVoch from usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Returns Entry'  and menucmnd='PurRtnClick'", GlobalClassSqlSev.Sqlcon);
            adap1.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            adap1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            adap1.Fill(dt1);
            if (dt1.Rows.Count > 0)
            {
                noPurInv = dt1.Rows[0]["NoVoch"].ToString();
            }

            dtInvFill = new DataTable();
            // row_number runs over sysno in descending order, so the newest entry gets RowSlno 1;
            // cacr 1 maps to 'Credit', 2 to 'Cash', and any other value to NULL.
            string s1 = "select top " + noPurInv + " row_number() over (order by sysno desc) as RowSlno,Sysno,sys 'System No',invno as 'BillNo',convert(varchar(10),invdt,103) as 'Bill Date',convert(varchar(10),rcvdt,103) as 'Rcv Date',name as 'Name' ,town as 'Town',invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type from invmaster where brnid=@brnid and vctype in (5) and acyear=@acyear and waybilno='DbNote'"
            + " order by sysno desc ";

            SqlDataAdapter adap = new SqlDataAdapter(s1, GlobalClassSqlSev.Sqlcon);
            adap.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            adap.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            adap.Fill(dtInvFill);
            DGV_Invoice.DataSource = null;
            DataView dv = new DataView(dtInvFill);
            GlobalClass.DmyToMdyFldInDt("Bill Date", dtInvFill);
            // The search text is escaped with EscapeLikeValue, as txtFind_TextChanged does, so a
            // quote or a '[' in it is matched as typed; DGVInvoiceData sets the filter again with
            // a slightly different column set.
            dv.RowFilter = "[Bill Date] like '" + EscapeLikeValue(txtFind.Text.Trim()) + "%' or [BillNo] like '" + EscapeLikeValue(txtFind.Text.Trim()) + "%' or [Rcv Date] like '" + EscapeLikeValue(txtFind.Text.Trim()) + "%' or Name like '" + EscapeLikeValue(txtFind.Text.Trim()) + "%' or Town like '" + EscapeLikeValue(txtFind.Text.Trim()) + "%'";
            DGV_Invoice.DataSource = dv;
            // Invoke runs each delegate on the form's UI thread, one after another, so the grid is
            // laid out before the panels switch and the progress form is closed last.
            this.Invoke(new MyDelegate(DGVInvoiceData));
            this.Invoke(new MyDelegate(PanelVisibility));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Makes every invoice column read-only except the colInvChk check column, which is not one
        /// of the query's columns, so it has to exist on the grid itself.
        /// </summary>
        private void ReadonlyGridviewColumns()
        {
            for (int i = 0; i < DGV_Invoice.Columns.Count; i++)
            {
                DGV_Invoice.Columns[i].ReadOnly = true;
            }
            DGV_Invoice.Columns["colInvChk"].ReadOnly = false;
        }

        /// <summary>
        /// Rebinds the invoice grid to a new filtered view of dtInvFill; each field is matched as a
        /// prefix, so typing "12" matches a BillNo of "1203".
        /// </summary>
        private void DGVInvoiceData()
        {
            DGV_Invoice.DataSource = null;
            DataView dv = new DataView(dtInvFill);
            dv.RowFilter = "[Bill Date] like '" + EscapeLikeValue(txtFind.Text.Trim()) + "%' or [System No] like '" + EscapeLikeValue(txtFind.Text.Trim()) + "%' or BillNo like '" + EscapeLikeValue(txtFind.Text.Trim()) + "%' or Name like '" + EscapeLikeValue(txtFind.Text.Trim()) + "%' or Town like '" + EscapeLikeValue(txtFind.Text.Trim()) + "%'";
            DGV_Invoice.DataSource = dv;
            // Column names are looked up only when rows exist, and an empty result just hides the
            // headers.
            if (dv.Count > 0)
            {
                ReadonlyGridviewColumns();
                DGV_Invoice.Columns["RowSlno"].Visible = false;
                DGV_Invoice.Columns["Sysno"].Visible = false;
                // BillDtMDY is not produced by Display's query, so this line relies on the column
                // being on dtInvFill when the grid is bound.
                DGV_Invoice.Columns["BillDtMDY"].Visible = false;
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 72;
                DGV_Invoice.Columns["Rcv Date"].Width = 72;
                DGV_Invoice.Columns["Bill Amount"].Width = 78;
                DGV_Invoice.Columns["Town"].Width = 150;
                DGV_Invoice.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font font = new Font("Arial", 9, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = font;
                DGV_Invoice.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Invoice.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Adds a sort key to the detail table, binds it to DGV_Detail and lays out the columns.
        /// </summary>
        private void DGVDetailData(DataTable dt)
        {
            DGV_Detail.DataSource = null;
            // DataColumn expressions count SUBSTRING from 1, so characters 7 to 10 (year), 4 to 5
            // (month) and 1 to 2 (day) of the dd/MM/yyyy text are joined into yyyyMMdd; adding the
            // column twice to the same table would throw.
            dt.Columns.Add("BillDtSort", typeof(string), "SUBSTRING([Bill Date],7,4)+SUBSTRING([Bill Date],4,2)+SUBSTRING([Bill Date],1,2)");
            DataView dv = new DataView(dt);
            DGV_Detail.DataSource = dv;
            // The sort is on a yyyyMMdd key built from the dd/MM/yyyy text of style 103, so
            // ordering follows the true date.
            dv.Sort = "BillDtSort desc";
            if (dv.Count > 0)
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
                // Qty and Free are moved to display positions 9 and 10 without changing their
                // order in the data.
                DGV_Detail.Columns["Qty"].DisplayIndex = 9;
                DGV_Detail.Columns["Free"].DisplayIndex = 10;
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
                // Disc% has no decimal places, so 12.4 shows as "12", and a zero shows as blank
                // because '#' prints nothing for 0.
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";

                Font font = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = font;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Colours in pink every detail row that has a free quantity.
        /// </summary>
        private void DetalsPrdHistFreeRowColor()
        {
            for (int i = 0; i < DGV_Detail.Rows.Count; i++)
            {
                if (DGV_Detail.Rows[i].Cells["Free"].Value != null)
                {
                    // The cell is checked only for null; a DBNull value would make Convert.ToInt32
                    // throw, and a fractional value is rounded before the comparison.
                    if (Convert.ToInt32(DGV_Detail.Rows[i].Cells["Free"].Value) > 0)
                    {
                        DGV_Detail.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                }
            }
        }
        /// <summary>
        /// Closes the progress form prg1; Display calls this last, through Invoke.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Sets the loading caption on prg1's progress bar.
        /// </summary>
        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = ("Loading Purchase....");
        }
        /// <summary>
        /// Copies the first row of dtInvMast into the header controls, and does nothing when the
        /// table is empty.
        /// </summary>
        private void DispInvMastData()
        {
            if (dtInvMast.Rows.Count > 0)
            {
                txtBillNo.Text = dtInvMast.Rows[0]["invno"].ToString();
                Fn_sysid = Convert.ToInt32(dtInvMast.Rows[0]["fn_sysid"].ToString());
                // ParseExact accepts only the patterns in GlobalClass.Formats and throws
                // FormatException on any other text, which applies to rcvdt and LrDt as well.
                txtBillDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["rcvdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                // Stored codes start at 1 and list indexes at 0, so an invform of 1 selects index
                // 0 and a cacr of 2 selects index 1.
                cmbSaletype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString()) - 1;
                cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString()) - 1;

                txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString());

                txtSys.Text = dtInvMast.Rows[0]["Sys"].ToString();
                txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString();
                txtNote.Text = dtInvMast.Rows[0]["crnote"].ToString();
                this.txtAddress.Text = dtInvMast.Rows[0]["addr1"].ToString() + "/" + dtInvMast.Rows[0]["addr2"].ToString();
                // The town gets a trailing "/", and Tin and licence number are joined with "//",
                // leaving the middle Pan slot empty, so that "T1" and "L1" show as "T1//L1".
                this.txtTownCity.Text = dtInvMast.Rows[0]["town"].ToString() + "/";
                this.txtTinPanLi.Text = dtInvMast.Rows[0]["tin"].ToString() + "//" + dtInvMast.Rows[0]["licno"].ToString();
                txtPurAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["Puramt"].ToString());

                // The account name for the credit id is looked up in the cached FnameAll table.
                DataRow[] drcr = GlobalDataTable.FnameAll.Select(("fn_sysid = '" + dtInvMast.Rows[0]["crid"] + "'"));
                if (drcr.Length > 0)
                {
                    txtCrNote.Text = drcr[0]["fname"].ToString();
                    GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                }
                else
                {
                    // When no account matches, only the text is cleared and GCrNoteId keeps its
                    // earlier value; the debit side below does the same with GDrNoteId.
                    txtCrNote.Text = "";
                }
                DataRow[] drdr = GlobalDataTable.FnameAll.Select(("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'"));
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
                
                // The combo is selected by the stored transport id as text, not by its position in
                // the list.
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
        /// <summary>
        /// Rows.Add with a count of 1 appends a single empty row to the purchase grid.
        /// </summary>
        private void DGV_PurchaseAddRow()
        {
            DGV_Purchase.Rows.Add(1);
        }
        #endregion
    }

}
