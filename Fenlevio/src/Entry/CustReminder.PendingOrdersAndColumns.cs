/*
 * Manages a reminder form's purchase-order grids and helpers. Checked rows in the pending-order
 * grid DGVOrdPend are copied into the purchase-order grid DGV_PurOrd, with tax details looked up
 * in the shared GlobalDataTable tables and taxcal called for each new row. The rest of the code
 * toggles select cells, runs the print handler as an email export by setting and then clearing
 * GlobalClass flags, rewrites the default column layout rows in the config table, and lets the
 * user drag the column-settings panel. SearchText2 turns typed text into a DataView filter for
 * type-ahead search, and the key handlers move focus from field to field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {

        /// <summary>
        /// Copies every pending row whose select cell reads "True" into DGV_PurOrd, then hides the
        /// pending-order panel, whether or not any row was copied.
        /// </summary>
        private void btnOKorder_Click(object sender, EventArgs e)
        {
            // With the new-row placeholder switched off, Rows.Count - 1 is always the row just
            // added, so every write below lands on the copied row and not on the placeholder.
            DGV_PurOrd.AllowUserToAddRows = false;
            for (int i = 0; i < DGVOrdPend.Rows.Count; i++)
            {
                // Rows never ticked have a null select cell and are skipped.
                if (DGVOrdPend.Rows[i].Cells["ColSelectP"].Value == null) { continue; }
                // Values are compared as text, so a cell holding the bool true or the string
                // "True" both count as selected.
                if (DGVOrdPend.Rows[i].Cells["ColSelectP"].Value.ToString() == true.ToString())
                {
                    // The new row gets true in its first column. Every later write goes to this
                    // row through Rows.Count - 1.
                    DGV_PurOrd.Rows.Add(true);
                    // These source cells are read with ToString and no null check, so each
                    // selected pending row must have the id, product, pack, code, quantity and
                    // unit cells filled.
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColPOSysrec"].Value = DGVOrdPend.Rows[i].Cells["ColSysrec"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnSysprd"].Value = DGVOrdPend.Rows[i].Cells["ColPrdid"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnPrdName"].Value = DGVOrdPend.Rows[i].Cells["ColPrdName"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColPrdPack"].Value = DGVOrdPend.Rows[i].Cells["ColPacking"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnPrdCode"].Value = DGVOrdPend.Rows[i].Cells["ColPrdCode"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnQnty"].Value = DGVOrdPend.Rows[i].Cells["ColQnty"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColUnitId"].Value = DGVOrdPend.Rows[i].Cells["ColUnit"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnNB"].Value = 1;
                    // Each of the five rate columns falls back to the text "0" when its source
                    // cell is null, so later tax calculation always finds a value.
                    if (DGVOrdPend.Rows[i].Cells["ColPrate"].Value != null)
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnPRate"].Value = DGVOrdPend.Rows[i].Cells["ColPrate"].Value.ToString();
                    }
                    else
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnPRate"].Value = 0.ToString();
                    }
                    if (DGVOrdPend.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnMRP"].Value = DGVOrdPend.Rows[i].Cells["ColMRP"].Value.ToString();
                    }
                    else
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnMRP"].Value = 0.ToString();
                    }
                    if (DGVOrdPend.Rows[i].Cells["ColRate"].Value != null)
                    {

                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnReRate"].Value = DGVOrdPend.Rows[i].Cells["ColRate"].Value.ToString();

                    }
                    else
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnReRate"].Value = 0.ToString();
                    }
                    if (DGVOrdPend.Rows[i].Cells["ColStkRate"].Value != null)
                    {

                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnStkRate"].Value = DGVOrdPend.Rows[i].Cells["ColStkRate"].Value.ToString();

                    }
                    else
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnStkRate"].Value = 0.ToString();
                    }
                    if (DGVOrdPend.Rows[i].Cells["ColTrnRate"].Value != null)
                    {

                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnTrRate"].Value = DGVOrdPend.Rows[i].Cells["ColTrnRate"].Value.ToString();

                    }
                    else
                    {
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnTrRate"].Value = 0.ToString();
                    }
                    // The product's purchase record is matched on product id and the current
                    // branch. If there is no match, p[0] throws, the empty catch swallows it, and
                    // the tax id and tax type cells stay unset.
                    try
                    {
                        DataRow[] p = GlobalDataTable.ProductPurchase.Select("sysprd = '" + DGVOrdPend.Rows[i].Cells["ColPrdid"].Value.ToString() + "' and brnid='" + GlobalClass.GlobalBrID + "'");
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnTaxid"].Value = p[0]["ptaxid"].ToString();
                        DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnTaxType"].Value = p[0]["taxdesc"].ToString();
                    }
                    catch
                    { }
                    // The source system id and both discount cells also have no null check and
                    // must be filled.
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColPSys"].Value = DGVOrdPend.Rows[i].Cells["colSsysid"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnSDisc"].Value = DGVOrdPend.Rows[i].Cells["ColSDisc"].Value.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnDiscp"].Value = DGVOrdPend.Rows[i].Cells["ColDisc"].Value.ToString();
                    // This lookup has no try block. If ColumnTaxid was left empty above, or no tax
                    // row matches, the tax detail cells are left empty and copying continues.
                    DataRow[] r = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnTaxid"].Value + "'");
                    // The rate and the three tax-basis flags are copied only when a tax row with
                    // this id was found.
                    if (r.Length > 0)
                    {
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColTxRt"].Value = r[0]["taxrt"].ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColTxOnQty"].Value = r[0]["txonqty"].ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColTxOnRt"].Value = r[0]["txonrt"].ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColTxAftDis"].Value = r[0]["txaftdisc"].ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColTxAftDis"].Value = r[0]["txaftdisc"].ToString();
                    }
                    // The serial number is the grid's row count after the add. With three rows
                    // already in the grid, the new row is numbered "4".
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnSlNo"].Value = DGV_PurOrd.Rows.Count.ToString();
                    DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnSlNo"].Style.BackColor = Color.LightCyan;
                    // taxcal is given the index of the row just filled, after all of its rate and
                    // tax cells have been set.
                    taxcal(DGV_PurOrd.Rows.Count - 1);
                }
            }
            PanelPendingOrd.Visible = false;
        }


        /// <summary>
        /// A header click (row index -1) toggles every select cell. A body click toggles only when
        /// the current cell is that row's ColSelect cell.
        /// </summary>
        private void DGV_PurOrdF_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DGV_PurOrdF, "ColSelect");
            }
            else if (DGV_PurOrdF.CurrentCell == DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"])
            {
                // A null or "False" cell becomes "True" and anything else becomes "False". The
                // values are stored as strings, which matches the string comparison used in
                // btnOKorder_Click.
                if (DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"].Value == null)
                {
                    DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"].Value = true.ToString();
                }
                else if (DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == false.ToString())
                {
                    DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"].Value = true.ToString();
                }
                else
                {
                    DGV_PurOrdF.Rows[e.RowIndex].Cells["ColSelect"].Value = false.ToString();
                }
            }
        }
        /// <summary>
        /// Runs the normal print handler with the export flags set, so the same print path produces
        /// the "PurOrd" attachment named "Purchase Order".
        /// </summary>
        private void btn_SendEmail_Click(object sender, EventArgs e)
        {
            GlobalClass.IsExport = true;
            GlobalClass.AttchFile = "PurOrd";
            GlobalClass.PrintName = "Purchase Order";
            btn_Print_Click(sender, e);
            // The flags are cleared right after printing so they do not stay set for later calls.
            // If btn_Print_Click throws, these resets are skipped.
            GlobalClass.IsExport = false;
            GlobalClass.AttchFile = "";
            GlobalClass.PrintName = "";
        }
       

        
        private void txt_prdName_Enter(object sender, EventArgs e)
        {

            // Entering the product-name box shows the product panel.
            PanelPrd.Visible = true;
        }

        private void DGVOrdPend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only header clicks act here. They toggle the ColSelectP cells of all pending rows.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DGVOrdPend, "ColSelectP");
            }
        }

        private void DGVOrdPend_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DGVOrdPend, "ColSelectP");
            }
        }

        private void btn_CheckAll_Click(object sender, EventArgs e)
        {
            GlobalClass.AllCheck(DGVOrdPend, "ColSelectP");
        }

        private void PurOrder_VisibleChanged(object sender, EventArgs e)
        {
            // Records this form's Name as the current page on every visibility change, whether the
            // form is being shown or hidden.
            GlobalClass.CurenPageName = this.Name;
        }

        private void panelClmSetting_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the settings panel restores the default column layout in the
            // database.
            ReSetPurOrdClmSetting();
        }
        /// <summary>
        /// Replaces all config rows for vctype 17 in the current branch with twelve default column
        /// entries, sent as one batch through one command. clmord values 5 and 8 are not used.
        /// </summary>
        private void ReSetPurOrdClmSetting()
        {
            // The delete runs first in the batch, so each column appears only once after the
            // inserts, even if the reset is run again.
            string clStr = "delete from config where vctype=17 and brnid=@brnid;";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnSlNo','Sl.No',1,@brnid,'20',1,1);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnPrdName','Product Name',1,@brnid,'100.0609',2,1);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColPrdPack','Pack',1,@brnid,'40',3,0);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnPrdCode','Product Code',0,@brnid,'40',4,0);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnSize','Size',0,@brnid,'40',6,0);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnMark','Mark',0,@brnid,'40',7,0);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnMRP','MRP',1,@brnid,'28.16603',9,0);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnReRate','S Rate',0,@brnid,'28.16603',10,0);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',11,0);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',12,0);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnRate1','Rate1',0,@brnid,'28.16603',13,0);";
            clStr += @"INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) 
        VALUES (17,'ColumnRate2','Rate2',0,@brnid,'28.16603',14,0);";

            // ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already. Nothing here
            // reloads the grid after the database changes.
            SqlCommand cmd = new SqlCommand(clStr, GlobalClassSqlSev.Sqlcon);
            // The branch id is passed as a parameter, converted to a string, and used for the
            // delete and for every insert.
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.ExecuteNonQuery();
        }

        private void btnClmSetClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Forces upper-case typing in the type, size and mark columns. It relies on those columns
        /// using a TextBox editing control.
        /// </summary>
        private void DGV_PurOrd_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_PurOrd.CurrentCell.ColumnIndex == DGV_PurOrd.Columns["ColumnType"].Index ||
                DGV_PurOrd.CurrentCell.ColumnIndex == DGV_PurOrd.Columns["ColumnSize"].Index ||
                DGV_PurOrd.CurrentCell.ColumnIndex == DGV_PurOrd.Columns["ColumnMark"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void panelClmSetting_MouseDown(object sender, MouseEventArgs e)
        {
            // The start position is the cursor's screen position, so later movement is measured in
            // screen coordinates whatever control is under the cursor.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSetting_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelClmSetting_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Dragging panelClmSetting moves PanelChkLDgv by the cursor's change in position.
                // With the panel at (100,50) and the cursor moving from (300,200) to (310,195),
                // the panel moves to (110,45).
                PanelChkLDgv.Location = new Point((PanelChkLDgv.Location.X - dragposition.X) + Cursor.Position.X, (PanelChkLDgv.Location.Y - dragposition.Y) + Cursor.Position.Y);
                // The reference point is reset on each move, so every event applies only the
                // latest step.
                dragposition = Cursor.Position;
            }
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            LoadFindData();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            LoadFindData();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key press in the from-date box goes to GlobalClass.navi with the to-date box as
            // the target.
            GlobalClass.navi(e, MskTDt);
        }
        #region SearchText(Search in All Dgv)
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter (character 13) in the to-date box reloads the search results.
            if (e.KeyChar == (char)13)
            {
                LoadFindData();
            }
        }

        /// <summary>
        /// Filters dtFetch on column F1, and on F2 when the text has a comma, shows the first match
        /// in txtName, and returns the search string to keep. That string is shortened by one
        /// character when nothing matches.
        /// </summary>
        private string SearchText2(string gbstr, DataTable dtFetch, string F1, string F2, TextBoxX txtName, DataGridViewX DgvS, KeyPressEventArgs e, string ID)
        {
            // GId is cleared first, so it stays empty when no row matches.
            GlobalClass.GId = "";
            DataView dv = new DataView(dtFetch);
            string aftSpace = "";
            // With a comma, "ab cd,ef" gives lenC 5, befComma "ab cd" and aftComma "ef". The text
            // after the space becomes aftSpace " cd" with its leading space. The filter is F1 like
            // 'ab%' and F1 like '% cd%' and F2 like 'ef%'.
            if (gbstr.IndexOf(",") != -1)
            {
                int lenC = 0;
                lenC = gbstr.IndexOf(",", lenC);
                string befComma = "", aftComma = "";
                befComma = gbstr.Substring(0, lenC);
                aftComma = gbstr.Substring(lenC, gbstr.Length - lenC).Replace(",", "");
                if (befComma.IndexOf(" ") != -1)
                {
                    int lenS = 0;
                    lenS = befComma.IndexOf(" ", lenS);
                    aftSpace = gbstr.Substring(lenS, (gbstr.IndexOf(",") - lenS));
                    // Quotes in the typed text are doubled so the filter expression stays valid.
                    dv.RowFilter = F1 + " like '" + befComma.Substring(0, lenS).Replace("'", "''") + "%' and " + F1 + " like '%" + aftSpace.Replace("'", "''") + "%' and " + F2 + " like '" + aftComma.Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    // Without a space before the comma, "abc,ef" filters F1 like 'abc%' and F2
                    // like '%ef%'. In this case F2 matches anywhere in the value, not only at its
                    // start.
                    dv.RowFilter = F1 + " like '" + befComma.Trim().Replace("'", "''") + "%' and " + F2 + " like '%" + aftComma.Trim().Replace("'", "''") + "%'";
                }

            }
            else
            {
                // Without a comma, "ab cd" filters on F1 starting with "ab" and containing " cd".
                if (gbstr.IndexOf(" ") != -1)
                {
                    int lenS = 0;
                    lenS = gbstr.IndexOf(" ", lenS);
                    aftSpace = gbstr.Substring(lenS, gbstr.Length - lenS);
                    dv.RowFilter = F1 + " like '" + gbstr.Substring(0, lenS).Replace("'", "''") + "%' and " + F1 + " like '%" + aftSpace.Replace("'", "''") + "%'";
                }
                else
                {
                    // A single word is a plain prefix match on F1, for example "abc" becomes F1
                    // like 'abc%'.
                    dv.RowFilter = F1 + " like '" + gbstr.Trim().Replace("'", "''") + "%'";
                    if (gbstr.Length == 1)
                    {
                        txtName.SelectionLength = 0;
                    }
                    else
                    {
                        if (txtName.Text.Length > gbstr.Length)
                        {
                            txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            txtName.SelectionLength = gbstr.Length;
                        }
                    }
                    
               }
            }
            // When no row matches, the last typed character is dropped from the returned string
            // and the grid keeps its previous source. For example, "abcx" with no match returns
            // "abc".
            if (dv.Count == 0) { gbstr = gbstr.Substring(0, gbstr.Length - 1); }
            else
            {
                DgvS.DataSource = dv;
                if (DgvS.Columns.Count > 0)
                {
                    DgvS.BringToFront();
                    // The first matching row's F1 text replaces the box text, and its ID column
                    // becomes GlobalClass.GId.
                    txtName.Text = DgvS.Rows[0].Cells[F1].Value.ToString();
                    GlobalClass.GId = DgvS.Rows[0].Cells[ID].Value.ToString();
                }
                GlobalClass.SetRowIndex = 0;
            }
            // The key press is marked handled, so the text box does not insert the character
            // itself. The text comes only from the matched row.
            e.Handled = true;
            if (aftSpace != "" && txtName.Text.Length > 0)
            {
                // With a second word, the caret goes after it and the rest is selected. For text
                // "AB CD EFG" and aftSpace " CD", start is 2 + 3 = 5 and length is 9 - 5 = 4.
                txtName.SelectionStart = txtName.Text.IndexOf(aftSpace.ToUpper()) + aftSpace.Length;
                txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(aftSpace) + aftSpace.Length);
            }
            else if (txtName.Text.Length > 0)
            {
                // Otherwise the typed part stays unselected and the rest of the match is selected.
                // Typing "abc" against "ABCDEF" gives start 3 and length 3, so the next key
                // replaces "DEF".
                txtName.SelectionStart = gbstr.Length;
                if (txtName.Text.Length > gbstr.Length)
                {
                    txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                }
                
            }
            return gbstr;
        }

        #endregion SearchText(Search in All Dgv)

        private void DgvParty_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
        }

        

        private void DGV_PurOrd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {

        }

      

        private void DGV_PurOrdF_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
     

        private void txtPartyName_DoubleClick(object sender, EventArgs e)
        {

        }
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
                // Key presses in the party name box and the address box go to GlobalClass.navi,
                // with the next field as the target.
                GlobalClass.navi(e, txtAddress);
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
                GlobalClass.navi(e, txtTownCity);
        }

        private void txtTownCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the town/city box adds a new purchase row.
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }

        private void txtNote_TextChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true. The base class
            // then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }



}
