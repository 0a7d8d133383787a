/*
 * Works out the next bill number for a sale and stores that sale's tax breakdown in the local
 * SQLite database. GetBillNo picks a counter source from InvType and SaleTypeV: fmTran, sysinfo,
 * MfgMast or the in-memory GlobalDataTable.BillCnterDt. It builds the number as a prefix plus a
 * zero-padded counter, looks that number up in invmaster and records any match in InvnoGlobal and
 * locIdeGlobal. It can then delete the matched rows from invmaster, invtran and invtaxinfo.
 * instInvTax writes the DGV_InvTax grid rows to invTaxInfo inside a transaction, or, when flg is 0
 * and sysnoGlobal is not "0", only packs them into str1.
 */
using System;
using Finisar.SQLite;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using System.Media;
using MySql.Data.MySqlClient;
using System.Globalization;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        public string GetBillNo(int InvType)
        {
            // Resets the shared counter fields on every call, so values from an earlier bill never
            // carry into this one.
            sysCnt = 0;
            vchcounter = 0.ToString();
            string date = GlobalClass.YYYY_MM_DD(txtCurDt);
            string mtext;
            // Builds tomorrow's date as an unpadded day/month/year string, which d2ddDate and
            // GlobalClass.Formats then parse into MskTDt.
            mtext = (System.DateTime.Now.AddDays(1)).Day.ToString() + "/" + (System.DateTime.Now.AddDays(1)).Month.ToString() + "/" + (System.DateTime.Now.AddDays(1)).Year.ToString();
            MskTDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(mtext), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            string date1 = GlobalClass.YYYY_MM_DD(MskTDt);
            string Sysquery;
            DataTable result;
            SQLiteDataAdapter reader;
            int Sys;
            DataRow[] foundRows;
            string InvDate = ((Control)txtInvDt).Text;
            Sysquery = "";
            string Invquery="";
            string inv="";
            string Vchprefix1 = "";
            result = new DataTable();
            Sys = 0;
            string queryStr;

            // InvType 4 with a nonzero Fn_sysid takes its counter from fmTran rather than sysinfo,
            // and it handles its own lookups inside this branch.
            if (InvType == 4 && Fn_sysid != 0)
            {
                // The aliases give fmTran the same vchcounter, MacAbr and Vchprefix columns that
                // sysinfo has. Vchprefix is empty here, so the number's prefix is just the global
                // machine abbreviation.
                queryStr = "select bilcnt as vchcounter,'" + GlobalClass.GlobalMacAbr + "' as MacAbr,'' as Vchprefix  from fmTran where  fn_sysid='"+ Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                reader = new SQLiteDataAdapter(queryStr, con);
                reader.Fill(result);
                if (result.Rows.Count > 0)
                {
                    // A stored counter of "0" becomes 1, and any other value becomes value + 1. A
                    // non-numeric value makes Convert.ToInt32 throw.
                    if(result.Rows[0].ItemArray[result.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        Sys = System.Convert.ToInt32(result.Rows[0].ItemArray[result.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = Sys.ToString();

                    }

                    Vchprefix1 = result.Rows[0].ItemArray[result.Columns.IndexOf("Vchprefix")].ToString() + result.Rows[0].ItemArray[result.Columns.IndexOf("MacAbr")].ToString();
                    // Pads the counter to width 6 and turns the spaces into zeros. With prefix
                    // "AB" and counter "7", "{0,6}" gives "AB     7", which becomes "AB000007".
                    // Any spaces inside the prefix also become zeros, and a counter longer than 6
                    // digits is kept whole.
                    inv = string.Format(Vchprefix1 + "{0,6}", vchcounter).Replace(' ', '0');

                    // Only rows with status 0 for this branch and Fn_sysid count as a match. The
                    // first match sets InvnoGlobal and locIdeGlobal.
                    Invquery = "select invno,locide from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and fn_sysid='"+ Fn_sysid +"' and invno='" + inv + "' and status=0";
                    result = new DataTable();
                    reader = new SQLiteDataAdapter(Invquery, con);
                    reader.Fill(result);
                    if (result.Rows.Count > 0)
                    {
                        InvnoGlobal = result.Rows[0].ItemArray[result.Columns.IndexOf("invno")].ToString();
                        locIdeGlobal = result.Rows[0].ItemArray[result.Columns.IndexOf("locide")].ToString();
                    }

                   // Separately computes a system number from the RETAILINVCE counter for this
                   // machine abbreviation. It is formatted from MacAbr alone and shown in
                   // lbl_Sysno; it does not change inv.
                   queryStr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                    result = new DataTable();
                    reader = new SQLiteDataAdapter(queryStr, con);
                    reader.Fill(result);
                    if (result.Rows.Count > 0)
                    {
                        if (result.Rows[0].ItemArray[result.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                        {
                            sysCnt = 1;
                        }
                        else
                        {
                            sysCnt = System.Convert.ToInt32(result.Rows[0].ItemArray[result.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        }
                        Vchprefix1 = result.Rows[0].ItemArray[result.Columns.IndexOf("MacAbr")].ToString();
                        sysG = string.Format(Vchprefix1 + "{0,6}", sysCnt).Replace(' ', '0');
                        ((Control)lbl_Sysno).Text = sysG;
                        ((Control)lbl_Sysno).Visible = true;


                    }

                }
                // Clearing both queries keeps the shared sysinfo block below from running again
                // for this type.
                Sysquery = "";
                Invquery = "";

            }
            else if (InvType == 5)
            {
                
                // InvType 5 counts per date and sale type from GlobalDataTable.BillCnterDt. If no
                // row matches, foundRows[0] throws and the catch restarts the counter at 1; a
                // failed conversion does the same.
                try
                {

                    DataTable dt = GlobalDataTable.BillCnterDt;
                    foundRows = dt.Select(" date ='" + date + "' and vctype=" + SaleTypeV + "");
                    Sys = System.Convert.ToInt32(foundRows[0]["Counter"].ToString()) + 1;
                    vchcounter = Sys.ToString();
                }
                catch
                {
                    vchcounter = 1.ToString();
                }

                Vchprefix1 = GlobalClass.GlobalMacAbr;
                inv = string.Format(Vchprefix1 + "{0,6}", vchcounter).Replace(' ', '0');
                // The match must also be on today's invdt and on the same vctype, so equal numbers
                // on other dates are not found.
                Invquery = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + SaleTypeV + " and invdt ='" + date + "' and brnid='" + GlobalClass.GlobalBrID + "' and invno='" + inv + "' and status=0";
                result = new DataTable();
                reader = new SQLiteDataAdapter(Invquery, con);
                reader.Fill(result);
                if (result.Rows.Count > 0)
                {
                    InvnoGlobal = result.Rows[0].ItemArray[result.Columns.IndexOf("invno")].ToString();
                    locIdeGlobal = result.Rows[0].ItemArray[result.Columns.IndexOf("locide")].ToString();
                }
              
                Sysquery = "";
                Invquery = "";
            }
            else if (SaleTypeV == 2)
            {
                // SaleTypeV 2 and 15 are tested before the InvType 2, 1 and 3 branches, so they
                // win whatever InvType is, except for the two InvType 4 and 5 cases above.
                Sysquery = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2  and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                Invquery = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";


            }
            else if (SaleTypeV == 15)
            {
                // Manufacturing sales read the TICNT counter and the shid prefix from MfgMast for
                // mfridGlobal, aliased to the sysinfo column names.
                Sysquery = "select TICNT as vchcounter,shid as Vchprefix,'' as MacAbr  from MfgMast where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId='" + mfridGlobal + "'";
                Invquery = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and mfrid='" + mfridGlobal + "' and invno=";
            }
            else if (InvType == 2 || (InvType == 4 && Fn_sysid==0))
            {
                // Only sale types 1 and 16 set queries here. Any other sale type leaves both
                // empty, and the method returns "" unless a lookup is still set.
                if (SaleTypeV == 1)
                {

                    Sysquery = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=1 and acyear='" + GlobalClass.GlobalAcYear + "'";
                    Invquery = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";

                }
                else if (SaleTypeV == 16)
                {
                    Sysquery = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "'";
                    Invquery = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";
                }
            }
            else if (InvType == 1)
            {
                if (SaleTypeV == 1)
                {
                    Sysquery = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE' and vchtype=1  and acyear='" + GlobalClass.GlobalAcYear + "'";
                    Invquery = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";
                }
                else if (SaleTypeV == 16)
                {
                    // Unlike the TAX_INVOICE query above, this one also filters on the machine
                    // abbreviation, so each machine keeps its own counter.
                    Sysquery = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                    Invquery = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";
                }

            }
            else if (InvType == 3)
            {
                if (SaleTypeV == 3)
                {
                    Sysquery = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3  and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                    Invquery = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";
                }

            }
            // Runs only when a branch set both queries. The InvType 4 and 5 paths cleared theirs
            // after their own lookups.
            if (Sysquery != "" && Invquery != "")
            {
                
                reader = new SQLiteDataAdapter(Sysquery, con);
                // Fills the DataTable created at the top, which is still empty on every path that
                // reaches here.
                reader.Fill(result);
                // If sysinfo has no matching row, inv stays "" and the next query searches for an
                // empty invoice number.
                if (result.Rows.Count > 0)
                {
                    if (result.Rows[0]["vchcounter"].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        Sys = System.Convert.ToInt32(result.Rows[0]["vchcounter"].ToString()) + 1;
                        vchcounter = Sys.ToString();
                    }

                    Vchprefix1 = result.Rows[0]["Vchprefix"].ToString() + result.Rows[0]["MacAbr"].ToString();
                    inv = string.Format(Vchprefix1 + "{0,6}", vchcounter).Replace(' ', '0');
                }



                Invquery = Invquery + "'" + inv + "'";
                result = new DataTable();
                reader = new SQLiteDataAdapter(Invquery, con);
                reader.Fill(result);
                if (result.Rows.Count > 0)
                {
                    // Unlike the other paths, this one records only invno; locIdeGlobal is left as
                    // it was, and status is not filtered.
                    InvnoGlobal = result.Rows[0]["invno"].ToString();
                }
            }
            // locIdeGlobal is a field this method never resets, so a value left by an earlier call
            // also triggers these deletes. InvType 4 is always skipped.
            if (locIdeGlobal != "" && locIdeGlobal!="0" && InvType != 4)
            {
                // Removes the master row and its invtran and invtaxinfo rows, which are keyed by
                // sysno equal to that locIde. Fill is what runs each delete statement.
                queryStr = "delete from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and locIde='" + locIdeGlobal + "'";
                reader = new SQLiteDataAdapter(queryStr, con);
                reader.Fill(result);
                queryStr = "delete from invtran where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + locIdeGlobal + "'";
                reader = new SQLiteDataAdapter(queryStr, con);
                reader.Fill(result);
                queryStr = "delete from invtaxinfo where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + locIdeGlobal + "'";
                reader = new SQLiteDataAdapter(queryStr, con);
                reader.Fill(result);
            }


            // Returns "" when no branch built a number.
            return (inv);
        }

        /// <summary>
        /// Saves the tax grid for the bill identified by locIde and Brnid. It opens the shared
        /// connection if needed and leaves it open, and it commits once after all rows are
        /// processed.
        /// </summary>
        private void instInvTax(int Brnid, string locIde)
        {
            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }
            // All inserts and the delete are grouped under one commit at the end. An exception
            // before Commit, such as a bad cell value, means it is never reached.
            SQLiteTransaction tran = con.BeginTransaction();
            var param = new SQLiteParameter();
            SQLiteCommand Cmd = new SQLiteCommand();
            Cmd.Connection = con;
            int i;
            int rowsCount = (int)((DataGridView)DGV_InvTax).Rows.Count;
            if (((DataGridView)DGV_InvTax).Rows.Count > 0)
            {
                int taxId;
                decimal Prdval;
                decimal taxval;
                decimal mrpval;
                decimal crval;
                decimal drval;
                string upd;
                string str;
                // In the edit case (flg 0 with sysnoGlobal not "0"), existing tax rows are kept.
                // Otherwise they are deleted first, so the insert loop does not add duplicate rows
                // for this bill.
                if (flg == 0 && (sysnoGlobal) != System.Convert.ToString(0))
                {
                }
                else
                {
                    Cmd.CommandText = "delete from invTaxInfo where sysno='" + locIde + "' and brnid='" + Brnid + "'";
                    param = Cmd.CreateParameter();
                    Cmd.Parameters.Add(param);
                    Cmd.ExecuteNonQuery();
                }


                for (i = 0; i < ((DataGridView)DGV_InvTax).Rows.Count; i++)
                {
                    // Resets every value per row, so an empty cell is stored as 0 instead of the
                    // previous row's value.
                    taxId = 0;
                    Prdval = new decimal(0);
                    taxval = new decimal(0);
                    mrpval = new decimal(0);
                    crval = new decimal(0);
                    drval = new decimal(0);




                    // A null cell keeps 0. A non-numeric value makes Convert.ToDecimal throw,
                    // which aborts the loop before the commit.
                    if (((DataGridView)DGV_InvTax).Rows[i].Cells["ColPrdVal"].Value != null)
                    {
                        Prdval = System.Convert.ToDecimal(((DataGridView)DGV_InvTax).Rows[i].Cells["ColPrdVal"].Value);

                    }

                    if (((DataGridView)DGV_InvTax).Rows[i].Cells["ColTaxVal"].Value != null)
                    {
                        taxval = System.Convert.ToDecimal(((DataGridView)DGV_InvTax).Rows[i].Cells["ColTaxVal"].Value);

                    }

                    if (((DataGridView)DGV_InvTax).Rows[i].Cells["ColMRP1"].Value != null)
                    {
                        mrpval = System.Convert.ToDecimal(((DataGridView)DGV_InvTax).Rows[i].Cells["ColMRP1"].Value);

                    }

                    if (((DataGridView)DGV_InvTax).Rows[i].Cells["CTaxid"].Value != null)
                    {
                        taxId = System.Convert.ToInt32(((DataGridView)DGV_InvTax).Rows[i].Cells["CTaxid"].Value);

                    }
                    if (((DataGridView)DGV_InvTax).Rows[i].Cells["ColCrNote"].Value != null)
                    {
                        crval = System.Convert.ToDecimal(((DataGridView)DGV_InvTax).Rows[i].Cells["ColCrNote"].Value);

                    }

                    if (((DataGridView)DGV_InvTax).Rows[i].Cells["ColDrNote"].Value != null)
                    {
                        drval = System.Convert.ToDecimal(((DataGridView)DGV_InvTax).Rows[i].Cells["ColDrNote"].Value);

                    }


                    // flg 1 inserts the row. The edit case writes nothing to the database and only
                    // fills str1. Any other state also inserts.
                    if (flg == 1)
                    {
                        // The decimals are concatenated with their ToString form, so the stored
                        // text follows the current culture's number format.
                        Cmd.CommandText = "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values ('" + locIde + "','" + taxId + "','" + Prdval + "','" + taxval + "','" + mrpval + "','" + drval + "','" + crval + "','" + Brnid + "')";
                        param = Cmd.CreateParameter();
                        Cmd.Parameters.Add(param);
                        Cmd.ExecuteNonQuery();
                    }
                    else if (flg == 0 && (sysnoGlobal) != System.Convert.ToString(0))
                    {
                        upd = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                        str = "'" + taxId + "','" + Prdval + "','" + taxval + "','" + mrpval + "','" + drval + "','" + crval + "','" + Brnid + "'";
                        // Packs the row as "columns~values~0~taxId~0~0" at index i. str1 must hold
                        // at least as many slots as the grid has rows.
                        str1[i] = upd + "~" + str + "~0~" + taxId + "~0~0";



                    }
                    else
                    {
                        Cmd.CommandText = "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values ('" + locIde + "','" + taxId + "','" + Prdval + "','" + taxval + "','" + mrpval + "','" + drval + "','" + crval + "','" + Brnid + "')";
                        param = Cmd.CreateParameter();
                        Cmd.Parameters.Add(param);
                        Cmd.ExecuteNonQuery();
                    }
                }

            }

            // Commits even when the grid is empty, in which case the transaction holds no changes.
            tran.Commit();
        }

    }
}
