/*
 * Saves which columns the sale-invoice grid shows, and their widths, for this branch as a batch of
 * config-table updates sent to the server. The click handler walks the column checklist, shows or
 * hides each mapped grid column, and writes one "MU" line per change into a local text file. It
 * then writes a width line for every visible column, zips the file and uploads it. Next it
 * downloads a reply file named after the same batch key, unzips and reads it, and stops with an
 * error message if any reply row is marked "MEE". Both the upload and the reply check must finish
 * before the panel is hidden.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Fenlevio.Entry;

using System.Net;
using DevComponents.DotNetBar;
using Ionic.Zip;


namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {

        /// <summary>
        /// Handles the save command from the column-settings menu; on its first use it may only
        /// open the checklist panel, and it writes and uploads config changes only when flgConfig
        /// is nonzero.
        /// </summary>
        private void tSMI_Save_Click(object sender, EventArgs e)
        {
            // With flgConfig at 0 the click only reveals the checklist panel and raises it above
            // the grid, then returns before any file, grid or network work is done.
            if (flgConfig == 0)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
                return;
            }

            // Every line sent to the server carries this machine value as its fourth "~" field,
            // next to the branch id.
            string MachineName = GlobalClass.GetMACAddress();
            Random rn = new Random();
            // Next() gives a non-negative int; adding it to the date-time text keeps the batch key
            // distinct between two saves that read the same clock value.
            int rnValue = rn.Next();

            // Local text file that collects the update lines; FileMode.Create below truncates any
            // copy left from an earlier save.
            string ConfigUploading = GlobalClass.ActualPathForCsvFile("UpConfig.txt");
            string UpConfigSrv = "UpConfigSrv.txt";
            // Local path where the server's reply is downloaded: branch id, then
            // "UpConfigSrv.txt", then ".zip". It is the same for every save of a branch, so each
            // save overwrites it.
            UpConfigSrv = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + UpConfigSrv + ".zip");
            // Batch key made of branch id, machine abbreviation, current date-time and the random
            // value. It ends every line in the upload and also names the reply file fetched from
            // the server.
            string frstptn = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + rnValue.ToString();
            // Name of the reply zip on the server, the batch key plus ".txt.zip"; the download
            // below asks for exactly this name, so the key and this name must stay in step.
            string UpConfigSrvzip = frstptn + ".txt.zip";


            // The writer wraps this stream, and closing the writer after both loops also closes
            // the stream, which must happen before the file is compressed.
            FileStream UpConfigT = new FileStream(ConfigUploading, FileMode.Create, FileAccess.Write);
            StreamWriter UpConfTx = new StreamWriter(UpConfigT);

            String UpConfigQry = "", UpConfigTx = "";

            // j is the position in CheckedIndices of the next checked item still to be matched; j1
            // is that item's index in the list, or -1 once none remain.
            Int32 j = 0, j1 = 0; String s = "";
            int wd;
            // CheckedIndices is in ascending order, so a single pass over the items can pair each
            // item with the next checked index. For example, with four items and items 1 and 3
            // checked: i=0 sees j1=1 and is unchecked; i=1 matches and j becomes 1; i=2 sees j1=3
            // and is unchecked; i=3 matches and j becomes 2.
            for (int i = 0; i < chklPrdLis.Items.Count; i++)
            {
                // Once j has passed the last checked index, the index lookup throws and the catch
                // sets j1 to -1. Every later item then takes the unchecked branch, and so does
                // every item when nothing is checked.
                try
                {
                    j1 = chklPrdLis.CheckedIndices[j];
                    // Reads the label of item j1, which is item i itself whenever the branch below
                    // is taken.
                    s = chklPrdLis.Items[chklPrdLis.CheckedIndices[j]].ToString();
                }
                catch
                { j1 = -1; }
                // The item is checked: its column is shown and an active=1 row is queued; only
                // this branch moves j on to the next checked index.
                if (i == j1)
                {
                    // Maps each checklist label to a grid column name; a label with no case here
                    // changes nothing and writes no line.
                    switch (s)
                    {
                        // Each queued line has the form "MU~update query~branch id~machine~batch
                        // key". The query sets active and usrdt for the config row of this branch
                        // whose vctype is '3' and whose ColName is this grid column's name.
                        case "Sl.No":
                            DGVSaleInv.Columns["ColSlno"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColSlno'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Product Name":
                           
                            DGVSaleInv.Columns["ColPrdName"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColPrdName'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Packing":
                            
                            DGVSaleInv.Columns["ColPacking"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColPacking'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Product Code":
                           
                            DGVSaleInv.Columns["ColPrdCode"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColPrdCode'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;

                        case "Type": 
                            DGVSaleInv.Columns["ColType"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColType'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Size":
                           
                            DGVSaleInv.Columns["ColSize"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColSize'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "M.R.P":

                            DGVSaleInv.Columns["ColMRP"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColMRP'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Rate":

                            DGVSaleInv.Columns["ColRate"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColRate'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                            
                        case "Qnty":
                           
                            DGVSaleInv.Columns["ColQnty"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColQnty'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Free":
                         
                            DGVSaleInv.Columns["ColFree"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColFree'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Disc%":
                          
                            DGVSaleInv.Columns["ColDisc"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColDisc'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "S.Disc": 
                            DGVSaleInv.Columns["ColSDisc"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColSDisc'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        // The label text and the grid column name differ ("Disc.Amt" gives
                        // ColDiscAmt), so a new column needs a case here and a matching case in
                        // the unchecked switch.
                        case "Disc.Amt":
                               DGVSaleInv.Columns["ColDiscAmt"].Visible = true;
                               UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColDiscAmt'";
                               UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                               UpConfTx.WriteLine(UpConfigTx);
                               break;
                         // "Tax Desc." drives ColTax and "TaxAmt" drives ColTaxamt; the ColName in
                         // each query is the same string used to index the grid.
                         case "Tax Desc.":
                               DGVSaleInv.Columns["ColTax"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColTax'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                         case "TaxAmt":
                               DGVSaleInv.Columns["ColTaxamt"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColTaxamt'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                              break;
                          
                              
                          case "Amount": 
                           DGVSaleInv.Columns["ColAmount"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColAmount'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Unit":
                         
                            DGVSaleInv.Columns["ColUnit"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColUnit'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Box":
                          
                            DGVSaleInv.Columns["ColBox"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColBox'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Case":
                         
                            DGVSaleInv.Columns["ColCase"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColCase'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Loose":
                          
                            DGVSaleInv.Columns["ColLoose"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColLoose'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                          case "Net.Amt":
                            
                            DGVSaleInv.Columns["ColNetAmt"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColNetAmt'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                          case "ExDt":
                        
                            DGVSaleInv.Columns["ColExDt"].Visible = true;
                            UpConfigQry = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColExDt'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                          
                    }
                    // Advances only after a checked item has been matched, so the next iteration
                    // compares against the following checked index.
                    j = j + 1;
                }
                else
                {
                    // In this branch s is read again from item i, because s may still hold the
                    // label of the last checked item.
                    s = chklPrdLis.Items[i].ToString();
                    // Mirrors the checked switch with the same label-to-column map, but hides the
                    // column and queues active=0.
                    switch (s)
                    {
                        case "Sl.No":
                            DGVSaleInv.Columns["ColSlno"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColSlno'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Product Name":
                           
                            DGVSaleInv.Columns["ColPrdName"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColPrdName'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Packing":
                            
                            DGVSaleInv.Columns["ColPacking"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColPacking'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Product Code":
                          
                            DGVSaleInv.Columns["ColPrdCode"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColPrdCode'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Type":
                          
                            DGVSaleInv.Columns["ColType"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColType'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Size":
                           
                            DGVSaleInv.Columns["ColSize"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColSize'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "M.R.P":
                           
                            DGVSaleInv.Columns["ColMRP"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColMRP'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Rate":
                           
                            DGVSaleInv.Columns["ColRate"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColRate'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Qnty":
                          
                            DGVSaleInv.Columns["ColQnty"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColQnty'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Free":
                          
                            DGVSaleInv.Columns["ColFree"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColFree'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        // The Disc% case also reads ColDisc's FillWeight into wd before hiding the
                        // column; wd is assigned again in the width loop before it is used.
                        case "Disc%":
                            
                            wd = Convert.ToInt32(DGVSaleInv.Columns["ColDisc"].FillWeight);
                            DGVSaleInv.Columns["ColDisc"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColDisc'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "S.Disc":
                            DGVSaleInv.Columns["ColSDisc"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColSDisc'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Disc.Amt":
                            DGVSaleInv.Columns["ColDiscAmt"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColDiscAmt'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Tax Desc.":
                            DGVSaleInv.Columns["ColTax"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColTax'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "TaxAmt":
                            DGVSaleInv.Columns["ColTaxamt"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColTaxamt'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Amount":
                           
                            DGVSaleInv.Columns["ColAmount"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColAmount'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Unit":
                          
                            DGVSaleInv.Columns["ColUnit"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColUnit'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Box":
                          
                            DGVSaleInv.Columns["ColBox"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColBox'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Case":
                           
                            DGVSaleInv.Columns["ColCase"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColCase'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Loose":
                            DGVSaleInv.Columns["ColLoose"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColLoose'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "Net.Amt":
                            DGVSaleInv.Columns["ColNetAmt"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColNetAmt'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                        case "ExDt":
                            
                            DGVSaleInv.Columns["ColExDt"].Visible = false;
                            UpConfigQry = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='ColExDt'";
                            UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                            UpConfTx.WriteLine(UpConfigTx);
                            break;
                    }
                }
            }

            // Runs after every show/hide change has been applied, so it sees the final set of
            // visible columns and skips the hidden ones. It covers every visible grid column,
            // including any not named in the checklist.
            for (int i = 0; i < DGVSaleInv.Columns.Count; i++)
            {
                if (DGVSaleInv.Columns[i].Visible)
                {
                    // Width is taken in pixels. For example, a visible ColRate 85 pixels wide
                    // queues "update config set clmSize='85',usrdt=getdate() ...
                    // ColName='ColRate'".
                    wd = Convert.ToInt32(DGVSaleInv.Columns[i].Width);
                    // The grid column's Name is used directly as ColName here, so it must match
                    // the names the switches write for the same column.
                    UpConfigQry = "update config set clmSize='" + wd + "',usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID + "' and vctype='3' and ColName='" + DGVSaleInv.Columns[i].Name + "'";
                    // Width lines share the "MU" prefix, branch, machine and batch key with the
                    // active lines, so the whole save goes out as one batch.
                    UpConfigTx = "MU" + "~" + UpConfigQry + "~" + GlobalClass.GlobalBrID + "~" + MachineName + "~" + frstptn;
                    UpConfTx.WriteLine(UpConfigTx);
                }
            }

            // Flushes the queued lines to disk; compressing before this would zip an incomplete
            // file.
            UpConfTx.Close();
            FileInfo Confsfi = new FileInfo(ConfigUploading);
            // The upload below sends the path of the text file with ".zip" added, so it relies on
            // this call leaving the compressed copy there.
            GlobalClass.Compress(Confsfi);

            WebClient upconfig = new WebClient();
            // Posts the zipped batch to the Config.aspx page under the QbillsPath base address;
            // this call blocks until the upload completes.
            upconfig.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/Config.aspx", ConfigUploading + ".zip");

            // Fetches the reply the server keeps under /csv/ by the batch key's name, and saves it
            // to the fixed local reply path.
            upconfig.DownloadFile(GlobalClass.QbillsPath + "/csv/" + UpConfigSrvzip, UpConfigSrv);

            //Extract Server Notification File
            FileInfo UpConfigSrvfi = new FileInfo(UpConfigSrv);
            // Unzips the reply so its text form can be read. The read below expects that text at
            // the reply path minus ".zip".
            GlobalClass.Decompress(UpConfigSrvfi);
            DataTable Srvsrvfile = new DataTable();

            // Field names given to the reader for the two "~"-separated parts of each reply row: a
            // marker and a message.
            String[] Srvfldrs = { "M", "RtnMessage" };
            // Dropping the last four characters removes ".zip", so a path ending in
            // "UpConfigSrv.txt.zip" is read as "UpConfigSrv.txt".
            Srvsrvfile = GlobalClass.ReadFile(UpConfigSrv.Substring(0, UpConfigSrv.Length - 4), "~", Srvfldrs);
            String SrvRtnmsg = "";
            // Every reply row is checked in order. The first row marked "MEE" ends the save, and
            // an empty reply counts as success.
            for (int i = 0; i < Srvsrvfile.Rows.Count; i++)
            {

                SrvRtnmsg = Srvsrvfile.Rows[i].ItemArray[1].ToString();
                // A row whose marker is "MEE" reports a server-side failure. The error path
                // deletes the working files and returns before the panel is hidden, so the panel
                // stays open.
                if (Srvsrvfile.Rows[i].ItemArray[0].ToString() == "MEE")
                {
                    MessageBox.Show("Remote Sever Error.");
                    // Passes the same three names as the success path, so both outcomes remove the
                    // working files for this batch.
                    GlobalClass.DeleteAFW(ConfigUploading, UpConfigSrv, UpConfigSrvzip);
                    return;
                }
            }
            // Deleting the working files on success means the fixed reply path holds no leftover
            // from this save when the next one downloads.
            GlobalClass.DeleteAFW(ConfigUploading, UpConfigSrv, UpConfigSrvzip);

            // Hidden only after the upload and the reply check both succeed.
            PanelChkLDgv.Visible = false;
            return;
        }
    }
}
