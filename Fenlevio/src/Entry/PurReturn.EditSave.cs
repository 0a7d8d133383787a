/*
 * Saves the header and line items of a purchase-return voucher, either into an in-memory header
 * table or straight to SQL Server. CheckInvMast reads the header controls, splits the compound
 * address, town and tin text fields, and writes the values as trimmed strings into one row of
 * dtPurU. That row is the first one marked 'MU' when sysnoGlobal is nonzero and the first one
 * marked 'M' when it is zero; the row is added if none matches. SaveUpdateData writes the same
 * kind of header values with a parameterized UPDATE of invmaster keyed on sysnoGlobal. It then
 * walks DGV_Purchase row by row, updating the invtran lines it already knows and inserting the
 * others, numbering them with a running serial. Both methods depend on shared form state:
 * sysnoGlobal, VcType, Fn_sysid, mobile, GCrNoteId, GDrNoteId and the entry controls.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        #region Check for InvMaster Is Null

        /// <summary>
        /// Copies the header controls into one row of dtPurU and returns with no result. When flag
        /// is 1 it returns at once and leaves the table untouched. Otherwise every value is read
        /// into a local first and only then written to a row, so the write order of the columns
        /// matters only if an assignment throws partway through.
        /// </summary>
        private void CheckInvMast(DataTable dtPurU)
        {
            // Any exception ends the method with no message. A failure while reading the controls
            // leaves dtPurU unchanged. A failure while assigning columns can leave the chosen row
            // partly updated.
            try
            {
                // With flag equal to 1, none of the reads below run, so an unselected combo box or
                // a bad control value cannot raise anything here.
                if (flag == 1)
                    return;
                string inv = txtBillNo.Text.Trim();
                // The date is rebuilt as day/month/year with no zero padding before d2ddDate sees
                // it. For example, day 5 of month 3 starts as "5/3/". The receive date and LR date
                // below are built the same way.
                string Dt_In = GlobalClass.d2ddDate(txtBillDt.Value.Day + "/" + txtBillDt.Value.Month + "/" + txtBillDt.Value.Year);
                string receiveDate = GlobalClass.d2ddDate(txtReceDt.Value.Day + "/" + txtReceDt.Value.Month + "/" + txtReceDt.Value.Year);
                // Combo positions are stored one-based: the first item gives 1, the second gives
                // 2. With no selection, SelectedIndex is -1 and the stored value is 0. The
                // credit/cash combo on the next line follows the same rule.
                int salet = cmbSaletype.SelectedIndex + 1;
                int ca = cmbcrd.SelectedIndex + 1;
                string pname = txtPartyName.Text.ToString();
                // The total is later stored through decimal.ToString(), which uses the current
                // culture. In a culture with a comma decimal separator, 12.5 becomes "12,5" in the
                // row.
                var billTotal = Convert.ToDecimal(txttot.Value);
                int brid = GlobalClass.GlobalBrID;
                int ayid = GlobalClass.GlobalAcYear;
                double dispc = txtDiscp.Value;
                var note = txtNote.Text.Trim();
                int fnid = Fn_sysid;
                var No = mobile;
                var co = new string[2];
                // Address is entered as "line1/line2". Split returns a new array, so the
                // two-element allocation above is replaced. Text with no '/' yields one element,
                // and the second line is then empty.
                co = txtAddress.Text.Split('/');
                var Address1 = co[0];
                var Address2 = co.Length > 1 ? co[1] : "";
                var TC = new string[2];
                // Only the text before the first '/' is kept as the town. Anything after it is
                // dropped.
                TC = txtTownCity.Text.Split('/');
                var Town = TC[0];
                var Tinpan = new string[3];
                // The field is expected as "tin/x/pan". Only the first and third parts are used,
                // and with fewer than three parts the third is empty.
                Tinpan = txtTinPanLi.Text.Split('/');
                // Split always returns at least one element, even for empty text, so index 0 is
                // safe here and for the address and town above. Empty text gives an empty Tin.
                var Tin = Tinpan[0];
                var Pan = Tinpan.Length > 2 ? Tinpan[2] : "";

                var cr = GCrNoteId;
                var dr = GDrNoteId;
                // If the transport combo has no selected value, SelectedValue is null and ToString
                // throws. The outer catch then returns before any row is touched.
                var trid = cmbTransAc.SelectedValue.ToString();
                var Wrno = txtWayBilNo.Text.Trim();
                var Lrno = txtLrNo.Text.Trim();
                var Trname = txtTrnsName.Text.Trim();
                var NoCase = txtNoCase.Value;
                var TAmt = txtTransAmt.Value;
                var Tygd = txtTypeOfGoods.Text.Trim();
                var LrDt = GlobalClass.d2ddDate(txtLrDt.Value.Day + "/" + txtLrDt.Value.Month + "/" + txtLrDt.Value.Year);

                // A nonzero sysnoGlobal selects the 'MU' row. Zero selects the 'M' row. The two
                // branches differ only in the marker they look for and in how a missing row is
                // detected.
                if (sysnoGlobal != 0)
                {
                    // DataTable.Select returns every row whose M column equals 'MU'. Only the
                    // first match is updated, and any further matches keep their old values.
                    var ro = dtPurU.Select("M = 'MU'");
                    if (ro.Length > 0)
                    {
                        // The existing row keeps its M and sys values. Only the data columns below
                        // are overwritten, and each receives a trimmed string.
                        ro[0]["vctype"] = VcType.ToString().Trim();
                        ro[0]["invno"] = inv.Trim();
                        ro[0]["invform"] = salet.ToString().Trim();
                        ro[0]["cacr"] = ca.ToString().Trim();
                        ro[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        ro[0]["name"] = pname.Trim();
                        ro[0]["addr1"] = Address1.Trim();
                        ro[0]["addr2"] = Address2.Trim();
                        ro[0]["town"] = Town.Trim();
                        ro[0]["mobile"] = No.Trim();
                        ro[0]["tin"] = Tin.Trim();
                        ro[0]["licno"] = Pan.Trim();
                        ro[0]["invamt"] = billTotal.ToString().Trim();
                        ro[0]["crid"] = cr.ToString().Trim();
                        ro[0]["crnote"] = note.Trim();
                        ro[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        ro[0]["drid"] = dr.ToString().Trim();
                        ro[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        ro[0]["acyear"] = ayid.ToString().Trim();
                        ro[0]["discper"] = dispc.ToString().Trim();
                        ro[0]["rcvdt"] = receiveDate.Trim();
                        ro[0]["invdt"] = Dt_In.Trim();
                        // AllowModify is stored through ToString() alone, without the Trim applied
                        // to the other columns.
                        ro[0]["AlwModify"] = AllowModify.ToString();
                        ro[0]["trnid"] = trid.Trim();
                        ro[0]["WayBilNo"] = Wrno.Trim();
                        ro[0]["LrNo"] = Lrno.Trim();
                        ro[0]["TrnsName"] = Trname.Trim();
                        ro[0]["NoCase"] = NoCase.ToString().Trim();
                        ro[0]["TransAmt"] = TAmt.ToString().Trim();
                        ro[0]["TypeOfGoods"] = Tygd.Trim();
                        ro[0]["LrDt"] = LrDt.Trim();
                    }
                    else
                    {
                        // No 'MU' row exists yet, so a new one is built with the marker and the
                        // current sysnoGlobal as its sys key.
                        var newPurU = dtPurU.NewRow();
                        newPurU["M"] = "MU".Trim();
                        newPurU["sys"] = sysnoGlobal;
                        newPurU["vctype"] = VcType.ToString().Trim();
                        newPurU["invno"] = inv.Trim();
                        newPurU["invform"] = salet.ToString().Trim();
                        newPurU["cacr"] = ca.ToString().Trim();
                        newPurU["fn_sysid"] = Fn_sysid.ToString().Trim();
                        newPurU["name"] = pname.Trim();
                        newPurU["addr1"] = Address1.Trim();
                        newPurU["addr2"] = Address2.Trim();
                        newPurU["town"] = Town.Trim();
                        newPurU["mobile"] = No.Trim();
                        newPurU["tin"] = Tin.Trim();
                        newPurU["licno"] = Pan.Trim();
                        newPurU["invamt"] = billTotal.ToString().Trim();
                        newPurU["crid"] = cr.ToString().Trim();
                        newPurU["crnote"] = note.Trim();
                        newPurU["cramt"] = txtCrAmt.Value.ToString().Trim();
                        newPurU["drid"] = dr.ToString().Trim();
                        newPurU["dramt"] = txtDrAmt.Value.ToString().Trim();
                        newPurU["acyear"] = ayid.ToString().Trim();
                        newPurU["discper"] = dispc.ToString().Trim();
                        newPurU["rcvdt"] = receiveDate.Trim();
                        newPurU["invdt"] = Dt_In.Trim();
                        newPurU["AlwModify"] = AllowModify.ToString();
                        newPurU["trnid"] = trid.Trim();
                        newPurU["WayBilNo"] = Wrno.Trim();
                        newPurU["LrNo"] = Lrno.Trim();
                        newPurU["TrnsName"] = Trname.Trim();
                        newPurU["NoCase"] = NoCase.ToString().Trim();
                        newPurU["TransAmt"] = TAmt.ToString().Trim();
                        newPurU["TypeOfGoods"] = Tygd.Trim();
                        newPurU["LrDt"] = LrDt.Trim();
                        // The new row is appended to dtPurU with row state Added. Nothing is sent
                        // to a database here.
                        dtPurU.Rows.Add(newPurU);
                    }

                }
                else
                {
                    // Here a missing row is found by exception. When Select finds no 'M' row,
                    // ro[0] throws and the catch block adds one. Any other exception raised inside
                    // this try also lands in that catch, after some columns of an existing 'M' row
                    // may already have been set.
                    try
                    {
                        var ro = dtPurU.Select("M = 'M'");
                        ro[0]["vctype"] = VcType.ToString().Trim();
                        ro[0]["invno"] = inv.Trim();
                        ro[0]["invform"] = salet.ToString().Trim();
                        ro[0]["cacr"] = ca.ToString().Trim();
                        ro[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        ro[0]["name"] = pname.Trim();
                        ro[0]["addr1"] = Address1.Trim();
                        ro[0]["addr2"] = Address2.Trim();
                        ro[0]["town"] = Town.Trim();
                        ro[0]["mobile"] = No.Trim();
                        ro[0]["tin"] = Tin.Trim();
                        ro[0]["licno"] = Pan.Trim();
                        ro[0]["invamt"] = billTotal.ToString().Trim();
                        ro[0]["crid"] = cr.ToString().Trim();
                        ro[0]["crnote"] = note.Trim();
                        ro[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        ro[0]["drid"] = dr.ToString().Trim();
                        ro[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        ro[0]["acyear"] = ayid.ToString().Trim();
                        ro[0]["discper"] = dispc.ToString().Trim();
                        ro[0]["rcvdt"] = receiveDate.Trim();
                        ro[0]["invdt"] = Dt_In.Trim();
                        ro[0]["AlwModify"] = AllowModify.ToString();
                        ro[0]["trnid"] = trid.Trim();
                        ro[0]["WayBilNo"] = Wrno.Trim();
                        ro[0]["LrNo"] = Lrno.Trim();
                        ro[0]["TrnsName"] = Trname.Trim();
                        ro[0]["NoCase"] = NoCase.ToString().Trim();
                        ro[0]["TransAmt"] = TAmt.ToString().Trim();
                        ro[0]["TypeOfGoods"] = Tygd.Trim();
                        ro[0]["LrDt"] = LrDt.Trim();
                    }
                    catch
                        {
                        var newPurU = dtPurU.NewRow();
                        newPurU["M"] = "M".Trim();
                        // In this branch sysnoGlobal is 0, so a new 'M' row always gets sys 0.
                        newPurU["sys"] = sysnoGlobal;
                        newPurU["vctype"] = VcType.ToString().Trim();
                        newPurU["invno"] = inv.Trim();
                        newPurU["invform"] = salet.ToString().Trim();
                        newPurU["cacr"] = ca.ToString().Trim();
                        newPurU["fn_sysid"] = Fn_sysid.ToString().Trim();
                        newPurU["name"] = pname.Trim();
                        newPurU["addr1"] = Address1.Trim();
                        newPurU["addr2"] = Address2.Trim();
                        newPurU["town"] = Town.Trim();
                        newPurU["mobile"] = No.Trim();
                        newPurU["tin"] = Tin.Trim();
                        newPurU["licno"] = Pan.Trim();
                        newPurU["invamt"] = billTotal.ToString().Trim();
                        newPurU["crid"] = cr.ToString().Trim();
                        newPurU["crnote"] = note.Trim();
                        newPurU["cramt"] = txtCrAmt.Value.ToString().Trim();
                        newPurU["drid"] = dr.ToString().Trim();
                        newPurU["dramt"] = txtDrAmt.Value.ToString().Trim();
                        newPurU["acyear"] = ayid.ToString().Trim();
                        newPurU["discper"] = dispc.ToString().Trim();
                        newPurU["rcvdt"] = receiveDate.Trim();
                        newPurU["invdt"] = Dt_In.Trim();
                        newPurU["AlwModify"] = AllowModify.ToString();
                        newPurU["trnid"] = trid.Trim();
                        newPurU["WayBilNo"] = Wrno.Trim();
                        newPurU["LrNo"] = Lrno.Trim();
                        newPurU["TrnsName"] = Trname.Trim();
                        newPurU["NoCase"] = NoCase.ToString().Trim();
                        newPurU["TransAmt"] = TAmt.ToString().Trim();
                        newPurU["TypeOfGoods"] = Tygd.Trim();
                        newPurU["LrDt"] = LrDt.Trim();
                        dtPurU.Rows.Add(newPurU);
                    }


                }
            }
            catch
            {
            }

        }
        #endregion


        #region if UpdateMode is Active
        /// <summary>
        /// Writes an edited voucher straight to SQL Server. It first updates the invmaster header
        /// row whose sysno equals sysnoGlobal. It then updates or inserts one invtran line for each
        /// grid row with a positive quantity. No transaction is opened, so every statement is
        /// committed on its own as soon as it runs.
        /// </summary>
        private void SaveUpdateData(string locide)
        {
            var inv = txtBillNo.Text.Trim();
            // The bill date supplies both @invdt and @chdt below. Dt_InputC supplies @usrdt.
            var Dt_In = GlobalClass.YYYY_MM_DD(txtBillDt);
             // The current time, not txtReceDt, becomes @rcvdt in the header update.
             var dt_In_Out = GlobalClass.YYYY_MM_DD(DateTime.Now);
            var Dt_In_C = GlobalClass.YYYY_MM_DD(Dt_InputC);

            var salet = cmbSaletype.SelectedIndex + 1;
            var ca = cmbcrd.SelectedIndex + 1;
            var pname = txtPartyName.Text.ToString().Trim();
            var billTotal = Convert.ToDecimal(txttot.Value);
            var brid = GlobalClass.GlobalBrID;
            var ayid = GlobalClass.GlobalAcYear;
            double dispc = txtDiscp.Value;
            var note = txtNote.Text.Trim();
            var fnid = Fn_sysid;
            var No = mobile;
            // Same "part/part" parsing as CheckInvMast. Input with no '/' leaves the second
            // part empty.
            var co = new string[2];
            // Trim is applied here as the parts are taken, whereas CheckInvMast trims them when
            // writing the row. Tin and Pan are not trimmed in this method.
            co = txtAddress.Text.Split('/');
            var Address1 = co[0].Trim();
            var Address2 = co.Length > 1 ? co[1].Trim() : "";
            var TC = new string[2];
            TC = txtTownCity.Text.Split('/');
            var Town = TC[0].Trim();
            var Tinpan = new string[3];
            Tinpan = txtTinPanLi.Text.Split('/');
            var Tin = Tinpan[0];
            var Pan = Tinpan.Length > 2 ? Tinpan[2] : "";
            var cr = GCrNoteId;
            var dr = GDrNoteId;
            // The statement writes the header columns only. The transport fields that CheckInvMast
            // stores (trnid, WayBilNo, LrNo, TrnsName, NoCase, TransAmt, TypeOfGoods, LrDt) are
            // not part of it.
            string cm1 = "update invmaster set vctype=@vctype,invno=@invno,invform=@invform,cacr=@cacr,fn_sysid=@fn_sysid,name=@name,addr1=@addr1," +
                       "addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt,crid=@crid,crnote=@crnote,cramt=@cramt," +
                       "drid=@drid,dramt=@dramt,acyear=@acyear,discper=@discper,invdt=@invdt,usrdt=@usrdt,chdt=@chdt,rcvdt=@rcvdt where sysno=@sysno";

            // The UPDATE runs as the adapter's select command through Fill. It returns no result
            // set, so dt stays empty. Fill opens the connection if it is closed and restores that
            // state afterwards.
            var adp = new System.Data.SqlClient.SqlDataAdapter(cm1, GlobalClassSqlSev.Sqlcon);
            var prm = adp.SelectCommand.Parameters;
            prm.AddWithValue("@vctype", Convert.ToString(VcType) ?? "");
            prm.AddWithValue("@invno", inv);
            prm.AddWithValue("@invform", salet);
            prm.AddWithValue("@cacr", ca);
            prm.AddWithValue("@fn_sysid", fnid);
            prm.AddWithValue("@name", pname);
            prm.AddWithValue("@addr1", Address1);
            prm.AddWithValue("@addr2", Address2);
            prm.AddWithValue("@town", Town);
            // A parameter whose value is null is treated by SQL Server as not supplied, so a null
            // mobile is sent as an empty string.
            prm.AddWithValue("@mobile", No ?? "");
            prm.AddWithValue("@tin", Tin);
            prm.AddWithValue("@licno", Pan);
            prm.AddWithValue("@invamt", billTotal);
            prm.AddWithValue("@crid", cr);
            prm.AddWithValue("@crnote", note);
            prm.AddWithValue("@cramt", txtCrAmt.Value);
            prm.AddWithValue("@drid", dr);
            prm.AddWithValue("@dramt", txtDrAmt.Value);
            prm.AddWithValue("@acyear", ayid);
            prm.AddWithValue("@discper", dispc);
            prm.AddWithValue("@invdt", Dt_In);
            prm.AddWithValue("@usrdt", Dt_In_C);
            prm.AddWithValue("@chdt", Dt_In);
            prm.AddWithValue("@rcvdt", dt_In_Out);
            prm.AddWithValue("@sysno", sysnoGlobal);
            var dt = new System.Data.DataTable();
            // The header is committed here, before any line is processed. An exception in the loop
            // below, for example from a non-numeric cell, leaves the header and all earlier lines
            // already saved.
            adp.Fill(dt);

            // Turning this off removes the grid's blank new-row placeholder, so Rows.Count covers
            // only real rows and the loop never reads that empty row.
            DGV_Purchase.AllowUserToAddRows = false;
            // Serial number for slno. It counts grid rows that have any quantity or free quantity,
            // in grid order.
            int sn = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                string size = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                {
                    size = DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString();
                    size = GlobalClass.ReplaceText(size);
                }

                int sqper = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                {
                    // The value is converted through its text, so a non-numeric entry throws
                    // FormatException. This method does not catch it.
                    sqper = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                }

                string MarkUnit = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                {
                    MarkUnit = DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString();
                    MarkUnit = GlobalClass.ReplaceText(MarkUnit);
                }

                string batchno = "";
                if (txtBillNo.Text != "")
                {
                    batchno = txtBillNo.Text;
                }

                string Type = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                {
                    Type = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                    Type = GlobalClass.ReplaceText(Type);
                }

                // Unit defaults to the text "0". The other text fields default to an empty string.
                string Unit = "0";
                if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                {
                    Unit = DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString();
                    Unit = GlobalClass.ReplaceText(Unit);
                }
                int Stype = 0;
                if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                {
                    Stype = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                }

                decimal pRate = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                {
                    pRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                }
                decimal mrp = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                {
                    mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                }
                decimal retRate = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
                {
                    retRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                }
                // StkRate1 is the value actually sent as @stkrate. When the stock-rate cell is
                // empty it falls back to the purchase rate: a purchase rate of 12.50 with no stock
                // rate sends 12.50. StkRate is set only when the cell has a value.
                decimal StkRate = 0;
                decimal StkRate1 = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value != null)
                {
                    StkRate1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                    StkRate = StkRate1;
                }
                else
                {
                    StkRate1 = pRate;
                }
                // The transfer rate falls back to the purchase rate in the same way when its cell
                // is empty.
                decimal TrnRate = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value != null)
                {
                    TrnRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                }
                else
                {
                    TrnRate = pRate;
                }

                // Rate1 and Rate2 fall back to the return rate rather than the purchase rate. With
                // ColumnReRate at 20 and both cells empty, both are sent as 20.
                decimal Rate1 = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value != null)
                {
                    Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                }
                else
                {
                    Rate1 = retRate;
                }

                decimal Rate2 = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value != null)
                {
                    Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                }
                else
                {
                    Rate2 = retRate;
                }

                decimal disper = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                {
                    disper = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                }

                decimal disamnt = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                {
                    disamnt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                }

                decimal qnty = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                {
                    qnty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                }

                decimal free = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                {
                    free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                }

                decimal amt = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                {
                    amt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                }
                // The rq value is purchase rate times quantity, with free quantity left out. For
                // example, 12.50 × 4 gives 50.00, whatever is in the free cell.
                decimal reduceRateTotal = 0;
                reduceRateTotal = pRate * qnty;
                int taxid = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                {
                    taxid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                }

                decimal vatAmt = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                {
                    vatAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                }

                int fn = 0;
                if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                {
                    fn = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                }

                string BatchId = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                {
                    BatchId = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                }

                // The ColumnId text becomes @locrec, which together with sysno picks the invtran
                // line to update.
                string locidee = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                {
                    locidee = DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString();
                }

                int sysprd = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                {
                    sysprd = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                }
                decimal SDisc = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                {
                    SDisc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                }

                // The serial advances for free-only rows too, but only rows with a positive
                // quantity are written. Rows with qty 3, then qty 0 and free 2, then qty 1 are
                // saved with slno 1 and 3.
                if (qnty + free > 0)
                {
                    sn = sn + 1;
                }
               
                // Rows with zero or negative quantity are neither updated nor inserted. This loop
                // also deletes nothing, so an invtran line already stored for such a row keeps its
                // old values.
                if (qnty > 0)
                {
                    // A value in ColumnSysno marks a line already stored in invtran, so it is
                    // updated rather than inserted.
                    if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                    {
                        // The update rewrites the rates, amounts and serial, but leaves BatchId,
                        // batchno, Usrid and brnid as they were stored.
                        cm1 = "update invtran set stype=@stype,slno=@slno,qty=@qty,free=@free,retrate=@retrate,prate=@prate,stkrate=@stkrate," +
                              "trnrate=@trnrate,mrp=@mrp,disper=@disper,rq=@rq,disamnt=@disamnt,amt=@amt,taxid=@taxid,fn_sysid=@fn_sysid," +
                              "othtax=@othtax,expmnth=@expmnth,remarks=@remarks,sqper=@sqper,rate1=@rate1,rate2=@rate2,unitId=@unitId," +
                              "chldt=@chldt,usrdt=@usrdt where sysno=@sysno and locrec=@locrec";

                        adp = new System.Data.SqlClient.SqlDataAdapter(cm1, GlobalClassSqlSev.Sqlcon);
                        prm = adp.SelectCommand.Parameters;
                        prm.AddWithValue("@stype", Stype);
                        prm.AddWithValue("@slno", sn);
                        prm.AddWithValue("@qty", qnty);
                        prm.AddWithValue("@free", free);
                        prm.AddWithValue("@retrate", retRate);
                        prm.AddWithValue("@prate", pRate);
                        prm.AddWithValue("@stkrate", StkRate1);
                        prm.AddWithValue("@trnrate", TrnRate);
                        prm.AddWithValue("@mrp", mrp);
                        prm.AddWithValue("@disper", disper);
                        prm.AddWithValue("@rq", reduceRateTotal);
                        prm.AddWithValue("@disamnt", disamnt);
                        prm.AddWithValue("@amt", amt);
                        prm.AddWithValue("@taxid", taxid);
                        prm.AddWithValue("@fn_sysid", fn);
                        prm.AddWithValue("@othtax", vatAmt);
                        prm.AddWithValue("@expmnth", size);
                        prm.AddWithValue("@remarks", MarkUnit);
                        prm.AddWithValue("@sqper", sqper);
                        prm.AddWithValue("@rate1", Rate1);
                        prm.AddWithValue("@rate2", Rate2);
                        prm.AddWithValue("@unitId", Unit);
                        prm.AddWithValue("@chldt", Dt_In);
                        prm.AddWithValue("@usrdt", Dt_In_C);
                        // The sysno key comes from sysnoGlobal, not from the ColumnSysno cell. The
                        // cell only decides which branch runs.
                        prm.AddWithValue("@sysno", sysnoGlobal);
                        prm.AddWithValue("@locrec", locidee);
                        adp.Fill(dt);
                    }
                    else if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value == null)
                    {
                        cm1 = "Insert into invtran(sysno,BatchId,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,unitId,chldt,usrdt) values " +
                              "(@sysno,@BatchId,@batchno,@qty,@free,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@othtax,@Usrid,@brnid,@slno,@expmnth,@remarks,@sqper,@rate1,@rate2,@unitId,@chldt,@usrdt)";

                        adp = new System.Data.SqlClient.SqlDataAdapter(cm1, GlobalClassSqlSev.Sqlcon);
                        prm = adp.SelectCommand.Parameters;
                        // The new line is linked to the header through sysnoGlobal.
                        prm.AddWithValue("@sysno", sysnoGlobal);
                        prm.AddWithValue("@BatchId", BatchId);
                        // The batchno column is filled from the row's ColumnType text.
                        prm.AddWithValue("@batchno", Type);
                        prm.AddWithValue("@qty", qnty);
                        prm.AddWithValue("@free", free);
                        prm.AddWithValue("@retrate", retRate);
                        prm.AddWithValue("@prate", pRate);
                        prm.AddWithValue("@stkrate", StkRate1);
                        prm.AddWithValue("@trnrate", TrnRate);
                        prm.AddWithValue("@mrp", mrp);
                        prm.AddWithValue("@disper", disper);
                        prm.AddWithValue("@rq", reduceRateTotal);
                        prm.AddWithValue("@disamnt", disamnt);
                        prm.AddWithValue("@amt", amt);
                        prm.AddWithValue("@stype", Stype);
                        prm.AddWithValue("@taxid", taxid);
                        prm.AddWithValue("@fn_sysid", fn);
                        prm.AddWithValue("@othtax", vatAmt);
                        // The user and branch are recorded only on insert, taken from the global
                        // session values.
                        prm.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
                        prm.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        prm.AddWithValue("@slno", sn);
                        prm.AddWithValue("@expmnth", size);
                        prm.AddWithValue("@remarks", MarkUnit);
                        prm.AddWithValue("@sqper", sqper);
                        prm.AddWithValue("@rate1", Rate1);
                        prm.AddWithValue("@rate2", Rate2);
                        prm.AddWithValue("@unitId", Unit);
                        prm.AddWithValue("@chldt", Dt_In);
                        prm.AddWithValue("@usrdt", Dt_In_C);
                        // Each line runs as its own command through the shared connection, just
                        // like the header update.
                        adp.Fill(dt);
                    }

                }
            }
        }
        #endregion
    }
}
