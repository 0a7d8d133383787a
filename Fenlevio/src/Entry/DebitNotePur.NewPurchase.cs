/*
 * Saves a purchase entry to SQL Server. The invoice header passed in as arguments and the item
 * payloads waiting in this.str are packed into tagged, tilde-separated lines, turned into a
 * DataTable by GlobalClass.ReadStringArray, and replayed row by row as SQL over the shared
 * connection GlobalClassSqlSev.Sqlcon. The master row inserts or updates invmaster and yields the
 * invoice sysno that every later tax and item row writes under, so it must come first. Item rows
 * find a matching batch through a stored procedure, create a batchinfo row when none matches, and
 * add or change the invtran line. this.str is read for the item payloads, then replaced and filled
 * with one tranId~batchId pair per item written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Writes one purchase: fields and data are the invmaster column list and matching value
        /// list, the dates go into the header, and invNo is sent to SQL as a parameter. Every
        /// return yields true, including the early return after the duplicate-bill dialog. Errors
        /// from parsing or SQL are not caught here and reach the caller. Each statement runs on its
        /// own with no transaction, so a throw part-way leaves the rows already written in place.
        /// </summary>
        private bool NewPurchase(string fields, string data, int vctype, string rcvdt, string invdt, string usrdt, string invNo, string FnSysid, string lrdt)
        {
            string stamp = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime();
            string strBill = "";
            bool result = false;
            // Fixed capacity of 9999 lines: one master line plus at most 9998 items. More items
            // than that throws IndexOutOfRangeException when the array is filled.
            string[] lines = new string[9999];
            int lineIndex = 0;
            // The pieces are laid out so that, split on "~", they fall in order into the 20 names
            // of the columns list below. Sysno and BatchNo take GlobalMacAbr, the letters c to h
            // fill MRP through Qnty, and CurDt carries "usrdt|lrdt" as one value. A "~" inside
            // fields or data would shift every later column.
            string masterLine = string.Concat(new object[]
            {
                "M~",
                fields,
                "~",
                data,
                "~",
                GlobalClass.GlobalMacAbr,
                "~",
                GlobalClass.GlobalMacAbr,
                "~c~d~e~f~g~h~",
                GlobalClass.GlobalBrID,
                "~",
                GlobalClass.GlobalAcYear,
                "~",
                vctype,
                "~",
                rcvdt,
                "~",
                invdt,
                "~",
                usrdt,
                "|",
                lrdt,
                "~",
                invNo,
                "~",
                FnSysid,
                "~",
                GlobalClass.GlobalFlgBill
            });
            // The master line always sits at index 0, so lineTable row 0 is the header and seeds
            // acYear, flgBill, invdt and the dates read further down.
            lines[lineIndex] = masterLine;
            lineIndex++;
            int itemIndex = 0;
            // Item payloads must be packed from index 0 with no gaps: the loop stops at the first
            // null, and any entries after it are ignored.
            while (this.str[itemIndex] != null)
            {
                // Each payload in this.str must hold ten "~"-separated pieces, from fields through
                // Qnty, so that the branch, year, type, dates, invoice number, FnSysid and bill
                // flag appended here line up with BranchId onward. usrdt lands in CurDt without
                // the "|lrdt" part the master line carries.
                string itemLine = string.Concat(new object[]
                {
                    "MBI~",
                    this.str[itemIndex],
                    "~",
                    GlobalClass.GlobalBrID,
                    "~",
                    GlobalClass.GlobalAcYear,
                    "~",
                    vctype,
                    "~",
                    rcvdt,
                    "~",
                    invdt,
                    "~",
                    usrdt,
                    "~",
                    invNo,
                    "~",
                    FnSysid,
                    "~",
                    GlobalClass.GlobalFlgBill
                });
                lines[lineIndex] = itemLine;
                itemIndex++;
                lineIndex++;
            }
            // Column names in the order of the "~" pieces. The M column holds the row tag that
            // picks which branch of the loop below handles the row.
            string[] columns = new string[]
            {
                "M",
                "fields",
                "data",
                "Sysno",
                "BatchNo",
                "MRP",
                "PRate",
                "RetRate",
                "StkRate",
                "TrRate",
                "Qnty",
                "BranchId",
                "AcYear",
                "VcType",
                "RcvDt",
                "InvDt",
                "CurDt",
                "Invno",
                "fn_sysid",
                "GlobalFlgBill"
            };
            // Converts the packed lines into rows keyed by the column names, so later code reads
            // each value by name rather than by position.
            DataTable lineTable = GlobalClass.ReadStringArray(lines, "~", columns);
            // Defaults for the no-batch case. sysno stays "0" only until row 0 or an insert
            // replaces it.
            string batchSuffix = "0";
            string sysno = "0";
            lineIndex = 0;
            // From here on this.str becomes the output list. Each item written adds
            // "tranId~batchId", or "0~0" for a zeroed line, at the next lineIndex, and the
            // caller's original payload array is dropped.
            this.str = new string[9999];
            // One command object is reused for every statement below. The three parameters are
            // added once with empty values, and only their values change per row, so no statement
            // may declare them again.
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Parameters.AddWithValue("@invNo", invNo ?? "");
            sqlCommand.Parameters.AddWithValue("@batchNo", "");
            sqlCommand.Parameters.AddWithValue("@billNo", "");
            if (lineTable != null && lineTable.Rows.Count > 0)
            {
                // The command never opens the connection itself, so Sqlcon must already be open
                // before ExecuteScalar or ExecuteNonQuery are reached.
                sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
                if (lineTable.Rows != null && lineTable.Rows.Count > 0)
                {
                    // Seeds sysno from the header row. For tagged update rows this is the key used
                    // until an M or MU row sets a new one, and tax and item rows write under
                    // whatever value sysno holds when they are reached.
                    sysno = lineTable.Rows[0]["Sysno"].ToString();
                    string acYear = lineTable.Rows[0]["AcYear"].ToString();
                    string flgBill = lineTable.Rows[0]["GlobalFlgBill"].ToString();
                    invdt = lineTable.Rows[0]["InvDt"].ToString();
                    string[] dateParts = null;
                    string lrDate = "";
                    // CurDt from the master line is "usrdt|lrdt". With "a|b", usrdt becomes a and
                    // lrDate becomes b. If no "|" is present, reading the second part throws and
                    // the empty catch leaves lrDate as "" while usrdt keeps the first part.
                    dateParts = lineTable.Rows[0]["CurDt"].ToString().Split(new char[]
                    {
                        '|'
                    });
                    try
                    {
                        usrdt = dateParts[0];
                        lrDate = dateParts[1];
                    }
                    catch
                    {
                    }
                    string batchList = "";
                    int branchId = 0;
                    // Rows are handled strictly in table order, because tax and item rows depend
                    // on the sysno left behind by the last master row.
                    for (int row = 0; row < lineTable.Rows.Count; row++)
                    {
                        string rowBillNo = "";
                        // The grid row read is the one at the same index as the line-table row.
                        // When the grid has any rows, it must have at least as many as lineTable
                        // or Rows[row] throws.
                        if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.Rows[row].Cells["ColBillNo"].Value != null)
                        {
                            rowBillNo = this.DGV_Purchase.Rows[row].Cells["ColBillNo"].Value.ToString();
                        }
                        // Falls back to the fixed 01/01/1900 when the grid cell is empty. A value
                        // that is present is converted from day-month-year to year-month-day text
                        // before it reaches SQL.
                        string rowBillDate = "01/01/1900";
                        if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.Rows[row].Cells["ColBillDate"].Value != null)
                        {
                            rowBillDate = GlobalClass.DDMMYYYY2YYYYMMDD(this.DGV_Purchase.Rows[row].Cells["ColBillDate"].Value.ToString());
                        }
                        // @billNo is set for every row, whatever its tag, and is only used by the
                        // invtran insert and update statements that name it.
                        sqlCommand.Parameters["@billNo"].Value = rowBillNo;
                        // Header-type tags: M is a new invoice, MU updates an existing one, and
                        // MTRO and MTRI are further header variants that share the insert path
                        // with M.
                        if (lineTable.Rows[row]["M"].ToString() == "M" || lineTable.Rows[row]["M"].ToString() == "MU" || lineTable.Rows[row]["M"].ToString() == "MTRO" || lineTable.Rows[row]["M"].ToString() == "MTRI")
                        {
                            fields = lineTable.Rows[row]["fields"].ToString();
                            data = lineTable.Rows[row]["data"].ToString();
                            string macabr = GlobalClass.GlobalMacAbr;
                            branchId = Convert.ToInt32(lineTable.Rows[row]["BranchId"].ToString());
                            int vchType = Convert.ToInt32(lineTable.Rows[row]["VcType"].ToString());
                            // For MTRO and MTRI rows the voucher type is taken from the Sysno
                            // column instead of VcType, so the bill number and counter update
                            // below use that value.
                            if (lineTable.Rows[row]["M"].ToString() == "MTRO" || lineTable.Rows[row]["M"].ToString() == "MTRI")
                            {
                                vchType = Convert.ToInt32(lineTable.Rows[row]["Sysno"].ToString());
                                batchSuffix = lineTable.Rows[row]["MRP"].ToString();
                            }
                            if (lineTable.Rows[row]["M"].ToString() == "M" || lineTable.Rows[row]["M"].ToString() == "MTRO" || lineTable.Rows[row]["M"].ToString() == "MTRI")
                            {
                                // The duplicate check runs only for a plain M row, and only while
                                // the bill flag carried on the line is "0". A line built while
                                // GlobalFlgBill is "1" skips it.
                                if (flgBill == "0" && lineTable.Rows[row]["M"].ToString() == "M")
                                {
                                    DataTable dupTable = new DataTable();
                                    // Calls ChkDuplPurBill with branch, invoice number,
                                    // this.Fn_sysid, invoice date and voucher type. Any returned
                                    // row means that bill already exists, and its sysno and N
                                    // columns are read below.
                                    SqlDataAdapter dupAdapter = new SqlDataAdapter(string.Concat(new object[]
                                    {
                                        "exec ChkDuplPurBill '",
                                        branchId,
                                        "',@invNo,'",
                                        this.Fn_sysid,
                                        "','",
                                        invdt,
                                        "','",
                                        vchType,
                                        "'"
                                    }), GlobalClassSqlSev.Sqlcon);
                                    dupAdapter.SelectCommand.Parameters.AddWithValue("@invNo", invNo ?? "");
                                    dupAdapter.Fill(dupTable);
                                    if (dupTable.Rows.Count > 0)
                                    {
                                        string dupMessage = "MLE~Duplicate Bill Found^" + dupTable.Rows[0]["sysno"].ToString() + "^" + dupTable.Rows[0]["N"].ToString();
                                        // All three answers end in return true, so no invmaster or
                                        // item rows are written by this call once a duplicate is
                                        // found.
                                        switch (MessageBox.Show("This Bill-No Alredy Exist. Do You Want to Update ?", "message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                                        {
                                            case DialogResult.Yes:
                                                // GlobalFlgBill is raised to "1" around the save
                                                // call, so any master line built meanwhile carries
                                                // "1" and bypasses this duplicate check. It is set
                                                // back to "0" afterwards.
                                                GlobalClass.GlobalFlgBill = "1";
                                                // N from the procedure is a row count. With N = 3,
                                                // grid rows 0, 1 and 2 get the existing sysno in
                                                // ColumnSysno before SaveUpdateData runs. The grid
                                                // must have at least N rows.
                                                if (dupTable.Rows[0]["N"].ToString() != 0.ToString())
                                                {
                                                    int gridRow = 0;
                                                    while (gridRow < Convert.ToInt32(dupTable.Rows[0]["N"].ToString()))
                                                    {
                                                        this.DGV_Purchase.Rows[gridRow].Cells["ColumnSysno"].Value = dupTable.Rows[0]["sysno"].ToString();
                                                        gridRow++;
                                                    }
                                                }
                                                // Hands the existing invoice sysno to
                                                // SaveUpdateData, so the entry is written against
                                                // that invoice instead of as a new one.
                                                this.SaveUpdateData(dupTable.Rows[0]["sysno"].ToString());
                                                GlobalClass.GlobalFlgBill = "0";
                                                break;
                                            // No saves as a new bill despite the duplicate, under
                                            // the same temporary flag of "1".
                                            case DialogResult.No:
                                                GlobalClass.GlobalFlgBill = "1";
                                                this.SaveData();
                                                GlobalClass.GlobalFlgBill = "0";
                                                break;
                                            // Cancel discards the entry: the purchase table rows
                                            // are cleared and the form is reset.
                                            case DialogResult.Cancel:
                                                GlobalClass.GlobalFlgBill = "0";
                                                this.dtPurchase.Rows.Clear();
                                                this.Clear();
                                                break;
                                        }
                                        return true;
                                    }
                                }

                                // Gets the next purchase bill number for this voucher type, branch
                                // and year. It becomes the first inserted value, so fields must
                                // name that column first, followed by columns matching data.
                                string billNoPur = GlobalClass.GetBillNoPur(vchType, branchId, acYear);
                                // chdt receives the invoice date and usrdt the server time. The
                                // trailing select scope_identity() returns the identity of the new
                                // invmaster row through the same command.
                                sqlCommand.CommandText = string.Concat(new string[]
                                {
                                    "insert into invmaster(",
                                    fields,
                                    ",rcvdt,invdt,usrdt,chdt,lrdt) values('",
                                    billNoPur,
                                    "',",
                                    data,
                                    ",'",
                                    rcvdt,
                                    "','",
                                    invdt,
                                    "',getdate(),'",
                                    invdt,
                                    "','",
                                    lrDate,
                                    "');select scope_identity()"
                                });
                                // scope_identity yields a numeric value such as 1234. Its text
                                // becomes the sysno used by every following tax and item row, and
                                // it is also kept in sysnoGlobal and sysnoGlobal1.
                                object value = sqlCommand.ExecuteScalar();
                                sysno = value.ToString();
                                this.sysnoGlobal = Convert.ToInt32(sysno);
                                this.sysnoGlobal1 = this.sysnoGlobal.ToString();
                                // Records the new invoice in the shared
                                // GlobalDataTable.SysPurchaseDt: its sysno, bill number and
                                // branch. The bill number also goes to strBill and the txtSys box.
                                DataRow dataRow = GlobalDataTable.SysPurchaseDt.NewRow();
                                dataRow["sysno"] = this.sysnoGlobal.ToString();
                                dataRow["sys"] = (strBill = billNoPur);
                                dataRow["brnid"] = GlobalClass.GlobalBrID.ToString();
                                GlobalDataTable.SysPurchaseDt.Rows.Add(dataRow);
                                this.txtSys.Text = billNoPur;
                                // Writes GlobalClass.vchcounter back to sysinfo for this branch,
                                // voucher type and year. It runs after GetBillNoPur, so it stores
                                // whatever counter value is current at that point.
                                sqlCommand.CommandText = string.Concat(new object[]
                                {
                                    "update sysinfo set vchcounter='",
                                    GlobalClass.vchcounter,
                                    "' where brnid='",
                                    branchId,
                                    "' and VchType='",
                                    vchType,
                                    "' and acyear='",
                                    acYear,
                                    "'"
                                });
                                sqlCommand.ExecuteNonQuery();
                            }
                            else if (lineTable.Rows[row]["M"].ToString() == "MU")
                            {
                                // MU takes the sysno from its own row, and later rows in the loop
                                // use that key too.
                                sysno = lineTable.Rows[row]["Sysno"].ToString();
                                // data here must be a ready SET list such as col=value,col=value.
                                // usrdt is refreshed to server time and chdt follows the invoice
                                // date.
                                sqlCommand.CommandText = string.Concat(new object[]
                                {
                                    "update invmaster set ",
                                    data,
                                    ",rcvdt='",
                                    rcvdt,
                                    "',invdt='",
                                    invdt,
                                    "',usrdt=getdate(),chdt='",
                                    invdt,
                                    "' where sysno='",
                                    sysno,
                                    "' and brnid='",
                                    branchId,
                                    "'"
                                });
                                sqlCommand.ExecuteNonQuery();
                            }
                        }
                        // MT rows replace the tax lines of the current invoice, keyed by the sysno
                        // of the last master row handled, so they must come after it.
                        if (lineTable.Rows[row]["M"].ToString() == "MT")
                        {
                            fields = lineTable.Rows[row]["fields"].ToString();
                            data = lineTable.Rows[row]["data"].ToString();
                            branchId = Convert.ToInt32(lineTable.Rows[row]["BranchId"].ToString());
                            if (lineTable.Rows[row]["M"].ToString() == "MT")
                            {
                                // Delete then insert in one batch means there is at most one
                                // invtaxinfo row from this call. sysno is the first inserted
                                // value, so fields must begin with the sysno column.
                                sqlCommand.CommandText = string.Concat(new string[]
                                {
                                    "delete from invtaxinfo where sysno='",
                                    sysno,
                                    "';insert into invtaxinfo(",
                                    fields,
                                    ") values('",
                                    sysno,
                                    "',",
                                    data,
                                    ")"
                                });
                                sqlCommand.ExecuteNonQuery();
                            }
                        }
                        // Item tags: MBI adds an item line, and MBIU changes or removes one that
                        // already exists.
                        if (lineTable.Rows[row]["M"].ToString() == "MBI" || lineTable.Rows[row]["M"].ToString() == "MBIU")
                        {
                            fields = lineTable.Rows[row]["fields"].ToString();
                            data = lineTable.Rows[row]["data"].ToString();
                            string batchNo = lineTable.Rows[row]["BatchNo"].ToString();
                            // The batch number travels as @batchNo, shared by the duplicate
                            // lookup, the batchinfo insert and the updates below.
                            sqlCommand.Parameters["@batchNo"].Value = batchNo;
                            decimal mrp = 0;
                            decimal pRate = 0;
                            decimal retRate = 0;
                            decimal stkRate = 0;
                            decimal trRate = 0;
                            // A rate column stays 0 when its text is exactly "0" or empty. Any
                            // other text must parse as decimal or Convert throws, so "0.00" also
                            // parses, to 0.
                            if (lineTable.Rows[row]["MRP"].ToString() != 0.ToString() && lineTable.Rows[row]["MRP"].ToString() != "")
                            {
                                mrp = Convert.ToDecimal(lineTable.Rows[row]["MRP"].ToString());
                            }
                            if (lineTable.Rows[row]["PRate"].ToString() != 0.ToString() && lineTable.Rows[row]["PRate"].ToString() != "")
                            {
                                pRate = Convert.ToDecimal(lineTable.Rows[row]["PRate"].ToString());
                            }
                            if (lineTable.Rows[row]["RetRate"].ToString() != 0.ToString() && lineTable.Rows[row]["RetRate"].ToString() != "")
                            {
                                retRate = Convert.ToDecimal(lineTable.Rows[row]["RetRate"].ToString());
                            }
                            if (lineTable.Rows[row]["StkRate"].ToString() != 0.ToString() && lineTable.Rows[row]["StkRate"].ToString() != "")
                            {
                                stkRate = Convert.ToDecimal(lineTable.Rows[row]["StkRate"].ToString());
                            }
                            string[] rateParts = null;
                            // TrRate packs several values separated by commas: index 0 trade rate,
                            // 1 size, 2 an integer code, 3 saldis, 4 rate1, 5 rate2, 8 rate3. For
                            // "12.5,L,3,5,10,11,x,y,13" this gives trRate 12.5, size L, saldis 5,
                            // rate1 10, rate2 11 and rate3 13. Fewer than six parts throws.
                            rateParts = lineTable.Rows[row]["TrRate"].ToString().Split(new char[]
                            {
                                ','
                            });
                            string trRateText = rateParts[0];
                            string size = rateParts[1];
                            string blankSaldis = "";
                            string warehouse = "";
                            // The third part must parse as an integer, otherwise Convert.ToInt32
                            // throws and the whole save stops here.
                            int rateCode = Convert.ToInt32(rateParts[2]);
                            string saldis = rateParts[3];
                            string rate1 = rateParts[4];
                            string rate2 = rateParts[5];
                            string rate3 = "0";
                            // rate3 is optional: with fewer than nine parts the empty catch leaves
                            // it as "0".
                            try
                            {
                                rate3 = rateParts[8];
                            }
                            catch
                            {
                            }
                            // Always empty in this method, so batchinfo writes below store an
                            // empty expmnth.
                            string expMonth = "";
                            // The trade rate follows the same rule as the other rates: "0" or ""
                            // keeps 0.
                            if (trRateText != 0.ToString() && trRateText != "")
                            {
                                trRate = Convert.ToDecimal(trRateText);
                            }
                            branchId = Convert.ToInt32(lineTable.Rows[row]["BranchId"].ToString());
                            if (lineTable.Rows[row]["M"].ToString() == "MBI")
                            {
                                // stkgrpid and Sysno must be integer text, and Sysno is the
                                // product id on an MBI row. The stock group is passed only to the
                                // MRP-based lookup.
                                int stkGrpId = Convert.ToInt32(lineTable.Rows[row]["stkgrpid"].ToString());
                                int productSysno = Convert.ToInt32(lineTable.Rows[row]["Sysno"].ToString());
                                DataTable batchTable = new DataTable();
                                // GlobalClass.AlowFarma picks the batch lookup. When it is false,
                                // ChkDuplBatchNo matches on batch number, all four rates, product,
                                // size, year and Fn_sysid, with saldis and warehouse sent empty.
                                // When it is true, ChkDuplBatchNoMrp matches on batch number, MRP,
                                // product, year and stock group.
                                if (!GlobalClass.AlowFarma)
                                {
                                    SqlDataAdapter batchAdapter = new SqlDataAdapter(string.Concat(new object[]
                                    {
                                        "exec ChkDuplBatchNo ",
                                        branchId,
                                        ",@batchNo,'",
                                        pRate,
                                        "','",
                                        retRate,
                                        "','",
                                        mrp,
                                        "','",
                                        stkRate,
                                        "','",
                                        productSysno,
                                        "','",
                                        size,
                                        "','",
                                        blankSaldis,
                                        "','",
                                        acYear,
                                        "','",
                                        warehouse,
                                        "','",
                                        this.Fn_sysid,
                                        "'"
                                    }), GlobalClassSqlSev.Sqlcon);
                                    batchAdapter.SelectCommand.Parameters.AddWithValue("@batchNo", batchNo);
                                    batchAdapter.Fill(batchTable);
                                }
                                else
                                {
                                    // Lookup by batch number and MRP only, plus product, year and
                                    // stock group, so items differing only in purchase or retail
                                    // rate reuse one batch.
                                    SqlDataAdapter batchAdapter = new SqlDataAdapter(string.Concat(new object[]
                                    {
                                        "exec ChkDuplBatchNoMrp ",
                                        branchId,
                                        ",@batchNo,'",
                                        blankSaldis,
                                        "','",
                                        mrp,
                                        "','",
                                        productSysno,
                                        "','",
                                        acYear,
                                        "','",
                                        stkGrpId,
                                        "'"
                                    }), GlobalClassSqlSev.Sqlcon);
                                    batchAdapter.SelectCommand.Parameters.AddWithValue("@batchNo", batchNo);
                                    batchAdapter.Fill(batchTable);
                                }
                                object batchIdObj = null;
                                object tranIdObj = null;
                                // A row back means the batch already exists and is reused.
                                // Otherwise a new batchinfo row is created first, so every invtran
                                // line points at a batch.
                                if (batchTable.Rows.Count > 0)
                                {
                                    // The batch id is taken from the first column of the first
                                    // result row, whatever that column is called.
                                    int batchId = Convert.ToInt32(batchTable.Rows[0].ItemArray[0].ToString());
                                    tranIdObj = null;
                                    // data must supply the 27 values from batchno through
                                    // Spldisamt, in the column order written here. The bill number
                                    // goes to chlno via @billNo and the converted grid date to
                                    // chldt, with server time in usrdt.
                                    sqlCommand.CommandText = string.Concat(new object[]
                                    {
                                        "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt) values(",
                                        sysno,
                                        ",",
                                        batchId,
                                        ",",
                                        data,
                                        ",@billNo,'",
                                        rowBillDate,
                                        "',getdate());select scope_identity()"
                                    });
                                    tranIdObj = sqlCommand.ExecuteScalar();
                                    // The new line id is written to ColumnId of the grid's current
                                    // row, not to the row at index row. CurrentRow must not be
                                    // null here.
                                    this.DGV_Purchase.Rows[this.DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(tranIdObj).ToString();
                                    // Records the pair "tranId~batchId", for example "5012~87", as
                                    // the next output entry in this.str.
                                    this.str[lineIndex] = tranIdObj.ToString() + "~" + batchId;
                                    lineIndex++;
                                    if (batchList == "")
                                    {
                                        batchList = batchId + "-" + batchSuffix;
                                    }
                                    else if (!batchList.Contains(batchId.ToString()))
                                    {
                                        batchList = string.Concat(new string[]
                                        {
                                            batchList,
                                            "|",
                                            batchId.ToString(),
                                            "-",
                                            batchSuffix
                                        });
                                    }
                                }
                                else
                                {
                                    // Creates the batch under the current invoice: bsysno, binvdt
                                    // and binvno (via @invNo) tie it to this bill, with the
                                    // product id, branch, year, rates, size and rate text taken
                                    // from the parsed row. scope_identity returns the new batch
                                    // id.
                                    sqlCommand.CommandText = string.Concat(new object[]
                                    {
                                        "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(",
                                        productSysno,
                                        ",",
                                        branchId,
                                        ",",
                                        acYear,
                                        ",@batchNo,'",
                                        pRate,
                                        "','",
                                        stkRate,
                                        "','",
                                        trRate,
                                        "','",
                                        mrp,
                                        "','",
                                        retRate,
                                        "','",
                                        size,
                                        "','",
                                        saldis,
                                        "','",
                                        rate1,
                                        "','",
                                        rate2,
                                        "','",
                                        rate3,
                                        "', getdate(),'",
                                        sysno,
                                        "','",
                                        invdt,
                                        "',@invNo,'",
                                        this.Fn_sysid,
                                        "','",
                                        expMonth,
                                        "');select scope_identity()"
                                    });
                                    batchIdObj = sqlCommand.ExecuteScalar();
                                    tranIdObj = null;
                                    // Same 27 data values as the reuse path, but there is no chlno
                                    // column, and chldt takes the invoice date instead of the grid
                                    // bill date.
                                    sqlCommand.CommandText = string.Concat(new object[]
                                    {
                                        "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt) values(",
                                        sysno,
                                        ",",
                                        Convert.ToInt32(batchIdObj.ToString()),
                                        ",",
                                        data,
                                        ",'",
                                        invdt,
                                        "',getdate());select scope_identity()"
                                    });
                                    tranIdObj = sqlCommand.ExecuteScalar();
                                    this.DGV_Purchase.Rows[this.DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(tranIdObj).ToString();
                                    this.str[lineIndex] = tranIdObj.ToString() + "~" + batchIdObj.ToString();
                                    lineIndex++;
                                    if (batchList == "")
                                    {
                                        batchList = batchIdObj.ToString() + "-" + batchSuffix;
                                    }
                                    else if (!batchList.Contains(batchIdObj.ToString()))
                                    {
                                        batchList = string.Concat(new string[]
                                        {
                                            batchList,
                                            "|",
                                            batchIdObj.ToString(),
                                            "-",
                                            batchSuffix
                                        });
                                    }
                                }
                            }
                            else if (lineTable.Rows[row]["M"].ToString() == "MBIU")
                            {
                                // On an MBIU row sysno must hold "invoiceSysno,sysrec". For
                                // "1234,56", tranSysno is 1234 and sysRec 56, identifying one
                                // invtran line. Without a comma, indexing the second part throws.
                                string[] sysParts = null;
                                sysParts = sysno.Split(new char[]
                                {
                                    ','
                                });
                                string tranSysno = sysParts[0];
                                string sysRec = sysParts[1];
                                string[] dataParts = null;
                                // data is split on "|" into three parts: a SET list for invtran, a
                                // second part not read, and the existing batch id. For
                                // "qty=5,free=0|x|87" the SET list is "qty=5,free=0" and the batch
                                // is 87.
                                dataParts = data.Split(new char[]
                                {
                                    '|'
                                });
                                string setClause = dataParts[0];
                                string unusedPart = dataParts[1];
                                string existingBatchId = dataParts[2];
                                // On MBIU rows the fields column carries the product id, which is
                                // written to batchinfo.sysprd.
                                string productId = lineTable.Rows[row]["fields"].ToString();
                                decimal quantity = Convert.ToDecimal(lineTable.Rows[row]["Qnty"].ToString());
                                // A zero quantity removes the line: qty and free are zeroed, then
                                // sysno is set to 0 so it no longer belongs to any invoice. The
                                // row itself stays in invtran.
                                if (quantity == 0m)
                                {
                                    sqlCommand.CommandText = string.Concat(new object[]
                                    {
                                        "update invtran set qty=0,free=0 where sysrec='",
                                        sysRec,
                                        "' and sysno='",
                                        tranSysno,
                                        "' and brnid='",
                                        branchId,
                                        "';update invtran set sysno=0 where sysrec='",
                                        sysRec,
                                        "' and sysno='",
                                        tranSysno,
                                        "' and brnid='",
                                        branchId,
                                        "'"
                                    });
                                    sqlCommand.ExecuteNonQuery();
                                    // "0~0" keeps the output list aligned one entry per item even
                                    // when the line was removed.
                                    this.str[lineIndex] = "0~0";
                                    lineIndex++;
                                }
                                else
                                {
                                    DataTable usageTable = new DataTable();
                                    object batchIdObj = null;
                                    object tranIdObj = null;
                                    // Counts the stype 6 invtran rows in this branch that use the
                                    // existing batch. If no such row exists, no row comes back and
                                    // nothing is updated or inserted for this item, and this.str
                                    // gets no entry for it.
                                    new SqlDataAdapter(string.Concat(new object[]
                                    {
                                        "select sum(1) slx, Invtran.batchid from Invtran where brnid='",
                                        branchId,
                                        "' and batchid ='",
                                        existingBatchId,
                                        "' and stype = 6 group by batchid"
                                    }), GlobalClassSqlSev.Sqlcon).Fill(usageTable);
                                    if (usageTable.Rows.Count > 0)
                                    {
                                        // Exactly one user means the batch belongs to this line
                                        // alone, so the invtran line and the batch itself are
                                        // edited in place.
                                        if (usageTable.Rows[0]["slx"].ToString() == "1")
                                        {
                                            // Keeps the line on the same batch and applies the SET
                                            // list from data, with chlno from @billNo and chldt
                                            // from the grid date.
                                            sqlCommand.CommandText = string.Concat(new object[]
                                            {
                                                "update invtran set batchid='",
                                                existingBatchId,
                                                "',batchno=@batchNo,",
                                                setClause,
                                                ",chlno=@billNo,chldt='",
                                                rowBillDate,
                                                "',usrdt=getdate() where sysrec='",
                                                sysRec,
                                                "' and sysno='",
                                                tranSysno,
                                                "' and brnid='",
                                                branchId,
                                                "'"
                                            });
                                            sqlCommand.ExecuteNonQuery();
                                            // Rewrites the batch's rates, size, product and
                                            // invoice link in place, matched on batch id and
                                            // branch.
                                            sqlCommand.CommandText = string.Concat(new object[]
                                            {
                                                "update batchinfo set expmnth='",
                                                expMonth,
                                                "',BatchNo=@batchNo,PRate='",
                                                pRate,
                                                "',RetRate='",
                                                retRate,
                                                "',MRP='",
                                                mrp,
                                                "',StkRate='",
                                                stkRate,
                                                "',Rate1='",
                                                rate1,
                                                "',Rate2='",
                                                rate2,
                                                "',Rate3='",
                                                rate3,
                                                "',sysprd='",
                                                productId,
                                                "',size='",
                                                size,
                                                "',saldis='",
                                                saldis,
                                                "', usrdt = getdate(),bsysno='",
                                                sysno,
                                                "',binvdt='",
                                                invdt,
                                                "',binvno=@invNo,bfn_sysid='",
                                                this.Fn_sysid,
                                                "' where  batchid='",
                                                existingBatchId,
                                                "' and brnid='",
                                                branchId,
                                                "'"
                                            });
                                            sqlCommand.ExecuteNonQuery();
                                            // The output pair uses sysrec as the line id, since no
                                            // new invtran row was created.
                                            this.str[lineIndex] = sysRec + "~" + existingBatchId;
                                            lineIndex++;
                                        }
                                        else
                                        {
                                            // A batch shared by more than one line is left
                                            // untouched: a new batchinfo row is created for the
                                            // changed values, and a new invtran line is inserted
                                            // for it.
                                            sqlCommand.CommandText = string.Concat(new object[]
                                            {
                                                "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(",
                                                productId,
                                                ",",
                                                branchId,
                                                ",",
                                                acYear,
                                                ",@batchNo,'",
                                                pRate,
                                                "','",
                                                stkRate,
                                                "','",
                                                trRate,
                                                "','",
                                                mrp,
                                                "','",
                                                retRate,
                                                "','",
                                                size,
                                                "','",
                                                saldis,
                                                "','",
                                                rate1,
                                                "','",
                                                rate2,
                                                "','",
                                                rate3,
                                                "', getdate(),'",
                                                sysno,
                                                "','",
                                                invdt,
                                                "',@invNo,'",
                                                this.Fn_sysid,
                                                "','",
                                                expMonth,
                                                "');select scope_identity()"
                                            });
                                            batchIdObj = sqlCommand.ExecuteScalar();
                                            tranIdObj = null;
                                            // Unlike the MBI inserts, this one takes its column
                                            // list from fields, which must match data in count and
                                            // order after sysno and Batchid.
                                            sqlCommand.CommandText = string.Concat(new object[]
                                            {
                                                "insert into invtran(sysno,Batchid,",
                                                fields,
                                                ",chldt,usrdt) values(",
                                                sysno,
                                                ",",
                                                Convert.ToInt32(batchIdObj.ToString()),
                                                ",",
                                                data,
                                                ",'",
                                                invdt,
                                                "',getdate());select scope_identity()"
                                            });
                                            tranIdObj = sqlCommand.ExecuteScalar();
                                            // As on the MBI path, the new line id goes to ColumnId
                                            // of the grid's current row, which must exist.
                                            this.DGV_Purchase.Rows[this.DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(tranIdObj).ToString();
                                            this.str[lineIndex] = tranIdObj.ToString() + "~" + batchIdObj.ToString();
                                            lineIndex++;
                                            if (batchList == "")
                                            {
                                                batchList = batchIdObj.ToString() + "-" + batchSuffix;
                                            }
                                            else if (!batchList.Contains(batchIdObj.ToString()))
                                            {
                                                batchList = string.Concat(new string[]
                                                {
                                                    batchList,
                                                    "|",
                                                    batchIdObj.ToString(),
                                                    "-",
                                                    batchSuffix
                                                });
                                            }
                                        }
                                    }
                                    if (batchList == "")
                                    {
                                        batchList = existingBatchId.ToString() + "-" + batchSuffix;
                                    }
                                    else if (!batchList.Contains(existingBatchId.ToString()))
                                    {
                                        batchList = string.Concat(new string[]
                                        {
                                            batchList,
                                            "|",
                                            existingBatchId,
                                            "-",
                                            batchSuffix
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs once after all rows, using the last sysno held: GlobalClass.UpdSlnoInvtran
                // and then GlobalClass.UpdInvrec are called for that invoice. sysno must be
                // integer text at this point, or Convert.ToInt32 throws.
                GlobalClass.UpdSlnoInvtran(Convert.ToInt32(sysno));
                GlobalClass.UpdInvrec(Convert.ToInt32(sysno));
            }
            // Reached whenever the loop finishes without throwing, including when lineTable is
            // null or empty and nothing was written.
            result = true;
            return result;
        }
    }
}
