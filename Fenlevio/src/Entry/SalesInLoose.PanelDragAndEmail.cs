/*
 * Event handlers for a partial sales-entry form cover emailing a bill, stepping through the
 * found-invoice list, editing sale lines, recomputing the bill total, dragging floating panels,
 * loading tax data for a line and marking checked invoices. Emailing sets shared GlobalClass
 * export fields, runs BtnPrintData on a worker thread and clears those fields only after the modal
 * Progress dialog returns. The list buttons move CurRowIndex through dgvsale, clear DGVSaleInv and
 * reload the selected invoice by its sysno. The three drag handler sets share one Dragging flag
 * and one dragposition point, so only one panel should be dragged at a time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose
    {
        private void cmSendEmail_Click(object sender, EventArgs e)
        {
            // The check is a plain substring test on the company email. Without it, nothing is
            // exported and the globals are left untouched.
            if (!GlobalClass.GlobalCompEmail.Contains("gmail"))
            {
                MessageBox.Show("Set Your Company Gmail Account", "Company Email Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            GlobalClass.IsExport = true;
            btn_Print.Text = "&Print";
            GlobalClass.AttchFile = "SaleBill";
            GlobalClass.PrintName = "Sale Bill";
            // BtnPrintData reads IsExport, AttchFile and PrintName, so those must be set before
            // the thread starts. ShowDialog blocks this handler, which is why the globals are
            // reset only after the dialog returns.
            System.Threading.Thread thrd = new System.Threading.Thread(new System.Threading.ThreadStart(BtnPrintData));
            thrd.Start();

            prg1 = new Progress();
            prg1.ShowDialog();
            GlobalClass.IsExport = false;
            GlobalClass.AttchFile = "";
            GlobalClass.PrintName = "";
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            lblMsg.Text = "";
            btnPrev.Enabled = false;
            btnNext.Enabled = false;

            // Next moves toward index 0 and stays at 0 once there. For example, with CurRowIndex 3
            // it loads row 2, and at 0 it reloads row 0.
            if (CurRowIndex != 0)
                CurRowIndex--;

            if (CurRowIndex >= 0 && dgvsale.Rows.Count > 0)
            {
                // flag is 1 only while the line grid is cleared and the invoice number and sysno
                // are read. It is back to 0 before DispSingleSaleInvSrv runs.
                flag = 1;
                DGVSaleInv.Rows.Clear();
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["invno"].Value.ToString().Trim();
                sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString().Trim();
                sysnoGlobal1 = sysnoGlobal;
                flag = 0;
                // A sysno of "0" marks a row with no invoice to load, so the line grid is left
                // empty.
                if (sysnoGlobal != "0")
                {
                    DispSingleSaleInvSrv(sysnoGlobal);
                }
            }
            btnPrev.Enabled = true;
            btnNext.Enabled = true;
            // Rights are rechecked against the date now shown in txtInvDt, because the loaded
            // invoice may carry a different date.
            UserSecurity(Convert.ToDateTime(txtInvDt.Value), DateTime.Now);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            lblMsg.Text = "";
            btnPrev.Enabled = false;
            btnNext.Enabled = false;
            // Previous moves toward the last row and stops there. For example, with 5 rows and
            // CurRowIndex 4, the index stays 4 and row 4 is reloaded.
            if (CurRowIndex != dgvsale.Rows.Count - 1)
                CurRowIndex++;
            if (dgvsale.Rows.Count > 0)
            {
                // Without this check, an index left past the end by a shrunken grid would throw on
                // Rows[CurRowIndex].
                if (CurRowIndex < dgvsale.Rows.Count)
                {
                    flag = 1;
                    DGVSaleInv.Rows.Clear();
                    InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["invno"].Value.ToString().Trim();
                    sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString().Trim();
                    sysnoGlobal1 = sysnoGlobal;
                    flag = 0;
                    if (sysnoGlobal != "0")
                    {
                        DispSingleSaleInvSrv(sysnoGlobal);
                    }
                }
            }

            btnNext.Enabled = true;
            btnPrev.Enabled = true;
            UserSecurity(Convert.ToDateTime(txtInvDt.Value), DateTime.Now);
        }

        private void DGVSaleInv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // BeginEdit is set for every cell, even when neither update below runs.
            BeginEdit = true;
            if ((DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] ||
               DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColDisc"] ||
              DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColDiscAmt"])
              && DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null)
            {
                // Entering edit on quantity, discount or discount amount zeroes qty and free for
                // this line's invtran row at once, before the new value is committed. The
                // parameter reads the row being edited.
                SqlCommand invqty2 = new SqlCommand("Update invtran set qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                invqty2.Parameters.AddWithValue("@sysrec", DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value ?? DBNull.Value);
                invqty2.ExecuteNonQuery();
            }
            else if ((DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"] ||
                 DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColDisc"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColDiscAmt"])
                && DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null)
            {
                SqlCommand invqty1 = new SqlCommand("Update invtran set qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                invqty1.Parameters.AddWithValue("@sysrec", DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value ?? DBNull.Value);
                invqty1.ExecuteNonQuery();
            }
        }

      
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible)
                PanelPrd.Visible = false;
        }

        private void txtDrAmt_ValueChanged(object sender, EventArgs e)
        {
            // Both branches use the same formula: txttot = subtotal + rt + (Dr - Cr), rounded to
            // whole units with decimal.Round, which rounds halves to even. For example, 100.40 +
            // 0.10 + (5 - 2) = 103.50 gives 104, while 102.50 gives 102.
            if (txtsubtotal.Value == 0)
            {
                decimal rr = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                double val = txtDrAmt.Value - txtCrAmt.Value;
                rr = rr + Convert.ToDecimal(val);
                txttot.Value = Convert.ToDouble(decimal.Round(rr, 0));
            }
            else if (txtsubtotal.Value != 0)
            {
                decimal rr = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                double val = txtDrAmt.Value - txtCrAmt.Value;
                rr = rr + Convert.ToDecimal(val);
                txttot.Value = Convert.ToDouble(decimal.Round(rr, 0));
            }

        }

        /// <summary>
        /// Uses the same formula as txtDrAmt_ValueChanged, so txttot stays the same whichever of
        /// the two amounts changes.
        /// </summary>
        private void txtCrAmt_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Value == 0)
            {
                decimal rr = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                double val = txtDrAmt.Value - txtCrAmt.Value;
                rr = rr + Convert.ToDecimal(val);
                txttot.Value = Convert.ToDouble(decimal.Round(rr, 0));
            }
            else if (txtsubtotal.Value != 0)
            {
                decimal rr = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                double val = txtDrAmt.Value - txtCrAmt.Value;
                rr = rr + Convert.ToDecimal(val);
                txttot.Value = Convert.ToDouble(decimal.Round(rr, 0));
            }
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }

        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by the cursor's change in screen position since the last event.
                // For example, a panel at (200,100) with dragposition (500,300) and the cursor at
                // (510,295) moves to (210,95).
                Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X,
                                           Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);

                // dragposition is updated on every move so the next delta is measured from here.
                // Without this, the offset would build up and the panel would run away from the
                // cursor.
                dragposition = Cursor.Position;
            }
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            // Screen coordinates from Cursor.Position are used rather than e.Location, so the
            // delta stays the same while the panel moves under the cursor.
            dragposition = Cursor.Position;
        }

        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            // This sets the same Dragging flag and dragposition used by the stock-info and tax
            // panels.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X,
                                           PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void cmbcrd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact items "Cash" and "Card" take the ShowCAsh layout. Every other item
            // goes to ShowPart.
            if (cmbcrd.SelectedItem.ToString() == "Cash" || cmbcrd.SelectedItem.ToString() == "Card")
            {
                ShowCAsh();
            }
            else
            {
                ShowPart();
            }
        }

        private void panelTaxGripTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelTaxGripTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The tax panel uses the same incremental-delta move as the other draggable
                // panels.
                panelTax.Location = new Point(panelTax.Location.X - dragposition.X + Cursor.Position.X,
                                           panelTax.Location.Y - dragposition.Y + Cursor.Position.Y);


                dragposition = Cursor.Position;
            }
        }

        private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void btnTaxGridClose_Click(object sender, EventArgs e)
        {
            // Hiding the panel raises panelTax_VisibleChanged, which re-enables panelbutn.
            // btnPtaxCancel_Click below does the same.
            panelTax.Visible = false;
        }

        private void btnPtaxCancel_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
        }

        private void panelTax_VisibleChanged(object sender, EventArgs e)
        {
            // The main buttons stay disabled while the tax panel is open.
            if (panelTax.Visible)
                panelbutn.Enabled = false;
            else
                panelbutn.Enabled = true;
        }

        /// <summary>
        /// The current line's batch id leads to its sysprd in batchinfo for this branch. That gives
        /// the stockinfo row (branch or company), and the branch's type-2 taxes are then bound to
        /// cmbTax. Nothing is loaded when the batch id is empty.
        /// </summary>
        private void RowTaxAndFormula()
        {
            if (DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value != null && DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value.ToString() != "")
            {
                DataTable dtbatch = new DataTable();
                Int32 Batch = Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value);
                SqlDataAdapter da = new SqlDataAdapter("select sysprd from batchinfo where brnid=@brnid and batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                da.SelectCommand.Parameters.AddWithValue("@batchid", Batch);
                da.Fill(dtbatch);
                if (dtbatch.Rows.Count > 0)
                {
                    int bsys = Convert.ToInt32(dtbatch.Rows[0]["sysprd"].ToString().Trim());
                    string s = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,"
                               + "stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt"
                               + " from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and "
                               + "stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
                    // This query runs only if the batch was found. If it was not, dtbatch stays
                    // the empty batch table and the next check skips the tax load.
                    da = new SqlDataAdapter(s, GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                    da.SelectCommand.Parameters.AddWithValue("@compid", (object)GlobalClass.GlobalCompID ?? DBNull.Value);
                    da.SelectCommand.Parameters.AddWithValue("@sysprd", bsys);
                    dtbatch = new DataTable();
                    da.Fill(dtbatch);
                }
                if (dtbatch.Rows.Count > 0)
                {
                    DataTable dtTax = new DataTable();
                    da = new SqlDataAdapter("select distinct taxmast.taxid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxtype=2 and taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                    da.Fill(dtTax);
                    // The data source is bound before SelectedValue is set. Otherwise there would
                    // be no taxid values to match the line's Coltaxid against.
                    cmbTax.DataSource = dtTax;
                    cmbTax.DisplayMember = "taxdesc";
                    cmbTax.ValueMember = "taxid";
                    int txid = Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["Coltaxid"].Value.ToString().Trim());
                    cmbTax.SelectedValue = txid;
                    string SlRtOn = dtbatch.Rows[0]["SlRtOn"].ToString().Trim();

                    // SlRtOn "1" selects the first choice and "2" the second. Any other value
                    // leaves cmbGripSaleChoose as it was.
                    if (SlRtOn == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (SlRtOn == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }
                    if (dtbatch.Rows[0]["SlRt"].ToString().Trim() != "")
                    {
                        txtGridSlrt.Value = Convert.ToDouble(dtbatch.Rows[0]["SlRt"].ToString().Trim());
                    }
                    else
                    {
                        txtGridSlrt.Value = 0.00;
                    }
                }
            }
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to remove checked invoice ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // save starts as "0" and is replaced by the first qualifying sysno. For example,
                // checked rows with sysno 12 and 15 give "12,15". With none checked it stays "0",
                // and the update then targets sysno 0.
                string save = "0";
                for (int j = 0; j < dgvsale.Rows.Count; j++)
                {
                    // A row qualifies when its ColSelect value prints as "1" and its sysno is not
                    // "0".
                    if (dgvsale.Rows[j].Cells["ColSelect"].Value != null && dgvsale.Rows[j].Cells["ColSelect"].Value.ToString() == 1.ToString() && dgvsale.Rows[j].Cells["sysno"].Value.ToString() != "0")
                    {
                        if (save == "0")
                        {
                            save = dgvsale.Rows[j].Cells["sysno"].Value.ToString().Trim();
                        }
                        else
                        {
                            save = save + "," + dgvsale.Rows[j].Cells["sysno"].Value.ToString().Trim();
                        }
                    }
                }
                SqlCommand statusinvm = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
                string[] ids = save.Split(',');
                string[] names = new string[ids.Length];
                for (int k = 0; k < ids.Length; k++)
                {
                    // Each id gets its own parameter, @sysno0, @sysno1 and so on. Only these
                    // generated names are joined into the IN list, never the id text itself.
                    names[k] = "@sysno" + k;
                    statusinvm.Parameters.AddWithValue(names[k], ids[k]);
                }
                statusinvm.CommandText = "update invmaster set status=1 where sysno in (" + string.Join(",", names) + ")";
                statusinvm.ExecuteNonQuery();
                // The list is re-queried afterwards so dgvsale reflects the new status.
                btnFind_Click(sender, e);
            }
        }

        private void cntxMenuSort1_VisibleChanged(object sender, EventArgs e)
        {
            // Send Email, date-wise sort and invoice marking are enabled only when dgvsale has
            // rows. This keeps cmSendEmail and toolStripMenuItem11 from running against an empty
            // list.
            if (dgvsale.Rows.Count > 0)
            {
                cmSendEmail.Enabled = true;
                dateWiseSortInvoiceToolStripMenuItem.Enabled = true;
                toolStripMenuItem11.Enabled = true;
            }
            else
            {
                cmSendEmail.Enabled = false;
                dateWiseSortInvoiceToolStripMenuItem.Enabled = false;
                toolStripMenuItem11.Enabled = false;
            }
        }

        private void dgvsale_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // TotAmtSum is passed in together with the grid and SaleTypeV, and the returned value
            // replaces it after each rebind.
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }

        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            // While the party panel is shown, panelbutn is disabled, in the same way as for
            // panelTax.
            if (PanelParty.Visible)
                panelbutn.Enabled = false;
            else
                panelbutn.Enabled = true;
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            AddNewSaleRow();
        }

        private void DGVSaleInv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the product name, type, size and bill number columns are forced to upper case
            // as they are typed.
            if ((DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Columns["ColPrdName"].Index) || (DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Columns["ColType"].Index) || (DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Columns["ColSize"].Index) ||
            (DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Columns["ColBillNo"].Index))
            {
                TextBox txt = e.Control as TextBox;
                txt.CharacterCasing = CharacterCasing.Upper;
            }
            
        }

        private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter sees every key before the Enter test.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r')
            {
                // Both branches call FetchLBillNo whenever flg is 1, so the txtpan test does not
                // change the result.
                if (txtpan.Text == null && flg == 1)
                {
                    txtbill.Text = FetchLBillNo();
                }
                else if (flg == 1)
                {
                    txtbill.Text = FetchLBillNo();
                }
                // The sale grid is focused before navi moves on to txtSalesMan.
                SaleInvGridFocus();
                GlobalClass.navi(e, txtSalesMan);
            }
        }

        private void txtbill_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter-key navigation forms a chain: txtbill to txtInvDt, txtChlnNo to cdt, and cdt
            // to txtSalesMan.
            GlobalClass.navi(e, txtInvDt);
        }

        private void cmenuAllInv_Click(object sender, EventArgs e)
        {
            // ParseExact throws if GlobalFrmDt does not match GlobalClass.Formats.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // Both dtSrvInv and the SalesFind table are emptied before FindSalesData, so the
            // widened date range replaces earlier results instead of adding to them.
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }
        private void txtChlnNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cdt);
        }

        private void cdt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSalesMan);
        }


    }
}
