/*
 * Backs the product and manufacturer panels of a loose-sale entry form. A static routine writes
 * edited product and batch fields to SQL Server and then runs duplicate checks, a helper lays out
 * the product lookup grid, and click handlers open, fill, save and close the stock-info and
 * company panels. While the stock-info panel is open the top, end and button panels are disabled,
 * and PanelPrdClose re-enables them. The flgPrd field carries the mode between handlers:
 * ClearStockInfo sets it to 1, btnUpdatePrd_Click sets it to 0 and records sysprdGlobal, and the
 * save button reads both to choose between SaveDataStock and SaveUpdateStock.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using Fenlevio.Entry;
using RtnPrice;

using DevComponents.DotNetBar.Controls;
using Fenlevio;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        #region For Update Queries

        public static void UpdateProduct(string data, string prdname, int sysprd, string prdpack, DevComponents.DotNetBar.Controls.TextBoxX txtPrd, string batchno, string batchid, double prate, double retrate, double mrp, double stkrate, string size)
        {
            SqlCommand sc = new SqlCommand();
            sc.Connection = GlobalClassSqlSev.Sqlcon;
            sc.Parameters.AddWithValue("@sysprd", sysprd);
            sc.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);

            // The data text is spliced into the SQL as-is, so it must be a comma-separated SET
            // list such as "prate=12.5,mrp=20". It is reused on batchinfo at the later update, so
            // every column it names must exist in both tables.
            sc.CommandText = "update stockinfo set " + data + ",usrdt=getdate() where sysprd=@sysprd and brnid=@brnid";
            sc.ExecuteNonQuery();

            DataTable dt = new DataTable();
            // ChkDuplPrdU receives the new name and pack together with this product's own sysprd.
            // Any row it returns is treated as a clash, and the clashing sysprd is read from that
            // row's first column.
            SqlDataAdapter sda = new SqlDataAdapter("exec ChkDuplPrdU @brnid,@prdname,@sysprd,@prdpack", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sda.SelectCommand.Parameters.AddWithValue("@prdname", prdname ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            sda.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack ?? "");
            sda.Fill(dt);


            if (dt.Rows.Count > 0)
            {
                // In the clash branch the rename is skipped and only the clashing product's usrdt
                // is refreshed. The data SET list has already been written to this product by
                // then.
                sc.CommandText = "update stockinfo set usrdt=getdate() where sysprd=@dupsysprd";
                sc.Parameters.AddWithValue("@dupsysprd", dt.Rows[0].ItemArray[0]);
                sc.ExecuteNonQuery();
                MessageBox.Show("Product Already Exists.");
            }
            else
            {
                // This branch is reached only when no clash was found. @sysprd and @brnid are
                // still bound from the first statement.
                sc.CommandText = "update stockinfo set prdname=@prdname where sysprd=@sysprd and brnid=@brnid";
                sc.Parameters.AddWithValue("@prdname", prdname ?? "");
                sc.ExecuteNonQuery();
            }

            // The same SET list is applied to the batch row, keyed by batchid within the current
            // branch. A null batchid is sent as an empty string here.
            sc.CommandText = "update batchinfo set " + data + ",usrdt=getdate() where batchid=@batchid and brnid=@brnid";
            sc.Parameters.AddWithValue("@batchid", batchid ?? "");
            sc.ExecuteNonQuery();

            DataTable dt1 = new DataTable();
            // When AlowFarma is false, the batch check compares batch number, all four rates and
            // size. When it is true, only batch number and MRP are compared, and an empty string
            // literal fills the third procedure argument.
            if (GlobalClass.AlowFarma == false)
            {
                SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplBatchNoU @brnid,@batchno,@batchid,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@acyear", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@batchno", batchno ?? "");
                // Convert.ToInt32 turns a null batchid into 0 and throws FormatException on
                // non-numeric text.
                da.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(batchid));
                // Each double rate is converted to decimal for the procedure. NaN, infinity or
                // out-of-range values throw OverflowException.
                da.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(prate));
                da.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(retrate));
                da.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                da.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(stkrate));
                da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                da.SelectCommand.Parameters.AddWithValue("@size", size ?? "");
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.Fill(dt1);
            }
            else
            {
                SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplBatchNoUMrp @brnid,@batchno,'',@batchid,@mrp,@sysprd,@acyear", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@batchno", batchno ?? "");
                da.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(batchid));
                da.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.Fill(dt1);
            }

            // A returned row means a matching batch already exists, so nothing more happens. An
            // empty result inserts a new batch row for this product in the current branch and
            // accounting year.
            if (dt1.Rows.Count > 0)
            {
            }
            else
            {
                // The insert adds the batch-specific parameters to the shared command. The rates
                // go in as the original doubles, not the decimals used in the check.
                sc.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate) values (@sysprd,@brnid,@acyear,@batchno,@prate,@stkrate,@mrp,@retrate)";
                sc.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                sc.Parameters.AddWithValue("@batchno", batchno ?? "");
                sc.Parameters.AddWithValue("@prate", prate);
                sc.Parameters.AddWithValue("@stkrate", stkrate);
                sc.Parameters.AddWithValue("@mrp", mrp);
                sc.Parameters.AddWithValue("@retrate", retrate);
                sc.Parameters.AddWithValue("@size", size ?? "");
                sc.ExecuteNonQuery();
            }
        }

        #endregion

        #region For ShowPrdTableSales

        /// <summary>
        /// Shows the product grid only when it has rows and a Hsncode column. Every other column is
        /// then indexed by name without a check, so the bound table must contain all of them or an
        /// exception is thrown. In the else branch only DgvPrd is hidden and DgvBatch keeps its
        /// visibility.
        /// </summary>
        private void showPrdTableSales(DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd, DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch)
        {
            if (DgvPrd.Rows.Count > 0 && DgvPrd.Columns.Contains("Hsncode"))
            {
                DgvPrd.Visible = true;
                DgvBatch.Visible = false;
                DgvPrd.BringToFront();

                DgvPrd.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DgvPrd.Columns["prdpack"].Width = 60;
                DgvPrd.Columns["unitid"].Width = 40;
                DgvPrd.Columns["clstk"].Width = 70;
                // A later line also moves unitid to display index 6. That assignment takes the
                // slot and shifts Hsncode to a neighbouring position.
                DgvPrd.Columns["Hsncode"].DisplayIndex = 6;
                DgvPrd.Columns["Hsncode"].Width = 70;

                DgvPrd.Columns["Hsncode"].HeaderText = "HsnCode";
                DgvPrd.Columns["prdname"].HeaderText = "Product";
                DgvPrd.Columns["prdpack"].HeaderText = "Pack";
                DgvPrd.Columns["unitid"].HeaderText = "Unit";
                DgvPrd.Columns["clstk"].HeaderText = "Stock";
                // Builds the stock format from GlobalClass.QntyDecPp. For example, if it is "00"
                // the format becomes "########.00", so 12.5 shows as 12.50 and 0 shows as .00
                // because # suppresses the leading zero.
                DgvPrd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DgvPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DgvPrd.Columns["unitid"].Visible = true;
                DgvPrd.Columns["unitid"].DisplayIndex = 6;

                DgvPrd.Columns["prdname"].ReadOnly = true;
                DgvPrd.Columns["prdpack"].ReadOnly = true;
                DgvPrd.Columns["unqbarcd"].Visible = false;
                DgvPrd.Columns["staxid"].Visible = false;
                DgvPrd.Columns["mfgname"].Visible = false;
                DgvPrd.Columns["sysprd"].Visible = false;
                DgvPrd.Columns["txbfdis"].Visible = false;
                DgvPrd.Columns["saldis"].Visible = false;
                DgvPrd.Columns["Brnid"].Visible = false;
                DgvPrd.Columns["ssysid"].Visible = false;
                DgvPrd.Columns["mrp"].Visible = false;
                DgvPrd.Columns["retrate"].Visible = false;
                DgvPrd.Columns["stkrate"].Visible = false;
                DgvPrd.Columns["trnrate"].Visible = false;
                DgvPrd.Columns["rate1"].Visible = false;
                DgvPrd.Columns["rate2"].Visible = false;
                DgvPrd.Columns["prate"].Visible = false;
                DgvPrd.Columns["stkgrpName"].Visible = false;
                DgvPrd.Columns["Altprd"].Visible = false;
                DgvPrd.Columns["SRack"].Visible = false;
                DgvPrd.Columns["prdRemark"].Visible = false;
                DgvPrd.Columns["clstk"].Visible = true;
                DgvPrd.Columns["mfgid"].Visible = false;
                DgvPrd.Columns["stkgrpid"].Visible = false;
                DgvPrd.Columns["box"].Visible = false;
                DgvPrd.Columns["PrdSumry"].Visible = false;

                Font font = new Font("Arial", 9, FontStyle.Bold);
                DgvPrd.ColumnHeadersDefaultCellStyle.Font = font;

                if (AlowFarma)
                {
                    // The quantity column is revealed only on the ChallanFarma page, and only
                    // once. Setting Globalxyz to 1 makes later calls skip this block, and the
                    // column is placed last in display order.
                    if (GlobalClass.CurenPageName == "ChallanFarma" && GlobalClass.Globalxyz == 0)
                    {
                        DgvPrd.Columns["ColumnQnty"].Visible = true;
                        DgvPrd.Columns["ColumnQnty"].DisplayIndex = DgvPrd.Columns.Count - 1;
                        GlobalClass.Globalxyz = 1;
                    }
                }
            }
            else
            {
                DgvPrd.Visible = false;
            }
        }
        #endregion

        #region For Add Product

        /// <summary>
        /// Resets the stock panel for a new product. Allow-discount and tax-before-discount start
        /// checked and keep-stock unchecked. Zero fills the numeric boxes. The mode flag becomes 1,
        /// so the next save goes to SaveDataStock.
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

            // The sale rate basis defaults to the first entry and the other four bases to the
            // third entry. The assignments throw if a combo holds fewer than three items.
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
            exPanFormula.Expanded = false;
            txtSRack.Text = "";

            txtBox.Value = 0;
            txtUnit.Value = 0;
            txtPrd.Focus();
            flgPrd = 1;
        }

        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            // A name that is blank after trimming is rejected before any save.
            if (txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
            }
            else
            {
                // Two separate tests are used, so a flgPrd value other than 0 or 1 saves nothing.
                if (flgPrd == 1)
                {
                    SaveDataStock();
                }
                if (flgPrd == 0)
                {
                    // sysprdGlobal was set by btnUpdatePrd_Click from the product grid's current
                    // row.
                    SaveUpdateStock(sysprdGlobal);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }

        /// <summary>
        /// Re-enables the form panels disabled while the stock panel was open, hides that panel,
        /// shows the product panel and returns focus to the product search box.
        /// </summary>
        private void PanelPrdClose()
        {
            PanelStkButton.Enabled = true;
            paneltop.Enabled = true; panelgrid.Enabled = true;
            panelend.Enabled = true; panelbutn.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            txtProduct.Focus();
        }

        private void btnSaveCompany_Click(object sender, EventArgs e)
        {
            if (txtCompany.Text == "")
            {
                MessageBox.Show("Manufacture Name Should Not Be Blank.");
                txtCompany.Focus();
            }
            else
            {
                // SaveDataMCompany receives the trimmed name, the company mode flag and mfgidG,
                // and returns an id. An empty id leaves the manufacturer combo's selection
                // unchanged.
                string sysid = GlobalClass.SaveDataMCompany(txtCompany.Text.Trim(), flgCom, mfgidG);
                PanelCompany.Visible = false;
                PanelStkTop.Enabled = true;
                PanelStkButton.Enabled = true;
                CmbMFName.Focus();

                if (sysid != "")
                {
                    CmbMFName.SelectedValue = sysid;
                }

                txtCompany.Text = "";
                // Clearing mfgidG means the next company save starts without a stored manufacturer
                // id.
                mfgidG = "";
            }
        }

        private void btn_CancelComp_Click(object sender, EventArgs e)
        {
            PanelCompany.Visible = false;
            PanelStkTop.Enabled = true;
            PanelStkButton.Enabled = true;
            CmbMFName.Focus();
        }

        /// <summary>
        /// The add-product menu opens on a right-click only when the grid has rows and the current
        /// row's product cell is selected. CurrentRow is assumed non-null whenever rows exist.
        /// </summary>
        private void DGVSaleInv_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected)
                    {
                        cmAddProduct.Show(DGVSaleInv, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Opens the stock panel for a new product. ClearStockInfo sets flgPrd to 1 and focuses
        /// txtPrd, and focus then moves on to txtProduct.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            paneltop.Enabled = false;
            panelend.Enabled = false;
            panelbutn.Enabled = false;
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            ClearStockInfo();
            txtProduct.Focus();
        }

        private void CmbGrpName_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Manufacturers come from the cached GlobalDataTable.Manufacture, filtered to the current
        /// branch. Stock groups are queried fresh for each call.
        /// </summary>
        private void AddGroupsMfgName()
        {
            DataView dv = new DataView(GlobalDataTable.Manufacture);
            dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            dv.Sort = "MfgName";
            CmbMFName.DataSource = dv;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";

            StockGroupDt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid ", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(StockGroupDt);
            DataView stkgrp = new DataView();
            stkgrp = new DataView(StockGroupDt);
            stkgrp.Sort = "StkGrpName";
            CmbGrpName.DataSource = stkgrp;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
            
            // The same DataView feeds CmbGrpName and cmbTax, so both share one binding position.
            // Choosing a group moves cmbTax to that group's row, and its SelectedValue becomes
            // that group's staxid.
            cmbTax.DataSource = stkgrp;
            cmbTax.ValueMember = "staxid";
            cmbTax.DisplayMember = "StkGrpName";
        }

        /// <summary>
        /// Order matters. The combos are bound before their SelectedValue is assigned further down.
        /// ClearStockInfo runs before flgPrd is set to 0, because it sets the flag to 1.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            AddGroupsMfgName();
            ClearStockInfo();
            flgPrd = 0;
            sysprdGlobal = Convert.ToInt32(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString().Trim());

            string query;

            // The joins are written in the WHERE clause, so no row comes back when the product's
            // mfgid or stkgrpid has no matching master row. Rows from either the branch id or the
            // company id qualify.
            query = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,"
                + "stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,"
                + "stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,"
                + "stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,"
                + "stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and "
                + "stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";

            SqlDataAdapter Da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            Da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            Da.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID);
            Da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            DataTable dtb = new DataTable();
            Da.Fill(dtb);

            // With no row the panel still opens below, showing cleared values while in update
            // mode.
            if (dtb.Rows.Count > 0)
            {
                txtUBarcode.Text = dtb.Rows[0]["unqbarcd"].ToString().Trim();
                if (dtb.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dtb.Rows[0]["unitid"].ToString().Trim());
                }
                else
                {
                    txtUnit.Value = 0;
                }

                if (dtb.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = (Convert.ToInt32(dtb.Rows[0]["box"].ToString().Trim()));
                }
                else
                {
                    txtBox.Value = 0;
                }
                // RetriveText is applied to the pack, name and remark, but not to the rack or
                // barcode.
                txtPack.Text = GlobalClass.RetriveText(dtb.Rows[0]["prdpack"].ToString().Trim());
                txtPrd.Text = GlobalClass.RetriveText(dtb.Rows[0]["prdname"].ToString().Trim());
                txtRemark.Text = GlobalClass.RetriveText(dtb.Rows[0]["prdremark"].ToString().Trim());
                txtSRack.Text = dtb.Rows[0]["SRack"].ToString().Trim();

                // A DataRow returns DBNull rather than null for NULL columns, and
                // DBNull.ToString() is "". The empty test therefore sends NULL rates to 0.
                if (dtb.Rows[0]["mrp"] != null && dtb.Rows[0]["mrp"].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dtb.Rows[0]["mrp"].ToString().Trim());
                }
                else
                {
                    numMrp.Value = 0;
                }

                if (dtb.Rows[0]["opstk"] != null && dtb.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dtb.Rows[0]["opstk"].ToString().Trim());
                }
                else
                {
                    numOpStk.Value = 0;
                }

                if (dtb.Rows[0]["prate"] != null && dtb.Rows[0]["prate"].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dtb.Rows[0]["prate"].ToString().Trim());
                }
                else
                {
                    numPRate.Value = 0;
                }

                if (dtb.Rows[0]["retrate"] != null && dtb.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dtb.Rows[0]["retrate"].ToString().Trim());
                }
                else
                {
                    numSaleRate.Value = 0;
                }

                if (dtb.Rows[0]["stkrate"] != null && dtb.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dtb.Rows[0]["stkrate"].ToString().Trim());
                }
                else
                {
                    numStkRate.Value = 0;
                }

                if (dtb.Rows[0]["trnrate"] != null && dtb.Rows[0]["trnrate"].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dtb.Rows[0]["trnrate"].ToString().Trim());
                }
                else
                {
                    numTrRate.Value = 0;
                }

                if (dtb.Rows[0]["rate1"] != null && dtb.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dtb.Rows[0]["rate1"].ToString().Trim());
                }
                else
                {
                    numRate1.Value = 0;
                }

                if (dtb.Rows[0]["rate2"] != null && dtb.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dtb.Rows[0]["rate2"].ToString().Trim());
                }
                else
                {
                    numRate2.Value = 0;
                }

                // These selections depend on the combos bound by AddGroupsMfgName at the start of
                // this handler.
                CmbGrpName.SelectedValue = dtb.Rows[0]["stkgrpid"].ToString().Trim();
                CmbMFName.SelectedValue = dtb.Rows[0]["mfgid"].ToString().Trim();

                // Flags are stored as 1 for true. Any other value, including NULL, leaves the box
                // unchecked.
                if (dtb.Rows[0]["aldis"].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }

                if (dtb.Rows[0]["keepstk"].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }

                if (dtb.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }

                // Stored bases are 1-based and combo indices are 0-based. A stored SlRtOn of 3
                // selects index 2.
                cmbSRt.SelectedIndex = Convert.ToInt32(dtb.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dtb.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dtb.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dtb.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dtb.Rows[0]["Rt2RtOn"].ToString()) - 1;

                if (dtb.Rows[0]["SlRt"] != null && dtb.Rows[0]["SlRt"].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dtb.Rows[0]["SlRt"].ToString().Trim());
                }
                else
                {
                    txtSlrt.Value = 0;
                }

                if (dtb.Rows[0]["StkRt"] != null && dtb.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dtb.Rows[0]["StkRt"].ToString().Trim());
                }
                else
                {
                    txtStkrt.Value = 0;
                }

                if (dtb.Rows[0]["TrnRt"] != null && dtb.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dtb.Rows[0]["TrnRt"].ToString().Trim());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }

                if (dtb.Rows[0]["Rt1Rt"] != null && dtb.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dtb.Rows[0]["Rt1Rt"].ToString().Trim());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }

                if (dtb.Rows[0]["Rt2Rt"] != null && dtb.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dtb.Rows[0]["Rt2Rt"].ToString().Trim());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }
            // Matches toolStripMenuItem1_Click: it disables the surrounding panels and brings the
            // stock panel forward.
            paneltop.Enabled = false;
            panelend.Enabled = false;
            panelbutn.Enabled = false;
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            txtPrd.Focus();
        }
        #endregion

        #region For Batch Editing

        /// <summary>
        /// When the batch grid and product panel are both visible, the chosen batch id is recorded
        /// and flgBat is set to 1 before dataclick runs. Afterwards, if both lookup grids are
        /// hidden, the current cell of the sale grid moves to the next field to fill, and colindx
        /// keeps that column's index.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DgvBatch.Visible && PanelPrd.Visible)
                {
                    batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString().Trim();
                    flgBat = 1;
                }

                dataclick();


                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {

                    {

                        // A zero rate with an empty type goes to ColType if it is visible, or else
                        // to ColRate. A zero rate with a type goes to ColRate. A nonzero rate goes
                        // to ColQnty, unless AllowMultiRate is on, in which case it goes to
                        // ColRate.
                        if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0
                            && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                        {
                            if (DGVSaleInv.Columns["ColType"].Visible == true)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                                colindx = DGVSaleInv.Columns["ColType"].Index;
                            }
                            else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                            }
                        }
                        else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                        {

                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;

                        }
                        else if (!GlobalClass.AllowMultiRate)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                        }
                        else
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }
                        DGVSaleInv.Focus();
                    }
                }
                // The remarks panel docks on the right at 400 by 291. When flg is 0 it loads the
                // row's existing remark, and otherwise it starts blank.
                if (GlobalClass.AllowSaleAddNote)
                {
                    if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                    {
                        PanelRemarks.Visible = true;
                        PanelRemarks.BringToFront();
                        PanelRemarks.Dock = DockStyle.Right;
                        PanelRemarks.Size = new System.Drawing.Size(400, 291);
                        txtRemks.Focus();
                        try
                        {
                            if (flg == 0)
                            {
                                txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString().Trim();
                            }
                            else
                            {
                                txtRemks.Text = "";
                            }
                        }
                        catch
                        {
                            txtRemks.Text = "";
                        }
                    }
                }
            }
        }
        #endregion
    }
}
