/*
 * Supports the purchase challan form: it picks debit and credit note parties, loads a purchase
 * sent from another screen for editing, and picks product batches. It also runs the
 * purchase-to-sale party picker and chooses the bill number series. Most handlers share form state
 * rather than pass values. FlgNote chooses which note box a grid pick fills. GDrNoteId, GCrNoteId
 * and Sfn_sysid hold the chosen party ids, and SelRowIndex tracks the keyboard cursor in the
 * picker grids. GlobStr and gbstr carry the typed search text between key events. A party is
 * confirmed by looking its id up again in the master table, so the box shows the master name
 * rather than the grid text.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan
    {
        /// <summary>
        /// Double-click on the shared note-party grid. FlgNote chooses the target: 1 fills the
        /// debit note party, 2 fills the credit note party. The name and id are first taken from
        /// the double-clicked row. When a name results, the id is looked up
        /// again in FnameAlldt so that the text matches the master row. The empty catch swallows a
        /// missing row or a null cell, and in that case the panel stays open.
        /// </summary>
        void DgvDrNote_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if ((DgvDrNote.CurrentRow.Selected == true))
                {
                    int i = e.RowIndex;
                    DataRow[] foundRows;

                    if ((FlgNote == 1))
                    {
                        txtDrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        // An empty fn_sysid cell leaves GDrNoteId at whatever a previous pick or
                        // search stored, and the master lookup below then uses that older id. For
                        // example, a row with fname "ABC" and fn_sysid "12" sets the id to 12 and
                        // then reads fname back from the master row with fn_sysid 12.
                        if ((DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString() != ""))
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());
                        if ((txtDrNote.Text != ""))
                        {
                            foundRows = FnameAlldt.Select("fn_sysid = '" + GDrNoteId + "'");
                            GDrNoteId = Convert.ToInt32(foundRows[0]["fn_sysid"].ToString());
                            txtDrNote.Text = foundRows[0]["fname"].ToString();
                        }
                        else
                        {
                            // This branch only runs when the double-clicked row gave an empty name;
                            // it reads that same row again.
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());
                            txtDrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        }
                        // The selection starts at 0 and is as long as GlobStr, not the box text.
                        // When GlobStr is empty, nothing ends up highlighted.
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;

                        txtDrAmt.Focus();
                    }
                    else if ((FlgNote == 2))
                    {
                        txtCrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        if ((DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString() != ""))
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());
                        if ((txtCrNote.Text != ""))
                        {
                            foundRows = FnameAlldt.Select("fn_sysid = '" + GCrNoteId + "'");
                            GCrNoteId = Convert.ToInt32(foundRows[0]["fn_sysid"].ToString());
                            txtCrNote.Text = foundRows[0]["fname"].ToString();
                        }
                        else
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());
                            txtCrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;

                        txtCrAmt.Focus();
                    }

                    // Hiding both the panel and the grid closes the picker. SelRowIndex goes back
                    // to 0 so the next arrow-key walk starts at the top row.
                    PanelDrNote.Visible = false;
                    DgvDrNote.Visible = false;
                    SelRowIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter in the note grid confirms the party already held in GDrNoteId or GCrNoteId, set
        /// earlier by a search or a click, instead of reading the grid row. An empty note box
        /// clears the id to 0 and the text to "" rather than keeping a stale party.
        /// </summary>
        void DgvDrNote_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The row count is tested first so that CurrentRow is not read on an empty grid;
                // && stops before it.
                if ((DgvDrNote.Rows.Count > 0) && (DgvDrNote.CurrentRow.Selected == true))
                {
                    int i = rowindexNoteGrd;
                    DataRow[] foundRows;

                    if ((FlgNote == 1))
                    {
                        if ((txtDrNote.Text != ""))
                        {
                            foundRows = FnameAlldt.Select("fn_sysid = '" + GDrNoteId + "'");
                            GDrNoteId = Convert.ToInt32(foundRows[0]["fn_sysid"].ToString());
                            txtDrNote.Text = foundRows[0]["fname"].ToString();
                        }
                        else
                        {
                            GDrNoteId = 0;
                            txtDrNote.Text = "";
                        }
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if ((FlgNote == 2))
                    {
                        if ((txtCrNote.Text != ""))
                        {
                            foundRows = FnameAlldt.Select("fn_sysid = '" + GCrNoteId + "'");
                            GCrNoteId = Convert.ToInt32(foundRows[0]["fn_sysid"].ToString());
                            txtCrNote.Text = foundRows[0]["fname"].ToString();
                        }
                        else
                        {
                            GCrNoteId = 0;
                            txtCrNote.Text = "";
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }

                    PanelDrNote.Visible = false;
                    DgvDrNote.Visible = false;
                    SelRowIndex = 0;
                }
            }
        }
        /// <summary>
        /// Records the index of the row being left, and the Enter handler above reads it into its
        /// local i.
        /// </summary>
        void DgvDrNote_RowLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        void txtCrAmt_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txttot);
            }
        }

        /// <summary>
        /// Runs when the form's visibility changes. A non-empty id other than "0" in
        /// GlobalClass.SendTrnSysId asks for that purchase to be opened for editing.
        /// </summary>
        void PurchaseChallan_VisibleChanged(System.Object sender, System.EventArgs e)
        {
            if ((GlobalClass.SendTrnSysId != "") && (GlobalClass.SendTrnSysId != "0"))
            {
                DGV_Purchase.Rows.Clear();

                // Delete Backup File
                File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                // The backup file names join a prefix, the branch id and the account year. For
                // example, branch 3 and year value 5 give "Pur35.txt" and "PurLog35.txt". The Trim
                // calls on fixed literals change nothing.
                File.Delete(GlobalClass.ActualPathForBackUpFile("PurLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                // New empty tables replace the backup and log tables, and GlobalClass gives them
                // their shape, before DispSinglePurInv fills the form from the sent id.
                dtPurchase = new System.Data.DataTable();
                dtLPurchase = new System.Data.DataTable();
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                dtLog = new System.Data.DataTable();
                GlobalClass.LogTable(dtLog);

                // Convert.ToInt32 throws FormatException if the sent id is not a plain integer
                // string.
                sysnoGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());
                DispSinglePurInv(sysnoGlobal);
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();
                // Clearing the Send values makes the load happen once per request. Without this,
                // every later show or hide of the form would reload the same purchase and delete
                // the backups again.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
            }
            // This runs on every visibility change, hides included, so CurenPageName names this
            // form even when the load branch is skipped.
            GlobalClass.CurenPageName = this.Name;
        }



        /// <summary>
        /// A double-click raises CellClick before CellDoubleClick, so the handler below always gets
        /// the batch id stored here from the clicked row.
        /// </summary>
        void DgvBatch_CellClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txt_prdName.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        void DgvBatch_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Loads the stored batch, then closes the batch panel and gives the purchase grid back
            // its input.
            GetDataFromBatchInfo(batchidGlobal);
            DGV_Purchase.Enabled = true;
            PanelPrd.Visible = false;
            DgvBatch.Visible = false;
            DGV_Purchase.Focus();
        }

        void DGV_Purchase_CellValidating(System.Object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the column chooser panel and its checked list together, and brings the panel to
        /// the front when it is shown so other panels do not hide it.
        /// </summary>
        void CustClmSetting_Click(System.Object sender, System.EventArgs e)
        {
            if (PanelChkLDgv.Visible == true)
            {
                PanelChkLDgv.Visible = false;
                chklPrdLis.Visible = false;
            }
            else
            {
                PanelChkLDgv.Visible = true;
                chklPrdLis.Visible = true;
                PanelChkLDgv.BringToFront();
            }
        }

        private void DisplayProductInfoPanel()
        {
            // The offsets are computed from the purchase grid's width and the form's height. For
            // example, a grid 1000 wide on a form 700 high gives (1000-600)/2 = 200 and
            // (700-300)/2 = 200.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 410, 290, (DGV_Purchase.Width - 600) / 2, (Height - 300) / 2);
            Panel_StockInfo.Enabled = true;
        }

        void txtNote_Leave(System.Object sender, System.EventArgs e)
        {
            // Line breaks become spaces before RemvCharLeaveEvnt runs, so the note is stored as a
            // single line.
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
            GlobalClass.RemvCharLeaveEvnt(txtNote);
        }

        /// <summary>
        /// A right-click toggles the print button's caption between "Preview" and "&amp;Print". The
        /// caption itself holds the mode, and "&amp;" makes P its access key.
        /// </summary>
        void btn_Print_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((e.Button == System.Windows.Forms.MouseButtons.Right))
            {
                if (btn_Print.Text != "Preview")
                {
                    btn_Print.Text = "Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }
        }

        /// <summary>
        /// FlgEdit set to 1 asks for one move to the next column of row RIndex. The flag is cleared
        /// before CurrentCell is set because that assignment raises SelectionChanged again. If the
        /// next column is hidden, the current cell stays where it is.
        /// </summary>
        void DGV_Purchase_SelectionChanged(System.Object sender, System.EventArgs e)
        {
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                if (DGV_Purchase.Rows[RIndex].Cells[CIndex + 1].Visible == true)
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex + 1];
            }
        }

        /// <summary>
        /// A header click on the rate or quantity column flips SetEnter. Clicks on other headers
        /// leave it alone.
        /// </summary>
        void DGV_Purchase_ColumnHeaderMouseClick(System.Object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnPRate" || DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnQnty")
            {
                if (SetEnter)
                {
                    SetEnter = false;
                }
                else
                {
                    SetEnter = true;
                }
            }
        }

        void toolStripMenuItem4_Click(System.Object sender, System.EventArgs e)
        {
            AddNewPurRow();
        }

        /// <summary>
        /// The purchase-to-sale menu opens at the mouse point only on a right-click over a grid
        /// that has rows, and only when GlobalClass.AllowPurchase2Sale allows it.
        /// </summary>
        void DGV_Invoice_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (DGV_Invoice.Rows.Count > 0)
                {
                    if (GlobalClass.AllowPurchase2Sale == true)
                    {
                        cmPur2Sale.Show(DGV_Invoice, new Point(e.X, e.Y));
                    }
                    else
                    {
                        cmPur2Sale.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Prepares and opens the purchase-to-sale panel. It resets the rate basis, clears the
        /// carried ids and the counter, and sets SaleTypeV to 16.
        /// </summary>
        void tsmCP2S_Click(System.Object sender, System.EventArgs e)
        {
            cmbRateOn.SelectedIndex = 0;
            sysG = "";
            locIdeGlobal = "";
            SaleTypeV = 16;

            // InvType copies GlobalSbType only for 1, 2, 4 and 5. Any other value leaves InvType
            // as it was.
            if ((GlobalClass.GlobalSbType == 2))
                InvType = 2;
            if ((GlobalClass.GlobalSbType == 1))
                InvType = 1;
            if ((GlobalClass.GlobalSbType == 4))
                InvType = 4;
            if ((GlobalClass.GlobalSbType == 5))
                InvType = 5;
            vchcounter = "0";

            // Each colour part comes from a saved setting, with 139, 181 and 214 used when the
            // setting is absent. A saved value that is not a number makes Convert.ToInt32 throw.
            DgvSaleParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelPur2Sale.Visible = true;
            txtSPartyName.Focus();
            panelPur2Sale.BringToFront();
        }

        /// <summary>
        /// Entering the party box shows the sale party master. It is filtered by what is already
        /// typed, or sorted by name when the box is empty.
        /// </summary>
        void txtSPartyName_Enter(System.Object sender, System.EventArgs e)
        {
            DataView testView = new DataView(GlobalDataTable.FMastersale);
            try
            {
                if (txtSPartyName.Text != "")
                {
                    // Single quotes are doubled so that they survive inside the RowFilter literal.
                    // For example, O'Neil becomes O''Neil, and the filter matches names starting
                    // with that text.
                    gbstr = txtSPartyName.Text.Trim().Replace("'", "''");
                    testView.RowFilter = "Name like '" + gbstr + "%'";
                }
                else
                {
                    testView.Sort = "Name";
                }
                DgvSaleParty.DataSource = testView;
                PanelSParty.BringToFront();
                GlobalClass.DgvPartyCustom(DgvSaleParty);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Arrow keys move one row and PageUp/PageDown move ten. The index is clamped to the grid
        /// bounds, and each move copies the name and id into the box. With an empty grid, Down does
        /// nothing.
        /// </summary>
        void txtSPartyName_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                if (!(SelRowIndex == 0))
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                // Setting CurrentCell as well as selecting the cell moves the grid's cursor to the
                // row and scrolls it into view.
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                // Clearing GlobStr makes any later highlight of the box span zero characters.
                GlobStr = "";
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                if (DgvSaleParty.Rows.Count == 0)
                    return;
                if (!(SelRowIndex == (DgvSaleParty.Rows.Count - 1)))
                {
                    SelRowIndex += 1;
                }
                else
                {
                    SelRowIndex = DgvSaleParty.Rows.Count - 1;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
            {
                // PageUp subtracts first and then clamps. From row 15 it moves to 5; from row 7 it
                // gets -3 and is set to 0.
                SelRowIndex -= 10;
                if ((SelRowIndex > 0))
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Next)
            {
                // PageDown adds and then clamps to the last row. With 100 rows, from row 95 it
                // gets 105 and is set to 99.
                SelRowIndex += 10;
                if ((SelRowIndex > DgvSaleParty.Rows.Count - 1))
                {
                    SelRowIndex = DgvSaleParty.Rows.Count - 1;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                PanelSParty.BringToFront();
            }
        }

        void txtSPartyName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            PanelSParty.BringToFront();
            // Square brackets and % carry special meaning in a DataView LIKE pattern, so those
            // keys are dropped before they reach the search.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != '\r') 
            {
                gbstr = gbstr + e.KeyChar.ToString();
                // Backspace has already been appended as char 8, so two characters are cut: "ab"
                // plus backspace becomes "ab\b" and then "a". On an empty search, Math.Max stops
                // the length at 0 and gives "".
                if (e.KeyChar == 8) 
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                // SearchText2 gets the accumulated text and the sale master and returns the search
                // string to keep. A non-empty GlobalClass.GId afterwards is taken as the matched
                // party id.
                gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtSPartyName, DgvSaleParty, e, "fn_sysid");
                if (GlobalClass.GId != "")
                {
                    Sfn_sysid = Convert.ToInt32(GlobalClass.GId);
                }
            }
            // Enter confirms through the grid's own Enter handler and then clears the search.
            // Focus is set to cmbRateOn last, so it wins over the move that handler makes.
            if (e.KeyChar == '\r')
            {
                DgvSaleParty_KeyPress(sender, e);
                gbstr = "";
                cmbRateOn.Focus();
            }
        }

        /// <summary>
        /// Emptying the box restores the unfiltered master view and resets both search strings, so
        /// the next typed character starts a new search.
        /// </summary>
        private void txtSPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtSPartyName.Text.Trim() == "")
            {
                DataView testView = new DataView(GlobalDataTable.FMastersale);
                DgvSaleParty.DataSource = testView;
                GlobStr = "";
                gbstr = "";
            }
        }

        void DgvSaleParty_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if ((DgvSaleParty.CurrentRow.Selected == true))
                {
                    int i = e.RowIndex;
                    DataRow[] foundRows;

                    txtSPartyName.Text = DgvSaleParty.Rows[i].Cells["Name"].Value.ToString();
                    if (DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                    }
                    // PanelParty is hidden before the master lookup. A failed lookup therefore
                    // still leaves it hidden, while the text box keeps the grid's name.
                    PanelParty.Visible = false;
                    if ((txtSPartyName.Text != ""))
                    {
                        // The lookup filters on the Sfn_sysid column of FMastersale and takes the
                        // first match. With no match, foundRows[0] throws and the empty catch ends
                        // the handler.
                        foundRows = GlobalDataTable.FMastersale.Select("Sfn_sysid = '" + Sfn_sysid + "'");
                        Sfn_sysid = Convert.ToInt32(foundRows[0]["Sfn_sysid"].ToString());
                        txtSPartyName.Text = foundRows[0]["Name"].ToString();
                    }
                    else
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                        txtSPartyName.Text = DgvSaleParty.Rows[i].Cells["Name"].Value.ToString();
                    }
                    txtSPartyName.SelectionStart = 0;
                    txtSPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch
            {
            }
            // These lines are outside the try, so the search is cleared and focus moves to the
            // discount box even when the lookup failed.
            gbstr = "";
            dblP2SDisc.Focus();
        }
        /// <summary>
        /// On Enter, a non-zero Sfn_sysid means a search or arrow key already chose a party, and
        /// that party is confirmed from the master table. Otherwise the id and name are read from
        /// the grid's current row. Any failure is ignored and focus does not move.
        /// </summary>
        void DgvSaleParty_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    if ((DgvSaleParty.CurrentRow.Selected == true))
                    {
                        int i = DgvSaleParty.CurrentRow.Index;
                        DataRow[] foundRows;
                        if (Sfn_sysid != 0)
                        {
                            foundRows = GlobalDataTable.FMastersale.Select("Sfn_sysid = '" + Sfn_sysid + "'");
                            Sfn_sysid = Convert.ToInt32(foundRows[0]["Sfn_sysid"].ToString());
                            txtSPartyName.Text = foundRows[0]["Name"].ToString();
                        }
                        else
                        {
                            Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                            txtSPartyName.Text = DgvSaleParty.Rows[i].Cells["Name"].Value.ToString();
                        }
                        txtSPartyName.SelectionStart = 0;
                        txtSPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, dblP2SDisc);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Cancelling hides the panel and resets the chosen party to empty text and id 0.
        /// </summary>
        void btnCP2SCancel_Click(System.Object sender, System.EventArgs e)
        {
            panelPur2Sale.Visible = false;
            txtSPartyName.Text = "";
            Sfn_sysid = 0;
        }

        /// <summary>
        /// Chooses the bill number series from GlobalClass.GlobalSbType and records it in InvType.
        /// Type 3 splits on the tin argument: a non-empty tin uses series 1, and an empty one uses
        /// series 2.
        /// </summary>
        public string FetchLBillNo(string tin)
        {
            string ChkStr = "";
            if (GlobalClass.GlobalSbType == 2)
            {
                ChkStr = GetBillNo(2);
                InvType = 2;
            }

            if (GlobalClass.GlobalSbType == 1)
            {
                ChkStr = GetBillNo(1);
                InvType = 1;
            }

            if (GlobalClass.GlobalSbType == 3)
            {
                if (tin != "")
                {
                    ChkStr = GetBillNo(1);
                    InvType = 1;
                }
                else
                {
                    ChkStr = GetBillNo(2);
                    InvType = 2;
                }
            }

            if (GlobalClass.GlobalSbType == 4)
            {
                ChkStr = GetBillNo(4);
                InvType = 4;
            }

            if (GlobalClass.GlobalSbType == 5)
            {
                ChkStr = GetBillNo(5);
                InvType = 5;
            }

            // An empty result, from GetBillNo or from a GlobalSbType outside 1 to 5, shows a
            // message and returns "". Callers must treat "" as meaning no bill number.
            if (ChkStr == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                return ChkStr = "";
            }
            else
            {
                return ChkStr;
            }
        }
    }
}
