/*
 * Drives part of a point-of-sale form: keyboard browsing of a lookup grid from a text box, a row
 * menu that switches an invoice line between sale, return and defective return, and a product
 * detail panel opened from the product box. A row-type change writes a type code into the row and
 * recolors it. It sets the sign of the row's amount through the pack-size conversion helpers, then
 * reruns StockCalc and clears the three batch-id fields. Ctrl+N and Ctrl+E bind the manufacturer
 * and group combos and show Panel_StockInfo; Ctrl+E goes through PrdUpdate, which clears the
 * panel, loads one product from SQL Server into it and sets flgPrd to 0. ClearStockInfo sets
 * flgPrd to 1, and the save button picks SaveDataStock or SaveUpdateStock from that flag, so the
 * flag follows whichever of those two methods ran last.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;
using Excel = Microsoft.Office.Interop.Excel;
namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Moves the selection in the customer grid with the arrow and page keys and copies the
        /// chosen name into txtPatient. SelRowIndex stays between 0 and Rows.Count - 1 at each
        /// step, and an empty grid is left as it is.
        /// </summary>
        private void txtDoctor_KeyDown(object sender, KeyEventArgs e)
        {
            // Returning on an empty grid keeps every branch below from indexing a row that does
            // not exist, since Count - 1 would be -1.
            if (dgvDoctor.Rows.Count == 0)
                return;
            // Up stops at row 0 rather than wrapping to the bottom; the else branch only
            // re-affirms 0.
            if (e.KeyCode == Keys.Up)
            {

                if (SelRowIndex != 0)
                    SelRowIndex -= 1;
                else
                    SelRowIndex = 0;

                // Selecting the cell and also making it CurrentCell moves both the highlight and
                // the grid's current-row marker, and the DataGridView scrolls the current cell
                // into view so the chosen row stays visible.
                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;
                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                // DoctorId is overwritten only when the row's locide cell is non-empty; on an
                // empty cell the id from the previously chosen row stays, while txtPatient already
                // shows the new name.
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();
                }
                // GlobStr is reset after each move; txtDoctor_TextChanged also resets it when
                // txtPatient is emptied.
                GlobStr = "";
            }

            else if (e.KeyCode == Keys.Down)
            {

                // Down stops at the last row, Rows.Count - 1, instead of running past the end.
                if (SelRowIndex != dgvDoctor.Rows.Count - 1)
                    SelRowIndex += 1;
                else
                    SelRowIndex = dgvDoctor.Rows.Count - 1;

                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;
                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();
                }

                GlobStr = "";
            }

            else if (e.KeyCode == Keys.PageUp)
            {

                // Page Up jumps ten rows and clamps at the top: from index 4 the step gives -6,
                // which the check below turns into 0; from index 15 it gives 5 and stays there.
                SelRowIndex = SelRowIndex - 10;

                if (SelRowIndex > 0)
                    SelRowIndex = SelRowIndex;
                else
                    SelRowIndex = 0;

                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;

                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();
                }
                GlobStr = "";
            }

            else if (e.KeyCode == Keys.PageDown)
            {

                // Page Down jumps ten rows and clamps at the bottom: with 15 rows and index 8 the
                // step gives 18, which is at least Count, so the index becomes 14.
                SelRowIndex = SelRowIndex + 10;

                if (SelRowIndex >= dgvDoctor.Rows.Count)
                    SelRowIndex = dgvDoctor.Rows.Count - 1;

                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;
                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Only the cleared case is handled: when txtPatient becomes empty both GlobStr and gbstr
        /// are reset; any other text leaves them as they are.
        /// </summary>
        private void txtDoctor_TextChanged(object sender, EventArgs e)
        {
            if (txtPatient.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }


        }

        /// <summary>
        /// Marks the current invoice row with type code 8 and a pink background; a null CurrentRow
        /// leaves everything untouched.
        /// </summary>
        private void SaleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGVSaleInv.CurrentRow == null)
                return;
            StypeG = 8;
            // PackVal stays 0 when ColUnit is null and is then passed to both conversion helpers.
            decimal PackVal=0;
            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value!=null)
                PackVal=Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
            
            DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.Pink;

            // The amount is converted with Qnty2Lose, negated and converted back with Lose2Qnty,
            // but only while it is still positive, so choosing return twice on one row does not
            // turn it positive again.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value)>0)
            DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(((-1)*(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value),PackVal))), PackVal);

            // StockCalc runs only after the type code and signed amount are written, so it sees
            // the row as a return; the three batch-id fields are then cleared, as in the other two
            // menu handlers.
            StockCalc();
            BatchIDGlbOld = "";
            batchidGlobal = "";
            LocBatchidGlobal = "";
        }

        private void defectiveReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On an empty invoice grid the menu item is disabled instead of acting; this handler
            // does not enable it again.
            if (DGVSaleInv.Rows.Count == 0)
            {
                defectiveReturnToolStripMenuItem.Enabled = false;
            }

            else
            {
                // Defective return uses code 11 and a light yellow background, with the same
                // positive-only negation as a sale return.
                StypeG = 11;

                decimal PackVal = 0;
                if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
                    PackVal = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                
                DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightGoldenrodYellow;

                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
                DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty((-1)*(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value),PackVal)), PackVal);

                StockCalc();
                BatchIDGlbOld = "";
                batchidGlobal = "";
                LocBatchidGlobal = "";
            }
        }

        /// <summary>
        /// Turns the row back into a sale with code 1 and a white background.
        /// </summary>
        private void SaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal PackVal = 0;
            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
                PackVal = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                
            StypeG = 1;
            DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;

            // The sign is flipped only when the amount is negative, which undoes a return or
            // defective return; a row that is already positive keeps its amount.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) < 0)
            DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty((-1)*(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value),PackVal)), PackVal);

            StockCalc();
            BatchIDGlbOld = "";
            batchidGlobal = "";
            LocBatchidGlobal = "";

        }

        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {
            // e.Modifiers must equal Keys.Control exactly, so Ctrl+Shift+N does not match; Keys
            // letter values equal the uppercase character codes, so Convert.ToChar(Keys.N) gives
            // 'N'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                // Manufacturers are limited to the current branch by a RowFilter built from
                // GlobalBrID and sorted by name; the stock groups bound next are sorted but not
                // filtered by branch, unlike in AddGroupsMfgName.
                System.Data.DataView DtView = new System.Data.DataView(GlobalDataTable.Manufacture);
                DtView.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                DtView.Sort = "MfgName";
                CmbMFName.DataSource = DtView;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";
                DtView = new System.Data.DataView(GlobalDataTable.StockGroupDt);
                DtView.Sort = "StkGrpName";
                CmbGrpName.DataSource = DtView;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                 // toolStripMenuItem1_Click is invoked with the key event's sender and arguments
                 // after the combos are bound, and only then is the stock panel shown.
                 toolStripMenuItem1_Click(sender, e);
                
                Panel_StockInfo.Visible = true;

            }
            //Called on Ctrl+E (Edit)
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                // The same combo binding as Ctrl+N is done here, but PrdUpdate then calls
                // AddGroupsMfgName, which rebinds both combos and filters the groups by branch
                // before the product's ids are selected.
                System.Data.DataView DtView = new System.Data.DataView(GlobalDataTable.Manufacture);
                DtView.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                DtView.Sort = "MfgName";
                CmbMFName.DataSource = DtView;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";
                DtView = new System.Data.DataView(GlobalDataTable.StockGroupDt);
                DtView.Sort = "StkGrpName";
                CmbGrpName.DataSource = DtView;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";

                Panel_StockInfo.Visible = true;
                PrdUpdate();

            }
        }

        /// <summary>
        /// Shared by the exit and close buttons: hides the stock panel, shows the product panel
        /// again, re-enables PanelStkButton and returns focus to txtProduct.
        /// </summary>
        private void PanelPrdClose()
        {
            PanelStkButton.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            txtProduct.Focus();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }
        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }

        /// <summary>
        /// Loads the product of DgvPrd's current row into the stock panel for editing. The order
        /// matters: ClearStockInfo sets flgPrd to 1, so flgPrd = 0 must come after it for the save
        /// button to take the update path.
        /// </summary>
        private void PrdUpdate()
        {
            AddGroupsMfgName();
            ClearStockInfo();
            flgPrd = 0;
            // sysprdGlobal keeps this product id so that SaveUpdateStock receives it when the
            // panel is saved.
            sysprdGlobal = Convert.ToInt32(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());

            // Joins stockinfo to its manufacturer and stock group by id and accepts rows owned by
            // either the branch or the company, for the one product id.
            string strUpStock = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd," +
                "MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid," +
                "stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight," +
                "stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid," +
                "stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn," +
                "stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 " +
                "from stockinfo,mfgmast,stkgroup" +
                " where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@BrID,@CompID) and stockinfo.sysprd=@SysPrd";

            // All three parameters are passed as strings; Fill opens and closes the connection
            // itself when it is not already open.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(strUpStock, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@BrID", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@CompID", Convert.ToString(GlobalClass.GlobalCompID));
            da.SelectCommand.Parameters.AddWithValue("@SysPrd", sysprdGlobal.ToString());
            System.Data.DataTable dt = new System.Data.DataTable();

            da.Fill(dt);

            // Only the first row is read. With no row the fields keep the defaults from
            // ClearStockInfo, yet the panel is still shown and flgPrd stays 0.
            if (dt.Rows.Count > 0)
            {
                txtUBarcode.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("unqbarcd")].ToString();

                // unitid and box map the text "0" to 0 and otherwise parse the text as an integer.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString() != "0")
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString());
                else
                    txtUnit.Value = 0;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString() != "0")
                    txtBox.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString());
                else
                    txtBox.Value = 0;

                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SRack")].ToString();

                // A database NULL arrives as DBNull, whose ToString is empty, so the empty-string
                // test maps NULL rates and stock to 0 in this and each following numeric field.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString() != "")
                    numMrp.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString());
                else
                    numMrp.Value = 0;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString() != "")
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString());
                else
                    numOpStk.Value = 0;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString() != "")
                    numPRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString());
                else
                    numPRate.Value = 0;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString() != "")
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString());
                else
                    numSaleRate.Value = 0;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString() != "")
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString());
                else
                    numStkRate.Value = 0;


                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString() != "")
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString());
                else
                    numTrRate.Value = 0;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString() != "")
                    numRate1.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString());
                else
                    numRate1.Value = 0;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString() != "")
                    numRate2.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString());
                else
                    numRate2.Value = 0;

                // The combos are matched by id text against the ValueMember columns bound in
                // AddGroupsMfgName.
                CmbGrpName.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkgrpid")].ToString();
                CmbMFName.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("mfgid")].ToString();

                // Flag columns count as set only when their text is exactly "1"; any other value,
                // including NULL, unchecks the box.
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
                    chkTaxBDisc.Checked = false ; 
                }

                // The stored rate-on values are 1-based while the combo indexes are 0-based:
                // SlRtOn 3 selects index 2.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString())-1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRtOn")].ToString())-1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRtOn")].ToString())-1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1RtOn")].ToString())-1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2RtOn")].ToString())-1;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString() != "")
                    txtSlrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString());
                else
                    txtSlrt.Value = 0;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")].ToString() != "")
                    txtStkrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")].ToString());
                else
                    txtStkrt.Value = 0;


                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")].ToString() != "")
                    txtTrnRt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")].ToString());
                else
                    txtTrnRt.Value = 0;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")].ToString() != "")
                    txtR1Rt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")].ToString());
                else
                    txtR1Rt.Value = 0;


                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")].ToString() != "")
                    txtR2Rt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")].ToString());
                else
                    txtR2Rt.Value = 0;
            }
            // The panel switch happens whether or not a row was found.
            PanelPrd.Visible = false;
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            txtPrd.Focus();
        }

        /// <summary>
        /// Binds the manufacturer and stock-group combos to name-sorted views of the global tables,
        /// both filtered to the current branch; a new DataView each call means no earlier filter on
        /// the combos carries over.
        /// </summary>
        private void AddGroupsMfgName()
        {
            System.Data.DataView DtView = new System.Data.DataView(GlobalDataTable.Manufacture);
            DtView.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            DtView.Sort = "MfgName";
            CmbMFName.DataSource = DtView;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";
            System.Data.DataView DtView1 = new System.Data.DataView(GlobalDataTable.StockGroupDt);
            DtView1.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            DtView1.Sort = "StkGrpName";
            CmbGrpName.DataSource = DtView1;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }

        /// <summary>
        /// Resets the stock panel to the defaults for a new product: discount allowed, stock not
        /// kept, tax before discount, the first rate-on choice for sale and the third for the
        /// others, and all amounts 0. Ends with flgPrd = 1, which sends the next save to
        /// SaveDataStock.
        /// </summary>
        public void ClearStockInfo()
        {
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";

            txtUnit.Value = 0;
            txtBox.Value = 0;

            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;
            cmbSRt.SelectedIndex = 0;
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
            txtSlrt.Value = 0;
            txtStkrt.Value = 0;
            txtTrnRt.Value = 0;
            txtR1Rt.Value = 0;
            txtR2Rt.Value = 0;

            numMrp.Value = 0;
            numOpStk.Value = 0;
            numPRate.Value = 0;
            numSaleRate.Value = 0;
            numStkRate.Value = 0;
            numTrRate.Value = 0;
            numRate1.Value = 0;
            numRate2.Value = 0;
            numTrRate.Value = 0;
            // The formula section is collapsed on every reset.
            exPanFormula.Expanded = false;
            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;
            txtPrd.Focus();
            flgPrd = 1;
        }
        /// <summary>
        /// Chooses the save path from flgPrd: 1, set by ClearStockInfo, calls SaveDataStock; 0, set
        /// by PrdUpdate, calls SaveUpdateStock with the id PrdUpdate stored; any other value saves
        /// nothing.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
           if (flgPrd == 1)
           {
                SaveDataStock();
           }

           if (flgPrd == 0)
            {
                SaveUpdateStock(sysprdGlobal);
            }
        }
    }
}
