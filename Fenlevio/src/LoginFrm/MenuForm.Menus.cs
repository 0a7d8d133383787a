using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Fenlevio.LoginFrm
{
    /// <summary>
    /// The main menu bar, built from the user's usrmenu rows, and the menu commands that MenuClick
    /// names and no other piece holds.
    /// </summary>
    public partial class MenuForm : Form
    {
        /// <summary>
        /// The user's menu rows from the SQL Server database (the Show column).
        /// </summary>
        private void menuload()
        {
            UsrMnuDt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select SlId,MenuParent,MenuTxt,MenuCmnd,Show,KeyTxt from usrmenu where brnid = @brnid and usrid = @usrid order by SlId", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            da.Fill(UsrMnuDt);
            BuildMenu("Show");
        }

        /// <summary>
        /// The user's menu rows from the local SQLite file of the GarmentOnline type (the Shw
        /// column).
        /// </summary>
        private void menuloadSqlite()
        {
            UsrMnuDt = new DataTable();
            Finisar.SQLite.SQLiteConnection con = GlobalClassSqliteCon.SqliteConStr();
            Finisar.SQLite.SQLiteDataAdapter da = new Finisar.SQLite.SQLiteDataAdapter("select SlId,MenuParent,MenuTxt,MenuCmnd,Shw,KeyTxt from usrmenu where brnid = '" + GlobalClass.GlobalBrID + "' and usrid = '" + GlobalClass.GlobalUserID + "' order by SlId", con);
            da.Fill(UsrMnuDt);
            BuildMenu("Shw");
        }

        /// <summary>
        /// Rows with MenuParent 0 are the menu bar's menus, numbered 1, 2, ... in SlId order. The
        /// children of a menu numbered P have MenuParent P; a child at position n (separators
        /// counted) that has children of its own is the sub-menu P * 1000 + n, as MenuSetup writes
        /// them. Rows whose show column is not 1 keep their position but are left out.
        /// </summary>
        private void BuildMenu(string showColumn)
        {
            Dictionary<long, List<DataRow>> children = new Dictionary<long, List<DataRow>>();
            foreach (DataRow row in UsrMnuDt.Rows)
            {
                long parent = Convert.ToInt64(row["MenuParent"]);
                if (!children.ContainsKey(parent))
                {
                    children[parent] = new List<DataRow>();
                }
                children[parent].Add(row);
            }
            mnuMenu = new MainMenu();
            AddMenuItems(mnuMenu.MenuItems, 0, children, showColumn);
            Menu = mnuMenu;
        }

        private void AddMenuItems(Menu.MenuItemCollection items, long parent, Dictionary<long, List<DataRow>> children, string showColumn)
        {
            if (!children.ContainsKey(parent))
            {
                return;
            }
            int position = 0;
            foreach (DataRow row in children[parent])
            {
                position++;
                if (row[showColumn].ToString() != "1" && row[showColumn].ToString() != "True")
                {
                    continue;
                }
                long key = parent == 0 ? position : parent * 1000 + position;
                string menuText = row["MenuTxt"].ToString();
                if (parent == 0 || children.ContainsKey(key))
                {
                    MenuItem subMenu = new MenuItem(menuText);
                    AddMenuItems(subMenu.MenuItems, key, children, showColumn);
                    items.Add(subMenu);
                }
                else if (menuText == "-")
                {
                    items.Add(new MenuItem("-"));
                }
                else
                {
                    items.Add(MenuClick(menuText, row["MenuCmnd"].ToString(), GlobalClass.ChkShortcut(row["KeyTxt"].ToString())));
                }
            }
        }

        /// <summary>
        /// Runs a report job on a worker thread behind the progress window; the job closes the
        /// window through ProgFrmClose when it is done.
        /// </summary>
        private void RunWithProgress(ThreadStart job)
        {
            Thread childThread = new Thread(job);
            childThread.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Sets each invoice line's unit to its product's unit, then closes the progress window.
        /// </summary>
        private void updateInvtranUnitid()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("update invtran set unitid = (select stockinfo.unitid from stockinfo where stockinfo.sysprd = invtran.sysprd) where brnid = @brnid and sysprd in (select sysprd from stockinfo)", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.CommandTimeout = 6000;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                Invoke(new MyDelegate(ProgFrmClose));
            }
        }

        private void SetupClick(object sender, EventArgs e)
        {
            AddTabPage("Menu Setting");
        }

        private void ExitClick(object sender, EventArgs e)
        {
            Close();
        }

        private void RestoreLeaserClick(object sender, EventArgs e)
        {
            AddTabPage("Restore Finance");
        }

        /// <summary>
        /// Puts the window colour back to the default 139,181,214 that every colour setting falls
        /// back to.
        /// </summary>
        private void DefColorClick(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "ColorR", "139");
            GlobalClass.SaveSetting("section", "ColorG", "181");
            GlobalClass.SaveSetting("section", "ColorB", "214");
            Color color = Color.FromArgb(139, 181, 214);
            panelEx1.Style.BackColor1.Color = color;
            tabControl1.ColorScheme.TabBackground = color;
            tabControl1.ColorScheme.TabItemSelectedBackground2 = color;
            QPanel.Style.BackColor1.Color = color;
        }

        private void PurRtnClick(object sender, EventArgs e)
        {
            AddTabPage("Purchase Returns");
        }

        private void PurRtnAllPartyClick(object sender, EventArgs e)
        {
            AddTabPage("Purchase Returns All Party");
        }

        private void PurDebitNoteClick(object sender, EventArgs e)
        {
            AddTabPage("Purchase Return Debit Note");
        }

        private void StockHoldClick(object sender, EventArgs e)
        {
            AddTabPage("Stock Hold");
        }

        private void StockHoldValueClick(object sender, EventArgs e)
        {
            AddTabPage("Stock Hold Value");
        }

        private void NegatveStkClick(object sender, EventArgs e)
        {
            RunWithProgress(NegtivStk);
        }

        private void NegStkBatchClick(object sender, EventArgs e)
        {
            RunWithProgress(NegtivStkBatch);
        }

        private void GSTChkListClick(object sender, EventArgs e)
        {
            AddTabPage("GST Check List");
        }

        private void GSTPurchClick(object sender, EventArgs e)
        {
            AddTabPage("GST Purchase Report");
        }

        private void GSTSalesClick(object sender, EventArgs e)
        {
            AddTabPage("GST Sales Report");
        }

        private void ScheduleClick(object sender, EventArgs e)
        {
            AddTabPage("Schedule Entry");
        }

        private void PurchaseRptClick(object sender, EventArgs e)
        {
            AddTabPage("Purchase Report");
        }

        private void SupplierClick(object sender, EventArgs e)
        {
            AddTabPage("Supplier Products");
        }

        private void SupplierCompClick(object sender, EventArgs e)
        {
            AddTabPage("Supplier And Company");
        }

        private void SalesRptClick(object sender, EventArgs e)
        {
            AddTabPage("Sales Report");
        }

        private void BankPassClick(object sender, EventArgs e)
        {
            AddTabPage("Bank Statement");
        }

        private void PdtlsClick(object sender, EventArgs e)
        {
            AddTabPage("Product Details Report");
        }

        private void GeneralLegerClick(object sender, EventArgs e)
        {
            AddTabPage("General Leger");
        }

        private void LedgerClick(object sender, EventArgs e)
        {
            AddTabPage("Party Ledger");
        }

        private void LedgerDtlsClick(object sender, EventArgs e)
        {
            AddTabPage("Ledger With Details");
        }

        private void SalesManClick(object sender, EventArgs e)
        {
            AddTabPage("Sales Man");
        }

        private void DoctorClick(object sender, EventArgs e)
        {
            AddTabPage("Doctor Informations");
        }

        private void ImportBillClick(object sender, EventArgs e)
        {
            AddTabPage("Import Bills");
        }

        private void OnlineDataClick(object sender, EventArgs e)
        {
            AddTabPage("Online Data");
        }

        private void DateChangeClick(object sender, EventArgs e)
        {
            AddTabPage("Date Change");
        }

        private void AutoInvoicesClick(object sender, EventArgs e)
        {
            AddTabPage("Auto Invoices");
        }

        private void DbzClick(object sender, EventArgs e)
        {
            AddTabPage("Drugsbazaar");
        }

        private void CounterCheckClick(object sender, EventArgs e)
        {
            AddTabPage("Counter Check");
        }

        private void LogAuditClick(object sender, EventArgs e)
        {
            AddTabPage("Log Audit Report");
        }

        private void UploadClick(object sender, EventArgs e)
        {
            // The upload window lists and sends the local bills of vctype GlobalClass.SaleType: the
            // sale bills, as the Daily Register's (SaleRegisterSqlite) Upload Sales Data sets it.
            GlobalClass.SaleType = 1;
            Admin.UpldSalesData frm = new Admin.UpldSalesData();
            frm.Show();
        }

        private void UtilityInvClick(object sender, EventArgs e)
        {
            Entry.UtilityInv frm = new Entry.UtilityInv();
            frm.Show();
        }

        /// <summary>Asks the server for the AMC year, as the AMC timer's activation does.</summary>
        private void AmcRegClick(object sender, EventArgs e)
        {
            GlobalClass.AmcActivation();
        }

        /// <summary>
        /// Brings the database up to the columns and tables this program uses (ConvertDbSqlite for
        /// the SQLite business type, ConvertDb for SQL Server) behind the progress form.
        /// </summary>
        private void ConvertClick(object sender, EventArgs e)
        {
            GlobalClass.PleaseTimeWait = "Updating Database Please Wait.....";
            Thread myThread = new Thread(GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline" ? new ThreadStart(ConvertDbSqlite) : new ThreadStart(ConvertDb));
            myThread.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        private void UpdPtyLeaserClick(object sender, EventArgs e)
        {
            NotInThisProgram(sender);
        }

        private void UpdFinsNxtYrClick(object sender, EventArgs e)
        {
            NotInThisProgram(sender);
        }

        private void SendSMSClick(object sender, EventArgs e)
        {
            NotInThisProgram(sender);
        }

        private void SendEmailClick(object sender, EventArgs e)
        {
            NotInThisProgram(sender);
        }

        private void UpdStockClick(object sender, EventArgs e)
        {
            NotInThisProgram(sender);
        }

        private void DwnPrdsClick(object sender, EventArgs e)
        {
            NotInThisProgram(sender);
        }

        /// <summary>
        /// DownLoad Updated Data: sends the branch's request to the data server and applies the
        /// changed rows it returns (GlobalClass.DwnUpdtTotRecords, with the file names of the
        /// server exchanges).
        /// </summary>
        private void UpDataClick(object sender, EventArgs e)
        {
            GlobalClass.DwnUpdtTotRecords("LocUpdtRecods.txt", "SrvUpdtRecods.txt");
        }

        /// <summary>
        /// The menu rows of a few commands name no screen or job that the program holds; they say
        /// so instead of doing nothing.
        /// </summary>
        private void NotInThisProgram(object sender)
        {
            MenuItem item = sender as MenuItem;
            MessageBox.Show((item == null ? "This command" : item.Text) + " is not available in this program.", "Message");
        }
    }
}
