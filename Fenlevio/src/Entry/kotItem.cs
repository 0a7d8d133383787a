/*
 * Shows the active products of one mfgid as a grid of pictures and, when the user clicks one or
 * presses Enter on it, adds that product to the shared order table GlobalClass.dtKotData or raises
 * its quantity by one. On Load the form opens the shared SQL connection if it is closed, then
 * loadPrdct reads the products and builds one list item and one image for each. kot_insPrd reads
 * the product's first batch row for the current account year. A new order row is filled first from
 * that query, then by GetDataFromStockInfo with the branch's product data, selling rate, tax and
 * discount, and last by GetDataFromBatchInfo, whose batch values overwrite the product ones. The
 * product key sysprd links the list item, the order row and every lookup table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class kotItem : Form
    {
        KOT k1=new KOT();
       /// <summary>
       /// The mfgid whose products the grid shows. The constructor sets it and the Load handler
       /// reads it once, so changing it after the form has loaded does not refill the list.
       /// </summary>
       public int PgMfgid;
        /// <summary>
        /// Only stores the id and builds the controls. No database work happens here; the query
        /// waits for the Load event, which needs the connection opened in kotItem_Load.
        /// </summary>
        public kotItem(int mfgidx)
        {
            PgMfgid = mfgidx;
            InitializeComponent();
        }

        /// <summary>
        /// Fills listViewEx1 and a new ImageList in step. Each row read adds one item and exactly
        /// one image, so the item added on pass i always points at image i. The image list is
        /// attached only after the loop ends.
        /// </summary>
        private void loadPrdct(Int32 mfgidx)
        {
            ImageList il = new ImageList();
            
            // Every picture is shown at 120 by 120 in the large icon view, and the blank fallback
            // bitmap is made at this same size.
            il.ImageSize = new Size(120, 120);
             SqlDataReader oReader = null;
            // Only rows with active=1 are listed, sorted by prdname so the grid is alphabetical.
            // The command runs on the shared GlobalClassSqlSev.Sqlcon, which kotItem_Load opens
            // first when it is closed.
            SqlCommand scat = new SqlCommand("select prdname,sysprd from stockinfo where mfgid = '" + (mfgidx.ToString()) + "' and active=1 order by prdname", GlobalClassSqlSev.Sqlcon);
            // ExecuteReader needs an open connection; this method is only called from
            // kotItem_Load, after the state check there.
            oReader = scat.ExecuteReader();
            // Counts the rows read so far and serves as the image index of the item added on each
            // pass: the first product uses image 0, the second image 1, and so on.
            Int32 i = 0;
            try
            {
            // With no matching rows the loop never runs, and the list stays empty with an empty
            // image list attached.
            while (oReader.Read())
            {
                // The key argument becomes the item's Name, and both the click and the Enter
                // handlers read it back as the sysprd to add. prdname is the caption under the
                // picture, and i is the image index.
                listViewEx1.Items.Add(oReader["sysprd"].ToString(), oReader["prdname"].ToString(), i);

                // The picture file name is the branch id followed by sysprd and ".jpg"; for
                // example branch "2" and sysprd "1045" give "21045.jpg".
                // GlobalClass.ActualPathForPrdImgs turns that name into the full path that is
                // checked and loaded.
                string imgName = GlobalClass.GlobalBrID + oReader["sysprd"].ToString() + ".jpg";
                if (File.Exists(GlobalClass.ActualPathForPrdImgs(imgName)))
                {
                    // Loads the product's own picture. The ImageList scales it to the 120 by 120
                    // ImageSize set above.
                    il.Images.Add(Bitmap.FromFile(GlobalClass.ActualPathForPrdImgs(imgName)));
                    imgName = "";
                }
                else

               
                { // this is the code if image not found in specificied path

                    // The placeholder picture is used only when it exists on disk. When it is
                    // absent, this row adds a blank image.
                    if (File.Exists(GlobalClass.ActualPathForPrdImgs("NoImage.gif")))
                    {
                        il.Images.Add(Bitmap.FromFile(GlobalClass.ActualPathForPrdImgs("NoImage.gif")));
                    }
                    else
                    {
                        // With neither the product picture nor the placeholder on disk, an empty
                        // bitmap the size of ImageSize is added. The row therefore still adds one
                        // image and the indexes of later items stay aligned.
                        il.Images.Add(new Bitmap(il.ImageSize.Width, il.ImageSize.Height));
                    }
                }
                // Goes up once per row, after that row's single image has been added, keeping i
                // equal to the number of images in the list.
                i = i + 1;
            }
            }
            finally
            {
            // Closes the reader even when a picture fails to load. An open reader on the shared
            // connection would block later commands on it, such as the adapter in kot_insPrd.
            oReader.Close();
            }

            // Attaching the list after the loop shows all pictures at once; the items already hold
            // their indexes into it.
            listViewEx1.LargeImageList = il;
        }


        /// <summary>
        /// Opens the shared connection only when its state reads "Closed", and only then loads the
        /// products. This order is needed because loadPrdct runs a reader on that connection
        /// straight away.
        /// </summary>
        private void kotItem_Load(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            
            loadPrdct(PgMfgid);
        }

        /// <summary>
        /// MultiSelect is off, so at most one item is selected. Its Name holds the sysprd key set
        /// in loadPrdct, and kot_insPrd adds that product or raises its quantity.
        /// </summary>
        private void listViewEx1_Click(object sender, EventArgs e)
        {
            string sysprd = listViewEx1.SelectedItems[0].Name.ToString();
            kot_insPrd( sysprd);
        }

        /// <summary>
        /// Fills the order row for sysprd with branch-level product data from
        /// GlobalDataTable.stkprddt: codes, packing, unit, stock, all stored rates, the selling
        /// rate chosen by GlobalClass.POSON, then tax details, zeroed amounts and discount.
        /// kot_insPrd calls it right after adding the row, so the row can already be found by
        /// sysprd.
        /// </summary>
        private void GetDataFromStockInfo(string sysprd)
        {
            // Get Data from stockinfo
            DataView dvbrn = new DataView(GlobalDataTable.stkprddt);
            // Checks only whether the current branch has any product rows at all. When it has
            // none, the method changes nothing and the row keeps the values copied from the
            // kot_insPrd query.
            dvbrn.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
           
            if (dvbrn.Count == 0)
            {
            }
            else
            {
            // de is the order row kot_insPrd has just added, so de[0] exists. ddr is this
            // product's row for the branch; when the branch has other products but not this
            // sysprd, ddr is empty and ddr[0] throws IndexOutOfRangeException.
            DataRow[] de = GlobalClass.dtKotData.Select("sysprd = '" + sysprd +"'");
            DataRow[] ddr = GlobalDataTable.stkprddt.Select("sysprd = '" + sysprd + "' and brnid='" + GlobalClass.GlobalBrID + "'");
            de[0]["PrdCode"] = ddr[0]["unqbarcd"].ToString();
            de[0]["sysprd"] = ddr[0]["sysprd"].ToString();
            de[0]["Packing"] = ddr[0]["prdpack"].ToString();
            // A missing unit becomes "1": null, DBNull, or any value that converts to 0 gives "1",
            // so "0" becomes "1" and "3" stays "3".
            if (ddr[0]["unitid"] == null || Convert.IsDBNull(ddr[0]["unitid"]) || Convert.ToDouble(ddr[0]["unitid"].ToString()) == 0)
            {
                de[0]["unitid"] = 1.ToString();
            }
            else
            {
                de[0]["unitid"] = ddr[0]["unitid"].ToString();
            }
            de[0]["Box"] = ddr[0]["box"].ToString();
            de[0]["Ssysid"] = ddr[0]["ssysid"].ToString();
            de[0]["Staxid"] = ddr[0]["staxid"].ToString();
            // Holds the stock group name for now; the tax lookup further down overwrites Tax with
            // the tax description.
            de[0]["Tax"] = ddr[0]["stkgrpName"].ToString();
            de[0]["StkRate"] = ddr[0]["stkrate"].ToString(); 
            de[0]["TrnRate"] = ddr[0]["trnrate"].ToString(); 
            de[0]["Prate"] = ddr[0]["prate"].ToString(); 
            de[0]["Rate1"] = ddr[0]["rate1"].ToString(); 
            de[0]["Rate2"] = ddr[0]["rate2"].ToString(); 
            // A DBNull closing stock turns into "" through ToString and is stored as "0"; any
            // other text is copied as it is.
            if (ddr[0]["clstk"].ToString() == "")
            {
                de[0]["ClStk"] = 0.ToString();
            }
            else
            {
                de[0]["ClStk"] = ddr[0]["clstk"].ToString();
            }
            de[0]["MRP"] = ddr[0]["mrp"].ToString();
            // Clears the batch number; GetDataFromBatchInfo fills it in later when a batch row
            // exists.
            de[0]["batchno"] = "";
            // For POSON "MRP" the rate tried first is mrp, then retrate, stkrate, trnrate, rate1,
            // rate2 and last prate, which is kept even when it is zero. RateVar records the
            // source: 3 mrp, 2 retrate, 4 stkrate, 5 trnrate, 6 rate1, 7 rate2, 1 prate. Only the
            // texts "0" and "0.00" count as zero, so "0.000" or "" are kept as the rate. Example:
            // mrp "0.00" and retrate "48" give Rate "48", RateVar "2".
            if (GlobalClass.POSON == "MRP")
            {
                de[0]["Rate"] = ddr[0]["mrp"].ToString();
                de[0]["RateVar"] = 3.ToString();
                de[0]["ActualRt"] = ddr[0]["mrp"].ToString();
                if (ddr[0]["mrp"].ToString() == 0.ToString() || ddr[0]["mrp"].ToString() == "0.00")
                {
                    de[0]["Rate"] = ddr[0]["retrate"].ToString(); 
                    de[0]["RateVar"] = 2.ToString();
                    de[0]["ActualRt"] = ddr[0]["retrate"].ToString();
                    if (ddr[0]["retrate"].ToString() == 0.ToString() || ddr[0]["retrate"].ToString() == "0.00")
                    {
                        de[0]["Rate"] = ddr[0]["stkrate"].ToString(); 
                        de[0]["RateVar"] = 4.ToString();
                        de[0]["ActualRt"] = ddr[0]["stkrate"].ToString();
                        if (ddr[0]["stkrate"].ToString() == 0.ToString() || ddr[0]["stkrate"].ToString() == "0.00")
                        {
                            de[0]["Rate"] = ddr[0]["trnrate"].ToString();
                            de[0]["RateVar"] = 5.ToString();
                            de[0]["ActualRt"] = ddr[0]["trnrate"].ToString();
                            if (ddr[0]["trnrate"].ToString() == 0.ToString() || ddr[0]["trnrate"].ToString() == "0.00")
                            {
                                de[0]["Rate"] = ddr[0]["rate1"].ToString(); 
                                de[0]["RateVar"] = 6.ToString();
                                de[0]["ActualRt"] = ddr[0]["rate1"].ToString();
                                if (ddr[0]["rate1"].ToString() == 0.ToString() || ddr[0]["rate1"].ToString() == "0.00")
                                {
                                    de[0]["Rate"] = ddr[0]["rate2"].ToString(); 
                                    de[0]["RateVar"] = 7.ToString();
                                    de[0]["ActualRt"] = ddr[0]["rate2"].ToString();
                                    if (ddr[0]["rate2"].ToString() == 0.ToString() || ddr[0]["rate2"].ToString() == "0.00")
                                    {
                                        de[0]["Rate"] = ddr[0]["prate"].ToString();
                                        de[0]["RateVar"] = 1.ToString();
                                        de[0]["ActualRt"] = ddr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The POSON tests are separate ifs, but POSON holds one value, so at most one chain
            // runs. When none matches, Rate keeps the rounded retrate from the kot_insPrd query.
            // For "Retail Rate" the order is retrate, mrp, stkrate, trnrate, rate1, rate2, then
            // prate.
            if (GlobalClass.POSON == "Retail Rate")
            {
                de[0]["Rate"] = ddr[0]["retrate"].ToString(); 
                de[0]["RateVar"] = 2.ToString();
                de[0]["ActualRt"] = ddr[0]["retrate"].ToString();
                if (ddr[0]["retrate"].ToString() == 0.ToString() || ddr[0]["retrate"].ToString() == "0.00")
                {
                    de[0]["Rate"] = ddr[0]["mrp"].ToString(); 
                    de[0]["RateVar"] = 3.ToString();
                    de[0]["ActualRt"] = ddr[0]["mrp"].ToString();
                    if (ddr[0]["mrp"].ToString() == 0.ToString() || ddr[0]["mrp"].ToString() == "0.00")
                    {
                        de[0]["Rate"] = ddr[0]["stkrate"].ToString();
                        de[0]["RateVar"] = 4.ToString();
                        de[0]["ActualRt"] = ddr[0]["stkrate"].ToString();
                        if (ddr[0]["stkrate"].ToString() == 0.ToString() || ddr[0]["stkrate"].ToString() == "0.00")
                        {
                            de[0]["Rate"] = ddr[0]["trnrate"].ToString(); 
                            de[0]["RateVar"] = 5.ToString();
                            de[0]["ActualRt"] = ddr[0]["trnrate"].ToString();
                            if (ddr[0]["trnrate"].ToString() == 0.ToString() || ddr[0]["trnrate"].ToString() == "0.00")
                            {
                                de[0]["Rate"] = ddr[0]["rate1"].ToString(); 
                                de[0]["RateVar"] = 6.ToString();
                                de[0]["ActualRt"] = ddr[0]["rate1"].ToString();
                                if (ddr[0]["rate1"].ToString() == 0.ToString() || ddr[0]["rate1"].ToString() == "0.00")
                                {
                                    de[0]["Rate"] = ddr[0]["rate2"].ToString(); 
                                    de[0]["RateVar"] = 7.ToString();
                                    de[0]["ActualRt"] = ddr[0]["rate2"].ToString();
                                    if (ddr[0]["rate2"].ToString() == 0.ToString() || ddr[0]["rate2"].ToString() == "0.00")
                                    {
                                        de[0]["Rate"] = ddr[0]["prate"].ToString();
                                        de[0]["RateVar"] = 1.ToString();
                                        de[0]["ActualRt"] = ddr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // For "Transfer" the order is trnrate, retrate, mrp, stkrate, rate1, rate2, then
            // prate. ActualRt always receives the same value as Rate.
            if (GlobalClass.POSON == "Transfer")
            {
                de[0]["Rate"] = ddr[0]["trnrate"].ToString(); 
                de[0]["RateVar"] = 5.ToString();
                de[0]["ActualRt"] = ddr[0]["trnrate"].ToString();
               if (ddr[0]["trnrate"].ToString() == 0.ToString() || ddr[0]["trnrate"].ToString() == "0.00")
                {
                    de[0]["Rate"] = ddr[0]["retrate"].ToString(); 
                    de[0]["RateVar"] = 2.ToString();
                    de[0]["ActualRt"] = ddr[0]["retrate"].ToString();
                    if (ddr[0]["retrate"].ToString() == 0.ToString() || ddr[0]["retrate"].ToString() == "0.00")
                    {
                        de[0]["Rate"] = ddr[0]["mrp"].ToString(); 
                        de[0]["RateVar"] = 3.ToString();
                        de[0]["ActualRt"] = ddr[0]["mrp"].ToString();
                        if (ddr[0]["mrp"].ToString() == 0.ToString() || ddr[0]["mrp"].ToString() == "0.00")
                        {
                            de[0]["Rate"] = ddr[0]["stkrate"].ToString(); 
                            de[0]["RateVar"] = 4.ToString();
                            de[0]["ActualRt"] = ddr[0]["stkrate"].ToString();
                            if (ddr[0]["stkrate"].ToString() == 0.ToString() || ddr[0]["stkrate"].ToString() == "0.00")
                            {
                                de[0]["Rate"] = ddr[0]["rate1"].ToString(); 
                                de[0]["RateVar"] = 6.ToString();
                                de[0]["ActualRt"] = ddr[0]["rate1"].ToString();
                                if (ddr[0]["rate1"].ToString() == 0.ToString() || ddr[0]["rate1"].ToString() == "0.00")
                                {
                                    de[0]["Rate"] = ddr[0]["rate2"].ToString(); 
                                    de[0]["RateVar"] = 7.ToString();
                                    de[0]["ActualRt"] = ddr[0]["rate2"].ToString();
                                    if (ddr[0]["rate2"].ToString() == 0.ToString() || ddr[0]["rate2"].ToString() == "0.00")
                                    {
                                        de[0]["Rate"] = ddr[0]["prate"].ToString(); 
                                        de[0]["RateVar"] = 1.ToString();
                                        de[0]["ActualRt"] = ddr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // For "Stock" the order is stkrate, retrate, mrp, trnrate, rate1, rate2, then prate.
            // Example: stkrate "0", retrate "0.00" and mrp "60" give Rate "60", RateVar "3".
            if (GlobalClass.POSON == "Stock")
            {
                de[0]["Rate"] = ddr[0]["stkrate"].ToString(); 
                de[0]["RateVar"] = 4.ToString();
                de[0]["ActualRt"] = ddr[0]["stkrate"].ToString();
                if (ddr[0]["stkrate"].ToString() == 0.ToString() || ddr[0]["stkrate"].ToString() == "0.00")
                {
                    de[0]["Rate"] = ddr[0]["retrate"].ToString(); 
                    de[0]["RateVar"] = 2.ToString();
                    de[0]["ActualRt"] = ddr[0]["retrate"].ToString();
                    if (ddr[0]["retrate"].ToString() == 0.ToString() || ddr[0]["retrate"].ToString() == "0.00")
                    {
                        de[0]["Rate"] = ddr[0]["mrp"].ToString(); 
                        de[0]["RateVar"] = 3.ToString();
                        de[0]["ActualRt"] = ddr[0]["mrp"].ToString();
                        if (ddr[0]["mrp"].ToString() == 0.ToString() || ddr[0]["mrp"].ToString() == "0.00")
                        {
                            de[0]["Rate"] = ddr[0]["trnrate"].ToString(); 
                            de[0]["RateVar"] = 5.ToString();
                            de[0]["ActualRt"] = ddr[0]["trnrate"].ToString();
                            if (ddr[0]["trnrate"].ToString() == 0.ToString() || ddr[0]["trnrate"].ToString() == "0.00")
                            {
                                de[0]["Rate"] = ddr[0]["rate1"].ToString(); 
                                de[0]["RateVar"] = 6.ToString();
                                de[0]["ActualRt"] = ddr[0]["rate1"].ToString();
                                if (ddr[0]["rate1"].ToString() == 0.ToString() || ddr[0]["rate1"].ToString() == "0.00")
                                {
                                    de[0]["Rate"] = ddr[0]["rate2"].ToString(); 
                                    de[0]["RateVar"] = 7.ToString();
                                    de[0]["ActualRt"] = ddr[0]["rate2"].ToString();
                                    if (ddr[0]["rate2"].ToString() == 0.ToString() || ddr[0]["rate2"].ToString() == "0.00")
                                    {
                                        de[0]["Rate"] = ddr[0]["prate"].ToString();
                                        de[0]["RateVar"] = 1.ToString();
                                        de[0]["ActualRt"] = ddr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // For "Rate1" the order is rate1, retrate, mrp, trnrate, stkrate, rate2, then prate.
            // Here stkrate comes after trnrate, unlike the chains above.
            if (GlobalClass.POSON == "Rate1")
            {
                de[0]["Rate"] = ddr[0]["rate1"].ToString(); 
                de[0]["RateVar"] = 6.ToString();
                de[0]["ActualRt"] = ddr[0]["rate1"].ToString();
                if (ddr[0]["rate1"].ToString() == 0.ToString() || ddr[0]["rate1"].ToString() == "0.00")
                {
                    de[0]["Rate"] = ddr[0]["retrate"].ToString(); 
                    de[0]["RateVar"] = 2.ToString();
                    de[0]["ActualRt"] = ddr[0]["retrate"].ToString();
                    if (ddr[0]["retrate"].ToString() == 0.ToString() || ddr[0]["retrate"].ToString() == "0.00")
                    {
                        de[0]["Rate"] = ddr[0]["mrp"].ToString(); 
                        de[0]["RateVar"] = 3.ToString();
                        de[0]["ActualRt"] = ddr[0]["mrp"].ToString();
                        if (ddr[0]["mrp"].ToString() == 0.ToString() || ddr[0]["mrp"].ToString() == "0.00")
                        {
                            de[0]["Rate"] = ddr[0]["trnrate"].ToString(); 
                            de[0]["RateVar"] = 5.ToString();
                            de[0]["ActualRt"] = ddr[0]["trnrate"].ToString();
                            if (ddr[0]["trnrate"].ToString() == 0.ToString() || ddr[0]["trnrate"].ToString() == "0.00")
                            {
                                de[0]["Rate"] = ddr[0]["stkrate"].ToString(); 
                                de[0]["RateVar"] = 4.ToString();
                                de[0]["ActualRt"] = ddr[0]["stkrate"].ToString();
                                if (ddr[0]["stkrate"].ToString() == 0.ToString() || ddr[0]["stkrate"].ToString() == "0.00")
                                {
                                    de[0]["Rate"] = ddr[0]["rate2"].ToString(); 
                                    de[0]["RateVar"] = 7.ToString();
                                    de[0]["ActualRt"] = ddr[0]["rate2"].ToString();
                                    if (ddr[0]["rate2"].ToString() == 0.ToString() || ddr[0]["rate2"].ToString() == "0.00")
                                    {
                                        de[0]["Rate"] = ddr[0]["prate"].ToString();
                                        de[0]["RateVar"] = 1.ToString();
                                        de[0]["ActualRt"] = ddr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // For "Rate2" the order is rate2, retrate, mrp, trnrate, stkrate, rate1, then prate.
            if (GlobalClass.POSON == "Rate2")
            {
                de[0]["Rate"] = ddr[0]["rate2"].ToString(); 
                de[0]["RateVar"] = 7.ToString();
                de[0]["ActualRt"] = ddr[0]["rate2"].ToString();
                if (ddr[0]["rate2"].ToString() == 0.ToString() || ddr[0]["rate2"].ToString() == "0.00")
                {
                    de[0]["Rate"] = ddr[0]["retrate"].ToString(); 
                    de[0]["RateVar"] = 2.ToString();
                    de[0]["ActualRt"] = ddr[0]["retrate"].ToString();
                    if (ddr[0]["retrate"].ToString() == 0.ToString() || ddr[0]["retrate"].ToString() == "0.00")
                    {
                        de[0]["Rate"] = ddr[0]["mrp"].ToString(); 
                        de[0]["RateVar"] = 3.ToString();
                        de[0]["ActualRt"] = ddr[0]["mrp"].ToString();
                        if (ddr[0]["mrp"].ToString() == 0.ToString() || ddr[0]["mrp"].ToString() == "0.00")
                        {
                            de[0]["Rate"] = ddr[0]["trnrate"].ToString(); 
                            de[0]["RateVar"] = 5.ToString();
                            de[0]["ActualRt"] = ddr[0]["trnrate"].ToString();
                            if (ddr[0]["trnrate"].ToString() == 0.ToString() || ddr[0]["trnrate"].ToString() == "0.00")
                            {
                                de[0]["Rate"] = ddr[0]["stkrate"].ToString(); 
                                de[0]["RateVar"] = 4.ToString();
                                de[0]["ActualRt"] = ddr[0]["stkrate"].ToString();
                                if (ddr[0]["stkrate"].ToString() == 0.ToString() || ddr[0]["stkrate"].ToString() == "0.00")
                                {
                                    de[0]["Rate"] = ddr[0]["rate1"].ToString(); 
                                    de[0]["RateVar"] = 6.ToString();
                                    de[0]["ActualRt"] = ddr[0]["rate1"].ToString();
                                    if (ddr[0]["rate1"].ToString() == 0.ToString() || ddr[0]["rate1"].ToString() == "0.00")
                                    {
                                        de[0]["Rate"] = ddr[0]["prate"].ToString();
                                        de[0]["RateVar"] = 1.ToString();
                                        de[0]["ActualRt"] = ddr[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            de[0]["Stype"] = 1.ToString();

            // Finds the tax row by the staxid copied into the order row above. When TaxDt has no
            // such id, ddrx[0] throws.
            DataRow[] ddrx = GlobalDataTable.TaxDt.Select("taxid = '" + de[0]["staxid"] + "'");
            de[0]["Tax"] = ddrx[0]["taxdesc"].ToString();
            de[0]["taxrt"] = ddrx[0]["taxrt"].ToString();
            de[0]["TxOnQty"] = ddrx[0]["txonqty"].ToString();
            de[0]["TxOnRt"] = ddrx[0]["txonrt"].ToString();
            de[0]["txaftdisc"] = ddrx[0]["txaftdisc"].ToString();
            // TxBfDis is the reverse of txaftdisc: "1" stores "0", and any other text, "0" or ""
            // included, stores "1".
            if (ddrx[0]["txaftdisc"].ToString() == 1.ToString())
            {
                de[0]["TxBfDis"] = 0.ToString();
            }
            else
            {
                de[0]["TxBfDis"] = 1.ToString();
            }
            // Resets the discount, tax and amount fields. Qnty and Total, set by kot_insPrd, are
            // left as they are.
            de[0]["sysrec"] = 0;
            de[0]["LocRec"] = 0;
            de[0]["Disc"] = 0;
            de[0]["SDisc"] = 0;
            de[0]["DiscAmt"] = 0;
            de[0]["Sdamt"] = 0;
            de[0]["TdAmt"] = 0;
            de[0]["RQ"] = 0;
            de[0]["Taxamt"] = 0;
            de[0]["Total"] = 0;
            de[0]["NetAmt"] = 0;
            
            // Takes the default discount from the Manufacture row matching the product's mfgid.
            // The empty catch swallows any failure, such as a missing row or a disper that is not
            // a number, and Disc then stays 0.
            try
            {
                DataRow[] drMl = GlobalDataTable.Manufacture.Select("mfgid = '" + ddr[0]["mfgid"].ToString() + "'");
                de[0]["Disc"] = Convert.ToDouble(drMl[0]["disper"].ToString());
            }
            catch
            {
            }
            // A non-empty, nonzero product sale discount overrides the manufacturer one. Example:
            // disper 5 and saldis "2.5" give Disc "2.5"; saldis "0" or "" leaves Disc at 5.
            if (ddr[0]["saldis"].ToString() != "")
            {
                if (Convert.ToDouble(ddr[0]["saldis"].ToString()) != 0)
                {
                    de[0]["Disc"] = ddr[0]["saldis"].ToString();
                }
            }
            de[0]["Sysno"] = "";
            de[0]["Free"] = 0;
                }
        }


        /// <summary>
        /// Overwrites the order row's stored rates, batch number, MRP, size, stock, expiry and
        /// selling rate with the values of batch batchid. kot_insPrd calls it after
        /// GetDataFromStockInfo, so batch values win. When BatchInfoDt has no such batch, the row
        /// keeps the product-level values.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid)
        {
            // de filters on batchid as quoted text, while dr compares batchid as an unquoted
            // number.
            DataRow[] de = GlobalClass.dtKotData.Select("batchid = '" + batchid + "'");
            DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("batchid =" + batchid);
            // Every later block also tests dr.Length, so with no batch row nothing in this method
            // changes the order row.
            if (dr.Length > 0)
            {
                de[0]["StkRate"] = dr[0]["stkrate"].ToString();
                de[0]["TrnRate"] = dr[0]["transrate"].ToString();
                de[0]["Prate"] = dr[0]["prate"].ToString();
                de[0]["Rate1"] = dr[0]["rate1"].ToString();
                de[0]["Rate2"] = dr[0]["rate2"].ToString();
            
                de[0]["batchno"] = dr[0]["batchno"].ToString();
                de[0]["MRP"] = dr[0]["mrp"].ToString();
                de[0]["Size"] = dr[0]["size"].ToString();
                // An empty batch stock is stored as "0", the same as for closing stock in
                // GetDataFromStockInfo.
                if (dr[0]["Stock"].ToString() == "")
                {
                    de[0]["ClStk"] = 0.ToString();
                }
                else
                {
                    de[0]["ClStk"] = dr[0]["Stock"].ToString();
                }
                // Trimmed so padding from the source column does not reach ExDt.
                de[0]["ExDt"] = dr[0]["Expiry"].ToString().Trim();
            }
            if (GlobalClass.POSON == "MRP")
                {
                    if (dr.Length > 0)
                    {
                        de[0]["Rate"] = dr[0]["mrp"].ToString();
                        de[0]["RateVar"] = 3.ToString();
                        de[0]["ActualRt"] = dr[0]["mrp"].ToString();
                        if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                        {
                            de[0]["Rate"] = dr[0]["retrate"].ToString();
                            de[0]["RateVar"] = 2.ToString();
                            de[0]["ActualRt"] = dr[0]["retrate"].ToString();
                            if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                            {
                                de[0]["Rate"] = dr[0]["stkrate"].ToString();
                                de[0]["RateVar"] = 4.ToString();
                                de[0]["ActualRt"] = dr[0]["stkrate"].ToString();
                                if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                {
                                    de[0]["Rate"] = dr[0]["transrate"].ToString();
                                    de[0]["RateVar"] = 5.ToString();
                                    de[0]["ActualRt"] = dr[0]["transrate"].ToString();
                                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                    {
                                        de[0]["Rate"] = dr[0]["rate1"].ToString();
                                        de[0]["RateVar"] = 6.ToString();
                                        de[0]["ActualRt"] = dr[0]["rate1"].ToString();
                                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                        {
                                            de[0]["Rate"] = dr[0]["rate2"].ToString();
                                            de[0]["RateVar"] = 7.ToString();
                                            de[0]["ActualRt"] = dr[0]["rate2"].ToString();
                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                de[0]["Rate"] = dr[0]["prate"].ToString();
                                                de[0]["RateVar"] = 1.ToString();
                                                de[0]["ActualRt"] = dr[0]["prate"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // For "Retail Rate" the order is retrate, mrp, stkrate, transrate, rate1, rate2,
                // then prate, with prate kept even when it is zero.
                if (GlobalClass.POSON == "Retail Rate" && dr.Length > 0)
                {
                    de[0]["Rate"] = dr[0]["retrate"].ToString();
                    de[0]["RateVar"] = 2.ToString();
                    de[0]["ActualRt"] = dr[0]["retrate"].ToString();
                    if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                    {
                        de[0]["Rate"] = dr[0]["mrp"].ToString();
                        de[0]["RateVar"] = 3.ToString();
                        de[0]["ActualRt"] = dr[0]["mrp"].ToString();
                        if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                        {
                            de[0]["Rate"] = dr[0]["stkrate"].ToString();
                            de[0]["RateVar"] = 4.ToString();
                            de[0]["ActualRt"] = dr[0]["stkrate"].ToString();
                            if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                            {
                                de[0]["Rate"] = dr[0]["transrate"].ToString();
                                de[0]["RateVar"] = 5.ToString();
                                de[0]["ActualRt"] = dr[0]["transrate"].ToString();
                                if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                {
                                    de[0]["Rate"] = dr[0]["rate1"].ToString();
                                    de[0]["RateVar"] = 6.ToString();
                                    de[0]["ActualRt"] = dr[0]["rate1"].ToString();
                                    if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                    {
                                        de[0]["Rate"] = dr[0]["rate2"].ToString();
                                        de[0]["RateVar"] = 7.ToString();
                                        de[0]["ActualRt"] = dr[0]["rate2"].ToString();
                                        if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                        {
                                            de[0]["Rate"] = dr[0]["prate"].ToString();
                                            de[0]["RateVar"] = 1.ToString();
                                            de[0]["ActualRt"] = dr[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // For "Transfer" the order is transrate, retrate, mrp, stkrate, rate1, rate2, then
                // prate.
                if (GlobalClass.POSON == "Transfer" && dr.Length > 0)
                {
                    de[0]["Rate"] = dr[0]["transrate"].ToString();
                    de[0]["RateVar"] = 5.ToString();
                    de[0]["ActualRt"] = dr[0]["transrate"].ToString();
                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                    {
                        de[0]["Rate"] = dr[0]["retrate"].ToString();
                        de[0]["RateVar"] = 2.ToString();
                        de[0]["ActualRt"] = dr[0]["retrate"].ToString();
                        if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                        {
                            de[0]["Rate"] = dr[0]["mrp"].ToString();
                            de[0]["RateVar"] = 3.ToString();
                            de[0]["ActualRt"] = dr[0]["mrp"].ToString();
                            if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                            {
                                de[0]["Rate"] = dr[0]["stkrate"].ToString();
                                de[0]["RateVar"] = 4.ToString();
                                de[0]["ActualRt"] = dr[0]["stkrate"].ToString();
                                if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                {
                                    de[0]["Rate"] = dr[0]["rate1"].ToString();
                                    de[0]["RateVar"] = 6.ToString();
                                    de[0]["ActualRt"] = dr[0]["rate1"].ToString();
                                    if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                    {
                                        de[0]["Rate"] = dr[0]["rate2"].ToString();
                                        de[0]["RateVar"] = 7.ToString();
                                        de[0]["ActualRt"] = dr[0]["rate2"].ToString();
                                        if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                        {
                                            de[0]["Rate"] = dr[0]["prate"].ToString();
                                            de[0]["RateVar"] = 1.ToString();
                                            de[0]["ActualRt"] = dr[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // For "Stock" the order is stkrate, retrate, mrp, transrate, rate1, rate2, then
                // prate.
                if (GlobalClass.POSON == "Stock" && dr.Length > 0)
                {
                    de[0]["Rate"] = dr[0]["stkrate"].ToString();
                    de[0]["RateVar"] = 4.ToString();
                    de[0]["ActualRt"] = dr[0]["stkrate"].ToString();
                    if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                    {
                        de[0]["Rate"] = dr[0]["retrate"].ToString();
                        de[0]["RateVar"] = 2.ToString();
                        de[0]["ActualRt"] = dr[0]["retrate"].ToString();
                        if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                        {
                            de[0]["Rate"] = dr[0]["mrp"].ToString();
                            de[0]["RateVar"] = 3.ToString();
                            de[0]["ActualRt"] = dr[0]["mrp"].ToString();
                            if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                            {
                                de[0]["Rate"] = dr[0]["transrate"].ToString();
                                de[0]["RateVar"] = 5.ToString();
                                de[0]["ActualRt"] = dr[0]["transrate"].ToString();
                                if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                {
                                    de[0]["Rate"] = dr[0]["rate1"].ToString();
                                    de[0]["RateVar"] = 6.ToString();
                                    de[0]["ActualRt"] = dr[0]["rate1"].ToString();
                                    if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                    {
                                        de[0]["Rate"] = dr[0]["rate2"].ToString();
                                        de[0]["RateVar"] = 7.ToString();
                                        de[0]["ActualRt"] = dr[0]["rate2"].ToString();
                                        if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                        {
                                            de[0]["Rate"] = dr[0]["prate"].ToString();
                                            de[0]["RateVar"] = 1.ToString();
                                            de[0]["ActualRt"] = dr[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // For "Rate1" the order is rate1, retrate, mrp, transrate, stkrate, rate2, then
                // prate. Example: rate1 0 and retrate 52.5 give Rate "52.5", RateVar "6" replaced
                // by "2".
                if (GlobalClass.POSON == "Rate1" && dr.Length > 0)
                {
                    de[0]["Rate"] = dr[0]["rate1"].ToString();
                    de[0]["RateVar"] = 6.ToString();
                    de[0]["ActualRt"] = dr[0]["rate1"].ToString();
                    if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                    {
                        de[0]["Rate"] = dr[0]["retrate"].ToString();
                        de[0]["RateVar"] = 2.ToString();
                        de[0]["ActualRt"] = dr[0]["retrate"].ToString();
                        if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                        {
                            de[0]["Rate"] = dr[0]["mrp"].ToString();
                            de[0]["RateVar"] = 3.ToString();
                            de[0]["ActualRt"] = dr[0]["mrp"].ToString();
                            if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                            {
                                de[0]["Rate"] = dr[0]["transrate"].ToString();
                                de[0]["RateVar"] = 5.ToString();
                                de[0]["ActualRt"] = dr[0]["transrate"].ToString();
                                if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                {
                                    de[0]["Rate"] = dr[0]["stkrate"].ToString();
                                    de[0]["RateVar"] = 4.ToString();
                                    de[0]["ActualRt"] = dr[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                    {
                                        de[0]["Rate"] = dr[0]["rate2"].ToString();
                                        de[0]["RateVar"] = 7.ToString();
                                        de[0]["ActualRt"] = dr[0]["rate2"].ToString();
                                        if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                        {
                                            de[0]["Rate"] = dr[0]["prate"].ToString();
                                            de[0]["RateVar"] = 1.ToString();
                                            de[0]["ActualRt"] = dr[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // For "Rate2" the order is rate2, retrate, mrp, transrate, stkrate, rate1, then
                // prate.
                if (GlobalClass.POSON == "Rate2" && dr.Length > 0)
                {
                    de[0]["Rate"] = dr[0]["rate2"].ToString();
                    de[0]["RateVar"] = 7.ToString();
                    de[0]["ActualRt"] = dr[0]["rate2"].ToString();
                    if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                    {
                        de[0]["Rate"] = dr[0]["retrate"].ToString();
                        de[0]["RateVar"] = 2.ToString();
                        de[0]["ActualRt"] = dr[0]["retrate"].ToString();
                        if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                        {
                            de[0]["Rate"] = dr[0]["mrp"].ToString();
                            de[0]["RateVar"] = 3.ToString();
                            de[0]["ActualRt"] = dr[0]["mrp"].ToString();
                            if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                            {
                                de[0]["Rate"] = dr[0]["transrate"].ToString();
                                de[0]["RateVar"] = 5.ToString();
                                de[0]["ActualRt"] = dr[0]["transrate"].ToString();
                                if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                {
                                    de[0]["Rate"] = dr[0]["stkrate"].ToString();
                                    de[0]["RateVar"] = 4.ToString();
                                    de[0]["ActualRt"] = dr[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                    {
                                        de[0]["Rate"] = dr[0]["rate1"].ToString();
                                        de[0]["RateVar"] = 6.ToString();
                                        de[0]["ActualRt"] = dr[0]["rate1"].ToString();
                                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                        {
                                            de[0]["Rate"] = dr[0]["prate"].ToString();
                                            de[0]["RateVar"] = 1.ToString();
                                            de[0]["ActualRt"] = dr[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Writes the batch id back from the matched batch row.
                if (dr.Length > 0)
                {
                    de[0]["Batchid"] = dr[0]["batchid"].ToString();
                }
                
            }
        /// <summary>
        /// Adds product prdid to GlobalClass.dtKotData. If a row with that sysprd already exists,
        /// its quantity goes up by one and its total is recomputed. Otherwise a new row is built
        /// from the query, numbered, and enriched by the two lookup methods. GlobalClass.flgTax is
        /// then set to 1.
        /// </summary>
        public void kot_insPrd(string prdid)
        {
            DataTable dt=new DataTable();
            // Returns at most one row: the product with one of its batch rows for the account year
            // and its stock group tax ids. Rate and Total are both retrate rounded to 2 places,
            // and Qnty is '1'. With no ORDER BY, the query does not fix which batch comes back
            // when there are several.
            SqlDataAdapter sad = new SqlDataAdapter("select top 1 stockinfo.brnid,'1' as Slno, batchinfo.Batchno,batchinfo.batchid,Batchinfo.Mrp,stockinfo.sysprd,stockinfo.prdname as Items,round(batchinfo.retrate,2) as Rate,'1' as Qnty,round(batchinfo.retrate,2) as Total,stkgroup.staxid, stkgroup.ssysid,stockinfo.UnitId,0 as slmid,0 as disper " +
            " from batchinfo,stockinfo,stkgroup where stockinfo.sysprd = @prdid and batchinfo.sysprd = stockinfo.sysprd and batchinfo.acyear = @acyear " +
            "and stkgroup.stkgrpid = stockinfo.stkgrpid", GlobalClassSqlSev.Sqlcon);
            // A null prdid or account year is passed as DBNull. Since "= NULL" is never true in
            // SQL, the query then returns no row.
            sad.SelectCommand.Parameters.AddWithValue("@prdid", (object)prdid ?? DBNull.Value);
            sad.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
            sad.Fill(dt);
            // The order table keeps one row per sysprd, so a repeat pick always lands in this
            // branch.
            DataRow[] dra = GlobalClass.dtKotData.Select("sysprd = '" + prdid + "'");
            if (dra.Length > 0)
            {
                // Qnty is stored as integer text. Example: "2" becomes "3".
                dra[0]["Qnty"] = (Convert.ToInt32(dra[0]["Qnty"].ToString()) + 1).ToString();
                // Total is recomputed from the new quantity in decimal. Example: Qnty "3" and Rate
                // "45.50" give "136.50".
                dra[0]["Total"] = (Convert.ToDecimal(dra[0]["Qnty"].ToString()) * Convert.ToDecimal(dra[0]["Rate"].ToString())).ToString();
            }
            else
            {
                // Every field is copied from dt.Rows[0]. When the query found no batch for this
                // product and year, that row does not exist and the access throws.
                DataRow dr5 = GlobalClass.dtKotData.NewRow();
                dr5["brnid"] = dt.Rows[0]["brnid"];
                dr5["Items"] = dt.Rows[0]["Items"];
                dr5["Sysprd"] = dt.Rows[0]["Sysprd"];
                dr5["UnitId"] = dt.Rows[0]["Unitid"];
                dr5["Ssysid"] = dt.Rows[0]["Ssysid"];
                dr5["Staxid"] = dt.Rows[0]["Staxid"];
                dr5["Rate"] = dt.Rows[0]["Rate"];
                dr5["Qnty"] = dt.Rows[0]["Qnty"];
                dr5["mrp"] = dt.Rows[0]["mrp"];
                dr5["Total"] = dt.Rows[0]["Total"];
                dr5["slmid"] = dt.Rows[0]["slmid"];
                dr5["Batchno"] = dt.Rows[0]["Batchno"];
                dr5["Batchid"] = dt.Rows[0]["Batchid"];
                // The row must be in the table before the two lookup methods run, since both find
                // it with Select on dtKotData by sysprd or batchid.
                GlobalClass.dtKotData.Rows.Add(dr5);
                // The serial number is the row count after the add, so the third product picked
                // gets "3".
                dr5["Slno"] = GlobalClass.dtKotData.Rows.Count.ToString();
                // Product data goes in first, then batch data, so batch rates, stock and MRP
                // overwrite the product-level values wherever a batch row exists.
                GetDataFromStockInfo(dt.Rows[0]["Sysprd"].ToString());
                 GetDataFromBatchInfo(dt.Rows[0]["Batchid"].ToString());
            }
            // Set on every call, for a new row and for a quantity increase alike.
            GlobalClass.flgTax = 1;
             
            if (GlobalClass.dtKotData.Rows.Count == 0)
            {
                sad.Fill(GlobalClass.dtKotData);
            }
        }

        /// <summary>
        /// '\r' is the KeyChar of the Enter key. Enter with no item selected does nothing;
        /// otherwise it adds the selected product the same way a click does.
        /// </summary>
        private void listViewEx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && listViewEx1.SelectedItems.Count > 0)
            {
                string sysprd = listViewEx1.SelectedItems[0].Name.ToString();
                kot_insPrd(sysprd);
            }
        }
    }
}
