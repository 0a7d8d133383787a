/*
 * Loads the batches of a chosen product and either shows them in a batch picker or, when only one
 * qualifies, writes it straight into the current purchase-grid row. That row is then tagged as a
 * return or defective entry. Picking a supplier in the party grid sets Fn_sysid, which switches
 * SBatch between a branch-and-year batch list and a single row taken from that supplier's invoice
 * lines. Text typed in the product box clears the search or filters the batch picker. Menu
 * handlers stamp the current row's type code and colour, and CallPrdDtsl copies the selected
 * product's details into labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Refills BatchInfoDt for one product code. With Fn_sysid 0 it lists every batch of the
        /// product in the current branch and accounting year, highest cldfstk first, and rounds
        /// stock columns to as many decimals as GlobalClass.QntyDecPp has characters (length 3
        /// gives 3 decimals). With a supplier set it returns at most one row.
        /// </summary>
        void SBatch(string SysprdL)
        { 
            BatchInfoDt = new DataTable();
            // The product code is handed to GlobalClass.FetchBatch first; nothing it returns is
            // read in this method.
            GlobalClass.FetchBatch(SysprdL);
            string SearchString = "";
            if (Fn_sysid == 0)
            {
                SearchString = "select  batchinfo.Prdbarcd,batchinfo.stkgrpid,Barcode,batchid,round(prate,2) as PRate,round(mrp,2)" +
                    " as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2)" +
                    " as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth," +
                    " round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as" +
                    " ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,binvno,convert(nvarchar(10), binvdt,103) as binvdt,bfn_sysid" +
                    " from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd" +
                    " order by cldfstk desc";
            }
            else
            {
                // The inner select keeps only the first invoice line by invoice date, then number.
                // sdis turns free goods into a percent of the total: qty 10, free 2 gives
                // 100/(12/2) ≈ 16.67, and 0 when qty or free is 0. nrt is 0 for qty 0. For
                // invoices before the cutoff date in the query, nrt adds the discount back and
                // strips double the tax rate: amt 900, discnt 100, qty 10, taxrt 5 gives
                // 100*100/110 ≈ 90.91. Later invoices use amt/qty. The tax row must be valid
                // today, and a sentinel TODT counts as no end date.
                SearchString = "select *," +
" case when qty > 0 and free > 0 then (100/ ((qty+free)/free)) else 0.00 end sdis," +
" case when qty = 0 then 0.00 when invdt < '2017-07-01' then " +
" ((amt+discnt)/qty) *100/(100+taxrt*2) else amt/qty end nrt" +
" from (select top 1 batchinfo.stkgrpid,Batchinfo.prdbarcd,batchinfo.Barcode,batchinfo.batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2)" +
" as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchinfo.batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2)" +
" as rate2,round(batchinfo.ClStk,3) as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk,3) as opstk," +
" batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk,3) as ClStk1,batchinfo.cldfstk as cldfstk1," +
" batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,invmaster.sysno,invmaster.fn_sysid," +
" Invmaster.invno,Invmaster.invdt," +
" invtran.amt, invtran.qty, invtran.free," +
" invtran.disamnt+invtran.sqamt+invtran.spldisamt discnt,  StkGroup.Staxid, taxrt, invtran.disper disc" +
" from Invmaster, invtran, Batchinfo, stockinfo,StkGroup, taxinfo" +
" where Batchinfo.sysprd = @sysprd" +
" and stype = 6 and invtran.batchid = Batchinfo.batchid " +
" and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid  and Invmaster.Sysno = invtran.sysno " +
" and taxinfo.taxid = stkgroup.Staxid and invmaster.fn_sysid = @fnsysid" +
" and getdate() between taxinfo.frmdt and case when TODT = '1900-01-01' then GETDATE() else TODT end" +
    " order by invdt,invno) x";
            }

            SqlCommand cmd = new SqlCommand(SearchString, GlobalClassSqlSev.Sqlcon);
            // Both queries share this parameter set, and each uses only some of the four. A null
            // product code is sent as DBNull.
            cmd.Parameters.AddWithValue("@sysprd", (object)SysprdL ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
            SqlDataAdapter DAd = new SqlDataAdapter(cmd);
            DAd.Fill(BatchInfoDt);
            DataView filteredView = new DataView(BatchInfoDt);

            // The grid row count picks the path. More than one row opens the picker, exactly one
            // is applied directly, and zero rows runs neither branch.
            DgvBatch.DataSource = filteredView;
            if (DgvBatch.Rows.Count > 1)
            {
                // Picker mode sets BatchFilter and flag 50 and disables the purchase grid. It also
                // empties the search box so typing filters batches in txt_prdName_TextChanged, and
                // resets the shared row index to the top.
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
                // Only the supplier query returns invno and invdt, so bill number and date are
                // filled only when Fn_sysid is non-zero.
                if (BatchInfoDt.Columns.Contains("invno"))
                {
                    DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = BatchInfoDt.Rows[0]["invno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = BatchInfoDt.Rows[0]["invdt"].ToString();
                }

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

                // Type code 4 with a salmon row marks a purchase return, and 12 with a pink row
                // marks a defective entry. Any other GlobalStypeString leaves ColSType as it was
                // but is still shown in lblMsg.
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
                lblMsg.Text = GlobalStypeString;

                // Hides the product and batch panels and re-enables the entry areas the picker
                // path disables.
                DGV_Purchase.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                                
                // Focus goes to the first visible column among bill number, batch and purchase
                // rate. CIndex records that column's index for later navigation.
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

            // This runs whenever any batch row was loaded, picker case included. The current row
            // therefore gets the first row's purdis and sdisc before the user picks a batch, and a
            // current purchase row must exist.
            if (BatchInfoDt.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = BatchInfoDt.Rows[0]["purdis"].ToString();
                DGV_Purchase.CurrentRow.Cells["Columnsqper"].Value = BatchInfoDt.Rows[0]["sdisc"].ToString();
            }
            
        }
        /// <summary>
        /// Characters are filtered by GlobalClass.LockCharacter. Enter (key 13) then moves on to
        /// txtDiscp through GlobalClass.navi.
        /// </summary>
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13) { GlobalClass.navi(e,txtDiscp); }
        }


        /// <summary>
        /// Fills the supplier fields from the double-clicked party row, but only while the grid's
        /// current row is selected. Any exception ends the handler with nothing reported, which can
        /// leave fields partly updated.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected == true)
                {
                    int TmpIndex = e.RowIndex;

                    // The name and id are taken from the clicked row.
                    txtPartyName.Text = DgvParty.Rows[TmpIndex].Cells["Name"].Value.ToString();
                    // An empty fn_sysid cell keeps the previous Fn_sysid, so the master lookup
                    // below then uses the earlier supplier's id.
                    if (DgvParty.Rows[TmpIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[TmpIndex].Cells["fn_sysid"].Value.ToString());
                    }

                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    DgvParty.Visible = false;

                    txtAddress.Text = "";
                    txtTownCity.Text = "";
                    txtTinPanLi.Text = "";

                    // When a name is present, the details come from the first FMasterPurchase row
                    // matching Fn_sysid and replace what the grid showed. Otherwise they are read
                    // from the clicked grid row. Address and tax ids are joined with "/".
                    if (txtPartyName.Text != "")
                    {
                        DataRow[] dr1 = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                        Fn_sysid = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                        mobile = dr1[0]["Mobile"].ToString();
                        txtPartyName.Text = dr1[0]["Name"].ToString();
                        txtAddress.Text = dr1[0]["Address1"].ToString() + "/" + dr1[0]["Address2"].ToString();
                        txtTownCity.Text = dr1[0]["Town"].ToString();
                        txtTinPanLi.Text = dr1[0]["Tin"].ToString() + "/" + dr1[0]["Pan"].ToString() + "/" + dr1[0]["Lic"].ToString();
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[TmpIndex].Cells["fn_sysid"].Value.ToString());
                        mobile = DgvParty.Rows[TmpIndex].Cells["Mobile"].Value.ToString();
                        txtPartyName.Text = DgvParty.Rows[TmpIndex].Cells["Name"].Value.ToString();
                        txtAddress.Text = DgvParty.Rows[TmpIndex].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[TmpIndex].Cells["Address2"].Value.ToString();
                        txtTownCity.Text = DgvParty.Rows[TmpIndex].Cells["Town"].Value.ToString();
                        txtTinPanLi.Text = DgvParty.Rows[TmpIndex].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[TmpIndex].Cells["Pan"].Value.ToString() +
                        "/" + DgvParty.Rows[TmpIndex].Cells["Lic"].Value.ToString();
                    }

                    // Selects the first GlobStr.Length characters of the party name, and
                    // SelRowIndex returns to the top for the next search.
                    txtPartyName.SelectionStart = 0; txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;

                    txtBillDt.Focus();
                }
            }
            catch
            { }
        }
        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }

        /// <summary>
        /// Sets the mode to purchase return and stamps the current row with it.
        /// </summary>
        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalStypeString = "Purchase Return";
            PurRtnRow();
        }

        /// <summary>
        /// Stamps the current purchase row with the type code and colour for GlobalStypeString.
        /// When the grid has no rows nothing changes, not even lblMsg.
        /// </summary>
        private void PurRtnRow()
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (GlobalStypeString == "Purchase Return")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;
                }
                else if (GlobalStypeString == "Defactive")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "12";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                }
                lblMsg.Text = GlobalStypeString;
            }
        }

        /// <summary>
        /// Always stamps code 4 with the salmon colour whatever GlobalStypeString holds. lblMsg is
        /// updated even when the grid is empty.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;
            }
            lblMsg.Text = GlobalStypeString;
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            NewProductInfo();
        }

        /// <summary>
        /// Shows the party picker over FMasterPurchase. A non-empty box filters to names starting
        /// with the typed text, with quotes doubled so names like O'Neil match. An empty box shows
        /// every party sorted by Name.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            DataView filteredView = new DataView(GlobalDataTable.FMasterPurchase);
            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                filteredView.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (filteredView.Count > 0)
                {
                    filteredView.Sort = "Name";
                }
            }
            DgvParty.DataSource = filteredView;
            DgvParty.Visible = true;


        }

        /// <summary>
        /// Three cases: an emptied box while the product panel is open clears gbstr, a non-empty
        /// box while the batch picker is open filters batches, and an emptied box with the picker
        /// open restores the full list.
        /// </summary>
        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            if (txt_prdName.Text.Trim() == "" && PanelPrd.Visible == true)
            {
                gbstr = "";
                txt_prdName.Text = "";
            }
            else if (DgvBatch.Visible)
            {
                if (txt_prdName.Text != "")
                {
                    string FilterText = txt_prdName.Text.Replace("'", "''");
                    DataView filteredView = new DataView(BatchInfoDt);
                    // Prefix match on MRP text, batch number or barcode. Typing "12" keeps a batch
                    // with MRP 125.5 and one numbered "12A". Only the view changes, and
                    // BatchInfoDt keeps every row.
                    filteredView.RowFilter = "CONVERT(mrp, System.String) like '" + FilterText + "%'  or batchno like '" + FilterText + "%' or barcode like '" + FilterText + "%'";
                    DgvBatch.DataSource = filteredView;
                    DgvBatchStyle();
                }

            }
            if (txt_prdName.Text.Trim() == "" && DgvBatch.Visible == true)
            {
                // Binds the table itself rather than the original DataView, so the style is
                // reapplied.
                DgvBatch.DataSource = BatchInfoDt;
                DgvBatchStyle();
            }

        }

        /// <summary>
        /// Shows rack, manufacturer, tax and closing stock for the product row at
        /// GlobalClass.SetRowIndex, which must be within DGV_Prd's rows.
        /// </summary>
        private void CallPrdDtsl()
        {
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
