/*
 * Saves the stock-adjustment grid into the database as batch records and stock movements, and
 * records the value a batch-grid cell held before it was edited. The save button runs SaveGridData
 * on DgvBatch. It first rejects the whole grid if any expiry month is non-empty and not five
 * characters long. It then uses the shared connection GlobalClassSqlSev.Sqlcon to create an
 * invmaster header when invmstid is "0", and writes invtran movements tagged with that header plus
 * batchinfo inserts or updates, row by row. Rows with a batch id are updated by that id; rows
 * without one are first matched against existing batches by a stored procedure chosen by
 * GlobalClass.AlowFarma. The statements run one by one with no transaction, so an exception
 * partway through keeps the rows written before it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Admin
{
    public partial class StockAdjustment : Form
    {
        /// <summary>
        /// Writes each row of DgvName into batchinfo and invtran in two passes: a validation pass
        /// that can stop before any database work, then a save pass that handles each row on its
        /// own. Quantities come from ColClstk and ColCldfstk, with ColClstk1 and ColCldfstk1
        /// holding the values to take differences against. The unit, the fallback stock group and
        /// the product key come from the form rather than from the row. It returns nothing, so a
        /// caller cannot tell a rejected grid from a finished save.
        /// </summary>
        private void SaveGridData(DataGridView DgvName)
        {
            // Validation covers every row before the connection is touched, so one bad expiry
            // month (for example "7/26", four characters) stops the save with nothing written. An
            // empty cell passes, because Convert.ToString turns a null value into "".
            for (int r = 0; r < DgvName.Rows.Count; r++)
            {
                string chkmnth = Convert.ToString(DgvName.Rows[r].Cells["ColExpmnth"].Value);
                if (chkmnth != "" && chkmnth.Length != 5)
                {
                    MessageBox.Show("Invalid Expiry Date", "Message");
                    // The cell that gets focus is in DgvBatch at the failing row index, which is
                    // the checked row when the caller passes DgvBatch itself, as btnsave_Click
                    // does.
                    DgvBatch.CurrentCell = DgvBatch.Rows[r].Cells["ColExpmnth"];
                    DgvBatch.Focus();
                    return;
                }
            }
            // The shared connection is opened only when its state reads "Closed"; any other state
            // is left as it is, and the connection stays open after the save.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed") GlobalClassSqlSev.Sqlcon.Open();
            // unitid defaults to 1 and otherwise takes the UnitId of DgvPrd's current row. The
            // same unit then serves every grid row, both in the Qnty2Lose/Lose2Qnty conversions
            // and in the unitid column of each invtran row.
            decimal unitid = 1;
            if ((DgvPrd.Rows.Count > 0) && DgvPrd.CurrentRow.Cells["UnitId"].Value != null)
                unitid = Convert.ToDecimal(DgvPrd.CurrentRow.Cells["UnitId"].Value);
            // Each row is read into locals with defaults first, so null cells never reach the SQL
            // as null: text fields become "", and stkgrpid and locbatchid become "0".
            for (int i = 0; i < DgvName.Rows.Count; i++)
            {
                string hsncode = "";
                string prdbarcd = "";
                string stkgrpid = "0";
                string batchno = "";
                string size = "";
                string barcode = "";
                string expdt = "";
                string expmnth = "";
                string batchid = "";
                string sysprd = "";
                string locbatchid = "0";
                if (DgvName.Rows[i].Cells["ColHSNCode"].Value != null)
                    hsncode = DgvName.Rows[i].Cells["ColHSNCode"].Value.ToString();
                // locbatchid keeps "0" for both a null and an empty cell, while most text fields
                // guard only against null.
                if (DgvName.Rows[i].Cells["locbatchid"].Value != null && DgvName.Rows[i].Cells["locbatchid"].Value.ToString() != "") locbatchid = DgvName.Rows[i].Cells["locbatchid"].Value.ToString();
                if (DgvName.Rows[i].Cells["Colprdbarcd"].Value != null) prdbarcd = DgvName.Rows[i].Cells["Colprdbarcd"].Value.ToString();
                // A non-null but empty stock group falls back to the stkgrpid of DgvPrd's current
                // row; a null cell keeps "0".
                if (DgvName.Rows[i].Cells["ColStkgrpid"].Value != null)
                {
                    stkgrpid = DgvName.Rows[i].Cells["ColStkgrpid"].Value.ToString();
                    if (stkgrpid == "") stkgrpid = DgvPrd.CurrentRow.Cells["stkgrpid"].Value.ToString();
                }
                if (DgvName.Rows[i].Cells["Colbatchid"].Value != null)
                    batchid = DgvName.Rows[i].Cells["Colbatchid"].Value.ToString();
                if (DgvName.Rows[i].Cells["ColSysprd"].Value != null) sysprd = DgvName.Rows[i].Cells["ColSysprd"].Value.ToString();
                if (DgvName.Rows[i].Cells["ColBatchno"].Value != null)
                    batchno = DgvName.Rows[i].Cells["ColBatchno"].Value.ToString();
                if (DgvName.Rows[i].Cells["ColSize"].Value != null)
                    size = DgvName.Rows[i].Cells["ColSize"].Value.ToString();
                if (DgvName.Rows[i].Cells["ColBarcode"].Value != null)
                    barcode = DgvName.Rows[i].Cells["ColBarcode"].Value.ToString();
                if (DgvName.Rows[i].Cells["ColExpmnth"].Value != null)
                    expmnth = DgvName.Rows[i].Cells["ColExpmnth"].Value.ToString();
                // "1900-01-01" is the date stored in batchinfo.expdt for rows with no expiry
                // month.
                expdt = "1900-01-01";
                // The month is read as a two-digit month, then a two-digit year, with the middle
                // character ignored. For "07/26", Substring(3,2) is "26" and Substring(0,2) is
                // "07", so expdt becomes "2026-07-01". The year is always placed in the 2000s.
                if (expmnth.Length == 5)
                    expdt = "20" + expmnth.Substring(3, 2) + "-" + expmnth.Substring(0, 2) + "-01";
                // Any other non-empty length has already stopped the save before the loop, so no
                // row is saved with an invalid month.
                if (expmnth != "" && expmnth.Length != 5)
                {
                    MessageBox.Show("Invalid Expiry Date", "Message");
                    DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["ColExpmnth"];
                    DgvBatch.Focus();
                }
                // Each rate is a double and each quantity below is a decimal. A null or empty cell
                // gives 0, while non-numeric text makes Convert throw, ending the save with
                // earlier rows already written.
                double prate = 0;
                if (DgvName.Rows[i].Cells["ColPRate"].Value != null && DgvName.Rows[i].Cells["ColPRate"].Value.ToString() != "")
                    prate = Convert.ToDouble(DgvName.Rows[i].Cells["ColPRate"].Value);
                else
                    prate = 0;
                double retrate = 0;
                if (DgvName.Rows[i].Cells["ColRetrate"].Value != null && DgvName.Rows[i].Cells["ColRetrate"].Value.ToString() != "")
                    retrate = Convert.ToDouble(DgvName.Rows[i].Cells["ColRetrate"].Value);
                else
                    retrate = 0;
                double mrp = 0;
                if (DgvName.Rows[i].Cells["ColMRP"].Value != null && DgvName.Rows[i].Cells["ColMRP"].Value.ToString() != "")
                    mrp = Convert.ToDouble(DgvName.Rows[i].Cells["ColMRP"].Value);
                else
                    mrp = 0;
                double saldis = 0;
                if (DgvName.Rows[i].Cells["ColSdisc"].Value != null && DgvName.Rows[i].Cells["ColSdisc"].Value.ToString() != "")
                    saldis = Convert.ToDouble(DgvName.Rows[i].Cells["ColSdisc"].Value);
                else
                    saldis = 0;
                double stkrate = 0;
                if (DgvName.Rows[i].Cells["ColStkRate"].Value != null && DgvName.Rows[i].Cells["ColStkRate"].Value.ToString() != "")
                    stkrate = Convert.ToDouble(DgvName.Rows[i].Cells["ColStkRate"].Value);
                else
                    stkrate = 0;
                double transrate = 0;
                if (DgvName.Rows[i].Cells["ColTransRate"].Value != null && DgvName.Rows[i].Cells["ColTransRate"].Value.ToString() != "")
                    transrate = Convert.ToDouble(DgvName.Rows[i].Cells["ColTransRate"].Value);
                else
                    transrate = 0;
                double rate1 = 0;
                if (DgvName.Rows[i].Cells["ColRate1"].Value != null && DgvName.Rows[i].Cells["ColRate1"].Value.ToString() != "")
                    rate1 = Convert.ToDouble(DgvName.Rows[i].Cells["ColRate1"].Value);
                else
                    rate1 = 0;
                double rate2 = 0;
                if (DgvName.Rows[i].Cells["ColRate2"].Value != null && DgvName.Rows[i].Cells["ColRate2"].Value.ToString() != "")
                    rate2 = Convert.ToDouble(DgvName.Rows[i].Cells["ColRate2"].Value);
                else
                    rate2 = 0;

                // clstk and cldfstk are the new closing quantities typed into the grid. The
                // ColClstk1 and ColCldfstk1 values read next are what the existing-batch branch
                // subtracts from them.
                decimal clstk = 0;
                if (DgvName.Rows[i].Cells["ColClstk"].Value != null && DgvName.Rows[i].Cells["ColClstk"].Value.ToString() != "")
                    clstk = Convert.ToDecimal(DgvName.Rows[i].Cells["ColClstk"].Value);
                else
                    clstk = 0;
                decimal cldfstk = 0;
                if (DgvName.Rows[i].Cells["ColCldfstk"].Value != null && DgvName.Rows[i].Cells["ColCldfstk"].Value.ToString() != "")
                    cldfstk = Convert.ToDecimal(DgvName.Rows[i].Cells["ColCldfstk"].Value);
                else
                    cldfstk = 0;
                decimal prvclstk = 0;
                if (DgvName.Rows[i].Cells["ColClstk1"].Value != null && DgvName.Rows[i].Cells["ColClstk1"].Value.ToString() != "")
                    prvclstk = Convert.ToDecimal(DgvName.Rows[i].Cells["ColClstk1"].Value);
                else
                    prvclstk = 0;
                decimal prvcldfstk = 0;
                if (DgvName.Rows[i].Cells["ColCldfstk1"].Value != null && DgvName.Rows[i].Cells["ColCldfstk1"].Value.ToString() != "")
                    prvcldfstk = Convert.ToDecimal(DgvName.Rows[i].Cells["ColCldfstk1"].Value);
                else
                    prvcldfstk = 0;
                // The header is created the first time the loop reaches a row while invmstid is
                // "0", before the row is checked for anything to write, so even a grid whose rows
                // write nothing leaves a header. Later rows skip this step because invmstid then
                // holds the new id, and every invtran row of the save carries that id in sysno.
                if (invmstid == "0")
                {
                    string indate = GlobalClass.YYYY_MM_DD(DateTime.Now);
                    // The header is written with vctype '13'. Every date column gets today's date
                    // from GlobalClass.YYYY_MM_DD, usrdt gets the server time, and crnote and
                    // drnote are empty. The trailing select scope_identity returns the identity
                    // generated by this insert in the same batch.
                    SqlCommand cmd = new SqlCommand("insert into invmaster (vctype,acyear,Usrid,brnid,invdt,rcvdt,duedt,usrdt,chdt,orderdt,lrdt,formdt,crnote,drnote) values ('13','" + GlobalClass.GlobalAcYear + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + indate + "','" + indate + "','" + indate + "',getdate(),'" + indate + "','" + indate + "','" + indate + "','" + indate + "','','');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                    object ob = cmd.ExecuteScalar();
                    // The identity comes back as a number; it is kept as text and later
                    // concatenated into each insert as a quoted value.
                    invmstid = ob.ToString();
                }

                // A non-empty batch id means the row edits an existing batch: the movements
                // written are changes from the previous quantities, and the batch is updated by
                // that id.
                if (DgvName.Rows[i].Cells["Colbatchid"].Value != null && DgvName.Rows[i].Cells["Colbatchid"].Value.ToString() != "")
                {
                    // Both sides go through Qnty2Lose with the same unit before the subtraction,
                    // and the result is turned back with Lose2Qnty, so the difference is taken in
                    // Qnty2Lose's terms rather than on the raw decimals. diffcldfstk is built the
                    // same way from the ColCldfstk pair.
                    decimal diffclstk = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(clstk, unitid) - GlobalClass.Qnty2Lose(prvclstk, unitid), unitid);
                    decimal diffcldfstk = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(cldfstk, unitid) - GlobalClass.Qnty2Lose(prvcldfstk, unitid), unitid);
                    string cmdstr = "";
                    // A movement is written only for a non-zero change: a ColClstk change gives an
                    // stype 10 row and a ColCldfstk change an stype 14 row. Both are appended to
                    // one command, so a row that changed both columns writes two invtran rows in
                    // one round trip.
                    if (diffclstk != 0)
                        cmdstr = "insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt,stkgrpid,prdbarcd) values (@hsncode,@batchno,'" + mrp + "',@expmnth,'" + retrate + "','" + prate + "','"+diffclstk+"','10','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + unitid + "',@batchid,'" + invmstid + "',getdate(),@stkgrpid,@prdbarcd);";
                    if (diffcldfstk != 0)
                        cmdstr = cmdstr + "insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt,stkgrpid,prdbarcd) values (@hsncode,@batchno,'" + mrp + "',@expmnth,'" + retrate + "','" + prate + "','"+diffcldfstk+"','14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + unitid + "',@batchid,'" + invmstid + "',getdate(),@stkgrpid,@prdbarcd);";
                    // With no change in either quantity, no invtran row is written, but the
                    // batchinfo update below still runs.
                    if (cmdstr != "")
                    {
                        SqlCommand cmdins1 = new SqlCommand(cmdstr, GlobalClassSqlSev.Sqlcon);
                        // Both inserts use the same parameter names, so one set of values serves
                        // the one or two statements in cmdstr.
                        cmdins1.Parameters.AddWithValue("@hsncode", hsncode);
                        cmdins1.Parameters.AddWithValue("@batchno", batchno);
                        cmdins1.Parameters.AddWithValue("@expmnth", expmnth);
                        cmdins1.Parameters.AddWithValue("@batchid", batchid);
                        cmdins1.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                        cmdins1.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                        cmdins1.ExecuteNonQuery();
                    }
                    // The batch is set to the new quantities as typed, not the differences,
                    // together with the edited rates, expiry, size and stock group; the row is
                    // matched by batchid alone.
                    SqlCommand cmd = new SqlCommand("update batchinfo set locbatchid=@locbatchid, hsncode=@hsncode, clstk = '" + clstk + "',Cldfstk = '" + cldfstk + "',batchno = @batchno,size=@size,mrp = '" + mrp + "',expmnth = @expmnth,expdt=@expdt,retrate ='" + retrate + "',prate ='" + prate + "',stkrate='" + stkrate + "',stkgrpid=@stkgrpid,prdbarcd=@prdbarcd,saldis='" + saldis + "',usrdt=getdate() where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@locbatchid", locbatchid);
                    cmd.Parameters.AddWithValue("@hsncode", hsncode);
                    cmd.Parameters.AddWithValue("@batchno", batchno);
                    cmd.Parameters.AddWithValue("@size", size);
                    cmd.Parameters.AddWithValue("@expmnth", expmnth);
                    cmd.Parameters.AddWithValue("@expdt", expdt);
                    cmd.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                    cmd.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                    cmd.Parameters.AddWithValue("@batchid", batchid);
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // There is no batch id, so the row is matched against existing batches of
                    // product SysprdL. A match is updated instead of a new batch being inserted,
                    // and GlobalClass.AlowFarma decides which procedure looks for it.
                    DataTable dtbipr = new DataTable();
                    if (GlobalClass.AlowFarma != true)
                    {
                        // When AlowFarma is not true, ChkDuplBatchNo receives branch, batch
                        // number, prate, retrate, mrp, stkrate, product, size, expiry month,
                        // account year and barcode. The product passed is SysprdL, not the row's
                        // ColSysprd value.
                        SqlDataAdapter adpbchinfo = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,'" + prate + "','" + retrate + "','" + mrp + "','" + stkrate + "',@sysprd,@size,@expmnth,'" + GlobalClass.GlobalAcYear + "',@prdbarcd", GlobalClassSqlSev.Sqlcon);
                        adpbchinfo.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(SysprdL));
                        adpbchinfo.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                        adpbchinfo.SelectCommand.Parameters.AddWithValue("@size", size);
                        adpbchinfo.SelectCommand.Parameters.AddWithValue("@expmnth", expmnth);
                        adpbchinfo.SelectCommand.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                        adpbchinfo.Fill(dtbipr);
                    }
                    else
                    {
                        // When AlowFarma is true, ChkDuplBatchNoMrp receives only branch, batch
                        // number, expiry month, mrp, product, account year and stock group; rates,
                        // size and barcode are not passed.
                        SqlDataAdapter adpbchinfo = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@batchno,@expmnth,'" + mrp + "',@sysprd,'" + GlobalClass.GlobalAcYear + "',@stkgrpid", GlobalClassSqlSev.Sqlcon);
                        adpbchinfo.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(SysprdL));
                        adpbchinfo.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                        adpbchinfo.SelectCommand.Parameters.AddWithValue("@expmnth", expmnth);
                        adpbchinfo.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                        adpbchinfo.Fill(dtbipr);
                    }
                    // Only the first returned row is used; its batchid receives both the movement
                    // and the update.
                    if (dtbipr.Rows.Count > 0)
                    {
                        // ColClstk is tested first, so a row with both quantities positive writes
                        // only the stype 10 movement here. A row whose two quantities are both
                        // zero or empty writes nothing in this branch.
                        if (DgvName.Rows[i].Cells["ColClstk"].Value != null && DgvName.Rows[i].Cells["ColClstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["ColClstk"].Value) > 0)
                        {
                            decimal diffclstk = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(clstk, unitid) - GlobalClass.Qnty2Lose(prvclstk, unitid), unitid);
                            decimal diffcldfstk = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(cldfstk, unitid) - GlobalClass.Qnty2Lose(prvcldfstk, unitid), unitid);
                            // Here the movement quantity is the full clstk rather than a
                            // difference, and the unit is passed as a parameter; prdbarcd is not
                            // written to this invtran row.
                            SqlCommand cmdins = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt,stkgrpid) values (@hsncode,@batchno,'" + mrp + "',@expmnth,'" + retrate + "','" + prate + "','" + clstk + "','10','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',@unitid,'" + dtbipr.Rows[0]["batchid"].ToString() + "','" + invmstid + "',getdate(),@stkgrpid)", GlobalClassSqlSev.Sqlcon);
                            cmdins.Parameters.AddWithValue("@unitid", unitid);
                            cmdins.Parameters.AddWithValue("@hsncode", hsncode);
                            cmdins.Parameters.AddWithValue("@batchno", batchno);
                            cmdins.Parameters.AddWithValue("@expmnth", expmnth);
                            cmdins.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                            cmdins.ExecuteNonQuery();                            

                            // The matched batch gets clstk as typed and Cldfstk set to the
                            // computed diffcldfstk; this update does not touch expdt or size.
                            SqlCommand cmdins2 = new SqlCommand("update batchinfo set locbatchid=@locbatchid, hsncode=@hsncode,batchno=@batchno,expmnth=@expmnth,mrp='" + mrp + "',retrate='" + retrate + "',prate ='" + prate + "',stkrate='" + stkrate + "', clstk ='" + clstk + "',Cldfstk ='" + diffcldfstk + "',stkgrpid=@stkgrpid,prdbarcd=@prdbarcd,saldis='" + saldis + "',usrdt=getdate() where batchid = '" + dtbipr.Rows[0]["batchid"].ToString() + "'", GlobalClassSqlSev.Sqlcon);
                            cmdins2.Parameters.AddWithValue("@locbatchid", locbatchid);
                            cmdins2.Parameters.AddWithValue("@hsncode", hsncode);
                            cmdins2.Parameters.AddWithValue("@batchno", batchno);
                            cmdins2.Parameters.AddWithValue("@expmnth", expmnth);
                            cmdins2.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                            cmdins2.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                            cmdins2.ExecuteNonQuery();
                        }
                        else
                            if (DgvName.Rows[i].Cells["ColCldfstk"].Value != null && DgvName.Rows[i].Cells["ColCldfstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["ColCldfstk"].Value) > 0)
                            {
                                decimal diffclstk = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(clstk, unitid) - GlobalClass.Qnty2Lose(prvclstk, unitid), unitid);
                                decimal diffcldfstk = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(cldfstk, unitid) - GlobalClass.Qnty2Lose(prvcldfstk, unitid), unitid);
                                // This is the path for a row where only ColCldfstk is positive: an
                                // stype 14 movement of the full cldfstk against the matched batch.
                                SqlCommand cmdins = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt,stkgrpid) values (@hsncode,@batchno,'" + mrp + "',@expmnth,'" + retrate + "','" + prate + "','" + cldfstk + "','14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',@unitid,'" + dtbipr.Rows[0]["batchid"].ToString() + "','" + invmstid + "',getdate(),@stkgrpid)", GlobalClassSqlSev.Sqlcon);
                                cmdins.Parameters.AddWithValue("@unitid", unitid);
                                cmdins.Parameters.AddWithValue("@hsncode", hsncode);
                                cmdins.Parameters.AddWithValue("@batchno", batchno);
                                cmdins.Parameters.AddWithValue("@expmnth", expmnth);
                                cmdins.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                                cmdins.ExecuteNonQuery();

                                // This reverses the pairing of the update above: Cldfstk takes the
                                // typed value and clstk the computed diffclstk. It writes size and
                                // expdt but leaves stkgrpid and prdbarcd unchanged.
                                SqlCommand cmdins2 = new SqlCommand("update batchinfo set  locbatchid=@locbatchid, hsncode=@hsncode,batchno = @batchno,size=@size,mrp = '" + mrp + "',expmnth = @expmnth,expdt=@expdt,retrate ='" + retrate + "',prate ='" + prate + "',stkrate='" + stkrate + "', clstk ='" + diffclstk + "',Cldfstk ='" + cldfstk + "',saldis='" + saldis + "',usrdt=getdate() where batchid = '" + dtbipr.Rows[0]["batchid"].ToString() + "'", GlobalClassSqlSev.Sqlcon);
                                cmdins2.Parameters.AddWithValue("@locbatchid", locbatchid);
                                cmdins2.Parameters.AddWithValue("@hsncode", hsncode);
                                cmdins2.Parameters.AddWithValue("@batchno", batchno);
                                cmdins2.Parameters.AddWithValue("@size", size);
                                cmdins2.Parameters.AddWithValue("@expmnth", expmnth);
                                cmdins2.Parameters.AddWithValue("@expdt", expdt);
                                cmdins2.ExecuteNonQuery();
                            }
                    }
                    else
                    {
                        // No existing batch matched, so a new batchinfo row is created before the
                        // movement. As above, ColClstk takes precedence, and a row with neither
                        // quantity positive creates no batch at all.
                        if (DgvName.Rows[i].Cells["ColClstk"].Value != null && DgvName.Rows[i].Cells["ColClstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["ColClstk"].Value) > 0)
                        {
                            decimal diffclstk = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(clstk, unitid) - GlobalClass.Qnty2Lose(prvclstk, unitid), unitid);
                            decimal diffcldfstk = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(cldfstk, unitid) - GlobalClass.Qnty2Lose(prvcldfstk, unitid), unitid);

                            // Closing quantities are not in this column list: the stype 10
                            // movement written below raises the new batch's clstk through the
                            // invtran trigger. Cldfstk and Expdt are not written.
                            SqlCommand cmdins1 = new SqlCommand("insert into batchinfo(locbatchid,hsncode,sysprd,brnid,acyear,batchno,size,expmnth,prate,stkrate,transrate,mrp,retrate,usrdt,stkgrpid,prdbarcd,saldis) values(@locbatchid ,@hsncode ,@sysprd,'" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "',@batchno,@size,@expmnth,'" + prate + "','" + stkrate + "','" + transrate + "','" + mrp + "'," + retrate + ",getdate(),@stkgrpid,@prdbarcd,'" + saldis + "');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                            cmdins1.Parameters.AddWithValue("@sysprd", Convert.ToString(SysprdL));
                            cmdins1.Parameters.AddWithValue("@locbatchid", locbatchid);
                            cmdins1.Parameters.AddWithValue("@hsncode", hsncode);
                            // The batch number is read from the cell again through
                            // Convert.ToString, which gives the same text as batchno and "" for a
                            // null value.
                            cmdins1.Parameters.AddWithValue("@batchno", Convert.ToString(DgvName.Rows[i].Cells["ColBatchno"].Value));
                            cmdins1.Parameters.AddWithValue("@size", size);
                            cmdins1.Parameters.AddWithValue("@expmnth", expmnth);
                            cmdins1.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                            cmdins1.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                            // ExecuteScalar returns the scope_identity of the new batch, and
                            // Convert.ToInt32 turns it into the id written into the movement's
                            // batchid.
                            object inserted = cmdins1.ExecuteScalar();
                            int indbchinfo = Convert.ToInt32(inserted);
                            // The stype 10 movement of the full clstk is tied to the new batch
                            // and, through sysno, to this save's header.
                            SqlCommand cmdins = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid,sysno,usrdt,stkgrpid,prdbarcd) values (@hsncode,@batchno,'" + mrp + "',@expmnth,'" + retrate + "','" + prate + "','" + clstk + "','10','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + unitid + "','" + indbchinfo + "','" + invmstid + "',getdate(),@stkgrpid,@prdbarcd)", GlobalClassSqlSev.Sqlcon);
                            cmdins.Parameters.AddWithValue("@hsncode", hsncode);
                            cmdins.Parameters.AddWithValue("@batchno", batchno);
                            cmdins.Parameters.AddWithValue("@expmnth", expmnth);
                            cmdins.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                            cmdins.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                            cmdins.ExecuteNonQuery();                            
                        }
                        else
                            if (DgvName.Rows[i].Cells["ColCldfstk"].Value != null && DgvName.Rows[i].Cells["ColCldfstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["ColCldfstk"].Value) > 0)
                            {
                                // Reached only when ColClstk is not positive and ColCldfstk is.
                                decimal diffclstk = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(clstk, unitid) - GlobalClass.Qnty2Lose(prvclstk, unitid), unitid);
                                decimal diffcldfstk = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(cldfstk, unitid) - GlobalClass.Qnty2Lose(prvcldfstk, unitid), unitid);

                                // Unlike the ColClstk path, this insert writes the quantities
                                // straight into the new batch: clstk gets diffclstk and cldfstk
                                // gets the typed value.
                                SqlCommand cmdins1 = new SqlCommand("insert into batchinfo(locbatchid,hsncode,sysprd,brnid,acyear,batchno,size,expmnth,clstk,cldfstk,prate,stkrate,transrate,mrp,retrate,usrdt,stkgrpid,prdbarcd,saldis) values(@locbatchid,@hsncode,@sysprd,'" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "',@batchno,@size,@expmnth," + diffclstk + ",'" + cldfstk + "','" + prate + "','" + stkrate + "','" + transrate + "','" + mrp + "'," + retrate + ",getdate(),@stkgrpid,@prdbarcd,'" + saldis + "');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                                cmdins1.Parameters.AddWithValue("@sysprd", Convert.ToString(SysprdL));
                                cmdins1.Parameters.AddWithValue("@locbatchid", locbatchid);
                                cmdins1.Parameters.AddWithValue("@hsncode", hsncode);
                                cmdins1.Parameters.AddWithValue("@batchno", Convert.ToString(DgvName.Rows[i].Cells["ColBatchno"].Value));
                                cmdins1.Parameters.AddWithValue("@size", size);
                                cmdins1.Parameters.AddWithValue("@expmnth", expmnth);
                                cmdins1.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                                cmdins1.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                                object inserted = cmdins1.ExecuteScalar();
                                int indbchinfo = Convert.ToInt32(inserted);
                                // This stype 14 movement carries the full cldfstk, the new batch
                                // id and the header id, and it also writes prdbarcd, unlike the
                                // stype 14 insert in the matched-batch branch.
                                SqlCommand cmdins = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid,sysno,usrdt,stkgrpid,prdbarcd) values (@hsncode,@batchno,'" + mrp + "',@expmnth,'" + retrate + "','" + prate + "','" + cldfstk + "','14','" + GlobalClass.GlobalUserID + "','"+GlobalClass.GlobalBrID + "','" + unitid + "','" + indbchinfo + "','" + invmstid + "',getdate(),@stkgrpid,@prdbarcd)", GlobalClassSqlSev.Sqlcon);
                                cmdins.Parameters.AddWithValue("@hsncode", hsncode);
                                cmdins.Parameters.AddWithValue("@batchno", batchno);
                                cmdins.Parameters.AddWithValue("@expmnth", expmnth);
                                cmdins.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                                cmdins.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                                cmdins.ExecuteNonQuery();                            
                            }
                    }
                }
            }
            // Turning off AllowUserToAddRows removes DgvBatch's blank entry row. This line runs
            // only after the loop finishes; the early return on a bad expiry skips it.
            DgvBatch.AllowUserToAddRows = false;
            // Skipped when DgvPrd is empty, since the product key is taken from its current row.
            if (DgvPrd.Rows.Count > 0)
            {
                // Every stockinfo row with the current product's sysprd gets delflg = 1, in all
                // branches, because the filter has no brnid. The key comes from DgvPrd's sysprd
                // cell, not from SysprdL.
                SqlCommand cmdstkinfo = new SqlCommand("update stockinfo set delflg=1,usrdt=getdate() where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                cmdstkinfo.Parameters.AddWithValue("@sysprd", Convert.ToString(DgvPrd.CurrentRow.Cells["sysprd"].Value));
                cmdstkinfo.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Runs the save only while PanelMiddle is enabled, then resets the product entry and
        /// refreshes the product row from stockinfo.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            if (PanelMiddle.Enabled == true)
            {
                // SaveGridData returns nothing, so the steps below run even when the save stopped
                // at the expiry check.
                SaveGridData(DgvBatch);

                // dataclick runs before txtProduct is cleared and before the stock query reads
                // DgvPrd's current row.
                dataclick();
                txtProduct.Text = "";
                txtProduct.Focus();
                dtStkPrd = new DataTable();
                // The closing stock is looked up by product name and branch, not by sysprd, and
                // only the first matching row's clstk is copied back.
                SqlDataAdapter adpstkinfo = new SqlDataAdapter("select clstk from stockinfo where  prdname =@prdname  and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                adpstkinfo.SelectCommand.Parameters.AddWithValue("@prdname", DgvPrd.CurrentRow.Cells["Prdname"].Value.ToString());
                adpstkinfo.Fill(dtStkPrd);
                // Copying clstk and setting delflg to "1" keeps DgvPrd's current row matching the
                // stockinfo update made at the end of SaveGridData.
                if (DgvPrd.Rows.Count > 0 && dtStkPrd.Rows.Count > 0)
                {
                    DgvPrd.CurrentRow.Cells["clstk"].Value = dtStkPrd.Rows[0]["clstk"].ToString();
                    DgvPrd.CurrentRow.Cells["delflg"].Value = "1";
                }
            }
        }

        #region --------- Cell Edit ---------

        /// <summary>
        /// Records the text a DgvBatch cell held, along with its row and column, as an edit begins.
        /// The values are stored in the form fields GlbBefCellVal, Rowindx and Clmindx, so they
        /// remain available after the edit has changed the cell.
        /// </summary>
        private void DgvBatch_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The condition excludes only the top-left cell, row 0 and column 0; any cell with a
            // positive row or column index is recorded.
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                // A null value is stored as "", so an empty cell and a null cell look the same to
                // any code that reads GlbBefCellVal.
                GlbBefCellVal = "";
                if (DgvBatch.CurrentCell.Value == null)
                { GlbBefCellVal = ""; } else { GlbBefCellVal = DgvBatch.CurrentCell.Value.ToString(); }
                Rowindx = e.RowIndex;
                Clmindx = e.ColumnIndex;
            }
        }
        #endregion
    }
}
