/*
 * Supports a sales entry form in several ways: saving a stock item's edited details and returning
 * to product selection, dragging floating panels, reloading a transaction handed over through
 * shared global fields, and running a doctor lookup with type-ahead filtering and keyboard row
 * moves. Form fields carry state between the handlers: Dragging and dragposition serve every drag
 * handler, gbstr builds up typed search text across the doctor and party handlers, and DocId holds
 * the chosen doctor's id. The queries built here are scoped to the branch id in
 * GlobalClass.GlobalBrID and run on GlobalClassSqlSev.Sqlcon.
 */
#region
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using RtnPrice;
using Fenlevio.Admin;
using Fenlevio.Entry;
using CrystalDecisions.Windows.Forms;
#endregion

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {

        /// <summary>
        /// Makes text usable inside a quoted DataView RowFilter LIKE pattern. '[', ']', '%' and '*'
        /// are wrapped in brackets so they match themselves, and a single quote is doubled so it
        /// can't close the literal: "50%'x" becomes "50[%]''x". Callers add their own trailing %
        /// after the result. A null value throws at value.Length.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // The capacity is only a starting size; escaped output can be longer, and the builder
            // grows as needed.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Checks the product name, manufacturer and stock group in that order and stops at the
        /// first failure with a message and focus on that control. It then derives the dependent
        /// rates, builds the column assignments, hands them to UpdateProduct and reopens the
        /// product picker. The sysprd argument is used only in the stock-group query; the update
        /// call passes the sysprdGlobal field.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            #region Saving of Stock

            string PrdName = txtPrd.Text.ToString();
            if (PrdName == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
            }
            else
            {
                string PackName = txtPack.Text.ToString().Trim();
                string Remark = txtRemark.Text.ToString().Trim();
                string UqBarCode = txtUBarcode.Text.ToString().Trim();

                Int32 MfrID = 0;
                // Empty combo text leaves MfrID at 0, which is treated the same as no selection. A
                // null SelectedValue also gives 0 through Convert.ToInt32.
                if (CmbMFName.Text != "")
                {
                    MfrID = Convert.ToInt32(CmbMFName.SelectedValue);
                }
                if (MfrID == 0)
                {
                    MessageBox.Show("Manufacture Not Selected", "Message");
                    CmbMFName.Focus();
                }
                else
                {
                    Int32 StkGrpID = 0;
                    if (CmbGrpName.Text != "")
                    {
                        StkGrpID = Convert.ToInt32(CmbGrpName.SelectedValue);
                    }
                    if (StkGrpID == 0)
                    {
                        MessageBox.Show("Stock Group Not Selected", "Message");
                        CmbGrpName.Focus();
                    }
                    else
                    {
                        decimal Box = 0;
                        if (txtBox.Text != "")
                        {
                            // Non-numeric text in the box or unit field throws FormatException out
                            // of this method, because nothing here catches it.
                            Box = Convert.ToDecimal(txtBox.Text.Trim());
                        }
                        string SRack = txtSRack.Text.Trim();
                        Int32 Unitid = 0;
                        if (txtUnit.Text != "")
                        {
                            Unitid = Convert.ToInt32(txtUnit.Text.Trim());
                        }
                        // The three check boxes are turned into 0/1 integers so they can be
                        // written directly into the assignment string.
                        Int32 TaxBDis = 0;
                        if (chkTaxBDisc.Checked == true)
                        {
                            TaxBDis = 1;
                        }
                        Int32 Aldis = 0;
                        if (chkAlwDisc.Checked == true)
                        {
                            Aldis = 1;
                        }

                        Int32 keepStk = 0;
                        if (chkKeepStk.Checked == true)
                        {
                            keepStk = 1;
                        }

                        double PRate = numPRate.Value;
                        double StkRate = numStkRate.Value;
                        double TrnRate = numTrRate.Value;
                        double Mrp = numMrp.Value;
                        double SaleRate = numSaleRate.Value;
                        double Rate1 = numRate1.Value;
                        double Rate2 = numRate2.Value;

                        decimal OpStk = Convert.ToDecimal(numOpStk.Value);
                        // Each rate-basis combo is stored 1-based, so no selection (-1) is stored
                        // as 0. Below, index 0 means a markup on the purchase rate, 1 a discount
                        // off MRP and 2 a discount off the sale rate.
                        int SRtOn = 0;
                        SRtOn = cmbSRt.SelectedIndex + 1;
                        int StkRtRt = 0;
                        StkRtRt = cmbStkRt.SelectedIndex + 1;
                        int TrRRt = 0;
                        TrRRt = cmbTrRt.SelectedIndex + 1;
                        int R1Rt = 0;
                        R1Rt = cmbR1Rt.SelectedIndex + 1;
                        int R2Rt = 0;
                        R2Rt = cmbR2Rt.SelectedIndex + 1;
                        double Slrtt = txtSlrt.Value;
                        double StkRtt = txtStkrt.Value;
                        double TrnRtt = txtTrnRt.Value;
                        double R1Rtt = txtR1Rt.Value;
                        double R2Rtt = txtR2Rt.Value;
                        // The three blocks must run in this order: purchase-rate markups, then
                        // sale-rate discounts, then MRP discounts. The sale-rate block reads
                        // SaleRate as the first block left it. An MRP-based SaleRate is set last,
                        // so it never feeds the rates that are based on the sale rate.
                        if (PRate > 0)
                        {
                            if (cmbSRt.SelectedIndex == 0)
                            {
                                if (Slrtt != 0)
                                {
                                    // With PRate 100 and Slrtt 20, SaleRate becomes 100 + 100 ×
                                    // 0.20 = 120. A zero percentage leaves the rate as it was
                                    // typed in its own box.
                                    SaleRate = Convert.ToDouble(PRate + PRate * (Slrtt / 100));
                                }
                            }
                            if (cmbStkRt.SelectedIndex == 0)
                            {
                                if (StkRtt != 0)
                                {
                                    StkRate = Convert.ToDouble(PRate + PRate * (StkRtt / 100));
                                }
                            }
                            if (cmbTrRt.SelectedIndex == 0)
                            {
                                if (TrnRtt != 0)
                                {
                                    TrnRate = Convert.ToDouble(PRate + PRate * (TrnRtt / 100));
                                }
                            }
                            if (cmbR1Rt.SelectedIndex == 0)
                            {
                                if (R1Rtt != 0)
                                {
                                    Rate1 = Convert.ToDouble(PRate + PRate * (R1Rtt / 100));
                                }
                            }
                            if (cmbR2Rt.SelectedIndex == 0)
                            {
                                if (R2Rtt != 0)
                                {
                                    Rate2 = Convert.ToDouble(PRate + PRate * (R2Rtt / 100));
                                }
                            }

                        }
                        if (SaleRate > 0)
                        {
                            // If the sale rate is itself discounted here (index 2), the rates
                            // after it in this block use the already discounted value. For
                            // example, SaleRate 120 with Slrtt 10 becomes 108, and then a stock
                            // rate at 10 percent is 108 − 10.8 = 97.2.
                            if (cmbSRt.SelectedIndex == 2)
                            {
                                if (Slrtt != 0)
                                {
                                    SaleRate = Convert.ToDouble(SaleRate - SaleRate * (Slrtt / 100));
                                }
                            }
                            if (cmbStkRt.SelectedIndex == 2)
                            {
                                if (StkRtt != 0)
                                {
                                    StkRate = Convert.ToDouble(SaleRate - SaleRate * (StkRtt / 100));
                                }
                            }
                            if (cmbTrRt.SelectedIndex == 2)
                            {
                                if (TrnRtt != 0)
                                {
                                    TrnRate = Convert.ToDouble(SaleRate - SaleRate * (TrnRtt / 100));
                                }
                            }
                            if (cmbR1Rt.SelectedIndex == 2)
                            {
                                if (R1Rtt != 0)
                                {
                                    Rate1 = Convert.ToDouble(SaleRate - SaleRate * (R1Rtt / 100));
                                }
                            }
                            if (cmbR2Rt.SelectedIndex == 2)
                            {
                                if (R2Rtt != 0)
                                {
                                    Rate2 = Convert.ToDouble(SaleRate - SaleRate * (R2Rtt / 100));
                                }
                            }
                        }
                        // With Mrp 200 and a 15 percent basis, the result is 200 − 30 = 170.
                        if (Mrp > 0)
                        {
                            if (cmbSRt.SelectedIndex == 1)
                            {
                                if (Slrtt != 0)
                                {
                                    SaleRate = Convert.ToDouble(Mrp - Mrp * (Slrtt / 100));
                                }
                            }
                            if (cmbStkRt.SelectedIndex == 1)
                            {
                                if (StkRtt != 0)
                                {
                                    StkRate = Convert.ToDouble(Mrp - Mrp * (StkRtt / 100));
                                }
                            }
                            if (cmbTrRt.SelectedIndex == 1)
                            {
                                if (TrnRtt != 0)
                                {
                                    TrnRate = Convert.ToDouble(Mrp - Mrp * (TrnRtt / 100));
                                }
                            }
                            if (cmbR1Rt.SelectedIndex == 1)
                            {
                                if (R1Rtt != 0)
                                {
                                    Rate1 = Convert.ToDouble(Mrp - Mrp * (R1Rtt / 100));
                                }
                            }
                            if (cmbR2Rt.SelectedIndex == 1)
                            {
                                if (R2Rtt != 0)
                                {
                                    Rate2 = Convert.ToDouble(Mrp - Mrp * (R2Rtt / 100));
                                }
                            }

                        }
                        DataTable tbl = new DataTable();
                        SqlDataAdapter ad = new SqlDataAdapter("select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid='" + GlobalClass.GlobalBrID + "' and stockinfo.stkgrpid='" + StkGrpID + "' and stockinfo.sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
                        ad.Fill(tbl);
                        int brnid = GlobalClass.GlobalBrID;
                        // Text values have their single quotes doubled. Numbers go in through
                        // their default string form, and the rate-basis codes and percentages are
                        // written inside quotes. This string carries the final derived rates, not
                        // the values typed into the rate boxes.
                        string strprd = "prdpack='" + PackName.Replace("'", "''") + "',prdremark='" + Remark.Replace("'", "''") + "',unqbarcd='" + UqBarCode.Replace("'", "''") + "',mfgid=" + MfrID + ",stkgrpid=" + StkGrpID + ",box=" + Box + ",unitid=" + Unitid + ",txbfdis=" + TaxBDis + ",aldis=" + Aldis + ",keepstk=" + keepStk + ",SRack='" + SRack.Replace("'", "''") + "',SlRtOn='" + SRtOn + "',StkRtOn='" + StkRtRt + "',TrnRtOn='" + TrRRt + "' ,Rt1RtOn='" + R1Rt + "',Rt2RtOn='" + R2Rt + "',SlRt='" + Slrtt + "',StkRt='" + StkRtt + "',TrnRt ='" + TrnRtt + "',Rt1Rt='" + R1Rtt + "',Rt2Rt='" + R2Rtt + "',prate='" + PRate + "',stkrate='" + StkRate + "',trnrate='" + TrnRate + "',mrp='" + Mrp + "',retrate='" + SaleRate + "',opstk='" + OpStk + "',rate1='" + Rate1 + "',rate2='" + Rate2 + "'";
                        // The derived purchase, sale, MRP and stock rates are passed to
                        // UpdateProduct separately, along with the assignment string, the product
                        // name, the pack and the global product and batch ids.
                        GlobalClass.UpdateProduct(strprd, PrdName, sysprdGlobal, PackName, txtPrd, "", batchidGlobal, PRate, SaleRate, Mrp, StkRate, "");
                        
                        // The product list is rebuilt from the cached stkprddt table rather than
                        // from a new query. Order type 15 lists the products of the manufacturer
                        // in mfridGlobal; any other type lists names that start with the typed
                        // product name. Both are limited to the current branch and sorted by name.
                        DataView stkprd1 = new DataView(GlobalDataTable.stkprddt);
                        try
                        {                            
                            if (OrderTypeV == 15)
                            {
                                stkprd1.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            else
                            {
                                // The escaped name plus a trailing % gives a prefix match, so
                                // "Para" matches "Paracetamol" and a quote in the name cannot
                                // break the filter.
                                stkprd1.RowFilter = "prdname like '" + EscapeLikeValue(PrdName) + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            stkprd1.Sort = "prdname";
                        }
                        catch
                        {
                        }
                        // The stock panel closes and the product picker opens while the invoice
                        // grid is disabled. Focus goes to the product-name cell of the invoice
                        // grid's last row, which throws if the grid has no rows. colindx records
                        // that column's index.
                        DgvPrd.DataSource = stkprd1;
                        showPrdTableSales(DgvPrd, DgvBatch);
                        GlobalClass.SetRowIndex = 0;
                        Panel_StockInfo.Visible = false;
                        PanelPrd.Visible = true;
                        DGVSaleInv.Enabled = false;
                        PanelStkDtlB.Visible = false;
                        DGVSaleInv.Focus();
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;

                    }
                }
            }
        }

        #endregion

        #region Events Listning


        /// <summary>
        /// Dragging and dragposition are shared by the stock, column-setting and party panel
        /// handlers. The mouse-down position is recorded in screen coordinates, through
        /// Cursor.Position, so moving the panel does not shift the reference point.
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

        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by the cursor's change since the last event, and the reference
                // point is then reset. For example, a cursor going from (100,50) to (110,55) moves
                // the panel by (10,5).
                Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X, Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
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
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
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

        #region Find

        /// <summary>
        /// Whether the message shows follows dgvsale's visibility, not the find panel's own.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvsale.Visible == true)
            {
                lblMsg.Visible = true;
                txtfind.Focus();
            }
            else
            {
                lblMsg.Visible = false;
            }

        }
        /// <summary>
        /// A right click flips the Checked state of btnFind; other mouse buttons do nothing in this
        /// handler.
        /// </summary>
        private void btnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (btnFind.Checked == false)
                {
                    btnFind.Checked = true;
                }
                else
                {
                    btnFind.Checked = false;
                }

                return;
            }
        }
        #endregion


        #endregion

        /// <summary>
        /// Passes the current order type through GlobalClass.SaleType, opens the upload dialog
        /// modally and calls Clear(true) after it closes. The menu handler below does exactly the
        /// same.
        /// </summary>
        private void MnuUpld_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = OrderTypeV;
            UpldSalesData uu = new UpldSalesData();
            uu.ShowDialog();
            Clear(true);
        }

        private void uploadSalesDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = OrderTypeV;
            UpldSalesData uu = new UpldSalesData();
            uu.ShowDialog();
            Clear(true);
        }

        private void CheckLocSalesData(object sender, MouseEventArgs e)
        {
           
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataTable dt0 = new DataTable();
            }
        }

        /// <summary>
        /// Runs on every visibility change, but loads a transaction only when another screen has
        /// set GlobalClass.SendTrnSysId. The Send fields are cleared at the end, so a later show or
        /// hide does not load the transaction again.
        /// </summary>
        private void Pos2_VisibleChanged(object sender, EventArgs e)
        {
           

            if (GlobalClass.SendTrnSysId != "")
            {

                DGVSaleInv.Rows.Clear();
                // The backup and log file names combine branch, accounting year and OrderTypeV as
                // it was before this load; OrderTypeV takes the sent type only after disp_Sales.
                // File.Delete raises no error when a file is absent.
                File.Delete(GlobalClass.ActualPathForBackUpFile("POS2".Trim() + "" + GlobalClass.GlobalBrID + "" + GlobalClass.GlobalAcYear + "" + OrderTypeV+ ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2Log".Trim() + "" + GlobalClass.GlobalBrID + "" + GlobalClass.GlobalAcYear + "" + OrderTypeV + ".txt".Trim()));


                // The backup and log tables are recreated and given their structure before
                // disp_Sales fills the grid.
                dtSales = new DataTable();
                dtLSales = new DataTable();
                GlobalClass.BackUpSaleTable(dtSales);
                GlobalClass.BackUpSaleTable(dtLSales);

                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);

                OrdIdGlobal1 = OrdIdGlobal = GlobalClass.SendTrnSysId.ToString();
                disp_Sales(OrdIdGlobal);
                OrderTypeV = GlobalClass.SendVcType;


                DGVSaleInv.Visible = true;
                panelTop.Visible = true;
                panelInvMast.Visible = true;
                dgvsale.Visible = false;
                PanelDoctor.Visible = false;
                // Order type 2 with a non-empty InvnoGlobal makes the grid and header panels
                // read-only and disabled. Every other case makes them editable again, which undoes
                // an earlier lock.
                if (OrderTypeV == 2 && InvnoGlobal != "")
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
                QblDs.Tables["SaleBill"].Rows.Clear();
                DGVSaleInv.Focus();
                // Guards an empty grid before the current cell is placed on the last row.
                if (DGVSaleInv.Rows.Count > 0)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;
                }

                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
                FlgDis = 1;
            }

            // The current page name is set on hiding as well as on showing.
            GlobalClass.CurenPageName = this.Name;
        }



        private void btnPartyClose_Click(object sender, EventArgs e)
        {
            PanelParty.Visible = false;
        }

        #region Panel Party Mouse Events
        private void panelPartyTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPartyTop_MouseMove(object sender, MouseEventArgs e)
        {

            if (Dragging)
            {
                PanelParty.Location = new Point(PanelParty.Location.X - dragposition.X + Cursor.Position.X, PanelParty.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        #endregion
        private void panelPartyTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        #region Party Details
       
        /// <summary>
        /// Clearing the party name also clears gbstr, the search buffer the doctor lookup uses as
        /// well.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                gbstr = "";
            }
        }
        #endregion

        #region Doctor Panel 

        /// <summary>
        /// Reloads the branch's doctors every time the field gets focus. Existing text filters the
        /// list to names that start with it; an empty field shows all doctors sorted by name, and
        /// the sort is applied only when there are rows.
        /// </summary>
        private void txtDoctorName_Enter(object sender, EventArgs e)
        {

            gbstr = "";
            SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);

            DoctorPecentDt = new DataTable();
            da.Fill(DoctorPecentDt);
            DataView dv = new DataView(DoctorPecentDt);
            if (txtDoctorName.Text != "")
            {
                gbstr = txtDoctorName.Text.Trim();
                // Quotes are doubled and the pattern characters are escaped for the filter literal.
                dv.RowFilter = "Name like '" + EscapeLikeValue(gbstr) + "%'";
            }
            else
            {
                if (dv.Count > 0)
                {
                    dv.Sort = "Name";
                }
            }
            dgvDoctor.DataSource = dv;
            if (DtDoctor.Rows.Count == 0)
            {
            }
        }

        /// <summary>
        /// Up and Down move one row, and Page Up (Prior) and Page Down (Next) move ten, clamped to
        /// the range 0 to Count−1. With 25 rows and the selection at 20, Page Down gives 30, which
        /// is clamped to 24. Every move copies the row's name into the box, takes DocId from the
        /// row when its cell is non-empty and clears GlobStr.
        /// </summary>
        private void txtDoctorName_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvDoctor.Rows.Count > 0)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (SelRowIndex != 0)
                    {
                        SelRowIndex = SelRowIndex - 1;

                    }
                    else
                    {
                        SelRowIndex = 0;
                    }
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";

                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (SelRowIndex != dgvDoctor.Rows.Count - 1)
                    {
                        SelRowIndex = SelRowIndex + 1;

                    }
                    else
                    {
                        SelRowIndex = dgvDoctor.Rows.Count - 1;
                    }
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";

                }



                else if (e.KeyCode == Keys.Prior)
                {

                    // From row 7, Page Up goes to 0 instead of −3; above 9 it steps back by ten.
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
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";

                }
                else if (e.KeyCode == Keys.Next)
                {
                    SelRowIndex = SelRowIndex + 10;
                    if (SelRowIndex >= dgvDoctor.Rows.Count)
                    {
                        SelRowIndex = dgvDoctor.Rows.Count - 1;
                    }
                    dgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Name"];
                    txtDoctorName.Text = dgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();

                    if (dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                    {
                        DocId = Convert.ToInt32(dgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                    }
                    GlobStr = "";
                }
                else if (e.KeyCode == Keys.F4)
                {
                    PanelDoctor.BringToFront();
                }

            }

        }
        /// <summary>
        /// Reloads the branch's doctors into a view sorted by name and returns the panel to list
        /// mode, with the entry panel hidden and the New and Edit buttons reset and enabled. The
        /// detail columns are hidden only when the grid already has columns, that is, after some
        /// data source has been bound to it.
        /// </summary>
        public void showDocPanel()
        {
            SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DoctorPecentDt = new DataTable();
            da.Fill(DoctorPecentDt);
            DataView dv = new DataView(DoctorPecentDt);
            if (dv.Count > 0)
            {
                dv.Sort = "Name";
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
            PanelDoc.Visible = false;
            dgvDoctor.Visible = true;
            btnNewDoc.Text = "&New";
            btnEditDoc.Text = "&Edit";
            btnNewDoc.Enabled = true;
            btnEditDoc.Enabled = true;
        }
        /// <summary>
        /// Buffers each typed character in gbstr and reruns the name search against a freshly
        /// loaded doctor table on every key. Enter either moves on to txtdsc with DocId reset to 0
        /// when the box is empty, or hands the same event to dgvDoctor_KeyPress. The buffer is
        /// cleared after Enter.
        /// </summary>
        private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                // Marking the key handled keeps '[', ']' and '%' out of the box and out of the
                // buffer.
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    panelD.Visible = true;
                    gbstr += e.KeyChar.ToString();
                    // Backspace is appended first, so two characters are dropped: the backspace
                    // and the one before it. "abc" becomes "abc\b" and then "ab". Math.Max stops
                    // an empty buffer from going negative: "\b" gives "".
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);

                    DoctorPecentDt = new DataTable();
                    da.Fill(DoctorPecentDt);

                    // The buffer is replaced by what SearchTextNC returns, so later keys build on
                    // that value rather than on the raw typed text.
                    gbstr = GlobalClass.SearchTextNC(gbstr, DoctorPecentDt, "Name", txtDoctorName, dgvDoctor, e, "DocId");

                    if (GlobalClass.GId != "")
                    {
                        DocId = Convert.ToInt32(GlobalClass.GId);
                    }
                    // PanelDoctor is hidden while no doctor id has been set.
                    if (DocId == 0)
                    {
                        PanelDoctor.Visible = false;
                    }
                    else
                    {
                    }
                }
                if (e.KeyChar == '\r')
                {

                    if (txtDoctorName.Text == "")
                    {
                        GlobalClass.navi(e, txtdsc);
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

        /// <summary>
        /// Emptying the box resets both search buffers, so the next character starts a new search.
        /// </summary>
        private void txtDoctorName_TextChanged(object sender, EventArgs e)
        {
            if (txtDoctorName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// Blanks the doctor entry fields, resets DocId to 0 and sets FlgDoc to 1.
        /// </summary>
        private void ClearDoc()
        {
            txtDocName.Text = "";
            txtDocAddrr1.Text = "";
            txtDocAddrr2.Text = "";
            txtDocTwnCty.Text = "";
            txtDocPhNo.Text = "";
            DocId = 0;
            FlgDoc = 1;
        }

        #endregion   Doctor Panel


    }
}
