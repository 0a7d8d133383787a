/*
 * Handles record navigation, status-bar hints, keyboard flow and several database actions for the
 * party form. The Top, Prev, Next and End buttons first fill dvParty through dispParty when it is
 * empty. RowNavigation then moves the shared CurRowIndex, reads that DGV_Party row's fn_sysid into
 * Fn_sysIdGlobal, loads the party with DataFetch and reselects the row through GridNavigation.
 * Enter handlers write hints into three status panels, and the two editable grids step from cell
 * to cell using flags set in PreviewKeyDown, CellEndEdit and KeyDown. Menu and leave handlers run
 * updates against fmtran and invmaster, scoped by GlobalClass's branch and accounting year.
 */
namespace Fenlevio.Admin
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using SendKeys = Fenlevio.SendKeys; // the program's SendKeys (src/SendKeys.cs), not Windows Forms' one
    using Fenlevio;

    public partial class PartyMember : Form
    {
        /// <summary>
        /// Makes the Name cell of the given row current, which also scrolls it into view, then
        /// focuses the grid. An empty grid is left alone, but for a non-empty grid RowIndex must be
        /// below Rows.Count or the indexer throws.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (GridViewName.Rows.Count > 0)
            {
                GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["Name"];//No I18N
                GridViewName.Focus();
            }
        }

        /// <summary>
        /// Moves CurRowIndex for one of four button names; any other name does nothing. The count
        /// tested is the passed view's, but fn_sysid is read from DGV_Party at the new index, so
        /// the grid must show that view's rows in the same order. Each move that succeeds reloads
        /// the party through DataFetch and reselects its grid row.
        /// </summary>
        private void RowNavigation(DataView dataviewName, string ButtonName)
        {

            if (ButtonName == "End")//No I18N
            {
                if (dataviewName.Count > 0)
                {
                    // End goes to the last row: with 12 rows, CurRowIndex becomes 11.
                    CurRowIndex = dataviewName.Count - 1;
                    Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.Rows[CurRowIndex].Cells["fn_sysid"].Value);//No I18N
                    DataFetch(Fn_sysIdGlobal);
                    GridNavigation(DGV_Party, CurRowIndex);
                }
            }
            else if (ButtonName == "Top")//No I18N
            {
                if (dataviewName.Count > 0)
                {
                    // When neither the grid nor panel1 is visible, Top only resets the index; it
                    // reads no grid cell and loads no record.
                    if (DGV_Party.Visible || panel1.Visible)
                    {
                        CurRowIndex = 0;
                        Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.Rows[CurRowIndex].Cells["fn_sysid"].Value);//No I18N
                        DataFetch(Fn_sysIdGlobal);
                        GridNavigation(DGV_Party, CurRowIndex);
                    }
                    else
                    {
                        CurRowIndex = 0;
                    }
                }
            }
            else if (ButtonName == "Next")//No I18N
            {
                if (dataviewName.Count > 0)
                {
                    // Next stops at the last row: with 5 rows and CurRowIndex 4 nothing happens,
                    // so repeated clicks never run past the end.
                    if (CurRowIndex < dataviewName.Count - 1)
                    {
                        CurRowIndex++;
                        Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.Rows[CurRowIndex].Cells["fn_sysid"].Value);//No I18N
                        DataFetch(Fn_sysIdGlobal);
                        GridNavigation(DGV_Party, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Prev")//No I18N
            {
                if (dataviewName.Count > 0)
                {
                    if (DGV_Party.Visible || panel1.Visible)
                    {
                        // Prev stops at row 0, and the index must also be within the grid's row
                        // count. With CurRowIndex 3 it moves to 2 and loads that party.
                        if (dataviewName.Count > 0 && CurRowIndex > 0 && CurRowIndex < DGV_Party.Rows.Count)
                        {
                            CurRowIndex--;
                            Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.Rows[CurRowIndex].Cells["fn_sysid"].Value);//No I18N
                            DataFetch(Fn_sysIdGlobal);
                            GridNavigation(DGV_Party, CurRowIndex);
                        }
                    }
                    else
                    {
                        // With the grid hidden, Prev only steps the index back within dvlog and
                        // loads nothing.
                        if (dvlog.Count > 0 && CurRowIndex > 0)
                        {
                            CurRowIndex--;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses dvParty when the grid or panel1 is showing, filling it first through dispParty if
        /// it has no rows; otherwise it navigates dvlog. The bool from dispParty is not checked, so
        /// RowNavigation's own count test is what stops navigation on a view that is still empty.
        /// </summary>
        private void btn_Top_Click(object sender, EventArgs e)
        {
            if (DGV_Party.Visible || panel1.Visible)
            {
                if (dvParty.Count == 0)
                {
                    bool isdisp = dispParty("", Fn_sysIdGlobal);
                }
                RowNavigation(dvParty, "Top");//No I18N
            }
            else
            {
                RowNavigation(dvlog, "Top");//No I18N
            }
        }

        /// <summary>
        /// Acts only when the grid or panel1 is visible; otherwise the click does nothing.
        /// </summary>
        private void btn_Prev_Click(object sender, EventArgs e)
        {
            if (DGV_Party.Visible || panel1.Visible)
            {
                if (dvParty.Count == 0)
                {
                    bool isdisp = dispParty("", Fn_sysIdGlobal);
                }
                RowNavigation(dvParty, "Prev");//No I18N
            }
        }

        /// <summary>
        /// Next and End always work on dvParty, whatever is visible, and load it first through
        /// dispParty when it is empty.
        /// </summary>
        private void btn_nxt_Click(object sender, EventArgs e)
        {
            if (dvParty.Count == 0)
            {
                bool isdisp = dispParty("", Fn_sysIdGlobal);
            }
            RowNavigation(dvParty, "Next");//No I18N
        }

        private void btn_End_Click(object sender, EventArgs e)
        {
            if (dvParty.Count == 0)
            {
                bool isdisp = dispParty("", Fn_sysIdGlobal);
            }
            RowNavigation(dvParty, "End");//No I18N
        }

        /// <summary>
        /// Each Enter handler in this run writes a hint for its field. Basic details use
        /// panelStatus, licence and tax numbers use panelstatus2, and discount and freight use
        /// panelstatus3, as dblFrgtCase_Enter further down also does. Leaving a field clears
        /// nothing, so a hint stays until another handler overwrites that panel.
        /// </summary>
        private void TxtFname_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter party name";
        }

        private void txtContacts_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter contact number";
        }

        private void txtTel1_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter residence number";
        }

        private void txtTel2_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter office number";
        }

        private void TxtAdd1_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter  your address";
        }

        private void txtTel3_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter fax number";
        }

        private void TxtAdd2_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter your alternative address";
        }

        private void TxtMob1_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter mobile number";
        }

        private void TxtTown_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter the town";
        }

        private void TxtMob2_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter office mobile number";
        }

        private void txtState_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter state name";
        }

        private void txtDst_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter district";
        }

        private void txtEmail_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter emailId";
        }

        private void txtArea_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter area name";
        }

        private void txtFenlevioId_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter FenlevioId";
        }

        private void dblOpBl_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter opening balance";
        }

        private void Dtpic1_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter opening balance date ";
        }

        /// <summary>
        /// From here the hints go to panelstatus2, so the last basic hint stays visible in
        /// panelStatus beside it.
        /// </summary>
        private void txtTin_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter tin number";
        }

        private void txtSrin_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter srin number";
        }

        private void txtGst_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter Gst";
        }

        private void txtPan_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter pan number";
        }

        private void txtTds_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter Tds";
        }

        private void txtStax_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter service tax";
        }

        private void txtLicNo1_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter other licencse number1";
        }

        private void txtLicNo2_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter other licencse number2";
        }

        private void txtLicNo3_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter other licencse number3";
        }

        private void txtLicNo4_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter other licencse number4";
        }

        private void txtLicNo5_Enter(object sender, EventArgs e)
        {
            panelstatus2.Text = "Enter other licencse number5";
        }

        /// <summary>
        /// Discount and freight hints go to panelstatus3.
        /// </summary>
        private void dblDisc_Enter(object sender, EventArgs e)
        {
            panelstatus3.Text = "Enter discount %";
        }

        private void dblCnd_Enter(object sender, EventArgs e)
        {
            panelstatus3.Text = "Enter cnd %";
        }

        private void dblFight_Enter(object sender, EventArgs e)
        {
            panelstatus3.Text = "Enter freight %";
        }

        private void intFrgtCase_Enter(object sender, EventArgs e)
        {
            panelstatus3.Text = "Enter freight";
        }

        /// <summary>
        /// While the find panel is up, shows the grid's Rows.Count, which includes the new-row
        /// placeholder if the grid allows adding rows. It clears panelStatus when the panel hides.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible)
            {
                panelStatus.Text = "Total Number of row(s) : " + DGV_Party.Rows.Count.ToString();
            }
            else
            {
                panelStatus.Text = "";
            }
        }


        private void DGV_Party_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Enter on a stored row opens that party: its fn_sysid becomes Fn_sysIdGlobal, DataFetch
        /// loads it, and the tab control replaces the find panel with the first tab selected and
        /// the name box focused. The new-row placeholder is skipped because it has no stored
        /// fn_sysid. PreviewKeyDown is raised before the grid handles the key, so CurrentRow is
        /// still the row the user pressed Enter on.
        /// </summary>
        private void DGV_Party_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && DGV_Party.CurrentRow != null && !DGV_Party.CurrentRow.IsNewRow)
            {
                Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.CurrentRow.Cells["fn_sysid"].Value);//No I18N
                DataFetch(Fn_sysIdGlobal);
                tabControl1.Visible = true;
                PanelFind.Visible = false;
                tabControl1.Dock = DockStyle.Fill;
                tabControl1.BringToFront();
                tabControl1.SelectedTabIndex = 0;
                TxtFname.Focus();
                BtnVisible();
            }
        }

        /// <summary>
        /// Moves focus to the first input of the newly selected tab, matched by tab name; names
        /// that match none of these change nothing. On the salesman tab, the first row's
        /// Colsalesman cell is made current when rows exist. The discount tab runs
        /// tabIDiscount_Click before focusing DgvMfgmast.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab.Name == "TabIBasic")//No I18N
            {
                TxtFname.Focus();
            }
            if (tabControl1.SelectedTab.Name == "tabSalesMan")//No I18N
            {
                dgvsalesman.Focus();
                if (dgvsalesman.Rows.Count > 0)
                {
                    dgvsalesman.CurrentCell = dgvsalesman.Rows[0].Cells["Colsalesman"];//No I18N
                }
            }
            if (tabControl1.SelectedTab.Name == "tabILicense")//No I18N
            {
                txtTin.Focus();
            }
            if (tabControl1.SelectedTab.Name == "tabIOthers")//No I18N
            {
                dblDisc.Focus();
            }
            if (tabControl1.SelectedTab.Name == "tabIDiscount")//No I18N
            {
                tabIDiscount_Click(sender, e);
                DgvMfgmast.Focus();
            }

        }

        /// <summary>
        /// Loads lineid and linename for the current branch into dtSMan and binds that table to the
        /// Colline combo column, which shows linename. dgvsalesman_CellValueChanged later looks
        /// names up in the same table to get the id, so dtSMan must be filled before line names are
        /// picked.
        /// </summary>
        private void bind()
        {
            string qry = "SELECT lineid,linename FROM Lineinfo WHERE brnid = @brnid"; //No I18N
            SqlDataAdapter tab1 = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            tab1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));//No I18N
            tab1.Fill(dtSMan);
            Colline.DataSource = dtSMan;
            Colline.DisplayMember = "linename";//No I18N
        }

        /// <summary>
        /// Enter in the freight box jumps to tab index 4; dblFrgtCase_KeyPress does the same.
        /// </summary>
        private void intFrgtCase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tabControl1.SelectedTabIndex = 4;
            }
        }

        private void dgvsalesman_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// These three mouse handlers let the user drag panelAreaTop. MouseDown stores the cursor
        /// position in screen coordinates, each move shifts the panel by the cursor's change since
        /// the last event, and MouseUp ends the drag.
        /// </summary>
        private void panelAreaTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelAreaTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Example: panel at (100, 50), last cursor (300, 200), cursor now (310, 205) gives
                // a new location of (110, 55). The stored position is then updated, so the next
                // move adds only the new change.
                panelAreaTop.Location = new Point(panelAreaTop.Location.X - dragposition.X + Cursor.Position.X, panelAreaTop.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelAreaTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// After an edit in column 9, the flags are cleared and KeyDown runs with Return, which
        /// takes its else branch: it sends {home} and sets notlastColumn back to true. After an
        /// edit in any other column, it sends {up} then {right}; {up} is left out on the last row.
        /// </summary>
        private void dgvsalesman_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 9)//No I18N
            {
                hunx = false;
                KeyEventArgs t = new KeyEventArgs(Keys.Return);
                notlastColumn = false;
                dgvsalesman_KeyDown(dgvsalesman, t);
            }
            else
            {
                if (dgvsalesman.CurrentCell.RowIndex < dgvsalesman.RowCount - 1)
                {
                    SendKeys.Send("{up}");
                }
                SendKeys.Send("{right}");
            }
        }

        /// <summary>
        /// Enter in column 7 runs KeyDown at once through the {home} branch, as CellEndEdit does
        /// for column 9. In any other column it sets hunx, so a KeyDown for the same key takes the
        /// {up}/{right} branch, provided notlastColumn is also true.
        /// </summary>
        private void dgvsalesman_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                if (dgvsalesman.CurrentCell.ColumnIndex == 7)//No I18N
                {
                    hunx = false;
                    KeyEventArgs t = new KeyEventArgs(Keys.Return);
                    notlastColumn = false;
                    dgvsalesman_KeyDown(dgvsalesman, t);
                }
                else
                {
                    hunx = true;
                }
            }
        }

        /// <summary>
        /// Decides what Enter does in dgvsalesman from two flags. With notlastColumn and hunx both
        /// true, it sends {up} (except on the last row) and then {right}; otherwise it sends {home}
        /// and sets notlastColumn. Keys other than Return are ignored, and notlastColumn is the
        /// same field DgvMfgmast's handlers use.
        /// </summary>
        private void dgvsalesman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && notlastColumn && hunx)
            {
                if (dgvsalesman.CurrentCell.RowIndex < dgvsalesman.RowCount - 1)
                {
                    SendKeys.Send("{up}");
                }

                SendKeys.Send("{right}");
            }
            else if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{home}");
                notlastColumn = true;
            }
        }

        /// <summary>
        /// When the edited cell is the ColLine combo, copies the matching lineid from dtSMan into
        /// ColLineid; a value of a single space is skipped. Any exception, such as from a null cell
        /// value, a null CurrentRow or the column cast, is swallowed and leaves ColLineid
        /// unchanged.
        /// </summary>
        private void dgvsalesman_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvsalesman.CurrentCell == dgvsalesman.CurrentRow.Cells["ColLine"])//No I18N
                {
                    DataGridViewComboBoxColumn cmbtemp = (DataGridViewComboBoxColumn)dgvsalesman.Columns["ColLine"];//No I18N
                    DataGridViewCell cellcmb = dgvsalesman.CurrentRow.Cells["ColLine"];//No I18N
                    if (cmbtemp.Items.Count > 0 && cellcmb.Value.ToString() != " ")
                    {

                        // Finds the line id by its display name in dtSMan; quotes in the name are
                        // doubled, and an unknown name clears the id.
                        DataRow[] dr = dtSMan.Select("linename like '" + cellcmb.Value.ToString().Replace("'", "''") + "'");//No I18N
                        if (dr.Length > 0)
                            dgvsalesman.CurrentRow.Cells["ColLineid"].Value = dr[0]["lineid"].ToString();//No I18N
                        else
                            dgvsalesman.CurrentRow.Cells["ColLineid"].Value = null;

                    }
                }

            }
            catch { }
        }

        private void DGV_Party_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void textBoxX3_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DgvMfgmast);
        }
        /// <summary>
        /// Filters the manufacturer grid to companies whose names start with the typed text. The
        /// text is trimmed and its quotes are doubled, so a name with an apostrophe still gives a
        /// valid filter; typing "ab" gives Company like 'ab%'. The view is rebound to the grid each
        /// time, and BtnVisible runs again.
        /// </summary>
        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            dvmfg.RowFilter = "Company like '" + txtsrchComp.Text.Trim().Replace("'", "''") + "%'  "; //No I18N
            DgvMfgmast.DataSource = dvmfg;
            BtnVisible();
        }

        /// <summary>
        /// Applies the same prefix filter on Product to the product grid.
        /// </summary>
        private void txtsearchpro_TextChanged(object sender, EventArgs e)
        {
            dvPrd.RowFilter = " Product like '" + txtserchPro.Text.Trim().Replace("'", "''") + "%' ";//No I18N
            DgvPrd.DataSource = dvPrd;
            BtnVisible();
        }

        private void txtserchPro_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DgvPrd);
        }

        private void dblFrgtCase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tabControl1.SelectedTabIndex = 4;
            }
        }

        private void dblFrgtCase_Enter(object sender, EventArgs e)
        {
            panelstatus3.Text = "Enter freight";
        }

        /// <summary>
        /// Enter in the area box moves focus to the area save button, not to the next field.
        /// </summary>
        private void txtArea_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSaveArea.Focus();
            }
        }

        /// <summary>
        /// Mirrors dgvsalesman's handlers for DgvMfgmast, with shunx in place of hunx and the same
        /// notlastColumn field. Column 9 ends editing through the {home} branch; other columns send
        /// {up} (except on the last row) and {right}.
        /// </summary>
        private void DgvMfgmast_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 9)//No I18N
            {
                shunx = false;
                KeyEventArgs t = new KeyEventArgs(Keys.Return);
                notlastColumn = false;
                DgvMfgmast_KeyDown(DgvMfgmast, t);
            }
            else
            {
                if (DgvMfgmast.CurrentCell.RowIndex < DgvMfgmast.RowCount - 1)
                {
                    SendKeys.Send("{up}");
                }
                SendKeys.Send("{right}");
            }
        }

        /// <summary>
        /// Column 7 takes the {home} path at once; any other column sets shunx for the KeyDown that
        /// follows.
        /// </summary>
        private void DgvMfgmast_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                if (DgvMfgmast.CurrentCell.ColumnIndex == 7)//No I18N
                {
                    shunx = false;
                    KeyEventArgs t = new KeyEventArgs(Keys.Return);
                    notlastColumn = false;
                    DgvMfgmast_KeyDown(DgvMfgmast, t);
                }
                else
                {
                    shunx = true;
                }
            }
        }

        /// <summary>
        /// Handles Enter the same two-branch way as dgvsalesman_KeyDown, keyed on shunx.
        /// </summary>
        private void DgvMfgmast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && notlastColumn && shunx)
            {
                if (DgvMfgmast.CurrentCell.RowIndex < DgvMfgmast.RowCount - 1)
                {
                    SendKeys.Send("{up}");
                }

                SendKeys.Send("{right}");
            }
            else if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{home}");
                notlastColumn = true;
            }
        }

        /// <summary>
        /// Returns from the find panel to the tabs. The panel is set to fill before it is hidden,
        /// so it fills the form when it is next shown.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = false;
            tabControl1.Visible = true;
            BtnVisible();
        }

        /// <summary>
        /// Reloads the discount tab and then the salesman tab.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabdiscount();
            tabsalesman();
        }

        /// <summary>
        /// Windows Forms raises Leave before Validating, so txtTin_Leave has already run by the
        /// time this check shows its message.
        /// </summary>
        private void txtTin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty and 15-character values are accepted; any other length than 11 shows the
            // message, and focus is put back on the box without cancelling the event.
            if (txtTin.Text.Trim().Length != 0 && txtTin.Text.Trim().Length != 11 && txtTin.Text.Trim().Length != 15)
            {
                MessageBox.Show("Please Enter valid Tin Number");
                txtTin.Focus();
            }
            else if (txtTin.Text.Trim().Length != 15)
            {
                //check digit

                string code = 2100.ToString();

                string input = txtTin.Text;
                string sr2 = "";
                if (input.Length > 2)
                {
                    sr2 = input.Substring(2, 2);
                }
                double n2 = 0;
                if (sr2.Length > 0)
                {
                    double.TryParse(sr2, out n2);
                }

                string sr1 = "";
                if (input.Length > 2)
                {
                    sr1 = input.Substring(0, 2);
                }
                Int32 state;
                if (sr1.Length > 0)
                {
                    int.TryParse(sr1, out state);
                }

                string sr3 = "";
                if (input.Length == 11)
                {
                    sr3 = input.Substring(4, 7);
                }

                string input_val = sr3 + code;

                double num_val;
                double.TryParse(input_val, out num_val);
                double soi = num_val - (97 * Math.Truncate(num_val / 97));
                double ant = 98 - soi;
            }
        }

        private void btnAreaClose_Click(object sender, EventArgs e)
        {
            AreaVisible();
        }

        /// <summary>
        /// Each KeyPress handler that calls GlobalClass.navi names the control that follows its
        /// box: txtGst to txtLicNo5 to TxtAdd1, txtAdhar to txtPan to txtEmail, and txtAge to
        /// cmbSex to TxtAdd2.
        /// </summary>
        private void txtGst_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtLicNo5);
        }

        private void txtAdhar_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPan);
        }

        private void txtPan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtEmail);
        }

        private void txtLicNo5_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, TxtAdd1);
        }

        /// <summary>
        /// Passes txtTin's trimmed text, not txtGst's, to GlobalClass.CheckValidGstin. txtTin is
        /// also the value txtTin_Leave offers to copy into invoices as the Gstno.
        /// </summary>
        private void LblGstChk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GlobalClass.CheckValidGstin(txtTin.Text.Trim());
        }

        /// <summary>
        /// Copies the party's tin from fmaster into invmaster for vctype 5 invoices dated from the
        /// cutoff in the query. It does so only where the fmaster tin is 15 characters long and the
        /// invoice's is not. The update is not limited to the current branch or accounting year.
        /// ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already.
        /// </summary>
        private void labelX10_DoubleClick(object sender, EventArgs e)
        {
            SqlCommand cmd1 = new SqlCommand("update invmaster set invmaster.tin = y.tin from (select x.tin,x.fn_sysid from  invmaster,(select tin,fn_sysid from fmaster where len(tin) =15) x where invmaster.invdt >='2017-07-01' and invmaster.vctype=5 and invmaster.fn_sysid = x.fn_sysid) y where invmaster.fn_sysid = y.fn_sysid and invmaster.invdt >='2017-07-01' and vctype=5 and len(invmaster.tin) <> 15", GlobalClassSqlSev.Sqlcon); //No I18N
            cmd1.ExecuteNonQuery();
        }

        private void panelArea_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Although the event is raised for each painted row, this recolours every row of
        /// DGV_Party: delflg "1" gives light pink and anything else gives white. Each row needs a
        /// non-null delflg value, since Value.ToString() is called on it.
        /// </summary>
        private void DGV_Party_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            for (int i = 0; i < DGV_Party.Rows.Count; i++)
            {
                if (DGV_Party.Rows[i].Cells["delflg"].Value.ToString() == "1")//No I18N
                {
                    DGV_Party.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                }
                else
                {
                    DGV_Party.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        private void CmbOpType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Colours the opening balance red for Credit and green for Debit; any other item leaves
        /// the colour as it was.
        /// </summary>
        private void CmbOpType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (CmbOpType.SelectedItem.ToString() == "Credit")
            {
                dblOpBl.ForeColor = Color.Red;
            }
            else if (CmbOpType.SelectedItem.ToString() == "Debit")
            {
                dblOpBl.ForeColor = Color.Green;

            }
        }

        /// <summary>
        /// Writes active=0 to fmtran for the selected party in the current accounting year, the
        /// same value the all-party item writes, then reruns FindParty to refresh the list.
        /// DGV_Party must have a current row.
        /// </summary>
        private void covertToActiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id1 = "0"; //No I18N
            id1 = DGV_Party.CurrentRow.Cells["Fn_sysid"].Value.ToString();
            SqlCommand ss = new SqlCommand("update fmtran set active=0 where fn_sysid=@fnsysid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);//No I18N
            ss.Parameters.AddWithValue("@fnsysid", id1);//No I18N
            ss.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));//No I18N
            ss.ExecuteNonQuery();
            FindParty();
        }

        /// <summary>
        /// Does the opposite of the item above: writes active=1 for the selected party and year.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            string id1 = "0"; //No I18N
            id1 = DGV_Party.CurrentRow.Cells["Fn_sysid"].Value.ToString();
            SqlCommand ss = new SqlCommand("update fmtran set active=1 where  fn_sysid=@fnsysid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);//No I18N
            ss.Parameters.AddWithValue("@fnsysid", id1);//No I18N
            ss.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));//No I18N
            ss.ExecuteNonQuery();
            FindParty();
        }

        /// <summary>
        /// Sets active=0 on every fmtran row of the current year whose party belongs to the current
        /// branch; fmaster is joined to get the branch.
        /// </summary>
        private void allPartyActivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlCommand ss = new SqlCommand("update fmtran set fmtran.active=0  from fmaster,fmtran where fmaster.fn_sysid=fmtran.fn_sysid and fmtran.acyear=@acyear and fmaster.brnid=@brnid", GlobalClassSqlSev.Sqlcon);//No I18N
            ss.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));//No I18N
            ss.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));//No I18N
            ss.ExecuteNonQuery();
            FindParty();
        }

        /// <summary>
        /// Filters dvParty for the first four entries; index 3 keeps rows whose clbal is not zero,
        /// and any other index keeps the previous filter. SetDebitCreditColor runs again because
        /// the filter changes which rows the grid shows. The count shown is the grid's row count
        /// after filtering.
        /// </summary>
        private void cmbGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbGroups.SelectedIndex == 0)
            {
                dvParty.RowFilter = "groupid=17 or groupid=18";//No I18N
            }
            else if (cmbGroups.SelectedIndex == 1)
            {
                dvParty.RowFilter = "groupid=17";//No I18N
            }
            else if (cmbGroups.SelectedIndex == 2)
            {
                dvParty.RowFilter = "groupid=14";//No I18N
            }
            else if (cmbGroups.SelectedIndex == 3)
            {
                dvParty.RowFilter = "clbal <>0"; //No I18N
            }
            SetDebitCreditColor();
            panelStatus.Text = "Total Row(s) : " + DGV_Party.Rows.Count.ToString();
        }

        /// <summary>
        /// For a loaded party (Fn_sysIdGlobal not 0) with at least one invoice in this branch and
        /// year, asks whether to write the box's trimmed text into every invoice of that party for
        /// the year. The existence check is scoped to the branch, while the update is scoped only
        /// to party and year.
        /// </summary>
        private void txtTin_Leave(object sender, EventArgs e)
        {
            if (Fn_sysIdGlobal != 0)
            {
                SqlDataAdapter daa = new SqlDataAdapter("select top 1 tin from invmaster where brnid=@brnid and invmaster.acyear=@acyear and fn_sysid=@fnsysid", GlobalClassSqlSev.Sqlcon); //No I18N
                daa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));//No I18N
                daa.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));//No I18N
                daa.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysIdGlobal.ToString());//No I18N
                DataTable dvapply = new DataTable();
                daa.Fill(dvapply);
                if (dvapply.Rows.Count > 0)
                {

                    if (MessageBox.Show(" Do you want to update Gstno in all invoices ?", "message",  MessageBoxButtons.YesNo,  MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)//No I18N
                    {
                        SqlCommand cmd = new SqlCommand("update invmaster set tin=@tin where fn_sysid=@fnsysid and acyear=@acyear", GlobalClassSqlSev.Sqlcon); //No I18N
                        cmd.Parameters.AddWithValue("@tin", txtTin.Text.Trim());//No I18N
                        cmd.Parameters.AddWithValue("@fnsysid", Fn_sysIdGlobal.ToString());//No I18N
                        cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));//No I18N
                        cmd.ExecuteNonQuery();
                    }
                }
            }

        }

        private void txtAge_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbSex);
        }

        private void cmbSex_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, TxtAdd2);
        }
    }
}
