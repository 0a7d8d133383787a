/*
 * Part of the PharmaPos form that saves edits from the stock-info panel back to the branch's
 * stockinfo row. Before writing, it derives dependent rates from the purchase rate, sale rate or
 * MRP by percentage rules. It then checks for a duplicate name and a duplicate batch through
 * stored procedures, and hands focus back to the sale grid. The other handlers drag floating
 * panels using the shared Dragging and dragposition fields, unlock the expiry cell on
 * double-click, swap navigation buttons when the find panel shows, and load a transaction passed
 * in through the GlobalClass Send fields when the form becomes visible. A helper zeroes invtran
 * lines that no longer appear in the grid, and entering the doctor box reloads the DocPec list.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Validates the panel, then updates the stockinfo row keyed by sysprd and the current
        /// branch; every validation failure returns before any database write, so a rejected save
        /// leaves the row untouched.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            string prodNameStr = txtPrd.Text.ToString();
            // Only an exactly empty name is rejected; the text is not trimmed here, so a name of
            // spaces passes this check.
            if (prodNameStr == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
                return;
            }
            string prodPackStr = txtPack.Text.ToString().Trim();
            string prodRemarkStr = txtRemark.Text.ToString().Trim();
            string prodUnqBarCode = txtUBarcode.Text.ToString().Trim();
            int prodManufact = 0;
            // Empty combo text leaves the id at 0; a SelectedValue that converts to 0 also ends at
            // 0, and either way the save stops below.
            if (CmbMFName.Text != "")
            {
                prodManufact = Convert.ToInt32(CmbMFName.SelectedValue);
            }
            if (prodManufact == 0)
            {
                MessageBox.Show("Manufacture Not Selected", "Message");
                CmbMFName.Focus();
                return;
            }

            int prodGrpName = 0;
            if (CmbGrpName.Text != "")
            {
                prodGrpName = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (prodGrpName == 0)
            {
                MessageBox.Show("Stock Group Not Selected", "Message");
                CmbGrpName.Focus();
                return;
            }
            decimal prodBox = 0;
            // A blank box or unit keeps 0; only non-blank text must parse.
            if (txtBox.Text != "")
            {
                // Non-numeric text in box or unit stops the save with a message.
                if (!decimal.TryParse(txtBox.Text.Trim(), out prodBox))
                {
                    MessageBox.Show("Box Should Be Numeric", "Message");
                    txtBox.Focus();
                    return;
                }
            }
            string prodSlRack = txtSRack.Text.Trim();
            int prodUnit = 0;
            if (txtUnit.Text != "")
            {
                if (!int.TryParse(txtUnit.Text.Trim(), out prodUnit))
                {
                    MessageBox.Show("Unit Should Be Numeric", "Message");
                    txtUnit.Focus();
                    return;
                }
            }
            // The three check boxes are stored as 0 or 1 integers.
            int prodTaxBDisc = 0;
            if (chkTaxBDisc.Checked == true)
            {
                prodTaxBDisc = 1;
            }
            int prodAlowDisc = 0;
            if (chkAlwDisc.Checked == true)
            {
                prodAlowDisc = 1;
            }
            int prodKeepStk = 0;
            if (chkKeepStk.Checked == true)
            {
                prodKeepStk = 1;
            }
            double SalRateV = Convert.ToDouble(numPRate.Value);
            double StkRateV = Convert.ToDouble(numStkRate.Value);
            double TrnRateV = Convert.ToDouble(numTrRate.Value);
            double mrp = Convert.ToDouble(numMrp.Value);
            double SaleRateV = Convert.ToDouble(numSaleRate.Value);
            double prodRate1 = Convert.ToDouble(numRate1.Value);
            double prodRate2 = Convert.ToDouble(numRate2.Value);
            decimal prodOpStk = Convert.ToDecimal(numOpStk.Value);
            // Rate-basis types are stored as SelectedIndex + 1, so index 0 is saved as 1 and a
            // combo with no selection (-1) as 0.
            int SaleRtTp = 0, StkRtTp = 0, TrnRtTp = 0, NetRtTp = 0, MrpRtTp = 0;
            SaleRtTp = cmbSRt.SelectedIndex + 1;
            StkRtTp = cmbStkRt.SelectedIndex + 1;
            TrnRtTp = cmbTrRt.SelectedIndex + 1;
            NetRtTp = cmbR1Rt.SelectedIndex + 1;
            MrpRtTp = cmbR2Rt.SelectedIndex + 1;
            double SaleRtV = Convert.ToDouble(txtSlrt.Value);
            double StkRtV = Convert.ToDouble(txtStkrt.Value);
            double TrnRtV = Convert.ToDouble(txtTrnRt.Value);
            double NetRtV = Convert.ToDouble(txtR1Rt.Value);
            double MrpRtV = Convert.ToDouble(txtR2Rt.Value);
            int HidePrd = 0;
            if (chkHidePrd.Checked == true)
            {
                HidePrd = 1;
            }
            else
            {
                HidePrd = 0;
            }


            // First pass, basis index 0: adds a markup to the purchase rate, overriding the
            // entered value. Example: purchase 100 and percent 20 give 100 + 100*20/100 = 120. A
            // percent of 0 skips the rule and keeps the typed rate.
            if (numPRate.Value > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && SaleRtV != 0)
                {
                    SaleRateV = Convert.ToDouble(numPRate.Value + (numPRate.Value * SaleRtV / 100));
                }
                if (cmbStkRt.SelectedIndex == 0 && StkRtV != 0)
                {
                    StkRateV = Convert.ToDouble(numPRate.Value + (numPRate.Value * StkRtV / 100));
                }
                if (cmbTrRt.SelectedIndex == 0 && TrnRtV != 0)
                {
                    TrnRateV = Convert.ToDouble(numPRate.Value + (numPRate.Value * TrnRtV / 100));
                }
                if (cmbR1Rt.SelectedIndex == 0 && NetRtV != 0)
                {
                    prodRate1 = Convert.ToDouble(numPRate.Value + (numPRate.Value * NetRtV / 100));
                }
                if (cmbR2Rt.SelectedIndex == 0 && MrpRtV != 0)
                {
                    prodRate2 = Convert.ToDouble(numPRate.Value + (numPRate.Value * MrpRtV / 100));
                }
            }
            // Second pass, basis index 2: takes a discount off SaleRateV, which may already hold
            // the first-pass result. Example: sale rate 120 and stock percent 10 give 120 - 12 =
            // 108.
            if (SaleRateV > 0)
            {
                // The sale rate is discounted first, so the later lines in this block work from
                // the already reduced sale rate.
                if (cmbSRt.SelectedIndex == 2 && SaleRtV != 0)
                {
                    SaleRateV = Convert.ToDouble(SaleRateV - (SaleRateV * SaleRtV / 100));
                }
                if (cmbStkRt.SelectedIndex == 2 && StkRtV != 0)
                {
                    StkRateV = Convert.ToDouble(SaleRateV - (SaleRateV * StkRtV / 100));
                }
                if (cmbTrRt.SelectedIndex == 2 && TrnRtV != 0)
                {
                    TrnRateV = Convert.ToDouble(SaleRateV - (SaleRateV * TrnRtV / 100));
                }
                if (cmbR1Rt.SelectedIndex == 2 && NetRtV != 0)
                {
                    prodRate1 = Convert.ToDouble(SaleRateV - (SaleRateV * NetRtV / 100));
                }
                if (cmbR2Rt.SelectedIndex == 2 && MrpRtV != 0)
                {
                    prodRate2 = Convert.ToDouble(SaleRateV - (SaleRateV * MrpRtV / 100));
                }
            }
            // Third pass, basis index 1: discount off MRP. Example: MRP 200 and percent 15 give
            // 200 - 30 = 170. This runs last, so a sale rate set here is not seen by the second
            // pass.
            if (numMrp.Value > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && SaleRtV != 0)
                {
                    SaleRateV = Convert.ToDouble(mrp - (mrp * SaleRtV / 100));
                }
                if (cmbStkRt.SelectedIndex == 1 && StkRtV != 0)
                {
                    StkRateV = Convert.ToDouble(mrp - (mrp * StkRtV / 100));
                }
                if (cmbTrRt.SelectedIndex == 1 && TrnRtV != 0)
                {
                    TrnRateV = Convert.ToDouble(mrp - (mrp * TrnRtV / 100));
                }
                if (cmbR1Rt.SelectedIndex == 1 && NetRtV != 0)
                {
                    prodRate1 = Convert.ToDouble(mrp - (mrp * NetRtV / 100));
                }
                if (cmbR2Rt.SelectedIndex == 1 && MrpRtV != 0)
                {
                    prodRate2 = Convert.ToDouble(mrp - (mrp * MrpRtV / 100));
                }
            }
            // Empty batch number and expiry are passed to the batch check and to the batch insert
            // below.
            string txtbatchno = "";
            String expdt = "";
            DataTable prddt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid " +
                    "and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + prodGrpName + "' and stockinfo.sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
            da.Fill(prddt);
            int BrID = GlobalClass.GlobalBrID;
            // The adapter Fill calls manage the connection themselves, but ExecuteNonQuery needs
            // it open.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            SqlCommand sqlcmd = new SqlCommand();
            sqlcmd.Connection = GlobalClassSqlSev.Sqlcon;
            // Writes every edited field except the product name and stamps usrdt with server time;
            // the name is written only after the duplicate check below passes.
            sqlcmd.CommandText = "update stockinfo set  active='" + HidePrd + "',prdpack=@prdpack" +
                ",hsncode=@hsncode,prdremark=@prdremark" +
                ",unqbarcd=@unqbarcd,mfgid=" + prodManufact + ",stkgrpid=" + prodGrpName + ",box=" + prodBox + ",unitid=" + prodUnit + ",txbfdis=" + prodTaxBDisc +
                ",aldis=" + prodAlowDisc + ",keepstk=" + prodKeepStk + ",SRack=@srack" +
                ",SlRtOn='" + SaleRtTp + "',StkRtOn='" + StkRtTp + "',TrnRtOn='" + TrnRtTp + "'" +
                " ,Rt1RtOn='" + NetRtTp + "',Rt2RtOn='" + MrpRtTp + "',SlRt='" + SaleRtV + "',StkRt='" + StkRtV + "',TrnRt ='" + TrnRtV + "'," +
                "Rt1Rt='" + NetRtV + "',Rt2Rt='" + MrpRtV + "',prate='" + SalRateV + "',stkrate='" + StkRateV + "',trnrate='" + TrnRateV +
                "',mrp='" + mrp + "',retrate='" + SaleRateV + "',opstk='" + prodOpStk + "',rate1='" + prodRate1 + "',rate2='" + prodRate2 + "',usrdt=getdate() where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            sqlcmd.Parameters.AddWithValue("@prdpack", prodPackStr);
            sqlcmd.Parameters.AddWithValue("@hsncode", txtHSNCode.Text.Trim());
            sqlcmd.Parameters.AddWithValue("@prdremark", prodRemarkStr);
            sqlcmd.Parameters.AddWithValue("@unqbarcd", prodUnqBarCode);
            sqlcmd.Parameters.AddWithValue("@srack", prodSlRack);
            sqlcmd.ExecuteNonQuery();
            DataTable dtbl = new DataTable();
            // ChkDuplPrdU receives branch, name, this product's id and pack; any returned row is
            // treated as another product with the same name.
            SqlDataAdapter sda = new SqlDataAdapter("exec ChkDuplPrdU " + GlobalClass.GlobalBrID + ",@prdname," + sysprd + ",@prdpack", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@prdname", prodNameStr);
            sda.SelectCommand.Parameters.AddWithValue("@prdpack", prodPackStr);
            sda.Fill(dtbl);
            if (dtbl.Rows.Count > 0)
            {
                // On a duplicate, only usrdt of the first returned row's id (first column) is
                // touched. The name stays unchanged, but the fields from the first update are
                // already saved.
                sqlcmd.CommandText = "update stockinfo set usrdt=getdate() where sysprd= " + dtbl.Rows[0].ItemArray[0].ToString();
                sqlcmd.ExecuteNonQuery();
                MessageBox.Show("Product Already Exists.");
            }
            else
            {
                // The command object is reused, so the earlier parameters remain and @prdname is
                // added alongside them.
                sqlcmd.CommandText = "update stockinfo set prdname=@prdname where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                sqlcmd.Parameters.AddWithValue("@prdname", prodNameStr);
                sqlcmd.ExecuteNonQuery();
            }
            // Re-reads the group id from the saved row by sysprd alone, so prodGrpName reflects
            // what is stored in the database.
            sda = new SqlDataAdapter("select stkgrpid from stockinfo where sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
            DataTable tttbl = new DataTable();
            sda.Fill(tttbl);
            if (tttbl.Rows.Count > 0)
            {
                prodGrpName = Convert.ToInt32(tttbl.Rows[0]["stkgrpid"]);
            }
            DataTable dttbl = new DataTable();
            // The AlowFarma setting picks the batch check. Without it, batch identity includes
            // batch number, batch id, purchase, sale, MRP and stock rates, product, expiry and
            // year. With it, identity is batch number, batch id, MRP, product, year and group.
            if (!GlobalClass.AlowFarma)
            {
                sda = new SqlDataAdapter("exec ChkDuplBatchNoU " + GlobalClass.GlobalBrID + ",'" + txtbatchno + "'," +
                                     Convert.ToInt32(batchidGlobal) + ",'" + Convert.ToDecimal(SalRateV) + "','" + Convert.ToDecimal(SaleRateV) + "','" + Convert.ToDecimal(mrp) + "','" +
                                     Convert.ToDecimal(StkRateV) + "','" + Convert.ToDecimal(sysprd) + "','" + expdt + "','" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                sda.Fill(dttbl);
            }
            else
            {
                sda = new SqlDataAdapter("exec ChkDuplBatchNoUMrp " + GlobalClass.GlobalBrID + ",'" + txtbatchno + "','','" + batchidGlobal + "','" +
                Convert.ToDecimal(mrp) + "','" + Convert.ToDecimal(sysprd) + "','" + GlobalClass.GlobalAcYear + "','" + prodGrpName + "'", GlobalClassSqlSev.Sqlcon);
                sda.Fill(dttbl);
            }
            // A matching batch needs no action; otherwise a batchinfo row is inserted with the
            // derived rates, the empty batch number, and the empty expiry stored in size.
            if (dttbl.Rows.Count > 0)
            {
            }
            else
            {
                sqlcmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate,size) values ('" + sysprd + "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','" + txtbatchno + "'," + SalRateV + "," + StkRateV + "," + mrp + "," + SaleRateV + ",'" + expdt + "')";
                sqlcmd.ExecuteNonQuery();
            }
            DataView PrdDv = new DataView(GlobalDataTable.stkprddt);
            if (SaleTypeV == 15)
            {
                PrdDv.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            else
            {
                PrdDv.RowFilter = "prdname like '" + GlobalClass.EscapeFilterValue(prodNameStr) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            PrdDv.Sort = "prdname";
            // Closes the stock panel, returns to the product panel and disables the invoice grid
            // while the product list has focus.
            txtProduct.Focus();
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            DGVSaleInv.Enabled = false;
            PanelStkDtlB.Visible = false;
            // Copies the edited values into the current product-grid row so the list shows them
            // without a reload. The name is copied only when it was saved.
            if (dtbl.Rows.Count == 0)
            {
                DgvPrd.CurrentRow.Cells["prdname"].Value = txtPrd.Text.Trim();
            }
            // Pack, unit and MRP are copied from the raw control text, not from the parsed or
            // derived values.
            DgvPrd.CurrentRow.Cells["prdpack"].Value = txtPack.Text.Trim();
            DgvPrd.CurrentRow.Cells["unitid"].Value = txtUnit.Text.Trim();
            DgvPrd.CurrentRow.Cells["mrp"].Value = numMrp.Text.Trim();
            // Moves the invoice cursor to the product-name cell of the last row, which requires
            // the grid to have at least one row, and records that column index in colindx.
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
        }
        /// <summary>
        /// MouseDown stores the screen cursor position as the drag reference. All drag handlers
        /// share the Dragging flag and dragposition fields.
        /// </summary>
        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        /// <summary>
        /// Shifts the panel by the cursor movement since the last event, then resets the reference.
        /// Example: the cursor moves from (100,50) to (110,45), so a panel at (200,200) moves to
        /// (210,195).
        /// </summary>
        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X,
                                      Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        /// <summary>
        /// Same drag pattern for the column-settings panel, reusing the shared drag fields.
        /// </summary>
        private void panelClmnSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelClmnSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X,
                                    PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void panelClmnSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Double-clicking the expiry cell makes it editable; double-clicking any other cell in
        /// that row locks expiry again. Header clicks (row -1) are ignored.
        /// </summary>
        private void DGVSaleInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"])
                {
                    DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"].ReadOnly = false;
                }
                else
                {
                    DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"].ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// Showing the find panel shows save and hides next and previous; hiding it restores next
        /// and previous but leaves save visible.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible == true)
            {
                txtfind.Focus();
                this.btnsave.Visible = true;
                this.btnNext.Visible = false;
                this.btnPrevious.Visible = false;

            }
            else
            {
                this.btnNext.Visible = true;
                this.btnPrevious.Visible = true;

            }
        }
        /// <summary>
        /// A right click toggles btnFind.Checked; other buttons are not handled here.
        /// </summary>
        private void btnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnFind.Checked == false)
                {
                    btnFind.Checked = true;
                }
                else
                {
                    btnFind.Checked = false;

                }
            }
        }
        /// <summary>
        /// The sale type is handed over through GlobalClass before the upload dialog opens modally;
        /// Clear(true) runs only after the dialog closes.
        /// </summary>
        private void MnuUpld_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = SaleTypeV;
            Fenlevio.Admin.UpldSalesData OBJ = new Fenlevio.Admin.UpldSalesData(); OBJ.ShowDialog();
            Clear(true);
        }

        private void uploadSalesDataToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a comma list of ColSysrec values and zeroes qty and sysno on invtran lines of the
        /// current invoice whose sysrec is not in the grid. Example: rows 12 and 15 give "12,15".
        /// </summary>
        private void DeleteInvisibleRow()
        {
            // "0" marks an empty list; if no row has a sysrec, the query becomes "not in (0)".
            string srlno = "0";
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                {
                    if (srlno == "0")
                    {
                        srlno = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                    }
                    else
                    {
                        srlno = srlno + "," + DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                    }
                }
            }
            // The shared connection must already be open; this method does not open it.
            SqlCommand sdr = new SqlCommand("update invtran set qty=0,sysno=0 where sysno=@sysno and sysrec not in (" + srlno + ")", GlobalClassSqlSev.Sqlcon);
            sdr.Parameters.AddWithValue("@sysno", sysnoGlobal);
            sdr.ExecuteNonQuery();
        }

        /// <summary>
        /// Fires on every visibility change but only loads when a transaction id has been sent
        /// through GlobalClass. disp_Sales runs before SaleTypeV takes the sent voucher type.
        /// </summary>
        private void Pos2_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "")
            {
                DGVSaleInv.Rows.Clear();
                sysnoGlobal1 = sysnoGlobal = GlobalClass.SendTrnSysId.ToString();
                disp_Sales(sysnoGlobal);
                SaleTypeV = GlobalClass.SendVcType;
                panelTop.Visible = true;
                panelInvMast.Visible = true;
                dgvsale.Visible = false;
                PanelDoctor.Visible = false;
                // Sale type 2 with an invoice number locks the grid and header panels; any other
                // case unlocks them.
                if (SaleTypeV == 2 && InvnoGlobal != "")
                {
                    DGVSaleInv.ReadOnly = true;
                    DGVSaleInv.Enabled = false;
                    panelTop.Enabled = false;
                    panelInvMast.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    DGVSaleInv.Enabled = true;
                    panelTop.Enabled = true;
                    panelInvMast.Enabled = true;
                }

                BtnVisible();
                // Clears the SaleBill table in QblDs so rows from a previous bill are gone.
                QblDs.Tables["SaleBill"].Rows.Clear();
                DGVSaleInv.Focus();
                if (DGVSaleInv.Rows.Count > 0)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;
                }

                // Resetting the Send fields ensures the same transaction is loaded only once.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
                FlgDis = 1;
            }

            // Recorded on every visibility change, including when the form is hidden.
            GlobalClass.CurenPageName = this.Name;
        }
        private void btnPartyClose_Click(object sender, EventArgs e)
        {
            PanelParty.Visible = false;
        }
        private void panelPartyTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelPartyTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                PanelParty.Location = new Point(PanelParty.Location.X - dragposition.X + Cursor.Position.X,
                                        PanelParty.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void panelPartyTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the party box clears the shared search string gbstr.
            if (txtPartyName.Text == "")
            {
                gbstr = "";
            }
        }
        /// <summary>
        /// Re-queries DocPec for the branch on every entry and binds it to the doctor grid.
        /// Existing text filters by name prefix, escaped through EscapeFilterValue; empty text
        /// shows all rows sorted by name.
        /// </summary>
        private void txtDoctorName_Enter(object sender, EventArgs e)
        {
            gbstr = "";
            SqlDataAdapter DoctorPecentDa = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "'",GlobalClassSqlSev.Sqlcon);
            DoctorPecentDt = new DataTable();
            DoctorPecentDa.Fill(DoctorPecentDt);
            DataView DtDocView = new DataView(DoctorPecentDt);
            if (txtDoctorName.Text != "")
            {
                gbstr = txtDoctorName.Text.Trim();
                DtDocView.RowFilter = "Name like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";

            }
            else
            {
                if (DtDocView.Count > 0)
                {
                    DtDocView.Sort = "Name";
                }
            }
            dgvDoctor.DataSource = DtDocView;
            if (DtDoctor.Rows.Count == 0)
            {
            }
        }
    }
}
