/*
 * Saves a purchase entry from the form. Each grid row, together with the invoice header fields, is
 * flattened into one '~'-separated line of a local text file. That file is read back into a
 * DataTable with one named column per field, and a restore copy of the table is written before any
 * SQL Server work. The header, taken from the first row, is inserted into invmaster when its sysno
 * is "0"; the new identity becomes sysno and the sysinfo counter is updated. Otherwise the
 * existing invmaster row is updated by sysno and branch. Every row then becomes a syncinvtran
 * insert tied to that sysno, the syncInvDtls1 procedure runs once, tax rows go through instInvTax
 * and the form is cleared.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Entry;
namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Binds every value as its string form through Convert.ToString, so a null or DBNull value
        /// becomes an empty string and numbers are formatted with the current culture. SQL Server
        /// converts that text to each column's type. For example, a decimal 12.5 is sent as "12.5"
        /// under a culture that uses '.' as its decimal separator.
        /// </summary>
        private static void AddSqlParam(SqlCommand cmd, String name, object value)
        {
            cmd.Parameters.AddWithValue(name, Convert.ToString(value));
        }

        /// <summary>
        /// Reads the header controls, the DGV_Purchase grid and several class members (flg,
        /// sysnoGlobal, VcType, Fn_sysid, mobile, GCrNoteId, GDrNoteId, vchcounter). It also
        /// overwrites the class field sysG. The file is produced first, then read back, then pushed
        /// to SQL Server, so a conversion error in any grid cell throws before any SQL command
        /// runs.
        /// </summary>
        private void SaveData()
        {
            // Both bare names go to DeleteBFW before they are turned into full paths below; only
            // the local name is written and read again in this method.
            String filename = "PurLoc.txt";
            String filename1 = "PurSrv.txt";
            GlobalClass.DeleteBFW(filename, filename1);
            String MAcAbr = GlobalClass.GetMACAddress();
            String xMAbr = GlobalClass.GlobalMacAbr;
            // r1 is appended after the time stamp in zipinvcode, so two saves with the same time
            // stamp are unlikely to get the same code.
            System.Random x = new Random();
            int r1 = x.Next(); ;

            //Local
            filename = GlobalClass.ActualPathForCsvFile(filename);
            //Server
            filename1 = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + filename1 + ".zip");
            //Server
            String zipinvcode = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + r1.ToString();

            // Rebuilt from scratch for every grid row; only the line of the current row is held at
            // any time.
            String inv_syncode = "";
            // FileMode.Create truncates any earlier PurLoc.txt, so the file holds only the rows
            // written by this save.
            FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
            StreamWriter w = new StreamWriter(fs);
            // The godown id is fixed at "0" and is sent with both the header and every detail row.
            String godwnid = "0";
            String SFName = txtBillNo.Text.Trim();
            // Dates are built as month/day/year with no zero padding, so a single-digit month or
            // day stays one digit. The same text form is later sent as SQL parameter text for the
            // date columns.
            String invdt = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            String RcvDt = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            String CurDt = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
            // SelectedIndex is -1 when nothing is chosen, so invform and cacr become 0 in that
            // case and 1 for the first item.
            int invform = cmbSaletype.SelectedIndex + 1;
            int cacr = cmbcrd.SelectedIndex + 1;
            string name = txtPartyName.Text.ToString();
            decimal invamt = Convert.ToDecimal(txttot.Value);
            // brnid is kept for the instInvTax call at the end; the header SQL uses the branch id
            // read back from the file instead.
            int brnid = GlobalClass.GlobalBrID;
            int acyear = GlobalClass.GlobalAcYear;
            double discper = txtDiscp.Value;
            string remarks = txtNote.Text.Trim();
            int fn_sysid = Fn_sysid;
            // macabr holds the class's mobile value and ends up in the mobile column, while the
            // machine code sent as @macabr is xMAbr.
            string macabr = mobile;
            string[] tempaddr1 = null;
            // With no '/' in the address box the second address line is empty.
            tempaddr1 = txtAddress.Text.Split('/');
            // Split always returns at least one element, so index 0 exists even for an empty box
            // and addr1 is then empty.
            string addr1 = tempaddr1[0];
            string addr2 = tempaddr1.Length > 1 ? tempaddr1[1] : "";
            string[] temptown = null;
            temptown = txtTownCity.Text.Split('/');
            // Only the text before the first '/' is kept as the town.
            string town = temptown[0];
            string[] temptinpanli = null;
            // With fewer than two '/' separators in the TIN/PAN/licence box the licence is empty.
            temptinpanli = txtTinPanLi.Text.Split('/');
            // The TIN is the first '/'-separated part; a second part, if any, is not used here.
            string tin = temptinpanli[0];
            string licno = temptinpanli.Length > 2 ? temptinpanli[2] : "";
            // crid and drid come from class fields set elsewhere in the form; crid goes straight
            // into the header SQL, while drid is read back from the file.
            int crid = GCrNoteId;
            int drid = GDrNoteId;
            string tranid = "0";
            // tranid stays "0" when no transport account is selected.
            if (cmbTransAc.SelectedValue != null)
            {
                tranid = cmbTransAc.SelectedValue.ToString();
            }
            string waybilno = txtWayBilNo.Text.Trim();
            string lrno = txtLrNo.Text.Trim();
            string tranname = txtTrnsName.Text.Trim();
            int nocase = txtNoCase.Value;
            double transamt = txtTransAmt.Value;
            string drvname = txtTypeOfGoods.Text.Trim();
            string lrdt = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
            //**********Transportation
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }
            // Turning off the new-row placeholder keeps the blank editing row out of Rows.Count,
            // so it is not looped over or written as a line.
            DGV_Purchase.AllowUserToAddRows = false;
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Serial number for rows with a quantity; it is written per row and later lands in
                // the slno column.
                int iGlobalSno = 0;
                // flg becomes the first field of every line.
                String GlobalFlgBill = flg.ToString();

                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    String sizeG = "";
                    // Each cell is read the same way: a null cell keeps the default set just
                    // before the check. Otherwise, text cells pass through GlobalClass.ReplaceText
                    // and numeric cells through Convert.
                    if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                    {
                        sizeG = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                    }
                    int nob = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                    {
                        // Convert.ToInt32 on non-numeric text throws FormatException, which stops
                        // the save before anything reaches SQL Server.
                        nob = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                    }
                    String mrk = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                    {
                        mrk = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                    }
                    String exdt = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                    {
                        exdt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                    }
                    String vchcode = "";
                    if (txtBillNo.Text != "")
                    {
                        vchcode = txtBillNo.Text;
                    }
                    String taxType = "othtax";
                    if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                    {
                        if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                        {
                            taxType = "saltax";
                        }
                    }
                    else
                    {
                        // A missing sale-tax flag is written back into the grid as "0", so the
                        // grid itself changes during the save.
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                    }
                    String batchno1 = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                    {
                        batchno1 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString());
                    }
                    String prdbarcd = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                    {
                        prdbarcd = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                    }
                    String hsncode = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnHsncode"].Value != null)
                    {
                        hsncode = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnHsncode"].Value.ToString());
                    }
                    String stkgrpid = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColumnStkgrpid"].Value != null)
                    {
                        stkgrpid = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnStkgrpid"].Value.ToString());
                    }
                    int sysprdGlobal = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                    {
                        // Convert.ToInt32 on the raw cell object accepts numbers or numeric text;
                        // anything else throws.
                        sysprdGlobal = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                    }
                    String batchid1 = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                    {
                        batchid1 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString());
                    }
                    String bunitid = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        bunitid = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
                    }
                    int stype = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                    {
                        stype = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                    }
                    // The decimal cells below default to 0 when empty; a value that cannot be
                    // converted throws.
                    decimal prate = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                    {
                        prate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                    }
                    decimal mrp = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                    }
                    decimal spldisamt = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                    {
                        spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value);
                    }
                    decimal retrate = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
                    {
                        retrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                    }
                    decimal stkrate = Convert.ToDecimal(0);
                    // stkRateTemp, not stkrate, is what goes into the line. It holds the
                    // ColumnStkRate cell or, when that cell is null, prate. For example, prate 40
                    // with an empty stock-rate cell writes 40.
                    decimal stkRateTemp = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value != null)
                    {
                        stkRateTemp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                        stkrate = stkRateTemp;
                    }
                    else
                    {
                        stkRateTemp = prate;
                    }
                    // Same fallback as above: an empty ColumnTrRate cell takes prate.
                    decimal trnrate = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value != null)
                    {
                        trnrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        trnrate = prate;
                    }
                    //********** For Rate1, Rate2 , Rate3
                    decimal rate1GLocal = Convert.ToDecimal(0);
                    if (!(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible) && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
                    {
                        rate1GLocal = retrate;
                    }
                    else
                    {
                        if (!(Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0))
                        {
                            rate1GLocal = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                        }
                        else
                        {
                            rate1GLocal = retrate;
                        }
                    }
                    decimal rate2GLocal = Convert.ToDecimal(0);
                    // Same rule as rate1: an empty or zero ColumnRate2 falls back to retrate.
                    if (!(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible) && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
                    {
                        rate2GLocal = retrate;
                    }
                    else
                    {
                        if (!(Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0))
                        {
                            rate2GLocal = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                        }
                        else
                        {
                            rate2GLocal = retrate;
                        }
                    }
                    // Unlike rate1 and rate2, rate3 has no fallback, so an empty cell saves 0.
                    decimal rate3GLocal = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
                    {
                        rate3GLocal = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                    }

                    // Discount, quantity and total values are taken as shown in the grid; none of
                    // them are recomputed here.
                    decimal disper = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                    {
                        disper = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                    }
                    decimal sqper = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnSqper"].Value != null)
                    {
                        sqper = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSqper"].Value);
                    }
                    decimal sqamt = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnsqAmt"].Value != null)
                    {
                        sqamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnsqAmt"].Value);
                    }
                    decimal disamt = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                    {
                        disamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal qnty = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        qnty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    decimal free = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    }
                    decimal amtG = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                    {
                        amtG = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }

                    decimal txbfdis = Convert.ToDecimal(0);

                    // txbfdis is recomputed as prate times qnty, with free units and discounts
                    // left out. For example, prate 12.50 and qnty 4 give 50.00, which is sent as
                    // the rq field.
                    txbfdis = prate * qnty;

                    // taxid and the tax amount come from the row's own cells; the tax amount is
                    // carried in the file as TaxAmt.
                    int taxid1 = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                    {
                        taxid1 = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                    }

                    decimal taxamt1 = Convert.ToDecimal(0);
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxamt1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                    }

                    int psys = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                    {
                        psys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                    }

                    // ColumnBatchId is taken without ReplaceText and fills the BatchId field of
                    // the line.
                    String batchId1 = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                    {
                        batchId1 = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                    }
                    // sysG is a class field reset from txtSys on every row; it is written as the
                    // sys field and used as sys when an existing invoice is updated.
                    sysG = txtSys.Text.Trim();
                    // The ColumnSDisc value is carried under the saldis column of the file table.
                    decimal schemedisamt = Convert.ToDecimal(0);

                    if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                    {
                        schemedisamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                    }

                    // Only rows whose qnty plus free is above zero advance the serial. A zero row
                    // reuses the previous number: quantities 2, 0, 5 get serials 1, 1, 2, and a
                    // leading zero row gets 0.
                    if (qnty + free > 0)
                    {
                        iGlobalSno = iGlobalSno + 1;
                    }

                    // Fields are joined with '~' in exactly the order of the 78 qryData columns
                    // added below, so adding, removing or moving a field here needs the same
                    // change there. The two literal zeros fill pydis and site. The user and branch
                    // ids appear twice: once for the header and once for the UsridTran and
                    // BrnidTran columns.
                    inv_syncode =
                        GlobalFlgBill + "~" +
                        zipinvcode + "~" +
                        xMAbr + "~" +
                        batchId1 + "~" +
                        sysnoGlobal + "~" +
                        sysG + "~" +
                        SFName + "~" +
                        invdt + "~" +
                        RcvDt + "~" +
                        CurDt + "~" +
                        lrdt + "~" +
                        invform + "~" + cacr + "~" +
                        VcType + "~" + fn_sysid + "~" + name + "~" + addr1 + "~" + addr2 + "~" + town + "~" + macabr + "~" + tin + "~" + licno + "~" +
                        invamt + "~" + crid + "~" + remarks + "~" + txtCrAmt.Value + "~" + drid + "~" + txtDrAmt.Value + "~" + acyear + "~" +
                        discper + "~0~0~" + GlobalClass.GlobalUserID + "~" + GlobalClass.GlobalBrID + "~" + godwnid + "~" + GlobalClass.GlobalMacAbr + "~" + nocase + "~" + lrno
                        + "~" + waybilno + "~" + tranid + "~" + tranname + "~" + transamt + "~" + drvname + "~" +
                        batchno1 + "~" + prdbarcd + "~" + hsncode + "~" + stkgrpid + "~" + sysprdGlobal + "~" + batchid1 + "~" + exdt + "~" + qnty + "~" + free + "~" + retrate + "~"
                        + prate + "~" + stkRateTemp + "~" + trnrate + "~" + mrp + "~" + disper + "~" + sqper + "~" + txbfdis + "~" + disamt + "~" + sqamt + "~" + schemedisamt
                        + "~" + amtG + "~" + stype + "~" + taxid1 + "~" + taxamt1 + "~"
                        + GlobalClass.GlobalUserID + "~" + GlobalClass.GlobalBrID
                        + "~" + iGlobalSno + "~" + sizeG + "~" + mrk + "~" + nob + "~" + rate1GLocal + "~" + rate2GLocal + "~" + rate3GLocal + "~" + bunitid + "~" + spldisamt;
                    // One line per grid row, written whatever its quantity.
                    w.WriteLine(inv_syncode);
                }
            }
            // The writer and the stream are closed before GlobalClass.ReadFile opens the same path
            // below, so the buffered lines are on disk when it reads them.
            w.Close();
            fs.Close();

            // Column names pair by position with the fields of each line, so several names differ
            // from what they carry. The bill number sits under invno, zipinvcode under SFname, and
            // remarks under crnote. txtCrAmt sits under cramt, the ColumnId text under sysrec, the
            // ColumnType text under batchno, schemedisamt under saldis and the serial under slno.
            DataTable qryData = new DataTable();
            qryData.Columns.Add("GlobalFlgBill");
            qryData.Columns.Add("SFname");
            qryData.Columns.Add("MacAbr");
            qryData.Columns.Add("BatchId");
            qryData.Columns.Add("Sysno");
            qryData.Columns.Add("sys");
            qryData.Columns.Add("invno");
            qryData.Columns.Add("invdt");
            qryData.Columns.Add("RcvDt");
            qryData.Columns.Add("CurDt");
            qryData.Columns.Add("LrDt");
            qryData.Columns.Add("invform");
            qryData.Columns.Add("cacr");
            qryData.Columns.Add("VcType");
            qryData.Columns.Add("FnSysid");
            qryData.Columns.Add("name");
            qryData.Columns.Add("addr1");
            qryData.Columns.Add("addr2");
            qryData.Columns.Add("Town");
            qryData.Columns.Add("mobile");
            qryData.Columns.Add("Tin");
            qryData.Columns.Add("LicNo");
            qryData.Columns.Add("invamt");
            qryData.Columns.Add("crid");
            qryData.Columns.Add("crnote");
            qryData.Columns.Add("cramt");
            qryData.Columns.Add("drid");
            qryData.Columns.Add("dramt");
            qryData.Columns.Add("acyear");
            qryData.Columns.Add("DiscPer");
            qryData.Columns.Add("pydis");
            qryData.Columns.Add("site");
            qryData.Columns.Add("UserID");
            qryData.Columns.Add("BrnId");
            qryData.Columns.Add("GodwnId");
            qryData.Columns.Add("macabr");
            qryData.Columns.Add("nocase");
            qryData.Columns.Add("lrno");
            qryData.Columns.Add("waybilno");
            qryData.Columns.Add("tranid");
            qryData.Columns.Add("tranname");
            qryData.Columns.Add("transamt");
            qryData.Columns.Add("drvname");
            qryData.Columns.Add("sysrec");
            qryData.Columns.Add("prdbarcd");
            qryData.Columns.Add("Hsncode");
            qryData.Columns.Add("Stkgrpid");
            qryData.Columns.Add("Sysprd");
            qryData.Columns.Add("batchno");
            qryData.Columns.Add("expmnth");
            qryData.Columns.Add("qty");
            qryData.Columns.Add("free");
            qryData.Columns.Add("retrate");
            qryData.Columns.Add("prate");
            qryData.Columns.Add("stkrate");
            qryData.Columns.Add("trnrate");
            qryData.Columns.Add("mrp");
            qryData.Columns.Add("disper");
            qryData.Columns.Add("sqper");
            qryData.Columns.Add("rq");
            qryData.Columns.Add("disamnt");
            qryData.Columns.Add("sqamt");
            qryData.Columns.Add("saldis");
            qryData.Columns.Add("amt");
            qryData.Columns.Add("stype");
            qryData.Columns.Add("taxid");
            qryData.Columns.Add("TaxAmt");
            qryData.Columns.Add("UsridTran");
            qryData.Columns.Add("BrnidTran");
            qryData.Columns.Add("slno");
            qryData.Columns.Add("Sizes");
            qryData.Columns.Add("Mark");
            qryData.Columns.Add("NoBar");
            qryData.Columns.Add("rate1");
            qryData.Columns.Add("rate2");
            qryData.Columns.Add("rate3");
            qryData.Columns.Add("unitId");
            qryData.Columns.Add("Spldisamt");
            // From here on, the header and detail values mostly come from this table rather than
            // the controls; the header SQL still reuses some earlier locals.
            qryData = GlobalClass.ReadFile(filename, "~", qryData);

            // The restore copy is written before any database call, using the same '~' separator.
            GlobalClass.DtToTxtFile(qryData, GlobalClass.ActualPathForRestoreFile("PurRestoreData.txt"), "~");

            // With no rows in qryData, no database work happens, but the tax step and Clear below
            // still run.
            if (qryData.Rows != null && qryData.Rows.Count > 0)
            {
                // Header values are read from row 0 only, since the header fields are identical on
                // every line. DataRow lookup by name falls back to a case-insensitive match, so
                // names such as "Brnid", "vctype" and "AcYear" find BrnId, VcType and acyear.
                String sys = qryData.Rows[0]["sys"].ToString();
                int brnid1 = Convert.ToInt32(qryData.Rows[0]["Brnid"]);
                int vctype = Convert.ToInt32(qryData.Rows[0]["vctype"]);
                // sysno carries sysnoGlobal from the line; it is replaced below by the new
                // identity when a row is inserted.
                int sysno = Convert.ToInt32(qryData.Rows[0]["sysno"]);
                String acyear1 = qryData.Rows[0]["AcYear"].ToString();
                String invno = qryData.Rows[0]["Invno"].ToString();
                String fnSysid = qryData.Rows[0]["FnSysid"].ToString();
                SFName = qryData.Rows[0]["GlobalFlgBill"].ToString();
                string rcvdt = qryData.Rows[0]["RcvDt"].ToString();
                string curdt = qryData.Rows[0]["CurDt"].ToString();
                string lrdt1 = qryData.Rows[0]["Lrdt"].ToString();
                String name1 = qryData.Rows[0]["name"].ToString();
                String town1 = qryData.Rows[0]["town"].ToString();
                String tin1 = qryData.Rows[0]["tin"].ToString();
                String licno1 = qryData.Rows[0]["licno"].ToString();
                String crnote = qryData.Rows[0]["crnote"].ToString();
                String cramt = qryData.Rows[0]["cramt"].ToString();
                String drid1 = qryData.Rows[0]["drid"].ToString();
                // Convert.ToDecimal parses the text written into the file with the current
                // culture, the same culture used to write it.
                decimal dramt = Convert.ToDecimal(qryData.Rows[0]["dramt"]);
                String discper1 = qryData.Rows[0]["discper"].ToString();
                String pydis = qryData.Rows[0]["pydis"].ToString();
                String site1 = qryData.Rows[0]["site"].ToString();
                String usrid1 = qryData.Rows[0]["Userid"].ToString();
                String nocase1 = qryData.Rows[0]["nocase"].ToString();
                String lrno1 = qryData.Rows[0]["lrno"].ToString();
                String waybilno1 = qryData.Rows[0]["waybilno"].ToString();
                String tranid1 = qryData.Rows[0]["tranid"].ToString();
                String tranname1 = qryData.Rows[0]["tranname"].ToString();
                decimal transamt1 = Convert.ToDecimal(qryData.Rows[0]["transamt"]);
                String drvname1 = qryData.Rows[0]["drvname"].ToString();
                // The allowtax flag is always "0" and is sent only on insert.
                String allowTaxFlag = "0";
                String description = "";
                DataTable dtm11 = new DataTable();

                // Opens the shared connection that every command below uses through
                // GlobalClassSqlSev.Sqlcon.
                GlobalClassSqlSev.OpenSqlCon();

                // A sysno of "0" selects the insert path; any other value updates the invmaster
                // row with that sysno and branch.
                if (qryData.Rows[0]["sysno"].ToString() == "0")
                {
                    // GetBillNo returns the value stored in the sys column of the new row, for
                    // this voucher type, branch, year and machine code.
                    String vchcode = GetBillNo(vctype, brnid1, acyear1, xMAbr);

                    // The trailing select scope_identity() makes ExecuteScalar return the identity
                    // created by this insert in this scope.
                    String insertSql = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,allowtax) values(" +
                        "@sys,@invno,@invform,@cacr,@vctype,@fn_sysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt,@acyear,@discper,@pydis,@site,@Usrid,@brnid,@GodwnId,@macabr,@nocase,@lrno," +
                        "@waybilno,@tranid,@tranname,@transamt,@drvname,@rcvdt,@invdt,@usrdt,@chdt,@lrdt,@allowtax);select scope_identity()";
                    SqlCommand cmdInsert = new SqlCommand(insertSql, GlobalClassSqlSev.Sqlcon);
                    // CommandTimeout is in seconds, so each command here may run for up to 6000
                    // seconds before it times out.
                    cmdInsert.CommandTimeout = 6000;
                    AddSqlParam(cmdInsert, "@sys", vchcode);
                    AddSqlParam(cmdInsert, "@invno", invno);
                    // invform, cacr, addr1, addr2, invamt, crid, the mobile value and invdt come
                    // from the locals read from the form. The rest of the header comes from row 0
                    // of qryData.
                    AddSqlParam(cmdInsert, "@invform", invform);
                    AddSqlParam(cmdInsert, "@cacr", cacr);
                    AddSqlParam(cmdInsert, "@vctype", vctype);
                    AddSqlParam(cmdInsert, "@fn_sysid", fnSysid);
                    AddSqlParam(cmdInsert, "@name", name1);
                    AddSqlParam(cmdInsert, "@addr1", addr1);
                    AddSqlParam(cmdInsert, "@addr2", addr2);
                    AddSqlParam(cmdInsert, "@town", town1);
                    AddSqlParam(cmdInsert, "@mobile", macabr);
                    AddSqlParam(cmdInsert, "@tin", tin1);
                    AddSqlParam(cmdInsert, "@licno", licno1);
                    AddSqlParam(cmdInsert, "@invamt", invamt);
                    AddSqlParam(cmdInsert, "@crid", crid);
                    AddSqlParam(cmdInsert, "@crnote", crnote);
                    AddSqlParam(cmdInsert, "@cramt", cramt);
                    AddSqlParam(cmdInsert, "@drid", drid1);
                    AddSqlParam(cmdInsert, "@dramt", dramt);
                    AddSqlParam(cmdInsert, "@acyear", acyear1);
                    AddSqlParam(cmdInsert, "@discper", discper1);
                    AddSqlParam(cmdInsert, "@pydis", pydis);
                    AddSqlParam(cmdInsert, "@site", site1);
                    AddSqlParam(cmdInsert, "@Usrid", usrid1);
                    AddSqlParam(cmdInsert, "@brnid", brnid1);
                    AddSqlParam(cmdInsert, "@GodwnId", godwnid);
                    // @macabr is the global machine code xMAbr, distinct from the mobile value
                    // bound to @mobile.
                    AddSqlParam(cmdInsert, "@macabr", xMAbr);
                    AddSqlParam(cmdInsert, "@nocase", nocase1);
                    AddSqlParam(cmdInsert, "@lrno", lrno1);
                    AddSqlParam(cmdInsert, "@waybilno", waybilno1);
                    AddSqlParam(cmdInsert, "@tranid", tranid1);
                    AddSqlParam(cmdInsert, "@tranname", tranname1);
                    AddSqlParam(cmdInsert, "@transamt", transamt1);
                    AddSqlParam(cmdInsert, "@drvname", drvname1);
                    AddSqlParam(cmdInsert, "@rcvdt", rcvdt);
                    AddSqlParam(cmdInsert, "@invdt", invdt);
                    AddSqlParam(cmdInsert, "@usrdt", curdt);
                    AddSqlParam(cmdInsert, "@chdt", invdt);
                    AddSqlParam(cmdInsert, "@lrdt", lrdt1);
                    AddSqlParam(cmdInsert, "@allowtax", allowTaxFlag);
                    object objres = cmdInsert.ExecuteScalar();
                    // scope_identity() yields a numeric value; its text is parsed back to an int,
                    // which becomes sysno for the detail rows and the procedure call.
                    sysno = Convert.ToInt32(objres.ToString());

                    // Stores the class's vchcounter for this branch, voucher type, machine code
                    // and year. It runs only after a new insert, so an update never changes the
                    // counter.
                    insertSql = "update sysinfo set vchcounter=@vchcounter where brnid=@brnid and VchType=@VchType and macabr=@macabr and acyear=@acyear";
                    cmdInsert = new SqlCommand(insertSql, GlobalClassSqlSev.Sqlcon);
                    cmdInsert.CommandTimeout = 6000;
                    AddSqlParam(cmdInsert, "@vchcounter", vchcounter);
                    AddSqlParam(cmdInsert, "@brnid", brnid1);
                    AddSqlParam(cmdInsert, "@VchType", vctype);
                    AddSqlParam(cmdInsert, "@macabr", xMAbr);
                    AddSqlParam(cmdInsert, "@acyear", acyear1);
                    cmdInsert.ExecuteNonQuery();
                }
                else
                {
                    // Rewrites the header columns of the row matched by sysno and branch. allowtax
                    // is not in the list, so it keeps its stored value, and sys is the txtSys
                    // value carried in the file rather than a new bill number.
                    String insertSql = "update invmaster set sys=@sys,invno=@invno,invform=@invform,cacr=@cacr,vctype=@vctype,fn_sysid=@fn_sysid,name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile," +
                    "tin=@tin,licno=@licno,invamt=@invamt,crid=@crid,crnote=@crnote,cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear,discper=@discper,pydis=@pydis," +
                    "site=@site,Usrid=@Usrid,brnid=@brnid,GodwnId=@GodwnId,macabr=@macabr,nocase=@nocase,lrno=@lrno," +
                    "waybilno=@waybilno,tranid=@tranid,tranname=@tranname,transamt=@transamt,drvname=@drvname,rcvdt=@rcvdt,invdt=@invdt,usrdt=@usrdt,chdt=@chdt,lrdt=@lrdt" +
                        " where sysno=@sysno and brnid=@brnid";

                    SqlCommand cmdInsert = new SqlCommand(insertSql, GlobalClassSqlSev.Sqlcon);
                    cmdInsert.CommandTimeout = 6000;
                    AddSqlParam(cmdInsert, "@sys", sys);
                    AddSqlParam(cmdInsert, "@invno", invno);
                    AddSqlParam(cmdInsert, "@invform", invform);
                    AddSqlParam(cmdInsert, "@cacr", cacr);
                    AddSqlParam(cmdInsert, "@vctype", vctype);
                    AddSqlParam(cmdInsert, "@fn_sysid", fnSysid);
                    AddSqlParam(cmdInsert, "@name", name1);
                    AddSqlParam(cmdInsert, "@addr1", addr1);
                    AddSqlParam(cmdInsert, "@addr2", addr2);
                    AddSqlParam(cmdInsert, "@town", town1);
                    AddSqlParam(cmdInsert, "@mobile", macabr);
                    AddSqlParam(cmdInsert, "@tin", tin1);
                    AddSqlParam(cmdInsert, "@licno", licno1);
                    AddSqlParam(cmdInsert, "@invamt", invamt);
                    AddSqlParam(cmdInsert, "@crid", crid);
                    AddSqlParam(cmdInsert, "@crnote", crnote);
                    AddSqlParam(cmdInsert, "@cramt", cramt);
                    AddSqlParam(cmdInsert, "@drid", drid1);
                    AddSqlParam(cmdInsert, "@dramt", dramt);
                    AddSqlParam(cmdInsert, "@acyear", acyear1);
                    AddSqlParam(cmdInsert, "@discper", discper1);
                    AddSqlParam(cmdInsert, "@pydis", pydis);
                    AddSqlParam(cmdInsert, "@site", site1);
                    AddSqlParam(cmdInsert, "@Usrid", usrid1);
                    AddSqlParam(cmdInsert, "@brnid", brnid1);
                    AddSqlParam(cmdInsert, "@GodwnId", godwnid);
                    AddSqlParam(cmdInsert, "@macabr", xMAbr);
                    AddSqlParam(cmdInsert, "@nocase", nocase1);
                    AddSqlParam(cmdInsert, "@lrno", lrno1);
                    AddSqlParam(cmdInsert, "@waybilno", waybilno1);
                    AddSqlParam(cmdInsert, "@tranid", tranid1);
                    AddSqlParam(cmdInsert, "@tranname", tranname1);
                    AddSqlParam(cmdInsert, "@transamt", transamt1);
                    AddSqlParam(cmdInsert, "@drvname", drvname1);
                    AddSqlParam(cmdInsert, "@rcvdt", rcvdt);
                    AddSqlParam(cmdInsert, "@invdt", invdt);
                    AddSqlParam(cmdInsert, "@usrdt", curdt);
                    AddSqlParam(cmdInsert, "@chdt", invdt);
                    AddSqlParam(cmdInsert, "@lrdt", lrdt1);
                    AddSqlParam(cmdInsert, "@sysno", sysno);
                    cmdInsert.ExecuteNonQuery();
                }
                // One syncinvtran insert per row of qryData, zero-quantity rows included, each
                // tied to the header by sysno.
                for (int i = 0; i < qryData.Rows.Count; i++)
                {
                    // sysrec holds the ColumnId text written earlier. batchid1 is read from row 0
                    // for every detail row.
                    String batchno1 = qryData.Rows[i]["sysrec"].ToString();
                    String batchid1 = qryData.Rows[0]["Batchid"].ToString();
                    String prdbarcd = qryData.Rows[i]["prdbarcd"].ToString();
                    String hsncode = qryData.Rows[i]["Hsncode"].ToString();
                    String stkgrpid = qryData.Rows[i]["Stkgrpid"].ToString();
                    // Convert.ToInt32 parses the sysprd text; a non-numeric value throws after the
                    // header has already been saved.
                    int sysprdGlobal = Convert.ToInt32(qryData.Rows[i]["sysprd"]);
                    String batchno = qryData.Rows[i]["batchno"].ToString();
                    String exdt = qryData.Rows[i]["expmnth"].ToString();
                    String qty = qryData.Rows[i]["qty"].ToString();
                    String free = qryData.Rows[i]["free"].ToString();
                    string retrate = qryData.Rows[i]["retrate"].ToString();
                    // tqty is qty plus free, both parsed from the file text; for example, 4 and 1
                    // give 5.
                    decimal tqty = Convert.ToDecimal(qty) + Convert.ToDecimal(free);
                    // The six tax-part columns are sent as "0" for every row.
                    string exdty = "0";
                    string edcess = "0";
                    string saltax = "0";
                    string taxsuf = "0";
                    string othtax = "0";
                    string entrytax = "0";
                    string prate = qryData.Rows[i]["prate"].ToString();
                    string stkrate = qryData.Rows[i]["stkrate"].ToString();
                    string trnrate = qryData.Rows[i]["trnrate"].ToString();
                    string mrp = qryData.Rows[i]["mrp"].ToString();
                    string disper = qryData.Rows[i]["disper"].ToString();
                    string sqper = qryData.Rows[i]["sqper"].ToString();
                    string txbfdis = qryData.Rows[i]["rq"].ToString();
                    string disamt = qryData.Rows[i]["disamnt"].ToString();
                    string sqamt = qryData.Rows[i]["sqamt"].ToString();
                    string saldis = qryData.Rows[i]["saldis"].ToString();
                    string amt = qryData.Rows[i]["amt"].ToString();
                    string stype = qryData.Rows[i]["stype"].ToString();
                    string taxid = qryData.Rows[i]["taxid"].ToString();
                    string taxamt = qryData.Rows[i]["TaxAmt"].ToString();
                    string usridTran = qryData.Rows[i]["UsridTran"].ToString();
                    string brnidTran = qryData.Rows[i]["BrnidTran"].ToString();
                    string sizeG = qryData.Rows[i]["Sizes"].ToString();
                    string mrkG = qryData.Rows[i]["Mark"].ToString();
                    String slno = qryData.Rows[i]["slno"].ToString();
                    String NoBar = qryData.Rows[i]["NoBar"].ToString();
                    String rate1 = qryData.Rows[i]["rate1"].ToString();
                    String rate2 = qryData.Rows[i]["rate2"].ToString();
                    String rate3 = qryData.Rows[i]["rate3"].ToString();
                    String unitid = qryData.Rows[i]["unitid"].ToString();
                    String spldisamt = qryData.Rows[i]["Spldisamt"].ToString();
                    // These locals are fixed values that fill columns the grid does not supply.
                    string chlno = "";
                    string chldt = "1";
                    string chladjsysid = "0";
                    string actualrt = "0";
                    string ratevar = "0";
                    string remarksG = "";
                    // Each execution of this insert adds one detail row; nothing here removes
                    // earlier detail rows for the same sysno.
                    String insertSql1 =
                        "insert into syncinvtran (sysno,slno,batchid,batchno,sysprd,prdbarcd,expmnth,mrp,prate,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,tqty,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chlno,chldt,chladjsysid,remarks,fn_sysid,txbfdis,slmid,ratevar,actualrt,usrid,brnid,godwnid,hsncode,stkgrpid,saldis) values(" +
                        "@sysno,@slno,@batchid,@batchno,@sysprd,@prdbarcd,@expmnth,@mrp,@prate,@stkrate,@trnrate,@retrate,@rate1,@rate2,@rate3,@unitid,@tqty,@qty,@free,@exdty,@edcess,@saltax,@taxsuf,@othtax,@entrytax,@rq,@disper,@disamnt,@sqper,@sqamt,@spldisamt,@amt,@taxid,@stype," +
                        "@chlno,@chldt,@chladjsysid,@remarks,@fn_sysid,@txbfdis,@slmid,@ratevar,@actualrt,@usrid,@brnid,@godwnid,@hsncode,@stkgrpid,@saldis);";
                    SqlCommand cmdInsert1 = new SqlCommand(insertSql1, GlobalClassSqlSev.Sqlcon);
                    cmdInsert1.CommandTimeout = 6000;
                    // The same sysno links every detail row to its header and is also sent as
                    // @chladjsysid.
                    AddSqlParam(cmdInsert1, "@sysno", sysno);
                    AddSqlParam(cmdInsert1, "@slno", slno);
                    AddSqlParam(cmdInsert1, "@batchid", batchid1);
                    AddSqlParam(cmdInsert1, "@batchno", batchno);
                    AddSqlParam(cmdInsert1, "@sysprd", sysprdGlobal);
                    AddSqlParam(cmdInsert1, "@prdbarcd", prdbarcd);
                    AddSqlParam(cmdInsert1, "@expmnth", sizeG);
                    AddSqlParam(cmdInsert1, "@mrp", mrp);
                    AddSqlParam(cmdInsert1, "@prate", prate);
                    AddSqlParam(cmdInsert1, "@stkrate", stkrate);
                    AddSqlParam(cmdInsert1, "@trnrate", trnrate);
                    AddSqlParam(cmdInsert1, "@retrate", retrate);
                    AddSqlParam(cmdInsert1, "@rate1", rate1);
                    AddSqlParam(cmdInsert1, "@rate2", rate2);
                    AddSqlParam(cmdInsert1, "@rate3", rate3);
                    AddSqlParam(cmdInsert1, "@unitid", unitid);
                    AddSqlParam(cmdInsert1, "@tqty", tqty);
                    AddSqlParam(cmdInsert1, "@qty", qty);
                    AddSqlParam(cmdInsert1, "@free", free);
                    AddSqlParam(cmdInsert1, "@exdty", exdty);
                    AddSqlParam(cmdInsert1, "@edcess", edcess);
                    AddSqlParam(cmdInsert1, "@saltax", saltax);
                    AddSqlParam(cmdInsert1, "@taxsuf", taxsuf);
                    AddSqlParam(cmdInsert1, "@othtax", othtax);
                    AddSqlParam(cmdInsert1, "@entrytax", entrytax);
                    AddSqlParam(cmdInsert1, "@rq", txbfdis);
                    AddSqlParam(cmdInsert1, "@disper", disper);
                    AddSqlParam(cmdInsert1, "@disamnt", disamt);
                    AddSqlParam(cmdInsert1, "@sqper", sqper);
                    AddSqlParam(cmdInsert1, "@sqamt", sqamt);
                    AddSqlParam(cmdInsert1, "@spldisamt", spldisamt);
                    AddSqlParam(cmdInsert1, "@amt", amt);
                    AddSqlParam(cmdInsert1, "@taxid", taxid);
                    AddSqlParam(cmdInsert1, "@stype", stype);
                    AddSqlParam(cmdInsert1, "@chlno", chlno);
                    AddSqlParam(cmdInsert1, "@chldt", invdt);
                    AddSqlParam(cmdInsert1, "@chladjsysid", sysno);
                    AddSqlParam(cmdInsert1, "@remarks", remarksG);
                    AddSqlParam(cmdInsert1, "@fn_sysid", fnSysid);
                    AddSqlParam(cmdInsert1, "@txbfdis", chldt);
                    AddSqlParam(cmdInsert1, "@slmid", chladjsysid);
                    AddSqlParam(cmdInsert1, "@ratevar", ratevar);
                    AddSqlParam(cmdInsert1, "@actualrt", actualrt);
                    AddSqlParam(cmdInsert1, "@usrid", usrid1);
                    AddSqlParam(cmdInsert1, "@brnid", brnid1);
                    AddSqlParam(cmdInsert1, "@godwnid", godwnid);
                    AddSqlParam(cmdInsert1, "@hsncode", hsncode);
                    AddSqlParam(cmdInsert1, "@stkgrpid", stkgrpid);
                    AddSqlParam(cmdInsert1, "@saldis", saldis);
                    cmdInsert1.ExecuteNonQuery();
                }

                // Runs syncInvDtls1 once, after all detail rows exist, with the header's sysno.
                // Unlike the other commands, its parameter is bound as an int instead of through
                // AddSqlParam.
                SqlCommand cmdInsert2 = new SqlCommand("exec syncInvDtls1 @sysno;", GlobalClassSqlSev.Sqlcon);
                cmdInsert2.CommandTimeout = 6000;
                cmdInsert2.Parameters.AddWithValue("@sysno", sysno);
                cmdInsert2.ExecuteNonQuery();
            }
            // Tax lines in DGV_InvTax are saved separately by instInvTax, using the branch id read
            // at the start; this runs whether or not qryData had rows.
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(brnid);
            }
            // Clear runs last, after every write, so the controls read above keep their values for
            // the whole save.
            FlgDis = 0;
            Clear();
        }
        
    }
}
