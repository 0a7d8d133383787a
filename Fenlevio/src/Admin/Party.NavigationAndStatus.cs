/*
 * Drives the Party form's record navigation, focus hints, grid keyboard handling, find filters and
 * a few direct database updates. The Top, Prev, Next and End buttons share CurRowIndex and
 * Fn_sysIdGlobal with RowNavigation: they first fill dvParty through dispParty when it is empty,
 * then step the index and load the party at that grid row through DataFetch. The salesman and
 * manufacturer grids turn Enter into Up/Right/Home keystrokes through SendKeys. For this they
 * share the notlastColumn flag and keep one flag each, hunx and shunx. Menu items and focus events
 * run SQL against GlobalClassSqlSev.Sqlcon, scoped by the global branch and accounting year.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Admin
{
    public partial class Party : Form
    {

        #region RowNavigation

        /// <summary>
        /// Moves CurRowIndex for one of four button names and, on the grid path, loads that row's
        /// party. Counts come from the view passed in, but the id is always read from the same
        /// index of DGV_Party.Rows. The four ifs test different strings, so at most one branch runs
        /// per call.
        /// </summary>
        private void RowNavigation(DataView dataviewName, string ButtonName)
        {
            if (ButtonName == "End")
            {
                if (dataviewName.Count > 0)
                {
                    // With 5 rows in the view, End sets the index to 4, the last row.
                    CurRowIndex = dataviewName.Count - 1;
                    Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.Rows[CurRowIndex].Cells["fn_sysid"].Value);
                    DataFetch(Fn_sysIdGlobal);
                    GridNavigation(DGV_Party, CurRowIndex);
                }
            }
            if (ButtonName == "Top")
            {
                if (dataviewName.Count > 0)
                {
                    // With neither the grid nor panel1 visible, Top only resets the index and
                    // fetches nothing.
                    if (DGV_Party.Visible == true || panel1.Visible == true)
                    {
                        CurRowIndex = 0;
                        Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.Rows[CurRowIndex].Cells["fn_sysid"].Value);
                        DataFetch(Fn_sysIdGlobal);
                        GridNavigation(DGV_Party, CurRowIndex);
                    }
                    else
                    {
                        CurRowIndex = 0;
                    }

                }
            }
            if (ButtonName == "Next")
            {
                if (dataviewName.Count > 0)
                {
                    // Next stops at the last row: with 5 rows and the index already at 4, nothing
                    // changes.
                    if (CurRowIndex < dataviewName.Count - 1)
                    {
                        CurRowIndex += 1;
                        Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.Rows[CurRowIndex].Cells["fn_sysid"].Value);
                        DataFetch(Fn_sysIdGlobal);
                        GridNavigation(DGV_Party, CurRowIndex);
                    }
                }
            }
            if (ButtonName == "Prev")
            {
                if (dataviewName.Count > 0)
                {
                    if (DGV_Party.Visible == true || panel1.Visible == true)
                    {
                        // Also requires the index to lie inside the grid's row count, so an index
                        // carried over from a longer view cannot be decremented past the grid.
                        if (dataviewName.Count > 0 && CurRowIndex > 0 && CurRowIndex < DGV_Party.Rows.Count)
                        {
                            CurRowIndex -= 1;
                            Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.Rows[CurRowIndex].Cells["fn_sysid"].Value);
                            DataFetch(Fn_sysIdGlobal);
                            GridNavigation(DGV_Party, CurRowIndex);
                        }
                    }
                    else
                    {
                        // On the hidden path Prev only steps the index back inside dvlog, without
                        // fetching a record.
                        if (dvlog.Count > 0)
                        {
                            if (CurRowIndex > 0)
                            {
                                CurRowIndex -= 1;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Navigates dvParty while the grid or panel1 is visible, filling it first when empty;
        /// otherwise it navigates dvlog.
        /// </summary>
        private void btn_Top_Click(object sender, EventArgs e)
        {
            if (DGV_Party.Visible == true || panel1.Visible == true)
            {
                if (dvParty.Count == 0)
                {
                    bool blnFlg = dispParty("", this.Fn_sysIdGlobal);
                }
                RowNavigation(dvParty, "Top");
            }
            else
            {
                RowNavigation(dvlog, "Top");
            }

        }
        /// <summary>
        /// Acts only while the grid or panel1 is visible; in any other state the click does
        /// nothing.
        /// </summary>
        private void btn_Prev_Click(object sender, EventArgs e)
        {
            if (DGV_Party.Visible == true || panel1.Visible == true)
            {
                if (dvParty.Count == 0)
                {
                    bool blnFlg = dispParty("", this.Fn_sysIdGlobal);
                }
                RowNavigation(dvParty, "Prev");
            }

        }
        /// <summary>
        /// Next and End always use dvParty, whatever is visible, loading it when it is empty.
        /// </summary>
        private void btn_nxt_Click(object sender, EventArgs e)
        {
            if (dvParty.Count == 0)
            {
                bool blnFlg = dispParty("", this.Fn_sysIdGlobal);
            }
            RowNavigation(dvParty, "Next");
        }
        private void btn_End_Click(object sender, EventArgs e)
        {
            if (dvParty.Count == 0)
            {
                bool blnFlg = dispParty("", this.Fn_sysIdGlobal);
            }
            RowNavigation(dvParty, "End");
        }

        #endregion

        #region Panel Status

        /// <summary>
        /// Each focus handler in this group writes its own hint to panelStatus, replacing whatever
        /// text was there.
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
        private void txtQbillsId_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter QbillsId";
        }
        private void dblOpBl_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter opening balance";
        }

        private void Dtpic1_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter opening balance date ";
        }

        #endregion

        #region Panelstatus2
        /// <summary>
        /// The license and tax fields write their hints to panelstatus2 instead of panelStatus.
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

        #endregion

        #region Panelstatus3
        /// <summary>
        /// The discount and freight fields write their hints to panelstatus3.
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

        #endregion

        #region PanelFind_VisibleChanged
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible == true)
            {
                // Shows the grid's row count while the find panel is open; hiding the panel clears
                // the text.
                panelStatus.Text = "Total Number of row(s) : " + DGV_Party.Rows.Count.ToString();
            }
            else
            {
                panelStatus.Text = "";
            }
        }
        #endregion

        #region DGV_Party
        private void DGV_Party_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void DGV_Party_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter on a real row, not the new-row placeholder, opens that party. It loads the
            // party, hides the find panel, fills the form with the tab control on its first tab,
            // and focuses the name box before BtnVisible updates the buttons.
            if (e.KeyCode == Keys.Enter && DGV_Party.CurrentRow != null && !DGV_Party.CurrentRow.IsNewRow)
            {
                Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.CurrentRow.Cells["fn_sysid"].Value);
                DataFetch(this.Fn_sysIdGlobal);
                tabControl1.Visible = true;
                PanelFind.Visible = false;
                tabControl1.Dock = DockStyle.Fill;
                tabControl1.BringToFront();
                tabControl1.SelectedTabIndex = 0;
                TxtFname.Focus();
                BtnVisible();
            }

        }
        #endregion

        /// <summary>
        /// Sets focus on a control of the newly selected tab, matched by tab name; a name not
        /// listed leaves focus unchanged.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab.Name == "TabIBasic")
            {
                TxtFname.Focus();
            }

            if (tabControl1.SelectedTab.Name == "tabSalesMan")
            {
                dgvsalesman.Focus();
                // The first row's Colsalesman cell is made current only when the grid has rows, so
                // an empty grid just gets focus.
                if (dgvsalesman.Rows.Count > 0)
                {
                    dgvsalesman.CurrentCell = dgvsalesman.Rows[0].Cells["Colsalesman"];
                }
            }

            if (tabControl1.SelectedTab.Name == "tabILicense")
            {
                txtTin.Focus();
            }
            if (tabControl1.SelectedTab.Name == "tabIOthers")
            {
                dblDisc.Focus();
            }
            if (tabControl1.SelectedTab.Name == "tabIDiscount")
            {
                // The discount tab runs its click handler first, so DgvMfgmast is filled before it
                // takes focus.
                tabIDiscount_Click(sender, e);
                DgvMfgmast.Focus();
            }
        }
        private void bind()
        {
            // Fills dtSMan, which the lookup in CellValueChanged also reads.
            string sql = "SELECT lineid,linename FROM Lineinfo WHERE brnid = @brnid";
            SqlDataAdapter SqlDa = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
            // The branch id is sent as a string parameter.
            SqlDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            SqlDa.Fill(dtSMan);
            Colline.DataSource = dtSMan;
            Colline.DisplayMember = "linename";
        }

        #region Keypress on freight case
        private void intFrgtCase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter; it jumps to the tab at index 4, counting from zero.
            if (e.KeyChar == 13)
            {
                tabControl1.SelectedTabIndex = 4;
            }
        }
        #endregion

        private void dgvsalesman_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #region dragging window
        /// <summary>
        /// Records the cursor's screen position when the drag starts, so each move can be measured
        /// from it.
        /// </summary>
        private void panelAreaTop_MouseDown(object sender, MouseEventArgs e)
        {
            this.Dragging = true;
            this.dragposition = Cursor.Position;
        }

        private void panelAreaTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.Dragging == true)
            {
                // Moves the panel by the distance the cursor travelled since the last event. A
                // panel at (100,50) whose cursor goes from (300,200) to (310,195) moves to
                // (110,45). The new cursor position is then stored, so the next move is measured
                // from it.
                panelAreaTop.Location = new Point((panelAreaTop.Location.X - this.dragposition.X) + Cursor.Position.X, (panelAreaTop.Location.Y - this.dragposition.Y) + Cursor.Position.Y);
                this.dragposition = Cursor.Position;
            }
        }

        private void panelAreaTop_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button stops the move handler from shifting the panel.
            this.Dragging = false;
        }
        #endregion

        #region dvgSalesman Enter Fuctionality
        /// <summary>
        /// After an edit in column 9, both flags are cleared and a synthetic Enter is passed to
        /// KeyDown, which sends Home and sets notlastColumn again. Any other column sends Up
        /// (skipped on the last row) and then Right, so editing runs across the row instead of
        /// down.
        /// </summary>
        private void dgvsalesman_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 9)
            {
                hunx = false;
                KeyEventArgs k = new KeyEventArgs(Keys.Enter);
                notlastColumn = false;
                dgvsalesman_KeyDown(dgvsalesman, k);
            }
            else
            {
                if (dgvsalesman.CurrentCell.RowIndex < dgvsalesman.RowCount - 1) { SendKeys.Send("{up}"); }
                SendKeys.Send("{right}");
            }
        }

        /// <summary>
        /// PreviewKeyDown fires before KeyDown, so hunx is already set when KeyDown reads it.
        /// Convert.ToChar(Keys.Enter) is 13, the Enter key value. Enter in column 7 resets the
        /// flags and runs the Home path at once; any other column sets hunx so the coming KeyDown
        /// sends Up and Right.
        /// </summary>
        private void dgvsalesman_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyValue == Convert.ToChar(Keys.Enter))
            {
                if (dgvsalesman.CurrentCell.ColumnIndex == 7)
                {
                    hunx = false;
                    KeyEventArgs k = new KeyEventArgs(Keys.Enter);
                    notlastColumn = false;
                    dgvsalesman_KeyDown(dgvsalesman, k);
                }
                else
                {
                    hunx = true;
                }
            }
        }

        /// <summary>
        /// Enter moves Up/Right only while notlastColumn and hunx are both true; any other Enter
        /// sends Home and sets notlastColumn back to true. notlastColumn is shared with DgvMfgmast,
        /// so a reset in one grid also affects the next Enter in the other.
        /// </summary>
        private void dgvsalesman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && notlastColumn == true && hunx == true)
            {
                if (dgvsalesman.CurrentCell.RowIndex < dgvsalesman.RowCount - 1) { SendKeys.Send("{up}"); }
                SendKeys.Send("{right}");
            }
            else if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{home}");
                notlastColumn = true;
            }
        }

        private void dgvsalesman_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The event fires for every column, so the lookup runs only when the current cell
                // is the ColLine cell.
                if (dgvsalesman.CurrentCell == dgvsalesman.CurrentRow.Cells["ColLine"])
                {
                    DataGridViewComboBoxColumn cbo = ((DataGridViewComboBoxColumn)dgvsalesman.Columns["ColLine"]);
                    DataGridViewCell cell = (DataGridViewCell)dgvsalesman.CurrentRow.Cells["ColLine"];
                    // A single space counts as no selection and leaves ColLineid unchanged.
                    if (cbo.Items.Count > 0 && cell.Value.ToString() != " ")
                    {
                        // Finds the line id by its display name; quotes in the name are doubled,
                        // and an unknown name clears the id.
                        DataRow[] row1 = dtSMan.Select("linename like '" + (cell.Value).ToString().Replace("'", "''") + "'");
                        if (row1.Length > 0)
                            dgvsalesman.CurrentRow.Cells["ColLineid"].Value = row1[0]["lineid"].ToString();
                        else
                            dgvsalesman.CurrentRow.Cells["ColLineid"].Value = null;
                    }
                }
            }
            catch
            {

            }
        }
        #endregion

        #region DGV_Party RowEnter
        private void DGV_Party_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

        #region Find Text_box
        /// <summary>
        /// The find box's keys are passed to GlobalClass.Find_TxtBox_Keypress together with
        /// DgvMfgmast as the grid to act on.
        /// </summary>
        private void textBoxX3_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DgvMfgmast);
        }

        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
          
            // Filters companies by prefix, with quotes doubled. Typing "Ab" gives "Company like
            // 'Ab%'", and empty text gives '%', which matches every non-null Company.
            dvmfg.RowFilter = "Company like '" + txtsrchComp.Text.Trim().Replace("'", "''") + "%'  " ;
            // The filtered view is assigned again as the grid's source before BtnVisible updates
            // the buttons.
            DgvMfgmast.DataSource = dvmfg;
            BtnVisible();
        }
        #endregion

        #region SearchPro
        private void txtsearchpro_TextChanged(object sender, EventArgs e)
        {
        
            // Filters products by prefix in the same way as the company search, with quotes
            // doubled and the text trimmed.
            dvPrd.RowFilter=" Product like '"+ txtserchPro.Text.Trim().Replace("'", "''") + "%' " ;
            DgvPrd.DataSource = dvPrd;
            BtnVisible();
            
        }
        #endregion

        #region Find KeyPress
        private void txtserchPro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The product search box passes its keys to the same GlobalClass helper, with DgvPrd
            // as the grid.
            GlobalClass.Find_TxtBox_Keypress(sender, e, DgvPrd);
        }
        #endregion

        #region dblFrgtCase Numeric Keypress
        private void dblFrgtCase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in this freight box jumps to the tab at index 4, like the other freight box.
            if (e.KeyChar == 13)
            {
                tabControl1.SelectedTabIndex = 4;
            }
        }
        #endregion

        #region dblFrgtCase_Enter
        private void dblFrgtCase_Enter(object sender, EventArgs e)
        {
            // Writes the same hint to panelstatus3 as intFrgtCase.
            panelstatus3.Text = "Enter freight";
        }
        #endregion

        #region Area Properties

        private void txtArea_KeyUp(object sender, KeyEventArgs e)
        {
            // Reacts on key release, moving focus from the area box to its save button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSaveArea.Focus();
            }
        }
        #endregion

        #region DgvConfiguration
        /// <summary>
        /// Mirrors the salesman grid's Enter handling, using shunx in place of hunx and sharing
        /// notlastColumn. Column 9 ends the row and sends Home; other columns send Up (except on
        /// the last row) and then Right.
        /// </summary>
        private void DgvMfgmast_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 9)
            {
                shunx = false;
                KeyEventArgs k = new KeyEventArgs(Keys.Enter);
                notlastColumn = false;
                DgvMfgmast_KeyDown(DgvMfgmast, k);
            }
            else
            {
                if (DgvMfgmast.CurrentCell.RowIndex < DgvMfgmast.RowCount - 1) { SendKeys.Send("{up}"); }
                SendKeys.Send("{right}");
            }
        }

        /// <summary>
        /// Enter in column 7 resets both flags and runs the Home path directly; other columns set
        /// shunx for the KeyDown that follows.
        /// </summary>
        private void DgvMfgmast_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyValue == Convert.ToChar(Keys.Enter))
            {
                if (DgvMfgmast.CurrentCell.ColumnIndex == 7)
                {
                    shunx = false;
                    KeyEventArgs k = new KeyEventArgs(Keys.Enter);
                    notlastColumn = false;
                    DgvMfgmast_KeyDown(DgvMfgmast, k);
                }
                else
                {
                    shunx = true;
                }
            }
        }

        private void DgvMfgmast_KeyDown(object sender, KeyEventArgs e)
        {
            // Both notlastColumn and shunx must be true for the Up/Right move; otherwise Enter
            // sends Home and sets notlastColumn.
            if (e.KeyCode == Keys.Enter && notlastColumn == true && shunx == true)
            {
                if (DgvMfgmast.CurrentCell.RowIndex < DgvMfgmast.RowCount - 1) { SendKeys.Send("{up}"); }
                SendKeys.Send("{right}");
            }
            else if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{home}");
                notlastColumn = true;
            }
        }
        #endregion

        #region Button Back
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Leaves the find panel for the record tabs and updates the buttons for that view.
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = false;
            tabControl1.Visible = true;
            BtnVisible();
        }
        #endregion

        #region RefreshToolStrip
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the discount tab's data first and then the salesman tab's.
            tabdiscount();
            tabsalesman();
        }
        #endregion

        #region ToolStrip For Tin Validating

        private void txtTin_Validating(object sender, CancelEventArgs e)
        {


            // Only an empty value or exactly 11 or 15 characters gets past this check; any other length
            // shows the message and keeps focus, but the event is not cancelled.
            if (txtTin.Text.Trim().Length != 0 && txtTin.Text.Trim().Length != 11 && txtTin.Text.Trim().Length != 15)
            {
                MessageBox.Show("Please Enter valid Tin Number");
                txtTin.Focus();
            }
            else
            {
                // The entered text is read as the checked number; positions 0-3 are split into
                // entity and state parts only when it is longer than 2 characters.
                string FIXED_TABLE = "2100";
                string ENTERED_GSTN = txtTin.Text;
                string s_STATE_CODE = "";
                if (ENTERED_GSTN.Length > 2)
                {
                    // The state code is read from positions 2-3 and the entity code from positions
                    // 0-1; non-digit parts are parsed as zero.
                    s_STATE_CODE = ENTERED_GSTN.Substring(2, 2);
                }

                double STATE_CODE = 0;
                if (s_STATE_CODE.Length > 0)
                {
                    double.TryParse(s_STATE_CODE, out STATE_CODE);
                }

                string s_ENTITY_CODE = "";
                if (ENTERED_GSTN.Length > 2)
                {
                    s_ENTITY_CODE = ENTERED_GSTN.Substring(0, 2);
                }

                int ENTITY_CODE;
                if (s_ENTITY_CODE.Length > 0)
                {
                    int.TryParse(s_ENTITY_CODE, out ENTITY_CODE);
                }

                string s_INDIVIDUAL_CODE = "";
                // The individual part, positions 4-10, is taken only from an 11-character value.
                // For 15 characters it stays empty and the key is FIXED_TABLE alone.
                if (ENTERED_GSTN.Length == 11)
                {
                    s_INDIVIDUAL_CODE = ENTERED_GSTN.Substring(4, 7);
                }

                string s_TEMP_KEY = s_INDIVIDUAL_CODE + FIXED_TABLE;
                double d_TEMP_KEY;
                // A key that does not parse as a number leaves d_TEMP_KEY at 0.
                double.TryParse(s_TEMP_KEY, out d_TEMP_KEY);
                // Remainder by 97 through truncation: a key of 1000 gives 1000 - 97*10 = 30, so
                // CONTROL_CODE is 98 - 30 = 68.
                double TEMP_KEY = d_TEMP_KEY - 97 * Math.Truncate(d_TEMP_KEY / 97);
                double CONTROL_CODE = 98 - TEMP_KEY;

            }


        }
        #endregion

        private void btnAreaClose_Click(object sender, EventArgs e)
        {
            // Closing the area panel runs AreaVisible.
            AreaVisible();
        }

        #region Gst Keypress
        private void txtGst_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Gst, Adhar, Pan and LicNo5 key handlers each hand their key event to
            // GlobalClass.navi together with a target control. The targets run Gst to LicNo5,
            // LicNo5 and Adhar to Pan, and Pan to Email.
            GlobalClass.navi(e, txtLicNo5);
        }
        #endregion

        #region Adharcard_KeyPress
        private void txtAdhar_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPan);
        }
        #endregion

        #region Pan Keypress
        private void txtPan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtEmail);
        }
        #endregion

        #region Tin Keypress
        private void txtLicNo5_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPan);
        }
        #endregion

        private void LblGstChk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Checks the trimmed TIN text through GlobalClass.CheckValidGstin.
            GlobalClass.CheckValidGstin(txtTin.Text.Trim());
        }


        #region for update gstno in all sales bills

        private void labelX10_DoubleClick(object sender, EventArgs e)
        {

            // Copies the party master's tin into invoices with vctype 5 dated on or after the
            // cutoff in the query. Only 15-character master values are copied, and only into
            // invoices whose own tin is not 15 characters. It runs on a double-click with no
            // prompt and covers every branch and year.
            SqlCommand cmd = new SqlCommand("update invmaster set invmaster.tin = y.tin from (select x.tin,x.fn_sysid from  invmaster,(select tin,fn_sysid from fmaster where len(tin) =15)" +
            " x where invmaster.invdt >='2017-07-01' and invmaster.vctype=5 and invmaster.fn_sysid = x.fn_sysid) y where invmaster.fn_sysid = y.fn_sysid and" +
            " invmaster.invdt >='2017-07-01' and vctype=5 and len(invmaster.tin) <> 15", GlobalClassSqlSev.Sqlcon);

            // ExecuteNonQuery does not open the connection, so Sqlcon must already be open here.
            cmd.ExecuteNonQuery();

        }
        #endregion
        #region For Area Panel

        private void panelArea_VisibleChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Each row's post-paint event recolors every row: delflg "1" turns a row light pink and
        /// any other value turns it white. A null delflg cell makes ToString throw.
        /// </summary>
        private void DGV_Party_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            for (int i = 0; i < DGV_Party.Rows.Count; i++)
            {
                if (DGV_Party.Rows[i].Cells["delflg"].Value.ToString() == "1")
                {
                    DGV_Party.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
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

        private void CmbOpType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Credit shows the opening balance in red and Debit in green; any other item keeps the
            // current color.
            if (CmbOpType.SelectedItem.ToString() == "Credit")
            {
                dblOpBl.ForeColor = Color.Red;
            }
            else if (CmbOpType.SelectedItem.ToString() == "Debit")
            {
                dblOpBl.ForeColor = Color.Green;
            }
        }

        private void covertToActiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string FnSysid = "0";
            // Reads the id from the current grid row, so a row must be selected.
            FnSysid = DGV_Party.CurrentRow.Cells["Fn_sysid"].Value.ToString();
            // Sets active to 0 for this party in the current accounting year only.
            SqlCommand cmd = new SqlCommand("update fmtran set active=0 where fn_sysid=@fnsysid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@fnsysid", FnSysid);
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            cmd.ExecuteNonQuery();

            // Reloads the party list so the grid shows the new flag.
            FindParty();

        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            string FnSysid = "0";
            FnSysid = DGV_Party.CurrentRow.Cells["Fn_sysid"].Value.ToString();
            // Same as the menu item above, but sets active to 1.
            SqlCommand cmd = new SqlCommand("update fmtran set active=1 where  fn_sysid=@fnsysid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@fnsysid", FnSysid);
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            cmd.ExecuteNonQuery();

            FindParty();
        }

        private void allPartyActivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets active to 0 for every party of the current branch in the current year, joining
            // fmtran to fmaster on fn_sysid to reach the branch.
            SqlCommand cmd = new SqlCommand("update fmtran set fmtran.active=0  from fmaster,fmtran where" +
                " fmaster.fn_sysid=fmtran.fn_sysid and fmtran.acyear=@acyear and fmaster.brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.ExecuteNonQuery();

            FindParty();
        }

        private void cmbGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows groupid 17 and 18, 1 only 17, 2 only 14, and 3 rows whose clbal is not
            // zero. Any other index keeps the previous filter.
            if (cmbGroups.SelectedIndex == 0)
            {
                dvParty.RowFilter = "groupid=17 or groupid=18";
            }
            else if (cmbGroups.SelectedIndex == 1)
            {
                dvParty.RowFilter = "groupid=17";
            }
            else if (cmbGroups.SelectedIndex == 2)
            {
                dvParty.RowFilter = "groupid=14";
            }
            else if (cmbGroups.SelectedIndex == 3)
            {
                dvParty.RowFilter = "clbal <>0";
            }

            // Colors are set again and the row count is shown after the filter has changed.
            SetDebitCreditColor();
            panelStatus.Text = "Total Row(s) : " + DGV_Party.Rows.Count.ToString();
        }

        private void txtTin_Leave(object sender, EventArgs e)
        {
            // Runs only when a party is loaded, since a new party has an id of 0.
            if(Fn_sysIdGlobal!=0)
            {
                // Checks whether the party has any invoice in this branch and accounting year.
                SqlDataAdapter SqlDa = new SqlDataAdapter("select top 1 tin from invmaster where brnid=@brnid and invmaster.acyear=@acyear and fn_sysid=@fnsysid", GlobalClassSqlSev.Sqlcon);
                SqlDa.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                SqlDa.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                SqlDa.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysIdGlobal.ToString());
                DataTable Sqldt = new DataTable();
                SqlDa.Fill(Sqldt);
                if(Sqldt.Rows.Count>0)
                {
                    if(MessageBox.Show(" Do you want to update Gstno in all invoices ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The update is not limited to this branch: it sets tin on every invoice
                        // of the party in the current year.
                        SqlCommand Cmd = new SqlCommand("update invmaster set tin=@tin where fn_sysid=@fnsysid and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                        Cmd.Parameters.AddWithValue("@tin", txtTin.Text.Trim());
                        Cmd.Parameters.AddWithValue("@fnsysid", Fn_sysIdGlobal.ToString());
                        Cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        Cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the form's component container when disposing is true, then lets the base Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
