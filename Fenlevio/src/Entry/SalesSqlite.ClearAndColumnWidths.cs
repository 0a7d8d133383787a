/*
 * Resets the sales-invoice form for a new entry and lays out its item grid from stored column
 * settings. Clear runs only when FlgDis is not 1 and flg is 0, 1 or 100. It first puts each grid
 * row's quantity back into the cached batch stock, then clears the grid, fields and panels. It
 * resets defaults and reloads any pending sale from a backup text file. SetClmWidth reads
 * per-branch column settings from SQLite or SQL Server and applies visibility, width and header
 * text. It also fills the checklist that lets the user toggle unlocked columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Finisar.SQLite;
using System.Linq;
using System.Data.SqlTypes;
namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        #region Method
        /// <summary>
        /// Resets the form state; y only decides whether flag ends as 0, and every path through the
        /// backup-file read sets it true. FlgDis equal to 1 makes the call do nothing, and the
        /// method sets FlgDis back to 0 when it finishes.
        /// </summary>
        public void Clear(bool y)
        {
            if (FlgDis == 1)
            {
                return;
            }

            // Clearing happens only in modes 100, 0 and 1; any other flg value leaves the form
            // untouched.
            if (flg == 100 || flg == 0 || flg == 1)
            {
                LocSysprdL = "";
                lbl_Sysno.Text = "";
                sysG = "";
                sysCnt = 0;
                LogReport = "";

                // Fresh tables and a new 9999-slot string array pair drop every reference to the
                // previous invoice's data before the backup file is read back in.
                dtSales = new DataTable();
                dtLSales = new DataTable();
                locIdeGlobal = "0";
                GlobalClass.GId = "";
                fn_sysid1 = 0;
                InvNo1 = "";
                mfgidG = "";
                flgCom = 0;
                flag = 2;
                 str = new string[9999];
                 str1 = new string[9999];
                slmidGlobal = 0;
                StypeG = 1;
                txtDrNote.Text = "";
                txtCrNote.Text = "";
                txtDrAmt.Value = 0;
                txtCrAmt.Value = 0;
                cmbcrd.Text = "";
                txtPartyName.Text = "";
                txtnote.Text = "";

                txtpan.Text = "";
                txttown.Text = "";
                txtbill.Text = "";
                txtbill.BackColor = System.Drawing.Color.White;
                txtsubtotal.Value = 0;
                cmbsale.Text = "";
                cmbstype.Text = "";
                txtProduct.Text = "";
                PanelRemarks.Visible = false;

                txttot.Value = 0;
                txtdsc.Value = 0;
                txtrt.Value =0;

                txt_Lic1.Text = "";
                txt_TIN1.Text = "";
                lblInvDiry.Text = "";


                txtsubtotal.Text = 0.ToString();

                // Builds today's date as unpadded day/month/year, passes it through
                // GlobalClass.d2ddDate, then parses it with GlobalClass.Formats in the invariant
                // culture.
                string theDate = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;

                txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(theDate), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

                // When the selected accounting year is not the current one, the invoice date
                // defaults to that year's GlobalToDt instead of today.
                if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                {
                    txtInvDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(theDate), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }
                else
                {
                    txtInvDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                }


                // Mode 100 skips this stock restore. In modes 0 and 1 the rows still on the grid
                // have already been taken from stock, so their quantities are put back.
                if (flg != 100)
                {
                    for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                    {
                        double qnty = 0;
                        double retQnty = 0;
                        double inQty = 0;
                        double free = 0;
                        string bathid = "";
                        string stype = "";

                        if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                        {
                            qnty = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                        {
                            free = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                        }

                        if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                        {
                            bathid = DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString();
                        }


                        if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                        {
                            stype = DGVSaleInv.Rows[i].Cells["ColStype"].Value.ToString();
                        }


                        if (DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
                        {
                            retQnty = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value);
                        }

                        try
                        {
                            // Net quantity to restore is sold plus free minus ColQntyClone; for
                            // example, qnty 5, free 1 and clone 2 give 4.
                            inQty = qnty + free - retQnty;

                            // The batch row is found by quoted batch id; with no match drB[0]
                            // throws and the catch skips that row.
                            DataRow[] drB = GlobalDataTable.BatchInfoDt.Select("batchid = '" + bathid + "'");



                            // Sale type "1" adds the net quantity back to ClStk, type "8"
                            // subtracts it from ClStk, and type "11" subtracts it from cldfstk.
                            // Any other type leaves stock unchanged.
                            if (stype == 1.ToString())
                            {
                                drB[0]["ClStk"] = Convert.ToDouble(drB[0]["ClStk"].ToString()) + inQty;
                            }

                            if (stype == 8.ToString())
                            {
                                drB[0]["ClStk"] = Convert.ToDouble(drB[0]["ClStk"].ToString()) - inQty;
                            }

                            if (stype == 11.ToString())
                            {
                                drB[0]["cldfstk"] = Convert.ToDouble(drB[0]["cldfstk"].ToString()) - inQty;
                            }
                        }
                        catch (Exception ex) { }
                    }
                }

                ClearGlobalDt();

                GlobalClass.GlobalSrvSaleInv = false;

                panelPhoto.Visible = false;
                pictureBox1.Image = null;
                // The rows are cleared only after the restore loop, because that loop reads its
                // quantities from these rows.
                DGVSaleInv.Rows.Clear();
                // After a clear the form is always in mode 1, whatever mode it started in.
                flg = 1;
                PanelParty.Visible = false;

                txtcash.Text = "";
                txtadd.Text = "";

                gbstr = "";
                SelRowIndex = 0;
                Fn_sysid = 0;
                GlobStr = "";
                mobile = "";
                InvnoGlobal = "";
                sysnoGlobal = 0.ToString();

                SysprdL = "";

                txtRemks.Text = "";
                lblRack.Text = "";
                lblMfg.Text = "";
                lblTaxP.Text = "";
                txtPrdRemrk.Text = "";
                lblStock.Text = "";

                prevPrd = "";

                lblTaxPB.Text = "";
                lblStockB.Text = "";

                lblInvDiry.Text = "";

                btn_Print.Text = "Print";
                PanelDrNote.Visible = false;
                DGVSaleInv.ReadOnly = false;
                PanelChkLDgv.Visible = false;
                panelgrid.Enabled = true;

                PanelPrd.Visible = false;
                paneltop.Enabled = true;
                paneltop.Visible = true;
                panelend.Visible = true;
                panelbutn.Visible = true;
                ribbonBar1.Visible = true;


                PanelFind.Visible = false;
                btnsave.Visible = true;
                panelgrid.Visible = true;
                DGVSaleInv.Enabled = true;
                PanelStkDtlB.Visible = true;


                // Detaching the data source empties the lookup grid, and disabling the add row
                // keeps the item grid free of a blank trailing row.
                dgvsale.DataSource = null;
                DGVSaleInv.AllowUserToAddRows = false;
                DgvBatch.Visible = false;

                txttras.Text = "";

                GlobalClass.SetRowIndex = 0;

                GlobalClass.DgvPartyCustom(DgvParty);

                CmbGrpName.Text = 0.ToString();

                flgConfig = 0;

                DgvParty.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dgvsale.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

                Font f = new Font("Arial", 9, FontStyle.Bold);
                DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = f;


                // colindx caches the product-name column index so other code can address that
                // column by position.
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;

                // CompDefSetting runs after the panels and grids are reset.
                CompDefSetting();

                cmbcrd.Focus();

                // These checks run in order, so a later match overrides an earlier one. With
                // SaleTypeV 3 and GlobalSbType 2, InvType ends as 2. If GlobalSbType is none of 1,
                // 2, 4 or 5, InvType stays 3 or keeps its previous value.
                if (SaleTypeV == 3)
                {
                    InvType = 3;
                }
                if (GlobalClass.GlobalSbType == 2)
                {
                    InvType = 2;
                }
                if (GlobalClass.GlobalSbType == 1)
                {
                    InvType = 1;
                }
                if (GlobalClass.GlobalSbType == 4)
                {
                    InvType = 4;
                }
                if (GlobalClass.GlobalSbType == 5)
                {
                    InvType = 5;
                }

                // Both tables are first passed to GlobalClass.BackUpSaleTable, then filled from
                // the backup files below, and dtLog is rebuilt through GlobalClass.LogTable.
                GlobalClass.BackUpSaleTable(dtSales);
                GlobalClass.BackUpSaleTable(dtLSales);

                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);


                try
                {
                    // The backup file name joins "Sale", the branch id, the accounting year and
                    // SaleTypeV. Fields are split on "~", so each branch, year and sale type keeps
                    // its own pending sale.
                    dtSales = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim()
                    + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()), "~", dtSales);

                    // If the backup holds rows, disp_BackUpSale shows them. If it is empty or
                    // unreadable, both the item grid and the tax grid are cleared instead.
                    if (dtSales.Rows.Count > 0)
                    {
                        disp_BackUpSale();
                        y = true;

                    }
                    else
                    {
                        DGVSaleInv.Rows.Clear();


                        DGV_InvTax.Rows.Clear();
                        y = true;
                    }
                }
                catch (Exception ex)
                {
                    DGVSaleInv.Rows.Clear();


                    DGV_InvTax.Rows.Clear();
                    y = true;
                }
                // The matching "SaleLog" file fills dtLSales with the same name pattern; any read
                // error is ignored and the table stays as set up above.
                try
                {
                    dtLSales = GlobalClass.ReadFile(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim()
               + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()), "~", dtLSales);
                }
                catch (Exception ex) { }

                if (y)
                {
                    flag = 0;
                }

                FlgDis = 0;

                // The product-name cell is read-only, so products cannot be typed directly into
                // that column.
                DGVSaleInv.Columns["ColPrdName"].ReadOnly = true;

            }
        }

        /// <summary>
        /// Empties the invoice master, line and tax tables; only rows are removed, so their column
        /// layouts remain.
        /// </summary>
        private void ClearGlobalDt()
        {
            dtInvMast.Rows.Clear();
            dtInvTran.Rows.Clear();
            dtInvTaxInfo.Rows.Clear();
        }

        /// <summary>
        /// Builds configDtGlobal from the config rows for the current branch and voucher type '3',
        /// ordered by clmord. It then applies each row to the matching DGVSaleInv column, found by
        /// ColName.
        /// </summary>
        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();

            chklPrdLis.Items.Clear();

            // The Comptype setting, default "Retailer", picks the store. "GarmentOnline" reads
            // from SQLite through con, and any other value reads from SQL Server with a
            // parameterised branch id.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                SQLiteDataAdapter sqlData = new SQLiteDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=" + GlobalClass.GlobalBrID + " and vctype='3' order by clmord", con);
                sqlData.Fill(configDtGlobal);
            }

            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                SqlDataAdapter sqlData = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='3' order by clmord", GlobalClassSqlSev.Sqlcon);
                sqlData.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                sqlData.Fill(configDtGlobal);
            }

            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // Active "1" shows the column and sets its width from clmSize. Any other value
                // hides the column and keeps its width.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                    // clmSize is rounded as a decimal with banker's rounding, so 80.5 gives 80 and
                    // 81.5 gives 82.
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(Math.Round(Convert.ToDecimal(configDtGlobal.Rows[i].ItemArray[configDtGlobal.Columns.IndexOf("clmSize")].ToString())));
                }
                else
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }
                // Only unlocked columns (clmlck "0") appear in the checklist, checked when active
                // is "1" and unchecked when it is "0". Locked columns are never listed, so users
                // cannot toggle them.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }
                // A FillWeight above 65535 is replaced by clmSize as an integer; smaller weights
                // are left as they are.
                if (DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight > 65535)
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                }
                // The header always takes DisName, whether the column is shown or hidden.
                DGVSaleInv.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();

            }

        }
        #endregion

    }
}
