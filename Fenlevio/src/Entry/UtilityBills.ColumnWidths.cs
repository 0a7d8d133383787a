/*
 * Applies the branch's stored column layout for the current sale type to the invoice grid and the
 * controls around it. SetClmWidth picks a voucher type from SaleTypeV, refills configDtGlobal from
 * the config table in clmord order, then walks the rows once. Rows naming a grid column show and
 * size it or hide it. Rows with special display names set the right panel width, row height or row
 * font. Unlocked rows are also listed in chklPrdLis, checked when active.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using DataTable = System.Data.DataTable;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        #region [##### Width Add Code #####]
        private void SetClmWidth()
        {
            String vcType;
            // SaleTypeV 3 maps to voucher type "10" and every other value, including 1, maps to
            // "3".
            if (SaleTypeV == 1)
                vcType = "3";
            else if (SaleTypeV == 3)
                vcType = "10";
            else
                vcType = "3";

            // A new table and a cleared checklist keep repeated calls from stacking rows or list
            // items from earlier loads.
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            DispBillformatName();

            // Rows with clmord 0 are left out, and ordering by clmord assigns display indexes in
            // rising order as the loop runs.
            SqlDataAdapter salesAdp1 = new SqlDataAdapter(
                "select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId" +
                " and vctype=@VcType and clmord <> 0 order by clmord",
                GlobalClassSqlSev.Sqlcon);
            salesAdp1.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            salesAdp1.SelectCommand.Parameters.AddWithValue("@VcType", vcType);

            salesAdp1.Fill(configDtGlobal);

            for (int g = 0; g < configDtGlobal.Rows.Count; g++)
            {
                // ShowPrdBarcode is only ever set to true here and is never reset to false by this
                // method.
                if (configDtGlobal.Rows[g]["ColName"].ToString() == "ColPrdCode" &&
                    configDtGlobal.Rows[g]["active"].ToString() == "1")
                {
                    ShowPrdBarcode = true;
                }

                if (DGVSaleInv.Columns.Contains(configDtGlobal.Rows[g]["ColName"].ToString()) &&
                    configDtGlobal.Rows[g]["active"].ToString() == 1.ToString() &&
                    configDtGlobal.Rows[g]["ColName"].ToString() != "")
                {
                    // DataGridView throws when DisplayIndex is negative or not below the column
                    // count, so stored clmord values must stay in that range.
                    DGVSaleInv.Columns[configDtGlobal.Rows[g]["ColName"].ToString()].DisplayIndex =
                        Convert.ToInt32(configDtGlobal.Rows[g]["clmord"].ToString());

                    DGVSaleInv.Columns[configDtGlobal.Rows[g]["ColName"].ToString()].Visible = true;
                    // clmSize may hold decimal text, and Math.Round on a decimal rounds halves to
                    // even, so "84.5" gives 84 and "85.5" gives 86.
                    DGVSaleInv.Columns[configDtGlobal.Rows[g]["ColName"].ToString()].Width =
                        Convert.ToInt32(Math.Round(Convert.ToDecimal(configDtGlobal.Rows[g]["clmSize"].ToString())));
                }
                else if (configDtGlobal.Rows[g]["active"].ToString() == 0.ToString() &&
                         configDtGlobal.Rows[g]["ColName"].ToString() != "" &&
                         DGVSaleInv.Columns.Contains(configDtGlobal.Rows[g]["ColName"].ToString()))
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[g]["ColName"].ToString()].Visible = false;
                }
                else if (configDtGlobal.Rows[g]["Disname"].ToString() == "RightWidth")
                {
                    nmWidth.Value = Convert.ToDecimal(configDtGlobal.Rows[g]["Clmsize"]);
                    // Only the width comes from the stored value, and the panel height is always
                    // 376.
                    PanelPrd.Size = new Size(Convert.ToInt32(configDtGlobal.Rows[g]["Clmsize"]), 376);
                    SaleRightPanelWidth = Convert.ToInt32(nmWidth.Value);
                }
                else if (configDtGlobal.Rows[g]["Disname"].ToString() == "RowHight")
                {
                    int rowHight = Convert.ToInt32(configDtGlobal.Rows[g]["Clmsize"]);
                    nmRWidth.Value = Convert.ToDecimal(configDtGlobal.Rows[g]["Clmsize"]);
                    // Row templates affect only rows added after this point, and rows already in
                    // the grids keep their height.
                    DGVSaleInv.RowTemplate.Height = rowHight;
                    DgvPrd.RowTemplate.Height = rowHight;
                    DgvBatch.RowTemplate.Height = rowHight;
                }
                else if (configDtGlobal.Rows[g]["Disname"].ToString() == "RowFont")
                {
                    nmRFont.Value = Convert.ToDecimal(configDtGlobal.Rows[g]["Clmsize"]);
                    RowFont = Convert.ToInt32(nmRFont.Value);

                    // Header fonts are fixed at Arial 9 bold, and only the row font follows the
                    // stored size.
                    Font font9Bold = new Font("Arial", 9, FontStyle.Bold);
                    DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = font9Bold;
                    DgvPrd.ColumnHeadersDefaultCellStyle.Font = font9Bold;
                    DgvBatch.ColumnHeadersDefaultCellStyle.Font = font9Bold;
                    txtPrd.Font = font9Bold;

                    Font fontRow = new Font("Arial", RowFont, FontStyle.Regular);
                    DGVSaleInv.RowTemplate.DefaultCellStyle.Font = fontRow;
                    // The sale grid gets the font through its row template, while the product and
                    // batch grids get it through their default cell style.
                    DgvPrd.DefaultCellStyle.Font = fontRow;
                    DgvBatch.DefaultCellStyle.Font = fontRow;
                }

                // Rows whose clmlck is anything other than "0" never appear in the checklist.
                if (configDtGlobal.Rows[g]["active"].ToString() == 1.ToString() &&
                    configDtGlobal.Rows[g]["clmlck"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[g]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[g]["active"].ToString() == 0.ToString() &&
                         configDtGlobal.Rows[g]["clmlck"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[g]["DisName"].ToString(), false);
                }

                if (DGVSaleInv.Columns.Contains(configDtGlobal.Rows[g]["ColName"].ToString()) &&
                    configDtGlobal.Rows[g]["ColName"].ToString() != "" &&
                    DGVSaleInv.Columns[configDtGlobal.Rows[g]["ColName"].ToString()].FillWeight > 65535)
                {
                    DGVSaleInv.Columns[configDtGlobal.Rows[g]["ColName"].ToString()].FillWeight =
                        Convert.ToInt32(configDtGlobal.Rows[g]["clmSize"]);
                }

                if (DGVSaleInv.Columns.Contains(configDtGlobal.Rows[g]["ColName"].ToString()) &&
                    configDtGlobal.Rows[g]["ColName"].ToString() != "")
                {
                    // The header text is set for every matching column, active or not, using the
                    // trimmed display name.
                    DGVSaleInv.Columns[configDtGlobal.Rows[g]["ColName"].ToString()].HeaderText =
                        configDtGlobal.Rows[g]["DisName"].ToString().Trim();
                }
            }
        }
        #endregion
    }
}
