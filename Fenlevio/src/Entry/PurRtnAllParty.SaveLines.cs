/*
 * Loads and saves the purchase-return lines held in the DGV_Purchase grid. GetTax refills one
 * row's tax, discount and total cells from the invtran row whose sysrec matches the row's
 * ColumnId. UpdtD walks every row, reads each cell into a local with a default for empty cells,
 * and counts rows that carry quantity or free goods. SaveData and SaveDataSinglePur read the
 * header controls the same way. SaveData passes a column list and a quoted value list to
 * NewPurchase after InsertInvtranData has run. SaveDataSinglePur takes a new bill number, inserts
 * invmaster with parameters, keeps the new id in sysnoGlobal and sysnoGlobal1, and only then calls
 * InsertInvtranData.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.AdvTree;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq;
using System.ServiceProcess;
namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Refreshes the amount cells of the row at RwIndex from its saved invtran record, so a row
        /// picked from an earlier transaction shows that transaction's tax and totals.
        /// </summary>
        private void GetTax(int RwIndex)
        {
            // Rows without an id (null or empty ColumnId) are left as they are, because there is
            // no invtran record to look up.
            if (DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString() != "")
            {
                String Sysno = DGV_Purchase.Rows[RwIndex].Cells["ColumnId"].Value.ToString();
                // The row id goes in as the @sysrec parameter. Only the first returned row is
                // read, so any further matches are ignored.
                SqlDataAdapter SqlDataAdapter_DebitAc = new SqlDataAdapter("select taxsuf,saltax,othtax,edcess, rq,disamnt,spldisamt,amt from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                SqlDataAdapter_DebitAc.SelectCommand.Parameters.AddWithValue("@sysrec", Sysno);

                DataTable DTable_DebitAc = new DataTable();
                SqlDataAdapter_DebitAc.Fill(DTable_DebitAc);
                // When no record matches, the cells keep whatever they held before.
                if (DTable_DebitAc.Rows.Count > 0)
                {
                    // Convert.ToDecimal turns a null quantity cell into 0, so an empty quantity
                    // takes the zeroing branch below, as a zero or negative quantity does.
                    if (Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnQnty"].Value) > 0)
                    {

                        // Values are copied as strings. The tax total below converts them back to
                        // decimals.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = DTable_DebitAc.Rows[0]["taxsuf"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = DTable_DebitAc.Rows[0]["saltax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = DTable_DebitAc.Rows[0]["othtax"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = DTable_DebitAc.Rows[0]["edcess"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = DTable_DebitAc.Rows[0]["disamnt"].ToString();
                        DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = DTable_DebitAc.Rows[0]["spldisamt"].ToString();
                        // The tax amount is CGST plus SGST plus IGST, and cess is not added. For
                        // example, 9 + 9 + 0 gives 18, even when the cess cell holds 1.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value);
                        // The total comes straight from the stored amt column and is not worked
                        // out from quantity and rate.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = DTable_DebitAc.Rows[0]["amt"].ToString();
                    }

                    else
                    {
                        // Every amount cell is set to "0", so a row with no positive quantity adds
                        // no tax, discount or total.
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnSgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnIgst"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnCess"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnDiscAmt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColSpldisamt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTaxAmt"].Value = "0";
                        DGV_Purchase.Rows[RwIndex].Cells["ColumnTotal"].Value = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Walks each grid row and turns its cells into typed values. An empty cell gets a default:
        /// 0 for numbers, "" or "0" for text. The rate values fall back to the purchase or sale
        /// rate.
        /// </summary>
        private void UpdtD(int Sysno, string currDt, string invdt)
        {
            // Counts the rows whose quantity plus free quantity is above zero.
            int ChkState = 0;
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Replaces the shared str array with 9999 null slots at the start of each pass.
                // SaveData and SaveDataSinglePur reset it the same way.
                str = new string[9999];
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    string prdgcode = "";
                    string prd_ArName = "";
                    // Both the code and the name start from the size cell. The name is then
                    // replaced by the expiry cell when that cell has a value.
                    if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                    {
                        prdgcode = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                        prd_ArName = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                    }
                    if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                    {
                        prd_ArName = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                    }
                    int batchNo = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                    {
                        batchNo = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                    }
                    string narration = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                    {
                        narration = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                    }

                    // This writes a default back into the grid, so after this pass an empty
                    // ColIsSaleTax cell holds "0".
                    if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value == null)
                    {
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = "0";
                    }

                    string InvoiceNo = "";
                    if (txtBillNo.Text != "")
                    {
                        InvoiceNo = txtBillNo.Text;
                    }

                    string Unit_ArName = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                    {
                        Unit_ArName = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                    }


                    // CPunit stays as the text "0" when the unit cell is empty, and is not parsed
                    // to a number.
                    String CPunit = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        CPunit = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
                    }
                    decimal PRate = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                    {
                        PRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
                    }

                    decimal MRP = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                    {
                        MRP = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
                    }

                    decimal splrate = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                    {
                        splrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
                    }
                    // Convert.ToDecimal returns 0 for a null cell, so SaleRate is already 0 for an
                    // empty cell before the null check. The check only repeats the conversion
                    // through the string.
                    decimal SaleRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value);
                    if (DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value != null)
                    {
                        SaleRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value.ToString());
                    }
                    decimal StkFc = 0;
                    decimal Stk = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0)
                    {
                        Stk = PRate;
                        StkFc = 0;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                        {
                            Stk = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                            StkFc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                        }
                        else
                        {
                            Stk = PRate;
                            StkFc = 0;
                        }


                    }

                    decimal TrRateFc = 0;

                    // The transfer rate follows the same rule as the stock rate: a non-zero cell
                    // value is used, otherwise the purchase rate.
                    if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
                    {
                        TrRateFc = PRate;
                    }
                    else
                    {

                        if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                        {
                            TrRateFc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                        }
                        else
                        {
                            TrRateFc = PRate;
                        }

                    }



                    decimal Rate1Fc = 0;
                    // Rate1 and Rate2 fall back to the sale rate, not the purchase rate. For
                    // example, a sale rate of 80 with an empty Rate1 cell gives Rate1Fc 80.
                    if (DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
                    {
                        Rate1Fc = SaleRate;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                        {
                            Rate1Fc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                        }
                        else
                        {
                            Rate1Fc = SaleRate;
                        }
                    }


                    decimal Rate2Fc = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
                    {
                        Rate2Fc = SaleRate;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                        {
                            Rate2Fc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                        }
                        else
                        {
                            Rate2Fc = SaleRate;

                        }

                    }
                    // Rate3 has no fallback, so an empty cell leaves it at 0.
                    decimal Rate3Fc = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
                    {
                        Rate3Fc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                    }
                    int sDisAPch = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                    {
                        sDisAPch = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                    }
                    decimal DiscPer = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                    {
                        DiscPer = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                    }

                    decimal DiscAmount = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                    {
                        DiscAmount = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal Qnty = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        Qnty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    decimal PFree = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        PFree = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    }

                    decimal Total = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                    {
                        Total = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }
                    decimal AltQty = 0;

                    // The alternate quantity is the purchase value of the line: purchase rate
                    // times quantity, with free goods left out. For example, 12.5 × 4 gives 50.
                    AltQty = PRate * Qnty;

                    int sTaxAPch = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                    {
                        sTaxAPch = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                    }
                    decimal sTaxAmount = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                    {
                        sTaxAmount = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                    }
                    string BatchNo = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                    {
                        BatchNo = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                    }
                    string specifyDt = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value != null)
                    {
                        specifyDt = DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value.ToString();
                    }
                    string specifyDt1 = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                    {
                        specifyDt1 = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                    }
                    int headingSys = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                    {
                        headingSys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                    }
                    int orderSys = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                    {
                        orderSys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                    }
                    int PSys = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                    {
                        PSys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                    }
                    int SlNo = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                    {
                        SlNo = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                    }
                    decimal SplDisAmt = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                    {
                        SplDisAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                    }


                    // A row with zero quantity but some free goods still counts. For example,
                    // quantity 0 and free 2 adds one.
                    if (Qnty + PFree > 0)
                    {
                        ChkState++;
                    }

                    // The AllowExpiry filter is applied only when the settings table has rows, so
                    // an empty table leaves the view unfiltered.
                    DataView view = new DataView(GlobalDataTable.PrjSetDt);
                    if (GlobalDataTable.PrjSetDt.Rows.Count > 0)
                    {
                        view.RowFilter = "sname ='AllowExpiry' and active='1'";
                    }



                }
            }
        }


        // insert invmaster, invtran 

        private void SaveData()
        {
            // Resets the shared str array before the header values are built.
            str = new string[9999];
            string InvoiceNo = txtBillNo.Text.Trim();
            // Dates are sent as month/day/year with no zero padding. For example, day 5 of month 3
            // gives "3/5/" followed by the year.
            string BillDate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string Cdate = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            string CInputDate = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();

            // The stored codes are the selected index plus one, so the first item gives 1. With
            // nothing selected the index is -1, which gives 0.
            int SalesType = cmbSaletype.SelectedIndex + 1;
            int PartyType = cmbcrd.SelectedIndex + 1;
            // With no godown selected, the warehouse id stays at "0".
            string WHouse = "0";
            if (cmbGodwn.SelectedValue != null)
            {
                WHouse = cmbGodwn.SelectedValue.ToString();
            }

            string DebitAc = txtPartyName.Text.ToString();
            decimal TAmount = Convert.ToDecimal(txttot.Value);
            int brid = GlobalClass.GlobalBrID;
            int acyear = GlobalClass.GlobalAcYear;
            double discper = txtDiscp.Value;
            string Note = txtNote.Text.Trim();
            int DebitSys = Fn_sysid;
            string phone = mobile;
            string[] Add1 = null;
            // Text before the first slash becomes the first address line and text after it becomes
            // the second. An address with no slash leaves the second line empty. The parts are not
            // trimmed here.
            Add1 = txtAddress.Text.Split('/');
            string Add2 = Add1[0];
            string add3 = "";
            if (Add1.Length > 1)
            {
                add3 = Add1[1];
            }
            string[] Town1 = null;
            Town1 = txtTownCity.Text.Split('/');
            string town = Town1[0];
            string[] Tin1 = null;
            // The third slash-separated part (index 2) becomes the licence number and the second
            // part is not used. For example, "T/P/L" gives tin "T" and licence "L", while "T/P"
            // gives an empty licence.
            Tin1 = txtTinPanLi.Text.Split('/');
            string tin = Tin1[0];
            string lic = "";
            if (Tin1.Length > 2)
            {
                lic = Tin1[2];
            }

            string LineRemarks1 = "";
            string LineRemarks2 = "";
            // A zero debit or credit amount drops the linked note id and clears its text box, so
            // no note id is saved without an amount.
            if (txtDrAmt.Value == 0)
            {
                GDrNoteId = 0;
                txtDrNote.Text = "";
            }
            if (txtCrAmt.Value == 0)
            {
                GCrNoteId = 0;
                txtCrNote.Text = "";
            }

            // The note ids are read only after that reset, so a zero amount is always saved with
            // id 0.
            int crid = GCrNoteId;
            int drid = GDrNoteId;

            string TransAcID = "0";

            // The transport account id defaults to "0" when nothing is selected.
            if (cmbTransAc.SelectedValue != null)
            {
                TransAcID = cmbTransAc.SelectedValue.ToString();
            }
            string WayBillNo = txtWayBilNo.Text.Trim();
            string LrNo = txtLrNo.Text.Trim();
            string TransName = txtTrnsName.Text.Trim();
            int NoCase = txtNoCase.Value;
            double TransAmt = txtTransAmt.Value;
            string TypeOfGoods = txtTypeOfGoods.Text.Trim();

            string LrDate = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
            // The transport combo is cleared only after its value has been read into TransAcID, so
            // clearing it does not change what is saved.
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }




            // The column names are listed in the same order as the values built on the next line.
            LineRemarks1 = "sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname";
            // Each value is wrapped in single quotes and text values go through SqlText. The two
            // bare 0 values sit between discper and the user id, where pydis and site come in the
            // column list. The note text is stored in crnote and the goods type in drvname.
            LineRemarks2 = "'" + SqlText(InvoiceNo) + "','" + SalesType + "','" + PartyType + "','" + VcType + "','" + DebitSys + "','" + SqlText(DebitAc) + "','" + SqlText(Add2) + "','" + SqlText(add3) + "','" + SqlText(town)
                + "','" + SqlText(phone) + "','" + SqlText(tin) + "','" + SqlText(lic) + "','" + TAmount + "','" + crid + "','" + SqlText(Note)
                + "','" + txtCrAmt.Value + "','" + drid + "','" + txtDrAmt.Value + "','" + acyear
                + "','" + discper + "',0,0,'" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID
                + "','" + WHouse + "','" + GlobalClass.GlobalMacAbr + "','" + NoCase + "','" + SqlText(LrNo) + "','" + SqlText(WayBillNo) + "','" + TransAcID + "','" + SqlText(TransName) + "','" + TransAmt + "','" + SqlText(TypeOfGoods) + "'";

            // Turning off the new-row placeholder first keeps the empty entry row out of
            // Rows.Count and out of the line insert.
            DGV_Purchase.AllowUserToAddRows = false;
            if (DGV_Purchase.Rows.Count > 0)
            {
                // The lines are passed to InsertInvtranData before the header goes to NewPurchase.
                InsertInvtranData(brid, CInputDate, BillDate);
            }
            // NewPurchase gets the column list, the value list, the dates and the party id. Its
            // result is kept in resCheck but not checked here.
            bool resCheck = NewPurchase(LineRemarks1, LineRemarks2, VcType, Cdate, BillDate, CInputDate, InvoiceNo, DebitSys.ToString(), LrDate);
        }

        /// <summary>
        /// Saves the same header as SaveData, but inserts invmaster directly with SQL parameters
        /// and takes the new row's identity before the lines are written.
        /// </summary>
        private void SaveDataSinglePur()
        {
            str = new string[9999];
            // The invoice number comes from txtSys before txtSys is replaced with the new bill
            // number below, so @invno gets the earlier text and @sys gets the new number.
            string InvoiceNo = txtSys.Text.Trim();
            string BillDate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string Cdate = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            string CInputDate = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();

            int SalesType = cmbSaletype.SelectedIndex + 1;
            int PartyType = cmbcrd.SelectedIndex + 1;
            string WHouse = "0";
            if (cmbGodwn.SelectedValue != null)
            {
                WHouse = cmbGodwn.SelectedValue.ToString();
            }

            string DebitAc = txtPartyName.Text.ToString();
            decimal TAmount = Convert.ToDecimal(txttot.Value);
            int brid = GlobalClass.GlobalBrID;
            int acyear = GlobalClass.GlobalAcYear;
            double discper = txtDiscp.Value;
            string Note = txtNote.Text.Trim();
            int DebitSys = Fn_sysid;
            string phone = mobile;
            string Add2 = "", add3 = "";
            string[] Add1 = null;
            // Unlike SaveData, both address parts are trimmed here. For example, " A / B / C"
            // gives "A" and "B", and the third part is dropped.
            if (txtAddress.Text.Contains("/"))
            {
                Add1 = txtAddress.Text.Split('/');
                Add2 = Add1[0].Trim();
                add3 = Add1[1].Trim();
            }
            else
            {
                Add2 = txtAddress.Text.Trim();
            }

            string[] Town1 = null;
            Town1 = txtTownCity.Text.Split('/');
            string town = Town1[0];
            string[] Tin1 = null;
            Tin1 = txtTinPanLi.Text.Split('/');
            string tin = Tin1[0];
            string lic = "";
            if (Tin1.Length > 2)
            {
                lic = Tin1[2];
            }

            // Here the note ids are used as they are, with no reset for zero amounts.
            int crid = GCrNoteId;
            int drid = GDrNoteId;

            string TransAcID = "0";

            if (cmbTransAc.SelectedValue != null)
            {
                TransAcID = cmbTransAc.SelectedValue.ToString();
            }
            string WayBillNo = txtWayBilNo.Text.Trim();
            string LrNo = txtLrNo.Text.Trim();
            string TransName = txtTrnsName.Text.Trim();
            int NoCase = txtNoCase.Value;
            double TransAmt = txtTransAmt.Value;
            string TypeOfGoods = txtTypeOfGoods.Text.Trim();

            string LrDate = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
            // As in SaveData, the transport combo is enabled and cleared only after TransAcID has
            // been read.
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }


            // The next bill number comes from GlobalClass.GetBillNoPur for this voucher type,
            // branch and year. It is shown in txtSys and stored in sys.
            string invno = GlobalClass.GetBillNoPur(VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());
            txtSys.Text = invno;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // usrdt and orderdt take the server's getdate(), chdt gets the bill date like invdt,
            // drnote is an empty string, and pydis and site are fixed at 0. The trailing select
            // scope_identity() returns the new invmaster identity.
            cmd.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,drnote,orderdt) values("
                + "@sys,@invno,@invform,@cacr,@vctype,@fn_sysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt,@acyear,@discper,0,0,@usrid,@brnid,@godwnid,@macabr,@nocase,@lrno,@waybilno,@tranid,@tranname,@transamt,@drvname,@rcvdt,@invdt,getdate(),@chdt,@lrdt,'',getdate());select scope_identity()";
            cmd.Parameters.AddWithValue("@sys", invno);
            cmd.Parameters.AddWithValue("@invno", InvoiceNo);
            cmd.Parameters.AddWithValue("@invform", SalesType);
            cmd.Parameters.AddWithValue("@cacr", PartyType);
            cmd.Parameters.AddWithValue("@vctype", VcType);
            cmd.Parameters.AddWithValue("@fn_sysid", DebitSys);
            cmd.Parameters.AddWithValue("@name", DebitAc);
            cmd.Parameters.AddWithValue("@addr1", Add2);
            cmd.Parameters.AddWithValue("@addr2", add3);
            cmd.Parameters.AddWithValue("@town", town);
            // A null mobile number is sent as an empty string, so the parameter always has a
            // value.
            cmd.Parameters.AddWithValue("@mobile", (object)phone ?? "");
            cmd.Parameters.AddWithValue("@tin", tin);
            cmd.Parameters.AddWithValue("@licno", lic);
            cmd.Parameters.AddWithValue("@invamt", TAmount);
            cmd.Parameters.AddWithValue("@crid", crid);
            // The note text goes into crnote and the goods type into drvname, as in SaveData.
            cmd.Parameters.AddWithValue("@crnote", Note);
            cmd.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
            cmd.Parameters.AddWithValue("@drid", drid);
            cmd.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
            cmd.Parameters.AddWithValue("@acyear", acyear);
            cmd.Parameters.AddWithValue("@discper", discper);
            cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@godwnid", WHouse);
            cmd.Parameters.AddWithValue("@macabr", GlobalClass.GlobalMacAbr);
            cmd.Parameters.AddWithValue("@nocase", NoCase);
            cmd.Parameters.AddWithValue("@lrno", LrNo);
            cmd.Parameters.AddWithValue("@waybilno", WayBillNo);
            cmd.Parameters.AddWithValue("@tranid", TransAcID);
            cmd.Parameters.AddWithValue("@tranname", TransName);
            cmd.Parameters.AddWithValue("@transamt", TransAmt);
            cmd.Parameters.AddWithValue("@drvname", TypeOfGoods);
            cmd.Parameters.AddWithValue("@rcvdt", Cdate);
            cmd.Parameters.AddWithValue("@invdt", BillDate);
            cmd.Parameters.AddWithValue("@chdt", BillDate);
            cmd.Parameters.AddWithValue("@lrdt", LrDate);
            // ExecuteScalar returns the value of scope_identity(), which is the identity of the
            // row just inserted.
            var maxid = cmd.ExecuteScalar();
            // The new id is converted through its string form and kept both as a number and as
            // text in the form fields, before the lines are inserted.
            sysnoGlobal = Convert.ToInt32(maxid.ToString());
            sysnoGlobal1 = sysnoGlobal.ToString();
            // The placeholder row is removed before counting, so the insert is skipped when the
            // grid holds no real lines.
            DGV_Purchase.AllowUserToAddRows = false;
            if (DGV_Purchase.Rows.Count > 0)
            {
                // This runs only after the master row exists and sysnoGlobal holds its id.
                InsertInvtranData(brid, CInputDate, BillDate);
            }
        }
    }
}
