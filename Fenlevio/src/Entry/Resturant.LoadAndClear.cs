/*
 * Sets up and resets the point-of-sale form of the Resturant class. On load, one method paints the
 * grids and panels from the ColorR, ColorG and ColorB settings. It shows or hides tabs, columns
 * and buttons from global flags and from rows of the config tables, loads card members for the
 * current branch, and builds one tab per manufacturer that has stock rows. Load then copies the
 * global sale type into SaleTypeV, zeroes the global and calls Clear, so Clear's resets win over
 * any field set earlier in load. Clear is public; it returns bill fields, total rows, cash buttons
 * and date boxes to their starting state and ends by running ClearMembInfo on the form's thread.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Data.SQLite;

using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Properties;
using Fenlevio;
using CrystalDecisions.Shared;
using System.Management;
using Excel = Microsoft.Office.Interop.Excel;
using System.Configuration;
using System.Net.Mail;
using RtnPrice;
using Ionic.Zip;
using System.ServiceProcess;

using JioMoneyWinSDK;
using System.Runtime.Serialization.Json;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        private void Resturant_Load(object sender, EventArgs e)
        {
            // Each colour reads three settings with defaults. Convert.ToInt32 throws
            // FormatException on a non-numeric setting, and Color.FromArgb throws
            // ArgumentException if any part is outside 0 to 255, so a bad setting stops the load
            // here. The same three reads repeat for every grid and panel below, so changing the
            // colour source means changing each of those lines.
            dgvMfgPrds.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            txtCadDate.Value = DateTime.Now;
            txtCadIssueDate.Value = DateTime.Now;
            // When MRP is shown, the column is moved to display position 8 as well as made
            // visible. If the grid had no ColMRP column, Columns would return null and the
            // property set would throw.
            if (GlobalClass.ShowMrpOnPos)
            {
                DGV_Sale.Columns["ColMRP"].DisplayIndex = 8;
                DGV_Sale.Columns["ColMRP"].Visible = true;
            }
            else
            {
                DGV_Sale.Columns["ColMRP"].Visible = false;
            }


            // Appends a dash and the logged-in user name to the caption the form already has.
            this.Text = this.Text + "-" + GlobalClass.GlobalUserName;
            GlobalClass.CtrlSizeLocation(panelBat, 400, 389, 50, 200);

            expandablePanel1.ExpandOnTitleClick = true;
            // Membership data is reloaded into the shared GlobalDataTable.CardMembers table, and
            // its rows are cleared first so that a repeated load does not stack duplicate members.
            if (GlobalClass.AllowPosMembership)
            {
                Membertab.Visible = true;
                GlobalDataTable.CardMembers.Rows.Clear();
                // Dates come back as text through SQL Server convert style 102 (yyyy.mm.dd), and
                // amounts are rounded to two places. Only cards of the current branch are read,
                // with the branch passed as a parameter. If the connection is closed, Fill opens
                // it and closes it again afterwards.
                SqlDataAdapter dsStok = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid = @Brnid ", GlobalClassSqlSev.Sqlcon);
                dsStok.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                dsStok.Fill(GlobalDataTable.CardMembers);
                // dvCadMemb is a view over the shared table, not a copy, so it reflects whatever
                // rows the table holds later.
                dvCadMemb = new System.Data.DataView(GlobalDataTable.CardMembers);
            }
            else { Membertab.Visible = false; }
            if (!GlobalClass.DisplayPRateInSales)
                panelPrate.Visible = false;
            else
                panelPrate.Visible = true;
            // Only a user type of exactly "1" sees the find tab; any other text, including empty,
            // hides it.
            if (GlobalClass.GlobalUserType == "1")
            {
                Findtab.Visible = true;
            }
            else
            {
                Findtab.Visible = false;
            }

            DGV_scheme.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Batch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Find.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Sale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvMemb.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            itemgrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvfindinv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Smen.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Customergrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMembDown.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMembInfo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBat.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCntBtm.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCntrl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelLB.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelLT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMB.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMBL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMBR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMBT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMM.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMMTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMobNo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRBL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRBM.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRBR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            GlobalClass.GridCellDecimal(ColFree);
            Itemgrdpanel.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            GrdTot.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            GlobalClass.CtrlSizeLocation(panelBat, 600, 300);
            tabControl1.SelectedTabIndex = 0;
            expandablePanel1.Expanded = true;

            ViewPrdListShow();
            // Customergrd is bound to the shared FMastersale table. The detail columns are hidden
            // only when the table has rows. Columns returns null for a name the grid lacks, and
            // setting Visible on it would throw, so an empty or unfilled table skips these
            // lookups.
            Customergrd.DataSource = GlobalDataTable.FMastersale;
            if (GlobalDataTable.FMastersale.Rows.Count > 0)
            {
                Customergrd.Columns["fn_sysid"].Visible = false;
                Customergrd.Columns["Address1"].Visible = false;
                Customergrd.Columns["Address2"].Visible = false;
                Customergrd.Columns["Pan"].Visible = false;
                Customergrd.Columns["Lic"].Visible = false;
                Customergrd.Columns["Tin"].Visible = false;
                Customergrd.Columns["Mobile"].Visible = false;
                Customergrd.Columns["Srin"].Visible = false;
                Customergrd.Columns["telno"].Visible = false;
            }

            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);
            // Any exception from ColumnsSettingCall is caught and shown in a message box, and
            // loading carries on with whatever column layout the grid already had.
            try
            {
                ColumnsSettingCall();
            }
            catch
            {
                MessageBox.Show("Columns Setting Error", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Each config flag below follows one pattern: find the row by ColName and treat it as
            // on only when the text of active is exactly "1". The else belongs to the inner if, so
            // when no row matches nothing changes and the controls keep their designer state. This
            // first lookup reads configDtGlobal, while the later ones read GlobalDataTable.Config.
            DataRow[] drSlman = configDtGlobal.Select("ColName = 'PosSman'");
            if (drSlman.Length > 0)
                if (drSlman[0]["active"].ToString() == 1.ToString())
                {
                    ChkSlman.Checked = true;
                    DGV_Sale.Columns["ColSMan"].Visible = true;
                }
                else
                {
                    ChkSlman.Checked = false;
                    DGV_Sale.Columns["ColSMan"].Visible = false;
                }

            // The mark flag drives three controls together: the txtMrk box, its checkbox and the
            // ColMark sale column.
            drSlman = GlobalDataTable.Config.Select("ColName = 'PosMark'");
            if (drSlman.Length > 0)
                if (drSlman[0]["active"].ToString() == 1.ToString())
                {
                    txtMrk.Visible = true;
                    chkMark.Checked = true;
                    DGV_Sale.Columns["ColMark"].Visible = true;
                }
                else
                {
                    txtMrk.Visible = false;
                    chkMark.Checked = false;
                    DGV_Sale.Columns["ColMark"].Visible = false;
                }


            // Visibility of the cash-to-credit button and the state of its checkbox both follow
            // PosC2cd.
            drSlman = GlobalDataTable.Config.Select("ColName = 'PosC2cd'");
            if (drSlman.Length > 0)
                if (drSlman[0]["active"].ToString() == 1.ToString())
                {
                    BtnCs2Crd.Visible = true;
                    chkCsh2Crd.Checked = true;
                }
                else
                {
                    BtnCs2Crd.Visible = false;
                    chkCsh2Crd.Checked = false;
                }
            // With ActiveMultiCompany set to "1", the credit button is hidden and PosCredit is not
            // read at all, so chkCrdt keeps its previous state. Any other value, including the
            // default "0", lets PosCredit decide.
            if (GlobalClass.GetSetting("CompSet", "ActiveMultiCompany", "0") == 1.ToString())
            {
                BtnCrdt.Visible = false;
            }
            else
            {

                drSlman = GlobalDataTable.Config.Select("ColName = 'PosCredit'");
                if (drSlman.Length > 0)
                    if (drSlman[0]["active"].ToString() == 1.ToString())
                    {
                        BtnCrdt.Visible = true;
                        chkCrdt.Checked = true;
                    }
                    else
                    {
                        BtnCrdt.Visible = false;
                        chkCrdt.Checked = false;
                    }
            }


            // chkPament follows the PosPament value.
            drSlman = GlobalDataTable.Config.Select("ColName = 'PosPament'");
            if (drSlman.Length > 0)
                if (drSlman[0]["active"].ToString() == 1.ToString())
                {
                    chkPament.Checked = true;
                }
                else
                {
                    chkPament.Checked = false;
                }

            // Both showContact and chkContact follow the PosContact value.
            drSlman = GlobalDataTable.Config.Select("ColName = 'PosContact'");
            if (drSlman.Length > 0)
                if (drSlman[0]["active"].ToString() == 1.ToString())
                {
                    showContact = 1;
                    chkContact.Checked = true;
                }
                else
                {
                    showContact = 0;
                    chkContact.Checked = false;
                }

            // The scheme, item discount, change rate and F6 discount flags each pair a checkbox
            // with a button, and the button is shown only when active is "1".
            drSlman = GlobalDataTable.Config.Select("ColName = 'PosScheme'");
            if (drSlman.Length > 0)
                if (drSlman[0]["active"].ToString() == 1.ToString())
                {
                    chkScheme.Checked = true;
                    btnScheme.Visible = true;
                } else
                {
                    chkScheme.Checked = false;
                    btnScheme.Visible = false;
                }
            drSlman = GlobalDataTable.Config.Select("ColName = 'PosItemDisc'");
            if (drSlman.Length > 0)
                if (drSlman[0]["active"].ToString() == 1.ToString())
                {
                    chkItemDisc.Checked = true;
                    btnItmDisc.Visible = true;
                }
                else
                {
                    chkItemDisc.Checked = false;
                    btnItmDisc.Visible = false;
                }


            drSlman = GlobalDataTable.Config.Select("ColName = 'PosChangeRate'");
            if (drSlman.Length > 0)
                if (drSlman[0]["active"].ToString() == 1.ToString())
                {
                    chkChangeRate.Checked = true;
                    btnChangeRate.Visible = true;
                }
                else
                {
                    chkChangeRate.Checked = false;
                    btnChangeRate.Visible = false;
                }

            drSlman = GlobalDataTable.Config.Select("ColName = 'PosF6Disc'");
            if (drSlman.Length > 0)
                if (drSlman[0]["active"].ToString() == 1.ToString())
                {
                    chkF6Disc.Checked = true;
                    btnDisc.Visible = true;
                }
                else
                {
                    chkF6Disc.Checked = false;
                    btnDisc.Visible = false;
                }

            // Manufacturer tabs are built after all config flags are applied; loadPrdct checks the
            // connection state itself.
            loadPrdct();


            // SaleTypeV must copy GlobalClass.SaleType before the next line zeroes it, or the
            // incoming sale type is lost. slmidGlobal is reset to 0 as well.
            SaleTypeV = GlobalClass.SaleType;
            GlobalClass.SaleType = 0;
            slmidGlobal = 0;
            // Clear runs near the end of load, so every bill field starts blank whatever was set
            // above.
            Clear();
            GlobalClass.Qview("2001", "POS", "POS");
        }

        /// <summary>
        /// Builds one tab per manufacturer that has at least one stockinfo row, in name order. The
        /// inner query counts stock rows per manufacturer, and the outer query keeps those with a
        /// count of one or more.
        /// </summary>
        private void loadPrdct()
        {

            // The shared connection is opened here only when its state reads "Closed". Because it
            // is then already open when Fill starts, Fill leaves it open afterwards.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            SqlDataAdapter fn_TabDataLoad = new SqlDataAdapter("select * from  (select mfgname,mfgmast.mfgid, count(*) slx from mfgmast, stockinfo where stockinfo.mfgid=mfgmast.mfgid group by mfgmast.mfgname,mfgmast.mfgid) x where slx >=1 order by mfgname", GlobalClassSqlSev.Sqlcon);
            DataTable dtable1 = new DataTable();
            fn_TabDataLoad.Fill(dtable1);
            for (int i = 0; i < dtable1.Rows.Count; i++)
            {
                // The tab caption is the manufacturer name, and ImageIndex is used to carry the
                // mfgid on the tab. Convert.ToInt32 throws if mfgid comes back as something other
                // than a number.
                DevComponents.DotNetBar.TabItem Tb = tabContrGroups.CreateTab(dtable1.Rows[i]["mfgname"].ToString());
                Tb.ImageIndex = Convert.ToInt32(dtable1.Rows[i]["mfgid"]);
                // Selecting each new tab in turn leaves the last manufacturer in name order
                // selected. When the query returns no rows, no tab is added or selected.
                tabContrGroups.SelectedTab = Tb;
            }

        }
        /// <summary>
        /// Resets the form to an empty cash bill. Load calls it as its last step. It also resets
        /// shared state such as BrnidG and the SaleBill table of QblDs, and it ends by running
        /// ClearMembInfo through Invoke.
        /// </summary>
        public void  Clear()
        {
            DvPrint.Dispose();

            SendBillNo = "";
            SMCode = "";
            QblDs.Tables["SaleBill"].Rows.Clear();
            // The three string arrays are replaced with fresh 9999-slot arrays, so entries from
            // the previous bill are dropped; valid indexes run from 0 to 9998.
            str = new string[9999];
            str1 = new string[9999];
            strBrnids = new string[9999];
            // BrnidG goes back to the logged-in branch held by GlobalClass.
            BrnidG = GlobalClass.GlobalBrID;

            panelCardNo.Visible = false;
            txtTotAmt.Text = "0.00";
            txtReceiveAmt.Value = 0.00;
            txtPosCustName.Text = "";
            txtDoctorName.Text = "";
            gbstr = "";

            BarSearch = 0;
            locIdeGlobal1 = "";
            // sysnoGlobal is set three times in Clear: "0" here, empty text just below, then "0"
            // again further down, so it ends as "0".
            sysnoGlobal = "0";

            locIdeGlobal = "";
            sysnoGlobal = "";

            lblTotQty.Text = "";
            // The totals grid is rebuilt with exactly four rows: Sub Total, Returns, Discount and
            // Round Off, each at "0.00". Adding rows is switched on only around Rows.Add(4).
            // Switching it off afterwards drops the blank new-row line, so indexes 0 to 3 are the
            // only rows.
            GrdTot.Rows.Clear();
            GrdTot.AllowUserToAddRows = true;
            GrdTot.Rows.Add(4);
            GrdTot.Rows[0].Cells["ColDtl"].Value = "Sub Total";
            GrdTot.Rows[1].Cells["ColDtl"].Value = "Returns";
            GrdTot.Rows[2].Cells["ColDtl"].Value = "Discount";
            GrdTot.Rows[3].Cells["ColDtl"].Value = "Round Off";
            GrdTot.Rows[0].Cells["ColAmt"].Value = "0.00";
            GrdTot.Rows[1].Cells["ColAmt"].Value = "0.00";
            GrdTot.Rows[2].Cells["ColAmt"].Value = "0.00";
            GrdTot.Rows[3].Cells["ColAmt"].Value = "0.00";
            GrdTot.AllowUserToAddRows = false;

            txtDiscP.Value = 0.00;
            txtDiscAmt.Value = 0.00;
            // A new bold Arial 8 font is created and assigned to the sale grid headers on every
            // clear.
            Font fnt = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
            DGV_Sale.ColumnHeadersDefaultCellStyle.Font = fnt;
            // All sale lines are removed. flg is set to 1, and SelRowIndex and Fn_sysid go to 0 so
            // entry starts from the first row.
            DGV_Sale.Rows.Clear();

            flg = 1;
            SelRowIndex = 0;
            Fn_sysid = 0;
            GlobStr = "";
            Pname = "";
            addr1G = "";
            addr2G = "";
            townG = "";
            mobileG = "";
            tinG = "";
            licnoG = "";
            InvnoGlobal = "";
            txt_ContactNo.Text = "";
            sysnoGlobal = 0.ToString();
            x = 0;
            focpos = 0;
            InvType = 0;
            InvNo = "";
            vchcounter = "";

            // The quick-cash buttons get their face values back as text and are all re-enabled.
            Btn1000.Text = "1000";
            Btn500.Text = "500";
            Btn100.Text = "100";
            Btn50.Text = "50";
            Btn20.Text = "20";
            Btn10.Text = "10";
            Btn5.Text = "5";
            panelPrate.Text = "";
            Btn1000.Enabled = true;
            Btn500.Enabled = true;
            Btn100.Enabled = true;
            Btn50.Enabled = true;
            Btn20.Enabled = true;
            Btn10.Enabled = true;
            Btn5.Enabled = true;
            txtCardNoSrch.Text = "";
            txtCardNo.Text = "";
            panelBat.Visible = false;

            // Payment type "ca" is the default. BtnCash is painted red while the card,
            // cash-to-credit and credit buttons go black, which marks cash as the chosen mode.
            PmtTyp = "ca";
            BtnCard.ForeColor = System.Drawing.Color.Black;
            BtnCash.ForeColor = System.Drawing.Color.Red;
            BtnCs2Crd.ForeColor = System.Drawing.Color.Black;
            BtnCrdt.ForeColor = System.Drawing.Color.Black;
            txtBarcdPrd.Text = "";
            txtBatch.Text = "";
            // Focus goes to the barcode box so the next item can be scanned straight away; the
            // same call repeats after the contact fields are reset.
            txtBarcdPrd.Focus();
            txt_ContactNo.Text = "";
            ContNo = "";
            flgcnt = 0;
            txtBarcdPrd.Focus();
            SysprdGlobal = "0";
            string DtSt, DtCd;
            // Today's date is built as day/month/year without zero padding, so day 5 of month 3
            // gives "5/3/" followed by the year. The d2ddDate result must match one of
            // GlobalClass.Formats for ParseExact, and a mismatch throws FormatException.
            DtSt = System.DateTime.Now.Day + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Year;
            txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(DtSt), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // DtCd is tomorrow, taken from AddDays(1) so that month and year roll over: day 31 of
            // month 1 gives day 1 of month 2. It becomes the upper bound in MskTDt, while MskFDt
            // is set from the account year.
            DtCd = System.DateTime.Now.AddDays(1).Day + "/" + System.DateTime.Now.AddDays(1).Month + "/" + System.DateTime.Now.AddDays(1).Year;
           GlobalClass.Fromdate(MskFDt, GlobalClass.GlobalAcYear);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(DtCd), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            expandablePanel1.Enabled = true;
            panelInvFind.Visible = false;
            // Invoke runs ClearMembInfo synchronously on the thread that owns the form's handle
            // and waits for it to finish. It throws InvalidOperationException if that handle has
            // not been created yet.
            this.Invoke(new MyDelegate(ClearMembInfo));
            
           
        }
    }
}
