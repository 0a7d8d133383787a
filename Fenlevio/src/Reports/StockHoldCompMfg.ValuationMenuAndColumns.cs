/*
 * Handles the stock report's menu, grid and barcode events. Menu items store a column-choice code
 * in ShowClmn and then call ShowSetColumn. Double-clicking a cell in any of the three grids calls
 * ShowDtls. Double-clicking the top panel flips the shwclm flag and applies it to the movement
 * columns of all four grids. Pressing Enter in the barcode box marks the matching row in
 * dgvBarcode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Data.OleDb;
using Fenlevio.Reports;


namespace Fenlevio.Reports
{
    public partial class StockHoldCompMfg : Form
    {
        /// <summary>
        /// Each of the seven menu handlers stores its own code (1 to 7) in ShowClmn before calling
        /// ShowSetColumn. The field is set first, so anything that reads it during the call sees
        /// the new choice rather than the previous one.
        /// </summary>
        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowClmn = 1;
            ShowSetColumn();
        }

        private void mRPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowClmn = 2;
            ShowSetColumn();
        }

        private void stockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowClmn = 3;
            ShowSetColumn();
        }

        /// <summary>
        /// The numbered toolStripMenuItem handlers continue the sequence. Item 3 gives 4, item 2
        /// gives 5, item 1 gives 6 and item 4 gives 7, so the code follows the handler and not the
        /// number in the item's name.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ShowClmn = 4;
            ShowSetColumn();


        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ShowClmn = 5;
            ShowSetColumn();

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowClmn = 6;
            ShowSetColumn();

        }
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ShowClmn = 7;
            ShowSetColumn();

        }

        /// <summary>
        /// The group, product and company grids share one handler body. Any double-clicked cell,
        /// header or not, leads to the same ShowDtls call, and the clicked row and column are not
        /// passed on.
        /// </summary>
        private void DgvGrps_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowDtls();
        }
        private void dgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowDtls();
        }
        private void dgvComp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowDtls();
        }
        /// <summary>
        /// Toggles the column mode. A value of 0 becomes 1, and any other value, including one set
        /// elsewhere, becomes 0. ShowHideClms then applies the new state right away.
        /// </summary>
        private void Panel_Top_DoubleClick(object sender, EventArgs e)
        {
            if (shwclm == 0)
            {
                shwclm = 1;
            }
            else
            {
                shwclm = 0;
            }
            ShowHideClms();
        }
        /// <summary>
        /// When shwclm is 1, the opening stock, receipt, issue and transfer columns are shown;
        /// otherwise they are hidden. In both branches every width and the closing-stock format are
        /// reset, so the layout comes out the same whichever way the toggle goes. A grid with no
        /// rows is skipped and keeps whatever settings it had.
        /// </summary>
        private void ShowHideClms()
        {
            if (shwclm == 1)
            {
                if (DgvGrps.Rows.Count > 0)
                {
                    DgvGrps.Columns["Opstk"].Visible = true;
                    DgvGrps.Columns["Rqty"].Visible = true;
                    DgvGrps.Columns["IsQty"].Visible = true;
                    DgvGrps.Columns["tranqty"].Visible = true;
                    DgvGrps.Columns["Opstk"].Width = 50;
                    DgvGrps.Columns["Rqty"].Width = 50;
                    DgvGrps.Columns["IsQty"].Width = 50;
                    DgvGrps.Columns["tranqty"].Width = 50;
                    DgvGrps.Columns["clstk"].Width = 50;
                    // This is a custom numeric format. The '#' characters before the point
                    // suppress leading zeros and do not cap the integer digits. Whatever
                    // GlobalClass.QntyDecPp holds sets the decimal places. If it held "000", a
                    // value of 12.5 would show as 12.500 and 0.5 as .500.
                    DgvGrps.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }

                if (dgvComp.Rows.Count > 0)
                {
                    dgvComp.Columns["Opstk"].Visible = true;
                    dgvComp.Columns["Rqty"].Visible = true;
                    dgvComp.Columns["IsQty"].Visible = true;
                    dgvComp.Columns["tranqty"].Visible = true;
                    dgvComp.Columns["Opstk"].Width = 50;
                    dgvComp.Columns["Rqty"].Width = 50;
                    dgvComp.Columns["IsQty"].Width = 50;
                    dgvComp.Columns["tranqty"].Width = 50;
                    dgvComp.Columns["clstk"].Width = 50;
                    dgvComp.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }

                if (dgvPrd.Rows.Count > 0)
                {
                    dgvPrd.Columns["Opstk"].Visible = true;
                    dgvPrd.Columns["Rqty"].Visible = true;
                    dgvPrd.Columns["IsQty"].Visible = true;
                    dgvPrd.Columns["tranqty"].Visible = true;
                    dgvPrd.Columns["Opstk"].Width = 50;
                    dgvPrd.Columns["Rqty"].Width = 50;
                    dgvPrd.Columns["IsQty"].Width = 50;
                    dgvPrd.Columns["tranqty"].Width = 50;
                    dgvPrd.Columns["clstk"].Width = 50;
                    dgvPrd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }

                if (dgvBarcode.Rows.Count > 0)
                {
                    // Only the barcode grid has a Barcode column to reveal, and it is made wider
                    // (100) than the quantity columns (50).
                    dgvBarcode.Columns["Barcode"].Visible = true;
                    dgvBarcode.Columns["Opstk"].Visible = true;
                    dgvBarcode.Columns["Rqty"].Visible = true;
                    dgvBarcode.Columns["IsQty"].Visible = true;
                    dgvBarcode.Columns["tranqty"].Visible = true;
                    dgvBarcode.Columns["Barcode"].Width = 100;
                    dgvBarcode.Columns["Opstk"].Width = 50;
                    dgvBarcode.Columns["Rqty"].Width = 50;
                    dgvBarcode.Columns["IsQty"].Width = 50;
                    dgvBarcode.Columns["tranqty"].Width = 50;
                    dgvBarcode.Columns["clstk"].Width = 50;
                    dgvBarcode.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
            }
            else
            {
                if (DgvGrps.Rows.Count > 0)
                {
                    DgvGrps.Columns["Opstk"].Visible = false;
                    DgvGrps.Columns["Rqty"].Visible = false;
                    DgvGrps.Columns["IsQty"].Visible = false;
                    DgvGrps.Columns["tranqty"].Visible = false;
                    DgvGrps.Columns["Opstk"].Width = 50;
                    DgvGrps.Columns["Rqty"].Width = 50;
                    DgvGrps.Columns["IsQty"].Width = 50;
                    DgvGrps.Columns["tranqty"].Width = 50;
                    DgvGrps.Columns["clstk"].Width = 50;
                    DgvGrps.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }

                if (dgvComp.Rows.Count > 0)
                {
                    dgvComp.Columns["Opstk"].Visible = false;
                    dgvComp.Columns["Rqty"].Visible = false;
                    dgvComp.Columns["IsQty"].Visible = false;
                    dgvComp.Columns["tranqty"].Visible = false;
                    dgvComp.Columns["Opstk"].Width = 50;
                    dgvComp.Columns["Rqty"].Width = 50;
                    dgvComp.Columns["IsQty"].Width = 50;
                    dgvComp.Columns["tranqty"].Width = 50;
                    dgvComp.Columns["clstk"].Width = 50;
                    dgvComp.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }

                if (dgvPrd.Rows.Count > 0)
                {
                    dgvPrd.Columns["Opstk"].Visible = false;
                    dgvPrd.Columns["Rqty"].Visible = false;
                    dgvPrd.Columns["IsQty"].Visible = false;
                    dgvPrd.Columns["tranqty"].Visible = false;
                    dgvPrd.Columns["Opstk"].Width = 50;
                    dgvPrd.Columns["Rqty"].Width = 50;
                    dgvPrd.Columns["IsQty"].Width = 50;
                    dgvPrd.Columns["tranqty"].Width = 50;
                    dgvPrd.Columns["clstk"].Width = 50;
                    dgvPrd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }

                if (dgvBarcode.Rows.Count > 0)
                {
                    // The hide branch leaves the Barcode column's visibility as it is and resets
                    // only its width. So a barcode column shown by the other branch stays visible
                    // after toggling back.
                    dgvBarcode.Columns["Opstk"].Visible = false;
                    dgvBarcode.Columns["Rqty"].Visible = false;
                    dgvBarcode.Columns["IsQty"].Visible = false;
                    dgvBarcode.Columns["tranqty"].Visible = false;
                    dgvBarcode.Columns["Barcode"].Width = 100;
                    dgvBarcode.Columns["Opstk"].Width = 50;
                    dgvBarcode.Columns["Rqty"].Width = 50;
                    dgvBarcode.Columns["IsQty"].Width = 50;
                    dgvBarcode.Columns["tranqty"].Width = 50;
                    dgvBarcode.Columns["clstk"].Width = 50;
                    dgvBarcode.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
            }
        }

        private void txtBarCD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter (carriage return). Other keys type into the box as normal. The
            // search runs only while the barcode panel is visible, so Enter does nothing while the
            // panel is collapsed.
            if (e.KeyChar == 13)
            {
                if(ExpPanelBarcode.Visible)
                {
                    BarcodeSrch();
                }
            }
        }
        /// <summary>
        /// The lookup takes two steps. First the typed barcode is looked up in dtBarCode to get its
        /// batch id. Then dgvBarcode is scanned for the first row carrying that id.
        /// </summary>
        private void BarcodeSrch()
        {
            // The batch id stays "0" when dtBarCode is empty or no barcode matches. The grid scan
            // still runs with that value.
            string BAtchid="0";
            if (dtBarCode.Rows.Count > 0)
            {
                // Single quotes are doubled because DataTable.Select parses its argument as a
                // filter expression. A barcode such as AB'1 becomes the literal 'AB''1' instead of
                // ending the string early. If several rows share the barcode, only the first is
                // used.
                DataRow[] dr = dtBarCode.Select("Barcode = '"+txtBarCD.Text.Replace("'", "''") +"'");
                if (dr.Length > 0)
                {
                    BAtchid = dr[0]["BatchId"].ToString();
                }
            }
            for (int i = 0; i < dgvBarcode.Rows.Count; i++)
            {
                // Batch ids are compared as strings, so the grid value and the table value must
                // format identically to match.
                if (dgvBarcode.Rows[i].Cells["BatchId"].Value.ToString() == BAtchid)
                {
                    // Marking adds to earlier marks. Rows marked by earlier scans keep their pink
                    // background and their "1" flag. Setting CurrentCell moves the grid's focus to
                    // the Barcode cell of the found row.
                    dgvBarcode.Rows[i].Cells["ColSelectBarCode"].Value = "1";
                    dgvBarcode.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    dgvBarcode.CurrentCell = dgvBarcode.Rows[i].Cells["Barcode"];
                    // The box is cleared only on a match, so the next scan can be entered at once.
                    // On a miss the text stays for correction. Returning stops at the first
                    // matching row, so one scan marks at most one row.
                    txtBarCD.Text = "";
                    return;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from the
            // finalizer path. The base Form is always disposed afterwards, whichever way the call
            // came in.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
    }
}
