using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The SQLite business type (Comptype GarmentOnline): a program session of its own (Session with that Comptype:
    /// the config host stand-in, CompRegSqlite's Create and Download, LoginSqlite, the menu), in an AppDomain of its
    /// own, as the program's settings are static and the Retailer session runs in this one. Each test runs its check
    /// there; the checks read the online server (Session.Query) and the local file Fenlevio.qb (Local). When the class
    /// is done its Fenlevio.qb goes, so that a Retailer first start after it finds none, and the settings and the file
    /// of a Retailer session that ran before it come back (see Domain).
    /// The jobs build on each other (masters on the online server, their download, a purchase, a sale, the register,
    /// the upload): each step runs once in the domain, after the steps it needs, whichever test asks first, and
    /// keeps what the tests check that a later step changes.
    /// </summary>
    [Collection("Fenlevio")]
    public class SqliteTypeTests : IClassFixture<SqliteTypeTests.Domain>
    {
        private readonly Domain domain;

        public SqliteTypeTests(Domain domain)
        {
            this.domain = domain;
        }

        /// <summary>
        /// The AppDomain the SQLite type's session runs in, for the whole class. The program's settings (the registry
        /// under HOME) and its Fenlevio.qb are the process's, not the domain's: what the Retailer session keeps there,
        /// when it started first, is put aside and put back when the class is done.
        /// </summary>
        public class Domain : IDisposable
        {
            private static readonly string File = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Fenlevio.qb");
            private readonly Dictionary<string, Dictionary<string, object>> settings = new Dictionary<string, Dictionary<string, object>>();
            private readonly AppDomain appDomain;
            private AppDomain again;

            public Domain()
            {
                using (Microsoft.Win32.RegistryKey root = Application.UserAppDataRegistry)
                {
                    foreach (string name in root.GetSubKeyNames())
                    {
                        using (Microsoft.Win32.RegistryKey key = root.OpenSubKey(name))
                        {
                            settings[name] = key.GetValueNames().ToDictionary(v => v, v => key.GetValue(v));
                        }
                    }
                }
                // Moved, not copied: a connection the Retailer session holds open stays on the file.
                if (System.IO.File.Exists(File))
                {
                    System.IO.File.Move(File, File + ".retailer");
                }
                appDomain = AppDomain.CreateDomain("GarmentOnline", null, AppDomain.CurrentDomain.SetupInformation);
            }

            /// <summary>
            /// Runs the static method of SqliteTypeTests in the domain (again: in a second one, where the program starts once
            /// more on the first one's company, Session.Again); its failure comes back as text.
            /// </summary>
            public void Check(string method, bool again = false)
            {
                if (again && this.again == null)
                {
                    this.again = AppDomain.CreateDomain("GarmentOnline again", null, AppDomain.CurrentDomain.SetupInformation);
                }
                var runner = (Runner)(again ? this.again : appDomain).CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                string failure = runner.Run(method);
                Assert.True(failure == null, failure);
            }

            /// <summary>
            /// Runs the static method of SqliteTypeTests in a new domain, where the program starts once more on the company
            /// (Session.Again) with what its file holds by then.
            /// </summary>
            public void CheckRestarted(string method)
            {
                AppDomain restarted = AppDomain.CreateDomain("GarmentOnline restarted", null, AppDomain.CurrentDomain.SetupInformation);
                var runner = (Runner)restarted.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                string failure = runner.Run(method);
                runner.Hide();
                Assert.True(failure == null, failure);
            }

            public void Dispose()
            {
                foreach (AppDomain domain in new[] { appDomain, again }.Where(d => d != null))
                {
                    ((Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName)).Hide();
                }
                System.IO.File.Delete(File);
                if (System.IO.File.Exists(File + ".retailer"))
                {
                    System.IO.File.Move(File + ".retailer", File);
                }
                using (Microsoft.Win32.RegistryKey root = Application.UserAppDataRegistry)
                {
                    foreach (string name in root.GetSubKeyNames().Where(n => !settings.ContainsKey(n)))
                    {
                        root.DeleteSubKeyTree(name);
                    }
                    foreach (KeyValuePair<string, Dictionary<string, object>> saved in settings)
                    {
                        using (Microsoft.Win32.RegistryKey key = root.CreateSubKey(saved.Key))
                        {
                            foreach (string value in key.GetValueNames().Where(v => !saved.Value.ContainsKey(v)))
                            {
                                key.DeleteValue(value);
                            }
                            foreach (KeyValuePair<string, object> value in saved.Value)
                            {
                                key.SetValue(value.Key, value.Value);
                            }
                        }
                    }
                }
            }
        }

        public class Runner : MarshalByRefObject
        {
            public string Run(string method)
            {
                Session.Comptype = "GarmentOnline";
                try
                {
                    typeof(SqliteTypeTests).GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                    return null;
                }
                catch (TargetInvocationException e)
                {
                    return e.InnerException.ToString();
                }
            }

            /// <summary>Hides the windows of the domain's session (Session.Hide).</summary>
            public void Hide()
            {
                Session.Hide();
            }
        }

        /// <summary>The rows of a query on Fenlevio.qb.</summary>
        private static DataTable Local(string sql)
        {
            string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Fenlevio.qb");
            using (var c = new System.Data.SQLite.SQLiteConnection("Data Source=" + file))
            {
                var table = new DataTable();
                new System.Data.SQLite.SQLiteDataAdapter(sql, c).Fill(table);
                return table;
            }
        }

        /// <summary>The rows of a table as "a,b,c" texts.</summary>
        private static List<string> Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(v => v is decimal || v is double ? Convert.ToDouble(v).ToString() : Convert.ToString(v).Trim()))).ToList();
        }

        /// <summary>Sets a control's value on the form thread: a bound list's SelectedValue, a number box's Value, else Text.</summary>
        private static void Put(object screen, string name, object value)
        {
            Session.Ui(() =>
            {
                object c = Session.Field(screen, name);
                if (value is string)
                {
                    ((Control)c).Text = (string)value;
                }
                else if (c is ListControl)
                {
                    ((ListControl)c).SelectedValue = value;
                }
                else
                {
                    PropertyInfo p = c.GetType().GetProperty("Value");
                    p.SetValue(c, Convert.ChangeType(value, p.PropertyType));
                }
            });
        }

        /// <summary>Calls a handler and returns the message boxes and errors it gave.</summary>
        private static List<string> Click(object screen, string handler, params object[] args)
        {
            Session.Messages();
            Session.Call(screen, handler, args);
            return Session.Messages();
        }

        /// <summary>Types the text into the control as its KeyPress handler reads it, a key at a time.</summary>
        private static void Keys(object screen, string handler, string control, string text)
        {
            MethodInfo m = screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Session.Ui(() =>
            {
                foreach (char key in text)
                {
                    m.Invoke(screen, new object[] { Session.Field(screen, control), new KeyPressEventArgs(key) });
                }
            });
            Session.Settle();
        }

        /// <summary>Sets a grid cell as the user leaves it: the cell made current, its value, then the grid's CellEndEdit.</summary>
        private static void Cell(object screen, DataGridView grid, string handler, int row, string column, string value)
        {
            int col = Session.Ui(() => grid.Columns[column].Index);
            Session.Ui(() =>
            {
                grid.CurrentCell = grid.Rows[row].Cells[col];
                if (value != null)
                {
                    grid.Rows[row].Cells[col].Value = value;
                }
            });
            Session.Call(screen, handler, grid, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>
        /// Runs the File > Setup screen's action posted to the form thread, as a user's click arrives, and waits until its
        /// progress window has gone (Setup's analysis tab and its downloads hung when run inside Session.Ui's Invoke).
        /// </summary>
        private static void Posted(Action action)
        {
            Session.Messages();
            Session.Menu.BeginInvoke(action);
            Thread.Sleep(1000);
            Session.Settle();
        }

        /// <summary>File > Setup's analysis tab: the Update Missing button of each named row (a download from the online server).</summary>
        private static Control Download(params string[] names)
        {
            Control setup = Session.Open("File", "Setup");
            Session.Ui(() =>
            {
                foreach (string box in new[] { "chkSysinfo", "chkTaxMast", "chkTaxInfo" })
                {
                    ((CheckBox)Session.Field(setup, box)).Checked = true;
                }
            });
            Posted(() => ((DevComponents.DotNetBar.TabControl)Session.Field(setup, "tabControl1")).SelectedTab = (DevComponents.DotNetBar.TabItem)Session.Field(setup, "tabAnalysis"));
            var grid = (DataGridView)Session.Field(setup, "dgvPrdCompCount");
            MethodInfo click = setup.GetType().GetMethod("dgvPrdCompCount_CellClick", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (string name in names)
            {
                int row = Session.Ui(() =>
                {
                    DataGridViewRow r = grid.Rows.Cast<DataGridViewRow>().First(x => x.Cells["Name"].Value.ToString() == name);
                    grid.CurrentCell = r.Cells["BtnUpdateMissing"];
                    return r.Index;
                });
                Posted(() => click.Invoke(setup, new object[] { grid, new DataGridViewCellEventArgs(0, row) }));
                downloads.AddRange(Session.Messages().Select(m => name + ": " + m));
            }
            return setup;
        }

        /// <summary>The program's reload of its lists after a login (LoginSqlite.CallFetchDataTable), as a new login gives.</summary>
        private static void Reload()
        {
            Session.Call(Session.OpenForms().First(f => f is LoginFrm.LoginSqlite), "CallFetchDataTable");
        }

        private static readonly HashSet<string> done = new HashSet<string>();
        private static readonly List<string> downloads = new List<string>();
        private static List<string> downloadedBatches, purchaseMessages, purchaseBatches, localBatches, saleMessages, uploadMessages, registerRows, uploadRows, saleBill, posMessages, posBill;
        private static string registerTotal, uploadTotal, posLocide;

        /// <summary>Runs the step once in the domain.</summary>
        private static void Once(string step, Action action)
        {
            if (done.Add(step))
            {
                action();
            }
        }

        /// <summary>
        /// The masters on the online server through the Adminstration screens: sales and purchase accounts, GST 12 tax
        /// plans, the stock group MEDICINE, the maker ACME PHARMA, two products with opening stock and a supplier.
        /// </summary>
        private static void Masters()
        {
            Once("Masters", () =>
            {
                Session.Start();
                Control fin = Session.Open("Adminstration", "Financial Information");
                Put(fin, "txtAcName", "SALES SL12"); Put(fin, "cmbGrps", 12); Click(fin, "BtnSaveNew_Click");
                Put(fin, "txtAcName", "PURCHASE SL12"); Put(fin, "cmbGrps", 11); Click(fin, "BtnSaveNew_Click");
                Session.Close(fin);
                Control tax = Session.Open("Adminstration", "Tax Information");
                foreach (string type in new[] { "Sales", "Purchase" })
                {
                    Put(tax, "txtTxNam", "GST 12 " + type); Put(tax, "txtTxHdr", "GST 12"); Put(tax, "cmbTxType", type); Put(tax, "txtTaxRt", 12.0);
                    var lines = (DataGridView)Session.Field(tax, "dgvtaxinfo");
                    foreach (string order in new[] { "CGST", "SGST" })
                    {
                        Click(tax, "btnAddTax_Click");
                        Session.Ui(() =>
                        {
                            DataGridViewRow line = lines.Rows[lines.Rows.Count - 1];
                            line.Cells["TaxName"].Value = order + " 6";
                            line.Cells["taxrt"].Value = "6";
                            line.Cells["txorder"].Value = order;
                        });
                    }
                    Click(tax, "BtnSaveNew_Click");
                    Click(tax, "Btn_Cancel_Click");
                }
                Session.Close(tax);
                Control grp = Session.Open("Adminstration", "Stock Group Information");
                Put(grp, "txtGrpHrdName", "MEDICINE"); Put(grp, "txtGroupName", "MEDICINE");
                Put(grp, "cmbPurTax", "GST 12 Purchase"); Put(grp, "cmbSaleTax", "GST 12 Sales"); Put(grp, "cmbPurAc", "PURCHASE SL12"); Put(grp, "cmbSalesAc", "SALES SL12");
                Click(grp, "BtnSaveNew_Click");
                Session.Close(grp);
                Control maker = Session.Open("Adminstration", "Product Companies");
                Put(maker, "txtCompName", "ACME PHARMA"); Click(maker, "BtnSaveNew_Click");
                Session.Close(maker);
                Control prd = Session.Open("Adminstration", "Product Information");
                foreach (object[] p in new[] { new object[] { "PARACIP 500", "10 TAB", 30.0, 40.0, 50.0, 45.0 }, new object[] { "AZITHRAL 250", "6 TAB", 60.0, 80.0, 100.0, 80.0 } })
                {
                    Put(prd, "txtPrd", p[0]); Put(prd, "txtPack", p[1]); Put(prd, "txtHSNCode", "3004");
                    Put(prd, "CmbMFName", "ACME PHARMA"); Put(prd, "CmbGrpName", "MEDICINE");
                    Put(prd, "numPRate", p[2]); Put(prd, "numSaleRate", p[3]); Put(prd, "numMrp", p[5]); Put(prd, "numOpStk", p[4]);
                    Click(prd, "BtnSaveNew_Click");
                }
                Session.Close(prd);
                Control party = Session.Open("Adminstration", "Party Information (Customer\\Supplier)");
                Put(party, "TxtFname", "RAMESH TRADERS"); Put(party, "TxtTown", "PUNE"); Put(party, "cmbClsf", 14); Put(party, "txtTin", "27AAAPL1234C1Z5");
                Click(party, "BtnSaveNew_Click");
                Session.Close(party);
            });
        }

        /// <summary>
        /// File > Setup: the masters downloaded into Fenlevio.qb, and the bill setup's OfflinePurchase on (the sale and
        /// purchase screens of this type); then the lists reloaded.
        /// </summary>
        private static void Downloaded()
        {
            Masters();
            Once("Downloaded", () =>
            {
                Control setup = Download("Products", "Batches", "Company", "Groups", "Groupinfo", "Party", "PartyAccount", "TaxMast", "TaxInfo", "Sysinfo");
                Session.Call(setup, "btnBillSetup_Click");
                Session.Ui(() =>
                {
                    foreach (DataGridViewRow r in ((DataGridView)Session.Field(setup, "DGVSaleBillD")).Rows)
                    {
                        if (r.Cells["Colsname"].Value.ToString() == "OfflinePurchase")
                        {
                            r.Cells["ColActive"].Value = 1;
                        }
                    }
                });
                Click(setup, "btnSBSave_Click");
                Session.Close(setup);
                Reload();
                downloadedBatches = Rows(Local("select prdname, batchinfo.clstk from batchinfo, stockinfo where batchinfo.sysprd = stockinfo.sysprd order by prdname"));
            });
        }

        /// <summary>
        /// Entry > Purchase > Invoice Entry (PurchaseAdvSqlite): the supplier's bill SUP-101 of two lines, PARACIP 500 batch
        /// B1 20 and AZITHRAL 250 batch B2 10, saved on the online server; then File > Setup downloads the products and
        /// batches, the sale rate is the retail rate, and the lists are reloaded.
        /// </summary>
        private static void Purchased()
        {
            Downloaded();
            Once("Purchased", () =>
            {
                Control pur = Session.Open("Entry", "Purchase", "Invoice Entry");
                Assert.IsType<Entry.PurchaseAdvSqlite>(pur);
                var grid = (DataGridView)Session.Field(pur, "DGV_Purchase");
                Keys(pur, "txtPartyName_KeyPress", "txtPartyName", "RAMESH\r");
                Put(pur, "txtBillNo", "SUP-101");
                foreach (string box in new[] { "txtBillNo", "txtBillDt", "txtReceDt" })
                {
                    Keys(pur, box + "_KeyPress", box, "\r");
                }
                foreach (string[] line in new[] { new[] { "PARACIP 500", "B1", "20" }, new[] { "AZITHRAL 250", "B2", "10" } })
                {
                    Keys(pur, "DGV_Purchase_KeyPress", "DGV_Purchase", line[0].Substring(0, 1));
                    Keys(pur, "txt_prdName_KeyPress", "txt_prdName", line[0].Substring(1) + "\r");
                    int row = Session.Ui(() => grid.CurrentCell.RowIndex);
                    Cell(pur, grid, "DGV_Purchase_CellEndEdit", row, "ColumnType", line[1]);
                    Cell(pur, grid, "DGV_Purchase_CellEndEdit", row, "ColumnQnty", line[2]);
                    Cell(pur, grid, "DGV_Purchase_CellEndEdit", row, "ColumnTotal", null);
                }
                // The bill's total as the supplier's bill gives it (the screen checks the lines against it).
                Put(pur, "txttot", 960.0);
                purchaseMessages = Click(pur, "BtnSaveNew_Click");
                Session.Close(pur);
                purchaseBatches = Rows(Session.Query("select batchno, clstk from batchinfo where batchno in ('B1', 'B2') order by batchno"));
                Control setup = Download("Products", "Batches");
                localBatches = Rows(Local("select batchno, clstk from batchinfo where batchno in ('B1', 'B2') order by batchno"));
                Session.Ui(() => ((ComboBox)Session.Field(setup, "cmbSaleOn")).Text = "Retail Rate");
                Click(setup, "btnSave_Click");
                Session.Close(setup);
                Reload();
            });
        }

        /// <summary>
        /// Entry > Sale Invoice > Invoice Entry (SalesSqlite): a cash bill to WALK IN of the lines (product, quantity and the
        /// batch named in the product's batch list, which opens for a product of several batches: its text, then Enter), saved
        /// in Fenlevio.qb; the messages of its save.
        /// </summary>
        private static List<string> Sell(params string[][] lines)
        {
            Control sale = Bill(lines);
            var grid = (DataGridView)Session.Field(sale, "DGVSaleInv");
            // Enter past the last line: the bill's totals.
            Session.Ui(() => grid.Refresh());
            Keys(sale, "DGVSaleInv_KeyPress", "DGVSaleInv", "\r");
            List<string> messages = Click(sale, "btnsave_Click");
            Session.Close(sale);
            return messages;
        }

        /// <summary>Invoice Entry with the lines of Sell typed, not saved.</summary>
        private static Control Bill(params string[][] lines)
        {
            Control sale = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            Assert.IsType<Entry.SalesSqlite>(sale);
            var grid = (DataGridView)Session.Field(sale, "DGVSaleInv");
            Session.Ui(() => ((ComboBox)Session.Field(sale, "cmbcrd")).SelectedIndex = 1);
            Keys(sale, "cmbcrd_KeyPress", "cmbcrd", "\r");
            Put(sale, "txtcash", "WALK IN");
            foreach (string box in new[] { "txtcash", "txtadd", "txttown", "txt_TIN1", "txtpan", "txtSalesMan" })
            {
                Keys(sale, box + "_KeyPress", box, "\r");
            }
            foreach (string[] line in lines)
            {
                Keys(sale, "DGVSaleInv_KeyPress", "DGVSaleInv", line[0].Substring(0, 1));
                Keys(sale, "txtProduct_KeyPress", "txtProduct", line[0].Substring(1) + "\r");
                Keys(sale, "txtProduct_KeyPress", "txtProduct", line[2] + "\r");
                int row = Session.Ui(() => grid.CurrentCell.RowIndex);
                Cell(sale, grid, "DGVSaleInv_CellEndEdit", row, "ColQnty", line[1]);
                Session.Ui(() => grid.CurrentCell = grid.Rows[row].Cells["ColAmount"]);
                Keys(sale, "DGVSaleInv_KeyPress", "DGVSaleInv", "\r");
            }
            return sale;
        }

        /// <summary>
        /// The sale (Sell): PARACIP 500 5 of the purchase's batch B1 and AZITHRAL 250 3 of B2, each product's other batch being
        /// its opening stock's.
        /// </summary>
        private static void Sold()
        {
            Purchased();
            Once("Sold", () =>
            {
                saleMessages = Sell(new[] { "PARACIP 500", "5", "B1" }, new[] { "AZITHRAL 250", "3", "B2" });
                saleBill = Rows(Local("select invno, name, round(invamt, 2), cacr, vctype, status from invmaster"));
            });
        }

        /// <summary>Report > Sales > Daily Register (SaleRegisterSqlite): the day's cash and credit bills from Fenlevio.qb.</summary>
        private static void Registered()
        {
            Sold();
            Once("Registered", () =>
            {
                Control reg = Session.Open("Report", "Sales", "Daily Register");
                Assert.IsType<Reports.SaleRegisterSqlite>(reg);
                Session.Ui(() =>
                {
                    ((CheckBox)Session.Field(reg, "chkcash")).Checked = true;
                    ((CheckBox)Session.Field(reg, "chkcrd")).Checked = true;
                });
                Click(reg, "btnOk_Click");
                registerRows = Session.Ui(() => ((DataGridView)Session.Field(reg, "DgvSales")).Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["Invoice No"].Value + "," + r.Cells["Name"].Value + "," + Convert.ToDouble(r.Cells["Cash"].Value) + "," + Convert.ToDouble(r.Cells["Credit"].Value)).ToList());
                registerTotal = Session.Ui(() => ((Control)Session.Field(reg, "txtCashTot")).Text);
                // Escape clears every sale-type tick; OK then lists no bill (the query's "and ()" threw).
                Session.Call(reg, "SaleRegister_KeyDown", reg, new KeyEventArgs(System.Windows.Forms.Keys.Escape));
                Click(reg, "btnOk_Click");
                Assert.Equal(0, Session.Ui(() => ((DataGridView)Session.Field(reg, "DgvSales")).Rows.Count));
                Session.Close(reg);
            });
        }

        /// <summary>Utility > Upload (UpldSalesData): the listed bills sent to the online server, answered Yes.</summary>
        private static void Uploaded()
        {
            Registered();
            Once("Uploaded", () =>
            {
                Session.Open("Utility", "Upload");
                Form upload = Session.OpenForms().First(f => f is Admin.UpldSalesData);
                uploadRows = Session.Ui(() => ((DataGridView)Session.Field(upload, "dgvFind")).Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["BillNo"].Value + "," + Convert.ToDouble(r.Cells["Amount"].Value)).ToList());
                uploadTotal = Session.Ui(() => ((Control)Session.Field(upload, "lblMsg")).Text);
                Session.Answer(DialogResult.Yes);
                uploadMessages = Click(upload, "btnUpload_Click");
            });
        }

        [Fact]
        public void RegistersOnTheOnlineServerAndInTheLocalFileThenLogsIn()
        {
            domain.Check(nameof(RegistersThenLogsIn));
        }

        private static void RegistersThenLogsIn()
        {
            List<string> seen = Session.Start();

            Assert.Equal(new[] { "CompRegSqlite", "Login wrong", "Login secret1", "MenuForm" }, seen.FindAll(s => !s.StartsWith("message: ") && !s.StartsWith("forms: ") && !s.StartsWith("menus: ")));
            Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from company, mac, acyear, userinfo where company.company = 'SHOP ONE' and mac.brnid = company.brnid and acyear.brnid = company.brnid and userinfo.brnid = company.brnid and company.brnid > 0")));
            Assert.Equal(1, Local("select * from company, mac, acyear, userinfo where company.company = 'SHOP ONE' and mac.brnid = company.brnid and acyear.brnid = company.brnid and userinfo.brnid = company.brnid").Rows.Count);
        }

        [Fact]
        public void TaxInformationSavesOnTheOnlineServerAfterASecondStart()
        {
            domain.Check(nameof(Started));
            domain.Check(nameof(SavesATaxPlanAfterASecondStart), true);
        }

        private static void Started()
        {
            Session.Start();
        }

        /// <summary>The program started again on the registered company: its login, then Tax Information's Save of a plan's header.</summary>
        private static void SavesATaxPlanAfterASecondStart()
        {
            Session.Again = true;
            Assert.Equal(new[] { "Login wrong", "Login secret1", "MenuForm" }, Session.Start().FindAll(s => !s.StartsWith("message: ") && !s.StartsWith("forms: ") && !s.StartsWith("menus: ")));
            Control tax = Session.Open("Adminstration", "Tax Information");
            Put(tax, "txtTxNam", "GST 5 Sales"); Put(tax, "txtTxHdr", "GST 5"); Put(tax, "cmbTxType", "Sales");
            Assert.Empty(Click(tax, "BtnSaveNew_Click").FindAll(m => m.StartsWith("error: ")));
            Assert.Equal(new[] { "GST 5 Sales,GST 5,2" }, Rows(Session.Query("select taxdesc, taxhdr, taxtype from taxmast where taxhdr = 'GST 5'")));
        }

        [Fact]
        public void SetupDownloadsTheMastersIntoTheLocalFile()
        {
            domain.Check(nameof(DownloadsTheMasters));
        }

        private static void DownloadsTheMasters()
        {
            Downloaded();

            Assert.Empty(downloads.FindAll(m => m.Contains("error: ")));
            Assert.Equal(new[] { "AZITHRAL 250,6 TAB,MEDICINE,ACME PHARMA", "PARACIP 500,10 TAB,MEDICINE,ACME PHARMA" },
                Rows(Local("select prdname, prdpack, stkgrpname, mfgname from stockinfo, stkgroup, mfgmast where stockinfo.stkgrpid = stkgroup.stkgrpid and stockinfo.mfgid = mfgmast.mfgid order by prdname")));
            Assert.Equal(new[] { "AZITHRAL 250,100", "PARACIP 500,50" }, downloadedBatches);
            Assert.Equal(new[] { "GST 12 Purchase,6,6", "GST 12 Sales,6,6" }, Rows(Local("select taxdesc, min(taxrt), max(taxrt) from taxmast, taxinfo where taxmast.taxid = taxinfo.taxid and taxdesc like 'GST 12%' group by taxdesc order by taxdesc")));
            Assert.Single(Local("select * from fmaster where fname in ('RAMESH TRADERS')").Rows);
        }

        [Fact]
        public void PurchaseSavesTheSuppliersBillOnTheOnlineServer()
        {
            domain.Check(nameof(SavesThePurchase));
        }

        private static void SavesThePurchase()
        {
            Purchased();

            Assert.Empty(purchaseMessages.FindAll(m => m.StartsWith("error: ")));
            Assert.Equal(new[] { "SUP-101,RAMESH TRADERS,960,5" }, Rows(Session.Query("select invno, name, invamt, vctype from invmaster where vctype = 5")));
            Assert.Equal(new[] { "PARACIP 500,B1,20", "AZITHRAL 250,B2,10" },
                Rows(Session.Query("select prdname, b.batchno, qty from invmaster m join invtran t on t.sysno = m.sysno join batchinfo b on b.batchid = t.batchid join stockinfo s on s.sysprd = b.sysprd where m.invno = 'SUP-101' order by t.slno")));
            // The bill's new batches and their stock (before the sale); downloaded after the save, in Fenlevio.qb for the sale.
            Assert.Equal(new[] { "B1,20", "B2,10" }, purchaseBatches);
            Assert.Equal(new[] { "B1,20", "B2,10" }, localBatches);
        }

        [Fact]
        public void SaleSavesTheBillInTheLocalFile()
        {
            domain.Check(nameof(SavesTheSale));
        }

        private static void SavesTheSale()
        {
            Sold();

            Assert.Empty(saleMessages.FindAll(m => m.StartsWith("error: ")));
            // Cash (cacr 2), a sale (vctype 1), not uploaded yet (status 0); the bill number is the machine's D1 and its count.
            Assert.Equal(new[] { "D1000001,WALK IN,440,2,1,0" }, saleBill);
            Assert.Equal(new[] { "B1,5,200", "B2,3,240" }, Rows(Local("select batchno, qty, amt from invtran t join invmaster m on m.locide = t.sysno where m.invno = 'D1000001' order by t.slno")));
        }

        [Fact]
        public void SaleSellsTheOpeningStockProductInformationGaveABatch()
        {
            domain.Check(nameof(SellsTheOpeningStock));
        }

        /// <summary>After the upload, a bill of PARACIP 500 2 from its opening stock's batch (no batch number), the first of its list.</summary>
        private static void SellsTheOpeningStock()
        {
            Uploaded();
            Assert.Empty(Sell(new[] { "PARACIP 500", "2", "" }).FindAll(m => m.StartsWith("error: ")));
            Assert.Equal(new[] { ",2,80" }, Rows(Local("select batchno, qty, amt from invtran t join invmaster m on m.locide = t.sysno where m.invno = 'D1000002'")));
        }

        [Fact]
        public void SaleIsPricedAtTheRateSetupSavedBeforeConfigWasDownloaded()
        {
            domain.Check(nameof(PricesAtTheRetailRate));
        }

        /// <summary>
        /// File > Setup saved Sales On, Retail Rate, before Fenlevio.qb had the Config rows (Purchased); once its Status tab
        /// downloads them and the lists are reloaded, a line of PARACIP 500 (retail rate 40, MRP 45) is priced at 40.
        /// </summary>
        private static void PricesAtTheRetailRate()
        {
            Purchased();
            Session.Close(Download("Config"));
            Reload();
            Control sale = Bill(new[] { "PARACIP 500", "1", "B1" });
            string rate = Session.Ui(() => Convert.ToDouble(((DataGridView)Session.Field(sale, "DGVSaleInv")).Rows[0].Cells["ColRate"].Value).ToString());
            // The line's discount cell emptied and left: taken as no discount.
            Cell(sale, (DataGridView)Session.Field(sale, "DGVSaleInv"), "DGVSaleInv_CellEndEdit", 0, "ColDisc", "");
            // A free quantity typed on the line (Case and Free shown) keeps the packs of its quantity 3 (they took the free's).
            var line = (DataGridView)Session.Field(sale, "DGVSaleInv");
            Session.Ui(() => { line.Columns["ColCase"].Visible = true; line.Columns["ColFree"].Visible = true; });
            GridTypingTests.Type(line, 0, "ColQnty", "3");
            GridTypingTests.Type(line, 0, "ColFree", "1");
            string packs = Session.Ui(() => Convert.ToString(line.Rows[0].Cells["ColCase"].Value));
            // Cancel, answered Yes: the screen keeps no unsaved bill to bring back.
            Session.Answer(DialogResult.Yes);
            Click(sale, "btncancel_Click");
            Session.Close(sale);
            Assert.Equal("40", rate);
            Assert.Equal("3", packs);
        }

        [Fact]
        public void KeptBillBroughtBackLeavesItsBatchTheStockLessItsLine()
        {
            domain.Check(nameof(BringsBackTheKeptBill));
        }

        /// <summary>
        /// Invoice Entry closed with a line typed and not saved (PARACIP 500 2 of B1) keeps the bill; opened again it brings
        /// the line back and sets B1's stock in the session's batch list to the stock the line was typed on less its 2
        /// (not 0 less 2, which the save then writes to Fenlevio.qb).
        /// </summary>
        private static void BringsBackTheKeptBill()
        {
            Purchased();
            var batches = (DataTable)typeof(Entry.SalesSqlite).Assembly.GetType("Fenlevio.GlobalDataTable").GetField("BatchInfoDt").GetValue(null);
            Func<double> stock = () => Session.Ui(() => Convert.ToDouble(batches.Select("batchno = 'B1'")[0]["ClStk"]));
            double before = stock();
            Session.Close(Bill(new[] { "PARACIP 500", "2", "B1" }));
            Control sale = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            double after = stock();
            Session.Answer(DialogResult.Yes);
            Click(sale, "btncancel_Click");
            Session.Close(sale);
            Reload();
            Assert.Equal(before - 2, after);
        }

        [Fact]
        public void BarcodePrintFindsTheBatchesOfTwoBarcodes()
        {
            domain.Check(nameof(FindsTheBarcodes));
        }

        /// <summary>
        /// Entry > Barcode Print, Details tab: the barcode of the purchase's batch B1 typed in the find box (entered, it reads
        /// the batches; typed, it fills itself from the barcode list, a grid of the Transfer tab) and Enter give B1's line;
        /// then B2's; their labels, two of B1 and one of B2, are shown in Print's preview.
        /// </summary>
        private static void FindsTheBarcodes()
        {
            Purchased();
            Control bp = Session.Open("Entry", "Barcode Print");
            Session.Ui(() => ((DevComponents.DotNetBar.TabControl)Session.Field(bp, "tabControl1")).SelectedTab = (DevComponents.DotNetBar.TabItem)Session.Field(bp, "tabIDetails"));
            var codes = new List<string>();
            foreach (string batch in new[] { "B1", "B2" })
            {
                codes.Add(Convert.ToString(Local("select barcode from batchinfo where batchno = '" + batch + "'").Rows[0][0]));
                Session.Call(bp, "txtBarCodeFind_Enter");
                Keys(bp, "txtBarCodeFind_KeyPress", "txtBarCodeFind", codes[codes.Count - 1] + "\r");
            }
            var grid = (DataGridView)Session.Field(bp, "DGV_InvDetails");
            List<string> lines = Session.Ui(() => grid.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["ColumnPrdName1"].Value + "," + r.Cells["ColumnType1"].Value + "," + r.Cells["ColumnBarcode1"].Value).ToList());
            // Two labels of B1 and one of B2 (Re-Print-Qnty), shown by Print made Preview with a right click.
            GridTypingTests.Type(grid, 0, "ColumnReQnty1", "2");
            GridTypingTests.Type(grid, 1, "ColumnReQnty1", "1");
            Session.Call(bp, "btnPrint_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Session.Reports();
            Session.Call(bp, "btnPrint_Click");
            List<DataTable> shown = Session.Reports();
            Session.Close(bp);
            Assert.Equal(new[] { "PARACIP 500,B1," + codes[0], "AZITHRAL 250,B2," + codes[1] }, lines);
            Assert.Equal(new[] { codes[0], codes[0], codes[1] }, shown.Single().Select().Select(r => r["barcode"].ToString()));
        }

        [Fact]
        public void DailyRegisterShowsTheSale()
        {
            domain.Check(nameof(ShowsTheSale));
        }

        private static void ShowsTheSale()
        {
            Registered();

            Assert.Equal(new[] { "D1000001,WALK IN,440,0" }, registerRows);
            Assert.Equal(440, Convert.ToDouble(registerTotal));
        }

        [Fact]
        public void UploadSendsTheDaysBillsToTheOnlineServer()
        {
            domain.Check(nameof(SendsTheBills));
        }

        private static void SendsTheBills()
        {
            Uploaded();

            Assert.Equal(new[] { "D1000001,440" }, uploadRows);
            Assert.Equal("Total Row(s) : 1, Amount : 440", uploadTotal);
            Assert.Equal(new[] { "message: Do you want to upload data ?" }, uploadMessages);
            Assert.Equal(new[] { "D1000001,WALK IN,440,2,1" }, Rows(Session.Query("select invno, name, invamt, cacr, vctype from invmaster where vctype = 1")));
            // The lines on the online batches: their stock falls by the sale (the invtran trigger).
            Assert.Equal(new[] { "B1,5,200,15", "B2,3,240,7" },
                Rows(Session.Query("select b.batchno, qty, amt, b.clstk from invmaster m join invtran t on t.sysno = m.sysno join batchinfo b on b.batchid = t.batchid where m.invno = 'D1000001' order by t.slno")));
            // Sent: status 1, no longer listed for upload.
            Assert.Equal(new[] { "D1000001,1" }, Rows(Local("select invno, status from invmaster")));
        }

        [Fact]
        public void SaleAfterARestartPicksTheBatchTypedInItsList()
        {
            domain.Check(nameof(Purchased));
            domain.CheckRestarted(nameof(PicksTheBatchTypedAfterARestart));
        }

        /// <summary>
        /// The program started again on the company once Fenlevio.qb holds batches (the login's batch list is read from its
        /// rows, MRP a column of no declared type): Invoice Entry's line of PARACIP 500 takes batch B1 typed in the batch list.
        /// </summary>
        private static void PicksTheBatchTypedAfterARestart()
        {
            Session.Again = true;
            Session.Start();
            Control sale = Bill(new[] { "PARACIP 500", "1", "B1" });
            string batch = Session.Ui(() => Convert.ToString(((DataGridView)Session.Field(sale, "DGVSaleInv")).Rows[0].Cells["ColType"].Value));
            // Multi-rate on (Setup), a second line's batch taken with Enter leaves the cursor on its rate cell, where the
            // screen puts it for a rate to be chosen (it was forced on to the quantity).
            FieldInfo multiRate = typeof(Entry.SalesSqlite).Assembly.GetType("Fenlevio.GlobalClass").GetField("AllowMultiRate");
            multiRate.SetValue(null, true);
            Keys(sale, "DGVSaleInv_KeyPress", "DGVSaleInv", "P");
            Keys(sale, "txtProduct_KeyPress", "txtProduct", "ARACIP 500\r");
            Keys(sale, "txtProduct_KeyPress", "txtProduct", "B1\r");
            string rateCell = Session.Ui(() => ((DataGridView)Session.Field(sale, "DGVSaleInv")).CurrentCell.OwningColumn.Name);
            multiRate.SetValue(null, false);
            Session.Answer(DialogResult.Yes);
            Click(sale, "btncancel_Click");
            Session.Close(sale);
            Assert.Equal("B1", batch);
            Assert.Equal("ColRate", rateCell);
        }

        [Fact]
        public void FindListsTheSaleOfTheLocalFile()
        {
            domain.Check(nameof(FindsTheLocalSale));
        }

        /// <summary>
        /// Invoice Entry's Find (its button), and after a right click on it the online Find, list the sale Fenlevio.qb holds,
        /// not yet uploaded (the name's order runs this test before the upload): Find keeps the rows of Brnid '0' or of this
        /// branch, and the local query gives no Brnid.
        /// </summary>
        private static void FindsTheLocalSale()
        {
            Sold();
            Control sale = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            var find = (Button)Session.Field(sale, "btnFind");
            var grid = (DataGridView)Session.Field(sale, "dgvsale");
            Func<List<string>> listed = () => Session.Ui(() => { find.PerformClick(); return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["invno"].Value)).ToList(); });
            List<string> local = listed();
            IntPtr window = Session.Ui(() => find.Handle);
            Session.Call(find, "WndProc", Message.Create(window, 0x204, (IntPtr)2, IntPtr.Zero));
            Session.Call(find, "WndProc", Message.Create(window, 0x205, IntPtr.Zero, IntPtr.Zero));
            List<string> online = listed();
            Session.Close(sale);
            Assert.Equal(new[] { "D1000001" }, local);
            Assert.Equal(new[] { "D1000001" }, online);
        }

        [Fact]
        public void PosKeepsTheCashBillAfterARefusedCreditBill()
        {
            domain.Check(nameof(KeepsTheCashBillAfterARefusal));
        }

        /// <summary>
        /// Entry > Sale Invoice > POS (pos), after the upload and File > Setup's download of the batches it lists (Barcode) and
        /// its POS On MRP, a new company's: a credit bill of PARACIP 500 to RAMESH TRADERS with no receipt is refused and not
        /// kept; the cash bill after it, PARACIP 500 and AZITHRAL 250, is in Fenlevio.qb as another connection (a later
        /// start's) reads it, each line's tax GST 12's whole rate within its MRP (45 and 80), the bill's saletax their sum.
        /// </summary>
        private static void KeepsTheCashBillAfterARefusal()
        {
            PosBilled();
            Assert.Contains("message: Enter Reciept Amount ", posMessages);
            Assert.Equal(new[] { "2,PARACIP 500,4.82,13.39", "2,AZITHRAL 250,8.57,13.39" }, posBill);
        }

        [Fact]
        public void PosFindReopensTheCashBillAndSavesItAgainLocally()
        {
            domain.Check(nameof(SavesTheReopenedBillAgain));
        }

        /// <summary>
        /// POS's Find tab lists the cash bill of PosBilled from Fenlevio.qb and its row reopens it; PARACIP 500 scanned once
        /// more and the bill saved again: Fenlevio.qb holds its three lines, the old ones' othtax as first saved (the scan
        /// works every line's tax again, at the rate the reopened lines took), saletax their sum and invamt the new total;
        /// the online server's invtran has no row more. On the way B1 clicked in the batch list puts its number in the list's
        /// search, and the day's sales printed from Find with Server checked hold the online bill's lines. The name's order
        /// runs this test after the POS test and after the tests of Find, the upload and the opening stock's sale, which
        /// read the local bills and batches as they stand.
        /// </summary>
        private static void SavesTheReopenedBillAgain()
        {
            PosBilled();
            object online = Session.Scalar("select count(*) from invtran");
            Session.Open("Entry", "Sale Invoice", "POS");
            Form pos = Session.OpenForms().Last(f => f is Entry.pos);
            Click(pos, "billPreviewToolStripMenuItem_Click");
            Click(pos, "Findtab_Click", pos, EventArgs.Empty);
            var found = (DataGridView)Session.Field(pos, "DGV_Find");
            int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["LocIde"].Value.ToString() == posLocide).Index);
            Session.Ui(() => found.CurrentCell = found.Rows[row].Cells["BillNo"]);
            Session.Call(pos, "DGV_Find_CellEnter", found, new DataGridViewCellEventArgs(found.Columns["BillNo"].Index, row));
            // A quote typed in the product search and in the batch list's search finds nothing and throws nothing.
            Keys(pos, "txtBarcdPrd_KeyPress", "txtBarcdPrd", "'\b");
            // The product's other batch in its batch list (Down, Enter): a line of its own.
            Keys(pos, "txtBarcdPrd_KeyPress", "txtBarcdPrd", "PARACIP 500\r");
            Put(pos, "txtBatch", "'");
            Put(pos, "txtBatch", "");
            // B1 clicked in the list puts its batch number in the list's search (it put the product's name).
            var batches = (DataGridView)Session.Field(pos, "DGV_Batch");
            Cell(pos, batches, "DGV_Batch_CellClick", Session.Ui(() => batches.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["batchno"].Value.ToString() == "B1").Index), "batchno", null);
            string picked = Session.Ui(() => ((Control)Session.Field(pos, "txtBatch")).Text);
            Put(pos, "txtBatch", "");
            Session.Call(pos, "txtBatch_KeyDown", Session.Field(pos, "txtBatch"), new KeyEventArgs(System.Windows.Forms.Keys.Down));
            Keys(pos, "txtBatch_KeyPress", "txtBatch", "\r");
            Put(pos, "txtReceiveAmt", 500.0);
            Session.Answer(DialogResult.Yes);
            Keys(pos, "txtReceiveAmt_KeyPress", "txtReceiveAmt", "\r");
            Click(pos, "billPreviewToolStripMenuItem_Click");
            // The day's sales printed from Find with Server checked (a double click on Balance shows it): the online bill's lines.
            Click(pos, "lblBalance_DoubleClick");
            Session.Ui(() => ((DevComponents.DotNetBar.Controls.CheckBoxX)Session.Field(pos, "chkServer")).Checked = true);
            Click(pos, "txtSaleFind_ButtonCustomClick");
            List<string> daily = Session.Ui(() => ((DataSet)Session.Field(pos, "QblDs")).Tables["PosBillFind"].Select("", "prdname").Select(r => r["BillNo"] + "," + r["prdname"] + "," + Convert.ToDouble(r["qty"])).ToList());
            Session.Ui(() => pos.Close());
            Assert.Equal("B1", picked);
            Assert.Equal(new[] { "D1000001,AZITHRAL 250,3", "D1000001,PARACIP 500,5" }, daily);
            Assert.Equal(new[] { "PARACIP 500,4.82,18.21,170", "AZITHRAL 250,8.57,18.21,170", "PARACIP 500,4.82,18.21,170" }, Local(
                "select s.prdname, round(t.othtax, 2), round(m.saletax, 2), round(m.invamt, 2) from invmaster m join invtran t on t.sysno = m.locide join batchinfo b on b.batchid = t.batchid join stockinfo s on s.sysprd = b.sysprd where m.locide = " + posLocide + " order by t.slno")
                .Select().Select(r => string.Join(",", r.ItemArray)));
            Assert.Equal(online, Session.Scalar("select count(*) from invtran"));
        }

        /// <summary>
        /// The two POS bills of KeepsTheCashBillAfterARefusal typed; the saves' messages, the cash bill's locide and its lines
        /// as then saved.
        /// </summary>
        private static void PosBilled()
        {
            Uploaded();
            Once("PosBilled", () =>
            {
                Control setup = Download("Barcode");
                // Purchased saved POS On as Setup showed it before Config reached Fenlevio.qb, none; Sale On as Purchased chose it.
                Session.Ui(() => { ((ComboBox)Session.Field(setup, "cmbPosOn")).Text = "MRP"; ((ComboBox)Session.Field(setup, "cmbSaleOn")).Text = "Retail Rate"; });
                Session.Call(setup, "btnSave_Click");
                Session.Close(setup);
                Reload();
                long last = Convert.ToInt64(Local("select ifnull(max(locide), 0) from invmaster").Rows[0][0]);
                Session.Open("Entry", "Sale Invoice", "POS");
                Form pos = Session.OpenForms().Last(f => f is Entry.pos);
                // The bill's preview (the screen's menu's Bill Preview) in place of the printer.
                Click(pos, "billPreviewToolStripMenuItem_Click");
                var messages = new List<string>();
                foreach (double received in new[] { 0.0, 200.0 })
                {
                    foreach (string product in received == 0 ? new[] { "PARACIP 500" } : new[] { "PARACIP 500", "AZITHRAL 250" })
                    {
                        Keys(pos, "txtBarcdPrd_KeyPress", "txtBarcdPrd", product + "\r");
                        Keys(pos, "txtBatch_KeyPress", "txtBatch", "\r");
                    }
                    if (received == 0)
                    {
                        Click(pos, "BtnCrdt_Click");
                        Keys(pos, "txtParty_KeyPress", "txtParty", "RAMESH TRADERS\r");
                    }
                    else
                    {
                        // Item Disc opens the first line's discount cell; emptied and left, it counts as no discount (the save threw).
                        Click(pos, "btnItmDisc_Click");
                        Cell(pos, (DataGridView)Session.Field(pos, "DGV_Sale"), "DGV_Sale_CellEndEdit", 0, "ColDisc", "");
                        Click(pos, "BtnCash_Click");
                    }
                    Put(pos, "txtReceiveAmt", received);
                    Session.Answer(DialogResult.Yes);
                    Session.Messages();
                    Keys(pos, "txtReceiveAmt_KeyPress", "txtReceiveAmt", "\r");
                    messages.AddRange(Session.Messages());
                }
                Click(pos, "billPreviewToolStripMenuItem_Click");
                Session.Ui(() => pos.Close());
                posMessages = messages;
                posLocide = Local("select max(locide) from invmaster").Rows[0][0].ToString();
                posBill = Local("select m.locide, m.cacr, s.prdname, round(t.othtax, 2), round(m.saletax, 2) from invmaster m join invtran t on t.sysno = m.locide join batchinfo b on b.batchid = t.batchid join stockinfo s on s.sysprd = b.sysprd order by t.slno")
                    .Select().Where(r => Convert.ToInt64(r[0]) > last).Select(r => r[1] + "," + r[2] + "," + r[3] + "," + r[4]).ToList();
            });
        }
    }
}
