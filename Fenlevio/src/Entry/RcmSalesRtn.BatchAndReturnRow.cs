/*
 * Picks the purchase batch for a product being returned and fills the current return row from it.
 * It also handles customer selection, the return-type marking of rows, and a few input and
 * navigation handlers. SBatch queries purchase lines for the product and then takes one of two
 * paths. When several batches match, it shows a batch picker; when exactly one matches, it writes
 * that batch into the current DGV_Purchase row and moves focus. Customer picking goes the same
 * way: txtPartyName_Enter fills DgvParty, and the double-click handler sets Fn_sysid, which SBatch
 * later uses to limit batches to that customer.
 */
#region NameSpaces

using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;

#endregion NameSpaces

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        #region Methods

        /// <summary>
        /// Loads every purchase line for product SysprdL in the current branch and either opens the
        /// batch list or fills the current row directly. Zero matches change nothing on screen.
        /// </summary>
        private void SBatch(string SysprdL)
        {
            DataTable DTDtl = new DataTable();
            GlobalClass.FetchBatch(SysprdL);
            string strsql = "";
            // A zero Fn_sysid puts the literal 0 in the query, so only invoices with fn_sysid 0
            // are searched; otherwise the selected customer's id is bound through @fnsysid.
            if (Fn_sysid == 0)
            {
                // pretrt uses prate, except for invoices up to a cutoff date, where it is derived
                // from amt less the dbo.txcal result and divided by qty. sqper is the free share
                // of total quantity: qty 8 and free 2 give 100/((8+2)/2) = 20.00, and it falls
                // back to 0.00 unless both are positive.
                strsql = "select stockInfo.stkgrpid,Batchinfo.barcode,invno, invmaster.fn_sysid, invmaster.sysno, invdt, Invtran.batchid, batchinfo.sysprd, stockinfo.unitid, invtran.batchno, invtran.expmnth, invtran.qty, invtran.free, invtran.prate, invtran.mrp,invtran.retrate, invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invtran.size,invtran.amt,stkgroup.staxid, Invmaster.Discper+Invtran.disper dper, case when invdt <= '2017-06-30' then  CONVERT(numeric(4,2),round((amt - dbo.txcal(stkgroup.Staxid, 6,1,0,0,0,GETDATE(),1,rq+disamnt+sqamt+sqamt))/qty,2)) else Invtran.prate end pretrt, case when qty > 0 and free > 0 then  CONVERT(numeric(4,2),round(100/((qty+free)/free),2)) else 0.00 end sqper from Invmaster, Invtran, Batchinfo,stockinfo,StkGroup where invmaster.brnid=@brnid and invmaster.fn_sysid = 0 and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran. batchid and Batchinfo.sysprd = @sysprd and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and Invtran.stype=1";
            }
            else
            {
                strsql = "select stockInfo.stkgrpid,Batchinfo.barcode,invno, invmaster.fn_sysid, invmaster.sysno, invdt, Invtran.batchid, batchinfo.sysprd, stockinfo.unitid, invtran.batchno, invtran.expmnth, invtran.qty, invtran.free, invtran.prate, invtran.mrp,invtran.retrate, invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invtran.size,invtran.amt,stkgroup.staxid, Invmaster.Discper+Invtran.disper dper, case when invdt <= '2017-06-30' then  CONVERT(numeric(4,2),round((amt - dbo.txcal(stkgroup.Staxid, 6,1,0,0,0,GETDATE(),1,rq+disamnt+sqamt+sqamt))/qty,2)) else Invtran.prate end pretrt, case when qty > 0 and free > 0 then  CONVERT(numeric(4,2),round(100/((qty+free)/free),2)) else 0.00 end sqper from Invmaster, Invtran, Batchinfo,stockinfo,StkGroup where invmaster.brnid=@brnid and invmaster.fn_sysid = @fnsysid and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran. batchid and Batchinfo.sysprd = @sysprd and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and Invtran.stype=1";
            }
            SqlDataAdapter spDb = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
            spDb.SelectCommand.CommandTimeout = 6000;
            // @fnsysid is added on both paths, even when the query text uses the literal 0
            // instead. A null SysprdL is sent as an empty string.
            spDb.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            spDb.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
            spDb.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
            spDb.Fill(DTDtl);
            // dvFilterBatch is kept in a field so the batch list can be filtered later through
            // this view.
            dvFilterBatch = new DataView(DTDtl);
            DgvBatch.DataSource = dvFilterBatch;

            // With more than one row, the purchase grid is disabled and txt_prdName becomes the
            // batch search box. GlobalClass.SetRowIndex is reset so that the selection starts at
            // the top.
            if (DgvBatch.Rows.Count > 1)
            {
                panelFilterInv.Visible = true;
                PanelPrd.Visible = false;
                BatchFilter = true;
                flag = 50;

                this.PanelPrd.Width = 455;
                this.PanelPrd.Height = this.DGV_Purchase.Height;
                DGV_Purchase.Enabled = false;
                this.txt_prdName.Text = "";
                DgvBatchStyle();
                SetClmWidthBatch();
                txt_prdName.Focus();
                txt_prdName.WatermarkText = "Select Batch No";
                GlobalClass.SetRowIndex = 0;
            }
            else if (DgvBatch.Rows.Count == 1)
            {
                DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = DTDtl.Rows[0]["invno"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = DTDtl.Rows[0]["invdt"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = DTDtl.Rows[0]["stkgrpid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DTDtl.Rows[0]["batchno"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DTDtl.Rows[0]["stkrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DTDtl.Rows[0]["trnrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DTDtl.Rows[0]["retrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DTDtl.Rows[0]["rate1"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DTDtl.Rows[0]["rate2"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DTDtl.Rows[0]["batchno"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DTDtl.Rows[0]["mrp"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DTDtl.Rows[0]["dper"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSqPer"].Value = DTDtl.Rows[0]["sqper"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DTDtl.Rows[0]["size"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DTDtl.Rows[0]["batchid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = DTDtl.Rows[0]["expmnth"].ToString();
                // ColSType and the row colour are set only for these two GlobalStypeString values;
                // any other value leaves them as they were.
                if (GlobalStypeString == "Saleable Returns")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "8";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(147, 140, 219);
                }
                else if (GlobalStypeString == "Defective Returns")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "11";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightPink;
                }

                // Re-enables the grid and panels that the picker path disables, so the user can
                // keep editing.
                DGV_Purchase.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                // Focus goes to the first visible column among bill number, batch (ColumnType) and
                // return rate. CIndex records that column's index for the grid's own navigation.
                if (DGV_Purchase.CurrentRow.Cells["ColBillNo"].Visible == true)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColBillNo"];
                    CIndex = DGV_Purchase.Columns["ColBillNo"].Index;
                }
                else if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible == true)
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
            // This also runs when the picker is shown, so the current row holds the first batch's
            // discount and free percentage until a batch is chosen.
            if (DTDtl.Rows.Count > 0)
            {
                this.DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DTDtl.Rows[0]["dper"].ToString();
                this.DGV_Purchase.CurrentRow.Cells["Columnsqper"].Value = DTDtl.Rows[0]["sqper"].ToString();
            }
        }

        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter sees the key before the Enter check, so it can affect the key before
            // navigation to txtDiscp happens.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == (char)Keys.Enter)
            {
                GlobalClass.navi(e, txtDiscp);
            }
        }




        /// <summary>
        /// Copies the chosen customer into the header fields. The clicked row picks the name and
        /// id, and any exception, such as a null cell value, is swallowed so the panel stays open.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected == true)
                {
                    int i = e.RowIndex;
                    txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                    // Fn_sysid changes only when the clicked row has a non-empty id; otherwise the
                    // previous customer id stays.
                    if ((DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString()) != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    DgvParty.Visible = false;
                    txtAddress.Text = "";
                    txtTownCity.Text = "";
                    txtTinPanLi.Text = "";
                    // When the name is non-empty, the details come from
                    // GlobalDataTable.FMastersale by id rather than from the grid cells. If no row
                    // matches, foundRows[0] throws and the catch below ends the handler.
                    if (txtPartyName.Text != "")
                    {

                        DataRow[] foundRows;
                        // The integer id is quoted inside the filter expression, so the comparison
                        // runs against the column's own type.
                        foundRows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                        Fn_sysid = Convert.ToInt32(foundRows[0]["fn_sysid"].ToString());
                        mobile = foundRows[0]["Mobile"].ToString();
                        txtPartyName.Text = foundRows[0]["Name"].ToString();
                        txtAddress.Text = foundRows[0]["Address1"].ToString() + "/" + foundRows[0]["Address2"].ToString();
                        txtTownCity.Text = foundRows[0]["Town"].ToString();
                        txtTinPanLi.Text = foundRows[0]["Tin"].ToString() + "/" + foundRows[0]["Pan"].ToString() + "/" + foundRows[0]["Lic"].ToString();
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                        mobile = DgvParty.Rows[i].Cells["Mobile"].Value.ToString();
                        txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                        txtAddress.Text = DgvParty.Rows[i].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Address2"].Value.ToString();
                        txtTownCity.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString();
                        // This path joins Tin/Pan/Lic, the order used above.
                        txtTinPanLi.Text = DgvParty.Rows[i].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Lic"].Value.ToString();
                    }

                    txtPartyName.SelectionStart = 0;
                    // Selects the first GlobStr.Length characters of the name, so typing next
                    // replaces the searched prefix.
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtBillDt.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }




        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PurRtnRow();
        }
        /// <summary>
        /// Marks the current row with the return type chosen in GlobalStypeString and calls taxcal
        /// on it, so its amounts are recomputed for the new type. An empty grid is skipped.
        /// </summary>
        private void PurRtnRow()
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (GlobalStypeString == "Saleable Returns")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "8";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(147, 140, 219);
                    taxcal(DGV_Purchase.CurrentRow.Index);
                }
                else if (GlobalStypeString == "Defective Returns")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "11";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                    taxcal(DGV_Purchase.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// Unlike PurRtnRow, this always applies the "8" type and colour whatever GlobalStypeString
        /// holds, and it does not call taxcal.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "8";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(147, 140, 219);
            }
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {
            NewProductInfo();
        }

        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            // Builds a new view over the shared customer table each time the box is entered, so
            // the earlier filters are not kept.
            DataView dvFilter = new DataView(GlobalDataTable.FMastersale);
            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                // Filters by name prefix and doubles any single quote, so typed text A'B becomes
                // Name like 'A''B%'.
                dvFilter.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                // With no text, the full list is shown sorted by name.
                if (dvFilter.Count > 0)
                {
                    dvFilter.Sort = "Name";
                }
            }
            DgvParty.DataSource = dvFilter;
            DgvParty.Visible = true;
        }

        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text is cleared and gbstr is reset only while the product panel is
            // open. Setting the text to "" fires this handler once more, but the second assignment
            // does not change the value, so the cycle stops.
            if (txt_prdName.Text.Trim() == "" && PanelPrd.Visible == true)
            {
                gbstr = "";
                txt_prdName.Text = "";
            }
        }

        /// <summary>
        /// Shows rack, maker, tax and closing stock for the product row at GlobalClass.SetRowIndex.
        /// That shared index must be a valid row of DGV_Prd, or the lookup throws.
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

        #endregion Methods
    }
}
