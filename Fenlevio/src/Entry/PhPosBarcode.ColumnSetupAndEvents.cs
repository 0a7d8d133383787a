/*
 * Configures and drives a point-of-sale billing form. ColumnsSettingCall reads this branch's
 * column settings from the config table and applies them to the sale grid's widths, visibility and
 * headers, to a check list of column names, and to customer header fields. When sysnoGlobal is "0"
 * it also sets default payment, tax and sale-type choices. CheckExpiry checks a row's month/year
 * expiry against the current month. The remaining handlers cover dragging the column-settings
 * panel, sizing the batch picker, searching and reloading past invoices, and toggles for rate
 * basis, bill preview label and sale type; they share form fields such as stypeG, focpos and
 * panelClstk's text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;

using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using Fenlevio.Jio;
using System.Security.Cryptography.X509Certificates;


namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Rebuilds configDtGlobal and chklPrdLis from the config rows for the current branch with
        /// vctype '19', then applies each row in three independent passes. The first pass handles
        /// layout rows named in DisName. The second sets grid column width, visibility and check
        /// list entries keyed by ColName. The third sets header controls or default selections
        /// keyed by ColName. Because the code compares text, active and clmlck take effect only
        /// when their text is exactly "0" or "1".
        /// </summary>
        private void ColumnsSettingCall()
        {
            configDtGlobal = new DataTable();
            // Clearing first stops repeated calls from adding each column's entry to the check
            // list a second time.
            chklPrdLis.Items.Clear();
            // Rows come back in clmord order, so where several rows set the same control, the row
            // with the highest clmord is applied last and wins.
            SqlDataAdapter sdaConfDgv = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='19' order by clmord", GlobalClassSqlSev.Sqlcon);
            sdaConfDgv.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            sdaConfDgv.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // Layout rows are matched on DisName, and an empty clmSize leaves the control's
                // current value unchanged.
                if (configDtGlobal.Rows[i]["Disname"].ToString() == "PanelMWidth")
                {
                    if (configDtGlobal.Rows[i]["clmSize"].ToString() != "")
                        nmMWidth.Value = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                }
                else if (configDtGlobal.Rows[i]["Disname"].ToString() == "PanelLWidth")
                {
                    // PanelLWidth gives the left panel and the product search panel the same width
                    // and mirrors it in nmLWidth, so the two panels stay aligned.
                    if (configDtGlobal.Rows[i]["clmSize"].ToString() != "")
                    {
                        panelL.Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                        nmLWidth.Value = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                        panelPrdSrch.Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    }

                }


                // Width is applied only when the grid has a column with this ColName and clmSize
                // is not empty; rows with no matching column, such as the layout rows, skip this
                // step.
                if (DGV_Sale.Columns.Contains(configDtGlobal.Rows[i]["ColName"].ToString()))
                {
                    if (configDtGlobal.Rows[i]["clmSize"].ToString() != "")
                        DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                }

                // Unlocked rows (clmlck "0") control the grid: active "1" shows the column and
                // sets FillWeight from clmSize and HeaderText from DisName, while active "0" hides
                // the column if it exists. Locked rows (clmlck "1") leave the grid alone and only
                // add a check list entry, ticked when active is "1". CustomerAddr is kept out of
                // the show branch, so an active, unlocked CustomerAddr row does not change the
                // grid here.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() != "CustomerAddr")
                {
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();

                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
                {
                    if (DGV_Sale.Columns.Contains(configDtGlobal.Rows[i]["ColName"].ToString()))
                    {
                        DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                    }
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 1.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 1.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }



                // This pass gives unlocked rows their check list entry, ticked when active is "1",
                // and sets FillWeight and HeaderText again for shown columns. With the pass above,
                // each row whose active and clmlck are "0" or "1" adds exactly one entry, except
                // an active, unlocked CustomerAddr row, which adds none.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() != "CustomerAddr")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == 0.ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }

                // Only one branch of this chain runs per row, chosen by ColName and active. The
                // first four pairs show or hide the header text boxes. The rest act only when
                // active is "1" and sysnoGlobal is "0", and each sets a default index in cmbcrd,
                // cmbsale or cmbstype. If two rows for the same combo are active, such as PosCash
                // and PosCredit, the row later in clmord order sets the final index.
                if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "Doctor Name")
                    txtDoctorName.Visible = true;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "Doctor Name")
                    txtDoctorName.Visible = false;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "PosContact")
                    txt_ContactNo.Visible = true;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "PosContact")
                    txt_ContactNo.Visible = false;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "CustomerName")
                    txtPosCustName.Visible = true;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "CustomerName")
                    txtPosCustName.Visible = false;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "CustomerAddr")
                    txtCustAddr.Visible = true;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "CustomerAddr")
                    txtCustAddr.Visible = false;

                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "PosCash" && sysnoGlobal == "0")
                    cmbcrd.SelectedIndex = 1;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "PosCredit" && sysnoGlobal == "0")
                    cmbcrd.SelectedIndex = 0;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "PosCard" && sysnoGlobal == "0")
                    cmbcrd.SelectedIndex = 2;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "PosInclusive" && sysnoGlobal == "0")
                    cmbsale.SelectedIndex = 0;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "PosTaxesExtra" && sysnoGlobal == "0")
                    cmbsale.SelectedIndex = 1;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "PosNormal" && sysnoGlobal == "0")
                    cmbstype.SelectedIndex = 0;
                else if (configDtGlobal.Rows[i]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[i]["ColName"].ToString() == "PosInterState" && sysnoGlobal == "0")
                    cmbstype.SelectedIndex = 1;

            }
        }



        /// <summary>
        /// Records the screen cursor position so MouseMove can move PanelChkLDgv by the distance
        /// the cursor travels. The grip is panelClmSet, but the panel that moves is PanelChkLDgv.
        /// </summary>
        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Adds the cursor's movement since the last event to the panel's location, so a
                // cursor move of 10 pixels right and 4 down shifts the panel by the same 10 and 4.
                // dragposition is updated after each step so that no movement is added twice.
                PanelChkLDgv.Location = new Point((PanelChkLDgv.Location.X - dragposition.X) + Cursor.Position.X, (PanelChkLDgv.Location.Y - dragposition.Y) + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; without this, MouseMove would keep moving the panel after the button
            // is released.
            Dragging = false;
        }
        private void panelClmSet_Click(object sender, EventArgs e)
        {

        }






        /// <summary>
        /// Returns false only when the row's expiry text cannot be read or falls in the current
        /// month or earlier. A batch expiring within the next three months gets a warning but still
        /// returns true. When GlobalClass.AllowExpiry is false, or the cell is null or empty, no
        /// check is made and true is returned.
        /// </summary>
        private Boolean CheckExpiry(int indx)
        {
            if (GlobalClass.AllowExpiry == true)
            {
                String Expdt = "";
                // Text longer than three characters goes on to parsing; any non-empty value of
                // three characters or fewer falls to the else branch and is rejected as invalid.
                if (DGV_Sale.Rows[indx].Cells["ColExDt"].Value != null && DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString() != "" && DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString().Length > 3)
                {
                    Expdt = DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString();
                    string[] ExpArray = null;
                    ExpArray = Expdt.Split('/');
                    // The expected form is month/year with exactly one slash, so text with no
                    // slash or with two slashes gives the wrong number of parts and is rejected.
                    if (ExpArray.Length != 2)
                    {
                        MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // Exp_dt is the first day of the current month. It is built as a dd/MM/yyyy
                    // string with the month padded to two digits, and parsed with the en-GB
                    // culture so the day is read before the month whatever the machine's culture.
                    String Mnth = DateTime.Now.Month.ToString();
                    String Day = "01";
                    String Yr = DateTime.Now.Year.ToString();

                    string cult = "en-GB";
                    System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(cult);

                    DateTime Mfg_Dt = DateTime.Now;
                    if (Mnth.Length == 1)
                    {
                        Mnth = "0" + Mnth;
                    }
                    String Exp_Dt1 = Day + "/" + Mnth + "/" + Yr;
                    DateTime Exp_dt = Convert.ToDateTime(Day + "/" + Mnth + "/" + Yr, ci);

                    // The entered year is appended to the first two digits of the current year, so
                    // "MM/YY" becomes "01/MM/CCYY", where CC are those two digits. The parsed
                    // result, the first day of the expiry month, is kept in Mfg_Dt.
                    String Exp_Dt = Day + "/" + ExpArray[0] + "/" + Yr.Substring(0, 2) + ExpArray[1];
                    try
                    {
                        // A month outside 1 to 12 or non-numeric text makes the parse throw, and
                        // that is reported as an invalid expiry.
                        Mfg_Dt = Convert.ToDateTime(Exp_Dt, ci);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // Prod_Dt is three months after the start of the current month and marks the
                    // end of the short-expiry window.
                    DateTime Prod_Dt = Convert.ToDateTime(Exp_dt.Day + "/" + Exp_dt.Month + "/" + Exp_dt.Year, ci).AddMonths(3);
                    // An expiry month equal to or before the current month counts as expired: the
                    // cell turns tomato and false is returned.
                    if (Mfg_Dt <= Exp_dt)
                    {
                        DGV_Sale.Rows[indx].Cells["ColExDt"].Style.BackColor = Color.Tomato;
                        MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return false;
                    }
                    // If the current month is M, expiry months M+1 to M+3 count as short: the cell
                    // turns yellow and a warning shows, but true is returned so the sale can go
                    // on.
                    if (Convert.ToDateTime(Prod_Dt.Day + "/" + Prod_Dt.Month + "/" + Prod_Dt.Year, ci) >= Mfg_Dt)
                    {
                        DGV_Sale.Rows[indx].Cells["ColExDt"].Style.BackColor = Color.Yellow;
                        MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
                else
                {
                    // Reached when the cell is null, empty or three characters or shorter; only
                    // null or empty passes.
                    if (DGV_Sale.Rows[indx].Cells["ColExDt"].Value == null || DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString() == "")
                    {
                        return true;
                    }
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Toggles the grid between two views. With more than three columns it passes dtInvMob to
        /// GlobalClass.DataTableGroupedBy with Mobile as the group column and Sum on Invamt, binds
        /// the result and refreshes the row count. With three or fewer columns it calls
        /// dgvfindinvStyle instead.
        /// </summary>
        private void dgvfindinv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvfindinv.Columns.Count > 3)
            {
                dtInvMobGroup = GlobalClass.DataTableGroupedBy(dtInvMob, "Invamt", "Mobile,Invamt", "Mobile", "Sum");
                dgvfindinv.DataSource = null;
                dgvfindinv.DataSource = dtInvMobGroup;
                dgvfindinv.Columns["Invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; ;
                lblTotQty.Text = "Total Row(s) : " + (dgvfindinv.Rows.Count).ToString();
            }
            else
            {
                dgvfindinvStyle();
            }
        }

        /// <summary>
        /// This handler and the next both rerun MobileNoInv with the trimmed contact number, so
        /// either button refreshes the same invoice search.
        /// </summary>
        private void MskFDtInvMob_ButtonCustomClick(object sender, EventArgs e)
        {
            MobileNoInv(txt_ContactNo.Text.Trim());
        }

        private void MskTDtInvMob_ButtonCustomClick(object sender, EventArgs e)
        {
            MobileNoInv(txt_ContactNo.Text.Trim());
        }

        /// <summary>
        /// When the row has a positive ColLocRec, reads that line's stored qty from invtran by
        /// sysrec into QntyBeginEdit before the edit begins. This keeps the pre-edit quantity
        /// available afterwards. With PosQntyDecial false, qty is passed through dbo.q2l with the
        /// line's unit id; otherwise the raw column is read. If no row is found, QntyBeginEdit
        /// keeps its earlier value.
        /// </summary>
        private void DGV_Sale_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (DGV_Sale.CurrentRow.Cells["ColLocRec"].Value != null && Convert.ToInt32(DGV_Sale.CurrentRow.Cells["ColLocRec"].Value) > 0)
            {
                DataTable dtQntyBeginEdit = new DataTable();
                if (GlobalClass.PosQntyDecial == false)
                {
                    SqlDataAdapter sdaQntyBeginEdit = new SqlDataAdapter("select dbo.q2l(qty,invtran.unitid,3) qty from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                    sdaQntyBeginEdit.SelectCommand.Parameters.AddWithValue("@sysrec", DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString());
                    sdaQntyBeginEdit.Fill(dtQntyBeginEdit);
                }
                else
                {
                    SqlDataAdapter sdaQntyBeginEdit = new SqlDataAdapter("select qty from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                    sdaQntyBeginEdit.SelectCommand.Parameters.AddWithValue("@sysrec", DGV_Sale.CurrentRow.Cells["ColLocRec"].Value.ToString());
                    sdaQntyBeginEdit.Fill(dtQntyBeginEdit);
                }
                if (dtQntyBeginEdit.Rows.Count > 0)
                {
                    QntyBeginEdit = Convert.ToDecimal(dtQntyBeginEdit.Rows[0]["qty"].ToString());
                }
            }
        }

        private void panelBat_VisibleChanged(object sender, EventArgs e)
        {
            // focpos is 1 while the batch panel is shown and 0 when it is hidden, and the product
            // search panel is hidden while batches are being picked.
            if (panelBat.Visible == true)
            {
                panelPrdSrch.Visible = false;
                focpos = 1;
                // Panel height grows by 23 pixels for each batch row. With 5 rows it is 100 + 115
                // = 215. From 15 rows up the height is fixed at 400. With one row or none, the
                // size is left as it is.
                if (DGV_Batch.Rows.Count > 1 && DGV_Batch.Rows.Count < 15)
                {
                    // RowIndex is reset to the first batch row only when the panel is resized;
                    // with one row or none it keeps its previous value.
                    RowIndex = 0;
                    GlobalClass.CtrlSizeLocation(panelBat, 850, 100 + (23 * DGV_Batch.Rows.Count), DGV_Sale.Width / 15, 200);//ctrlX, ctrlY, panelWdth, panelHgt);
                }
                if (DGV_Batch.Rows.Count >= 15)
                {
                    RowIndex = 0;
                    GlobalClass.CtrlSizeLocation(panelBat, 850, 400, DGV_Sale.Width / 15, 200);//ctrlX, ctrlY, panelWdth, panelHgt);

                }
                txtBatch.Focus();
            }
            else
            {
                focpos = 0;
            }
        }

        private void txtDoctorName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the doctor name also clears gbstr.
            if (txtDoctorName.Text == "")
            {
                gbstr = "";
            }
        }

        /// <summary>
        /// In multi-company mode, shades pink every batch row whose brnid differs from the current
        /// branch. The loop covers all rows on each formatting event, so it repeats once for every
        /// formatted cell. If there is no brnid column, nothing is coloured.
        /// </summary>
        private void DGV_Batch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (GlobalClass.ActiveMultiCompany == true)
            {
                if (DGV_Batch.Rows.Count > 0)
                {
                    for (int i = 0; i < DGV_Batch.Rows.Count; i++)
                    {
                        if (DGV_Batch.Columns.Contains("brnid"))
                        {
                            if (DGV_Batch.Rows[i].Cells["brnid"].Value.ToString().Trim() != GlobalClass.GlobalBrID.ToString())
                            {
                                DGV_Batch.Rows[i].DefaultCellStyle.BackColor = Color.Pink;

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Typing a barcode sets SrchRows and clears panelClstk's text. The sale-type menu handlers
        /// refuse changes while that text is "Invoice Locked", so typing here also lifts that
        /// block.
        /// </summary>
        private void txtBarcdPrd_TextChanged(object sender, EventArgs e)
        {
            SrchRows = true;
            panelClstk.Text = "";
        }

        /// <summary>
        /// On a right click, labels the bill preview menu item from GlobalClass.POSBillPreview:
        /// "Off" in black when it is false, "On" in orange when it is true.
        /// </summary>
        private void DGV_Sale_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (!GlobalClass.POSBillPreview)
                {
                    billPreviewToolStripMenuItem.Text = "Bill Preview Off";
                    billPreviewToolStripMenuItem.ForeColor = Color.Black;
                }
                else
                {
                    billPreviewToolStripMenuItem.Text = "Bill Preview On";
                    billPreviewToolStripMenuItem.ForeColor = Color.Orange;
                }
            }
        }

        /// <summary>
        /// Key presses in itemgrd are passed to UpDown together with the grid.
        /// </summary>
        private void itemgrd_KeyDown(object sender, KeyEventArgs e)
        {
            UpDown(itemgrd, e);
        }

        /// <summary>
        /// Sets stypeG to 8, but does nothing while panelClstk shows "Invoice Locked".
        /// </summary>
        private void cmenuSalesReturn_Click(object sender, EventArgs e)
        {
            if (panelClstk.Text != "Invoice Locked")
            {
                stypeG = 8;
            }
        }

        /// <summary>
        /// Uses the same lock check as the handler above and sets stypeG to 1.
        /// </summary>
        private void cmenuSales_Click(object sender, EventArgs e)
        {
            if (panelClstk.Text != "Invoice Locked")
            {
                stypeG = 1;
            }
        }

        /// <summary>
        /// Batch number and mark cells are edited in upper case, because the editing TextBox
        /// converts letters as they are typed.
        /// </summary>
        private void DGV_Sale_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_Sale.CurrentCell.ColumnIndex == DGV_Sale.Columns["ColBatchNo"].Index || DGV_Sale.CurrentCell.ColumnIndex == DGV_Sale.Columns["ColMark"].Index)
            {
                TextBox txtBatchMark = e.Control as TextBox;
                txtBatchMark.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Switches GlobalClass.POSON between "MRP" and "Retail Rate"; any value other than "MRP"
        /// switches to "MRP". Orange on the menu item and the total box signals retail rate, while
        /// black and light yellow signal MRP.
        /// </summary>
        private void tolstripSalesOnRetRate_Click(object sender, EventArgs e)
        {
            if (GlobalClass.POSON == "MRP")
            {
                GlobalClass.POSON = "Retail Rate";
                tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                tolstripSalesOnRetRate.ForeColor = Color.Orange;
                txtTotAmt.BackColor = Color.Orange;
            }
            else
            {
                GlobalClass.POSON = "MRP";
                tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON.ToString();
                tolstripSalesOnRetRate.ForeColor = Color.Black;
                txtTotAmt.BackColor = Color.LightYellow;
            }
        }

        /// <summary>
        /// Saves a non-blank bill format name to this branch's prjset row with sname
        /// 'PosBillFormatName', then updates GlobalClass.PosBillFormatName. The in-memory value is
        /// set whether or not a row was updated. SqlCommand does not open its own connection, so
        /// Sqlcon must already be open.
        /// </summary>
        private void txtBillFormatName_Leave(object sender, EventArgs e)
        {
            if (txtBillFormatName.Text.Trim() != "")
            {
                SqlCommand cmd = new SqlCommand("update prjset set paths=@paths where brnid=@brnid and sname= 'PosBillFormatName'", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@paths", txtBillFormatName.Text.Trim());
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                cmd.ExecuteNonQuery();
                GlobalClass.PosBillFormatName = txtBillFormatName.Text.Trim();
            }
        }

        private void cmJioMoney_Click(object sender, EventArgs e)
        {
            // Opens the payment form modelessly, so the POS form stays usable while it is open.
            Jio.Payment jmny = new Jio.Payment();
            jmny.Show();
        }

        /// <summary>
        /// Asks for confirmation only when the sale grid has rows; answering No cancels the close.
        /// </summary>
        private void GrmntPos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DGV_Sale.Rows.Count > 0)
            {
                if (MessageBox.Show("POS is going to be closed?", "Warning", MessageBoxButtons.YesNo) == DialogResult.No) e.Cancel = true;
            }
        }

        private void panelBatchTop_Click(object sender, EventArgs e)
        {

        }

        private void btnSrchInvClose_Click(object sender, EventArgs e)
        {
            SrchInvVisible();
        }
        /// <summary>
        /// Toggles between the invoice search panel, which fills the form, and the left panel.
        /// Focus moves to the search box or the barcode box so that typing goes to whichever panel
        /// is visible.
        /// </summary>
        private void SrchInvVisible()
        {
            if (PanelSerchInvoice.Visible == false)
            {
                PanelSerchInvoice.Visible = true;
                PanelSerchInvoice.Dock = DockStyle.Fill;
                panelL.Visible = false;
                txtYrInvSrch.Focus();
            }
            else
            {
                PanelSerchInvoice.Visible = false;
                PanelSerchInvoice.Dock = DockStyle.Fill;
                panelL.Visible = true;
                txtBarcdPrd.Focus();
            }
        }
        /// <summary>
        /// Refreshes the row count on every row paint, so the label follows the count shown after
        /// filtering.
        /// </summary>
        private void dgvYearInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            panelYearInvDown.Text = "Total Row(s) : " + (dgvYearInv.Rows.Count).ToString();
        }
        private void txtYrInvSrch_TextChanged(object sender, EventArgs e)
        {
            // Filtering runs only when the view's table has rows, and the grid is rebound to the
            // view after each change.
            if (dvYearInv.Table.Rows.Count > 0)
            {
                // Single quotes are doubled so that search text cannot break the RowFilter string
                // literal. The amount is converted to text so it can be matched anywhere inside
                // the number, while the other fields match only from the start.
                // [, ], * and % are bracketed so that they are matched as typed.
                string srch = System.Text.RegularExpressions.Regex.Replace(txtYrInvSrch.Text.Trim(), @"[\[\]*%]", "[$0]").Replace("'", "''");
                dvYearInv.RowFilter = "Mobile like '" + srch + "%' or invdate like '" + srch + "%' or Billno like '" + srch + "%' or Name like '" + srch + "%' or Doctor like '" + srch + "%'  or Convert([amount],System.String) like '%" + srch + "%'";
                dgvYearInv.DataSource = dvYearInv;
            }
        }
        /// <summary>
        /// Loads the lines of the double-clicked invoice into dtInvTran and shows them through
        /// DispInvTranData. The two queries differ only in qty and free: with PosQntyDecial false
        /// both pass through dbo.q2l with the unit id, otherwise the stored values are read. Lines
        /// are limited to vctype 1 invoices and to batches of the current branch, ordered by slno,
        /// and LocRec is returned empty.
        /// </summary>
        private void dgvYearInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            String QryAmtLock = "";
            if (GlobalClass.PosQntyDecial == true)
                QryAmtLock = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack," +
             "invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free," +
             "invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt," +
             "invmaster.invamt,batchinfo.size,invtran.batchid, invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd" +
             ",invtran.fn_sysid,Invmaster.vctype,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt" +
              ",invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster " +
             "where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and " +
             "stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and " +
             "invtran.sysno='" + dgvYearInv.CurrentRow.Cells["sysno"].Value + "' and invmaster.vctype=1 and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            else
                QryAmtLock = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack," +
             "invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free," +
             "invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt," +
             "invmaster.invamt,batchinfo.size,invtran.batchid, invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd" +
             ",invtran.fn_sysid,Invmaster.vctype,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt" +
              ",invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster " +
             "where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and " +
             "stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and " +
             "invtran.sysno='" + dgvYearInv.CurrentRow.Cells["sysno"].Value + "' and invmaster.vctype=1 and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            dtInvTran = new DataTable();
            // dtInvTran is replaced by the query result, so the empty table created just before is
            // discarded.
            dtInvTran = GlobalClass.QueryToDt(QryAmtLock);
            DispInvTranData();
        }
    }
}
