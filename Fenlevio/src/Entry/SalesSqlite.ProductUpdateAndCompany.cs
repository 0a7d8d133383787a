/*
 * Handles product editing and manufacturer entry for the sales form. UpdateProduct writes a
 * product's stockinfo fields, its name and a batchinfo row through the shared SQL Server
 * connection. btnUpdatePrd_Click fills the stock panel from the local SQLite connection and sets
 * flgPrd to 0. ClearStockInfo and the context-menu handler set flgPrd to 1 instead, and
 * btnSavePrd_Click reads that flag to choose between a new save and an update. Opening the stock
 * panel disables the invoice panels, and PanelPrdClose enables them again; the last handler moves
 * the invoice grid's current cell after a batch or product is picked.
 */
#region NameSpaces
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.Mail;
using DevComponents.DotNetBar;
using System.Text.RegularExpressions;
using XL = Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar.Controls;
using RtnPrice;
using CrystalDecisions.Windows.Forms;
using System.Net.Mime;
using Ionic.Zip;
using System.Xml.Serialization;
using Finisar.SQLite;
using System.Diagnostics.Eventing.Reader;
using CrystalDecisions.ReportSource;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data.SqlTypes;
#endregion
namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        #region Global Declaration


        #endregion
        #region Methods

        #region Update Product to Stockinfo Using UpdateProduct function
        /// <summary>
        /// Saves an edited product to SQL Server in three steps: it writes the caller's field list,
        /// then sets the name unless it is a duplicate, then adds a batchinfo row unless a matching
        /// batch already exists. The name and batch steps run whatever the outcome of the duplicate
        /// check. txtPrd is not read here.
        /// </summary>
        private void UpdateProduct(string data, string prdname, int sysprd, string prdpack, TextBoxX txtPrd, string batchno, string batchid, double prate, double retrate, double mrp, double stkrate, string size)
        {
            // The connection is shared across the application, so it is opened only when closed
            // and is not closed again here.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // data must be a ready-made "column=value" list, because it is placed verbatim after
            // SET. The update is limited to this product in the current branch, and usrdt is
            // stamped with the server clock. This runs before the duplicate check, so every field
            // in data is saved even when the name is later rejected.
            Cmd.CommandText = "update stockinfo set " + data + ",usrdt=getdate() where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            Cmd.ExecuteNonQuery();
            DataTable dtcheck = new DataTable();
            // ChkDuplPrdU receives the branch, the new name, this product's sysprd and the pack.
            // Any row it returns counts as a duplicate, and column 0 of the first row is treated
            // as the sysprd of the clashing product.
            SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplPrdU " + GlobalClass.GlobalBrID + ",@prdname," + sysprd + ",@prdpack", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@prdname", prdname ?? "");
            da.SelectCommand.Parameters.AddWithValue("@prdpack", prdpack ?? "");
            da.Fill(dtcheck);
            if (dtcheck.Rows.Count > 0)
            {
                // Only touches usrdt on the clashing product, and does not filter by branch. The
                // edited product keeps its old name.
                Cmd.CommandText = "update stockinfo set usrdt=getdate() where sysprd= " + dtcheck.Rows[0].ItemArray[0].ToString() + "";
                Cmd.ExecuteNonQuery();
                MessageBox.Show("Product Already Exists.");
            }
            else
            {
                Cmd.CommandText = "update stockinfo set prdname=@prdname where sysprd='" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                // Cmd is reused for every statement in this method, so its parameters are cleared
                // before each set is added.
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@prdname", prdname ?? "");
                Cmd.ExecuteNonQuery();
            }
            // Stays "0" when the product has no stockinfo row. The lookup is by sysprd alone, with
            // no branch filter, and the result is used only by the pharmacy-style batch check
            // below.
            string grpid = "0";
            da = new SqlDataAdapter("select stkgrpid from stockinfo where sysprd='" + sysprd + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                grpid = dt.Rows[0]["stkgrpid"].ToString();
            }
            DataTable dtcheckbatch = new DataTable();
            // When AlowFarma is false, a batch matches on number, batch id, all four rates,
            // sysprd, size and accounting year. The batch id goes through Convert.ToInt32, so a
            // null or non-numeric batchid throws here.
            if (GlobalClass.AlowFarma == false)
            {
                da = new SqlDataAdapter("exec ChkDuplBatchNoU " + GlobalClass.GlobalBrID + ",@batchno," + Convert.ToInt32(batchid) + ",'" + Convert.ToDecimal(prate) + "','" + Convert.ToDecimal(retrate) + "','" + Convert.ToDecimal(mrp) + "','" + Convert.ToDecimal(stkrate) + "','" + sysprd + "',@size,'" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@batchno", batchno ?? "");
                da.SelectCommand.Parameters.AddWithValue("@size", size ?? "");
                da.Fill(dtcheckbatch);
            }
            else
            {
                // In pharmacy mode the batch check uses number, batch id, MRP, sysprd, year and
                // stock group, and passes an empty string as its third argument. Here the batch id
                // is a parameter, and a null id is sent as "".
                da = new SqlDataAdapter("exec ChkDuplBatchNoUMrp " + GlobalClass.GlobalBrID + ",@batchno,'',@batchid,'" + Convert.ToDecimal(mrp) + "','" + sysprd + "','" + GlobalClass.GlobalAcYear + "','" + grpid + "'", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@batchno", batchno ?? "");
                da.SelectCommand.Parameters.AddWithValue("@batchid", batchid ?? "");
                da.Fill(dtcheckbatch);
            }
            // A returned row means the batch is already on record, so nothing is written.
            if (dtcheckbatch.Rows.Count > 0)
            {
            }
            else
            {
                // The new batch is tied to this product, the current branch and the current
                // accounting year. It carries the four rates and the size exactly as they were
                // passed in.
                Cmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate,size) values ('" + sysprd + "','" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "',@batchno,@prate,@stkrate,@mrp,@retrate,@size)";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@batchno", batchno ?? "");
                Cmd.Parameters.AddWithValue("@prate", prate);
                Cmd.Parameters.AddWithValue("@stkrate", stkrate);
                Cmd.Parameters.AddWithValue("@mrp", mrp);
                Cmd.Parameters.AddWithValue("@retrate", retrate);
                Cmd.Parameters.AddWithValue("@size", size ?? "");
                Cmd.ExecuteNonQuery();
            }
        }
        #endregion
        #region Save and Update Mfg and Group Using Clear Prd Function

        /// <summary>
        /// Resets the stock panel to blank defaults: empty text, zero values, discount and
        /// tax-before-discount on, keep-stock off. The sale rate basis goes to index 0 and the
        /// other four bases to index 2. Setting flgPrd to 1 makes the next save a new product, so a
        /// caller that edits instead must set the flag afterwards.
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
        #endregion
        /// <summary>
        /// Saves nothing unless the remote page under QbillsPath answers. The two flag tests are
        /// separate ifs, so the second one sees whatever value the first call leaves in flgPrd. A
        /// flag other than 0 or 1 saves nothing.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            if (GlobalClass.IsConnected(GlobalClass.QbillsPath + "/TextFiles/Tax/PrdMast.aspx") == false)
            {
                MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPrd.Focus();
            }
            else
            {
                if (flgPrd == 1)
                {
                    SaveDataStock();
                }
                if (flgPrd == 0)
                {
                    // sysprdGlobal is the product loaded by btnUpdatePrd_Click.
                    SaveUpdateStock(sysprdGlobal);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }
        /// <summary>
        /// Undoes what the stock panel's openers did: it re-enables the four invoice panels and the
        /// stock button panel, and shows the product lookup panel again.
        /// </summary>
        private void PanelPrdClose()
        {
            PanelStkButton.Enabled = true;
            paneltop.Enabled = true;
            panelgrid.Enabled = true;
            panelend.Enabled = true;
            panelbutn.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            txtProduct.Focus();
        }
        /// <summary>
        /// Only an empty text box is rejected, and the name is trimmed before saving. flgCom and
        /// mfgidG tell SaveDataMCompany whether to insert or update.
        /// </summary>
        private void btnSaveCompany_Click(object sender, EventArgs e)
        {
            if (txtCompany.Text == "")
            {
                MessageBox.Show("Manufacture Name Should Not Be Blank.");
                txtCompany.Focus();
            }
            else
            {
                if (GlobalClass.IsConnected(GlobalClass.QbillsPath + "/TextFiles/Tax/Category.aspx") == false)
                {
                    MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCompany.Focus();
                }
                else
                {
                    // The returned id is selected in CmbMFName when it is not empty, so a newly
                    // added or renamed manufacturer is picked straight away. mfgidG is then
                    // cleared, so the next save starts without an id.
                    string mfgid = GlobalClass.SaveDataMCompany(txtCompany.Text.Trim(), flgCom, mfgidG);
                    PanelCompany.Visible = false;
                    PanelStkTop.Enabled = true;
                    PanelStkButton.Enabled = true;
                    CmbMFName.Focus();
                    if (mfgid != "")
                    {
                        CmbMFName.SelectedValue = mfgid;
                    }
                    txtCompany.Text = "";
                    mfgidG = "";
                }
            }
        }
        /// <summary>
        /// Closes the manufacturer panel without saving. txtCompany and mfgidG keep their values.
        /// </summary>
        private void btn_CancelComp_Click(object sender, EventArgs e)
        {
            PanelCompany.Visible = false;
            PanelStkTop.Enabled = true;
            PanelStkButton.Enabled = true;
            CmbMFName.Focus();
        }
        #region DataGridView Events

        /// <summary>
        /// Shows the add-product menu on a right click only when the invoice grid has rows and the
        /// current row's product-name cell is selected.
        /// </summary>
        private void DGVSaleInv_MouseUp(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected == true)
                    {
                        cmAddProduct.Show(DGVSaleInv, new Point(e.X, e.Y));
                    }
                }
            }
        }
        #endregion
        #region Right CLick Conytext Event

        /// <summary>
        /// Opens the stock panel for a new product. ClearStockInfo sets flgPrd to 1, so a save from
        /// here inserts. Focus then goes to txtProduct, replacing the focus set on txtPrd.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            paneltop.Enabled = false;
            panelgrid.Enabled = false;
            panelend.Enabled = false;
            panelbutn.Enabled = false;
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            ClearStockInfo();
            txtProduct.Focus();
        }
        #endregion
        private void CmbGrpName_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Binds the manufacturer, group and tax combos to views of the cached tables, filtered to
        /// the current branch and sorted by name.
        /// </summary>
        private void AddGroupsMfgName()
        {
            DataView dvGrp = new DataView(GlobalDataTable.Manufacture);
            dvGrp.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            dvGrp.Sort = "MfgName";
            CmbMFName.DataSource = dvGrp;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";
            DataView dvGroup = new DataView(GlobalDataTable.StockGroupDt);

            dvGroup.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dvGroup.Sort = "StkGrpName";
            CmbGrpName.DataSource = dvGroup;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";

            // cmbTax uses the same DataView as CmbGrpName but takes its value from staxid. Both
            // combos share one position in the form's binding context, so picking a group also
            // moves cmbTax to that group's row.
            cmbTax.DataSource = dvGroup;
            cmbTax.ValueMember = "staxid";
            cmbTax.DisplayMember = "StkGrpName";
        }

        /// <summary>
        /// Loads the selected product into the stock panel for editing. The order matters: the
        /// combos are bound first so the SelectedValue assignments below can find their items. The
        /// clear runs before flgPrd is set to 0, because ClearStockInfo would set it back to 1.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            AddGroupsMfgName();
            ClearStockInfo();
            flgPrd = 0;
            // Throws when DgvPrd has no current row or its sysprd cell is empty.
            sysprdGlobal = Convert.ToInt32(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());
            // Inner joins to mfgmast and stkgroup mean a product without a matching manufacturer
            // or group returns no row, which leaves the panel cleared. Rows for either the branch
            // id or the company id are accepted.
            string str = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid," +
                        "stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid" +
                        ",stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 " +
                          "from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "') and stockinfo.sysprd='" + sysprdGlobal + "'";


            // Reads from the local SQLite connection con, while UpdateProduct writes through SQL
            // Server.
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(str, con);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                txtUBarcode.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("unqbarcd")].ToString();
                // A unit or box value of "0" shows as 0. Any other value must parse as an integer.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                // The pack, name and remark pass through RetriveText before display. The rack is
                // shown as stored.
                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SRack")].ToString();

                // A database null comes back as DBNull, whose ToString is "". The empty-string
                // test is therefore what turns a missing rate into 0.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }
                CmbGrpName.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkgrpid")].ToString();
                CmbMFName.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("mfgid")].ToString();
                // The three flags count as set only when stored as "1". Any other value, including
                // null, unchecks the box.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("aldis")].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("keepstk")].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("txbfdis")].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
                // Each stored basis is 1-based and each combo index is 0-based, so a stored 3
                // becomes index 2, the same as ClearStockInfo's default. A null basis makes
                // Convert.ToInt32("") throw.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRt")].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRt")].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1Rt")].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2Rt")].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }
            // The invoice panels are locked and the stock panel is shown even when no row was
            // found, so the user can still close it with btnExit.
            paneltop.Enabled = false;
            panelgrid.Enabled = false;
            panelend.Enabled = false;
            panelbutn.Enabled = false;
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            txtPrd.Focus();
        }
        #region Other Controls Event

        /// <summary>
        /// Only the invoice grid's row count is checked, not the batch grid's. When the batch grid
        /// and product panel are both showing, the chosen batch ids and flgBat = 1 are stored
        /// before dataclick runs.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DgvBatch.Visible == true && PanelPrd.Visible == true)
                {
                    batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                    LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();
                    flgBat = 1;
                }
                dataclick();
                // Once both lookup grids are hidden, the next cell is chosen. With a rate of 0 and
                // no type, focus goes to ColType, or to ColRate if ColType is hidden; for example,
                // rate 0 with ColType hidden gives ColRate. With a rate of 0 and a type, focus
                // goes to ColRate. With a non-zero rate, focus goes to ColQnty unless multi-rate
                // is on, which gives ColRate. colindx records the chosen column's index.
                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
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
                    else if (GlobalClass.AllowMultiRate == false)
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
                // With sale notes enabled, a remarks panel docks on the right at 400 by 291. When
                // flg is 0 it shows the row's saved remark, otherwise it starts blank.
                if (GlobalClass.AllowSaleAddNote == true)
                {
                    if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                    {
                        PanelRemarks.Visible = true;
                        PanelRemarks.BringToFront();
                        PanelRemarks.Dock = DockStyle.Right;
                        PanelRemarks.Size = new Size(400, 291);
                        txtRemks.Focus();
                        // A null or missing ColRemarks cell throws on ToString, and the catch
                        // turns that into an empty remark.
                        try
                        {
                            if (flg == 0)
                            {
                                txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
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
        #endregion

        #region Designer
        #endregion

    }
}
