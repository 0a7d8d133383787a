/*
 * Saves the form's layout and option choices for the current branch into the config and prjset
 * tables, and applies them to the form in the same pass. First, four numeric values are upserted
 * into config by disname, and the two panel widths are also resized on screen. Then every entry of
 * chklPrdLis is walked. Checked entries set their config row active, and grid-column entries also
 * show their column in DGV_Sale and save its width. Unchecked entries clear the flag, and most
 * grid-column entries are also hidden. Last, the right panel width is saved in prjset, copied to
 * GlobalClass.PosRightPanelWidth and applied to panelR. Every query is scoped by
 * GlobalClass.GlobalBrID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Media;
using System.Resources;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {

        /// <summary>
        /// Runs in three stages that share only the branch id and the GlobalClassSqlSev.Sqlcon
        /// connection: the disname upserts, the checked-list walk, then the right panel width.
        /// ExecuteNonQuery needs that connection already open, while the adapter's Fill opens and
        /// closes a closed connection by itself. No transaction covers the statements. An exception
        /// part way through therefore leaves earlier rows already written and earlier controls
        /// already resized.
        /// </summary>
        private void clmSettingSave()
        {
            // The lookup selects only disname, and just the row count is used, to choose between
            // UPDATE and INSERT. The row is identified by vctype=1, the branch and the disname
            // text, so the update below must use the same three values or it will miss the row.
            SqlDataAdapter daclm = new SqlDataAdapter("select disname from config where vctype=1 and brnid=@brnid and disname='PanelMWidth'", GlobalClassSqlSev.Sqlcon);
            // The branch id is passed as a string, so AddWithValue sends it as a text parameter
            // and the server compares brnid against that text.
            daclm.SelectCommand.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
            System.Data.DataTable dtclm = new System.Data.DataTable();
            SqlCommand cmdclm = new SqlCommand();
            daclm.Fill(dtclm);
            // Zero rows means this branch has no saved row for the setting yet, so one is
            // inserted. One or more rows means every matching row is updated together.
            if (dtclm.Rows.Count > 0)
            {
                // Convert.ToInt32 on the decimal value rounds to the nearest whole number, with
                // halves going to the even neighbour: 250.5 becomes 250 and 251.5 becomes 252. The
                // panel is resized before the query, so it changes even if the update then throws.
                panelM.Width = System.Convert.ToInt32(nmMWidth.Value);
                cmdclm = new SqlCommand("update config set clmsize=@clmsize where brnid=@brnid and disname='PanelMWidth' and vctype=1", GlobalClassSqlSev.Sqlcon);
                // clmsize is written from panelM.Width after the assignment, so the stored text is
                // the applied integer width, such as "250", rather than the control's decimal
                // value.
                cmdclm.Parameters.AddWithValue("@clmsize", panelM.Width.ToString());
                cmdclm.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
                // The row count that ExecuteNonQuery returns is not checked, so the code goes on
                // whether or not a row was changed.
                cmdclm.ExecuteNonQuery();
            }
            else
            {
                panelM.Width = System.Convert.ToInt32(nmMWidth.Value);
                // The new row gets an empty ColName, active=0, clmlck=0 and clmord 19. PanelLWidth
                // below uses 20, and both row settings use 34.
                cmdclm = new SqlCommand("INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'','PanelMWidth',0,@brnid,@clmsize,19,0)", GlobalClassSqlSev.Sqlcon);
                cmdclm.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
                cmdclm.Parameters.AddWithValue("@clmsize", panelM.Width.ToString());
                cmdclm.ExecuteNonQuery();
            }
            // The lookup repeats for PanelLWidth. The adapter, table and command are new objects
            // rather than reused ones, so no parameter added in the previous block carries over.
            daclm = new SqlDataAdapter("select disname from config where vctype=1 and brnid=@brnid and disname='PanelLWidth'", GlobalClassSqlSev.Sqlcon);
            daclm.SelectCommand.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
            dtclm = new System.Data.DataTable();
            cmdclm = new SqlCommand();
            daclm.Fill(dtclm);
            if (dtclm.Rows.Count > 0)
            {
                // Unlike the PanelMWidth block, this stores nmLWidth.Value's own text rather than
                // the applied integer width. A control value with a fraction is therefore saved
                // with the fraction, while the panel receives the rounded number.
                panelL.Width = System.Convert.ToInt32(nmLWidth.Value);
                cmdclm = new SqlCommand("update config set clmsize=@clmsize where brnid=@brnid and disname='PanelLWidth' and vctype=1;", GlobalClassSqlSev.Sqlcon);
                cmdclm.Parameters.AddWithValue("@clmsize", nmLWidth.Value.ToString());
                cmdclm.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
                cmdclm.ExecuteNonQuery();
            }
            else
            {
                cmdclm = new SqlCommand("INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'','PanelLWidth',0,@brnid,@clmsize,20,0)", GlobalClassSqlSev.Sqlcon);
                cmdclm.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
                cmdclm.Parameters.AddWithValue("@clmsize", nmLWidth.Value.ToString());
                cmdclm.ExecuteNonQuery();
                // In the insert path the panel is resized only after ExecuteNonQuery returns, so a
                // failed insert leaves panelL at its old width, whereas the update path resizes
                // first.
                panelL.Width = System.Convert.ToInt32(nmLWidth.Value);
            }
            // RowHight and RowFont follow the same upsert pattern but only store their values;
            // nothing in this method applies them to the grid's rows or font.
            daclm = new SqlDataAdapter("select disname from config where vctype=1 and brnid=@brnid and disname='RowHight'", GlobalClassSqlSev.Sqlcon);
            daclm.SelectCommand.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
            dtclm = new System.Data.DataTable();
            cmdclm = new SqlCommand();
            daclm.Fill(dtclm);
            if (dtclm.Rows.Count > 0)
            {
                cmdclm = new SqlCommand("update config set clmsize=@clmsize where brnid=@brnid and disname='RowHight' and vctype=1;", GlobalClassSqlSev.Sqlcon);
                // The RowHight row takes nmRWidth's decimal text, unrounded.
                cmdclm.Parameters.AddWithValue("@clmsize", nmRWidth.Value.ToString());
                cmdclm.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
                cmdclm.ExecuteNonQuery();
            }
            else
            {
                cmdclm = new SqlCommand("INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'','RowHight',0,@brnid,@clmsize,34,0)", GlobalClassSqlSev.Sqlcon);
                cmdclm.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
                cmdclm.Parameters.AddWithValue("@clmsize", nmRWidth.Value.ToString());
                cmdclm.ExecuteNonQuery();
            }
            daclm = new SqlDataAdapter("select disname from config where vctype=1 and brnid=@brnid and disname='RowFont'", GlobalClassSqlSev.Sqlcon);
            daclm.SelectCommand.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
            dtclm = new System.Data.DataTable();
            cmdclm = new SqlCommand();
            daclm.Fill(dtclm);
            if (dtclm.Rows.Count > 0)
            {
                cmdclm = new SqlCommand("update config set clmsize=@clmsize where brnid=@brnid and disname='RowFont' and vctype=1;", GlobalClassSqlSev.Sqlcon);
                // RowFont takes nmRFont's decimal text in the same way, unrounded.
                cmdclm.Parameters.AddWithValue("@clmsize", nmRFont.Value.ToString());
                cmdclm.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
                cmdclm.ExecuteNonQuery();
            }
            else
            {
                // RowFont's inserted row also uses clmord 34, the same order value as RowHight.
                cmdclm = new SqlCommand("INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'','RowFont',0,@brnid,@clmsize,34,0)", GlobalClassSqlSev.Sqlcon);
                cmdclm.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
                cmdclm.Parameters.AddWithValue("@clmsize", nmRFont.Value.ToString());
                cmdclm.ExecuteNonQuery();
            }
            // Most cases below assign st a whole statement and run it at once through
            // GlobalClass.QueryExec, so st only ever holds the latest statement built.
            string st = "";
            // i is the cursor into CheckedIndices. n holds the index it points at, and it starts
            // at -1, which matches no item.
            int i = 0, n = -1;
            // strM is the display text of the item being handled. The switches match it exactly
            // and case-sensitively, so item texts such as "MARK" and "Mark" reach different cases.
            string strM = "";
            // Walks every item in list order alongside CheckedIndices, which lists checked
            // positions in ascending order, so one cursor is enough to tell checked items from
            // unchecked ones. Example: five items with 1 and 3 checked. At n1=0, n is 1, so the
            // unchecked branch runs. n1=1 matches, and i becomes 1. At n1=2, n is 3, so the item
            // is unchecked. n1=3 matches, and i becomes 2. At n1=4 the lookup fails, n stays 3,
            // and the item is handled as unchecked.
            for (int n1 = 0; n1 < chklPrdLis.Items.Count; n1++)
            {
                if (n1 == chklPrdLis.Items.Count) break;
                // Once i has passed the last checked index, the indexer throws, the empty catch
                // swallows it, and n and strM keep their previous values. That n is an index
                // already passed, so n1 can no longer equal it and every later item goes to the
                // unchecked branch. With nothing checked, n stays -1 throughout and every item is
                // treated as unchecked.
                try
                {
                    n = chklPrdLis.CheckedIndices[i];
                    strM = chklPrdLis.Items[chklPrdLis.CheckedIndices[i]].ToString();
                }
                catch { }
                // Equality means the item at n1 is checked, and strM then already holds its text
                // from the try block.
                if (n1 == n)
                {
                    // Width is read from the grid after the column is shown. The stored size is
                    // therefore whatever width the column has at that moment, including a width
                    // the user dragged it to, not a value from the settings controls.
                    int Width = 0;
                    // The switch has no default, so a checked item whose text matches no case
                    // changes nothing beyond advancing the cursor below.
                    switch (strM)
                    {
                        // Each grid-column case has the same shape: show the column, read its
                        // width, then set active=1 and clmsize on the config row whose ColName
                        // equals the grid column name. usrdt is stamped by the server's getdate().
                        case "Sl.No":
                            DGV_Sale.Columns["ColSlNo"].Visible = true;
                            Width = DGV_Sale.Columns["ColSlno"].Width;
                            // The branch id is concatenated inside quotes, so brnid is compared as
                            // a string literal here, while the earlier blocks pass it as a
                            // parameter.
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColSlNo'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "PRODUCT":
                            DGV_Sale.Columns["ColPrd"].Visible = true;
                            Width = DGV_Sale.Columns["ColPrd"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrd'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Pack":
                            DGV_Sale.Columns["ColPacking"].Visible = true;
                            Width = DGV_Sale.Columns["ColPacking"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPacking'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Rack":
                            DGV_Sale.Columns["ColSRack"].Visible = true;
                            Width = DGV_Sale.Columns["ColSRack"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColSRack'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Unit":
                            DGV_Sale.Columns["ColUnit"].Visible = true;
                            Width = DGV_Sale.Columns["ColUnit"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColUnit'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "PrdCode":
                            DGV_Sale.Columns["ColPrdCode"].Visible = true;
                            Width = DGV_Sale.Columns["ColPrdCode"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrdCode'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "BARCODE":
                            DGV_Sale.Columns["ColBarcd"].Visible = true;
                            Width = DGV_Sale.Columns["ColBarcd"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBarcd'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Batch":
                            DGV_Sale.Columns["ColBatchNo"].Visible = true;
                            Width = DGV_Sale.Columns["ColBatchNo"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBatchNo'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "HSNCode":
                            DGV_Sale.Columns["Colhsncode"].Visible = true;
                            Width = DGV_Sale.Columns["Colhsncode"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='Colhsncode'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Type":
                            DGV_Sale.Columns["ColType"].Visible = true;
                            Width = DGV_Sale.Columns["ColType"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColType'";
                            GlobalClass.QueryExec(st);
                            break;
                        // "MARK" in upper case drives the grid column ColMark. The later "Mark"
                        // case is a different item that flips the PosMark row and touches no grid
                        // column.
                        case "MARK":
                            DGV_Sale.Columns["ColMark"].Visible = true;
                            Width = DGV_Sale.Columns["ColMark"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMark'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "MRP":
                            DGV_Sale.Columns["ColMRP"].Visible = true;
                            Width = DGV_Sale.Columns["ColMRP"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMRP'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "RATE":
                            DGV_Sale.Columns["ColRate"].Visible = true;
                            Width = DGV_Sale.Columns["ColRate"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColRate'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "FREE":
                            DGV_Sale.Columns["ColFree"].Visible = true;
                            Width = DGV_Sale.Columns["ColFree"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColFree'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Disc%":
                            DGV_Sale.Columns["ColDisc"].Visible = true;
                            Width = DGV_Sale.Columns["ColDisc"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDisc'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Disc.Amt":
                            DGV_Sale.Columns["ColDiscAmt"].Visible = true;
                            Width = DGV_Sale.Columns["ColDiscAmt"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDiscAmt'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Tax Type":
                            DGV_Sale.Columns["ColTax"].Visible = true;
                            Width = DGV_Sale.Columns["ColTax"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTax'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "TaxAmt":
                            DGV_Sale.Columns["ColTaxamt"].Visible = true;
                            Width = DGV_Sale.Columns["ColTaxamt"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTaxamt'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "ExDt":
                            DGV_Sale.Columns["ColExDt"].Visible = true;
                            Width = DGV_Sale.Columns["ColExDt"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColExDt'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Total":
                            DGV_Sale.Columns["ColAmount"].Visible = true;
                            Width = DGV_Sale.Columns["ColAmount"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColAmount'";
                            GlobalClass.QueryExec(st);
                            break;
                        // Margin is shown and sized here, but the unchecked branch only clears its
                        // active flag and leaves the grid column's visibility as it was.
                        case "Margin":
                            DGV_Sale.Columns["ColMargin"].Visible = true;
                            Width = DGV_Sale.Columns["ColMargin"].Width;
                            st = "update config set active=1,clmsize='" + Width + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMargin'";
                            GlobalClass.QueryExec(st);
                            break;
                        // From here on, checked options are not grid columns: only the config
                        // row's active flag and usrdt are set, and clmsize is left unchanged.
                        case "Sales Man":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosSman'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Mark":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosMark'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Cash 2 Card":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosC2cd'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Credit":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosCredit'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Pament":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosPament'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Contact No":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosContact'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Scheme":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosScheme'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "F2 Item Disc%":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosChangeRate'";
                            GlobalClass.QueryExec(st);
                            break;
                        // F6 Discount also shows panelRM when checked. Its unchecked case only
                        // clears the flag, so panelRM keeps whatever visibility it already had.
                        case "F6 Discount":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosF6Disc'";
                            GlobalClass.QueryExec(st);
                            panelRM.Visible = true;
                            break;
                        // The ColName for this row keeps the space of the item text, while
                        // "Customer Name" below maps to CustomerName without one.
                        case "Doctor Name":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='Doctor Name'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "BillingName":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='BillingName'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Customer Name":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='CustomerName'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "CustomerAddr":
                            st = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='CustomerAddr'";
                            GlobalClass.QueryExec(st);
                            break;
                        // RowHight and RowFont append to st instead of running it, and QueryExec
                        // is not called in these cases.
                        case "RowHight":
                            st = st + "update config set active=0,clmsize='" + nmRWidth.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='1' and disname='RowHight';";
                            break;
                        case "RowFont":
                            st = st + "update config set active=0,clmsize='" + nmRFont.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='1' and disname='RowFont';";
                            break;
                    }
                    // The cursor advances for every checked item, whether or not its text matched
                    // a case, so later checked items stay in step with CheckedIndices. Without
                    // this, every later item would look unchecked.
                    i++;
                }
                else
                {
                    // The text is read from Items by position here because strM may still hold a
                    // checked item's text from the try block.
                    strM = chklPrdLis.Items[n1].ToString();
                    switch (strM)
                    {
                        // Unchecking mirrors the checked cases: the grid column is hidden and
                        // active=0 is written, but clmsize is not touched, so the last saved width
                        // remains for when the column is shown again.
                        case "Sl.No":
                            this.DGV_Sale.Columns["ColSlNo"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColSlNo'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "PRODUCT":
                            this.DGV_Sale.Columns["ColPrd"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrd'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Pack":
                            this.DGV_Sale.Columns["ColPacking"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPacking'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Rack":
                            this.DGV_Sale.Columns["ColSRack"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColSRack'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Unit":
                            this.DGV_Sale.Columns["ColUnit"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColUnit'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "PrdCode":
                            this.DGV_Sale.Columns["ColPrdCode"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrdCode'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "BARCODE":
                            this.DGV_Sale.Columns["ColBarcd"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBarcd'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Batch":
                            this.DGV_Sale.Columns["ColBatchNo"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBatchNo'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "HSNCode":
                            this.DGV_Sale.Columns["Colhsncode"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='Colhsncode'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Type":
                            this.DGV_Sale.Columns["ColType"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColType'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "MARK":
                            this.DGV_Sale.Columns["ColMark"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMark'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "MRP":
                            this.DGV_Sale.Columns["ColMRP"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMRP'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "RATE":
                            this.DGV_Sale.Columns["ColRate"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColRate'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "FREE":
                            this.DGV_Sale.Columns["ColFree"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColFree'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Disc%":
                            this.DGV_Sale.Columns["ColDisc"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDisc'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Disc.Amt":
                            this.DGV_Sale.Columns["ColDiscAmt"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDiscAmt'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Tax Type":
                            this.DGV_Sale.Columns["ColTax"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTax'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "TaxAmt":
                            this.DGV_Sale.Columns["ColTaxamt"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTaxamt'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "ExDt":
                            this.DGV_Sale.Columns["ColExDt"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColExDt'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Total":
                            this.DGV_Sale.Columns["ColAmount"].Visible = false;
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColAmount'";
                            GlobalClass.QueryExec(st);
                            break;
                        // As in the checked branch, option items here only clear the active flag
                        // and usrdt, with no grid column involved.
                        case "Sales Man":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosSman'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Mark":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosMark'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Cash 2 Card":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosC2cd'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Credit":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosCredit'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Pament":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosPament'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Contact No":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosContact'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Scheme":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosScheme'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "F2 Item Disc%":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosChangeRate'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "F6 Discount":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosF6Disc'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Doctor Name":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='Doctor Name'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "BillingName":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='BillingName'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Customer Name":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='CustomerName'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "CustomerAddr":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='CustomerAddr'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "Margin":
                            st = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMargin'";
                            GlobalClass.QueryExec(st);
                            break;
                        case "RowHight":
                            st = st + "update config set active=0,clmsize='" + nmRWidth.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='1' and disname='RowHight';";
                            break;
                        case "RowFont":
                            st = st + "update config set active=0,clmsize='" + nmRFont.Value + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype='1' and disname='RowFont';";
                            break;
                    }
                }
            }
            // The right panel width is kept in the prjset table, keyed by sname and branch, and
            // stored in the paths column as the rounded integer text. This statement only updates:
            // if the branch has no such row, nothing is written, yet the in-memory value and the
            // panel size below still change.
            SqlCommand cmdI = new SqlCommand("update prjset set paths=@paths where sname='PosRightPanelWidth' and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            cmdI.Parameters.AddWithValue("@paths", (System.Convert.ToInt32(nmWidth.Value)).ToString());
            cmdI.Parameters.AddWithValue("@brnid", System.Convert.ToString(GlobalClass.GlobalBrID));
            cmdI.ExecuteNonQuery();
            // GlobalClass.PosRightPanelWidth is set from the same rounded value that was saved, so
            // the in-memory copy matches the stored text.
            GlobalClass.PosRightPanelWidth = (System.Convert.ToInt32(nmWidth.Value));
            // Only the width comes from the setting; the height is always set to 376.
            panelR.Size = new System.Drawing.Size(GlobalClass.PosRightPanelWidth, 376);
            // Focus goes back to the sale grid once saving is done.
            DGV_Sale.Focus();
        }
    }
}
