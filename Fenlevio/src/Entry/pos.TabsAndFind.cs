/*
 * Handles a hidden control panel, product and batch selection, scheme search, invoice search and
 * total recalculation for the POS form. A right-click on the balance label or a double-click on
 * the due label raises the shared counter flgcnt, and when it reaches 2 the control panel opens.
 * Saving that panel applies each feature switch to the screen at once and writes one config-update
 * line per switch. The lines are compressed, uploaded, and a reply file named by a one-time token
 * is downloaded and checked. Sale-grid cell entry copies the row's values into form-level fields,
 * and Refresh1 rebuilds the totals grid, payable amount and card-member amount from every sale
 * row.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class pos : Form
    {

        /// <summary>
        /// A right-click here adds one to flgcnt but never opens the panel; only the due-label
        /// double-click checks the count. For example, one right-click (count 1) followed by one
        /// double-click (count 2) opens the panel.
        /// </summary>
        void lblBalance_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                flgcnt = flgcnt + 1;
            }
        }

        private void lbl_Due_DoubleClick(object sender, EventArgs e)
        {
            flgcnt = flgcnt + 1;
            // The test is for exactly 2, so once the count goes past 2 (for example three
            // right-clicks, then a double-click giving 4) the panel stays shut. In this file only
            // the save and cancel handlers set flgcnt back to 0.
            if (flgcnt == 2)
            { panelCntrl.Visible = true; }
        }


        private void btnCntrlSave_Click(object sender, EventArgs e)
        {
            // The MAC address goes into every message line as its fourth tilde-separated field.
            string macaddr = GlobalClass.GetMACAddress();
            // The random number, together with branch id, machine abbreviation and current
            // date-time, makes the reply token unique for this save.
            Random rnd = new Random();
            int rndnumber = rnd.Next();
            string SourceUpConfigFilePath;
            string SourceDwnConfigFilePath;
            SourceUpConfigFilePath = GlobalClass.ActualPathForCsvFile("UpConfig.txt");
            SourceDwnConfigFilePath = "UpConfigSrv.txt";
            // The reply is saved locally as branch id + "UpConfigSrv.txt" + ".zip", so a branch id
            // of "B1" gives "B1UpConfigSrv.txt.zip" under the CSV folder.
            SourceDwnConfigFilePath = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + SourceDwnConfigFilePath + ".zip");

            string zipFilePath;
            // zipFilePath is a token, not a path on disk. It is sent as the last field of each
            // line, and the server's reply is fetched under that same name.
            zipFilePath = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + rndnumber.ToString();

            string gCompressedFile = zipFilePath + ".txt.zip";

            // FileMode.Create truncates any UpConfig.txt left from an earlier save, so the upload
            // holds only this save's lines.
            FileStream fchUpConfig = new FileStream(SourceUpConfigFilePath, FileMode.Create, FileAccess.Write);
            StreamWriter swUpConfig = new StreamWriter(fchUpConfig);
            string updtquery = "";
            string Msg = "";
            // Each of the ten switches writes exactly one line, either active=1 or active=0, in
            // the form "MU~<update>~<branch>~<mac>~<token>". Screen visibility changes happen
            // here, before the upload, and a later server error reply does not reverse them.
            if (ChkSlman.Checked == true)
            {
                updtquery = "update config set active=1,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosSman'";
                // The salesman column of the sale grid follows the switch directly.
                DGV_Sale.Columns["ColSMan"].Visible = true;
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            else
            {
                updtquery = "update config set active=0,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosSman'";
                DGV_Sale.Columns["ColSMan"].Visible = false;
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            if (chkMark.Checked == true)
            {
                // The mark text box and the grid's mark column are shown or hidden together.
                txtMrk.Visible = true;
                updtquery = "update config set active=1,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosMark'";
                DGV_Sale.Columns["ColMark"].Visible = true;
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            else
            {
                txtMrk.Visible = false;
                updtquery = "update config set active=0,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosMark'";
                DGV_Sale.Columns["ColMark"].Visible = false;
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            if (chkCsh2Crd.Checked == true)
            {
                BtnCs2Crd.Visible = true;
                updtquery = "update config set active=1,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosC2cd'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            else
            {
                BtnCs2Crd.Visible = false;
                updtquery = "update config set active=0,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosC2cd'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            if (chkCrdt.Checked == true)
            {
                // When the multi-company setting is "1", the credit button stays hidden even with
                // the switch on, but the config row is still sent as active=1.
                if (GlobalClass.GetSetting("CompSet", "ActiveMultiCompany", "0") == 1.ToString())
                {
                    BtnCrdt.Visible = false;
                }
                else
                { BtnCrdt.Visible = true; }

                updtquery = "update config set active=1,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosCredit'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            else
            {
                BtnCrdt.Visible = false;
                updtquery = "update config set active=0,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosCredit'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            // This switch changes no control on the form; it only produces its config line.
            if (chkPament.Checked == true)
            {
                updtquery = "update config set active=1,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosPament'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            else
            {
                updtquery = "update config set active=0,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosPament'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }

            if (chkContact.Checked == true)
            {
                // The contact choice is kept as 1 or 0 in showContact rather than by toggling a
                // control.
                showContact = 1;
                updtquery = "update config set active=1,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosContact'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            else
            {
                showContact = 0;
                updtquery = "update config set active=0,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosContact'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }

            if (chkScheme.Checked == true)
            {
                btnScheme.Visible = true;
                updtquery = "update config set active=1,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosScheme'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            else
            {
                btnScheme.Visible = false;
                updtquery = "update config set active=0,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosScheme'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            if (chkItemDisc.Checked == true)
            {
                btnItmDisc.Visible = true;
                updtquery = "update config set active=1,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosItemDisc'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            else
            {
                btnItmDisc.Visible = false;
                updtquery = "update config set active=0,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosItemDisc'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }

            if (chkChangeRate.Checked == true)
            {
                btnChangeRate.Visible = true;
                updtquery = "update config set active=1,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosChangeRate'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            else
            {
                btnChangeRate.Visible = false;
                updtquery = "update config set active=0,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosChangeRate'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }

            if (chkF6Disc.Checked == true)
            {
                btnDisc.Visible = true;
                updtquery = "update config set active=1,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosF6Disc'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }
            else
            {
                btnDisc.Visible = false;
                updtquery = "update config set active=0,usrdt=getdate() where brnid='" + BrnidG.ToString() + "' and vctype='1' and ColName='PosF6Disc'";
                Msg = "MU~" + updtquery + "~" + BrnidG.ToString() + "~" + macaddr + "~" + zipFilePath;
                swUpConfig.WriteLine(Msg);
            }

            // The writer is closed before compression so that all lines are flushed to the file
            // being compressed.
            swUpConfig.Close();

            FileInfo UpTokenFileToCompress;
            UpTokenFileToCompress = new FileInfo(SourceUpConfigFilePath);
            // The upload below expects the compressed copy at the same path with ".zip" appended.
            GlobalClass.Compress(UpTokenFileToCompress);

            System.Net.WebClient up = new System.Net.WebClient();
            // The upload must come first because the reply file named by the token is fetched
            // right after it. Both calls are synchronous WebClient calls, so the form waits on the
            // network, and a transfer failure throws out of this handler with the panel still
            // open.
            up.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/Config.aspx", SourceUpConfigFilePath + ".zip");
            up.DownloadFile(GlobalClass.QbillsPath + "/csv/" + gCompressedFile, SourceDwnConfigFilePath);
            FileInfo ExcCompress;
            ExcCompress = new FileInfo(SourceDwnConfigFilePath);
            GlobalClass.Decompress(ExcCompress);
            System.Data.DataTable dtRtnCopy = new System.Data.DataTable();

            string[] selectedColumnsRtn = new[] { "M", "RtnMessage" };
            // Cutting the last 4 characters drops ".zip" to reach the decompressed file, so
            // "...B1UpConfigSrv.txt.zip" is read as "...B1UpConfigSrv.txt", split on "~" into the
            // M code and the message.
            dtRtnCopy = GlobalClass.ReadFile(SourceDwnConfigFilePath.Substring(0, (SourceDwnConfigFilePath.Length - 4)), "~", selectedColumnsRtn);
            string returntype;
            for (Int32 k = 0; k <= dtRtnCopy.Rows.Count - 1; k++)
            {
                returntype = dtRtnCopy.Rows[k].ItemArray[1].ToString();

                // Any reply row whose code is "MEE" stops the save. The temporary files are
                // deleted, and the method returns with the panel still open and flgcnt unchanged.
                if (dtRtnCopy.Rows[k].ItemArray[0].ToString() == "MEE")
                {
                    MessageBox.Show("Remote Sever Error.");
                    GlobalClass.DeleteAFW(SourceUpConfigFilePath, SourceDwnConfigFilePath, gCompressedFile);
                    return;
                    
                }

            }
            // On success the temporary files are removed, then the panel closes and the counter
            // resets so the panel can be opened again.
            GlobalClass.DeleteAFW(SourceUpConfigFilePath, SourceDwnConfigFilePath, gCompressedFile);

            panelCntrl.Visible = false;
            txtBarcdPrd.Focus();
            flgcnt = 0;
        }

        /// <summary>
        /// A click copies the product name, or the barcode when the name column is hidden, into the
        /// search box and keeps the row's sysprd in SysprdG. The row check uses the RowIndex saved
        /// on the previous click, because RowIndex is only updated afterwards.
        /// </summary>
        private void itemgrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (itemgrd.Rows.Count > 0)
            {
                if ((RowIndex <= (itemgrd.Rows.Count - 1)) && itemgrd.Columns.Contains("prdname") && itemgrd.Columns["prdname"].Visible == true)
                {
                    itemgrd.CurrentRow.Cells["prdname"].Selected = true;
                    txtBarcdPrd.Text = itemgrd.CurrentRow.Cells["prdname"].Value.ToString();
                    SysprdG = itemgrd.CurrentRow.Cells["sysprd"].Value.ToString();
                   
                }
                else if ((RowIndex <= (itemgrd.Rows.Count - 1)) && itemgrd.Columns.Contains("barcode") && itemgrd.Columns["barcode"].Visible == true)
                {
                    itemgrd.CurrentRow.Cells["barcode"].Selected = true;
                    txtBarcdPrd.Text = itemgrd.CurrentRow.Cells["barcode"].Value.ToString();
                    SysprdG = itemgrd.CurrentRow.Cells["sysprd"].Value.ToString();
                }            
            }
            if (itemgrd.Rows.Count > 0)
            {
                // The clicked row index is remembered for the next click's check.
                RowIndex = itemgrd.CurrentRow.Index;
            }
            txtBarcdPrd.Focus();
        }

        /// <summary>
        /// A batch row puts its product and batch number into the entry boxes and moves focus to
        /// the batch box for the next step.
        /// </summary>
        private void DGV_Batch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtBarcdPrd.Text = DGV_Batch.CurrentRow.Cells["prdname"].Value.ToString();
            txtBatch.Text = DGV_Batch.CurrentRow.Cells["batchno"].Value.ToString();
            txtBatch.Focus();
        }

        /// <summary>
        /// Cancel closes the panel and resets the click counter without writing, uploading or
        /// changing any setting.
        /// </summary>
        private void BtnCntrlCncl_Click(object sender, EventArgs e)
        {
            panelCntrl.Visible = false;
            flgcnt = 0;
        }



        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            string[] Cols = new[] { "SchId", "prdmkid", "SchName", "SON", "Scheme On", "FDate", "TDate", "Sale Rate", "Schper", "Schamt", "Schqty", "QtyFrm", "QtyTo" };
            DataView Dv = new DataView(dtScheme);
            // Single quotes are doubled so the typed text cannot break the quoted literal in the
            // RowFilter expression.
            string findText = txtFind.Text.Trim().Replace("'", "''");
            // Each field is matched by prefix, so "Buy" matches "Buy 2 Get 1". Empty text gives
            // like '%', which matches every row whose fields are not null. "Scheme On" needs
            // brackets because the column name contains a space.
            Dv.RowFilter = "SchName like '" + findText + "%' or SON like '" + findText + "%' or [Scheme On] like '" + findText + "%'";
            // Every keystroke builds a fresh DataView over dtScheme and rebinds the scheme grid to
            // it.
            DGV_scheme.DataSource = Dv;
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling is passed to shared GlobalClass helpers that link the find box with the
            // scheme grid.
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_scheme);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_scheme);
        }

        private void DGV_scheme_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_scheme);
        }

        /// <summary>
        /// Values are copied only when focus enters one of the listed editable columns. These
        /// form-level fields then hold the current row's quantity, discounts, rates and tax flags.
        /// </summary>
        private void DGV_Sale_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColRate"]) ||
                 (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"]) || 
                 (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"]) || 
                 (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"]) || 
                 (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"]) || 
                 (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColFree"]) || 
                 (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"]) || 
                 (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColAmount"]) || 
                  (DGV_Sale.CurrentCell == DGV_Sale.Rows[e.RowIndex].Cells["ColTax"]))
            {
                // A null cell skips its assignment, so that field keeps the value from the
                // previously entered row.
                if (DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                {
                    qntyG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value != null))
                {
                    freeG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // Total quantity counts free units too; a quantity of 5 with 1 free gives 6.
                totQntyG = qntyG + freeG;
                // Only the percentage discount also skips an empty string; the other cells are
                // converted whenever they are not null.
                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != ""))
                {
                    PdiscG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColDisc"].Value);
                }
                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value != null))
                {
                    SdiscG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }
                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value != null))
                {
                    rateG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value != null))
                {
                    MRPG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColMRP"].Value);
                }

                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null))
                {
                    DiscAmtG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }
                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value != null))
                {
                    stypeG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColStype"].Value);
                }                
                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null))
                {
                    TxBfDisG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null))
                {
                    TxORtG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null))
                {
                    TxOQtyG = Convert.ToInt32(DGV_Sale.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }
                if ((DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value != null))
                {
                    TxRtG = Convert.ToDecimal(DGV_Sale.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }
                // These two fields are reset on every qualifying cell entry, whatever the row
                // contains.
                ltInclG = 1;
                BdiscG = 0;
            }
        }

        private void Findtab_Click(object sender, EventArgs e)
        {
            FindInvDtData();
        }


        void FindInvDtData()
        {
            // Each date is built in two formats, year-first and month-first, and both are passed
            // to Display_Sale.
            string FDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string TDt = GlobalClass.YYYY_MM_DD(MskTDt);
            string FormatFDt = GlobalClass.MM_DD_YYYY(MskFDt);
            string FormatTDt = GlobalClass.MM_DD_YYYY(MskTDt);

            Boolean ret = Display_Sale(FDt, TDt, FormatFDt, FormatTDt);
            // When no sale is shown, the criteria panel stays expanded and the result grid is
            // hidden. Otherwise the panel folds away, the grid takes focus and the row count is
            // shown.
            if (ret == false)
            {
                expandablePanel1.Expanded = true;
                DGV_Find.Visible = false;
                lblInvRows.Text = "";
            }
            else
            {
                expandablePanel1.Expanded = false;
                DGV_Find.Visible = true;
                DGV_Find.Focus();
                lblInvRows.Text = "Total Row(s) : " + DGV_Find.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// Changing to the item, customer or salesman tab only collapses the search panel.
        /// </summary>
        private void itemtab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;
        }

        private void customertab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;
        }


        private void Salsmantab_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;
        }

        /// <summary>
        /// The date box's custom button runs the same invoice search as the find tab.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Findtab_Click(sender, e);
        }

        /// <summary>
        /// Recomputes totals from scratch: the accumulators are zeroed, then TaxCalculation runs
        /// for each sale row with flgTax set to 1. The st0 to st2 values left after the loop go
        /// into the first three rows of the totals grid.
        /// </summary>
        private void Refresh1()
        {
            TotalCardMembAmt = 0;
            st0 = 0;
            st1 = 0;
            st2 = 0;
            st3 = 0;
            for (Int32 i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                flgTax = 1;
                TaxCalculation(i); //---ADD FOR TAX

                //---ADD FOR Membership
                if (GlobalClass.AllowPosMembership)
                {
                    if (DGV_Sale.Rows[i].Cells["ColH1"].Value != null)
                    {
                        // With membership on, only rows whose ColH1 is "0" add their amount to the
                        // card-member total; rows with a null ColH1 are skipped.
                        if (DGV_Sale.Rows[i].Cells["ColH1"].Value.ToString() == "0")
                        {
                            TotalCardMembAmt = TotalCardMembAmt + Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColAmount"].Value);
                        }
                    }
                }
                //---END ADD FOR Membership
            }
            GrdTot.Rows[0].Cells["ColAmt"].Value = st0;
            GrdTot.Rows[1].Cells["ColAmt"].Value = st1;
            GrdTot.Rows[2].Cells["ColAmt"].Value = st2;
            decimal GrndTotAmt = 0;
            // Grand total is st3 minus the discount. It is rounded to whole units for the payable
            // box, and row 3 stores the rounding difference. For example 1050.40 - 10 = 1040.40
            // rounds to 1040, so row 3 gets -0.40. decimal.Round uses banker's rounding, so 1040.5
            // becomes 1040.
            GrndTotAmt = st3 - Convert.ToDecimal(txtDiscAmt.Value);
            txtTotAmt.Text = decimal.Round(GrndTotAmt, 0).ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - GrndTotAmt;
            // The received amount is preset to the rounded payable total.
            txtReceiveAmt.Value = Convert.ToDouble(txtTotAmt.Text);
            BtnRtnPrice();
            // The card-member total is rounded to whole units and shown with ".00" added.
            panelCardBillAmt.Text = Convert.ToDecimal(decimal.Round(TotalCardMembAmt, 0)).ToString() + ".00";
        }

        /// <summary>
        /// Each cash-denomination button is enabled only when it carries text; an empty caption
        /// disables it.
        /// </summary>
        private void BtnRtnPrice()
        {
            if (Btn1000.Text == "")
            { Btn1000.Enabled = false; }
            else
            { Btn1000.Enabled = true; }

            if (Btn500.Text == "")
            { Btn500.Enabled = false; }
            else
            { Btn500.Enabled = true; }

            if (Btn100.Text == "")
            { Btn100.Enabled = false; }
            else
            { Btn100.Enabled = true; }

            if (Btn50.Text == "")
            { Btn50.Enabled = false; }
            else
            { Btn50.Enabled = true; }

            if (Btn20.Text == "")
            { Btn20.Enabled = false; }
            else
            { Btn20.Enabled = true; }

            if (Btn10.Text == "")
            { Btn10.Enabled = false; }
            else
            { Btn10.Enabled = true; }

            if (Btn5.Text == "")
            { Btn5.Enabled = false; }
            else
            { Btn5.Enabled = true; }
        }

        #region "Amount Deduct From Ret Amount"
        /// <summary>
        /// Any change to the discount value recomputes every total through Refresh1.
        /// </summary>
        private void txtDiscP_ValueChanged(object sender, EventArgs e)
        {
            Refresh1();
        }
        #endregion




        void WriteLogFile(StreamWriter sw, string Msg)
        {
            // WriteLine adds its own line end after the "\n", so each message is followed by a
            // blank line.
            sw.WriteLine(Msg + "" + "\n");
        }
    }
}
