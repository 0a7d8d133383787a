/*
 * Runs side features of a restaurant billing form: picking a salesman for the current sale row,
 * editing loyalty card members, two draggable panels (barcode download and batch filter), and
 * exporting card members to a report. Card member edits start at the search box. CadMembInfo loads
 * the first match into the editor and sets GlobalCadMembId, or sets it to "0". btnMembSave then
 * calls NewCadMembLoc, which inserts or updates depending on GlobalCadMembId and GlobalCadLocId.
 * Both panels share the Dragging flag and dragposition point, which are set on mouse down and read
 * on mouse move. ExecuteNonQuery calls use the shared GlobalClassSqlSev.Sqlcon, which must already
 * be open.
 */
using System;
using system = System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Threading;
using System.Net.NetworkInformation;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using DataTable = System.Data.DataTable;
using system1 = System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        /// <summary>
        /// Copies the double-clicked salesman into the current sale row, then resets the barcode
        /// search state so billing can go on. Any exception is swallowed, so the handler stops at
        /// the failing step and keeps whatever it had already set. One example is no SalesMenDt row
        /// matching the id, which makes DRSMAN[0] throw.
        /// </summary>
        private void DGV_Smen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DGV_Smen.CurrentRow.Selected)
                {
                    int RindSmen = e.RowIndex;
                    txtSMan.Text = DGV_Smen.Rows[RindSmen].Cells["salesman"].Value.ToString();
                    // When the slmid cell is empty, slmidGlobal keeps its previous value, and the
                    // lookup below uses that value.
                    if (DGV_Smen.Rows[RindSmen].Cells["slmid"].Value.ToString() != "")
                    {
                        slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[RindSmen].Cells["slmid"].Value.ToString());
                    }

                    if (txtSMan.Text != "")
                    {
                        // The id is compared as a quoted literal. For slmid 7 the filter is "slmid
                        // = '7'", and the first matching row supplies the id, name and SmanCode.
                        DataRow[] DRSMAN = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                        slmidGlobal = Convert.ToInt32(DRSMAN[0]["slmid"].ToString());
                        txtSMan.Text = DRSMAN[0]["salesman"].ToString();
                        SMCode = DRSMAN[0]["SmanCode"].ToString();
                    }
                    else
                    {
                        slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[RindSmen].Cells["slmid"].Value.ToString());
                        txtSMan.Text = DGV_Smen.Rows[RindSmen].Cells["salesman"].Value.ToString();
                        SMCode = DGV_Smen.Rows[RindSmen].Cells["SmanCode"].Value.ToString();

                    }
                    txtSMan.SelectionStart = 0;
                    txtSMan.SelectionLength = GlobStr.Length;
                    expandablePanel1.Expanded = true;
                    // The salesman code and id go into the grid's current row, which is not
                    // necessarily the row the salesman list was opened from.
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    // These counters and strings drive the barcode search. They are zeroed so that
                    // the next scan starts fresh on tab 0 with focus in txtBarcdPrd.
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                    gbstr = "";
                    BarSearch = 0;
                    SelRowIndex = 0;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";

                }
            }
            catch
            {
            }
        }

        private void Resturant_Resize(object sender, EventArgs e)
        {
        }

      

        /// <summary>
        /// Delete only acts on the ColSMan cell, where it removes the salesman by writing an empty
        /// code and id "0". Enter on ColQnty sends focus back to the barcode box for the next item.
        /// Delete on any other cell does nothing.
        /// </summary>
        private void DGV_Sale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // CurrentRow is checked for null before its cells are read, because Delete can
                // arrive with no row selected.
                if (DGV_Sale.CurrentRow != null && DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColSMan"])
                {
                    slmidGlobal = 0;
                    SMCode = "";
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = "0";
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                    gbstr = "";
                    BarSearch = 0;
                    SelRowIndex = 0;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                }
            }
            else if (DGV_Sale.Rows.Count > 0)
            {

                if (DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColQnty"])
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        txtBarcdPrd.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Finds product rows in prdpos whose sysprd is missing from stockinfo and, after a Yes,
        /// copies them in. The count shown is the number of distinct (sysprd, prdname, brnid,
        /// mfgid, stkgrpid) combinations. A product listed under two names therefore counts, and is
        /// inserted, twice.
        /// </summary>
        private void lblTotQty_DoubleClick(object sender, EventArgs e)
        {
            DataTable UnqSysPrd = new DataTable();
            system.SqlDataAdapter SdaUnqSysPrd = new system.SqlDataAdapter("select distinct sysprd,prdname,brnid,mfgid,stkgrpid from prdpos where sysprd not in (select sysprd from stockinfo )", GlobalClassSqlSev.Sqlcon); SdaUnqSysPrd.Fill(UnqSysPrd);
            if (UnqSysPrd.Rows.Count > 0)
            {
                if (MessageBox.Show(UnqSysPrd.Rows.Count.ToString() + " Missing Items found do you want update ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The insert reuses the same NOT IN subquery. It adds only rows still missing
                    // at the moment it runs, not a saved copy of the list that was counted.
                    system.SqlCommand InsUnqSysPrd = new system.SqlCommand("insert into stockinfo (sysprd,prdname,brnid,mfgid,stkgrpid)select distinct sysprd,prdname,brnid,mfgid,stkgrpid from prdpos where sysprd not in (select sysprd from stockinfo )", GlobalClassSqlSev.Sqlcon);
                    InsUnqSysPrd.ExecuteNonQuery();
                }
            }
        }

        private void Resturant_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide, so CurenPageName holds this form's name after either
            // change.
            GlobalClass.CurenPageName = this.Name;
        }
                

        /// <summary>
        /// Toggles the barcode download panel and clears its text box in both directions, so the
        /// panel always opens empty.
        /// </summary>
        private void downloadBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panelBarcodeDwn.Visible == false)
            {
                txtBarcdDwn.Text = "";
                panelBarcodeDwn.Visible = true;
               

            }
            else
            {
                txtBarcdDwn.Text = "";
                panelBarcodeDwn.Visible = false;
               
            }
        }

        private void panelEx3_VisibleChanged(object sender, EventArgs e)
        {
        }
       
        private void panelBarcodeDwn_VisibleChanged(object sender, EventArgs e)
        {
            // Focusing on every visibility change puts the cursor in the barcode box as soon as
            // the panel appears.
            txtBarcdDwn.Focus();
        }

        private void btnBarClose_Click(object sender, EventArgs e)
        {
            panelBarcodeDwn.Visible = false;
            
        }

        /// <summary>
        /// Only checks that a barcode was entered. An empty box shows a message and returns focus.
        /// </summary>
        private void btnDwn_Click(object sender, EventArgs e)
        {
            if (txtBarcdDwn.Text == "")
            {
                MessageBox.Show("Enter barcode no", "Message");
                txtBarcdDwn.Focus();
            }
        }
        private void DwnPanelVisible()
        {
            panelBarcodeDwn.Visible = false;
            txtBarcdDwn.Text = "";
        }
        /// <summary>
        /// Records the screen position of the cursor when a drag starts. MouseMove measures each
        /// step from this point.
        /// </summary>
        private void panelEx3_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelEx3_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // Moves the panel by the cursor's change since the last event. From location
                // (100,50), moving the cursor from (300,200) to (310,195) gives (110,45).
                // dragposition is then updated so the next step is measured from here.
                panelBarcodeDwn.Location = new Point(panelBarcodeDwn.Location.X - dragposition.X + Cursor.Position.X, panelBarcodeDwn.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelEx3_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void txtBatch_TextChanged(object sender, EventArgs e)
        {
            // Barcode and batch number match by prefix, while MRP matches anywhere in its text.
            // Quotes in the typed text are doubled.
            DvFilterBatchs.RowFilter = " barcode like '" + SqlQuote(txtBatch.Text) + "%' or  batchno like '" + SqlQuote(txtBatch.Text) + "%' or Convert([mrp],System.String) like '%" + SqlQuote(txtBatch.Text.Trim()) + "%'";
            // Rebinding the filtered view refreshes DGV_Batch with the rows that still match.
            DGV_Batch.DataSource = DvFilterBatchs;
        }

        private void btnBatchClose_Click(object sender, EventArgs e)
        {
            panelBat.Visible = false;
        }

        /// <summary>
        /// The batch panel shares the Dragging and dragposition fields with the barcode panel. Only
        /// one drag can be active at a time.
        /// </summary>
        private void panelBatchTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelBatchTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // Same delta arithmetic as the barcode panel, applied to panelBat.
                panelBat.Location = new Point(panelBat.Location.X - dragposition.X + Cursor.Position.X, panelBat.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelBatchTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the date box runs FindInvDtData. Other keys pass through untouched.
            if (e.KeyChar == '\r')
            {
                FindInvDtData();
             
            }
        }

        /// <summary>
        /// Prepares the editor for a new member. It sets GlobalCadMembId to "0" so that a save
        /// inserts, but leaves GlobalCadLocId as it is. Both dates default to now and all amounts
        /// to 0.
        /// </summary>
        private void AddCardMember()
        {
            GlobalCadMembId = "0";
            txtMembCadNo.Text = "";
            txtCadName.Text = "";
            txtCadAdd.Text = "";
            txtCadAdd1.Text = "";
            txtCadTown.Text = "";
            txtCadMob.Text = "";
            txtCadDate.Value = System.DateTime.Now;
            txtCadIssueDate.Value = System.DateTime.Now;
            txtCadAmt.Value = 0;
            txtDisc.Value = 0;
            txtCadDiscAmt.Value = 0;
            expandablePanel1.Expanded = false;
            txtMembCadNo.Focus();
            txtMembCadNo.SelectAll();

        }

        /// <summary>
        /// Enter moves focus along a fixed chain: name, address, address 2, town, mobile, date,
        /// issue date, discount, discount amount, card amount, then the save button. The text
        /// fields also pass each key through LockCharacter first.
        /// </summary>
        private void txtCadName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e,txtCadAdd);
        }

        private void txtCadAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtCadAdd1 );
        }

        private void txtCadAdd1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtCadTown);
        }

        private void txtCadTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtCadMob);
        }

        private void txtCadMob_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtCadDate);
        }

        private void txtCadDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCadIssueDate);
        }

        private void txtCadIssueDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDisc);
        }

        /// <summary>
        /// Discount amount leads to card amount, even though card amount is declared before it.
        /// </summary>
        private void txtCadDiscAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCadAmt);
        }

        private void txtCadAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnMembSave);
        }

        private void txtDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCadDiscAmt);
        }

        /// <summary>
        /// Card number is checked before name, so only the first blank field is reported and
        /// focused.
        /// </summary>
        private void btnMembSave_Click(object sender, EventArgs e)
        {
            if (txtMembCadNo.Text.Trim() == "")
            {
                MessageBox.Show("Card number should not be blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtMembCadNo.Focus();
            }
            else if (txtCadName.Text.Trim() == "")
            {
                MessageBox.Show("Card name should not be blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCadName.Focus();
            }
            else
            {
                NewCadMembLoc();

                // Clearing the search text raises txtCardNoSrch_TextChanged, which resets both ids
                // to "0", but only when the box held text before.
                txtCardNoSrch .Focus();
                txtCardNoSrch.Text = "";
                

            }

        }

        /// <summary>
        /// Resets GlobalCadLocId to "0" and the fields to their defaults, but leaves
        /// GlobalCadMembId as it is.
        /// </summary>
        private void ClearMembInfo()
        {
            GlobalCadLocId = "0";
            txtMembCadNo.Text = "";
            txtCadName.Text = "";
            txtCadAdd.Text = "";
            txtCadAdd1.Text = "";
            txtCadTown.Text = "";
            txtCadMob.Text = "";
            txtCadAmt.Value = 0;
            txtDisc.Value = 0;
            txtCadDiscAmt.Value = 0;
            txtCadDate.Value = System.DateTime.Now;
            txtCadIssueDate.Value = System.DateTime.Now;

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL or filter literal, for
        /// example O'Neil becomes O''Neil. Null gives "".
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Saves the editor fields to cardmast. Which statement runs depends on the two ids. With
        /// member id "0" and a location id set, it updates by LocId. With member id "0" alone, it
        /// inserts. Otherwise it updates by CadId and deletes that card's CardTran rows. Afterwards
        /// it clears the editor and refetches the member list.
        /// </summary>
        private void NewCadMembLoc()
        {


            String itCadId=  GlobalCadMembId;
            String itCadNo= txtMembCadNo.Text.ToString().Trim();
            String itCadName = txtCadName.Text.Trim();
            String itCadAdd1 = txtCadAdd.Text.Trim();
            String itCadAdd2 = txtCadAdd1.Text.Trim();
            String itCadTown = txtCadTown.Text.Trim();
            String itCadMob = txtCadMob.Text.Trim();
            // Both dates are formatted by GlobalClass.YYYY_MM_DD and sent as strings. The ?? ""
            // below keeps a null result from leaving a parameter without a value.
            String itCadMrgAnv = GlobalClass.YYYY_MM_DD(txtCadDate);
            String itCadIsueDt = GlobalClass.YYYY_MM_DD(txtCadIssueDate);
            Double itCadAmt = txtCadAmt.Value ;
            Double itCadDisc = txtDisc.Value ;
            Double itCadDiscAmt =txtCadDiscAmt.Value ;
            Int32 itBrnid = GlobalClass.GlobalBrID;
            system.SqlCommand CmdNewCadMemb = new system.SqlCommand();
            CmdNewCadMemb.Connection = GlobalClassSqlSev.Sqlcon;
            // One parameter set serves all three branches, so the command text chosen below only
            // has to name the parameters it needs.
            CmdNewCadMemb.Parameters.AddWithValue("@CadNo", itCadNo);
            CmdNewCadMemb.Parameters.AddWithValue("@CadName", itCadName);
            CmdNewCadMemb.Parameters.AddWithValue("@CadAdd1", itCadAdd1);
            CmdNewCadMemb.Parameters.AddWithValue("@CadAdd2", itCadAdd2);
            CmdNewCadMemb.Parameters.AddWithValue("@CadTown", itCadTown);
            CmdNewCadMemb.Parameters.AddWithValue("@CadMob", itCadMob);
            CmdNewCadMemb.Parameters.AddWithValue("@CadMrgAnv", (object)itCadMrgAnv ?? "");
            CmdNewCadMemb.Parameters.AddWithValue("@CadIssueDt", (object)itCadIsueDt ?? "");
            CmdNewCadMemb.Parameters.AddWithValue("@CadAmt", itCadAmt);
            CmdNewCadMemb.Parameters.AddWithValue("@CadDisc", itCadDisc);
            CmdNewCadMemb.Parameters.AddWithValue("@CadDiscAmt", itCadDiscAmt);
            CmdNewCadMemb.Parameters.AddWithValue("@BrnId", itBrnid);
            CmdNewCadMemb.Parameters.AddWithValue("@LocId", GlobalCadLocId ?? "");
            CmdNewCadMemb.Parameters.AddWithValue("@CadId", GlobalCadMembId ?? "");
            string Qry1;
            if (GlobalCadMembId=="0" && GlobalCadLocId !="0")
            {
                CmdNewCadMemb.CommandText = "update cardmast set CadNo=@CadNo,CadName=@CadName,CadAdd1=@CadAdd1,CadAdd2=@CadAdd2,CadTown=@CadTown,CadMob=@CadMob,CadMrgAnv=@CadMrgAnv,CadIssueDt=@CadIssueDt,CadAmt=@CadAmt,CadDisc=@CadDisc,CadDiscAmt=@CadDiscAmt where brnid=@BrnId and LocId=@LocId";
                CmdNewCadMemb.ExecuteNonQuery();
            }
            else if (GlobalCadMembId == "0")
            {
                // The insert does not set CadId or LocId, so the database supplies or defaults
                // them.
                CmdNewCadMemb.CommandText = "insert into Cardmast(BrnId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt) values (@BrnId,@CadNo,@CadName,@CadAdd1,@CadAdd2,@CadTown,@CadMob,@CadMrgAnv,@CadIssueDt,@CadAmt,@CadDisc,@CadDiscAmt)";
                CmdNewCadMemb.ExecuteNonQuery();
            }
            else if (GlobalCadMembId != "0")
            {
                // Builds a quoted copy of the same update and passes it to GlobalClass.QueryExec
                // with two file names. The parameterized update after it then runs on Sqlcon.
                // Amounts are written as quoted text, which SQL Server converts when storing them.
                Qry1 = "update cardmast set CadNo='" + SqlQuote(itCadNo) + "',CadName='" + SqlQuote(itCadName) + "',CadAdd1='" + SqlQuote(itCadAdd1) + "',CadAdd2='" + SqlQuote(itCadAdd2) + "',CadTown='" + SqlQuote(itCadTown) + "',CadMob='" + SqlQuote(itCadMob) + "',CadMrgAnv='" + SqlQuote(itCadMrgAnv) + "',CadIssueDt='" + SqlQuote(itCadIsueDt) + "',CadAmt='" + itCadAmt + "',CadDisc='" + itCadDisc + "',CadDiscAmt='" + itCadDiscAmt + "' where brnid='" + itBrnid + "' and CadId='" + SqlQuote(GlobalCadMembId) + "'";
                GlobalClass.QueryExec(Qry1, "CadmastUpdLoc.txt", "CadmastUpdSrv.txt");

                CmdNewCadMemb.CommandText = "update cardmast set CadNo=@CadNo,CadName=@CadName,CadAdd1=@CadAdd1,CadAdd2=@CadAdd2,CadTown=@CadTown,CadMob=@CadMob,CadMrgAnv=@CadMrgAnv,CadIssueDt=@CadIssueDt,CadAmt=@CadAmt,CadDisc=@CadDisc,CadDiscAmt=@CadDiscAmt where brnid=@BrnId and CadId=@CadId";
                CmdNewCadMemb.ExecuteNonQuery();

                // Removes the card's transaction rows for this branch after its totals are
                // overwritten, so UpdateCadMemb has nothing left to add on top.
                CmdNewCadMemb.CommandText = "delete from CardTran  where brnid=@BrnId and CadId=@CadId";
                CmdNewCadMemb.ExecuteNonQuery();

            }
            // Refetching after the clear reloads the shared member table, so later searches see
            // this save.
            ClearMembInfo();

            FetchCardMembData();
        }

        /// <summary>
        /// Refreshes the shared card member data through GlobalClass.FetchCardMemb after each save.
        /// </summary>
        private void FetchCardMembData()
        {
            GlobalClass.FetchCardMemb();
        }
        /// <summary>
        /// Selects the card number text, then focuses the box, so typing replaces it.
        /// </summary>
        private void FocusCadno()
        {
            txtMembCadNo.SelectAll();
            txtMembCadNo.Focus();
        }
        /// <summary>
        /// Clears the search box and editor, then returns focus to barcode entry. It does not write
        /// anything to the database.
        /// </summary>
        private void btnMembCancel_Click(object sender, EventArgs e)
        {
            txtCardNoSrch.Text = "";
            ClearMembInfo();
            txtBarcdPrd.Focus();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            txtMembCadNo.Focus();
        }

        /// <summary>
        /// Builds one batch of statements and runs it through GlobalClass.QueryExec. The batch has
        /// two parts. First comes an insert for each cardmast row of this branch with CadId 0, with
        /// dates reformatted as mm/dd/yyyy (style 101). Then comes an update for each CardTran row
        /// with status 0, adding its amounts to the matching card.
        /// </summary>
        private void UpdateCadMemb()
        {
            string Str = "";
            string DsrQry = "";
            system.SqlDataAdapter MDa = new system.SqlDataAdapter();
            MDa = new system.SqlDataAdapter("select BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,101)  as CadMrgAnv,convert(varchar(10),CadIssueDt,101) as CadIssueDt,CadAmt,CadDisc,CadDiscAmt from Cardmast where CadId=0 and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable MTbl = new DataTable();
            MDa.Fill(MTbl);

            for (int i = 0; i < MTbl.Rows.Count; i++)
            {
                string DtsrQr = "Insert into CardMast(BrnId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt,CadAmt,CadDisc,CadDiscAmt)values('" + SqlQuote(MTbl.Rows[i]["Brnid"].ToString()) +
                    "','" + SqlQuote(MTbl.Rows[i]["CadNo"].ToString()) + "','" + SqlQuote(MTbl.Rows[i]["CadName"].ToString()) + "','" + SqlQuote(MTbl.Rows[i]["CadAdd1"].ToString()) + "','" + SqlQuote(MTbl.Rows[i]["CadAdd2"].ToString()) +
                    "','" + SqlQuote(MTbl.Rows[i]["CadTown"].ToString()) + "','" + SqlQuote(MTbl.Rows[i]["CadMob"].ToString()) + "','" + SqlQuote(MTbl.Rows[i]["CadMrgAnv"].ToString()) + "','" + SqlQuote(MTbl.Rows[i]["CadIssueDt"].ToString()) +
                    "','" + SqlQuote(MTbl.Rows[i]["CadAmt"].ToString()) + "','" + SqlQuote(MTbl.Rows[i]["CadDisc"].ToString()) + "','" + SqlQuote(MTbl.Rows[i]["CadDiscAmt"].ToString()) + "')";

                // Each statement ends with ";" so the whole string runs as one batch.
                Str = Str + DtsrQr + ";";
            }
            DsrQry = Str;
            MDa = new system.SqlDataAdapter("select SlId,Brnid,CadId,CadAmt,CadDiscAmt from CardTran where status =0", GlobalClassSqlSev.Sqlcon);
            DataTable UpdTbl = new DataTable();
            MDa.Fill(UpdTbl);
            for (int i = 0; i < UpdTbl.Rows.Count; i++)
            {
                // Adds the transaction amounts to the card's running totals. A card with cadamt
                // 500 and a transaction of 120 becomes 620. The branch is taken from GlobalBrID,
                // not from the CardTran row's Brnid.
                string DtsrQr = "update CardMast set cadamt=cadamt+'" + SqlQuote(UpdTbl.Rows[i]["CadAmt"].ToString()) + "',CadDiscAmt=CadDiscAmt + '" + SqlQuote(UpdTbl.Rows[i]["CadDiscAmt"].ToString()) + "' where Brnid='" + GlobalClass.GlobalBrID + "' and CadId ='" + SqlQuote(UpdTbl.Rows[i]["CadId"].ToString()) + "'";
                DsrQry = DsrQry + DtsrQr + ";";
            }
            // The batch runs only when at least one statement was built. Afterwards every CardTran
            // row read above is marked status 1, so the same amounts are not added again on the next run.
            if (DsrQry != "")
            {
                GlobalClass.QueryExec(DsrQry, "CadUpdLoc.txt", "CadUpdSrv.txt");
                system.SqlCommand Cmdupd= new system.SqlCommand();
                // One command is reused for each transaction, clearing its parameters before each
                // SlId is bound.
                Cmdupd.CommandText = "update CardTran set status = 1 where SlId = @SlId"; Cmdupd.Connection = GlobalClassSqlSev.Sqlcon;
                for (int i = 0; i < UpdTbl.Rows.Count; i++)
                {
                    Cmdupd.Parameters.Clear(); Cmdupd.Parameters.AddWithValue("@SlId", UpdTbl.Rows[i]["SlId"]); Cmdupd.ExecuteNonQuery();
                }
            }
        }

        private void Resturant_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+Q alone opens a QueryExecute window. Modifiers must equal Control exactly, so
            // Ctrl+Shift+Q does not match. Keys.Q converts to the character 'Q'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'Q')
            {
                QueryExecute Frm = new QueryExecute();
                Frm.Show();
            }

        }

   

        /// <summary>
        /// Looks up the typed text as a prefix of card number, name or mobile, and loads the first
        /// match into the editor. A blank search leaves tablemem empty, so it falls through to the
        /// new-member branch. When the member table has no rows at all, nothing changes.
        /// </summary>
        private void CadMembInfo()
        {
            // A new view is built on each call. The Count check below therefore tests the whole
            // table before any filter is applied.
            dvCadMemb = new DataView(GlobalDataTable.CardMembers);

            if (dvCadMemb.Count > 0)
            {
                // Card number and name match the trimmed text, while mobile matches the text
                // untrimmed.
                this.dvCadMemb.RowFilter = "CadNo like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text.Trim()) + "%' or CadName like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text.Trim()) + "%' or Cadmob like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text) + "%' ";
                DataTable tablemem = new DataTable();
                if (txtCardNoSrch.Text != "")
                {
                    tablemem = dvCadMemb.ToTable();
                }

                if (tablemem.Rows.Count > 0)
                {
                    // Columns are found by name, so the column order in CardMembers does not
                    // matter here.
                    GlobalCadMembId = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadId")].ToString();
                    txtMembCadNo.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadNo")].ToString();
                    txtCadName.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadName")].ToString();
                    txtCadAdd.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadAdd1")].ToString();
                    txtCadAdd1.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadAdd2")].ToString();
                    txtCadTown.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadTown")].ToString();
                    txtCadMob.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadMob")].ToString();
                    txtCadDate.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadMrgAnv")].ToString();
                    txtCadIssueDate.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadIssueDt")].ToString();
                    txtCadAmt.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadAmt")].ToString();
                    txtDisc.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadDisc")].ToString();
                    txtCadDiscAmt.Text = tablemem.Rows[0].ItemArray[tablemem.Columns.IndexOf("CadDiscAmt")].ToString();
                    txtBarcdPrd.Focus();
                    // The amounts are read back through the controls' Value after their Text was
                    // set, keeping a copy of the totals as they were before any edit.
                    CadAmtBefUpd = Convert.ToDecimal(txtCadAmt.Value.ToString());
                    CadDiscAmtBefUpd = Convert.ToDecimal(txtCadDiscAmt.Value.ToString());

                }
                else
                {
                    // No match: both ids become "0" so that a save inserts. The search text
                    // becomes the new card number and the other fields are cleared.
                    GlobalCadMembId = "0";
                    GlobalCadLocId = "0";
                    txtMembCadNo.Text = txtCardNoSrch.Text;
                    txtCadName.Focus();
                    txtCadName.Text = "";
                    txtCadAdd.Text = "";
                    txtCadAdd1.Text = "";
                    txtCadTown.Text = "";
                    txtCadMob.Text = "";
                    txtCadDate.Value = System.DateTime.Now;
                    txtCadAmt.Value = 0;
                    txtDisc.Value = 0;
                    txtCadDiscAmt.Value = 0;
                    txtCadName.Focus();
                    CadAmtBefUpd = 0;
                    CadDiscAmtBefUpd = 0;
                }
            }
        }

        private void txtCardNoSrch_TextChanged(object sender, EventArgs e)
        {
            
           // dvCadMemb must already hold a view, for example one built by CadMembInfo. This
           // handler only refilters it and binds it to dgvMemb.
           this.dvCadMemb.RowFilter = "CadNo like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text) + "%' or CadName like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text) + "%' or Cadmob like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text) + "%'";
            dgvMemb .DataSource = dvCadMemb; 

            // An empty search box means no member is chosen, so both ids drop to "0" and the next
            // save inserts.
            if (txtCardNoSrch.Text == "")
            {
                GlobalCadMembId = "0";
                GlobalCadLocId = "0";
            
            }
        }

        private void txtCardNoSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // After CadMembInfo has refiltered the view, a count of 0 means no member matched. The
            // card number is then prefilled and focus moves to the name.
            if (e.KeyChar == '\r')
            {
                CadMembInfo();
                if (dvCadMemb.Count== 0)
                {
                    txtMembCadNo.Text = txtCardNoSrch.Text;
                    txtCadName.Focus();
                }
            }
        }

        /// <summary>
        /// Runs the query on a worker thread while the UI thread shows the modal progress dialog.
        /// The worker's Invoke calls are handled by the dialog's message loop.
        /// </summary>
        private void exportCardMembersToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Thread TSaveasload = new Thread(PreviewCadMembs);
            TSaveasload.Start();
            prg1 = new Progress();
            prg1.ShowDialog();


        }
        /// <summary>
        /// Loads every card member of the branch with dates as dd/mm/yyyy (style 103). It closes
        /// the progress form on the UI thread, then opens the report preview there only when rows
        /// came back.
        /// </summary>
        private void PreviewCadMembs()
        {
            dtAllCadMemb = new DataTable();
            dtAllCadMemb = GlobalClass.QueryToDt("select CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CONVERT(nvarchar(10),CadMrgAnv,103) as CadMrgAnv,CadAmt,CadDisc,CONVERT(nvarchar(10),CadIssueDt,103) as CadIssueDt,CadDiscAmt from cardmast where brnid='" + GlobalClass.GlobalBrID+ "'");

            dvAllCadMemb = new DataView(dtAllCadMemb);
            // Invoke blocks the worker until the UI thread has run ProgFrmClose, so the dialog is
            // handled before the preview opens.
            Invoke(new MyDelegate(ProgFrmClose));
            if (dtAllCadMemb.Rows.Count > 0)
            {
                Invoke(new MyDelegate(PosCardMembPreview));
            }
        }

        /// <summary>
        /// Hands the view to GlobalClass.PrintPreview with the PosCardMembs.rpt report.
        /// </summary>
        private void PosCardMembPreview()
        {
            GlobalClass.PrintPreview(dvAllCadMemb, "PosCardMembs.rpt");
        }
        
      
        /// <summary>
        /// Toggles chkServer and chkMergeInv independently, so each box flips from its own current
        /// state.
        /// </summary>
        private void lblInvRows_DoubleClick(object sender, EventArgs e)
        { 
            if (chkServer.Visible == false)
            {
                chkServer.Visible = true;
            
            }
            else
            {
                chkServer.Visible = false;
            }
         
            if (chkMergeInv.Visible == false)
            {
                chkMergeInv.Visible = true;

            }
            else
            {
                chkMergeInv.Visible = false;
            }
        }
        /// <summary>
        /// A parameterless delegate used to pass ProgFrmClose and PosCardMembPreview to Invoke from
        /// the worker thread.
        /// </summary>
        public delegate void MyDelegate();
    }

}
