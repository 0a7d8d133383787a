/*
 * These counter check-out handlers work around two grids. DgvSales lists bills and dgvSaleDtls
 * shows the items of the selected bill. Entering a bill row stores its sysno in SelectSysno, loads
 * its items and, when scheme sales are enabled, fills a side panel with the previous qualifying
 * bill for the same mobile number. A modify panel writes the payment type and mobile back to
 * invmaster and updates the grid in place. A timer reloads the bill list through Display only
 * while the item grid is hidden. Every database call uses the shared connection
 * GlobalClassSqlSev.Sqlcon.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Reports
{
    public partial class CounterCheckOut
    {
        /// <summary>
        /// The timer is stopped while item details are showing, so periodic reloads cannot replace
        /// the list the user is reading. It starts again when the detail grid is hidden.
        /// </summary>
        private void dgvSaleDtls_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvSaleDtls.Visible == true)
            {
                this.timer1.Enabled = false;
                lblmsg.Text = "Total Row(s) : " + dgvSaleDtls.Rows.Count.ToString();
            }
            else
            {
                this.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Dates are built as month/day/year without zero padding; day 5 of month 3 gives "3/5/"
        /// followed by the year. Display receives these strings, not DateTime values.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            String Fdate = MskFDt.Value.Month.ToString()+"/"+MskFDt.Value.Day.ToString() +"/"+MskFDt.Value.Year.ToString();
            String Tdate = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(Fdate, Tdate);
        }

        /// <summary>
        /// Clicking the status column flips the bill's cntchk flag in invmaster and in the grid
        /// row. The value "0" becomes 1 and turns green. Any other value becomes 0 and turns red.
        /// </summary>
        private void DgvSales_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvSales.CurrentCell.ColumnIndex == DgvSales.Columns["ColStatus"].Index)
            {
                SqlCommand cmd;
                if (DgvSales.CurrentRow.Cells["cntchk"].Value.ToString() == "0")
                {
                    cmd = new SqlCommand("update invmaster set cntchk=1 where sysno='" + DgvSales.CurrentRow.Cells["sysno"].Value + "'", GlobalClassSqlSev.Sqlcon);
                    cmd.ExecuteNonQuery();
                    DgvSales.CurrentRow.Cells["cntchk"].Value = 1;
                    DgvSales.CurrentRow.Cells["colstatus"].Style.ForeColor = Color.DarkGreen;
                }
                else
                {
                    cmd = new SqlCommand("update invmaster set cntchk=0 where sysno='" + DgvSales.CurrentRow.Cells["sysno"].Value + "'", GlobalClassSqlSev.Sqlcon);
                    cmd.ExecuteNonQuery();
                    DgvSales.CurrentRow.Cells["cntchk"].Value = 0;
                    DgvSales.CurrentRow.Cells["colstatus"].Style.ForeColor = Color.DarkRed;
                }
            }

            // After the toggle the whole bill list is reloaded for the current date range, so the
            // row reflects what the database now holds.
            if (DgvSales.Columns["colstatus"].Index == DgvSales.CurrentCell.ColumnIndex)
            {
                String Fdate = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                String Tdate = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                Display(Fdate, Tdate);
            }
        }
                
        /// <summary>
        /// Each click inverts the Checked state of chkUpldData.
        /// </summary>
        private void chkUpldData_Click(object sender, EventArgs e)
        {
            if (chkUpldData.Checked == false)
            {
                chkUpldData.Checked = true;
            }
            else
            {
                chkUpldData.Checked = false;
            }
        }

        /// <summary>
        /// Runs on entering any cell, not only on changing rows. It reloads the bill's items and
        /// re-evaluates the scheme panel each time.
        /// </summary>
        private void DgvSales_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            SelectSysno = DgvSales.CurrentRow.Cells["sysno"].Value.ToString();
            ShowBillItemDetails(SelectSysno);

            PreviousSchemeSalesDtl();
            
        }

        /// <summary>
        /// When GlobalClass.SchemeSales is false, nothing here runs and the scheme panel keeps its
        /// last state. The panel is shown only if the bill amount reaches SchemeSalesValue and the
        /// row has a non-empty mobile. Otherwise the panel is hidden and its grid is cleared.
        /// </summary>
        private void PreviousSchemeSalesDtl()
        {
            if (GlobalClass.SchemeSales == true)
            {
                if (Convert.ToDecimal(DgvSales.CurrentRow.Cells["invamt"].Value) >= GlobalClass.SchemeSalesValue)
                {
                    if (DgvSales.CurrentRow.Cells["Mobile"].Value != null && DgvSales.CurrentRow.Cells["Mobile"].Value.ToString() != "" )
                    {
                        panelPrevSaleDtl.Visible = true;
                        ShowBillItemDetailsScheme(DgvSales.CurrentRow.Cells["Mobile"].Value.ToString());
                    }
                    else
                    {
                        dgvPrevSaleDtls.DataSource = null;
                        panelPrevSaleDtl.Visible = false;
                    }
                }
                else
                {
                    dgvPrevSaleDtls.DataSource = null;
                    panelPrevSaleDtl.Visible = false;
                }
            }
        }

        /// <summary>
        /// Fetches up to two qualifying bills for this mobile, newest sysno first. A bill qualifies
        /// if it is in the same branch, has aprv=0 and vctype=1, and its amount is at least the
        /// scheme threshold. Row index 1 is the second-newest. For example, if qualifying sysnos
        /// are 40, 25 and 10, the rows are 40 and 25, and bill 25 is shown.
        /// </summary>
        private void ShowBillItemDetailsScheme(String SchemeMobileNo)
        {
            SqlDataAdapter da = new SqlDataAdapter("select top 2 invmaster.sysno,invmaster.invno,convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.invamt from invmaster where invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.aprv=0 and invmaster.vctype=1 and invmaster.invamt>='" + GlobalClass.SchemeSalesValue + "' and invmaster.mobile=@mobile order by sysno desc", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@mobile", SchemeMobileNo);
            DataTable tbl = new DataTable();
            da.Fill(tbl);

            String strSelSysno = "0";
            // With zero or one qualifying bill there is no earlier bill to show, so the else
            // branch resets the panel.
            if (tbl.Rows.Count>1)
            {
                strSelSysno = tbl.Rows[1]["sysno"].ToString();
                lblScmBillNo.Text = "Bill No : " + tbl.Rows[1]["invno"].ToString();
                lblScmBillDate.Text = "Bill Date : " + tbl.Rows[1]["invdt"].ToString();
                lblScmBillAmt.Text = "Bill Amount : " + tbl.Rows[1]["invamt"].ToString();

                String SQL = "";
                // The two queries differ only in quantity handling. With PosQntyDecial set, qty
                // and free are returned as stored. Otherwise both pass through dbo.q2l with the
                // row's unitid and 3. Both join item, batch, stock, tax and bill tables and order
                // lines by sysno then slno.
                if (GlobalClass.PosQntyDecial == true)
                {
                    SQL = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where  batchinfo.brnid='" + GlobalClass.GlobalBrID + "'  and invtran.sysno in (" + strSelSysno + ") and invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid  order by invtran.sysno, invtran.slno";
                }
                else
                {
                    SQL = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where batchinfo.brnid='" + GlobalClass.GlobalBrID + "'  and invtran.sysno in (" + strSelSysno + ") and invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid  order by invtran.sysno, invtran.slno";
                }

                // This overwrites the shared dtInvTran field with the earlier bill's lines before
                // DispInvTranDataScheme runs. The empty DataTable created first is replaced at
                // once by the query result.
                dtInvTran = new DataTable();
                dtInvTran = GlobalClass.QueryToDt(SQL);
                DispInvTranDataScheme();
            }
            else
            {
                // The labels keep only their prefixes and the grid is emptied. Panel visibility
                // stays as PreviousSchemeSalesDtl set it.
                lblScmBillNo.Text = "Bill No : ";
                lblScmBillDate.Text = "Bill Date : ";
                lblScmBillAmt.Text = "Bill Amount : ";
                dgvPrevSaleDtls.DataSource = null;
            }

        }

        /// <summary>
        /// A right-click flips the button text between "Preview" and "Print". Any other text
        /// becomes "Preview". Left clicks leave it unchanged.
        /// </summary>
        private void btnInvoicePrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnInvoicePrint.Text != "Preview")
                {
                    btnInvoicePrint.Text = "Preview";
                }
                else
                {
                    btnInvoicePrint.Text = "Print";
                }
            }
        }
                
        /// <summary>
        /// If the grid has no rows, nothing is saved. The stored cacr code is the combo index plus
        /// one: index 0 is Credit, 1 is Cash, 2 is Card and 3 is UPI. If the index is -1, cacr is
        /// written as 0, and the Type cell is left unchanged.
        /// </summary>
        private void BtnSaveTrn_Click(object sender, EventArgs e)
        {
            String SelectSysno = "0";
            if (DgvSales.Rows.Count > 0)
            {
                SelectSysno = DgvSales.CurrentRow.Cells["sysno"].Value.ToString();
            }
            else
            {
                return;
            }
            int newIndex = cmbTranType.SelectedIndex + 1;
            SqlCommand cmd = new SqlCommand("update invmaster set cacr='" + newIndex + "',mobile=@mobile where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + SelectSysno + "'", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@mobile", txtSchemeMob.Text.Trim());
            cmd.ExecuteNonQuery();

            // The grid cell is updated directly, so the scheme check below sees the new mobile
            // without reloading the list.
            DgvSales.CurrentRow.Cells["Mobile"].Value = txtSchemeMob.Text.Trim();

            if (newIndex == 1)
            {
                DgvSales.CurrentRow.Cells["Type"].Value = "Credit";
            }
            else if (newIndex == 2)
            {
                DgvSales.CurrentRow.Cells["Type"].Value = "Cash";
            }
            else if (newIndex == 3)
            {
                DgvSales.CurrentRow.Cells["Type"].Value = "Card";
            }
            else if (newIndex == 4)
            {
                DgvSales.CurrentRow.Cells["Type"].Value = "UPI";
            }

            panelModify.Visible = false;

            // This re-runs the scheme lookup so the panel matches the mobile just saved.
            PreviousSchemeSalesDtl();
        }

        /// <summary>
        /// Dragging and dragposition are shared by these three handlers. dragposition holds the
        /// last screen cursor position while the button is held.
        /// </summary>
        private void panelTaxGripTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelTaxGripTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by the cursor's change since the last move event. Going from
                // (100,200) to (110,195) shifts the panel 10 pixels right and 5 pixels up.
                panelModify.Location = new Point((panelModify.Location.X - dragposition.X + Cursor.Position.X), (panelModify.Location.Y - dragposition.Y + Cursor.Position.Y));
                dragposition = Cursor.Position;
            }
        }

        private void btnTaxGridClose_Click(object sender, EventArgs e)
        {
            panelModify.Visible = false;
        }

        /// <summary>
        /// This closes the modify panel without writing anything.
        /// </summary>
        private void BtnTran_Click(object sender, EventArgs e)
        {
            panelModify.Visible = false;
        }

        /// <summary>
        /// This runs both when the panel shows and when it hides. A null Mobile cell leaves the
        /// text box holding its previous contents.
        /// </summary>
        private void panelModify_VisibleChanged(object sender, EventArgs e)
        {
            if (DgvSales.CurrentRow.Cells["Mobile"].Value != null)
            {
                txtSchemeMob.Text = DgvSales.CurrentRow.Cells["Mobile"].Value.ToString();
            }
        }

        private void btnScmDtlClose_Click(object sender, EventArgs e)
        {
            panelPrevSaleDtl.Visible = false;
        }

        private void txtdscScheme_ValueChanged(object sender, EventArgs e)
        {
            CalculateSchemeDisc();
        }

        /// <summary>
        /// The discount is the sum of rq times the entered percent over lines whose disper is at
        /// least 10. For example, a line with disper 12 and rq 500 plus a line with disper 5 and rq
        /// 300, at 10 percent, gives 50. An empty grid gives 0.
        /// </summary>
        private void CalculateSchemeDisc()
        {
            Double ldblSchmDiscAmt = 0, l = 0;

            for (int i = 0; i < dgvPrevSaleDtls.Rows.Count; i++)
            {
                if (Convert.ToDouble(dgvPrevSaleDtls.Rows[i].Cells["disper"].Value) >= 10)
                {
                    l = Convert.ToDouble(dgvPrevSaleDtls.Rows[i].Cells["rq"].Value);
                    ldblSchmDiscAmt = ldblSchmDiscAmt + (l * (txtdscScheme.Value / 100));
                }
            }
          
            dblSchmDiscAmt.Value = ldblSchmDiscAmt;
        }

        /// <summary>
        /// Double-clicking toggles both scheme inputs together, based on the current state of
        /// txtdscScheme.
        /// </summary>
        private void panelEx4_DoubleClick(object sender, EventArgs e)
        {
            if (txtdscScheme.Enabled == false)
            {
                txtdscScheme.Enabled = true;
                dblSchmDiscAmt.Enabled = true;
            }
            else
            {
                txtdscScheme.Enabled = false;
                dblSchmDiscAmt.Enabled = false;
            }
        }

        delegate void MyDelegate();
    }
}
