/*
 * Lets the user pick a party for the barcode purchase entry and create or edit parties, working
 * over the shared table GlobalDataTable.FMasterPurchase shown in DgvParty. Typing in txtPartyName
 * reopens the list and narrows it through GlobalClass.SearchText2, while arrow and page keys move
 * SelRowIndex through the grid. Enter or a double-click copies the chosen party's details into the
 * header boxes and moves on to the bill fields. Shared fields carry state between the handlers:
 * Fn_sysid holds the chosen party id, gbstr holds the typed search text and rowindexPartyGrd holds
 * the last row left. The New and Edit buttons switch mode by comparing their own captions, so the
 * exact caption strings set here act as state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RtnPrice;
using System.Web.Script.Serialization;
using DevComponents.DotNetBar.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using System.Net.Mail;
using System.Xml.XPath;
using MySql.Data.MySqlClient;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Replaces dtBarcode with a new, empty table of 32 columns, so any earlier rows are
        /// dropped. Every column is typed as string, so amounts, dates and ids are stored as text.
        /// No rows are added here.
        /// </summary>
        void BackUpTable()
        {
            dtBarcode = new DataTable();
            dtBarcode.Columns.Add("M", typeof(string));
            dtBarcode.Columns.Add("sys", typeof(string));
            dtBarcode.Columns.Add("invno", typeof(string));
            dtBarcode.Columns.Add("invform", typeof(string));
            dtBarcode.Columns.Add("cacr", typeof(string));
            dtBarcode.Columns.Add("vctype", typeof(string));
            dtBarcode.Columns.Add("fn_sysid", typeof(string));
            dtBarcode.Columns.Add("name", typeof(string));
            dtBarcode.Columns.Add("addr1", typeof(string));
            dtBarcode.Columns.Add("addr2", typeof(string));
            dtBarcode.Columns.Add("town", typeof(string));
            dtBarcode.Columns.Add("mobile", typeof(string));
            dtBarcode.Columns.Add("tin", typeof(string));
            dtBarcode.Columns.Add("licno", typeof(string));
            dtBarcode.Columns.Add("invamt", typeof(string));
            dtBarcode.Columns.Add("crid", typeof(string));
            dtBarcode.Columns.Add("crnote", typeof(string));
            dtBarcode.Columns.Add("cramt", typeof(string));
            dtBarcode.Columns.Add("drid", typeof(string));
            dtBarcode.Columns.Add("dramt", typeof(string));
            dtBarcode.Columns.Add("acyear", typeof(string));
            dtBarcode.Columns.Add("discper", typeof(string));
            dtBarcode.Columns.Add("pydis", typeof(string));
            dtBarcode.Columns.Add("site", typeof(string));
            dtBarcode.Columns.Add("Usrid", typeof(string));
            dtBarcode.Columns.Add("brnid", typeof(string));
            dtBarcode.Columns.Add("rcvdt", typeof(string));
            dtBarcode.Columns.Add("invdt", typeof(string));
            dtBarcode.Columns.Add("unqbarcd", typeof(string));
            dtBarcode.Columns.Add("taxdesc", typeof(string));
            dtBarcode.Columns.Add("prdpack", typeof(string));
            dtBarcode.Columns.Add("sysrec", typeof(string));
        }
        /// <summary>
        /// Binds the grid straight to the shared table, unsorted, unlike the sorted view that
        /// showPartyPanel uses. Columns are hidden only when binding produced columns. Each name
        /// must exist in FMasterPurchase, because a missing name returns null from the column
        /// indexer and setting Visible then throws.
        /// </summary>
        void DgvPartyCustom()
        {
            DgvParty.DataSource = GlobalDataTable.FMasterPurchase;
            if (DgvParty.Columns.Count > 0)
            {
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Lic"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
        }
        /// <summary>
        /// Moves focus to the purchase system combo only once the form is on screen.
        /// </summary>
        private void BarcodePrint_Shown(object sender, EventArgs e)
        {
            cmb_PurSys.Focus();
        }
        /// <summary>
        /// Runs on every non-Enter keypress in txtPartyName, so it rebinds a fresh view sorted by
        /// Name each time. It hides the first column by position and resets both buttons to the
        /// idle captions that the click handlers test for their mode.
        /// </summary>
        public void showPartyPanel()
        {
            DataView d_view = new DataView(GlobalDataTable.FMasterPurchase);
            d_view.Sort = "Name";
            DgvParty.DataSource = d_view;
            DgvParty.Columns[0].Visible = false;
            PanelPart.Visible = false;
            PanelParty.Visible = true;
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }
        /// <summary>
        /// Moves SelRowIndex and keeps it inside 0 and Rows.Count-1. Up and Down move by one; Prior
        /// (Page Up) and Next (Page Down) move by ten. With 25 rows and SelRowIndex 20, Page Down
        /// gives 30, which is clamped to 24. With SelRowIndex 7, Page Up gives 0. Each branch puts
        /// the row's name in the box, changes Fn_sysid only when the id cell is not empty, and
        /// clears GlobStr.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                // Setting CurrentCell as well as Selected also scrolls the row into view.
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                // GlobStr later sets the selection length in the confirm handlers, so after
                // keyboard navigation that selection is empty.
                GlobStr = "";
            }
            else if(e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != (DgvParty.Rows.Count - 1))
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvParty.Rows.Count-1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if(e.KeyCode == Keys.Prior)
            {
                if (SelRowIndex > 9)
                {
                    SelRowIndex -= 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
        }
        /// <summary>
        /// Fires when the box is emptied by the user or in code. It reopens the list and restores
        /// the button captions, but leaves the buttons' Enabled state as it was.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                PanelPart.Visible = false;
                PanelParty.Visible = true;
                DgvParty.Visible = true;
                btnNewParty.Text = "&New Party";
                btnEditParty.Text = "&Edit";
            }
        }
        /// <summary>
        /// Adds each typed character to gbstr before searching. Backspace is added too and then cut
        /// off together with the character before it: "ab" plus backspace is three characters, and
        /// Substring(0, 1) leaves "a". On an empty gbstr, Math.Max keeps the length at 0, so the
        /// result is "". SearchText2 returns the new search text. When it leaves GlobalClass.GId
        /// non-empty, that id becomes Fn_sysid. Any exception is swallowed.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != 13)
                {
                    this.showPartyPanel();
                    gbstr += e.KeyChar.ToString();
                    if (e.KeyChar == 8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMasterPurchase, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter in the text box reuses the grid's Enter handler with the same event args,
                // so it confirms the grid's current row.
                if (e.KeyChar == (char)13)
                {
                    DgvParty_KeyPress(sender, e);
                }
            }
            catch
            { }
        }
        #region Navigation
        /// <summary>
        /// Navigation region: each handler passes the key and the next control in the entry order
        /// to GlobalClass.navi. Here the order is bill number, then bill date, then receive date.
        /// </summary>
        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBillDt);
        }

        private void txtBillDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtReceDt);
        }

        /// <summary>
        /// Enter in the receive date opens the product grid at the last row, in the product name
        /// column. It also sizes PanelPrd to the grid's height and one third of its width.
        /// </summary>
        private void txtReceDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Turning on AllowUserToAddRows before counting adds the blank new row, so
                // Rows.Count-1 points at that row.
                DGV_Purchase.AllowUserToAddRows = true;
                if (DGV_Purchase.Rows.Count > 0)
                {
                    DGV_Purchase.Focus();
                    rowindx = DGV_Purchase.Rows.Count - 1;
                    colindx = DGV_Purchase.Columns["ColumnPrdName"].Index;
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[rowindx].Cells[colindx];
                    PanelPrd.Height = DGV_Purchase.Height;
                    PanelPrd.Width = DGV_Purchase.Width / 3;
                    txt_prdName.Width = DGV_Prd.Width;
                }
            }
        }

        /// <summary>
        /// Both combos send Enter on to the party name box.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }

        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPartyName);
        }

        /// <summary>
        /// Acts only when the current row is selected. It reads the clicked row e.RowIndex. A
        /// header double-click gives -1, which throws and is ignored by the empty catch.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected)
                {
                    int i = e.RowIndex;
                    // The name and id are taken from the clicked row e.RowIndex. The fallback
                    // branch further down uses the same row.
                    txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                    if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    DgvParty.Visible = false;
                    txtAddress.Text = "";
                    txtTownCity.Text = "";
                    txtTinPanLi.Text = "";
                    // The name was just copied from the row, so this branch runs unless the Name
                    // cell is empty. It looks the party up by Fn_sysid and uses the first match.
                    // If the row's id cell was empty, Fn_sysid keeps its earlier value. If no row
                    // matches, orders[0] throws and the empty catch ignores it.
                    if (txtPartyName.Text != "")
                    {
                        DataRow[] orders = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + this.Fn_sysid.ToString() + "'");
                        Fn_sysid = Convert.ToInt32(orders[0]["fn_sysid"].ToString());
                        mobile = orders[0]["Mobile"].ToString();
                        txtPartyName.Text = orders[0]["Name"].ToString();
                        // Parts are joined with "/", so Address1 "12 Main St" and Address2 "Block
                        // B" show as "12 Main St/Block B". The Tin, Pan and Lic fields are joined
                        // the same way.
                        txtAddress.Text = orders[0]["Address1"].ToString() + "/" + orders[0]["Address2"].ToString();
                        txtTownCity.Text = orders[0]["Town"].ToString();
                        txtTinPanLi.Text = orders[0]["Tin"].ToString() + "/" + orders[0]["Pan"].ToString() + "/" + orders[0]["Lic"].ToString();
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                        mobile = DgvParty.Rows[i].Cells["Mobile"].Value.ToString();
                        txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                        txtAddress.Text = DgvParty.Rows[i].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Address2"].Value.ToString();
                        txtTownCity.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString();
                        txtTinPanLi.Text = DgvParty.Rows[i].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Lic"].Value.ToString();
                    }
                    // Selects the first GlobStr.Length characters of the name. SelRowIndex goes
                    // back to 0, so the next arrow key starts from the top.
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtBillNo.Focus();
                }
            }
            catch (Exception ex)
            {
                
            }
        }
        /// <summary>
        /// Records the index of the row being left. The Enter handler's fallback branch reads it.
        /// </summary>
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexPartyGrd = e.RowIndex;
        }
        /// <summary>
        /// Handles the same confirm as the double-click, with three differences. The fallback
        /// branch uses rowindexPartyGrd rather than a clicked row. Errors are shown in a message
        /// box. Focus moves on through navi instead of Focus().
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int i = rowindexPartyGrd;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        DgvParty.Visible = false;
                        txtAddress.Text = "";
                        txtTownCity.Text = "";
                        txtTinPanLi.Text = "";
                        // The lookup uses Fn_sysid, so the row index i matters only in the else
                        // branch.
                        if (txtPartyName.Text != "")
                        {
                            DataRow[] orders = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + this.Fn_sysid.ToString() + "'");
                            Fn_sysid = Convert.ToInt32(orders[0]["fn_sysid"].ToString());
                            mobile = orders[0]["Mobile"].ToString();
                            txtPartyName.Text = orders[0]["Name"].ToString();
                            txtAddress.Text = orders[0]["Address1"].ToString() + "/" + orders[0]["Address2"].ToString();
                            txtTownCity.Text = orders[0]["Town"].ToString();
                            txtTinPanLi.Text = orders[0]["Tin"].ToString() + "/" + orders[0]["Pan"].ToString() + "/" + orders[0]["Lic"].ToString();

                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                            mobile = DgvParty.Rows[i].Cells["Mobile"].Value.ToString();
                            txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                            txtAddress.Text = DgvParty.Rows[i].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Address2"].Value.ToString();
                            txtTownCity.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString();
                            txtTinPanLi.Text = DgvParty.Rows[i].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[i].Cells["Lic"].Value.ToString();
                        }
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, txtBillNo);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
        #region Party Panel
        /// <summary>
        /// Party panel region: Enter moves through name, address lines, town, phone, Tin, Srin,
        /// other licence and discount, in that order.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr1);
        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr2);
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTwnCty);
        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTin);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSrin);
        }

        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtOtherLic);
        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblDisc);
        }

        /// <summary>
        /// Only the active mode's button is enabled, because New disables Edit and Edit disables
        /// New. So Enter after the discount reaches the Save&amp;Exit button in use.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.btnNewParty.Enabled)
            {
                GlobalClass.navi(e, btnNewParty);
            }
            else
            {
                GlobalClass.navi(e, btnEditParty);
            }
        }

        /// <summary>
        /// The caption decides the action. "&amp;New Party" opens a cleared, full-docked entry
        /// panel and disables Edit. Any other caption saves through SaveParty(0), sets FlgParty
        /// back to 0 and hides the panels.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "Save&Exit";
                ClearParty();
                btnEditParty.Enabled = false;
                txtSuplName.Focus();
            }
            else
            {
                SaveParty(0);
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
            }
        }
        /// <summary>
        /// With the "&amp;Edit" caption, this takes the id from cell 0 of the selected row and
        /// fills the form from FMasterPurchase. The panel opens even when no row is selected, and
        /// then shows whatever the fields already held. Any other caption saves through SaveParty,
        /// passing the grid row index captured as index1.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (btnEditParty.Text == "&Edit")
            {
                FlgParty = 0;
                if (DgvParty.CurrentRow.Selected)
                {
                    index1 = this.DgvParty.CurrentRow.Index;
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] orders = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + this.Fn_sysid + "'");
                    txtSuplName.Text = orders[0]["Name"].ToString();
                    txtAddrr1.Text = orders[0]["Address1"].ToString();
                    txtAddrr2.Text = orders[0]["Address2"].ToString();
                    txtOtherLic.Text = orders[0]["Lic"].ToString();
                    txtTin.Text = orders[0]["Tin"].ToString();
                    txtSrin.Text = orders[0]["Srin"].ToString();
                    txtTwnCty.Text = orders[0]["Town"].ToString();
                    txtPhNo.Text = orders[0]["telno"].ToString();
                    // The check reads grid cell 10, but the value comes from the table's
                    // discntper. When the cell is empty, dblDisc keeps its previous value.
                    if (this.DgvParty.Rows[index1].Cells[10].Value.ToString() != "")
                    {
                        dblDisc.Value = Convert.ToDouble(orders[0]["discntper"].ToString());
                    }
                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "Save&Exit";
                btnNewParty.Enabled = false;
            }
            else
            {
                SaveParty(index1);
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }

        /// <summary>
        /// Leaves without saving. It rebinds the sorted view, shows the list again and restores
        /// both captions and buttons. FlgParty and the entry fields stay as they were.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            DataView d_view = new DataView(GlobalDataTable.FMasterPurchase);
            d_view.Sort = "Name";
            DgvParty.DataSource = d_view;
            PanelPart.Visible = false;
            PanelParty.Visible = true;
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }
        /// <summary>
        /// Only the new-party path calls this. After it, Fn_sysid is 0 and FlgParty is 1, while the
        /// edit path and the new-party save set FlgParty to 0.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = "";
            txtSuplName.Text = "";
            txtSrin.Text = "";
            txtTin.Text = "";
            txtTwnCty.Text = "";
            txtPhNo.Text = "";
            dblDisc.Value = 0;
            Fn_sysid = 0;
            FlgParty = 1;
        }
        #endregion
    }
}
