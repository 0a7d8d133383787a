/*
 * Shows and lays out a product lookup grid for the purchase form, and saves a product to the SQL
 * Server stockinfo table and then to the local SQLite copy. CreateUpdatePrd reads flgPrd to choose
 * between inserting a new product and updating the one whose id is in sysprdGlobal. In both cases
 * a stored procedure first looks for a product with the same name and pack in the branch, and a
 * clash stops the save with a message. After a successful save, the product id goes to
 * DwnServerStockinfoData, which reads the server row back and rewrites the local SQLite row inside
 * a transaction on con. SQL Server commands are parameterised through AddPrm, while SQLite
 * statements are built as text with quotes doubled by EscSql.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Finisar.SQLite;
using System.Data.SqlClient;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Lays out a product grid that is already bound. Headers are bold Arial 9, the grid is
        /// shown and raised above overlapping controls, Product fills the spare width and Packing
        /// is fixed at 60 pixels. Most rate, tax, id and stock-detail columns are hidden, leaving
        /// name, pack, stock and either unit or code. Every column is looked up by name, so the
        /// bound data must carry each column named here.
        /// </summary>
        public static void showPrdTablePur(DataGridViewX DGV_Prd)
        {
            // With no rows nothing changes, so an empty result leaves the grid's visibility and
            // layout as they were.
            if (DGV_Prd.Rows.Count > 0)
            {
                Font newFont = new Font("Arial", 9, FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = newFont;
                DGV_Prd.Visible = true;
                DGV_Prd.BringToFront();
                DGV_Prd.Columns["Packing"].Width = 60;
                DGV_Prd.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_Prd.Columns["locsysprd"].Visible = false;
                DGV_Prd.Columns["hsncode"].Visible = false;
                DGV_Prd.Columns["stkgrpid"].Visible = false;
                DGV_Prd.Columns["sysprd"].Visible = false;
                DGV_Prd.Columns["brnid"].Visible = false;
                DGV_Prd.Columns["Pur Rate"].Visible = false;
                DGV_Prd.Columns["Sale Rate"].Visible = false;
                DGV_Prd.Columns["M R P"].Visible = false;
                DGV_Prd.Columns["Stock Rate"].Visible = false;
                DGV_Prd.Columns["Transfer Rate"].Visible = false;

                DGV_Prd.Columns["ptaxid"].Visible = false;
                DGV_Prd.Columns["taxdesc"].Visible = false;
                DGV_Prd.Columns["psysid"].Visible = false;
                DGV_Prd.Columns["Sale Discount"].Visible = false;
                DGV_Prd.Columns["SlRtOn"].Visible = false;
                DGV_Prd.Columns["StkRtOn"].Visible = false;
                DGV_Prd.Columns["TrnRtOn"].Visible = false;
                DGV_Prd.Columns["Rt1RtOn"].Visible = false;
                DGV_Prd.Columns["Rt2RtOn"].Visible = false;
                DGV_Prd.Columns["SlRt"].Visible = false;
                DGV_Prd.Columns["StkRt"].Visible = false;
                DGV_Prd.Columns["TrnRt"].Visible = false;
                DGV_Prd.Columns["Rt1Rt"].Visible = false;
                DGV_Prd.Columns["Rt2Rt"].Visible = false;
                DGV_Prd.Columns["Rate1"].Visible = false;
                DGV_Prd.Columns["Rate2"].Visible = false;
                DGV_Prd.Columns["purdis"].Visible = false;
                DGV_Prd.Columns["opstk"].Visible = false;
                // Closing stock is the only stock figure left visible. It is right-aligned under
                // the header Stock, while opening stock above stays hidden.
                DGV_Prd.Columns["clstk"].Visible = true;
                DGV_Prd.Columns["clstk"].Width = 70;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Prd.Columns["clstk"].HeaderText = "Stock";
                DGV_Prd.Columns["mfgname"].Visible = false;
                DGV_Prd.Columns["Rack"].Visible = false;
                DGV_Prd.Columns["Clfrstk"].Visible = false;
                // GlobalClass.AlowFarma picks the identifying column. When it is set, unitid shows
                // as a narrow Unit column and PrdCode is hidden. Otherwise the reverse happens,
                // with PrdCode at 100 pixels.
                if (GlobalClass.AlowFarma)
                {
                    DGV_Prd.Columns["unitid"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Visible = false;
                    DGV_Prd.Columns["unitid"].HeaderText = "Unit";
                    DGV_Prd.Columns["unitid"].Width = 35;
                }
                else
                {
                    DGV_Prd.Columns["unitid"].Visible = false;
                    DGV_Prd.Columns["PrdCode"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Width = 100;
                }
            }
        }
        /// <summary>
        /// Adds a named parameter to a SQL Server command and sends an empty string in place of
        /// null, so a blank field is stored as '' rather than DBNull. Every value goes to the
        /// server as a string.
        /// </summary>
        private static void AddPrm(SqlCommand com, string name, string value)
        {
            com.Parameters.AddWithValue(name, value ?? "");
        }
        /// <summary>
        /// Prepares a value for use inside a single-quoted SQLite literal by doubling each quote,
        /// so O'Neil becomes O''Neil. A null becomes an empty string and is written as ''. Every
        /// text-built SQLite statement in this file uses it.
        /// </summary>
        private static string EscSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Saves one product to SQL Server and mirrors it into SQLite. flgPrd 1 inserts a new row
        /// and takes its id from the server. flgPrd 0 updates the row whose id is in sysprdGlobal
        /// for the given branch. A duplicate returns early with a message, which also skips the
        /// SQLite refresh.
        /// </summary>
        private void CreateUpdatePrd( String Hsncode, String prdname, String prdpack, String prdremark, String unqbarcd, String mfgid, String stkgrpid, String box, String unitid, String txbfdis, String aldis, String keepstk, String Brnid, String srack, String SlRtOn, String StkRtOn, String TrnRtOn, String Rt1RtOn, String Rt2RtOn, String SlRt, String StkRt, String TrnRt, String Rt1Rt, String Rt2Rt, String prate, String stkrate, String trnrate, String mrp, String salerate, String opstk, String rate1, String rate2, String rate3)
        {
            // Opened first because ExecuteScalar and ExecuteNonQuery below need an open server
            // connection.
            GlobalClassSqlSev.OpenSqlCon();
            SqlCommand com = new SqlCommand();
            // Stays 0 unless one of the two branches sets it. It is the id handed to the SQLite
            // refresh at the end.
            int sysprd = 0;
            if (flgPrd == 1)
            {
                DataTable dtt = new DataTable();
                // ChkDuplPrd receives the branch, name and pack. Any row it returns counts as a
                // clash.
                SqlDataAdapter stt = new SqlDataAdapter("exec ChkDuplPrd @Brnid,@prdname,@prdpack", GlobalClassSqlSev.Sqlcon);
                AddPrm(stt.SelectCommand, "@Brnid", Brnid);
                AddPrm(stt.SelectCommand, "@prdname", prdname);
                AddPrm(stt.SelectCommand, "@prdpack", prdpack);
                stt.Fill(dtt);
                // On a clash nothing has been written to either database yet, and the method
                // returns before the refresh.
                if (dtt.Rows.Count > 0)
                {
                    MessageBox.Show("Product Already Exists", "Message");
                    return;
                }
                object value;
                // Inserts the product with clstk taken from the same @opstk value, so a new
                // product starts with closing stock equal to its opening stock. usrdt is stamped
                // with the server time. The trailing select scope_identity() in the same batch
                // returns the new row's identity.
                com = new SqlCommand("insert into stockinfo(hsncode,prdname,prdpack,prdremark,unqbarcd,mfgid,stkgrpid,box,unitid,txbfdis,aldis,keepstk,Brnid,SRack,SlRtOn,StkRtOn,TrnRtOn ,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,prate,stkrate,trnrate,mrp,retrate,opstk,rate1,rate2,clstk,usrdt) values(@Hsncode,@prdname,@prdpack,@prdremark,@unqbarcd,@mfgid,@stkgrpid,@box,@unitid,@txbfdis,@aldis,@keepstk,@Brnid,@srack,@SlRtOn,@StkRtOn,@TrnRtOn,@Rt1RtOn,@Rt2RtOn,@SlRt,@StkRt,@TrnRt,@Rt1Rt,@Rt2Rt,@prate,@stkrate,@trnrate,@mrp,@salerate,@opstk,@rate1,@rate2,@opstk,getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                AddPrm(com, "@Hsncode", Hsncode);
                AddPrm(com, "@prdname", prdname);
                AddPrm(com, "@prdpack", prdpack);
                AddPrm(com, "@prdremark", prdremark);
                AddPrm(com, "@unqbarcd", unqbarcd);
                AddPrm(com, "@mfgid", mfgid);
                AddPrm(com, "@stkgrpid", stkgrpid);
                AddPrm(com, "@box", box);
                AddPrm(com, "@unitid", unitid);
                AddPrm(com, "@txbfdis", txbfdis);
                AddPrm(com, "@aldis", aldis);
                AddPrm(com, "@keepstk", keepstk);
                AddPrm(com, "@Brnid", Brnid);
                AddPrm(com, "@srack", srack);
                AddPrm(com, "@SlRtOn", SlRtOn);
                AddPrm(com, "@StkRtOn", StkRtOn);
                AddPrm(com, "@TrnRtOn", TrnRtOn);
                AddPrm(com, "@Rt1RtOn", Rt1RtOn);
                AddPrm(com, "@Rt2RtOn", Rt2RtOn);
                AddPrm(com, "@SlRt", SlRt);
                AddPrm(com, "@StkRt", StkRt);
                AddPrm(com, "@TrnRt", TrnRt);
                AddPrm(com, "@Rt1Rt", Rt1Rt);
                AddPrm(com, "@Rt2Rt", Rt2Rt);
                AddPrm(com, "@prate", prate);
                AddPrm(com, "@stkrate", stkrate);
                AddPrm(com, "@trnrate", trnrate);
                AddPrm(com, "@mrp", mrp);
                AddPrm(com, "@salerate", salerate);
                AddPrm(com, "@opstk", opstk);
                AddPrm(com, "@rate1", rate1);
                AddPrm(com, "@rate2", rate2);
                value = com.ExecuteScalar();
                // The identity comes back as a numeric value and is converted through its text,
                // for example 125 to "125" to 125, giving the int id used by the refresh.
                sysprd = Convert.ToInt32(value.ToString());
            }
            else if (flgPrd == 0)
            {
                // For an edit the id is taken from sysprdGlobal, which must hold the product
                // chosen for editing.
                sysprd = Convert.ToInt32(sysprdGlobal);
                // This command is prepared but not yet run. It updates every field except the
                // name, matches on both sysprd and branch, and stamps usrdt. The name is written
                // by a separate command only after the duplicate check passes.
                com = new SqlCommand("update stockinfo set Hsncode=@Hsncode,prdpack=@prdpack,prdremark=@prdremark,unqbarcd=@unqbarcd,mfgid=@mfgid,stkgrpid=@stkgrpid,box=@box,unitid=@unitid,txbfdis=@txbfdis,aldis=@aldis,keepstk=@keepstk,SRack=@srack,SlRtOn=@SlRtOn,StkRtOn=@StkRtOn,TrnRtOn=@TrnRtOn ,Rt1RtOn=@Rt1RtOn,Rt2RtOn=@Rt2RtOn,SlRt=@SlRt,StkRt=@StkRt,TrnRt =@TrnRt,Rt1Rt=@Rt1Rt,Rt2Rt=@Rt2Rt,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,retrate=@salerate,opstk=@opstk,rate1=@rate1,rate2=@rate2,rate3=@rate3,usrdt=getdate() where sysprd=@sysprd and brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
                AddPrm(com, "@Hsncode", Hsncode);
                AddPrm(com, "@prdpack", prdpack);
                AddPrm(com, "@prdremark", prdremark);
                AddPrm(com, "@unqbarcd", unqbarcd);
                AddPrm(com, "@mfgid", mfgid);
                AddPrm(com, "@stkgrpid", stkgrpid);
                AddPrm(com, "@box", box);
                AddPrm(com, "@unitid", unitid);
                AddPrm(com, "@txbfdis", txbfdis);
                AddPrm(com, "@aldis", aldis);
                AddPrm(com, "@keepstk", keepstk);
                AddPrm(com, "@srack", srack);
                AddPrm(com, "@SlRtOn", SlRtOn);
                AddPrm(com, "@StkRtOn", StkRtOn);
                AddPrm(com, "@TrnRtOn", TrnRtOn);
                AddPrm(com, "@Rt1RtOn", Rt1RtOn);
                AddPrm(com, "@Rt2RtOn", Rt2RtOn);
                AddPrm(com, "@SlRt", SlRt);
                AddPrm(com, "@StkRt", StkRt);
                AddPrm(com, "@TrnRt", TrnRt);
                AddPrm(com, "@Rt1Rt", Rt1Rt);
                AddPrm(com, "@Rt2Rt", Rt2Rt);
                AddPrm(com, "@prate", prate);
                AddPrm(com, "@stkrate", stkrate);
                AddPrm(com, "@trnrate", trnrate);
                AddPrm(com, "@mrp", mrp);
                AddPrm(com, "@salerate", salerate);
                AddPrm(com, "@opstk", opstk);
                AddPrm(com, "@rate1", rate1);
                AddPrm(com, "@rate2", rate2);
                AddPrm(com, "@rate3", rate3);
                AddPrm(com, "@sysprd", sysprd.ToString());
                AddPrm(com, "@Brnid", Brnid);
                DataTable dtt = new DataTable();
                // The duplicate check runs before the main update is saved. So when a clash is
                // found, no change is kept, and the rename further down is skipped.
                SqlDataAdapter stt = new SqlDataAdapter("exec ChkDuplPrdU @Brnid,@prdname,@sysprd,@prdpack", GlobalClassSqlSev.Sqlcon);
                AddPrm(stt.SelectCommand, "@Brnid", Brnid);
                AddPrm(stt.SelectCommand, "@prdname", prdname);
                // The edited product's own id is passed to ChkDuplPrdU as an int, added directly
                // rather than through AddPrm, together with the branch, name and pack.
                stt.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                AddPrm(stt.SelectCommand, "@prdpack", prdpack);
                stt.Fill(dtt);
                if (dtt.Rows.Count > 0)
                {
                    // Only the first row returned by the check has its usrdt restamped. Its id is
                    // read from the server result and joined into the statement text.
                    com = new SqlCommand("update stockinfo set usrdt=getdate() where sysprd= " + dtt.Rows[0]["sysprd"].ToString(), GlobalClassSqlSev.Sqlcon);
                    com.ExecuteNonQuery();

                    MessageBox.Show("Product Already Exists", "Message");
                    return;
                }
                // Runs the main update prepared above now that no clash was found. The name
                // follows in its own statement with the same sysprd and branch match.
                com.ExecuteNonQuery();
                com = new SqlCommand("update stockinfo set prdname=@prdname where sysprd=@sysprd and brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
                AddPrm(com, "@prdname", prdname);
                AddPrm(com, "@sysprd", sysprd.ToString());
                AddPrm(com, "@Brnid", Brnid);
                com.ExecuteNonQuery();
                // Mirrors the same field changes into the local SQLite stockinfo on con, matched
                // by sysprd only, with each value quote-doubled by EscSql. The name is not set
                // here, but the refresh below rewrites the local row from the server row, name
                // included.
                SQLiteCommand sqlcom = new SQLiteCommand("update stockinfo set Hsncode='" + EscSql(Hsncode) + "',prdpack='" + EscSql(prdpack) + "',prdremark='" + EscSql(prdremark) + "',unqbarcd='" + EscSql(unqbarcd) + "',mfgid='" + EscSql(mfgid) + "',stkgrpid='" + EscSql(stkgrpid) + "',box='" + EscSql(box) + "',unitid='" + EscSql(unitid) + "',txbfdis='" + EscSql(txbfdis) + "',aldis='" + EscSql(aldis) + "',keepstk='" + EscSql(keepstk) + "',SRack='" + EscSql(srack) + "',SlRtOn='" + EscSql(SlRtOn) + "',StkRtOn='" + EscSql(StkRtOn) + "',TrnRtOn='" + EscSql(TrnRtOn) + "' ,Rt1RtOn='" + EscSql(Rt1RtOn) + "',Rt2RtOn='" + EscSql(Rt2RtOn) + "',SlRt='" + EscSql(SlRt) + "',StkRt='" + EscSql(StkRt) + "',TrnRt ='" + EscSql(TrnRt) + "',Rt1Rt='" + EscSql(Rt1Rt) + "',Rt2Rt='" + EscSql(Rt2Rt) + "',prate='" + EscSql(prate) + "',stkrate='" + EscSql(stkrate) + "',trnrate='" + EscSql(trnrate) + "',mrp='" + EscSql(mrp) + "',retrate='" + EscSql(salerate) + "',opstk='" + EscSql(opstk) + "',rate1='" + EscSql(rate1) + "',rate2='" + EscSql(rate2) + "',rate3='" + EscSql(rate3) + "' where sysprd='" + sysprd + "'", con);
                sqlcom.ExecuteNonQuery();
            }
            // Reached after an insert or a successful edit. A duplicate returns earlier, so no
            // local refresh happens in that case.
            DwnServerStockinfoData(sysprd);
        }
        /// <summary>
        /// Copies the server's current stockinfo row for one product id into the local SQLite
        /// stockinfo, then calls FetchPRD1 on a new LoginSqlite. Both steps run inside one SQLite
        /// transaction on con. Any exception rolls that transaction back and is rethrown to the
        /// caller. The server writes made by CreateUpdatePrd, and the SQLite update it ran before
        /// this call, are not part of the transaction and stay in place.
        /// </summary>
        private void DwnServerStockinfoData(int DwnSysprd)
        {
            // The transaction starts on con before anything else, and the commit comes only after
            // FetchPRD1. A failure anywhere in between therefore undoes the local delete and
            // insert as well.
            SQLiteTransaction sqltrans = con.BeginTransaction();
            try
            {
            SQLiteParameter param = new SQLiteParameter();
            SQLiteCommand sqlcom = new SQLiteCommand();
            sqlcom.Connection = con;
            // Reads the product from SQL Server by id alone, not by branch. The int id is joined
            // into the text inside quotes, for example where sysprd='125'.
            SqlDataAdapter sda = new SqlDataAdapter("select  sysprd ,prdname ,prdpack ,prdremark,barcode ,unqbarcd ,mfgid ,stkgrpid ,combpck ,prate,stkrate ,trnrate,mrp,retrate,rate1,rate2,rate3,box,unitid,saldis,purdis,opstk,clstk,opfrstk,clfrstk,opdstk,cldstk,txbfdis,aldis,weight,txtype,keepstk,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,active,stockinfo.Brnid,SRack,Altprd,delflg,stockinfo.brnid,LocSysprd from stockinfo where sysprd='" + DwnSysprd + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            // If the server has no row for the id, nothing local is deleted or inserted. FetchPRD1
            // still runs and the transaction still commits.
            if (dt.Rows.Count > 0)
            {
                // For a new product this inserts the row. For an edited product any local row
                // with the same sysprd is removed first, so the row is replaced.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Parameterised delete by the same trimmed id. When no local row exists, it
                    // removes nothing and the insert below simply adds the row.
                    SQLiteCommand delcom = new SQLiteCommand("delete from stockinfo where sysprd=@sysprd", con);
                    delcom.Parameters.AddWithValue("@sysprd", dt.Rows[i]["sysprd"].ToString().Trim());
                    delcom.ExecuteNonQuery();
                    // Builds the insert as text, with each server value trimmed, quote-doubled and
                    // written as a quoted literal, so a null from the server becomes ''. Values
                    // are matched to the column list only by position, so any change to either
                    // list must keep the two in step.
                    sqlcom.CommandText = "Insert into stockinfo(sysprd ,prdname ,prdpack ,prdremark,barcode ,unqbarcd ,mfgid ,stkgrpid ,combpck ,prate,stkrate ,trnrate,mrp,retrate,rate1,rate2,rate3,box,unitid,saldis,purdis,opstk,clstk,opfrstk,clfrstk,opdstk,cldstk,txbfdis,aldis,weight,txtype,keepstk,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,active,Brnid,SRack,Altprd,LocSysprd,PrdSumry) values('" + EscSql(dt.Rows[i]["sysprd"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["prdname"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["prdpack"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["prdremark"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["barcode"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["unqbarcd"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["mfgid"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["stkgrpid"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["combpck"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["prate"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["stkrate"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["trnrate"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["mrp"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["retrate"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["rate1"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["rate2"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["rate3"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["box"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["unitid"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["saldis"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["purdis"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["opstk"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["clstk"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["opfrstk"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["clfrstk"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["opdstk"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["cldstk"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["txbfdis"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["aldis"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["weight"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["txtype"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["keepstk"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["SlRtOn"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["StkRtOn"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["TrnRtOn"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["Rt1RtOn"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["Rt2RtOn"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["SlRt"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["StkRt"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["TrnRt"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["Rt1Rt"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["Rt2Rt"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["active"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["Brnid"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["SRack"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["Altprd"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["brnid"].ToString().Trim()) + "','" + EscSql(dt.Rows[i]["LocSysprd"].ToString().Trim()) + "');";
                    param = sqlcom.CreateParameter();
                    sqlcom.Parameters.Add(param);
                    sqlcom.ExecuteNonQuery();
                }
            }
            // FetchPRD1 runs inside the transaction, before the commit, so if it throws, the local
            // delete and insert are rolled back too.
            LoginFrm.LoginSqlite loginsql = new LoginFrm.LoginSqlite();
            loginsql.FetchPRD1();
            sqltrans.Commit();
            }
            catch
            {
                // Rolls back the local changes made inside this transaction and rethrows, so the
                // caller sees the original exception.
                sqltrans.Rollback();
                throw;
            }
        }
    }
}
