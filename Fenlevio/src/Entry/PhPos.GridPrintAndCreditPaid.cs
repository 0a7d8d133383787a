/*
 * Handlers and helpers for the PhPos sale form. They format the invoice-detail grid, create a
 * blank invoice header from a hidden button, restore the sale grid from a CSV file, and copy the
 * selected sale row into the print table. They also show or hide the paid-amount panel for credit
 * sales and record the paid amount as a cash voucher. The code shares form fields such as
 * AddBlankInv, InvNo, Fn_sysid, dtInvTran and dvGridPrint. Every SQL call goes through
 * GlobalClassSqlSev.Sqlcon without opening it, so that connection must already be open before
 * ExecuteNonQuery runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.AdvTree;
using Microsoft.Office.Interop;
using System.Net.NetworkInformation;
using System.Web.Script.Serialization;
using System.Net.Mail;
using System.Data.SQLite;


namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Binds dtInvTran to dgvMobInvDtls. Only when at least one row results does it show the
        /// grid in place of DgvHideShortExp and set headers, widths, visibility, alignment and
        /// quantity formats. With zero rows the data source is still set, but visibility and column
        /// setup are left as they were. Every column named below is looked up by name, so each must
        /// exist in dtInvTran.
        /// </summary>
        private void dgvMobInvDtlsStyle() 
        {
            dgvMobInvDtls.DataSource = dtInvTran;
            if (dgvMobInvDtls.Rows.Count > 0)
            {
                dgvMobInvDtls.Visible = true;
                DgvHideShortExp.Visible = false;
                dgvMobInvDtls.Columns["sysno"].Visible = false;
                dgvMobInvDtls.Columns["slno"].HeaderText = "Slno";
                dgvMobInvDtls.Columns["size"].HeaderText = "Size";
                dgvMobInvDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                dgvMobInvDtls.Columns["BatchNo"].Width = 80;
                dgvMobInvDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvMobInvDtls.Columns["rq"].HeaderText = "Rq";
                dgvMobInvDtls.Columns["rq"].Visible = false;
                dgvMobInvDtls.Columns["Batchid"].Visible = false;
                dgvMobInvDtls.Columns["qty"].HeaderText = "Qty";
                dgvMobInvDtls.Columns["Free"].HeaderText = "Free";
                dgvMobInvDtls.Columns["Free"].Visible = false;
                dgvMobInvDtls.Columns["RetRate"].HeaderText = "Rate";
                dgvMobInvDtls.Columns["Mrp"].HeaderText = "Mrp";
                dgvMobInvDtls.Columns["Disper"].HeaderText = "Dis%";
                dgvMobInvDtls.Columns["Disper"].Width = 50;
                dgvMobInvDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                dgvMobInvDtls.Columns["amt"].HeaderText = "Amount";
                dgvMobInvDtls.Columns["invamt"].Visible = false;
                dgvMobInvDtls.Columns["taxid"].Visible = false;
                dgvMobInvDtls.Columns["prdname"].HeaderText = "Products";
                dgvMobInvDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvMobInvDtls.Columns["PrdPack"].Width = 50;
                dgvMobInvDtls.Columns["Unitid"].HeaderText = "Unit";
                dgvMobInvDtls.Columns["sysrec"].Visible = false;
                dgvMobInvDtls.Columns["prodcode"].HeaderText = "Prodcode";
                dgvMobInvDtls.Columns["sysprd"].Visible = false;
                dgvMobInvDtls.Columns["fn_sysid"].Visible = false;
                dgvMobInvDtls.Columns["stype"].Visible = false;
                dgvMobInvDtls.Columns["saltax"].HeaderText = "Tax";
                dgvMobInvDtls.Columns["saltax"].Visible = false;
                dgvMobInvDtls.Columns["remarks"].Visible = false;
                dgvMobInvDtls.Columns["RateVar"].Visible = false;
                dgvMobInvDtls.Columns["ActualRt"].Visible = false;
                dgvMobInvDtls.Columns["actualrt"].Visible = false;
                dgvMobInvDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                dgvMobInvDtls.Columns["stkgrpname"].Visible = false;
                dgvMobInvDtls.Columns["sqper"].Visible = false;
                dgvMobInvDtls.Columns["sqamt"].Visible = false;
                dgvMobInvDtls.Columns["spldisamt"].Visible = false;
                dgvMobInvDtls.Columns["box"].Visible = false;
                dgvMobInvDtls.Columns["locrec"].Visible = false;
                dgvMobInvDtls.Columns["locsysprd"].Visible = false;
                dgvMobInvDtls.Columns["size"].Visible = false;
                dgvMobInvDtls.Columns["locbatchid"].Visible = false;
                dgvMobInvDtls.Columns["Unitid"].Width = 50;
                dgvMobInvDtls.Columns["Unitid"].Visible = false;
                dgvMobInvDtls.Columns["disamnt"].Width = 60;
                dgvMobInvDtls.Columns["slno"].Width = 40;
                // The product name column fills whatever width the fixed-width columns leave, so
                // it grows and shrinks with the grid.
                dgvMobInvDtls.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvMobInvDtls.Columns["prdpack"].Width = 50;
                dgvMobInvDtls.Columns["expmnth"].Width = 40;
                dgvMobInvDtls.Columns["retrate"].Width = 50;
                dgvMobInvDtls.Columns["mrp"].Width = 60;
                dgvMobInvDtls.Columns["qty"].Width = 50;
                dgvMobInvDtls.Columns["free"].Width = 50;
                dgvMobInvDtls.Columns["Disper"].Width = 50;
                dgvMobInvDtls.Columns["amt"].Width = 80;

                // Numeric columns are right-aligned so their digits line up, including columns
                // hidden above, which keep the alignment if they are shown later.
                dgvMobInvDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // This runs after the discount amount column was given a header and width, so the
                // column ends up hidden. Unitid, size and ProdCode follow the same pattern: the
                // last assignment in this sequence decides what the user sees.
                dgvMobInvDtls.Columns["disamnt"].Visible = false ;
                dgvMobInvDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMobInvDtls.Columns["ProdCode"].Visible = false;
                // In this custom numeric format each "#" is an optional digit and "." is the
                // decimal point. The text of QntyDecPp appended after the point therefore decides
                // how quantity and free values are shown when decimal quantities are enabled.
                if (GlobalClass.PosQntyDecial)
                {
                    dgvMobInvDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    dgvMobInvDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    // The format ends at the decimal point with no digit placeholders after it, so
                    // quantities show rounded to whole numbers; for example, 2.6 displays as 3.
                    dgvMobInvDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    dgvMobInvDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }
           
            }
        }

        /// <summary>
        /// Each double-click on the panel flips btnAddBlankInv between shown and hidden.
        /// </summary>
        private void panelEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (btnAddBlankInv.Visible == false)
            {
                btnAddBlankInv.Visible = true;
            }
            else
            {
                btnAddBlankInv.Visible = false;
            }
        }
        /// <summary>
        /// Writes an invoice header with no detail lines, then refreshes through the Findtab
        /// handler. The confirmation is asked only while AddBlankInv is false. Once the user
        /// answers Yes the field stays true, so later clicks skip the prompt and insert straight
        /// away. Answering No leaves it false and nothing is written.
        /// </summary>
        private void btnAddBlankInv_Click(object sender, EventArgs e)
        {
            if (!AddBlankInv)
            {
                if (MessageBox.Show("Do you want to add blank invoice ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    AddBlankInv = true;
                }
            }
            if (AddBlankInv)
            {
                // The form field InvType is set to 2 before the number is fetched, so GetBillNo
                // and any later code that reads InvType both see 2.
                InvType = 2;
                string invNo = GetBillNo(InvType);

                // Only the number, dates, year, user and branch come from parameters; invform,
                // cacr, ltincl and vctype are fixed literals, and the credit and debit note fields
                // are empty. invdt, rcvdt and orderdt are all the current time passed through
                // MM_DD_YYYY as text.
                SqlCommand cmd = new SqlCommand("insert into invmaster(invno,invdt,rcvdt,invform,cacr,ltincl,vctype,acyear,usrid,brnid,crnote,drnote,orderdt) values(@invno,@invdt,@rcvdt,'1','2','1','1',@acyear,@usrid,@brnid,'','',@orderdt)", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@invno", Convert.ToString(invNo));
                cmd.Parameters.AddWithValue("@invdt", Convert.ToString(GlobalClass.MM_DD_YYYY(System.DateTime.Now)));
                cmd.Parameters.AddWithValue("@rcvdt", Convert.ToString(GlobalClass.MM_DD_YYYY(System.DateTime.Now)));
                cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                cmd.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.Parameters.AddWithValue("@orderdt", Convert.ToString(GlobalClass.MM_DD_YYYY(System.DateTime.Now)));
                cmd.ExecuteNonQuery();
                // Writes the form's vchcounter value as the RETAILINVCE counter for the current
                // year. The branch here comes from BrnidG, while the insert above used
                // GlobalClass.GlobalBrID.
                cmd = new SqlCommand("update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@vchcounter", Convert.ToString(vchcounter));
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(BrnidG));
                cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                cmd.ExecuteNonQuery();
                // The Findtab click handler is reused with the same sender and arguments after
                // both writes have run.
                Findtab_Click(sender, e);
            }
        }

        private void lblTotal_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the sale grid from RestoreFile.csv, resolved through ActualPathForCsvFile,
        /// replacing its current rows.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {

            DataTable dtCsvFile = new DataTable();

            // These sale-grid column names are passed, together with the file path, to
            // CsvFileToDataTable.
            string[] stringSeprator = new string[] {  "ColSlNo","ColPrdCode","ColBarcd","ColBox","ColPrd","ColPacking","ColUnit","ColBatchNo","Colhsncode","ColExDt",
                                                                   "ColSize","ColMRP", "ColCase" ,"ColLoose","ColRate","ColQnty","ColFree","ColDisc","ColAmount","ColSMan","ColMark",
                                                                   "ColSchDAmt","ColSDisc","ColBatchID","ColSType","ColSysPrd","ColMfgID","ColStkGrpId","ColTaxid","colSsysid","ColStkRate",
                                                                   "ColTrnRate","ColRate1","ColRate2","ColPrate","ColDiscAmt","ColTxBfDis","ColTxOnRt",
                                                                   "ColTxOnQty","ColTxRt","ColRQ","ColTdAmt","ColSchDAmt","ColTaxamt","ColTax","ColClStk",
                                                                   "ColTxAftDis","ColRateVar","ColActualRt","ColType","ColSysno","ColBatchid1","ColQntyClone","ColRemarks","ColBrnId",
                                                                   "ColSlmnId","ColLocRec","ColSchQty","ColSchFree"
                                                                    };

            dtCsvFile = GlobalClass.CsvFileToDataTable(GlobalClass.ActualPathForCsvFile("RestoreFile.csv"), stringSeprator);
            // When the file yields no rows the grid is left untouched. Otherwise the existing rows
            // are cleared first, so a restore replaces the grid rather than appending to it.
            if (dtCsvFile.Rows.Count > 0)
            {
                DGV_Sale.Rows.Clear();
                for (int i = 0; i < dtCsvFile.Rows.Count; i++)
                {
                    DGV_Sale.Rows.Add(1);
                    // Cells are copied by position, not by name: CSV column j goes to grid column
                    // j. The CSV column order must therefore follow the grid's, and its column
                    // count must not exceed the grid's.
                    for (int j = 0; j < dtCsvFile.Columns.Count; j++)
                    {
                        // A cell whose text is exactly "ColFree" is stored as 0. Every other value
                        // is stored as a string, so numeric cells hold text after a restore.
                        if (dtCsvFile.Rows[i][j].ToString() == "ColFree")
                        {
                            DGV_Sale.Rows[i].Cells[j].Value = 0;
                        }
                        else
                        {
                            DGV_Sale.Rows[i].Cells[j].Value = dtCsvFile.Rows[i][j].ToString();
                        }
                    }
                }
            }
            return;

        }

        /// <summary>
        /// Builds one print row from DGV_Sale.CurrentRow and adds it to dvGridPrint's table. The
        /// grid supplies product name, pack, serial, HSN code, batch, expiry, MRP, purchase rate,
        /// rate, unit, quantity, free, rq, discount percent and amount, and batch ID. All other
        /// fields get fixed blanks or "0". The row is added only if no existing row has the same
        /// id, so repeated calls on one grid row add it once.
        /// </summary>
        private void GridPrintDv()
        {
            // NewRow gives a row with the table's schema but does not attach it. It joins the
            // table only through Rows.Add below, so a row built for a duplicate batch is simply
            // discarded.
            DataRow prndr = dvGridPrint.Table.NewRow() ;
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
            // These reads need a current row and non-null cells. Only ColPrate and ColFree are
            // checked for null, and they fall back to "0".
            string prdname = DGV_Sale.CurrentRow.Cells["ColPrd"].Value.ToString();
            string prdpack =  DGV_Sale.CurrentRow.Cells["ColPacking"].Value.ToString();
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
            string amt =  "0";
            string chlno = "";
            // Apart from the grid values, this is the only field given a value: today's date
            // formatted by DD_MM_YYYY. The invoice date field stays empty.
            string chldt = GlobalClass.DD_MM_YYYY(System.DateTime.Now);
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
            string comptds =  "";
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
            string sys = "";
            string stkrate = "0";
            string trnrate = "0";
            string rate1 = "0";
            string rate2 = "0";
            string tendcash = "0";
            string rem = "";
            // The batch ID becomes the row's id and is the key used for the duplicate check below.
            string id = DGV_Sale.CurrentRow.Cells["ColBatchID"].Value.ToString();
            string rate3 = "0";
            string slrton = "0";
            string slrt = "0";
            string mobile = "";
            string prevbal = "0";
            string fassi = "";




                // Every column is assigned a string, amounts and rates included, so the print
                // table receives text. Each column name must exist in dvGridPrint.Table for these
                // assignments to succeed.
                prndr["invno"] = invno;
                prndr["date"] = date;
                prndr["invform"] = invform;
                prndr["invtype"] = invtype;
                prndr["cacr"] = cacr;
                prndr["challan"] = challan;
                prndr["chdt"] = chdt;
                prndr["name"] = name;
                prndr["addr1"] = addr1;
                prndr["addr2"] = addr2;
                prndr["town"] = town;
                prndr["tin"] = tin;
                prndr["licno"] = licno;
                prndr["invamt"] = invamt;
                prndr["rndof"] = rndof;
                prndr["nocase"] = nocase;
                prndr["crnote"] = crnote;
                prndr["cramt"] = cramt;
                prndr["drnote"] = drnote;
                prndr["dramt"] = dramt;
                prndr["orderno"] = orderno;
                prndr["orderdt"] = orderdt;
                prndr["freight"] = freight;
                prndr["transamt"] = transamt;
                prndr["transadv"] = transadv;
                prndr["waybilno"] = waybilno;
                prndr["tranname"] = tranname;
                prndr["lrno"] = lrno;
                prndr["lrdt"] = lrdt;
                prndr["taxhdr"] = taxhdr;
                prndr["taxrate"] = taxrate;
                prndr["vehno"] = vehno;
                prndr["drvname"] = drvname;
                prndr["drvlicno"] = drvlicno;
                prndr["discper"] = discper;
                prndr["site"] = site;
                prndr["document"] = document;
                prndr["pydis"] = pydis;
                prndr["prdname"] = prdname;
                prndr["prdpack"] = prdpack;
                prndr["prdremark"] = prdremark;
                prndr["mfgname"] = mfgname;
                prndr["box"] = box;
                prndr["srack"] = srack;
                prndr["slno"] = slno;
                prndr["hsncode"] = hsncode;
                prndr["batchno"] = batchno;
                prndr["expmnth"] = expmnth;
                prndr["mrp"] = mrp;
                prndr["prate"] = prate;
                prndr["retrate"] = retrate;
                prndr["unitid"] = unitid;
                prndr["qty"] = qty;
                prndr["free"] = free;
                prndr["saltax"] = saltax;
                prndr["taxsuf"] = taxsuf;
                prndr["othtax"] = othtax;
                prndr["edcess"] = edcess;
                prndr["rq"] = rq;
                prndr["disper"] = disper;
                prndr["disamnt"] = disamnt;
                prndr["sqper"] = sqper;
                prndr["sqamt"] = sqamt;
                prndr["spldisamt"] = spldisamt;
                prndr["amt"] = amt;
                prndr["chlno"] = chlno;
                prndr["chldt"] = chldt;
                prndr["remarks"] = remarks;
                prndr["barcode"] = barcode;
                prndr["size"] = size;
                prndr["brack"] = brack;
                prndr["stkgrpname"] = stkgrpname;
                prndr["company"] = company;

                prndr["compadd"] = compadd;
                prndr["compadd1"] = compadd1;
                prndr["compadd2"] = compadd2;
                prndr["comptown"] = comptown;
                prndr["comppin"] = comppin;
                prndr["compstate"] = compstate;
                prndr["compdist"] = compdist;
                prndr["compemail"] = compemail;
                prndr["complicno"] = complicno;
                prndr["complicno2"] = complicno2;
                prndr["complicno1"] = complicno1;
                prndr["complicno3"] = complicno3;
                prndr["complicno4"] = complicno4;
                prndr["complicno5"] = complicno5;
                prndr["comptin"] = comptin;
                prndr["comppan"] = comppan;
                prndr["comptds"] = comptds;
                prndr["comptelno"] = comptelno;
                prndr["comptelno1"] = comptelno1;
                prndr["comptelno2"] = comptelno2;
                prndr["compmob"] = compmob;
                prndr["compmob1"] = compmob1;
                prndr["compmob2"] = compmob2;
                prndr["compfax"] = compfax;
                prndr["stkrem"] = stkrem;
                prndr["stype"] = stype;
                prndr["ltincl"] = ltincl;
                prndr["pan"] = pan;
                prndr["srin"] = srin;
                prndr["prdcode"] = prdcode;
                prndr["prdbarcd"] = prdbarcd;
                prndr["unqbarcd"] = unqbarcd;
                prndr["sys"] = sys;
                prndr["stkrate"] = stkrate;
                prndr["trnrate"] = trnrate;
                prndr["rate1"] = rate1;
                prndr["rate2"] = rate2;
                prndr["tendcash"] = tendcash;
                prndr["rem"] = rem;
                prndr["id"] = id;
                prndr["rate3"] = rate3;
                prndr["slrton"] = slrton;
                prndr["slrt"] = slrt;
                prndr["mobile"] = mobile;
                prndr["prevbal"] = prevbal;
                prndr["fassi"] = fassi;

             // The filter compares the id column with the batch ID in quotes. For example, if the
             // current row's batch ID is B7 and a row with id 'B7' already exists, result has
             // length 1 and nothing is added.
             DataRow[] result = dvGridPrint.Table.Select("id = '"+id+"'");
             if (result.Length == 0)
             {
                 dvGridPrint.Table.Rows.Add(prndr);
             }


        }

        private void tsriptPaidAmt_Click(object sender, EventArgs e) 
        {
            // The panel opens only when it is hidden and the payment type is "crdt". Any other
            // click, including one while the payment type differs, hides it.
            if (panelPaidAmt.Visible == false && PmtTyp == "crdt") 
            {
                txtReceiveAmt.Focus();
                panelPaidAmt.Visible = true;
                panelPaidAmt.Visible = true; 
            
            }  
            else
            {
                panelPaidAmt.Visible = false;
                panelPaidAmt.Visible = false;
            
            }
        }

        /// <summary>
        /// Records the amount in txtPaidAmt as a cash voucher (vctype 9) against account Fn_sysid,
        /// tied to the current invoice through the remarks text. The first call for an invoice
        /// inserts the voucher and bumps the voucher counter; later calls overwrite the amount on
        /// that same voucher.
        /// </summary>
        private void CreditPaidAmt()
        {
            DataTable dtacc = new DataTable();
            // Loads this branch's accounts in group 5 or 1, or with sysid CASHINHAND, that have an
            // fmTran entry for the current year. Below, only the row whose fname is 'CASH IN HAND'
            // is used.
            string str = "select fmaster.Fn_sysId, fmaster.fname,fmaster.grpid from fmaster,fmTran where FMASTER.brnid = @brnid and (grpid = 5 or grpid = 1  or sysid  = 'CASHINHAND') and fmTran.fn_sysid = fmaster.Fn_sysId and fmTran.acyear = @acyear";
            SqlDataAdapter da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.Fill(dtacc);

            DataRow[] dr = dtacc.Select("fname  = 'CASH IN HAND'");

            // Builds month/day/year text from txtInvDt without zero padding and converts it
            // through MDY_To_YMD. fdate, bildt and duedt therefore all take the invoice date
            // rather than today.
            string date = GlobalClass.MDY_To_YMD(txtInvDt.Value.Month + "/" + txtInvDt.Value.Day + "/" + txtInvDt.Value.Year);
            // For a loaded invoice, the number shown in panelBillNo replaces the InvNo field
            // itself, so the remarks, the voucher number and later code all see that value.
            if (sysnoGlobal != "")
            {
                InvNo = panelBillNo.Text.Trim();
            }
            string remarks = "Cash Paid on Invoice no : " + InvNo;

            decimal paidamt = Convert.ToDecimal(txtPaidAmt.Value);
            // The discount stays 0, so disamnt is written as 0 on both the insert and the update
            // path.
            decimal disamt = 0;

            DataRow[] drr = dtacc.Select("fname = 'CASH IN HAND'");
            // A voucher number is drawn on every call, even when an existing voucher is only
            // updated; only the insert statement uses it, as @sys.
            string vchno = GlobalClass.GetBillNo(9);//Getting vch no for cash entry
            string invoiceno = InvNo;
            string sqltxt = "";
            string bankid = "";
            string ide = "";

            // Looks for an existing cash voucher (vctype 9) for this account in the current year
            // whose remarks equal "Cash Paid on Invoice no : " plus the invoice number. If
            // one exists it is updated in place, so paying again on the same invoice replaces the
            // amount instead of adding a second entry.
            SqlDataAdapter da1 = new SqlDataAdapter("select top 1 ide from fintran where acyear=@acyear and vctype='9' and fn_sysid=@fn_sysid and remarks = @remarks", GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da1.SelectCommand.Parameters.AddWithValue("@fn_sysid", Convert.ToString(Fn_sysid));
            // The remarks must match exactly, so invoice "12" does not match remarks for
            // invoice "123".
            da1.SelectCommand.Parameters.AddWithValue("@remarks", remarks);
            DataTable dt = new DataTable();
            da1.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                // When the cash account is in group 1 the paid amount goes to cramt; otherwise,
                // including when no cash row was found, it goes to cacr. For example, grpid "1"
                // and a paid amount of 500 insert cramt = 500.
                if (drr.Length > 0 && drr[0]["grpid"].ToString() == "1")
                {
                    sqltxt = "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,sys,voucherno,Acyear,Usrid,cramt ,disamnt,Bankid,slmid) values ("
                               + "@fn_sysid,@brnid,9,@date,@date,@date,"
                               + "@remarks,@sys,@voucherno,@acyear,@usrid,@paidamt,@disamt,@bankid,@slmid);";
                }
                else
                {
                    sqltxt = "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,remarks,sys,VoucherNo,Acyear,Usrid,cacr ,disamnt,Bankid,slmid) values ("
                              + "@fn_sysid,@brnid,9,@date,@date,@date,"
                              + "@remarks,@sys,@voucherno,@acyear,@usrid,@paidamt,@disamt,@bankid,@slmid);";
                }
                // A 'CASH IN HAND' row must have been loaded, because dr[0] is read without a
                // length check. Its account id is stored as Bankid.
                bankid = (dr[0]["fn_sysid"]).ToString();

                // The counter increment is appended to the same batch, so it runs in the same
                // ExecuteNonQuery as the insert and only on the insert path; updates leave the
                // counter unchanged.
                sqltxt = sqltxt + "update sysinfo set vchcounter=vchcounter+1 where brnid=@brnid and Vchtype=9 and acyear=@acyear;";
            }
            else 
            {
                if (drr.Length > 0 && drr[0]["grpid"].ToString() == "1")
                {
                    // The amount is overwritten, not added to: paying 500 and then 650 on one
                    // invoice leaves 650. The updating user comes from GlobalClass.UserID, while
                    // inserts use GlobalClass.GlobalUserID.
                    sqltxt = "update Fintran  set cramt=@paidamt,disamnt=@disamt,usrid=@updusrid where ide=@ide;";
                }
                else
                {
                    sqltxt = "update Fintran  set cacr=@paidamt,disamnt=@disamt,usrid=@updusrid where ide=@ide;";

                }
                // The ide of the matched voucher is bound as @ide so the update touches only that
                // row.
                ide = dt.Rows[0]["ide"].ToString();
            
            }

            if (sqltxt != "")
            {
                // Every parameter is added whichever statement was built; the batch uses only the
                // ones it names, so the insert ignores @ide and @updusrid and the update ignores
                // the rest.
                SqlCommand sitycmd = new SqlCommand(sqltxt, GlobalClassSqlSev.Sqlcon);
                sitycmd.Parameters.AddWithValue("@fn_sysid", Convert.ToString(Fn_sysid));
                sitycmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                sitycmd.Parameters.AddWithValue("@date", Convert.ToString(date));
                sitycmd.Parameters.AddWithValue("@remarks", remarks);
                sitycmd.Parameters.AddWithValue("@sys", Convert.ToString(vchno));
                sitycmd.Parameters.AddWithValue("@voucherno", Convert.ToString(invoiceno));
                sitycmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                sitycmd.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
                sitycmd.Parameters.AddWithValue("@paidamt", paidamt);
                sitycmd.Parameters.AddWithValue("@disamt", disamt);
                sitycmd.Parameters.AddWithValue("@bankid", bankid);
                sitycmd.Parameters.AddWithValue("@slmid", Convert.ToString(slmidGlobal));
                sitycmd.Parameters.AddWithValue("@updusrid", Convert.ToString(GlobalClass.UserID));
                sitycmd.Parameters.AddWithValue("@ide", ide);
                sitycmd.ExecuteNonQuery(); //Insert or Update in FinTran table for Cash entries
            }
        }
        /// <summary>
        /// Saves the column settings, applies them again through ColumnsSettingCall, and then hides
        /// the settings panel PanelChkLDgv.
        /// </summary>
        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            clmSettingSave();
            ColumnsSettingCall();
            PanelChkLDgv.Visible = false;
        }
    }
}
