using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        private void DGV_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DetalsPrdHistFreeRowColor();
        }

        private void DGV_Purchase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.S | Keys.Control))
            {
                if (!panelStype.Visible && DGV_Purchase.Rows.Count > 0)
                {
                    panelStype.Visible = true;
                    if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "8")
                    {
                        DgvStype.CurrentCell = DgvStype.Rows[0].Cells[0];
                    }
                    else if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "11")
                    {
                        DgvStype.CurrentCell = DgvStype.Rows[1].Cells[0];
                    }
                    DgvStype.Focus();
                }
                else if (!panelStype.Visible && DGV_Purchase.Rows.Count == 0)
                {
                    panelStype.Visible = true;
                }
                else
                {
                    panelStype.Visible = false;
                }
            }
        }

        private void DGV_Purchase_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txttot_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value)).ToString();
        }

        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value)).ToString();
        }

        private void DgvStype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GlobalStypeString = DgvStype.CurrentRow.Cells["Type"].Value.ToString();
                if (GlobalStypeString == "Saleable Returns")
                {
                    PurRtnRowsFlg = true;
                    PurRtnRow();
                }
                else if (GlobalStypeString == "Defective Returns")
                {
                    PurRtnRowsFlg = false;
                    PurRtnRow();
                }
                panelStype.Visible = false;
                string cinDtStr, dInvDt;
                cinDtStr = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                dInvDt = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
                UpdtSingleD(sysnoGlobal, dInvDt, cinDtStr, DGV_Purchase.CurrentRow.Index);
                DGV_Purchase.Focus();
            }
        }

        private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                PanelParty.Visible = true;
            }
        }

        private void DgvStype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DgvStype.Rows.Count > 0)
            {
                DgvStype.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(147, 140, 219);
                DgvStype.Rows[1].DefaultCellStyle.BackColor = Color.Pink;
            }
        }

        private void DGV_Purchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnPrdCode"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnType"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnSize"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnMark"].Index ||
                DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColBillNo"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible)
            {
                panelNote.Visible = false;
                btnMerge.Visible = true;
                btnInvDelete.Visible = true;
            }
            else
            {
                panelNote.Visible = true;
                btnMerge.Visible = false;
                btnInvDelete.Visible = false;
            }
        }

        private void DGV_SizeD_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnType3"].Index ||
                DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnSize3"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            CurRowIndex++;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex < DGV_Invoice.Rows.Count)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
            {
                CurRowIndex = DGV_Invoice.Rows.Count - 1;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            CurRowIndex--;
            if (DGV_Invoice.Rows.Count > 0 && CurRowIndex >= 0)
            {
                sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
                DispSinglePurInv(sysnoGlobal);
            }
            else
            {
                CurRowIndex = 0;
            }
        }

        private void panelClmSet_Click(object sender, EventArgs e)
        {
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            MergeSysno();
            if (MergeInSysno != "" && MergeOutSysno != "")
            {
                if (MessageBox.Show(" Do You Want To Merge Selected Data ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string[] outSysnos = MergeOutSysno.Split(',');
                    string outParams = "";
                    for (int i = 0; i < outSysnos.Length; i++)
                    {
                        outParams = outParams + (i == 0 ? "" : ",") + "@out" + i;
                    }
                    SqlCommand cmd = new SqlCommand("update invtran  set sysno=@insysno where sysno in (" + outParams + ");update invmaster set brnid=0 where sysno in (" + outParams + ");", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@insysno", MergeInSysno);
                    for (int i = 0; i < outSysnos.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@out" + i, outSysnos[i]);
                    }
                    cmd.ExecuteNonQuery();
                    Display();
                    FindGridRowColour();
                    BtnVisible();
                }
            }
        }

        private void MergeSysno()
        {
            MergeInSysno = ""; MergeOutSysno = "";
            for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
            {
                if (MergeInSysno == "" && DGV_Invoice.Rows[i].Cells["colinvChk"].Value != null && DGV_Invoice.Rows[i].Cells["colinvChk"].Value.ToString() == "1")
                {
                    MergeInSysno = DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString();
                }
                else if (DGV_Invoice.Rows[i].Cells["colinvChk"].Value != null && DGV_Invoice.Rows[i].Cells["colinvChk"].Value.ToString() == "1")
                {
                    if (MergeOutSysno == "")
                    {
                        MergeOutSysno = DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString();
                    }
                    else
                    {
                        MergeOutSysno = MergeOutSysno + "," + DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString();
                    }
                }
            }
        }

        private void txtSys_DoubleClick_1(object sender, EventArgs e)
        {
            txtSys.ReadOnly = false;
        }

        private void DGV_Detail_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Detail.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = DGV_Detail.CurrentRow.Cells["BillNo"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = DGV_Detail.CurrentRow.Cells["Bill Date"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = DGV_Detail.CurrentRow.Cells["Expiry"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DGV_Detail.CurrentRow.Cells["batchid"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Detail.CurrentRow.Cells["Sysprd"].Value.ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DGV_Detail.CurrentRow.Cells["batchno"].Value.ToString();
                if (DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value != null && DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value.ToString() != "0")
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                    DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                    DGV_Purchase.BeginEdit(true);
                    DGV_Purchase.BeginEdit(false);
                }
            }
        }

        private void btnInvDelete_Click(object sender, EventArgs e)
        {
            string ss = "";
            SqlDataAdapter sa;
            DataTable dt;
            SqlCommand cmd = new SqlCommand();
            for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
            {
                if (DGV_Invoice.Rows[i].Cells["colInvChk"].Value != null && DGV_Invoice.Rows[i].Cells["colInvChk"].Value.ToString() == "1")
                {
                    sa = new SqlDataAdapter("select invmaster.sysno from invmaster,invtran where invmaster.sysno=invtran.sysno and invmaster.vctype=10 and invmaster.acyear=@acyear and invmaster.brnid=@brnid and invmaster.invamt=0 and invmaster.sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    sa.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    sa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    sa.SelectCommand.Parameters.AddWithValue("@sysno", DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString());
                    dt = new DataTable();
                    sa.Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        ss = ss + "update invmaster set brnid=0,invamt=0,fn_sysid=0 where invmaster.vctype=10 and invmaster.acyear=@acyear and invmaster.brnid=@brnid and invmaster.sysno=@sysno" + i + ";";
                        cmd.Parameters.AddWithValue("@sysno" + i, DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString());
                    }
                }
            }
            if (ss != "")
            {
                cmd.CommandText = ss;
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.ExecuteNonQuery();
            }
            Display();
            FindGridRowColour();
            BtnVisible();
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
        }

        private void labelX10_DoubleClick(object sender, EventArgs e)
        {
            if (!txtDfltPrintFlile.Visible)
            {
                txtDfltPrintFlile.Visible = true;
            }
            else
            {
                txtDfltPrintFlile.Visible = false;
            }
        }

        private void chkWithOutTax_CheckedChanged(object sender, EventArgs e)
        {
            GetTaxid();
        }

        private void GetTaxid()
        {
            string taxid = "0";
            DataTable dt;
            SqlDataAdapter sa;
            int i;
            if (chkWithOutTax.Checked == false)
            {
                dt = new DataTable();
                sa = new SqlDataAdapter("select taxdesc,taxid from taxmast where taxrate=0 and taxtype=1 and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                sa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                sa.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    taxid = dt.Rows[0]["taxid"].ToString();
                }
                for (i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = dt.Rows[0]["taxdesc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = dt.Rows[0]["taxid"].ToString();
                }
            }
            else if (chkWithOutTax.Checked == true)
            {
                dt = new DataTable();
                for (i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    taxid = "0";
                    string Sysprd = "0";
                    if (DGV_Purchase.Rows[i].Cells["Columnsysprd"].Value != null)
                    {
                        Sysprd = DGV_Purchase.Rows[i].Cells["Columnsysprd"].Value.ToString();
                    }
                    dt = new DataTable();
                    sa = new SqlDataAdapter("select taxdesc,taxid from stockinfo,taxmast,stkgroup where stkgroup.BrnId=stockInfo.Brnid and taxmast.brnid = stockInfo.Brnid and stkgroup.stkgrpid = stockinfo.stkgrpid and stkgroup.ptaxid = taxmast.taxid and taxmast.taxtype=1 and taxmast.brnid=@brnid and stockInfo.sysprd=@sysprd;", GlobalClassSqlSev.Sqlcon);
                    sa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    sa.SelectCommand.Parameters.AddWithValue("@sysprd", Sysprd);
                    sa.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        taxid = dt.Rows[0]["taxid"].ToString();
                    }
                    DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = dt.Rows[0]["taxdesc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = taxid.ToString();
                }
            }
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowGst();
        }

        private void ShowGst()
        {
            SqlDataAdapter sa = new SqlDataAdapter(@"select sum(invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess)) prdval , invtran.taxid,taxdesc, SUM(taxsuf) cgst, SUM(saltax) sgst, sum(othtax) igst, SUM(edcess) cess from Invtran, taxmast where sysno = @sysno and taxmast.taxid = Invtran.taxid group by sysno, invtran.taxid, taxdesc", GlobalClassSqlSev.Sqlcon);
            sa.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
            DataTable dt = new DataTable();
            sa.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                DGV_InvTax.Rows.Clear();
                this.DGV_InvTax.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dt.Rows[i]["taxid"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dt.Rows[i]["taxdesc"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dt.Rows[i]["prdval"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCgst"].Value = dt.Rows[i]["cgst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColSgst"].Value = dt.Rows[i]["sgst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColIgst"].Value = dt.Rows[i]["igst"].ToString();
                    DGV_InvTax.Rows[i].Cells["ColCess"].Value = dt.Rows[i]["cess"].ToString();
                }
            }
            panel_InTaxGrid.Visible = true;
            DGV_InvTax.Visible = true;
        }

        private void btnFiltInv_Click(object sender, EventArgs e)
        {
            panelFilterInv.Visible = false;
            DGV_Purchase.Enabled = true;
            DGV_Purchase.Focus();
        }

        private void panelEx14_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelEx14_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                panelFilterInv.Location = new Point(panelFilterInv.Location.X - dragposition.X + Cursor.Position.X, panelFilterInv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void panelEx14_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelFilterInv_VisibleChanged(object sender, EventArgs e)
        {
            if (panelFilterInv.Visible)
            {
                if (DgvBatch.Rows.Count > 1 && DgvBatch.Rows.Count < 15)
                {
                    GlobalClass.CtrlSizeLocation(panelFilterInv, 700, 100 + (23 * DgvBatch.Rows.Count), (DGV_Purchase.Width / 15), 200);
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentRow.Cells["ColumnType"].Value == null)
                    {
                        RowIndex = 0;
                    }
                }
                if (DgvBatch.Rows.Count > 15)
                {
                    GlobalClass.CtrlSizeLocation(panelFilterInv, 700, 400, (DGV_Purchase.Width / 15), 200);
                }
                txtSrchBatch.Focus();
            }
        }

        private void txtSrchBatch_KeyDown(object sender, KeyEventArgs e)
        {
            UpDown(DgvBatch, e);
        }

        private void UpDown(DataGridViewX Grid, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (!(RowIndex == Grid.Rows.Count - 1))
                {
                    RowIndex++;
                }
                else
                    RowIndex = Grid.Rows.Count - 1;
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (RowIndex != 0)
                {
                    RowIndex--;
                }
                else
                {
                    RowIndex = 0;
                }
            }
            if (gbstr == "")
            {
                if (txtSrchBatch.Text == "")
                {
                    gbstr = "";
                    return;
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (txtSrchBatch.Text == "")
                {
                    gbstr = "";
                    return;
                }
            }
            if (DgvBatch.Rows.Count > 0 && RowIndex < DgvBatch.Rows.Count)
            {
                DgvBatch.CurrentCell = DgvBatch.Rows[RowIndex].Cells["batchno"];
            }
        }

        private void txtSrchBatch_TextChanged(object sender, EventArgs e)
        {
            if (dvFilterBatch.Table.Rows.Count > 0)
            {
                SysprdL = dvFilterBatch.Table.Rows[0]["sysprd"].ToString();
            }
            string srch = txtSrchBatch.Text.Replace("'", "''");
            dvFilterBatch.RowFilter = "batchno like '" + srch + "%' or expmnth like '" + srch + "%'" + "or invno like '" + srch + "%' or Convert(invdt, 'System.String') like '" + srch + "%'" + " or Convert(mrp, 'System.String') like '" + srch + "%' or Convert(retrate, 'System.String') like '" + srch + "%'";
            DgvBatch.DataSource = dvFilterBatch;
            DgvBatchStyle();
        }
    }
}
