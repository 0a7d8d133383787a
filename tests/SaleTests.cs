using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The sale screens on the first start's company, with masters made once through the Adminstration screens: a
    /// 12% GST plan (CGST 6 + SGST 6), a stock group, a company, PARACIP 500 (rate 40, 50 in stock) and AZITHRAL 250
    /// (rate 80, 100 in stock), and the customer RAMESH TRADERS. Other tests of the session may bill too, so bill
    /// numbers and stock are read before and compared after. Bills are entered as a user types them: the handlers
    /// of the keys, cells and buttons are called in the order the screen calls them.
    /// </summary>
    [Collection("Fenlevio")]
    public class SaleTests
    {
        private static bool made;

        /// <summary>Sets a control's value on the form thread: a list's SelectedValue (non-text), a number box's Value, else Text.</summary>
        internal static void Put(object screen, string name, object value)
        {
            Session.Ui(() =>
            {
                object c = Session.Field(screen, name);
                if (c is ListControl && !(value is string))
                {
                    ((ListControl)c).SelectedValue = value;
                }
                else if (!(value is string))
                {
                    var p = c.GetType().GetProperty("Value");
                    p.SetValue(c, Convert.ChangeType(value, p.PropertyType));
                }
                else
                {
                    ((Control)c).Text = (string)value;
                }
            });
        }

        internal static string Text(object screen, string name)
        {
            return Session.Ui(() => ((Control)Session.Field(screen, name)).Text);
        }

        /// <summary>Calls the handler and returns the message boxes and errors it gave.</summary>
        internal static List<string> Click(object screen, string handler, params object[] args)
        {
            Session.Messages();
            Session.Call(screen, handler, args);
            return Session.Messages();
        }

        /// <summary>Sends the characters to a key handler of the screen, as typing in its control does.</summary>
        internal static void Keys(object screen, string handler, string control, string text)
        {
            var m = screen.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            Session.Ui(() =>
            {
                foreach (char c in text)
                {
                    m.Invoke(screen, new object[] { Session.Field(screen, control), new KeyPressEventArgs(c) });
                }
            });
            Session.Settle();
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            return Session.Query(sql, values);
        }

        private static decimal Dec(object v)
        {
            return Convert.ToDecimal(v);
        }

        internal static void Masters()
        {
            if (made)
            {
                return;
            }
            made = true;
            Session.Start();
            Control fin = Session.Open("Adminstration", "Financial Information");
            Put(fin, "txtAcName", "SALES SL12"); Put(fin, "cmbGrps", 12);
            Assert.Empty(Click(fin, "BtnSaveNew_Click"));
            Put(fin, "txtAcName", "PURCHASE SL12"); Put(fin, "cmbGrps", 11);
            Assert.Empty(Click(fin, "BtnSaveNew_Click"));
            Session.Close(fin);

            Control tax = Session.Open("Adminstration", "Tax Information");
            foreach (string type in new[] { "Sales", "Purchase" })
            {
                Put(tax, "txtTxNam", "SL GST 12 " + type); Put(tax, "txtTxHdr", "GST 12"); Put(tax, "cmbTxType", type); Put(tax, "txtTaxRt", 12.0);
                Session.Ui(() =>
                {
                    var g = (DataGridView)Session.Field(tax, "dgvtaxinfo");
                    g.Rows.Add(2);
                    g.Rows[0].Cells["taxname"].Value = "CGST 6"; g.Rows[0].Cells["taxrt"].Value = "6"; g.Rows[0].Cells["txorder"].Value = "CGST";
                    g.Rows[1].Cells["taxname"].Value = "SGST 6"; g.Rows[1].Cells["taxrt"].Value = "6"; g.Rows[1].Cells["txorder"].Value = "SGST";
                });
                Assert.Empty(Click(tax, "BtnSaveNew_Click"));
                Session.Call(tax, "ClearData");
            }
            Session.Close(tax);

            Control grp = Session.Open("Adminstration", "Stock Group Information");
            Put(grp, "txtGrpHrdName", "SL MEDICINE"); Put(grp, "txtGroupName", "SL MEDICINE");
            Put(grp, "cmbPurTax", "SL GST 12 Purchase"); Put(grp, "cmbSaleTax", "SL GST 12 Sales"); Put(grp, "cmbPurAc", "PURCHASE SL12"); Put(grp, "cmbSalesAc", "SALES SL12");
            Assert.Empty(Click(grp, "BtnSaveNew_Click"));
            Session.Close(grp);

            Control mfg = Session.Open("Adminstration", "Product Companies");
            Put(mfg, "txtCompName", "SL PHARMA");
            Assert.Empty(Click(mfg, "BtnSaveNew_Click"));
            Session.Close(mfg);

            Control prd = Session.Open("Adminstration", "Product Information");
            foreach (var p in new[] { new object[] { "PARACIP 500", "10 TAB", 30.0, 40.0, 50.0 }, new object[] { "AZITHRAL 250", "6 TAB", 60.0, 80.0, 100.0 } })
            {
                Put(prd, "txtPrd", (string)p[0]); Put(prd, "txtPack", (string)p[1]); Put(prd, "txtHSNCode", "3004");
                Put(prd, "CmbMFName", "SL PHARMA"); Put(prd, "CmbGrpName", "SL MEDICINE");
                Put(prd, "numPRate", p[2]); Put(prd, "numSaleRate", p[3]); Put(prd, "numMrp", p[3]); Put(prd, "numOpStk", p[4]);
                Assert.Empty(Click(prd, "BtnSaveNew_Click"));
            }
            Session.Close(prd);

            Control party = Session.Open("Adminstration", "Party Information (Customer\\Supplier)");
            Put(party, "TxtFname", "RAMESH TRADERS"); Put(party, "TxtTown", "PUNE"); Put(party, "cmbClsf", 14); Put(party, "txtTin", "27AAAPL1234C1Z5");
            Assert.Empty(Click(party, "BtnSaveNew_Click"));
            Session.Close(party);

            // The POS screens price a line by the rate chosen as POS On (File > Setup); a new company's is MRP.
            Control setup = Session.Open("File", "Setup");
            Session.Ui(() => ((ComboBox)Session.Field(setup, "cmbPosOn")).SelectedItem = "Retail Rate");
            Session.Call(setup, "btnSave_Click");
            Session.Close(setup);
        }

        internal static int Counter(string series)
        {
            return Convert.ToInt32(Session.Scalar("select vchcounter from sysinfo where vchname = @p0", series));
        }

        /// <summary>The closing stock of the product's batch.</summary>
        internal static decimal Stock(string product)
        {
            return Dec(Session.Scalar("select batchinfo.clstk from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd where stockinfo.prdname = @p0", product));
        }

        // ---- Invoice Entry and the other entries UtilityBills serves ----

        /// <summary>The customer picked in UtilityBills' name box: its first letters, then Enter.</summary>
        internal static void Party(Control bill, string name)
        {
            Keys(bill, "txtPartyName_KeyPress", "txtPartyName", name + "\r");
        }

        /// <summary>
        /// A line as typed in UtilityBills: the product's first letters in the product cell and Enter, the quantity (and
        /// a discount) in their cells, then Enter through the columns until the next line's product cell.
        /// </summary>
        internal static void Line(Control bill, string product, string qty, string disc = null)
        {
            var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
            int rows = Session.Ui(() => grid.Rows.Count);
            if (bill is Entry.PharmaPos)
            {
                // The cashier clicks the empty line's product cell.
                Session.Ui(() => grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ColPrdName"]);
            }
            Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", product.Substring(0, 1));
            Keys(bill, "txtProduct_KeyPress", "txtProduct", product.Substring(1) + "\r");
            int row = Session.Ui(() => grid.CurrentCell.RowIndex);
            foreach (var cell in new[] { Tuple.Create("ColQnty", qty), Tuple.Create("ColDisc", disc) }.Where(c => c.Item2 != null))
            {
                int col = Session.Ui(() => grid.Columns[cell.Item1].Index);
                Session.Ui(() => { grid.CurrentCell = grid.Rows[row].Cells[col]; grid.Rows[row].Cells[col].Value = cell.Item2; });
                Session.Call(bill, "DGVSaleInv_CellEndEdit", grid, new DataGridViewCellEventArgs(col, row));
            }
            if (bill is Entry.PharmaPos)
            {
                // Pharma POS opens the next line when the amount's cell is left: the grid's Enter moves down to it.
                int amount = Session.Ui(() => grid.Columns["ColAmount"].Index);
                Session.Ui(() => grid.CurrentCell = grid.Rows[row].Cells[amount]);
                Session.Call(bill, "DGVSaleInv_CellEndEdit", grid, new DataGridViewCellEventArgs(amount, row));
                Session.Ui(() => grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["ColPrdName"]);
                return;
            }
            for (int k = 0; k < 12 && Session.Ui(() => grid.Rows.Count) == rows; k++)
            {
                Keys(bill, "DGVSaleInv_KeyPress", "DGVSaleInv", "\r");
            }
        }

        /// <summary>A bill of UtilityBills: credit to the customer, or cash with the buyer's name typed.</summary>
        internal static void Head(Control bill, bool credit)
        {
            Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = credit ? 0 : 1);
            Keys(bill, "cmbcrd_KeyPress", "cmbcrd", "\r");
            if (credit)
            {
                Party(bill, "RAMESH TRADERS");
                return;
            }
            if (bill is Entry.PharmaPos)
            {
                // Pharma POS takes a cash bill without a name.
                return;
            }
            Put(bill, "txtcash", "WALK IN");
            foreach (string box in new[] { "txtcash", "txtadd", "txttown", "txt_TIN1", "txtpan", "txtCustMobNo" })
            {
                Keys(bill, box + "_KeyPress", box, "\r");
            }
        }

        [Fact]
        public void InvoiceEntrySavesACreditAndACashBillPreviewsFindsAndEditsThem()
        {
            Masters();
            Control bill = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            Assert.IsType<Entry.UtilityBills>(bill);

            // Credit needs a customer.
            Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = 0);
            Assert.Equal(new List<string> { "message: Party Name Should Not Be Blank" }, Click(bill, "btnsave_Click"));

            int counter = Convert.ToInt32(Session.Scalar("select vchcounter from sysinfo where vchname = 'RETAILINVCE'"));
            string credit = "D1" + (counter + 1).ToString("000000"), cash = "D1" + (counter + 2).ToString("000000");
            decimal para = Stock("PARACIP 500"), azi = Stock("AZITHRAL 250");
            Head(bill, true);
            Assert.Equal(credit, Text(bill, "txtbill"));
            Line(bill, "PARACIP 500", "5", "10");
            Line(bill, "AZITHRAL 250", "3");
            // Rates include tax: 5 x 40 less 10% = 180 and 3 x 80 = 240, each holding 6% + 6% of 112%.
            Assert.Equal("420", Text(bill, "txtsubtotal"));
            Assert.Empty(Click(bill, "btnsave_Click"));

            DataRow m = Rows("select sysno, invno, vctype, cacr, fn_sysid, name, invamt from invmaster where invno = @p0 and vctype = 1", credit).Rows[0];
            Assert.Equal(new object[] { 1, 1, "RAMESH TRADERS", 420m }, new object[] { Convert.ToInt32(m["vctype"]), Convert.ToInt32(m["cacr"]), m["name"], Dec(m["invamt"]) });
            Assert.Equal(Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'").ToString(), m["fn_sysid"].ToString());
            DataTable lines = Rows("select qty, retrate, disamnt, amt, taxsuf, saltax from invtran where sysno = @p0 order by slno", m["sysno"]);
            Assert.Equal(new[] { 5m, 40m, 20m, 180m, 9.64m, 9.64m }, lines.Rows[0].ItemArray.Select(Dec));
            Assert.Equal(new[] { 3m, 80m, 0m, 240m, 12.86m, 12.86m }, lines.Rows[1].ItemArray.Select(Dec));
            DataRow tax = Rows("select prdvalue, cgst, sgst from invtaxinfo where sysno = @p0", m["sysno"]).Rows[0];
            Assert.Equal(new[] { 375m, 22.5m, 22.5m }, tax.ItemArray.Select(Dec));
            Assert.Equal(new[] { para - 5, azi - 3 }, new[] { Stock("PARACIP 500"), Stock("AZITHRAL 250") });

            // A cash bill, saved by Print with the preview chosen (right click on Print).
            Head(bill, false);
            Line(bill, "PARACIP 500", "2");
            Line(bill, "AZITHRAL 250", "1");
            Session.Call(bill, "btn_Print_MouseDown", Session.Field(bill, "btn_Print"), new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Session.Reports();
            Click(bill, "btn_Print_Click");
            DataTable preview = Session.Reports().Single();
            Assert.Equal(new[] { cash + " WALK IN PARACIP 500 2 80", cash + " WALK IN AZITHRAL 250 1 80" },
                preview.Select().Select(r => r["invno"] + " " + r["name"] + " " + r["prdname"] + " " + Dec(r["qty"]).ToString("0") + " " + Dec(r["amt"]).ToString("0")));
            Assert.Equal(new object[] { 2, "0", 160m }, Rows("select cacr, fn_sysid, invamt from invmaster where invno = @p0 and vctype = 1", cash).Rows[0].ItemArray.Select((v, i) => i == 0 ? (object)Convert.ToInt32(v) : i == 1 ? (object)v.ToString() : Dec(v)));

            // Find lists both bills; the credit bill opens, its first line goes to 4 and stock takes the 1 back.
            Click(bill, "btnFind_Click");
            var list = (DataGridView)Session.Field(bill, "dgvsale");
            // The bill number typed in the find box still bounds the list when Enter on the to-date lists again.
            Put(bill, "txtfind", credit);
            Keys(bill, "MskTDt_KeyPress", "MskTDt", "\r");
            Assert.Equal(new[] { credit }, Session.Ui(() => list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["invno"].Value.ToString()).ToArray()));
            Put(bill, "txtfind", "");
            Keys(bill, "MskTDt_KeyPress", "MskTDt", "\r");
            int at = Session.Ui(() => list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["invno"].Value.ToString() == credit).Index);
            Assert.Empty(Click(bill, "dgvsale_CellDoubleClick", list, new DataGridViewCellEventArgs(list.Columns["invno"].Index, at)));
            Assert.Equal("RAMESH TRADERS", Text(bill, "txtPartyName"));
            var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
            int qty = Session.Ui(() => grid.Columns["ColQnty"].Index);
            Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells[qty]; grid.Rows[0].Cells[qty].Value = "4"; });
            Session.Call(bill, "DGVSaleInv_CellEndEdit", grid, new DataGridViewCellEventArgs(qty, 0));
            Assert.Empty(Click(bill, "btnsave_Click"));
            Assert.Equal(new[] { 4m, 144m }, Rows("select qty, amt from invtran where sysno = @p0 and slno = 1", m["sysno"]).Rows[0].ItemArray.Select(Dec));
            Assert.Equal(384m, Dec(Session.Scalar("select invamt from invmaster where sysno = @p0", m["sysno"])));
            Assert.Equal(para - 6, Stock("PARACIP 500"));

            // A salesman added from the bill's salesman list (Add, the name, Save) is saved and shown in the salesman box.
            Click(bill, "btnNewSM_Click");
            Put(bill, "txtSaleMName", "SURESH");
            Assert.Empty(Click(bill, "btnNewSM_Click"));
            Assert.Equal("SURESH", Text(bill, "txtSalesMan"));
            Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from salesman where salesman = 'SURESH'")));

            // A product made from the bill's New Product panel (its lists filled by Ctrl+N) with its sale rate 10% on the purchase rate of 100 (the
            // panel's first basis) is stored with a sale rate of 110.
            Click(bill, "toolStripMenuItem1_Click");
            Session.Call(bill, "txtProduct_KeyUp", Session.Field(bill, "txtProduct"), new KeyEventArgs(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            Put(bill, "txtPrd", "RATECIP 100"); Put(bill, "txtPack", "10 TAB"); Put(bill, "CmbMFName", "SL PHARMA"); Put(bill, "CmbGrpName", "SL MEDICINE");
            Put(bill, "numPRate", 100.0); Put(bill, "txtSlrt", 10.0);
            Assert.Empty(Click(bill, "btnSavePrd_Click"));
            Assert.Equal(110m, Dec(Session.Scalar("select retrate from stockinfo where prdname = 'RATECIP 100'")));
            Session.Close(bill);
        }

        [Fact]
        public void ChallanLocalSaleAndReturnsEntrySaveInTheirOwnSeriesAndAReturnTakesStockBack()
        {
            Masters();
            decimal before = Stock("AZITHRAL 250");
            foreach (var job in new[] { Tuple.Create("Challan Entry", 2, "SALECHALLAN", -1), Tuple.Create("Local Sale Invoice", 16, "LC_TAX_INVOICE", -1), Tuple.Create("Returns Entry", 3, "SALESRETURN", 1), Tuple.Create("Cr/Dr Note-Sales Returns", 3, "SALESRETURN", 1) })
            {
                int counter = Convert.ToInt32(Session.Scalar("select vchcounter from sysinfo where vchname = @p0", job.Item3));
                Control bill = Session.Open("Entry", "Sale Invoice", job.Item1);
                Head(bill, true);
                Line(bill, "AZITHRAL 250", "1");
                Assert.Empty(Click(bill, "btnsave_Click"));
                Session.Close(bill);
                string no = "D1" + (counter + 1).ToString("000000");
                Assert.Equal(counter + 1, Convert.ToInt32(Session.Scalar("select vchcounter from sysinfo where vchname = @p0", job.Item3)));
                DataRow m = Rows("select sysno, name, invamt from invmaster where vctype = @p0 and invno = @p1", job.Item2, no).Rows[0];
                Assert.Equal(80m * -job.Item4, Dec(m["invamt"]));
                Assert.Equal(job.Item2 == 3 ? 8 : 1, Convert.ToInt32(Session.Scalar("select stype from invtran where sysno = @p0", m["sysno"])));
                Assert.Equal(before += job.Item4, Stock("AZITHRAL 250"));
            }
        }

        // ---- POS (PhPos) and its card payment ----

        /// <summary>A POS line: the product's name typed in the scan box and Enter, then its quantity in the line's cell.</summary>
        internal static void PosLine(Form pos, string product, string qty)
        {
            var grid = (DataGridView)Session.Field(pos, "DGV_Sale");
            Keys(pos, "txtBarcdPrd_KeyPress", "txtBarcdPrd", product + "\r");
            int row = Session.Ui(() => grid.Rows.Count - 1), col = Session.Ui(() => grid.Columns["ColQnty"].Index);
            Session.Ui(() => { grid.CurrentCell = grid.Rows[row].Cells[col]; grid.Rows[row].Cells[col].Value = qty; });
            Session.Call(pos, "DGV_Sale_CellEndEdit", grid, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>The amount received and Enter, answering Yes to "Do You Want to Save ?".</summary>
        internal static void PosReceive(Form pos, double amount)
        {
            Session.Ui(() => ((DevComponents.Editors.DoubleInput)Session.Field(pos, "txtReceiveAmt")).Value = amount);
            Session.Answer(DialogResult.Yes);
            Keys(pos, "txtReceiveAmt_KeyPress", "txtReceiveAmt", "\r");
        }

        [Fact]
        public void PosSavesACashAndACreditBillNotAnEmptyOneAndShowsTheCardRefusal()
        {
            Masters();
            int counter = Counter("RETAILINVCE");
            decimal para = Stock("PARACIP 500"), azi = Stock("AZITHRAL 250");
            Assert.Null(Session.Open("Entry", "Sale Invoice", "POS"));
            var pos = Session.OpenForms().OfType<Entry.PhPos>().Last();

            PosLine(pos, "PARACIP 500", "2");
            PosLine(pos, "AZITHRAL 250", "1");
            Assert.Equal("160", Text(pos, "txtTotAmt"));
            Session.Call(pos, "BtnCash_Click");
            PosReceive(pos, 200);
            PosLine(pos, "PARACIP 500", "1");
            PosLine(pos, "AZITHRAL 250", "2");
            Session.Call(pos, "BtnCrdt_Click");
            Keys(pos, "txtParty_KeyPress", "txtParty", "RAMESH TRADERS\r");
            PosReceive(pos, 0);

            // Both take the next numbers of the retail invoice series, as POS bills, at rates that include tax.
            DataTable bills = Rows("select invno, cacr, fn_sysid, invamt, saletax from invmaster where vctype = 1 and waybilno = 'POS' and invno in (@p0, @p1) order by invno",
                "D1" + (counter + 1).ToString("000000"), "D1" + (counter + 2).ToString("000000"));
            Assert.Equal(new[] { "2 0 160 17.14", "1 " + Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'") + " 200 21.43" },
                bills.Select().Select(r => r["cacr"] + " " + r["fn_sysid"] + " " + Dec(r["invamt"]).ToString("0.##") + " " + Dec(r["saletax"]).ToString("0.##")));
            Assert.Equal(new[] { para - 3, azi - 3 }, new[] { Stock("PARACIP 500"), Stock("AZITHRAL 250") });

            // A bill without lines is not saved.
            Session.Call(pos, "BtnCash_Click");
            PosReceive(pos, 0);
            Assert.Equal(counter + 2, Counter("RETAILINVCE"));

            // With the Invoice switch off the bill is a challan (vctype 2): its amount and tax are written to it too.
            Put(pos, "BtnSwitchInv", false);
            PosLine(pos, "PARACIP 500", "2");
            Session.Call(pos, "BtnCash_Click");
            PosReceive(pos, 100);
            Assert.Equal("80 8.57", string.Join(",", Rows("select top 1 invamt, saletax from invmaster where vctype = 2 and waybilno = 'POS' order by sysno desc")
                .Select().Select(r => Dec(r["invamt"]).ToString("0.##") + " " + Dec(r["saletax"]).ToString("0.##"))));
            // Found again and printed, the challan carries the company's own name and only its own line: in the bill order by
            // serial number, in whole and in decimal quantities, and in another bill order.
            object challan = Session.Scalar("select top 1 sysno from invmaster where vctype = 2 and waybilno = 'POS' order by sysno desc");
            Session.Call(pos, "Findtab_Click", pos, EventArgs.Empty);
            var found = (DataGridView)Session.Field(pos, "DGV_Find");
            int row = Session.Ui(() => found.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["sysno"].Value.ToString() == challan.ToString()).Index);
            Session.Ui(() => found.CurrentCell = found.Rows[row].Cells["BillNo"]);
            Session.Call(pos, "DGV_Find_CellEnter", found, new DataGridViewCellEventArgs(found.Columns["BillNo"].Index, row));
            var slno = typeof(Entry.PhPos).Assembly.GetType("Fenlevio.GlobalClassQbills").GetField("GlobalBOSlno");
            var decimals = typeof(Entry.PhPos).Assembly.GetType("Fenlevio.GlobalClass").GetField("PosQntyDecial");
            foreach (var mode in new[] { Tuple.Create("Y", false), Tuple.Create("Y", true), Tuple.Create("N", false) })
            {
                object oldSlno = slno.GetValue(null), oldDecimals = decimals.GetValue(null);
                slno.SetValue(null, mode.Item1); decimals.SetValue(null, mode.Item2);
                try
                {
                    Session.Ui(() => ((DataSet)Session.Field(pos, "QblDs")).Tables["SaleBill"].Rows.Clear());
                    Session.Call(pos, "SbillPrint", "");
                }
                finally
                {
                    slno.SetValue(null, oldSlno); decimals.SetValue(null, oldDecimals);
                }
                Assert.Equal(new[] { Session.Company + " PARACIP 500" }, Session.Ui(() => ((DataView)Session.Field(pos, "DvPrint")).Cast<DataRowView>()
                    .Select(r => r["company"] + " " + r["prdname"]).ToArray()));
            }

            // The card goes to the payment terminal (Jio Money on the bill's menu), which declines it.
            Session.Call(pos, "cmJioMoney_Click");
            var pay = Session.OpenForms().OfType<Jio.Payment>().Last();
            Put(pay, "txtBillNo", "D1" + (counter + 3).ToString("000000"));
            Put(pay, "dblAmount", 40.0);
            Session.Messages();
            Session.Call(pay, "btnPay_Click");
            for (int i = 0; i < 50 && !Text(pay, "lblStatus").StartsWith("9999"); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Session.Settle();
            Assert.Equal("9999 Transaction declined: no card present", Text(pay, "lblStatus"));
            Assert.Contains("message: Transaction declined: no card present", Session.Messages());
            Session.Ui(() => { pay.Close(); pos.Close(); });
        }

        [Fact]
        public void BarcodeInvoiceSavesACashBillOfTwoLinesAndNotAnEmptyOne()
        {
            Masters();
            int counter = Counter("RETAILINVCE");
            decimal para = Stock("PARACIP 500"), azi = Stock("AZITHRAL 250");
            var pos = (Form)Session.Open("Entry", "Sale Invoice", "Barcode Invoice");
            Assert.IsType<Entry.PhPosBarcode>(pos);
            var save = new KeyEventArgs(System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt);

            // Alt+S on a bill without lines saves nothing.
            Session.Answer(DialogResult.Yes);
            Session.Call(pos, "PhPos_KeyUp", pos, save);
            Assert.Equal(counter, Counter("RETAILINVCE"));

            PosLine(pos, "PARACIP 500", "2");
            PosLine(pos, "AZITHRAL 250", "1");
            Assert.Equal("160", Text(pos, "txtTotAmt"));
            Session.Answer(DialogResult.Yes);
            Session.Call(pos, "PhPos_KeyUp", pos, save);

            DataRow bill = Rows("select sysno, cacr, invamt, saletax from invmaster where vctype = 1 and waybilno = 'POS' and invno = @p0", "D1" + (counter + 1).ToString("000000")).Rows[0];
            Assert.Equal(new object[] { 2, 160m, 17.14m }, new object[] { Convert.ToInt32(bill["cacr"]), Dec(bill["invamt"]), Dec(bill["saletax"]) });
            Assert.Equal(new[] { "2 80 4.29", "1 80 4.29" }, Rows("select qty, amt, taxsuf from invtran where sysno = @p0 order by slno", bill["sysno"]).Select().Select(r => Dec(r["qty"]).ToString("0") + " " + Dec(r["amt"]).ToString("0") + " " + Dec(r["taxsuf"]).ToString("0.00")));
            Assert.Equal(new[] { para - 2, azi - 1 }, new[] { Stock("PARACIP 500"), Stock("AZITHRAL 250") });

            // Three batches of 2 and 5 typed on the one picked: the line keeps 2 and, answered Yes, the next batches take 2
            // and 1, with no warning (the remainder that fitted the second batch drawn was left, so a third batch drew it
            // again and "Insufficient Stock" showed).
            Control prd = Session.Open("Adminstration", "Product Information");
            Put(prd, "txtPrd", "SPLITCIP 10"); Put(prd, "txtPack", "10 TAB"); Put(prd, "txtHSNCode", "3004"); Put(prd, "CmbMFName", "SL PHARMA"); Put(prd, "CmbGrpName", "SL MEDICINE");
            Put(prd, "numPRate", 30.0); Put(prd, "numSaleRate", 40.0); Put(prd, "numMrp", 40.0); Put(prd, "numOpStk", 2.0);
            Assert.Empty(Click(prd, "BtnSaveNew_Click"));
            Session.Close(prd);
            object first = BarcodeTests.Purchase("SPL-1", "SPLITCIP 10", "2");
            BarcodeTests.Purchase("SPL-2", "SPLITCIP 10", "2");
            BarcodeTests.PickBatch(pos, "SPLITC", first);
            var grid = (DataGridView)Session.Field(pos, "DGV_Sale");
            Session.Answer(DialogResult.Yes);
            Session.Messages();
            // The line's Qty (its button), 5 and Enter.
            Session.Call(pos, "btnchangeQty_Click", pos, EventArgs.Empty);
            Session.Ui(() => grid.EditingControl.Text = "5");
            Session.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(System.Windows.Forms.Keys.Enter));
            Assert.Equal(new List<string> { "message: Do you want to add from next batch ?" }, Session.Messages());
            Assert.Equal(new[] { "2", "2", "1" }, Session.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => Dec(r.Cells["ColQnty"].Value).ToString("0")).ToArray()));
            Session.Close(pos);
        }

        [Fact]
        public void PosChallanEntrySavesACashAndACreditChallanAndNotAnEmptyOne()
        {
            Masters();
            int counter = Counter("SALECHALLAN");
            decimal para = Stock("PARACIP 500"), azi = Stock("AZITHRAL 250");
            var pos = (Form)Session.Open("Entry", "Sale Invoice", "POS Challan Entry");
            Assert.IsType<Entry.PhPosChallan>(pos);

            // A challan without lines is not saved.
            Session.Call(pos, "BtnCash_Click");
            PosReceive(pos, 0);
            Assert.Equal(counter, Counter("SALECHALLAN"));
            PosLine(pos, "PARACIP 500", "2");
            PosLine(pos, "AZITHRAL 250", "1");
            Assert.Equal("160", Text(pos, "txtTotAmt"));
            PosReceive(pos, 200);
            PosLine(pos, "PARACIP 500", "1");
            PosLine(pos, "AZITHRAL 250", "2");
            Session.Call(pos, "BtnCrdt_Click");
            Keys(pos, "txtParty_KeyPress", "txtParty", "RAMESH TRADERS\r");
            PosReceive(pos, 0);

            DataTable bills = Rows("select invno, vctype, cacr, fn_sysid, invamt from invmaster where invno in (@p0, @p1) and vctype = 2 order by invno",
                "D1" + (counter + 1).ToString("000000"), "D1" + (counter + 2).ToString("000000"));
            Assert.Equal(new[] { "2 0 160", "1 " + Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'") + " 200" },
                bills.Select().Select(r => r["cacr"] + " " + r["fn_sysid"] + " " + Dec(r["invamt"]).ToString("0.##")));
            Assert.Equal(new[] { para - 3, azi - 3 }, new[] { Stock("PARACIP 500"), Stock("AZITHRAL 250") });
            Session.Ui(() => pos.Close());
        }

        [Fact]
        public void ChallanTransferMakesTheCustomersChallansOneBill()
        {
            Masters();
            Control challan = Session.Open("Entry", "Sale Invoice", "Challan Entry");
            Head(challan, true);
            Line(challan, "PARACIP 500", "2");
            Line(challan, "AZITHRAL 250", "1");
            Assert.Empty(Click(challan, "btnsave_Click"));
            Session.Close(challan);
            string customer = Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'").ToString();
            var lines = Rows("select invtran.sysrec from invtran join invmaster on invmaster.sysno = invtran.sysno where invmaster.vctype = 2 and invmaster.fn_sysid = @p0", customer).Select().Select(r => r[0].ToString()).ToList();
            // A challan of the customer dated a day off today, outside the range, stays a challan (it was marked billed).
            challan = Session.Open("Entry", "Sale Invoice", "Challan Entry");
            Head(challan, true);
            Line(challan, "PARACIP 500", "1");
            var date = (DevComponents.Editors.DateTimeAdv.DateTimeInput)Session.Field(challan, "txtInvDt");
            Session.Ui(() => date.Value = DateTime.Today.AddDays(DateTime.Today.AddDays(-1) < date.MinDate ? 1 : -1));
            Assert.Empty(Click(challan, "btnsave_Click"));
            Session.Close(challan);
            object off = Session.Scalar("select max(sysno) from invmaster where vctype = 2 and fn_sysid = @p0", customer);
            int counter = Counter("RETAILINVCE"), tax = Counter("TAX_INVOICE");
            decimal para = Stock("PARACIP 500");

            Control transfer = Session.Open("Entry", "Sale Invoice", "Challan Transfer");
            Assert.IsType<Entry.Chl2SaleFarma>(transfer);
            var list = (DataGridView)Session.Field(transfer, "DgvChallan");
            int row = Session.Ui(() => list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["fn_sysid"].Value.ToString() == customer).Index);
            Session.Ui(() => list.Rows[row].Cells["ColSelect"].Value = "1");
            Session.Call(transfer, "DgvChallan_CellClick", list, new DataGridViewCellEventArgs(0, row));
            Assert.Empty(Click(transfer, "btnGenerate_Click"));

            // One bill of the retail invoice series holds the challans' lines; the challans are done; stock stays as the challans left it.
            DataRow bill = Rows("select sysno, invamt from invmaster where vctype = 1 and fn_sysid = @p0 and invno = @p1", customer, "D1" + (counter + 1).ToString("000000")).Rows[0];
            Assert.Equal(lines.OrderBy(x => x), Rows("select sysrec from invtran where sysno = @p0", bill["sysno"]).Select().Select(r => r[0].ToString()).OrderBy(x => x));
            // The bill is tax inclusive as the challans were: its lines hold their tax and still sum to the challans' amount.
            Assert.Equal(Dec(bill["invamt"]), Dec(Session.Scalar("select sum(amt) from invtran where sysno = @p0", bill["sysno"])));
            Assert.Equal(0, Convert.ToInt32(Session.Scalar("select count(*) from invmaster where vctype = 2 and fn_sysid = @p0 and sysno <> @p1", customer, off)));
            Assert.Equal(2, Convert.ToInt32(Session.Scalar("select vctype from invmaster where sysno = @p0", off)));
            Assert.Equal(new[] { counter + 1, tax }, new[] { Counter("RETAILINVCE"), Counter("TAX_INVOICE") });
            Assert.Equal(para, Stock("PARACIP 500"));
            Session.Close(transfer);
        }

        [Fact]
        public void GoodsIssueListsTheBatchesTheLoginFetchedAndRefusesAnIssueWithoutGodowns()
        {
            Masters();
            // The login fetches the branch's batches (GlobalClass.FetchBatch); Goods Issue lists them as it opens.
            var program = typeof(Entry.GoodsIssue).Assembly;
            Session.Ui(() => program.GetType("Fenlevio.GlobalClass").GetMethod("FetchBatch", Type.EmptyTypes).Invoke(null, null));
            Control issue = Session.Open("Entry", "Sale Invoice", "Goods Issue");
            Assert.DoesNotContain(Session.Messages(), m => m.StartsWith("error: "));
            var batches = (DataGridView)Session.Field(issue, "DgvBatch");
            Assert.Equal("MRP", Session.Ui(() => batches.Columns["MRP"].HeaderText + (batches.Columns["PRate"].Visible ? " prate shown" : "")));
            Assert.Equal(new List<string> { "message: Godown From Should Not Be Blank" }, Click(issue, "BtnSaveNew_Click"));
            Session.Close(issue);
        }

        [Fact]
        public void PharmaSinglePosSavesACreditAndACashBillAndRefusesCreditWithoutAParty()
        {
            Masters();
            int counter = Counter("RETAILINVCE");
            decimal para = Stock("PARACIP 500"), azi = Stock("AZITHRAL 250");
            Control bill = Session.Open("Entry", "Sale Invoice", "Pharma Single POS");
            Assert.IsType<Entry.PharmaPos>(bill);
            // Page Down in the party box with the party list still empty leaves it as it is (it took row -1 and threw).
            Session.Call(bill, "txtPartyName_KeyDown", Session.Field(bill, "txtPartyName"), new KeyEventArgs(System.Windows.Forms.Keys.PageDown));
            Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = 0);
            Assert.Contains("message: Party Name Not Selected.", Click(bill, "btnsave_Click"));

            foreach (bool credit in new[] { true, false })
            {
                Head(bill, credit);
                Line(bill, "PARACIP 500", "2");
                Line(bill, "AZITHRAL 250", "1");
                Assert.Equal("160", Text(bill, "txtsubtotal"));
                if (!credit)
                {
                    // The cashier clears the transport amount: a blank box counts as no transport charge.
                    Put(bill, "txtrt", "");
                    // An emptied discount cell ends its edit as no discount (it threw), and the bill keeps its total.
                    var grid = (DataGridView)Session.Field(bill, "DGVSaleInv");
                    int disc = Session.Ui(() => grid.Columns["ColDisc"].Index);
                    Session.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells[disc]; grid.Rows[0].Cells[disc].Value = ""; });
                    Session.Call(bill, "DGVSaleInv_CellEndEdit", grid, new DataGridViewCellEventArgs(disc, 0));
                    Assert.Equal("160", Text(bill, "txtsubtotal"));
                }
                Assert.Empty(Click(bill, "btnsave_Click"));
            }
            // The cash bill is booked to CASH IN HAND.
            DataTable bills = Rows("select invno, cacr, fn_sysid, invamt, waybilno from invmaster where vctype = 1 and invno in (@p0, @p1) order by invno",
                "D1" + (counter + 1).ToString("000000"), "D1" + (counter + 2).ToString("000000"));
            Assert.Equal(new[] { "1 " + Session.Scalar("select fn_sysid from fmaster where fname = 'RAMESH TRADERS'") + " 160 PPOS", "2 " + Session.Scalar("select fn_sysid from fmaster where sysid = 'CASHINHAND'") + " 160 PPOS" },
                bills.Select().Select(r => r["cacr"] + " " + r["fn_sysid"] + " " + Dec(r["invamt"]).ToString("0.##") + " " + r["waybilno"]));
            Assert.Equal(new[] { para - 4, azi - 2 }, new[] { Stock("PARACIP 500"), Stock("AZITHRAL 250") });
            // A credit bill whose party name is typed but not picked from the list is refused, and its line stays on the screen.
            Session.Ui(() => ((ComboBox)Session.Field(bill, "cmbcrd")).SelectedIndex = 0);
            Line(bill, "AZITHRAL 250", "1");
            Put(bill, "txtPartyName", "WALK IN");
            Assert.Contains("message: Party Name Not Selected.", Click(bill, "btnsave_Click"));
            Assert.Equal("80", Text(bill, "txtsubtotal"));
            // Alt+T on the line opens the product list (it raised the line grid, leaving the list hidden).
            Session.Call(bill, "PharmaPos_KeyDown", bill, new KeyEventArgs(System.Windows.Forms.Keys.Escape));
            Assert.False(Session.Ui(() => ((Control)Session.Field(bill, "DgvPrd")).Visible));
            Session.Ui(() => { var g = (DataGridView)Session.Field(bill, "DGVSaleInv"); g.CurrentCell = g.Rows[0].Cells["ColPrdName"]; });
            Session.Call(bill, "PharmaPos_KeyDown", bill, new KeyEventArgs(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T));
            Assert.True(Session.Ui(() => ((Control)Session.Field(bill, "DgvPrd")).Visible));
            Session.Close(bill);

            // Issue Products (PharmaPosGoods) refuses a credit bill whose party name was typed but not picked, and keeps the bill.
            Control issue = Session.OpenTab("Issue Products");
            var lines = (DataGridView)Session.Field(issue, "DGVSaleInv");
            Session.Ui(() => { int r = lines.Rows.Add(); lines.Rows[r].Cells["ColPrdName"].Value = "PARACIP 500"; lines.Rows[r].Cells["ColQnty"].Value = "2"; });
            // Page Down in the patient, mobile and party boxes over a party search with no match leaves the empty list as it is
            // (it took row -1 and threw).
            Keys(issue, "txtPartyName_KeyPress", "txtPartyName", "Z");
            foreach (string box in new[] { "txtPatient", "txtRefNo", "txtPartyName" })
            {
                Session.Call(issue, box + "_KeyDown", Session.Field(issue, box), new KeyEventArgs(System.Windows.Forms.Keys.PageDown));
            }
            Session.Ui(() => ((ComboBox)Session.Field(issue, "cmbcrd")).SelectedIndex = 0);
            Put(issue, "txtPartyName", "RAMESH");
            Assert.Equal(new List<string> { "message: Party Name Not Selected." }, Click(issue, "btnsave_Click"));
            Assert.Equal("PARACIP 500", Session.Ui(() => lines.Rows[0].Cells["ColPrdName"].Value));
            Assert.Equal("RAMESH", Text(issue, "txtPartyName"));
            // A party search typed with a wildcard inside (R*A) is searched as typed and throws nothing (it made an invalid filter).
            Keys(issue, "txtPartyName_KeyPress", "txtPartyName", "R*A");
            Session.Close(issue);
        }
    }
}
