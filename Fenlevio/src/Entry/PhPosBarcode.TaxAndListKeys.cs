/*
 * Saves one branch's invoice tax rows from DGV_InvTax into invTaxInfo, sets a fixed POS discount,
 * and handles keyboard movement through the product and batch lookup grids on the barcode sales
 * form. instInvTax builds a single parameterised SQL batch. It deletes the invoice's tax rows for
 * the branch and then inserts them again, unless flg and sysnoGlobal choose the path that writes
 * each row into str1 as text. UpDown moves the shared RowIndex on Up and Down. It then copies the
 * highlighted row's product, unit, rack, maker and group into txtBarcdPrd, SysprdGlobal,
 * UnitIdGlobal and the panels, and at the end highlights the part of txtBarcdPrd after the first
 * gbstr.Length characters. Which columns it reads depends on bartf and on whether DGV_Batch is
 * visible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;

namespace Fenlevio.Entry
{
    /// <summary>
    /// Summary description for PhPosBarcode.
    /// </summary>
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Writes the tax lines for invoice Sysno and branch Brnid. It takes only the DGV_InvTax
        /// rows whose ColBrnid1 equals Brnid and sends them in one ExecuteNonQuery on the shared
        /// connection, which must already be open.
        /// </summary>
        private void instInvTax(int Brnid, string Sysno)
        {
            // The command gets a parameter for each row used, so one batch can carry the delete
            // and every insert.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            string inststr = "";
            int i;
            // k keeps the row count but is not read again in this method.
            int k = DGV_InvTax.Rows.Count;
            // With an empty grid no SQL runs, so tax rows already saved for the invoice stay in
            // the table.
            if (DGV_InvTax.Rows.Count > 0)
            {
                // pp is the next free slot in str1 and counts only rows taken by the flg == 0
                // path.
                int pp = 0;
                // The delete comes first in the same batch, so the inserts that follow replace the
                // invoice's old rows for this branch instead of adding to them.
                inststr = "delete from invTaxInfo where sysno=@sysno and brnid=@brnid;";
                // @sysno and @brnid are added once and shared by the delete and by every insert
                // statement.
                cmd.Parameters.AddWithValue("@sysno", Sysno);
                cmd.Parameters.AddWithValue("@brnid", Brnid);
                for (i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    int bid = 0;
                    // A null branch cell leaves bid at 0, so that row is used only when Brnid
                    // itself is 0.
                    if (DGV_InvTax.Rows[i].Cells["ColBrnid1"].Value != null)
                    {
                        bid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["ColBrnid1"].Value);
                    }
                    // Rows of other branches are skipped, but the loop index still moves on, so
                    // parameter suffixes can have gaps. For example, with branch 3 in rows 0 and 2
                    // and branch 5 in row 1, only @taxid0 and @taxid2 are created.
                    if (bid == Brnid)
                    {
                        int taxid = 0;
                        // Any amount or tax id whose cell is null stays 0 in the saved row.
                        decimal prd_value = 0, tax_val = 0, mrpval = 0, cp = 0, dr = 0;
                        if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
                        {
                            // A non-null cell goes straight through Convert.ToDecimal, so its
                            // value has to be a number or a numeric string.
                            prd_value = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
                        {
                            tax_val = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null)
                        {
                            mrpval = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
                        {
                            taxid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null)
                        {
                            cp = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
                        {
                            dr = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                        }
                        // Adding the row index to each parameter name keeps the names unique
                        // within the batch. For example, row 4 uses @taxid4 through @crnote4.
                        cmd.Parameters.AddWithValue("@taxid" + i, taxid);
                        cmd.Parameters.AddWithValue("@prdvalue" + i, prd_value);
                        cmd.Parameters.AddWithValue("@taxamt" + i, tax_val);
                        cmd.Parameters.AddWithValue("@mrpamt" + i, mrpval);
                        cmd.Parameters.AddWithValue("@drnote" + i, dr);
                        cmd.Parameters.AddWithValue("@crnote" + i, cp);
                        // With flg == 1 every matching row becomes an insert that references its
                        // own indexed parameters.
                        if (flg == 1)
                        {
                            inststr += "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) " +
                              "values (@sysno,@taxid" + i + ",@prdvalue" + i + ",@taxamt" + i + ",@mrpamt" + i + ",@drnote" + i + ",@crnote" + i + ",@brnid);";
                        }
                        else if (flg == 0 && sysnoGlobal != 0.ToString())
                        {
                            // On this path no SQL is added for the row. Instead the column list
                            // and the quoted values are stored as text for later use.
                            string colnam = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                            // The values are put into the text directly with string concatenation,
                            // each wrapped in single quotes, instead of being sent as parameters.
                            string colVal = "'" + taxid + "','" + prd_value + "','" + tax_val + "','" + mrpval + "','" + dr + "','" + cp + "','" + Brnid + "'";
                            // Each entry has the form columns~values~0~taxid~0~0. For example, tax
                            // id 2 gives an entry ending in ~0~2~0~0. str1 must have room for one
                            // slot per matching row.
                            str1[pp] = colnam + "~" + colVal + "~0~" + taxid + "~0~0";
                            pp++;
                        }
                        else
                        {
                            // This branch covers any flg other than 0 or 1, and flg == 0 when
                            // sysnoGlobal is "0". Both insert exactly as flg == 1 does.
                            inststr += "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) " +
                              "values (@sysno,@taxid" + i + ",@prdvalue" + i + ",@taxamt" + i + ",@mrpamt" + i + ",@drnote" + i + ",@crnote" + i + ",@brnid);";

                        }
                    }

                }
                // If every matching row took the str1 path, the batch holds only the delete, so
                // this call removes the branch's rows and inserts nothing.
                cmd.CommandText = inststr;
                cmd.ExecuteNonQuery();

            }

        }
        
        /// <summary>
        /// Puts the configured fixed discount into txtDiscP, but only when the option is on and the
        /// value text is not empty. Otherwise txtDiscP keeps whatever it already holds.
        /// </summary>
        private void SetSalesPosFixedDisc()
        {

            if (GlobalClass.SalesPosFixedDisc && GlobalClass.SalesPosFixedDiscValue != "")
            {
                txtDiscP.Text = GlobalClass.SalesPosFixedDiscValue.ToString();

            }
        }

        /// <summary>
        /// Key handler shared by the lookup grids. Grid is the grid the key came from. RowIndex
        /// keeps its value between calls and marks the highlighted row, and gbstr together with
        /// txtBarcdPrd decides the early exits and the final text selection.
        /// </summary>
        private void UpDown(DevComponents.DotNetBar.Controls.DataGridViewX Grid, KeyEventArgs e)
        {
            // F7 moves the selection to the salesman cell of the current sale row and skips
            // everything else.
            if (e.KeyCode == Keys.F7)
            {
                if (DGV_Sale.Rows.Count > 0)
                {
                    // Like the rest of this method, this uses CurrentRow without a null check, so
                    // it relies on DGV_Sale having a current row whenever it has rows.
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Selected = true;
                }
            }
            else
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Down on an empty grid leaves before RowIndex or any label is changed.
                    if ((Grid).Rows.Count == 0)
                    {
                        return;
                    }
                    // Down stops at the last row. For example, with 5 rows, RowIndex 2 becomes 3,
                    // and RowIndex 4 stays 4.
                    if (RowIndex != (Grid).Rows.Count - 1)
                    {
                        RowIndex = RowIndex + 1;
                    }
                    else
                    {
                        RowIndex = (Grid).Rows.Count - 1;
                    }

                    // In prefix mode, a visible batch grid means rows are batches, so the stock
                    // cell is focused and the barcode is shown. Otherwise the product name is
                    // focused and shown.
                    if (bartf == 0)//Prefix
                    {
                        if (DGV_Batch.Visible == true)//Bactch wise Stock
                        {
                            (Grid).Rows[RowIndex].Cells["clstk"].Selected = true;
                            (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["clstk"];

                            // Each Value.ToString() here expects the cell to hold a value. A null
                            // cell would throw.
                            txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                            // The batch grid is visible inside this block, so only the else part
                            // runs and the rack comes from Brack.
                            if (DGV_Batch.Visible != true)
                            {
                                panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                                panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                                panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                            }
                            else
                            {
                                panelRack.Text = (Grid).Rows[RowIndex].Cells["Brack"].Value.ToString();
                            }

                        }
                        else if (DGV_Batch.Visible != true)//NO Bactch wise stock
                        {
                            // After the clamp above, RowIndex is always below the row count, so
                            // this test passes whenever the grid has rows.
                            if (RowIndex < (Grid).Rows.Count)
                            {
                                (Grid).Rows[RowIndex].Cells["prdname"].Selected = true;
                                (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["prdname"];

                                txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["prdname"].Value.ToString();
                                SysprdGlobal = (Grid).Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                                panelRack.Text = (Grid).Rows[RowIndex].Cells["srack"].Value.ToString();
                                panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                                panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                            }
                        }
                    }

                    // In barcode mode the checks run in the opposite order. A hidden batch grid
                    // shows product details. A visible one shows the barcode, but only if the grid
                    // has a barcode column.
                    if (bartf == 1)//Barcode
                    {

                        if (DGV_Batch.Visible != true)//No Bactch wise Stock
                        {
                            (Grid).Rows[RowIndex].Cells["prdname"].Selected = true;
                            (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["prdname"];

                            txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdGlobal = (Grid).Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                            // The outer test already requires the batch grid to be hidden, so the
                            // rack comes from srack.
                            if (DGV_Batch.Visible != true)
                            {
                                panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                                panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                                panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                            }
                            else
                            {
                                panelRack.Text = (Grid).Rows[RowIndex].Cells["Brack"].Value.ToString();
                            }
                        }
                        else if (DGV_Batch.Visible == true && Grid.Columns.Contains("barcode"))//Bactch wise Stock
                        {
                            (Grid).Rows[RowIndex].Cells["clstk"].Selected = true;
                            (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["clstk"];

                            // In this branch the panels keep what they showed before. Only the
                            // text box and the two globals are updated.
                            txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                    }

                    //Batch
                    if (Grid.Name == "DGV_Batch")
                    {
                        (Grid).Rows[RowIndex].Cells["clstk"].Selected = true;
                        (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["clstk"];
                        // For the batch grid this also overwrites the product id and rack after
                        // the mode blocks above. It then returns before the Return handling and
                        // the text selection at the end of the method.
                        SysprdGlobal = (Grid).Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        panelRack.Text = (Grid).Rows[RowIndex].Cells["Brack"].Value.ToString();
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {

                    // Up stops at the first row. For example, RowIndex 3 becomes 2, and 0 stays 0.
                    // Unlike Down, nothing checks the row count first, so each block below tests
                    // for rows itself.
                    if (RowIndex != 0)
                    {
                        RowIndex = RowIndex - 1;
                    }
                    else
                    {
                        RowIndex = 0;
                    }

                    // Prefix mode shows the same product or batch details as Down. When batches
                    // are shown, the batch panel also gets the product name.
                    if (bartf == 0)
                    {
                        if (DGV_Batch.Visible != true)
                        {
                            if ((Grid).Rows.Count > 0)
                            {
                                (Grid).Rows[RowIndex].Cells["prdname"].Selected = true;
                                (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["prdname"];
                                txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["prdname"].Value.ToString();
                                SysprdGlobal = (Grid).Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                                panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                                panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                                panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                            }
                        }
                        else if (DGV_Batch.Visible == true)
                        {
                            if ((Grid).Rows.Count > 0)
                            {
                                (Grid).Rows[RowIndex].Cells["clstk"].Selected = true;
                                (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["clstk"];
                                txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["barcode"].Value.ToString();
                                SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                                // Only the Up path in prefix mode writes panelBatchTop.
                                panelBatchTop.Text = (Grid).Rows[RowIndex].Cells["prdname"].Value.ToString();

                            }
                        }
                    }

                    // Barcode mode on Up has the same layout as on Down, but here the rack is also
                    // set from Brack when batches are visible.
                    if (bartf == 1)//Barcode
                    {
                        if (DGV_Batch.Visible != true)
                        {
                            if ((Grid).Rows.Count > 0)
                            {
                                (Grid).Rows[RowIndex].Cells["prdname"].Selected = true;
                                (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["prdname"];
                                txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["prdname"].Value.ToString();
                                SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                                // The outer test has already ruled out a visible batch grid, so
                                // the srack branch is the one that runs.
                                if (DGV_Batch.Visible != true)
                                {
                                    panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                                    panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                                    panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                                }
                                else
                                {
                                    panelRack.Text = (Grid).Rows[RowIndex].Cells["Brack"].Value.ToString();
                                }
                            }
                        }
                        else if (DGV_Batch.Visible == true)
                        {
                            if ((Grid).Rows.Count > 0)
                            {
                                (Grid).Rows[RowIndex].Cells["clstk"].Selected = true;
                                (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["clstk"];
                                txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["barcode"].Value.ToString();
                                SysprdGlobal = (Grid).Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                                panelRack.Text = (Grid).Rows[RowIndex].Cells["Brack"].Value.ToString();
                            }
                        }

                    }
                    //Batch

                    if (Grid.Name == "DGV_Batch")
                    {
                        // The batch grid returns here, as it does on Down, so the text selection
                        // at the end of the method is not changed.
                        if ((Grid).Rows.Count > 0)
                        {
                            (Grid).Rows[RowIndex].Cells["clstk"].Selected = true;
                            (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["clstk"];
                            SysprdGlobal = (Grid).Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                            panelRack.Text = (Grid).Rows[RowIndex].Cells["Brack"].Value.ToString();
                            return;
                        }
                    }

                }

                // When gbstr and the text box are both empty, the method leaves before any row is
                // read.
                if (gbstr == "")
                {
                    if (txtBarcdPrd.Text == "")//To Prevent Two Error Sounds
                    {

                        gbstr = "";
                        return;
                    }
                }

                // Return with an empty text box leaves early. Return with text skips the refill
                // below and goes straight to the selection step.
                if (e.KeyCode == Keys.Return)
                {
                    if (txtBarcdPrd.Text == "")
                    {

                        gbstr = "";
                        return;
                    }

                }

                else
                {
                    // This else runs for every key other than Return, including Up and Down, so
                    // the details they just set are written again from the same row.
                    if (bartf == 0)//Prefix
                    {
                        // In prefix mode, three characters or fewer fill the box from the row's
                        // barcode. Longer text fills it from prdname, but only when BarSearch is
                        // 0.
                        if (txtBarcdPrd.Text.Length <= 3)
                        {


                            if ((Grid).Rows.Count > 0)
                            {
                                // The unitid check is a condition for the whole refill. The
                                // barcode and srack checks make those two fields optional, and a
                                // missing srack clears the rack label.
                                if ((Grid).Columns.Contains("unitid"))
                                {
                                    {
                                        Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
                                        Grid.CurrentCell = (Grid).Rows[RowIndex].Cells["clstk"];
                                        if ((Grid).Columns.Contains("barcode"))
                                        {
                                            txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["barcode"].Value.ToString();
                                        }
                                        SysprdGlobal = (Grid).Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                                        if ((Grid).Columns.Contains("srack"))
                                        {
                                            panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                                        }
                                        else
                                        {
                                            panelRack.Text = "";
                                        }

                                        panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                                        panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                                    }
                                }
                            }
                        }
                        else
                        {
                            if ((Grid).Rows.Count > 0)
                            {
                                // When BarSearch is not 0, nothing is refilled and the text box
                                // keeps what was typed.
                                if (BarSearch == 0)
                                {
                                    if ((Grid).Rows.Count > 0)
                                    {
                                        {
                                            (Grid).Rows[RowIndex].Cells["prdname"].Selected = true;
                                            txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["prdname"].Value.ToString();
                                            SysprdGlobal = (Grid).Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                            UnitIdGlobal = (Grid).Rows[RowIndex].Cells["unitid"].Value.ToString();
                                            // This path reads the rack from Brack, while the
                                            // short-text path above reads it from srack.
                                            panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (bartf == 1)//Barcode
                    {

                        // This block reads from itemgrd, not from the grid that raised the key,
                        // and it checks RowIndex against itemgrd's own row count.
                        if (RowIndex < itemgrd.Rows.Count && DGV_Batch.Visible != true)
                        {
                                    itemgrd.Rows[RowIndex].Cells["prdname"].Selected = true;
                                    itemgrd.CurrentCell = itemgrd.Rows[RowIndex].Cells["prdname"];
                                    txtBarcdPrd.Text = itemgrd.Rows[RowIndex].Cells["prdname"].Value.ToString();
                                    SysprdGlobal = itemgrd.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                    UnitIdGlobal = itemgrd.Rows[RowIndex].Cells["unitid"].Value.ToString();
                                    // The enclosing test already requires DGV_Batch to be hidden,
                                    // so the rack always comes from srack here.
                                    if (DGV_Batch.Visible != true)
                                    {
                                        panelRack.Text = itemgrd.Rows[RowIndex].Cells["srack"].Value.ToString();
                                    }
                                    else
                                    {
                                        panelRack.Text = (DGV_Batch).Rows[RowIndex].Cells["Brack"].Value.ToString();
                                    }
                        }
                        else if (DGV_Batch.Visible == true)
                        {
                            // With batches visible, only text of three characters or fewer is
                            // refilled from the batch row's barcode.
                            if (txtBarcdPrd.Text.Length <= 3)
                            {


                                if ((Grid).Rows.Count > 0)
                                {

                                    {
                                        (Grid).Rows[RowIndex].Cells["clstk"].Selected = true;
                                        (Grid).CurrentCell = (Grid).Rows[RowIndex].Cells["clstk"];
                                        txtBarcdPrd.Text = (Grid).Rows[RowIndex].Cells["barcode"].Value.ToString();
                                        SysprdGlobal = (Grid).Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                                        // DGV_Batch is visible in this block, so the rack comes
                                        // from Brack and the maker and group panels are left as
                                        // they were.
                                        if (DGV_Batch.Visible != true)
                                        {
                                            panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                                            panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                                            panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                                        }
                                        else
                                        {
                                            panelRack.Text = (Grid).Rows[RowIndex].Cells["Brack"].Value.ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }


                }

                // This leaves the first gbstr.Length characters unselected and highlights the
                // rest. For example, with gbstr "par" and the text "paracetamol", SelectionStart
                // is 3 and SelectionLength is 8.
                if (gbstr.Length > 0 && txtBarcdPrd.Text.Length > 0 && txtBarcdPrd.Text.Length >= gbstr.Length)
                {
                    txtBarcdPrd.SelectionStart = gbstr.Length;
                    txtBarcdPrd.SelectionLength = (txtBarcdPrd).Text.Length - gbstr.Length;
                }
                else
                {
                    // If the text is shorter than gbstr, or either one is empty, the caret goes to
                    // the start and the selection length is not changed.
                    txtBarcdPrd.SelectionStart = 0;
                }


            }
        }
    }
}
