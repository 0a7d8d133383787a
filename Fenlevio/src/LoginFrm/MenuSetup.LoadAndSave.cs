/*
 * Loads and saves per-branch settings for a menu and settings form. Nearly every query goes to SQL
 * Server, or to SQLite when the Comptype setting is GarmentOnline. On Load the form colours its
 * panels and grids from stored RGB settings, starts CompSettigLoad on a new thread and waits on a
 * modal progress form. It then runs FormLoad, which fills the user list, the menu tree, shortcut
 * choices and, through FindConfig, the rate combos. saveData writes the rate choices and decimal
 * places back; in the SQLite case it also sends the config updates to SQL Server, and it ends by
 * calling MnuInsert.
 */
namespace Fenlevio.LoginFrm
{
    using Microsoft.VisualBasic;
    using Fenlevio;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using Finisar.SQLite;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public partial class MenuSetup : Form
    {
        private bool bChildTrigger = true;
        private bool bParentTrigger = true;
        /// <summary>
        /// User id that RemvShortCut uses to choose whose assigned shortcut keys to take out of
        /// Com_Shortcut; it starts as "0".
        /// </summary>
        private string ChangeUsrid = "0";
        private IContainer components = null;
        /// <summary>
        /// Menu rows for the current branch and user, filled by FormLoad; Fill adds to whatever
        /// rows the table already holds, since it is not cleared there.
        /// </summary>
        private DataTable Usrdt = new DataTable();
        private int Fn_sysid = 0;
        private DataView PrjSetDv = new DataView();
        private string SlidGlobal = "";
        /// <summary>
        /// Holds the config rows of Vctype 2 and 6 that FindConfig loads; each FindConfig call
        /// replaces it with a new table.
        /// </summary>
        private DataTable configDt = new DataTable();
        private string GlbAftCellVal = "";
        private string GlbBefCellVal = "";
        private int Clmindx = 0;
        private int Rowindx = 0;
        private int flgBillCnt = 0;
        private string GlobStr = "";
        private string gbstr = "";
        private DataTable dtBatchLoc = new DataTable();
        private DataTable dtBatchSrv = new DataTable();
        private DataTable dtPrdCompLoc = new DataTable();
        private DataTable dtPrdCompSrv = new DataTable();
        private DataTable dtStkTypeLoc = new DataTable();
        private int SelRowIndex = 0;
        private bool SysinfoShow = false;
        private bool PartyAccountShow = true;
        private bool TaxInfoShow = true;
        private bool TaxMastShow = true;
        private bool ConfigShow = true;
        /// <summary>
        /// Progress form that MenuSetup_Load shows modally and ProgFrmClose hides; Load assigns a
        /// fresh instance before showing it.
        /// </summary>
        private Progress prg1 = new Progress();
        private bool shownFlg = false;
        private string UpdBatchs = "0";

        public MenuSetup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Puts default CSV file paths into the seven import path boxes; FormLoad calls it last, so
        /// these values replace any text the boxes held.
        /// </summary>
        private void CsvDefaultPath()
        {
            this.txtLnAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\line.csv";
            this.txtMfgAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\MFG.csv";
            this.txtTaxAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\tax.csv";
            this.txtGrpAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\stkgrp.csv";
            this.txtFmstAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\drm.csv";
            this.txtStkAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\stk.csv";
            this.txtBhAdr.Text = "D:\\Qbills2005\\Qbills\\Qbills\\CsvFiles\\batmst.csv";
        }

        private void DeleteCrdMember()
        {
            SqlCommand command;
            // The connection is opened before the question is asked, so it is opened even when the
            // user answers No.
            GlobalClassSqlSev.OpenSqlCon();
            // On No, nothing below runs: no delete, no grid refresh and no hiding of the progress
            // form.
            if (MessageBox.Show("Do you want to delete all selected Card Members", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string cmdText = "";
                command = new SqlCommand();
                command.Connection = GlobalClassSqlSev.Sqlcon;
                // Builds one batch of DELETE statements, one per checked row. Each statement gets
                // its own @cadid parameter named with the row index, so names never clash. For
                // example, if rows 0 and 2 are checked, the text is "delete ... @cadid0 and
                // brnid=@brnid;delete ... @cadid2 and brnid=@brnid;".
                for (int i = 0; i < this.dgvPosDuplCardMemb.Rows.Count; i++)
                {
                    // A row counts as checked only when its ClmChkMemb value's text is exactly
                    // "1"; a null value is skipped.
                    if ((this.dgvPosDuplCardMemb.Rows[i].Cells["ClmChkMemb"].Value != null) && (this.dgvPosDuplCardMemb.Rows[i].Cells["ClmChkMemb"].Value.ToString() == "1"))
                    {
                        if (cmdText == "")
                        {
                            cmdText = "delete from CardMast where cadid = @cadid" + i + " and brnid=@brnid;";
                        }
                        else
                        {
                            cmdText = cmdText + "delete from CardMast where cadid = @cadid" + i + " and brnid=@brnid;";
                        }
                        command.Parameters.AddWithValue("@cadid" + i, this.dgvPosDuplCardMemb.Rows[i].Cells["cadid"].Value.ToString());
                    }
                }
                // When no row is checked, no SQL is sent, but the grid refresh and progress hide
                // below still run.
                if (cmdText != "")
                {
                    // @brnid is added once, after the loop, and is shared by every statement in
                    // the batch, so all deletes are limited to the current branch.
                    command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    command.CommandText = cmdText;
                    command.ExecuteNonQuery();
                }
                // Invoke runs these on the form's UI thread, so this method can be started from a
                // worker thread and still touch the grid and the progress form.
                this.Invoke(new MyDelegate(this.DispDuplCardMemb));
                this.Invoke(new MyDelegate(this.ProgFrmClose));
            }
        }

        /// <summary>
        /// Opens the cntxPrjSet context menu on a right click, placed at the click point relative
        /// to the grid, but only when the grid has rows and its current cell holds a value; in the
        /// other right-click cases the menu is hidden.
        /// </summary>
        private void DGVSaleBillD_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.DGVSaleBillD.Rows.Count > 0)
                {
                    if (this.DGVSaleBillD.CurrentCell.Value != null)
                    {
                        this.cntxPrjSet.Visible = true;
                        this.cntxPrjSet.Show(this.DGVSaleBillD, new Point(e.X, e.Y));
                    }
                    else
                    {
                        this.cntxPrjSet.Visible = false;
                    }
                }
                else
                {
                    this.cntxPrjSet.Visible = false;
                }
            }
        }

        /// <summary>
        /// Sets the two rate combos from the branch's stored config rows. Vctype "2" drives
        /// cmbSaleOn and Vctype "6" drives cmbPosOn.
        /// </summary>
        private void FindConfig()
        {
            this.configDt = new DataTable();
            // Any Comptype other than GarmentOnline reads from SQL Server with a parameterised
            // branch id; GarmentOnline reads the same columns from SQLite.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter = new SqlDataAdapter("select Vctype,ColName,DisName,active,BRNID from config where Brnid=@brnid and vctype in ('2','6')", GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adapter.Fill(this.configDt);
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                Finisar.SQLite.SQLiteConnection selectConnection = GlobalClassSqliteCon.SqliteConStr();
                SQLiteDataAdapter adapter3 = new SQLiteDataAdapter("select Vctype,ColName,DisName,active,BRNID from config where Brnid=" + GlobalClass.GlobalBrID + " and vctype in ('2','6')", selectConnection);
                adapter3.Fill(this.configDt);
            }
            // Maps each stored DisName to a fixed combo index: MRP 0, Retail Rate 1, Transfer Rate
            // 2, Stock Rate 3, Rate 1 4, Rate 2 5, Purchase Rate 6. For example, a row with Vctype
            // "6" and DisName "Rate 2" sets cmbPosOn to index 5. Matching is exact and
            // case-sensitive, and an unknown name leaves the selection unchanged. If several rows
            // share a Vctype, the last matching row wins.
            for (int i = 0; i < this.configDt.Rows.Count; i++)
            {
                string str = "";
                // saveData stores each combo's Text as DisName and this code maps that text back
                // to an index, so the combos' items must stay in this order for a saved choice to
                // come back as the same item.
                if (this.configDt.Rows[i]["Vctype"].ToString() == "2")
                {
                    str = this.configDt.Rows[i]["DisName"].ToString();
                    if (str == "MRP")
                    {
                        this.cmbSaleOn.SelectedIndex = 0;
                    }
                    else if (str == "Retail Rate")
                    {
                        this.cmbSaleOn.SelectedIndex = 1;
                    }
                    else if (str == "Transfer Rate")
                    {
                        this.cmbSaleOn.SelectedIndex = 2;
                    }
                    else if (str == "Stock Rate")
                    {
                        this.cmbSaleOn.SelectedIndex = 3;
                    }
                    else if (str == "Rate 1")
                    {
                        this.cmbSaleOn.SelectedIndex = 4;
                    }
                    else if (str == "Rate 2")
                    {
                        this.cmbSaleOn.SelectedIndex = 5;
                    }
                    else if (str == "Purchase Rate")
                    {
                        this.cmbSaleOn.SelectedIndex = 6;
                    }
                }
                if (this.configDt.Rows[i]["Vctype"].ToString() == "6")
                {
                    str = this.configDt.Rows[i]["DisName"].ToString();
                    if (str == "MRP")
                    {
                        this.cmbPosOn.SelectedIndex = 0;
                    }
                    else if (str == "Retail Rate")
                    {
                        this.cmbPosOn.SelectedIndex = 1;
                    }
                    else if (str == "Transfer Rate")
                    {
                        this.cmbPosOn.SelectedIndex = 2;
                    }
                    else if (str == "Stock Rate")
                    {
                        this.cmbPosOn.SelectedIndex = 3;
                    }
                    else if (str == "Rate 1")
                    {
                        this.cmbPosOn.SelectedIndex = 4;
                    }
                    else if (str == "Rate 2")
                    {
                        this.cmbPosOn.SelectedIndex = 5;
                    }
                    else if (str == "Purchase Rate")
                    {
                        this.cmbPosOn.SelectedIndex = 6;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the form after the progress dialog: menu rows and the user list first, then the
        /// menu tree for the current user, shortcut keys, numeric settings, rate combos and CSV
        /// paths, in that order.
        /// </summary>
        private void FormLoad()
        {
            DataTable dataTable = new DataTable();
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter = new SqlDataAdapter("select Slid, CompId, brnid, UsrId, MenuParent, MenuTxt, MenuCmnd, Show, KeyTxt from usrmenu where brnid=@brnid and usrid =@usrid  ", GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adapter.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID.ToString());
                adapter.Fill(this.Usrdt);
                adapter = new SqlDataAdapter("select brnid,userid,username from userinfo where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adapter.Fill(dataTable);
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                Finisar.SQLite.SQLiteConnection selectConnection = GlobalClassSqliteCon.SqliteConStr();
                // The SQLite query aliases Shw as show, and the user query below aliases usrid and
                // usrname to userid and username. This way both back ends give the column names
                // that the binding and Menuload code use.
                SQLiteDataAdapter adapter = new SQLiteDataAdapter("select Slid, CompId, brnid, UsrId, MenuParent, MenuTxt, MenuCmnd, Shw as show, KeyTxt from usrmenu where brnid=" + GlobalClass.GlobalBrID + " and usrid ='" + GlobalClass.GlobalUserID + "'  ", selectConnection);
                adapter.Fill(this.Usrdt);
                adapter = new SQLiteDataAdapter("select brnid,usrid userid,usrname username from userinfo where brnid = " + GlobalClass.GlobalBrID, selectConnection);
                adapter.Fill(dataTable);
            }
            // On SQL Server the user names are written back unchanged; on SQLite each stored name
            // is passed through GlobalClass.Decrypt before it is shown.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    row["username"] = row["username"].ToString();
                }
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                foreach (DataRow row2 in dataTable.Rows)
                {
                    row2["username"] = GlobalClass.Decrypt(row2["username"].ToString());
                }
            }
            // The combo shows username and yields userid as its value; both columns exist on
            // either back end because of the aliases above.
            this.comUsrs.DataSource = dataTable;
            this.comUsrs.DisplayMember = "username";
            this.comUsrs.ValueMember = "userid";
            // Checkboxes are switched on before Menuload fills the tree, and ExpandAll runs after
            // it so every loaded node is visible.
            this.tv1.CheckBoxes = true;
            this.Menuload(GlobalClass.GlobalBrID, GlobalClass.GlobalUserID.ToString());
            this.tv1.ExpandAll();
            // GlobalClass.shortkeys is called on Com_Shortcut before RemvShortCut, so the removals
            // act on the items present after that call.
            GlobalClass.shortkeys(this.Com_Shortcut);
            // The user combo is set by text to the logged-in user's name once the data source is
            // bound.
            this.comUsrs.Text = GlobalClass.GlobalUserName.ToString();
            this.txtQnty.Value = GlobalClass.DecimalPlace;
            IntegerInput txtMrf = this.txtMrf;
            txtMrf.Value = GlobalClass.MaxRwFind;
            // FindConfig needs the rate combos' items in place, since it sets them by index.
            this.FindConfig();
            this.RemvShortCut();
            this.CsvDefaultPath();
        }

        /// <summary>
        /// Colours the form, waits on the progress dialog while CompSettigLoad runs on its own
        /// thread, then loads data and the tax-on choice.
        /// </summary>
        private void MenuSetup_Load(object sender, EventArgs e)
        {
            // Every panel, grid, tree and tab below gets the same colour, built from the ColorR,
            // ColorG and ColorB settings. Convert.ToInt32 throws on non-numeric text, and
            // Color.FromArgb throws if any part is outside 0 to 255.
            this.panelTopR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTopRight.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTopSet1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelMS1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelCsvName.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelCsvPath.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTaxOn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelbatchLeft.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelBatchStatus.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.dgvAcyear.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.dgvPrdCompCount.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGVSaleBillD.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.dgvErrorAnalysis.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.tv1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTabMain.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PanelRateSetting.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelMS2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTopBtn.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.tabControl1.ColorScheme.TabBackground = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.tabControl1.ColorScheme.TabItemSelectedBackground2 = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PanelBillSetup.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelPosRtTop.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelSaleRtTop.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelPosRt.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelCashParty.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelDefBarcode.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelBillOrding.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            GlobalClass.CtrlSizeLocation(this.PanelParty, 0x12d, 0xb5);
            // The settings thread starts before the modal dialog opens, so it runs while
            // ShowDialog keeps this handler waiting until the progress form is dismissed.
            Thread compsetting = new Thread(new ThreadStart(this.CompSettigLoad));
            compsetting.Start();
            this.prg1 = new Progress();
            this.prg1.ShowDialog();
            // Load already runs on the UI thread, so this Invoke runs FormLoad straight away and
            // returns before the next line.
            this.Invoke(new MyDelegate(this.FormLoad));
            // The TabPrtOrd tab is shown only when GlobalSbType is 4.
            if (GlobalClass.GlobalSbType == 4)
            {
                this.TabPrtOrd.Visible = true;
            }
            else
            {
                this.TabPrtOrd.Visible = false;
            }
            // Loads the tax-on choices, which are config rows with vctype 100 for the branch, from
            // the back end chosen by Comptype.
            DataTable table = new DataTable();
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                SqlDataAdapter adapter2 = new SqlDataAdapter("select disname,clmord,active from config where vctype=100 and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                adapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                table = new DataTable();
                adapter2.Fill(table);
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                Finisar.SQLite.SQLiteConnection selectConnection = GlobalClassSqliteCon.SqliteConStr();
                SQLiteDataAdapter adapter = new SQLiteDataAdapter("select disname,clmord,active from config where vctype=100 and brnid='" + GlobalClass.GlobalBrID + "'", selectConnection);
                table = new DataTable();
                adapter.Fill(table);
            }
            // With no rows the combo is left unbound. Otherwise it binds disname and clmord and
            // selects the first row whose active is 1. If no row is active, the selection is
            // whatever the binding picked.
            if (table.Rows.Count > 0)
            {
                this.comboTaxOn.DataSource = table;
                this.comboTaxOn.DisplayMember = "disname";
                this.comboTaxOn.ValueMember = "clmord";
                DataRow[] rowArray = table.Select("active =1");
                if (rowArray.Length > 0)
                {
                    this.comboTaxOn.SelectedValue = rowArray[0]["clmord"];
                }
            }
            // Sets the quantity decimal box to GlobalClass.DecimalPlace again after FormLoad has
            // run.
            IntegerInput txtQnty = this.txtQnty;
            txtQnty.Value = GlobalClass.DecimalPlace;
        }

        /// <summary>
        /// Hides the progress form; DeleteCrdMember calls it through Invoke once its work is done.
        /// </summary>
        private void ProgFrmClose()
        {
            this.prg1.Hide();
        }

        /// <summary>
        /// Removes from Com_Shortcut every key text already stored in usrmenu for ChangeUsrid in
        /// the current branch, so those keys are no longer offered.
        /// </summary>
        private void RemvShortCut()
        {
            DataTable table;
            SqlDataAdapter adapter;
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                table = new DataTable();
                adapter = new SqlDataAdapter("select keytxt from usrmenu where brnid=@brnid and usrid=@usrid", GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                adapter.SelectCommand.Parameters.AddWithValue("@usrid", this.ChangeUsrid);
                adapter.Fill(table);
                // The query always selects keytxt, so the column check holds for every row. Each
                // stored key text is removed from the combo's item list by value.
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    if (table.Columns.Contains("keytxt"))
                    {
                        this.Com_Shortcut.Items.Remove(table.Rows[i]["keytxt"].ToString());
                    }
                }
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                Finisar.SQLite.SQLiteConnection selectConnection = GlobalClassSqliteCon.SqliteConStr();
                table = new DataTable();
                SQLiteDataAdapter adapter2 = new SQLiteDataAdapter("select keytxt from usrmenu where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + this.ChangeUsrid + "'", selectConnection);
                adapter2.Fill(table);
                for (int j = 0; j < table.Rows.Count; j++)
                {
                    if (table.Columns.Contains("keytxt"))
                    {
                        this.Com_Shortcut.Items.Remove(table.Rows[j]["keytxt"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Saves the POS On and Sales On choices in the branch's config rows (the first start makes
        /// them). The menu rows are saved last, through MnuInsert.
        /// </summary>
        private void saveData()
        {
            SqlCommand command;
            // Only a Comptype other than GarmentOnline takes this branch; the next if covers
            // GarmentOnline, so exactly one path runs.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                command = new SqlCommand();
                command.Connection = GlobalClassSqlSev.Sqlcon;
                // An update changes only rows that already match branch, vctype and ColName, and
                // ExecuteNonQuery's affected-row count is not checked.
                string cmdText = "update config set active=1,usrdt=getdate(),DisName=@disname where brnid=@brnid and vctype='6' and ColName='cmbPosOn'";
                command.CommandText = cmdText;
                command.Parameters.AddWithValue("@disname", this.cmbPosOn.Text);
                command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                command.ExecuteNonQuery();
                // The global is set right after its own update, so if the second statement below
                // fails, POSON already holds the new value.
                GlobalClass.POSON = this.cmbPosOn.Text;
                // The same command is reused: @brnid stays, @disname is given the Sales On text,
                // and @nmdec is added. The batch then updates the Sales On config row and the
                // company's nmdec in one call.
                cmdText = "update config set active=1,usrdt=getdate(),DisName=@disname where brnid=@brnid and vctype='2' and ColName='cmbSaleOn';update company set nmdec = @nmdec where brnid=@brnid";
                command.CommandText = cmdText;
                command.Parameters["@disname"].Value = this.cmbSaleOn.Text;
                command.Parameters.AddWithValue("@nmdec", this.txtQnty.Value.ToString());
                command.ExecuteNonQuery();
                // This path does not assign GlobalClass.DecimalPlace; only the GarmentOnline path
                // below does.
                GlobalClass.SALEON = this.cmbSaleOn.Text;
            }
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                Finisar.SQLite.SQLiteConnection connection = GlobalClassSqliteCon.SqliteConStr();
                SQLiteCommand command2 = new SQLiteCommand();
                command2.Connection = connection;
                // Each update text is sent to SQLite and then to the SQL Server connection
                // through command3.
                string configSql = "update config set active=1,DisName='" + this.cmbPosOn.Text + "' where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='6' and ColName='cmbPosOn'";
                command2.CommandText = configSql;
                command2.ExecuteNonQuery();
                GlobalClass.POSON = this.cmbPosOn.Text;
                // command3 runs on the SQL Server connection with the same text as command2, so
                // both stores get the same config values.
                SqlCommand command3 = new SqlCommand(configSql, GlobalClassSqlSev.Sqlcon);
                command3.ExecuteNonQuery();
                configSql = "update config set active=1,DisName='" + this.cmbSaleOn.Text + "' where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='2' and ColName='cmbSaleOn';";
                command2.CommandText = configSql;
                command2.ExecuteNonQuery();
                command3.CommandText = configSql;
                command3.ExecuteNonQuery();
                GlobalClass.SALEON = this.cmbSaleOn.Text;
                // The nmdec update goes only to SQLite, and DecimalPlace is set afterwards from
                // the same box value.
                Finisar.SQLite.SQLiteCommand command4 = new Finisar.SQLite.SQLiteCommand("update company set nmdec='" + this.txtQnty.Value + "' where brnid='" + GlobalClass.GlobalBrID + "'", connection);
                command4.ExecuteNonQuery();
                GlobalClass.DecimalPlace = this.txtQnty.Value;
            }
            // MnuInsert runs after the config writes on either path, given the current company and
            // branch ids.
            this.MnuInsert(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID);
        }
    }
}
