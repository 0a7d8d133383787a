/*
 * Fills the current line of this purchase-return entry form from a product's batch, lets the user
 * pick a party and set the line's return type, and shows product details. SBatch reads batches in
 * one of two ways. With no party chosen, it lists all of the product's batches in the branch and
 * year. With a party chosen (Fn_sysid non-zero), it takes only the earliest purchase bill line of
 * that party for the product. It then either hands the choice to the batch picker or writes the
 * single batch straight into DGV_Purchase's current row. Picking a party in
 * DgvParty_CellDoubleClick sets Fn_sysid, so a party must be chosen before SBatch runs to get
 * bill-linked batches.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        void SBatch(string SysprdL)
        {
            // A fresh table on each call, so rows from the previous product never mix in; the
            // row-0 reads below rely on this.
            BatchInfoDt = new DataTable();
            GlobalClass.FetchBatch(SysprdL);
            string strnew = "";
            SqlCommand bCommand;
            // With no party chosen, all batches of the product in the current branch and year are
            // listed, those with the most cldfstk first; the stock columns are rounded to as many
            // places as GlobalClass.QntyDecPp has characters, e.g. a length of 3 gives 3 decimals.
            if (Fn_sysid == 0)
            {
                strnew = "select  batchinfo.Prdbarcd,batchinfo.stkgrpid,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,binvno,convert(nvarchar(10), binvdt,103) as binvdt,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd order by cldfstk desc";
                bCommand = new SqlCommand(strnew, GlobalClassSqlSev.Sqlcon);
                bCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                bCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                bCommand.Parameters.AddWithValue("@sysprd", (object)SysprdL ?? DBNull.Value);
            }
            else
            {
                // With a party chosen, only the earliest (by invdt, then invno) stype 6 bill line
                // of this party for the product is fetched, joined to its batch and to the tax
                // rate in force today, where a sentinel TODT counts as open-ended. sdis is the
                // free share as a percent: qty 8 and free 2 give 100/(10/2) = 20. nrt is the net
                // rate: amt 1000 over qty 10 gives 100; bills before the query's cutoff add discnt
                // back and divide out twice taxrt, and qty 0 gives 0.
                strnew = @"select *, case when qty > 0 and free > 0 then (100/ ((qty+free)/free)) else 0.00 end sdis, case when qty = 0 then 0.00 when invdt < '2017-07-01' then  ((amt+discnt)/qty) *100/(100+taxrt*2) else amt/qty end nrt from (select top 1 batchinfo.stkgrpid,Batchinfo.prdbarcd,batchinfo.Barcode,batchinfo.batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchinfo.batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk,3) as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk,3) as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk,3) as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,invmaster.sysno,invmaster.fn_sysid, Invmaster.invno,Invmaster.invdt, invtran.amt, invtran.qty, invtran.free,invtran.disamnt+invtran.sqamt+invtran.spldisamt discnt, StkGroup.Staxid, taxrt, invtran.disper disc from Invmaster, invtran, Batchinfo, stockinfo,StkGroup, taxinfo where Batchinfo.sysprd = @sysprd  and stype = 6 and invtran.batchid = Batchinfo.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and Invmaster.Sysno = invtran.sysno and taxinfo.taxid = stkgroup.Staxid and invmaster.fn_sysid = @fnsysid and getdate() between taxinfo.frmdt and case when TODT = '1900-01-01' then GETDATE() else TODT end order by invdt,invno) x";
                bCommand = new SqlCommand(strnew, GlobalClassSqlSev.Sqlcon);
                bCommand.Parameters.AddWithValue("@sysprd", (object)SysprdL ?? DBNull.Value);
                bCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
            }
            SqlDataAdapter bDataAdapter = new SqlDataAdapter(bCommand);
            // Fill opens the connection itself when it is closed and closes it again afterwards.
            bDataAdapter.Fill(BatchInfoDt);
            DataView bDView = new DataView(BatchInfoDt);
            // The grid is bound through a DataView over BatchInfoDt, while the row reads below use
            // BatchInfoDt directly.
            DgvBatch.DataSource = bDView;

            // Several rows hand the choice to the batch picker: the purchase grid is locked,
            // txt_prdName is cleared and reused as the batch search box, and the selection starts
            // at row 0; BatchFilter and flag record this state.
            if (DgvBatch.Rows.Count > 1)
            {
                BatchFilter = true;
                flag = 50;
                DGV_Purchase.Enabled = false;
                txt_prdName.Text = "";
                DgvBatchStyle();
                SetClmWidthBatch();
                txt_prdName.Focus();
                txt_prdName.WatermarkText = "Select Batch No";
                GlobalClass.SetRowIndex = 0;
            }
            else if (DgvBatch.Rows.Count == 1)
            {
                // Only the party query returns invno and invdt, so the bill number and date are
                // filled only when a party is chosen.
                if (BatchInfoDt.Columns.Contains("invno"))
                {
                    DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = BatchInfoDt.Rows[0]["invno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = BatchInfoDt.Rows[0]["invdt"].ToString();
                }
                // Each batch field goes into the matching cell of the current line; ColumnType
                // takes the batch number.
                DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = BatchInfoDt.Rows[0]["prdbarcd"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = BatchInfoDt.Rows[0]["stkgrpid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = BatchInfoDt.Rows[0]["batchno"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = BatchInfoDt.Rows[0]["batchno"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = BatchInfoDt.Rows[0]["purdis"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = BatchInfoDt.Rows[0]["batchid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = BatchInfoDt.Rows[0]["SDisc"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = BatchInfoDt.Rows[0]["expmnth"].ToString();
                // The line takes the batch's supplier (the party's bill's), as a batch picked from the list does.
                DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value = BatchInfoDt.Rows[0][BatchInfoDt.Columns.Contains("bfn_sysid") ? "bfn_sysid" : "fn_sysid"].ToString();
                // The line type follows the form's mode: 4 for Purchase Return and 12 for
                // Defactive; any other mode leaves ColSType as it was.
                if (GlobalStypeString == "Purchase Return")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 4.ToString();
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;
                }
                else if (GlobalStypeString == "Defactive")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 12.ToString();
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightPink;
                }
                // The picker panels close and the entry panels reopen so the user carries on with
                // the line.
                DGV_Purchase.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                // Focus goes to the first visible cell of bill number, batch and purchase rate,
                // and CIndex is kept in step with the chosen column.
                if (DGV_Purchase.CurrentRow.Cells["ColBillNo"].Visible)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColBillNo"];
                    CIndex = DGV_Purchase.Columns["ColBillNo"].Index;
                }
                else if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnType"];
                    CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                }
                else
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPRate"];
                    CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                }
                DGV_Purchase.Focus();
            }

            // Runs whenever any row came back, including when the picker is shown, so the line
            // carries row 0's purchase and sales discounts even before a batch is picked from the
            // list; no rows leave the line untouched. The lowercase sdisc finds the SDisc column
            // because DataTable column lookup ignores case.
            if (BatchInfoDt.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = BatchInfoDt.Rows[0]["purdis"].ToString();
                DGV_Purchase.CurrentRow.Cells["Columnsqper"].Value = BatchInfoDt.Rows[0]["sdisc"].ToString();
            }
        }

        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Enter moves on to txtDiscp, after GlobalClass.LockCharacter has handled the key.
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtDiscp);
            }
        }

        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both lookups use the clicked row e.RowIndex, not the keyboard-tracked SelRowIndex;
            // a double click on the header row (-1) picks nothing.
            if (e.RowIndex >= 0 && DgvParty.CurrentRow.Selected)
            {
                int i = e.RowIndex;
                txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                // An empty fn_sysid leaves the previous Fn_sysid in place.
                if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                }
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                txtAddress.Text = "";
                txtTownCity.Text = "";
                txtTinPanLi.Text = "";
                DataRow[] dr;
                // Name was just read from the grid, so this branch runs whenever the clicked row
                // has a name; it reloads the party from FMasterPurchase by Fn_sysid and needs at
                // least one match, since dr[0] is read directly.
                if (txtPartyName.Text != "")
                {
                    dr = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                    Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                    mobile = dr[0]["Mobile"].ToString();
                    txtPartyName.Text = dr[0]["Name"].ToString();
                    // Address1 and Address2 are joined with a slash, and Tin, Pan and Lic likewise
                    // below.
                    txtAddress.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                    txtTownCity.Text = dr[0]["Town"].ToString();
                    txtTinPanLi.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();
                }
                else
                {
                    // With an empty name, the fields come straight from the clicked grid row
                    // instead.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                    mobile = DgvParty.Rows[i].Cells["Mobile"].Value.ToString();
                    txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                    txtAddress.Text = DgvParty.Rows[i].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Address2"].Value.ToString();
                    txtTownCity.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString();
                    // This order is Tin/Pan/Lic, as the branch above shows.
                    txtTinPanLi.Text = DgvParty.Rows[i].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Lic"].Value.ToString();
                }
                // Selects the first GlobStr.Length characters of the name, resets SelRowIndex to
                // the top for the next search, and moves on to the bill date.
                txtPartyName.SelectionStart = 0;
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtBillDt.Focus();
            }
        }

        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            // Key handling for the product box goes through PrdInfoShortcut.
            PrdInfoShortcut(sender, e);
        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PurRtnRow();
        }

        /// <summary>
        /// Stamps the current line with the type code for GlobalStypeString (Purchase Return 4,
        /// Purchase 6, Defactive 12), colours the row and label to match, and recomputes the row
        /// through taxcal after the code changes.
        /// </summary>
        private void PurRtnRow()
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (GlobalStypeString == "Purchase Return")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;
                    taxcal(DGV_Purchase.CurrentRow.Index);
                    lblRtnType.ForeColor = Color.LightSalmon;
                }
                else if (GlobalStypeString == "Purchase")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    taxcal(DGV_Purchase.CurrentRow.Index);
                    lblRtnType.ForeColor = Color.Black;
                }
                else if (GlobalStypeString == "Defactive")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "12";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                    taxcal(DGV_Purchase.CurrentRow.Index);
                    lblRtnType.ForeColor = Color.Fuchsia;
                }
            }
            // The label shows the mode even when the grid has no rows or the mode matches no
            // branch.
            lblRtnType.Text = GlobalStypeString;
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            NewProductInfo();
        }

        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            // A new view over FMasterPurchase on each entry, so an earlier filter does not carry
            // over.
            DataView DView = new DataView(GlobalDataTable.FMasterPurchase);

            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                // Prefix match on Name; single quotes are doubled so a name holding an apostrophe
                // does not break the filter expression.
                DView.RowFilter = "Name like" + " '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                // With nothing typed, the whole party list is shown, sorted by name.
                if (DView.Count > 0)
                {
                    DView.Sort = "Name";
                }
            }

            DgvParty.DataSource = DView;
            DgvParty.Visible = true;
        }

        //begin-Product Search
        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only input while the product panel is open resets the search string and
            // empties the box.
            if (txt_prdName.Text.Trim() == "" && PanelPrd.Visible == true)
            {
                gbstr = "";
                txt_prdName.Text = "";
            }
        }
        //end-Product Search

        private void CallPrdDtsl()
        {
            // Shows the rack, manufacturer, tax and closing stock of the product row at
            // GlobalClass.SetRowIndex, which must lie within DGV_Prd's rows; an empty grid leaves
            // the labels unchanged.
            if (DGV_Prd.Rows.Count > 0)
            {
                lblRack.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Rack"].Value.ToString();
                lblMfg.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
                lblTaxP.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["taxdesc"].Value.ToString();
                lblStock.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
            }
        }
    }
}
