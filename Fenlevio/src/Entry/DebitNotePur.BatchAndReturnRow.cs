/*
 * Loads a product's batches into DgvBatch and copies the chosen batch's rates, codes and discounts
 * into the current DGV_Purchase row. SBatch reads batchinfo for the branch and year when no party
 * is chosen, or the party's earliest matching purchase line when Fn_sysid is set. It then either
 * opens the batch picker or fills the row at once. The event handlers cover the party lookup
 * (txtPartyName_Enter feeds DgvParty, and a double-click copies the party into the header), live
 * filtering of the batch list, and marking rows through the context menu. Form fields such as
 * BatchInfoDt, Fn_sysid, gbstr and GlobalClass.SetRowIndex are shared between these steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        #region Method

        /// <summary>
        /// Queries batches for the product key SysprdL and chooses between the picker and direct
        /// fill by the number of grid rows returned. Rows from an earlier call are dropped because
        /// the table is rebuilt each time.
        /// </summary>
        private void SBatch(string SysprdL)
        {
            // The text-change filter builds its DataView from this same table, so the batch filter
            // always acts on the latest query.
            BatchInfoDt = new DataTable();
            GlobalClass.FetchBatch(SysprdL);

            string Bn = "";
            if (Fn_sysid == 0)
            {
                // Branch query, used when no party is chosen. Stock columns are rounded to as many
                // decimals as the length of GlobalClass.QntyDecPp (a three-character string gives
                // round(ClStk,3)). Rows are sorted by cldfstk descending, so row 0, which the
                // direct fill and the discount copy below use, has the highest cldfstk.
                Bn = "select  batchinfo.Prdbarcd,batchinfo.stkgrpid,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,binvno,convert(nvarchar(10), binvdt,103) as binvdt,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd order by cldfstk desc";
            }
            else
            {
                // Party query: the inner select keeps one row (top 1 by invdt, invno) from that
                // party's invoice lines of stype 6, joined to the tax rate whose date range covers
                // today. A TODT equal to the sentinel in the CASE is treated as open-ended. sdis
                // is the free share of the total: qty 10 and free 2 gives 100/(12/2) = 16.67. nrt
                // is the net rate: before the cutoff invoice date it is
                // ((amt+discnt)/qty)*100/(100+taxrt*2), so amt 900, discnt 100, qty 10 and taxrt 5
                // give 100*100/110 = 90.91. Otherwise it is amt/qty, which is 90.
                Bn = "select *, case when qty > 0 and free > 0 then (100/ ((qty+free)/free)) else 0.00 end sdis, " +
                    " case when invdt < '2017-07-01' then  ((amt+discnt)/qty) *100/(100+taxrt*2) else amt/qty end nrt  " +
                    " from " +
                    " (select " +
                    " top 1 batchinfo.stkgrpid,Batchinfo.prdbarcd,batchinfo.Barcode,batchinfo.batchid, " +
                    " round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate, " +
                    " round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd, " +
                    " batchinfo.batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2, " +
                    " round(batchinfo.ClStk,3) as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth, " +
                    " round(batchinfo.opstk,3) as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk,3) as ClStk1, " +
                    " batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd, " +
                    " invmaster.sysno,invmaster.fn_sysid, Invmaster.invno,convert(nvarchar(10),Invmaster.invdt,103) invdt, invtran.amt, invtran.qty, invtran.free, " +
                    " invtran.disamnt+invtran.sqamt+invtran.spldisamt discnt, StkGroup.Staxid, taxrt, invtran.disper disc " +
                    " from Invmaster, invtran, Batchinfo, stockinfo,StkGroup, taxinfo " +
                    " where Batchinfo.sysprd = @sysprd " +
                    " and stype = 6 and invtran.batchid = Batchinfo.batchid and stockInfo.sysprd = Batchinfo.sysprd " +
                    " and StkGroup.StkGrpId = stockInfo.stkgrpid and Invmaster.Sysno = invtran.sysno " +
                    " and taxinfo.taxid = stkgroup.Staxid and invmaster.fn_sysid = '" + Fn_sysid +
                    "' and getdate() between taxinfo.frmdt and " +
                    " case when TODT = '1900-01-01' then GETDATE() else TODT end  order by invdt,invno) x";
            }

            // Both queries read @sysprd. Only the branch query also uses @brnid and @acyear.
            SqlDataAdapter Bada = new SqlDataAdapter(Bn, GlobalClassSqlSev.Sqlcon);
            Bada.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
            Bada.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            Bada.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");

            Bada.Fill(BatchInfoDt);
            DataView Bdv = new DataView(BatchInfoDt);
            DgvBatch.DataSource = Bdv;
            // Several batches: show the picker. DGV_Purchase stays disabled and txt_prdName
            // becomes the batch search box until a batch is chosen. SetRowIndex is reset to 0 so
            // that picker navigation starts at the first batch.
            if (DgvBatch.Rows.Count > 1)
            {
                BatchFilter = true;
                flag = 50;
                PanelPrd.Width = 550;
                PanelPrd.Height = DGV_Purchase.Height;
                DGV_Purchase.Enabled = false;
                txt_prdName.Text = "";

                DgvBatchStyle(); SetClmWidthBatch(); 
                txt_prdName.Focus();
                txt_prdName.WatermarkText = "Select Batch No";
                GlobalClass.SetRowIndex = 0;
            }
            else if (DgvBatch.Rows.Count == 1)
            {
                // The invno and invdt columns exist only in the party query, so bill number and
                // date are filled only when a party is set.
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
                DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = BatchInfoDt.Rows[0]["batchid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = BatchInfoDt.Rows[0]["SDisc"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = BatchInfoDt.Rows[0]["expmnth"].ToString();

                // The row type and colour depend on GlobalStypeString. Any other value leaves
                // ColSType as it was.
                if (GlobalStypeString == "Purchase Return")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 180, 140);
                }
                else if (GlobalStypeString == "Defactive")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "12";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightPink;
                }

                // Re-enables the purchase grid and the panels and hides the picker, ending batch
                // selection.
                DGV_Purchase.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;

                // Focus goes to the first visible column among ColBillNo, ColumnType and
                // ColumnPRate. CIndex records the index of that column.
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

            // Runs for one batch or many. With several batches, the first row's purdis and sdisc
            // are written to the current row before any batch is picked. The lookup "sdisc"
            // matches the SDisc column because DataRow column names are not case-sensitive. With
            // zero rows, nothing in the row changes.
            if (BatchInfoDt.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = BatchInfoDt.Rows[0]["purdis"].ToString();
                DGV_Purchase.CurrentRow.Cells["Columnsqper"].Value = BatchInfoDt.Rows[0]["sdisc"].ToString();
            }
        }

        #endregion Method

        #region Events

        /// <summary>
        /// Enter (key 13) moves focus on to txtDiscp through GlobalClass.navi, after LockCharacter
        /// has seen the key.
        /// </summary>
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);

            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtDiscp);
            }
        }

        #region FindBillPartyField

        /// <summary>
        /// Copies the double-clicked party into the header fields. Any exception, for example a
        /// null cell or no match in the master table, ends the handler silently and keeps whatever
        /// was set before it.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected)
                {
                    int currid = e.RowIndex;

                    // The name and id come from the clicked row e.RowIndex, not from
                    // SelRowIndex, the row tracked by keyboard navigation.
                    txtPartyName.Text = DgvParty.Rows[currid].Cells["Name"].Value.ToString();
                    // An empty fn_sysid cell keeps the previous Fn_sysid, and the master lookup
                    // below then searches with that older id.
                    if (DgvParty.Rows[currid].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[currid].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    DgvParty.Visible = false;
                    txtAddress.Text = "";
                    txtTownCity.Text = "";
                    txtTinPanLi.Text = "";

                    // txtPartyName was filled from the clicked row just above, so this branch
                    // normally runs. The full record comes from FMasterPurchase by fn_sysid, and
                    // Drs[0] throws if no row matches.
                    if (txtPartyName.Text != "")
                    {
                       
                        DataRow[] Drs = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                        Fn_sysid = Convert.ToInt32(Drs[0]["fn_sysid"].ToString());
                        mobile = Drs[0]["Mobile"].ToString();

                        txtPartyName.Text = Drs[0]["Name"].ToString();
                        txtAddress.Text = Drs[0]["Address1"].ToString() + "/" + Drs[0]["Address2"].ToString();
                        txtTownCity.Text = Drs[0]["Town"].ToString();
                        txtTinPanLi.Text = Drs[0]["Tin"].ToString() + "/" + Drs[0]["Pan"].ToString() + "/" + Drs[0]["Lic"].ToString();
                    }
                    else
                    {
                        // This branch reads the clicked row instead, with the tax numbers in the
                        // same Tin/Pan/Lic order as the master-table branch.
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[currid].Cells["fn_sysid"].Value.ToString());
                        mobile = DgvParty.Rows[currid].Cells["Mobile"].Value.ToString();
                        txtPartyName.Text = DgvParty.Rows[currid].Cells["Name"].Value.ToString();
                        txtAddress.Text = DgvParty.Rows[currid].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[currid].Cells["Address2"].Value.ToString();
                        txtTownCity.Text = DgvParty.Rows[currid].Cells["Town"].Value.ToString();
                        txtTinPanLi.Text = DgvParty.Rows[currid].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[currid].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[currid].Cells["Lic"].Value.ToString();
                    }
                    // SelRowIndex returns to 0 so the next party search starts at the top, and
                    // input moves on to the bill date.
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtBillDt.Focus();
                }
            }
            catch { }
        }

        #endregion FindBillPartyField

        #region Txt_KeyUp

        /// <summary>
        /// All key handling for the product and batch box is done by PrdInfoShortcut.
        /// </summary>
        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }        

        #endregion Txt_KeyUp

        #region ContextMenuBtn

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PurRtnRow();
        }

        /// <summary>
        /// Marks the current row by GlobalStypeString and then calls taxcal on that row index, so
        /// the row totals follow the new type. Other GlobalStypeString values leave the row
        /// untouched.
        /// </summary>
        private void PurRtnRow()
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (GlobalStypeString == "Purchase Return")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 180, 140);
                    taxcal(DGV_Purchase.CurrentRow.Index);
                }
                else if (GlobalStypeString == "Defactive")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "12";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                    taxcal(DGV_Purchase.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Always sets type "4" and its colour, whatever GlobalStypeString holds, and does not call
        /// taxcal.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 180, 140);
            }
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            NewProductInfo();
        }

        #endregion ContextMenuBtn

        #region HelpFind

        /// <summary>
        /// Shows DgvParty over FMasterPurchase. Typed text keeps only names that start with it,
        /// with quotes doubled for RowFilter, so A'B becomes "Name like 'A''B%'". The filtered view
        /// is left unsorted. Empty text shows every party sorted by Name.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            DataView PTdv = new DataView(GlobalDataTable.FMasterPurchase);
            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                PTdv.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (PTdv.Count > 0)
                {
                    PTdv.Sort = "Name";
                }
            }
            DgvParty.DataSource = PTdv;
            DgvParty.Visible = true;
        }

        #endregion HelpFind

        #region Txt_TextChanged

        /// <summary>
        /// Empty or blank text while PanelPrd is shown clears gbstr and the box. When the batch
        /// list is visible, any text filters BatchInfoDt by prefix on MRP (as text), batch number
        /// or barcode. Typing "12" keeps MRP 125.5 or batch 12A.
        /// </summary>
        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            if (txt_prdName.Text.Trim() == "" && PanelPrd.Visible)
            {
                gbstr = "";
                txt_prdName.Text = "";
            }
            else if (DgvBatch.Visible)
            {
                if (txt_prdName.Text != "")
                {
                    // Doubling single quotes keeps typed text from ending the RowFilter string
                    // literal.
                    string filterText = txt_prdName.Text.Replace("'", "''");
                    DataView Bdv = new DataView(BatchInfoDt);
                    Bdv.RowFilter = "CONVERT(mrp, System.String) like '" + filterText + "%'" +
                    " or batchno like '" + filterText + "%'" +
                    " or barcode like '" + filterText + "%'";
                    DgvBatch.DataSource = Bdv;
                    DgvBatchStyle();
                }
            }

            // When the box is empty, the full unfiltered table is bound again and the batch grid
            // style is reapplied.
            if (txt_prdName.Text.Trim() == "" && DgvBatch.Visible)
            {
                DgvBatch.DataSource = BatchInfoDt;
                DgvBatchStyle();
            }
        }

        #endregion Txt_TextChanged

        /// <summary>
        /// Shows rack, manufacturer, tax and closing stock for the DGV_Prd row at
        /// GlobalClass.SetRowIndex. That index must be within DGV_Prd's rows, or the lookup throws.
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

        #endregion Events
    }
}
