/*
 * Loads one order into the reminder form and opens a side panel for editing a stock item.
 * disp_Purchase reads the order header from OrderMast into the header controls, then reads the
 * order's lines from ordertran, joined to stock and group data, and rebuilds DGV_PurOrd one row at
 * a time, colouring rows by their stype. btnUpdatePrd_Click binds the group and manufacturer
 * lists, loads the product picked in DGV_Prd into Panel_StockInfo, and disables the other panels
 * while it shows; btnExit_Click undoes that. Right-clicking the grid or the product name box opens
 * cmAddProduct. All queries are scoped by GlobalClass.GlobalBrID, and state passes through
 * sysprdGlobal, flgPrd, Fn_sysid and OrdIdGlobal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Entry;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Globalization;
using Microsoft.Win32;
using System.Data;
using System.Net.Mail;
using System.ServiceProcess;
namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.PanelEx panelNote;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTinPanLi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTownCity;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillNo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtBillDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtReceDt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbcrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartyName;
        private DevComponents.Editors.DoubleInput txttot;
        private DevComponents.DotNetBar.PanelEx PanelFind;
        private System.Windows.Forms.ContextMenuStrip cmAddProduct;
        private DevComponents.DotNetBar.PanelEx Panel_StockInfo;
        private DevComponents.Editors.DoubleInput numOpStk;
        private DevComponents.Editors.DoubleInput numTrRate;
        private DevComponents.Editors.DoubleInput numMrp;
        private DevComponents.Editors.DoubleInput numStkRate;
        private DevComponents.Editors.DoubleInput numSaleRate;
        private DevComponents.Editors.DoubleInput numPRate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTrRt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStkRt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSRt;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;
        private DevComponents.Editors.IntegerInput txtUnit;
        private DevComponents.Editors.IntegerInput txtBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSRack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbGrpName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbMFName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUBarcode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPack;
        /// <summary>
        /// Public so other code can reach the order grid; disp_Purchase addresses its cells by
        /// column name, so renaming any column below breaks that lookup at run time.
        /// </summary>
        public DevComponents.DotNetBar.Controls.DataGridViewX DGV_PurOrd;
        /// <summary>
        /// A column separate from ColumnQnty: disp_Purchase writes quantities into ColumnQnty but
        /// highlights the ColQnty cell when the product matches GlobalClass.SendSysprd.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Prd;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_prdName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSysprd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize;
        /// <summary>
        /// Receives the expmnth value as plain text from disp_Purchase, so its mask decides how
        /// that text is shown.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColumnExDt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnReRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnFree;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscp;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBatchId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOrdId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPOSysrec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitId;
        /// <summary>
        /// The header comes from OrderMast keyed by Sysno, but the lines come from ordertran keyed
        /// by OrdIdGlobal, so header and grid each show whatever order those two values name when
        /// the call is made.
        /// </summary>
        public void disp_Purchase(string Sysno, bool Yes)
        {
            DataTable dt = new DataTable();
            // Apostrophes in Sysno are doubled so they stay inside the quoted literal, and a null
            // Sysno becomes an empty string. Style 103 in Convert returns the date as dd/mm/yyyy
            // text, which the ParseExact calls below must accept. Only row 0 is read, so with
            // several matches the highest OrdNo wins.
            string sQuery = "select  OrdNo,name,town,round(OrdAmt,2) as OrdAmt,cacr,Convert(nvarchar(10),OrdDt,103) as OrdDt,ltincl,discper,tin,licno,fn_sysid,slm_id,doc,vctype" +
                ",addr1,addr2 from OrderMast where brnid='" + GlobalClass.GlobalBrID + "' and Ordid='" + (Sysno ?? "").Replace("'", "''") + "' and vctype=6 order by OrdNo desc";
            // Lists the selected column names in the same order as the select list, for
            // GlobalClass.FindDataServerF.
            String[] column = {"OrdNo", "name", "town", "OrdAmt", "cacr", "OrdDt", "ltincl", "discper", "tin", "licno", "fn_sysid", "slm_id", "doc", "vctype",
            "addr1","addr2"};
            // Stores the query text in GlobalClass.GlobalQry before it runs.
            GlobalClass.GlobalQry = sQuery;
            dt = GlobalClass.FindDataServerF(sQuery, column, dt, 0);
            // With no header row the header controls keep their earlier values, and the line load
            // below still runs.
            if (dt.Rows.Count > 0)
            {
                txtBillNo.Text = dt.Rows[0]["OrdNo"].ToString();
                // Convert.ToInt32 throws FormatException if fn_sysid is empty or NULL, because
                // NULL reads back as an empty string.
                Fn_sysid = Convert.ToInt32(dt.Rows[0]["fn_sysid"].ToString());
                // Both the bill date and the received date come from the same OrdDt text.
                // ParseExact throws FormatException when that text matches none of
                // GlobalClass.Formats.
                txtBillDt.Value = DateTime.ParseExact(dt.Rows[0]["OrdDt"].ToString(), GlobalClass.Formats,
                CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dt.Rows[0]["OrdDt"].ToString(), GlobalClass.Formats,
                CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                // cacr is stored 1-based and the combo index is 0-based, so cacr 1 selects index
                // 0. cacr 0 gives -1, which clears the selection, and a value beyond the item
                // count throws ArgumentOutOfRangeException.
                cmbcrd.SelectedIndex = Convert.ToInt32(dt.Rows[0]["cacr"].ToString()) - 1;
                txttot.Value = Convert.ToDouble(dt.Rows[0]["OrdAmt"].ToString());
                txtPartyName.Text = dt.Rows[0]["name"].ToString();
                txtNote.Text = dt.Rows[0]["doc"].ToString();
                // Joins the two address parts with "/", so addr1 "A" and an empty addr2 give "A/".
                txtAddress.Text = dt.Rows[0]["addr1"].ToString() + "/" + dt.Rows[0]["addr2"].ToString();
                // A "/" always follows the town, even when town is empty.
                txtTownCity.Text = dt.Rows[0]["town"].ToString() + "/";
                // Joins tin and licno with "//", so an empty licno leaves the text ending in "//".
                txtTinPanLi.Text = dt.Rows[0]["tin"].ToString() + "//" + dt.Rows[0]["licno"].ToString();
            }
            DataTable dt1 = new DataTable();
            // The where clause acts as inner joins: stockinfo is matched on sysprd = batchid, and
            // stkgroup is matched both on staxid = taxid and on the product's stkgrpid. An order
            // line with no match in either table is dropped from the grid. Ordering by slno sets
            // the grid row order.
            string sQuery1 = "select ordertran.sysrec,ordertran.slno,ordertran.sysno,ordertran.size,ordertran.batchno,ordertran.hsncode,ordertran.batchid,ordertran.rq" +
                ",ordertran.qty,ordertran.free,ordertran.retrate,ordertran.mrp,ordertran.disper,ordertran.disamnt,ordertran.amt,ordertran.taxid,stockinfo.prdname" +
                ",ordertran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,ordertran.fn_sysid,ordertran.stype,ordertran.taxsuf,ordertran.saltax" +
                ",ordertran.othtax,ordertran.remarks,ordertran.RateVar,ordertran.ActualRt,ordertran.stkgrpid,stkgrpName,ordertran.sqper,ordertran.sqamt,ordertran.spldisamt,ordertran.unitid as unitid" +
                ",stockinfo.box,ordertran.expmnth from ordertran,stockinfo,stkgroup where ordertran.brnid=@brnid" +
                " and Ordertran.sysno=@sysno and  stockinfo.sysprd=ordertran.batchid and StkGroup.staxid=Ordertran.taxid and stockinfo.stkgrpid = stkgroup.stkgrpid " +
                  "  order by Ordertran.slno";
            // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
            // afterwards. An already open connection is left open.
            SqlDataAdapter sda1 = new SqlDataAdapter(sQuery1, GlobalClassSqlSev.Sqlcon);
            sda1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            // Parameterised, unlike the header query; a null OrdIdGlobal is sent as an empty
            // string.
            sda1.SelectCommand.Parameters.AddWithValue("@sysno", OrdIdGlobal ?? "");
            dt1 = new DataTable();
            sda1.Fill(dt1);
            // Clearing first stops lines of an earlier order from staying in the grid, and it
            // keeps row index i in step with dt1 row i.
            DGV_PurOrd.Rows.Clear();
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // Adds one blank row. The grid was just cleared, so the new row's index is i even
                // when the add-row placeholder is on, because Add inserts before it.
                DGV_PurOrd.Rows.Add(1);
                DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value = dt1.Rows[i]["slno"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnId"].Value = dt1.Rows[i]["sysrec"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColOrdId"].Value = dt1.Rows[i]["sysno"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnType"].Value = dt1.Rows[i]["batchno"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnHsn"].Value = dt1.Rows[i]["hsncode"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value = dt1.Rows[i]["size"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value = dt1.Rows[i]["sysprd"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnBatchId"].Value = dt1.Rows[i]["batchid"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value = dt1.Rows[i]["unitid"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnExDt"].Value = dt1.Rows[i]["expmnth"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value = dt1.Rows[i]["qty"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value = dt1.Rows[i]["free"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value = dt1.Rows[i]["retrate"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value = dt1.Rows[i]["mrp"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value = dt1.Rows[i]["disper"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value = dt1.Rows[i]["disamnt"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value = dt1.Rows[i]["amt"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnTaxid"].Value = dt1.Rows[i]["taxid"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnPrdName"].Value = dt1.Rows[i]["prdname"].ToString();
                // sysrec goes into both ColumnId and ColPOSysrec.
                DGV_PurOrd.Rows[i].Cells["ColPOSysrec"].Value = dt1.Rows[i]["sysrec"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColPrdPack"].Value = dt1.Rows[i]["PrdPack"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value = dt1.Rows[i]["sysprd"].ToString();
                DGV_PurOrd.Rows[i].Cells["ColSType"].Value = dt1.Rows[i]["stype"].ToString();
                // Compares as text, so the product id in the row must match GlobalClass.SendSysprd
                // exactly after ToString.
                if (dt1.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGV_PurOrd.Rows[i].Cells["ColQnty"].Style.BackColor = System.Drawing.Color.LightGreen;
                }
                // stype is compared as text against "8" and "11". Any other value, including
                // empty, falls to white. The explicit white also matters because the earlier Clear
                // does not reset styles of newly added rows set elsewhere.
                if (dt1.Rows[i]["stype"].ToString() == 8.ToString())
                {
                    DGV_PurOrd.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                }
                else if (dt1.Rows[i]["stype"].ToString() == 11.ToString())
                {
                    DGV_PurOrd.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                }
                else
                {
                    DGV_PurOrd.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }
        /// <summary>
        /// Turns off the add-row placeholder and empties dtPurOrd before the panels switch back,
        /// then calls Clear last so it runs with the top panel visible again.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DGV_PurOrd.AllowUserToAddRows = false;
            dtPurOrd.Rows.Clear();
            PanelFind.Visible = false;
            panelTop.Visible = true;
            Clear();
        }
        /// <summary>
        /// The check trims txt_prdName first, so text made only of spaces counts as blank and shows
        /// the message.
        /// </summary>
        private void SaveParty(int index)
        {
            if (txt_prdName.Text.Trim() == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
            }
            else
            {
                string ModifiedDt = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
            }
        }

        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Shows the menu only for a right-click while the current row's third cell (index 2) is
        /// selected. e.X and e.Y are relative to the grid, so the menu opens at the cursor.
        /// </summary>
        private void DGV_PurOrd_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_PurOrd.Rows.Count > 0)
                {
                    if (DGV_PurOrd.CurrentRow.Cells[2].Selected == true)
                    {
                        cmAddProduct.Show(DGV_PurOrd, new Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Undoes btnUpdatePrd_Click: re-enables the three panels, hides the stock panel and
        /// returns focus to the product name box.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            panelTop.Enabled = true;
            panelNote.Enabled = true;
            panelBtn.Enabled = true;
            Panel_StockInfo.Visible = false;
            txt_prdName.Focus();
        }

        /// <summary>
        /// The point is relative to txt_prdName, so the menu opens where the box was clicked.
        /// </summary>
        private void txt_prdName_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmAddProduct.Show(txt_prdName, new Point(e.X, e.Y));
                cmAddProduct.BringToFront();
            }
        }

        /// <summary>
        /// Builds new views over the shared Manufacture and StockGroupDt tables, filtered to the
        /// current branch and sorted by name, so the shared tables themselves are not re-sorted.
        /// ValueMember must be set before btnUpdatePrd_Click assigns SelectedValue, or no item is
        /// matched.
        /// </summary>
        private void AddGroupsMfgName()
        {
            DataView MfgDt = new DataView(GlobalDataTable.Manufacture);
            MfgDt.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            MfgDt.Sort = "MfgName";
            CmbMFName.DataSource = MfgDt;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";
            DataView GrpDt = new DataView(GlobalDataTable.StockGroupDt);
            GrpDt.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            GrpDt.Sort = "StkGrpName";
            CmbGrpName.DataSource = GrpDt;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";
        }
        /// <summary>
        /// Steps run in this order so the combos are bound and the panel is cleared before the
        /// product's values are written. The product id comes from the current DGV_Prd row, so a
        /// missing current row or an empty sysprd cell throws before any query runs.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            AddGroupsMfgName();
            ClearStockInfo();
            flgPrd = 0;
            sysprdGlobal = Convert.ToInt32(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());
            
            // Rows of either the branch or the company id are accepted. Inner matches to MfgMast
            // and stkgroup mean a product without both gets no row, and the panel then opens with
            // cleared fields. With both a branch row and a company row, only row 0 is used.
            string sQuery = "SELECT stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd" +
                ",MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box" +
                ",stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight" +
                ",stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn" +
                ",stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt" +
                ",stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid)" +
                " and stockinfo.sysprd=@sysprd";
            
            SqlDataAdapter sda = new SqlDataAdapter(sQuery, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID) ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dt = new DataTable();
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // Each value is found with Columns.IndexOf, which returns -1 for a missing column
                // name, so a misspelt name throws IndexOutOfRangeException.
                txtUBarcode.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("unqbarcd")].ToString();
                // Any text other than "0" is parsed, so a NULL unitid, which reads as empty text,
                // throws FormatException.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("unitid")].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                // Same rule as unitid: "0" gives 0, and other text must parse as an integer.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                
                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SRack")].ToString();
                // A SQL NULL comes back as DBNull, not null, and its ToString is empty, so the
                // empty-text test is what sends NULL prices to 0.00.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString() != "")
                    numMrp.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("mrp")].ToString());
                else
                    numMrp.Value = 0.00;
                // Same NULL-to-zero rule for opening stock.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString() != "")
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("opstk")].ToString());
                else
                    numOpStk.Value = 0.00;                
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString() != "")
                    numPRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("prate")].ToString());
                else
                    numPRate.Value = 0.00;
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString() != "")
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("retrate")].ToString());
                else
                    numSaleRate.Value = 0.00;
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString() != "")
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkrate")].ToString());
                else
                    numStkRate.Value = 0.00;
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString() != "")
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("trnrate")].ToString());
                else
                    numTrRate.Value = 0.00;
                // rate1 and rate2 follow the same NULL-to-zero rule as the other prices.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString() != "")
                    numRate1.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate1")].ToString());
                else
                    numRate1.Value = 0.00;
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")] != null && dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString() != "")
                    numRate2.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("rate2")].ToString());
                else
                    numRate2.Value = 0.00;
                
                // Passes the ids as strings. Selection works only if they match a row in the views
                // bound by AddGroupsMfgName; with no match, the combo keeps whatever it showed
                // before.
                CmbGrpName.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkgrpid")].ToString();
                CmbMFName.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("mfgid")].ToString();
                // The flags are stored as 1 for on; any other value, NULL included, leaves the box
                // unchecked.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("aldis")].ToString() == "1") { chkAlwDisc.Checked = true; }
                else { chkAlwDisc.Checked = false; }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("keepstk")].ToString() == "1") { chkKeepStk.Checked = true; }
                else { chkKeepStk.Checked = false; }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("txbfdis")].ToString() == "1") { chkTaxBDisc.Checked = true; }
                else { chkTaxBDisc.Checked = false; }
                // The rate-basis columns are 1-based, like cacr, so 1 selects index 0. NULL reads
                // as empty text and throws FormatException, and 0 clears the selection.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString())-1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;
            }
            // Disabling the other panels keeps the stock panel as the only place for input until
            // btnExit_Click enables them again.
            panelTop.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            // Places the panel 510 pixels in from the right edge of panelTop, so a top panel 1200
            // wide puts it at 690.
            Panel_StockInfo.Left = panelTop.Width - 510;
            txtPrd.Focus();
        }
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            DataView dtTmpView = new DataView(GlobalDataTable.FMasterPurchase);
            if (dtTmpView.Count > 0)
            {
                dtTmpView.Sort = "Name";
            }
            // Empties the party name and returns focus to it so a new party can be typed straight
            // away.
            txtPartyName.Text = "";
            txtPartyName.Focus();
        }
    }
}
