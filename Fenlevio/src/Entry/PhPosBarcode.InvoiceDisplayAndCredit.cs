/*
 * Shows a stored invoice's lines in a search grid, creates a blank retail invoice, reloads sale
 * lines from a CSV file, stages the current sale line for printing, and records a cash-paid
 * voucher for an invoice. Each method is a self-contained step driven by a click or called from
 * elsewhere in the form. They share the form's grids and fields, such as dtInvTran, DGV_Sale,
 * dvGridPrint, InvNo, Fn_sysid and vchcounter, and they run their SQL directly on
 * GlobalClassSqlSev.Sqlcon, which must already be open. Where a row is written to invmaster or
 * Fintran, the matching sysinfo voucher counter is written right after it.
 */
namespace Fenlevio.Entry
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using DevComponents.DotNetBar;
    using JioMoneyWinSDK;
    using Fenlevio;
    using RtnPrice;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Dynamic;
    using System.IO.Ports;
    using System.Resources;
    using System.ServiceProcess;
    using System.Web.Script.Serialization;
    using System.Windows.Forms;

    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Swaps the year-invoice grid for the invoice-detail grid, binds it to dtInvTran, then
        /// renames, hides, sizes, aligns and formats its columns. Each column named below must
        /// exist in dtInvTran, or the lookup fails.
        /// </summary>
        private void DispInvTranData()
        {
            // Hiding and sending back the other grid before bringing this one forward keeps the
            // two from showing at the same place.
            this.dgvYearInv.Visible = false;
            this.dgvYearInv.SendToBack();
            this.DgvSrchInvDtls.Visible = true;
            this.DgvSrchInvDtls.BringToFront();
            // When dtInvTran is empty, the grid is cleared, so no rows of the last invoice shown
            // stay on screen.
            if (this.dtInvTran.Rows.Count > 0)
            {
                this.DgvSrchInvDtls.DataSource = this.dtInvTran;
            }
            else
            {
                this.DgvSrchInvDtls.DataSource = null;
            }
            // Tests the grid, not the table, so after a null binding it has no rows and the column
            // setup is skipped.
            if (this.DgvSrchInvDtls.Rows.Count > 0)
            {
                // Internal keys such as sysno, Batchid, taxid and sysprd stay in the bound data
                // but are hidden from the user.
                this.DgvSrchInvDtls.Columns["sysno"].Visible = false;
                DataGridViewColumn column1 = this.DgvSrchInvDtls.Columns["slno"];
                column1.HeaderText = "Slno";
                DataGridViewColumn column2 = this.DgvSrchInvDtls.Columns["size"];
                column2.HeaderText = "Size";
                DataGridViewColumn column3 = this.DgvSrchInvDtls.Columns["BatchNo"];
                column3.HeaderText = "BatchNo";
                DataGridViewColumn column4 = this.DgvSrchInvDtls.Columns["expmnth"];
                column4.HeaderText = "Exp";
                DataGridViewColumn column5 = this.DgvSrchInvDtls.Columns["rq"];
                column5.HeaderText = "Rq";
                this.DgvSrchInvDtls.Columns["Batchid"].Visible = false;
                DataGridViewColumn column6 = this.DgvSrchInvDtls.Columns["qty"];
                column6.HeaderText = "Qty";
                DataGridViewColumn column7 = this.DgvSrchInvDtls.Columns["Free"];
                column7.HeaderText = "Free";
                DataGridViewColumn column8 = this.DgvSrchInvDtls.Columns["RetRate"];
                column8.HeaderText = "Rate";
                DataGridViewColumn column9 = this.DgvSrchInvDtls.Columns["Mrp"];
                column9.HeaderText = "Mrp";
                DataGridViewColumn column10 = this.DgvSrchInvDtls.Columns["Disper"];
                column10.HeaderText = "Disper";
                DataGridViewColumn column11 = this.DgvSrchInvDtls.Columns["disamnt"];
                column11.HeaderText = "DisAmnt.";
                DataGridViewColumn column12 = this.DgvSrchInvDtls.Columns["amt"];
                column12.HeaderText = "Amount";
                this.DgvSrchInvDtls.Columns["invamt"].Visible = false;
                this.DgvSrchInvDtls.Columns["taxid"].Visible = false;
                DataGridViewColumn column13 = this.DgvSrchInvDtls.Columns["prdname"];
                column13.HeaderText = "Products";
                DataGridViewColumn column14 = this.DgvSrchInvDtls.Columns["PrdPack"];
                column14.HeaderText = "Pack";
                DataGridViewColumn column15 = this.DgvSrchInvDtls.Columns["Unitid"];
                column15.HeaderText = "Unit";
                this.DgvSrchInvDtls.Columns["sysrec"].Visible = false;
                DataGridViewColumn column16 = this.DgvSrchInvDtls.Columns["prodcode"];
                column16.HeaderText = "Prodcode";
                this.DgvSrchInvDtls.Columns["sysprd"].Visible = false;
                this.DgvSrchInvDtls.Columns["fn_sysid"].Visible = false;
                this.DgvSrchInvDtls.Columns["vctype"].Visible = false;
                this.DgvSrchInvDtls.Columns["stype"].Visible = false;
                DataGridViewColumn column17 = this.DgvSrchInvDtls.Columns["saltax"];
                column17.HeaderText = "Tax";
                this.DgvSrchInvDtls.Columns["remarks"].Visible = false;
                this.DgvSrchInvDtls.Columns["RateVar"].Visible = false;
                this.DgvSrchInvDtls.Columns["ActualRt"].Visible = false;
                this.DgvSrchInvDtls.Columns["actualrt"].Visible = false;
                DataGridViewColumn column18 = this.DgvSrchInvDtls.Columns["stkgrpname"];
                column18.HeaderText = "TaxName";
                this.DgvSrchInvDtls.Columns["sqper"].Visible = false;
                this.DgvSrchInvDtls.Columns["sqamt"].Visible = false;
                this.DgvSrchInvDtls.Columns["spldisamt"].Visible = false;
                this.DgvSrchInvDtls.Columns["box"].Visible = false;
                this.DgvSrchInvDtls.Columns["locrec"].Visible = false;
                this.DgvSrchInvDtls.Columns["locsysprd"].Visible = false;
                // size was given a header above, but it is hidden here, so it does not appear on
                // screen.
                this.DgvSrchInvDtls.Columns["size"].Visible = false;
                this.DgvSrchInvDtls.Columns["locbatchid"].Visible = false;
                // Widths are in pixels; Disper is set twice to the same 80.
                this.DgvSrchInvDtls.Columns["Unitid"].Width = 50;
                this.DgvSrchInvDtls.Columns["Disper"].Width = 80;
                this.DgvSrchInvDtls.Columns["disamnt"].Width = 80;
                this.DgvSrchInvDtls.Columns["slno"].Width = 40;
                this.DgvSrchInvDtls.Columns["prdname"].Width = 150;
                this.DgvSrchInvDtls.Columns["prdpack"].Width = 60;
                this.DgvSrchInvDtls.Columns["expmnth"].Width = 40;
                this.DgvSrchInvDtls.Columns["retrate"].Width = 60;
                this.DgvSrchInvDtls.Columns["mrp"].Width = 80;
                this.DgvSrchInvDtls.Columns["qty"].Width = 80;
                this.DgvSrchInvDtls.Columns["free"].Width = 80;
                this.DgvSrchInvDtls.Columns["Disper"].Width = 80;
                // Numeric columns are right-aligned so digits line up; column19 is reused as a
                // cursor for each one in turn.
                DataGridViewColumn column19 = this.DgvSrchInvDtls.Columns["rq"];
                column19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                column19 = this.DgvSrchInvDtls.Columns["saltax"];
                column19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                column19 = this.DgvSrchInvDtls.Columns["qty"];
                column19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                column19 = this.DgvSrchInvDtls.Columns["Free"];
                column19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                column19 = this.DgvSrchInvDtls.Columns["RetRate"];
                column19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                column19 = this.DgvSrchInvDtls.Columns["Mrp"];
                column19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                column19 = this.DgvSrchInvDtls.Columns["Disper"];
                column19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                column19 = this.DgvSrchInvDtls.Columns["disamnt"];
                column19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                column19 = this.DgvSrchInvDtls.Columns["amt"];
                column19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DgvSrchInvDtls.Columns["ProdCode"].Visible = false;
                // The quantity setting decides how Qty and Free are shown. With it on, the text in
                // QntyDecPp forms the fraction part of the pattern; if it held "00", a quantity of
                // 2.5 would show as 2.50.
                if (GlobalClass.PosQntyDecial)
                {
                    column19 = this.DgvSrchInvDtls.Columns["qty"];
                    column19.DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    column19 = this.DgvSrchInvDtls.Columns["Free"];
                    column19.DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    // With no digits after the point, the custom pattern shows whole numbers only,
                    // and a value of 0 shows as empty because every placeholder is #.
                    column19 = this.DgvSrchInvDtls.Columns["qty"];
                    column19.DefaultCellStyle.Format = "########.";
                    column19 = this.DgvSrchInvDtls.Columns["Free"];
                    column19.DefaultCellStyle.Format = "########.";
                }
            }
        }

        /// <summary>
        /// Inserts a new invoice header with today's dates and fixed form flags, then writes the
        /// stored counter back to sysinfo. It asks only while AddBlankInv is false; once the user
        /// answers Yes the flag stays set, so later clicks insert at once without asking.
        /// </summary>
        private void btnAddBlankInv_Click(object sender, EventArgs e)
        {
            if (!AddBlankInv && MessageBox.Show("Do you want to add blank invoice ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                AddBlankInv = true;
            }
            if (AddBlankInv)
            {
                // InvType 2 is passed to GetBillNo to obtain the number for the new invoice.
                InvType = 2;
                string invNo = GetBillNo(InvType);
                // invform, cacr, ltincl and vctype are fixed literals and crnote and drnote are
                // empty, so the row carries no party, lines or amounts.
                SqlCommand command = new SqlCommand("insert into invmaster(invno,invdt,rcvdt,invform,cacr,ltincl,vctype,acyear,usrid,brnid,crnote,drnote,orderdt) values(@invno,@invdt,@rcvdt,'1','2','1','1',@acyear,@usrid,@brnid,'','',@orderdt)", GlobalClassSqlSev.Sqlcon);
                command.Parameters.AddWithValue("@invno", Convert.ToString(invNo));
                // Dates go through MM_DD_YYYY and are sent as strings, so SQL Server converts
                // them.
                command.Parameters.AddWithValue("@invdt", Convert.ToString(GlobalClass.MM_DD_YYYY(DateTime.Now)));
                command.Parameters.AddWithValue("@rcvdt", Convert.ToString(GlobalClass.MM_DD_YYYY(DateTime.Now)));
                command.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                command.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                command.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                command.Parameters.AddWithValue("@orderdt", Convert.ToString(GlobalClass.MM_DD_YYYY(DateTime.Now)));
                command.ExecuteNonQuery();
                // command2 is the same object as command, not a copy, so the earlier parameters,
                // including @acyear, stay attached and are reused by the update.
                SqlCommand command2 = command;
                command2.CommandText = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnidg and vchname='RETAILINVCE' and acyear=@acyear";
                // The counter written is the form's vchcounter field as it stands; this method
                // does not compute it.
                command2.Parameters.AddWithValue("@vchcounter", Convert.ToString(vchcounter));
                command2.Parameters.AddWithValue("@brnidg", Convert.ToString(BrnidG));
                // The insert has already run, so if this update throws, the new invoice row stays
                // in place without the counter change.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Left empty; clicking the total label does nothing.
        /// </summary>
        private void lblTotal_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the sale grid from RestoreFile.csv, reading it with the fixed column list
        /// below.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            DataTable dtbl = new DataTable();
            string[] sourceColumns = new string[] { "ColSlNo", "ColPrdCode", "ColBarcd", "ColBox", "ColPrd", "ColPacking", "ColUnit", "ColBatchNo", "Colhsncode", "ColExDt", "ColSize", "ColMRP", "ColCase", "ColLoose", "ColRate", "ColQnty", "ColFree", "ColDisc", "ColAmount", "ColSMan", "ColMark", "ColSchDAmt", "ColSDisc", "ColBatchID", "ColSType", "ColSysPrd", "ColMfgID", "ColStkGrpId", "ColTaxid", "colSsysid", "ColStkRate", "ColTrnRate", "ColRate1", "ColRate2", "ColPrate", "ColDiscAmt", "ColTxBfDis", "ColTxOnRt", "ColTxOnQty", "ColTxRt", "ColRQ", "ColTdAmt", "ColSdamt", "ColTaxamt", "ColTax", "ColClStk", "ColTxAftDis", "ColRateVar", "ColActualRt", "ColType", "ColSysno", "ColBatchid1", "ColQntyClone", "ColRemarks", "ColBrnId", "ColSlmnId", "ColLocRec", "ColSchQty", "ColSchFree" };
            // The names given here label the table's columns, but the copy below goes by position,
            // so the column order must match DGV_Sale's column order.
            dtbl = GlobalClass.CsvFileToDataTable(GlobalClass.ActualPathForCsvFile("RestoreFile.csv"), sourceColumns);
            // An empty or unreadable file leaves the current grid untouched.
            if (dtbl.Rows.Count > 0)
            {
                // Clearing first makes each added row land at index i, which the inner loop relies
                // on.
                DGV_Sale.Rows.Clear();
                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    DGV_Sale.Rows.Add(1);
                    for (int j = 0; j < dtbl.Columns.Count; j++)
                    {
                        // A cell whose text is exactly "ColFree" is stored as the number 0; every
                        // other value is stored as its string form.
                        if (dtbl.Rows[i][j].ToString() == "ColFree")
                        {
                            DGV_Sale.Rows[i].Cells[j].Value = 0;
                        }
                        else
                        {
                            DGV_Sale.Rows[i].Cells[j].Value = dtbl.Rows[i][j].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the sale grid's current row to dvGridPrint's table as one print row. Only product
        /// and line fields come from the grid, and everything else is filled with empty text or
        /// "0". The row is added only if no row with the same batch id is already there.
        /// </summary>
        private void GridPrintDv()
        {
            // NewRow creates a row with the table's schema but does not attach it; it joins the
            // table only through the Add below.
            DataRow row = dvGridPrint.Table.NewRow();
            string invno = "";
            string date = "";
            string invform = "";
            string invtype = "0";
            string cacr = "0";
            string challan = "";
            string chdt = "";
            string name = "";
            string addr1 = "";
            string addr2 = "";
            string town = "";
            string tin = "";
            string licno = "";
            string invamt = "0";
            string rndof = "0";
            string nocase = "0";
            string crnote = "";
            string cramt = "0";
            string drnote = "";
            string dramt = "0";
            string orderno = "";
            string orderdt = "";
            string freight = "0";
            string transamt = "0";
            string transadv = "0";
            string waybilno = "";
            string tranname = "";
            string lrno = "";
            string lrdt = "";
            string taxhdr = "";
            string taxrate = "0";
            string vehno = "";
            string drvname = "";
            string drvlicno = "";
            string discper = "0";
            string site = "0";
            string document = "";
            string pydis = "0";
            // CurrentRow must be set, and these cells must hold values: a null here throws, unlike
            // ColPrate and ColFree, which fall back to "0".
            string prdname = DGV_Sale.CurrentRow.Cells["ColPrd"].Value.ToString();
            string prdpack = DGV_Sale.CurrentRow.Cells["ColPacking"].Value.ToString();
            string prdremark = "";
            string mfgname = "";
            string box = "0";
            string srack = "";
            string slno = DGV_Sale.CurrentRow.Cells["Colslno"].Value.ToString();
            string hsncode = DGV_Sale.CurrentRow.Cells["ColHsncode"].Value.ToString();
            string batchno = DGV_Sale.CurrentRow.Cells["ColBatchno"].Value.ToString();
            string expmnth = DGV_Sale.CurrentRow.Cells["ColExdt"].Value.ToString();
            string mrp = DGV_Sale.CurrentRow.Cells["ColMrp"].Value.ToString();
            string prate = "0";
            if (DGV_Sale.CurrentRow.Cells["ColPrate"].Value != null)
            {
                prate = DGV_Sale.CurrentRow.Cells["ColPrate"].Value.ToString();
            }
            string retrate = DGV_Sale.CurrentRow.Cells["ColRate"].Value.ToString();
            string unitid = DGV_Sale.CurrentRow.Cells["ColUnit"].Value.ToString();
            string qty = DGV_Sale.CurrentRow.Cells["ColQnty"].Value.ToString();
            string free = "0";
            if (DGV_Sale.CurrentRow.Cells["ColFree"].Value != null)
            {
                free = DGV_Sale.CurrentRow.Cells["ColFree"].Value.ToString();
            }
            string saltax = "0";
            string taxsuf = "0";
            string othtax = "0";
            string edcess = "0";
            string rq = DGV_Sale.CurrentRow.Cells["Colrq"].Value.ToString();
            string disper = DGV_Sale.CurrentRow.Cells["ColDisc"].Value.ToString();
            string disamnt = DGV_Sale.CurrentRow.Cells["ColDiscAmt"].Value.ToString();
            string sqper = "0";
            string sqamt = "0";
            string spldisamt = "0";
            // The amount is left at "0" rather than taken from the grid's ColAmount.
            string amt = "0";
            string chlno = "";
            // The challan date is today's date, formatted day-first by DD_MM_YYYY.
            string chldt = GlobalClass.DD_MM_YYYY(DateTime.Now);
            string remarks = "";
            string barcode = "";
            string size = "";
            string brack = "";
            string stkgrpname = "";
            string company = "";
            string compadd = "";
            string compadd1 = "";
            string compadd2 = "";
            string comptown = "";
            string comppin = "";
            string compstate = "";
            string compdist = "";
            string compemail = "";
            string complicno = "";
            string complicno2 = "";
            string complicno1 = "";
            string complicno3 = "";
            string complicno4 = "";
            string complicno5 = "";
            string comptin = "";
            string comppan = "";
            string comptds = "";
            string comptelno = "";
            string comptelno1 = "";
            string comptelno2 = "";
            string compmob = "";
            string compmob1 = "";
            string compmob2 = "";
            string compfax = "";
            string stkrem = "";
            string stype = "";
            string ltincl = "";
            string pan = "";
            string srin = "";
            string prdcode = "";
            string prdbarcd = "";
            string unqbarcd = "";
            string sys = "0";
            string stkrate = "0";
            string trnrate = "0";
            string rate1 = "0";
            string rate2 = "0";
            string tendcash = "0";
            string rem = "";
            // The batch id read here is the key used below to decide whether the row is new.
            string id = DGV_Sale.CurrentRow.Cells["ColBatchID"].Value.ToString();
            string rate3 = "0";
            string slrton = "0";
            string slrt = "0";
            string mobile = "";
            string prevbal = "0";
            string fassi = "";
            // Each column name set here must exist in dvGridPrint's table, or the assignment
            // throws.
            row["invno"] = invno;
            row["date"] = date;
            row["invform"] = invform;
            row["invtype"] = invtype;
            row["cacr"] = cacr;
            row["challan"] = challan;
            row["chdt"] = chdt;
            row["name"] = name;
            row["addr1"] = addr1;
            row["addr2"] = addr2;
            row["town"] = town;
            row["tin"] = tin;
            row["licno"] = licno;
            row["invamt"] = invamt;
            row["rndof"] = rndof;
            row["nocase"] = nocase;
            row["crnote"] = crnote;
            row["cramt"] = cramt;
            row["drnote"] = drnote;
            row["dramt"] = dramt;
            row["orderno"] = orderno;
            row["orderdt"] = orderdt;
            row["freight"] = freight;
            row["transamt"] = transamt;
            row["transadv"] = transadv;
            row["waybilno"] = waybilno;
            row["tranname"] = tranname;
            row["lrno"] = lrno;
            row["lrdt"] = lrdt;
            row["taxhdr"] = taxhdr;
            row["taxrate"] = taxrate;
            row["vehno"] = vehno;
            row["drvname"] = drvname;
            row["drvlicno"] = drvlicno;
            row["discper"] = discper;
            row["site"] = site;
            row["document"] = document;
            row["pydis"] = pydis;
            row["prdname"] = prdname;
            row["prdpack"] = prdpack;
            row["prdremark"] = prdremark;
            row["mfgname"] = mfgname;
            row["box"] = box;
            row["srack"] = srack;
            row["slno"] = slno;
            row["hsncode"] = hsncode;
            row["batchno"] = batchno;
            row["expmnth"] = expmnth;
            row["mrp"] = mrp;
            row["prate"] = prate;
            row["retrate"] = retrate;
            row["unitid"] = unitid;
            row["qty"] = qty;
            row["free"] = free;
            row["saltax"] = saltax;
            row["taxsuf"] = taxsuf;
            row["othtax"] = othtax;
            row["edcess"] = edcess;
            row["rq"] = rq;
            row["disper"] = disper;
            row["disamnt"] = disamnt;
            row["sqper"] = sqper;
            row["sqamt"] = sqamt;
            row["spldisamt"] = spldisamt;
            row["amt"] = amt;
            row["chlno"] = chlno;
            row["chldt"] = chldt;
            row["remarks"] = remarks;
            row["barcode"] = barcode;
            row["size"] = size;
            row["brack"] = brack;
            row["stkgrpname"] = stkgrpname;
            row["company"] = company;
            row["compadd"] = compadd;
            row["compadd1"] = compadd1;
            row["compadd2"] = compadd2;
            row["comptown"] = comptown;
            row["comppin"] = comppin;
            row["compstate"] = compstate;
            row["compdist"] = compdist;
            row["compemail"] = compemail;
            row["complicno"] = complicno;
            row["complicno2"] = complicno2;
            row["complicno1"] = complicno1;
            row["complicno3"] = complicno3;
            row["complicno4"] = complicno4;
            row["complicno5"] = complicno5;
            row["comptin"] = comptin;
            row["comppan"] = comppan;
            row["comptds"] = comptds;
            row["comptelno"] = comptelno;
            row["comptelno1"] = comptelno1;
            row["comptelno2"] = comptelno2;
            row["compmob"] = compmob;
            row["compmob1"] = compmob1;
            row["compmob2"] = compmob2;
            row["compfax"] = compfax;
            row["stkrem"] = stkrem;
            row["stype"] = stype;
            row["ltincl"] = ltincl;
            row["pan"] = pan;
            row["srin"] = srin;
            row["prdcode"] = prdcode;
            row["prdbarcd"] = prdbarcd;
            row["unqbarcd"] = unqbarcd;
            row["sys"] = sys;
            row["stkrate"] = stkrate;
            row["trnrate"] = trnrate;
            row["rate1"] = rate1;
            row["rate2"] = rate2;
            row["tendcash"] = tendcash;
            row["rem"] = rem;
            row["id"] = id;
            row["rate3"] = rate3;
            row["slrton"] = slrton;
            row["slrt"] = slrt;
            row["mobile"] = mobile;
            row["prevbal"] = prevbal;
            row["fassi"] = fassi;
            // Select compares id as text, so two grid lines with the same batch id produce a
            // single print row: the first one staged wins, and later ones are dropped.
            DataRow[] drcolumns = dvGridPrint.Table.Select("id = '" + id + "'");
            if (drcolumns.Length == 0)
            {
                dvGridPrint.Table.Rows.Add(row);
            }
        }

        /// <summary>
        /// Posts or updates a payment voucher (vctype 9) for party Fn_sysid against the current
        /// invoice. An existing voucher is found by its narration; if there is none, a new one is
        /// inserted and the voucher counter is raised. If the cash account's group is 1, the amount
        /// goes to the cramt column, and otherwise to cacr.
        /// </summary>
        private void CreditPaidAmt()
        {
            DataTable dtbl = new DataTable();
            // Lists this branch's accounts in group 5 or 1, or with sysid CASHINHAND, that have an
            // fmTran row for the current year; the join drops accounts with no entry that year.
            string cmdText = "select fmaster.Fn_sysId, fmaster.fname,fmaster.grpid from fmaster,fmTran where FMASTER.brnid = @brnid and (grpid = 5 or grpid = 1  or sysid  = 'CASHINHAND') and fmTran.fn_sysid = fmaster.Fn_sysId and fmTran.acyear = @acyear";
            SqlDataAdapter daAccounts = new SqlDataAdapter(cmdText, GlobalClassSqlSev.Sqlcon);
            daAccounts.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            daAccounts.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            daAccounts.Fill(dtbl);
            // Month, day and year are joined without zero padding as M/D/YYYY and then turned into
            // year-first order by MDY_To_YMD.
            string date = GlobalClass.MDY_To_YMD(txtInvDt.Value.Month.ToString() + "/" + txtInvDt.Value.Day.ToString() + "/" + txtInvDt.Value.Year.ToString());
            // A non-empty sysnoGlobal makes the number shown in panelBillNo replace InvNo, so the
            // narration and voucher number use that number.
            if (sysnoGlobal != "")
            {
                InvNo = panelBillNo.Text.Trim();
            }
            string nar = "Cash Paid on Invoice no : " + InvNo;
            // Both amounts are zero as set here, so whichever amount column is chosen below
            // receives 0, and disamnt receives 0.
            decimal cramt = new decimal(0);
            decimal cacr = new decimal(0);
            // The "CASH IN HAND" match is on the display name, not the sysid. If the name differs
            // by spacing, r is empty, and the insert branch below then posts no bank id.
            DataRow[] r = dtbl.Select("fname = 'CASH IN HAND'");
            // GetBillNo(9) supplies the sys value for a new voucher; voucherno holds the invoice
            // number instead.
            string billno = GlobalClass.GetBillNo(9);
            string voucherno = InvNo;
            string sql = "";
            // Looks for an existing payment voucher (vctype 9) for this party whose remarks equal
            // the narration. This makes a second run update that voucher rather than post a
            // duplicate; invoice 12 does not match a voucher for invoice 123.
            string cmdText2 = "select top 1 ide from fintran where acyear=@acyear and vctype='9' and fn_sysid=@fn_sysid and remarks = @nar";
            SqlDataAdapter da = new SqlDataAdapter(cmdText2, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.SelectCommand.Parameters.AddWithValue("@fn_sysid", Convert.ToString(Fn_sysid));
            da.SelectCommand.Parameters.AddWithValue("@nar", nar);
            DataTable dp = new DataTable();
            da.Fill(dp);
            // The command is built up across both branches; @cramt and @disamnt are added first
            // because both the insert and the update use them.
            SqlCommand command = new SqlCommand();
            command.Connection = GlobalClassSqlSev.Sqlcon;
            command.Parameters.AddWithValue("@cramt", cramt);
            command.Parameters.AddWithValue("@disamnt", cacr);
            if (dp.Rows.Count == 0)
            {
                // Column choice, traced: if the cash row is found with grpid "1", the insert names
                // cramt; if its grpid is "5", or no row was found, it names cacr. The same
                // parameter @cramt is used either way.
                sql = ((r.Length <= 0 || !(r[0]["grpid"].ToString() == "1")) ? "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,sys,VoucherNo,Acyear,Usrid,cacr ,disamnt,Bankid,slmid) values (@fn_sysid,@brnid,9,@fdate,@fdate,@fdate,@nar,@billno,@voucherno,@acyear,@usrid,@cramt,@disamnt,@bankid,@slmid);" : "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,sys,voucherno,Acyear,Usrid,cramt ,disamnt,Bankid,slmid) values (@fn_sysid,@brnid,9,@fdate,@fdate,@fdate,@nar,@billno,@voucherno,@acyear,@usrid,@cramt,@disamnt,@bankid,@slmid);");
                // With no cash row, Bankid is written as a database null rather than as empty
                // text.
                command.Parameters.AddWithValue("@bankid", r.Length > 0 ? (object)r[0]["fn_sysid"].ToString() : DBNull.Value);
                // Both statements go in one batch and one ExecuteNonQuery, and the counter rises
                // by exactly one for each inserted voucher.
                sql = sql + "update sysinfo set vchcounter=vchcounter+1 where brnid=@brnid and Vchtype=9 and acyear=@acyear;";
                command.Parameters.AddWithValue("@fn_sysid", Convert.ToString(Fn_sysid));
                command.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                command.Parameters.AddWithValue("@fdate", Convert.ToString(date));
                command.Parameters.AddWithValue("@nar", nar);
                command.Parameters.AddWithValue("@billno", Convert.ToString(billno));
                command.Parameters.AddWithValue("@voucherno", Convert.ToString(voucherno));
                command.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                command.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                command.Parameters.AddWithValue("@slmid", Convert.ToString(slmidGlobal));
            }
            else
            {
                // The update uses the same cramt/cacr choice as the insert and changes only the
                // amount, discount and user; date, narration and numbers stay as first posted.
                sql = ((r.Length <= 0 || !(r[0]["grpid"].ToString() == "1")) ? "update Fintran  set cacr=@cramt,disamnt=@disamnt,usrid=@usrid where ide=@ide;" : "update Fintran  set cramt=@cramt,disamnt=@disamnt,usrid=@usrid where ide=@ide;");
                // The update stamps GlobalClass.UserID, while the insert above uses
                // GlobalClass.GlobalUserID.
                command.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.UserID));
                command.Parameters.AddWithValue("@ide", dp.Rows[0]["ide"].ToString());
            }
            if (sql != "")
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saves the column settings, then calls ColumnsSettingCall, then hides the settings panel.
        /// </summary>
        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            clmSettingSave();
            ColumnsSettingCall();
            PanelChkLDgv.Visible = false;
        }
    }
}
