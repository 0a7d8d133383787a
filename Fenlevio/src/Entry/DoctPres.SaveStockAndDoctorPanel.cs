/*
 * Saves product edits from the stock panel and handles the sale form's side panels.
 * SaveUpdateStock checks name, manufacturer and group, derives five selling rates, passes every
 * field to GlobalClass.UpdateProduct and reloads the product list. Each rate is derived from the
 * purchase rate, the retail rate or MRP, according to its mode combo and percentage. The drag
 * handlers share the Dragging flag and dragposition, set on mouse down and cleared on mouse up.
 * Pos2_VisibleChanged loads a bill handed over through GlobalClass.SendTrnSysId once. The doctor
 * handlers reload DocPec rows for the branch and let the keyboard search for a doctor and pick it
 * into DocId.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {

        private void SaveUpdateStock(int sysprd)
        {
            string strname = this.txtPrd.Text.ToString();
            // Only an empty name is rejected; a name of spaces alone passes, because the text is
            // not trimmed here.
            if (strname == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                this.txtPrd.Focus();
            }
            else
            {
                var PackSize = txtPack.Text.ToString().Trim();
                var xRemark = txtRemark.Text.ToString().Trim();
                var UnqBarCode = txtUBarcode.Text.ToString().Trim();
                int ManfID = 0;
                // SelectedValue is read only when the combo shows text. A blank combo or a value
                // of 0 stops the save with focus on the combo; the stock group below follows the
                // same rule.
                if (CmbMFName.Text != "")
                {
                    ManfID = System.Convert.ToInt32(CmbMFName.SelectedValue);
                }
                if (ManfID == 0)
                {
                    MessageBox.Show("Manufacture Not Selected", "Message");
                    this.CmbMFName.Focus();
                    return;
                }
                int StkgrpID = 0;
                if (CmbGrpName.Text != "")
                {
                    StkgrpID = System.Convert.ToInt32(CmbGrpName.SelectedValue);
                }
                if (StkgrpID == 0)
                {
                    MessageBox.Show("Stock Group Not Selected", "Message");
                    this.CmbGrpName.Focus();
                    return;
                }

                // Box and unit go through Convert, so non-numeric text in either throws; a blank
                // leaves 0.
                decimal xBox =0;
                if (txtBox.Text != "")
                {
                    xBox = System.Convert.ToDecimal(txtBox.Text.Trim());
                } 
                var Ssrack =txtSRack.Text.Trim();
                int UnitId = 0;
                if (txtUnit.Text != "")
                {
                    UnitId = System.Convert.ToInt32(txtUnit.Text.Trim());
                }
                // Each check box is stored as 1 when ticked and 0 otherwise.
                int xTaxBDisc = 0;
                if (chkTaxBDisc.Checked)
                {
                    xTaxBDisc = 1;
                }
                int xAlwDisc = 0;
                if (chkAlwDisc.Checked)
                {
                    xAlwDisc = 1;
                }
                int xKeepStk = 0;
                if (chkKeepStk.Checked)
                {
                    xKeepStk = 1;
                }

                double pRate = numPRate.Value;
                double StkRate = numStkRate.Value;
                double TrnRate = numTrRate.Value;
                double Mrp = numMrp.Value;
                double RetRate = numSaleRate.Value;
                double Rate1 = numRate1.Value;
                double Rate2 = numRate2.Value;
                decimal OpStk = System.Convert.ToDecimal(numOpStk.Value);
                // Each rate mode is stored as SelectedIndex + 1. In the blocks below, index 0
                // marks up the purchase rate, index 2 discounts the retail rate and index 1
                // discounts MRP. A percentage of 0 leaves a rate as typed.
                int xSlRt = 0;
                xSlRt = cmbSRt.SelectedIndex + 1;
                int xStkRt = 0;
                xStkRt = cmbStkRt.SelectedIndex + 1;
                int xTrRt = 0;
                xTrRt = cmbTrRt.SelectedIndex + 1;
                int xR1Rt = 0;
                xR1Rt = cmbR1Rt.SelectedIndex + 1;
                int xR2Rt = 0;
                xR2Rt = cmbR2Rt.SelectedIndex + 1;
                double xSlRate = txtSlrt.Value;
                double xStkRate = txtStkrt.Value;
                double xTrnRate = txtTrnRt.Value;
                double xR1Rate = txtR1Rt.Value;
                double xR2Rate = txtR2Rt.Value;
                // A purchase rate of 100 with 20 gives 100 + 100 × 0.2 = 120.
                if (pRate > 0)
                {
                    if (cmbSRt.SelectedIndex == 0 && xSlRate != 0)
                    {
                        RetRate = System.Convert.ToDouble(pRate + pRate * (xSlRate / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && xStkRate != 0)
                    {
                        StkRate = System.Convert.ToDouble(pRate + pRate * (xStkRate / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && xTrnRate != 0)
                    {
                        TrnRate = System.Convert.ToDouble(pRate + pRate * (xTrnRate / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && xR1Rate != 0)
                    {
                        Rate1 = System.Convert.ToDouble(pRate + pRate * (xR1Rate / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && xR2Rate != 0)
                    {
                        Rate2 = System.Convert.ToDouble(pRate + pRate * (xR2Rate / 100));
                    }
                }
                // This block runs after the markup block and changes RetRate first. Other rates in
                // mode index 2 are then discounted from the already discounted retail rate. Retail
                // 200 with sale mode at 10 becomes 180, and a stock rate at 5 becomes 180 − 9 =
                // 171.
                if (RetRate > 0)
                {
                    if (cmbSRt.SelectedIndex == 2 && xSlRate != 0)
                    {
                        RetRate = System.Convert.ToDouble(RetRate - RetRate * (xSlRate / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 2 && xStkRate != 0)
                    {
                        StkRate = System.Convert.ToDouble(RetRate - RetRate * (xStkRate / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && xTrnRate != 0)
                    {
                        TrnRate = System.Convert.ToDouble(RetRate - RetRate * (xTrnRate / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && xR1Rate != 0)
                    {
                        Rate1 = System.Convert.ToDouble(RetRate - RetRate * (xR1Rate / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && xR2Rate != 0)
                    {
                        Rate2 = System.Convert.ToDouble(RetRate - RetRate * (xR2Rate / 100));
                    }
                }
                // The MRP block runs last and changes only rates in mode index 1; MRP 150 with 10
                // gives 135.
                if (Mrp > 0)
                {
                    if (cmbSRt.SelectedIndex == 1 && xSlRate != 0)
                    {
                        RetRate = System.Convert.ToDouble(Mrp - Mrp * (xSlRate / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && xStkRate != 0)
                    {
                        StkRate = System.Convert.ToDouble(Mrp - Mrp * (xStkRate / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && xTrnRate != 0)
                    {
                        TrnRate = System.Convert.ToDouble(Mrp - Mrp * (xTrnRate / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && xR1Rate != 0)
                    {
                        Rate1 = System.Convert.ToDouble(Mrp - Mrp * (xR1Rate / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && xR2Rate != 0)
                    {
                        Rate2 = System.Convert.ToDouble(Mrp - Mrp * (xR2Rate / 100));
                    }
                }
                // Reads the tax ids and description of the stock group for this branch, group and
                // the sysprd argument.
                DataTable dtTxct = new DataTable();
                SqlDataAdapter sqlSaExe = new SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + StkgrpID + "' and stockinfo.sysprd='"+ sysprd+ "'", GlobalClassSqlSev.Sqlcon);
                sqlSaExe.Fill(dtTxct);
                int xBrnid = GlobalClass.GlobalBrID;

                // Single quotes in text values are doubled, and numbers are written in their
                // default string form. The mode numbers and percentages are saved beside the
                // derived rates.
                string str = "prdpack='" + PackSize.Replace("'", "''") + "',prdremark='" + xRemark.Replace("'", "''") + "',unqbarcd='" + UnqBarCode.Replace("'", "''") + "',mfgid=" + ManfID + ",stkgrpid=" + StkgrpID + ",box=" + xBox + ",unitid=" + UnitId + ",txbfdis=" + xTaxBDisc + ",aldis=" + xAlwDisc + ",keepstk=" + xKeepStk + ",SRack='" + Ssrack.Replace("'", "''") + "',SlRtOn='" + xSlRt + "',StkRtOn='" + xStkRt + "',TrnRtOn='" + xTrRt + "' ,Rt1RtOn='" + xR1Rt + "',Rt2RtOn='" + xR2Rt + "',SlRt='" + xSlRate + "',StkRt='" + xStkRate + "',TrnRt ='" + xTrnRate + "',Rt1Rt='" + xR1Rate + "',Rt2Rt='" + xR2Rate + "',prate='" + pRate + "',stkrate='" + StkRate + "',trnrate='" + TrnRate + "',mrp='" + Mrp + "',retrate='" + RetRate + "',opstk='" + OpStk + "',rate1='" + Rate1 + "',rate2='" + Rate2 + "'";
                // The product id passed here is the form field sysprdGlobal; the sysprd argument
                // is used only by the tax query above.
                GlobalClass.UpdateProduct(str, strname, sysprdGlobal, PackSize, txtPrd, "",batchidGlobal,pRate,RetRate,Mrp, StkRate, "");
                var dtv = new DataView(GlobalDataTable.stkprddt);
                try
                {
                    // Order type 15 lists the products of manufacturer mfridGlobal; other types
                    // list names that start with the typed name. An exception while setting the
                    // filter or sort is swallowed, and the view keeps whatever was set before it.
                    if (OrderTypeV == 15)
                    {
                        dtv.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    else
                    {
                        dtv.RowFilter = "prdname like '" + strname.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    dtv.Sort = "prdname";

                }
                catch
                {

                }

                // After the list is shown, the stock panel hides and the product panel shows. The
                // bill grid is disabled, and focus goes to the product-name cell of its last row.
                // If the bill grid has no rows, Rows.Count - 1 is -1 and the index throws.
                DgvPrd.DataSource = dtv;
                showPrdTableSales(DgvPrd, DgvBatch);
                GlobalClass.SetRowIndex = 0;
                this.Panel_StockInfo.Visible = false;
                this.PanelPrd.Visible = true;
                this.DGVSaleInv.Enabled = false; this.PanelStkDtlB.Visible = false;
                this.DGVSaleInv.Focus();
                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.DGVSaleInv.Rows.Count - 1].Cells[this.ColPrdName.Index];
                colindx = this.DGVSaleInv.Columns["ColPrdName"].Index;
            }

        }

        //*************** To Drag Panel
        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            // The cursor's screen position becomes the reference point for the drag.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by the cursor's change since the last event. A panel at (100,
                // 50) with the cursor going from (300, 200) to (310, 195) ends at (110, 45). The
                // reference then moves to the new cursor position.
                this.Panel_StockInfo.Location = new Point(this.Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X, this.Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void panelClmnSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmnSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Same drag arithmetic as above, applied to PanelChkLDgv.
                this.PanelChkLDgv.Location = new Point(this.PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, this.PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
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

        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            // The hint label follows the visibility of dgvsale, not of PanelFind itself. When
            // dgvsale is visible, focus also goes to txtfind.
            if (dgvsale.Visible == true)
            {
                this.lblMsg.Visible = true;
                this.txtfind.Focus();
            }
            else
            {
                this.lblMsg.Visible = false;
            }
        }

        private void btnFind_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click toggles btnFind.Checked; this handler ignores every other button.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (this.btnFind.Checked == false)
                {
                    this.btnFind.Checked = true;
                }
                else
                {
                    this.btnFind.Checked = false;
                }
            }
        }

        private void MnuUpld_Click(object sender, EventArgs e)
        {
            // Both upload menu items pass the order type through GlobalClass.SaleType and show the
            // upload dialog modally. They clear the form only after the dialog closes.
            GlobalClass.SaleType = OrderTypeV;
            Admin.UpldSalesData frm = new Admin.UpldSalesData();
            frm.ShowDialog();

            Clear(true);
        }

        private void uploadSalesDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = OrderTypeV;
            Admin.UpldSalesData frm = new Admin.UpldSalesData();
            frm.ShowDialog();

            Clear(true);
        }

        private void CheckLocSalesData(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataTable dt = new DataTable();
            }
        }

        private void Pos2_VisibleChanged(object sender, EventArgs e)
        {
            // The load runs only when SendTrnSysId is non-empty. It deletes the sale backup and
            // log files first; File.Delete does not throw when a file does not exist.
            if (GlobalClass.SendTrnSysId != "")
            {
                this.DGVSaleInv.Rows.Clear();
                File.Delete(GlobalClass.ActualPathForBackUpFile("POS2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt"));
                File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2Log" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt"));

                // The new tables get their columns from BackUpSaleTable and LogTable, which drops
                // all earlier rows.
                dtSales = new DataTable();
                dtLSales = new DataTable();
                GlobalClass.BackUpSaleTable(dtSales);
                GlobalClass.BackUpSaleTable(dtLSales);

                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);

                // disp_Sales runs before OrderTypeV takes SendVcType, so it sees the form's
                // previous order type.
                OrdIdGlobal1 = OrdIdGlobal = GlobalClass.SendTrnSysId.ToString();
                disp_Sales(OrdIdGlobal);
                OrderTypeV = GlobalClass.SendVcType;
                this.DGVSaleInv.Visible = true;
                this.panelTop.Visible = true;
                this.panelInvMast.Visible = true;
                this.dgvsale.Visible = false;
                this.PanelDoctor.Visible = false;
                // Order type 2 with an invoice number opens read-only, with the grid and header
                // panels disabled; any other case opens editable.
                if (OrderTypeV == 2 && InvnoGlobal != "")
                {
                    this.DGVSaleInv.ReadOnly = true;
                    this.DGVSaleInv.Enabled = false;
                    this.panelTop.Enabled = false;
                    this.panelInvMast.Enabled = false;
                }
                else
                {
                    this.DGVSaleInv.ReadOnly = false;
                    this.DGVSaleInv.Enabled = true;
                    this.panelTop.Enabled = true;
                    this.panelInvMast.Enabled = true;
                }
                BtnVisible();
                QblDs.Tables["SaleBill"].Rows.Clear();
                this.DGVSaleInv.Focus();
                if (this.DGVSaleInv.Rows.Count > 0)
                {
                    this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.DGVSaleInv.Rows.Count - 1].Cells[this.ColPrdName.Index];
                    rowindx = this.DGVSaleInv.Rows.Count - 1;
                }
                // Once the hand-over fields are cleared, later visibility changes skip the load
                // until another id is set.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
                FlgDis = 1;
            }
            // CurenPageName is set on every visibility change, whether or not a bill was loaded.
            GlobalClass.CurenPageName = this.Name;
        }
        //*************** Party panel close Button Click**************
        private void btnPartyClose_Click(object sender, EventArgs e)
        {
            this.PanelParty.Visible = false;
        }
        //*************** To Move Party Panel *************
        private void panelPartyTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPartyTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                this.PanelParty.Location = new Point(PanelParty.Location.X - dragposition.X + Cursor.Position.X, PanelParty.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelPartyTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the party name resets the search buffer gbstr.
            if (txtPartyName.Text == "")
            {
                gbstr = "";
            }
        }

        private void txtDoctorName_Enter(object sender, EventArgs e)
        {
            gbstr = "";
            // Each time the field is entered, the doctor rows for this branch are reloaded. Text
            // already in the box filters by name prefix through LikeFilterValue. An empty box
            // shows all rows sorted by name; the sort is applied only in that case.
            SqlDataAdapter sqlSaExeaa = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DoctorPecentDt = new DataTable();
            sqlSaExeaa.Fill(DoctorPecentDt);
            var dtv = new System.Data.DataView(DoctorPecentDt);
            if (this.txtDoctorName.Text != "")
            {
                gbstr = this.txtDoctorName.Text.Trim();
                dtv.RowFilter = "Name like '" + LikeFilterValue(gbstr) + "%'";
            }
            else
            {
                if (dtv.Count > 0)
                {
                    dtv.Sort = "Name";
                }
            }
            dgvDoctor.DataSource = dtv;
        }

        private void txtDoctorName_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrow and page keys move SelRowIndex over the doctor grid and copy the row's
            // name into the box and its DocId into DocId. A blank DocId cell keeps the previous
            // DocId. Nothing happens when the grid has no rows.
            if (dgvDoctor.Rows.Count > 0)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // The index is first clamped to the row count in case the list has shrunk.
                    // Index 7 on a 5-row list becomes 5 and then 4; row 0 stays at 0.
                    SelRowIndex = Math.Min(SelRowIndex, dgvDoctor.Rows.Count);
                    if (SelRowIndex != 0)
                    {
                        SelRowIndex--;
                    }
                    else
                    {
                        SelRowIndex = 0;
                    }
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    this.txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = System.Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down stops at the last row.
                    if (SelRowIndex < dgvDoctor.Rows.Count - 1)
                    {
                        SelRowIndex++;
                    }
                    else
                    {
                        SelRowIndex = dgvDoctor.Rows.Count - 1;
                    }
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    this.txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = System.Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.Prior)
                {
                    // Page Up moves back 10 rows and stops at row 0: 12 gives 2, and 7 gives 0.
                    if (SelRowIndex > 9)
                    {
                        SelRowIndex = SelRowIndex - 10;
                    }
                    else
                    {
                        SelRowIndex = 0;
                    }
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    this.txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = System.Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.Next)
                {
                    // Page Down moves forward 10 rows and stops at the last row: 5 on an 8-row
                    // list gives 7.
                    SelRowIndex = SelRowIndex + 10;
                    if (SelRowIndex >= dgvDoctor.Rows.Count)
                    {
                        SelRowIndex = dgvDoctor.Rows.Count - 1;
                    }
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    this.txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = System.Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.F4)
                {
                    // F4 only brings the doctor panel to the front.
                    this.PanelDoctor.BringToFront();
                }
            }
        }

        public void showDocPanel()
        {
            // Runs the same DocPec query as the enter handler, sorted by name. Columns are hidden
            // only when the grid already has columns, and both buttons are reset to New and Edit.
            SqlDataAdapter sqlSaExeaa = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DoctorPecentDt = new DataTable();
            sqlSaExeaa.Fill(DoctorPecentDt);
            var dtv = new System.Data.DataView(DoctorPecentDt);
            if (dtv.Count > 0)
            {
                dtv.Sort = "Name";
            }
            if (dgvDoctor.Columns.Count > 0)
            {
                dgvDoctor.Columns["type"].Visible = false;
                dgvDoctor.Columns["addr1"].Visible = false;
                dgvDoctor.Columns["addr2"].Visible = false;
                dgvDoctor.Columns["Phno"].Visible = false;
                dgvDoctor.Columns["DocId"].Visible = false;
                dgvDoctor.Columns["Brnid"].Visible = false;
                dgvDoctor.AllowUserToAddRows = false;
            }
            this.PanelDoc.Visible = false; this.dgvDoctor.Visible = true;
            this.btnNewDoc.Text = "&New"; this.btnEditDoc.Text = "&Edit";
            this.btnNewDoc.Enabled = true; this.btnEditDoc.Enabled = true;
        }
        private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter runs first. After it, [, ] and % are dropped, because DataView LIKE
            // filters treat brackets and % as special.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)(13))
                {
                    panelD.Visible = true;
                    // The key is appended before the backspace check, so a backspace removes
                    // itself and one more character: "abc" then backspace gives "ab". Math.Max
                    // keeps a buffer holding only the backspace at length 0.
                    gbstr = gbstr + e.KeyChar;
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // Doctor rows are reloaded on every key. SearchTextNC returns the new buffer
                    // and leaves the matching id in GlobalClass.GId, which becomes DocId when
                    // non-empty. A DocId of 0 hides the doctor panel.
                    SqlDataAdapter sqlSaExeaa = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                    DoctorPecentDt = new DataTable();
                    sqlSaExeaa.Fill(DoctorPecentDt);

                    gbstr = GlobalClass.SearchTextNC(gbstr, DoctorPecentDt, "Name", txtDoctorName, dgvDoctor, e, "DocId");
                    if (GlobalClass.GId != "")
                    {
                        DocId = System.Convert.ToInt32(GlobalClass.GId);
                    }
                    if (DocId == 0)
                    {
                        this.PanelDoctor.Visible = false;
                    }
                }
                // Enter on an empty box moves to txtMobno and clears DocId; otherwise the key goes
                // to dgvDoctor_KeyPress. The buffer is reset in both cases.
                if (e.KeyChar == (char)(13))
                {
                    if (this.txtDoctorName.Text == "")
                    {
                        GlobalClass.navi(e, txtMobno);
                        DocId = 0;
                    }
                    else
                    {
                        dgvDoctor_KeyPress(sender, e);
                    }
                    gbstr = "";
                }
            }
        }

        private void txtDoctorName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box resets both search buffers, GlobStr and gbstr.
            if (txtDoctorName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }

        private void ClearDoc()
        {
            // Blanks the doctor entry fields, sets DocId to 0 and sets FlgDoc to 1.
            txtDocName.Text = "";
            txtDocAddrr1.Text = "";
            txtDocAddrr2.Text = "";
            txtDocTwnCty.Text = "";
            txtDocPhNo.Text = "";
            DocId = 0;
            FlgDoc = 1;
        }
    }
}
