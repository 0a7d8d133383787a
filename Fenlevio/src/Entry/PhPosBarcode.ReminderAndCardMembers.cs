/*
 * Saves a reminder from the sale grid as one OrderMast header plus ordertran lines in a single
 * transaction. Handles dragging of the barcode and batch panels and live filtering of the batch
 * list. Refreshes card-membership data in a fixed order. First UpdateCadMemb pushes new local
 * cards and pending CardTran totals as one batch. Then the branch's cardmast rows are replaced
 * with the rows GlobalClass.QueryToDt returns, and the cached card data is reloaded. Both panel
 * drags share the Dragging and dragposition fields, and all database work uses the shared
 * connection in GlobalClassSqlSev.Sqlcon.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors.DateTimeAdv;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using System.Drawing;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Header and lines succeed or fail together. Any exception, such as a grid cell that
        /// Convert cannot parse, rolls back the header insert, the sysinfo counter update and every
        /// line already written, then rethrows. The header insert returns the new row's identity,
        /// and each line stores that identity in its sysno column to link to the header.
        /// </summary>
        private void SaveReminder()
        {
            // The bill number becomes OrdNo. The sysinfo row for the REMINDER voucher, this branch
            // and this year is set to the vchcounter field in the same batch as the header insert,
            // so the counter only moves if the whole save commits.
            string _BillNo = GenerateBillno("REMINDER");
            // The header date OrdDt comes from dateRemind, while the usrdt column takes the date
            // from txtInvDt.
            string _InvDt = GlobalClass.YYYY_MM_DD(this.dateRemind);
            string _ordDt = GlobalClass.YYYY_MM_DD(this.txtInvDt);
            string _BillDt = GlobalClass.YYYY_MM_DD(this.txtInvDt);
            int _OrdType = 2;
            string _custname = this.txtPosCustName.Text.Trim();
            int _gBrId = GlobalClass.GlobalBrID;

            int _acyr = GlobalClass.GlobalAcYear;
            double _tdsper = 0;
            string _AckYear = "";

            int _sysid = Fn_sysid;
            string _mobile = this.txt_ContactNo.Text.Trim();
            string _licno = "";
            string _customertype = "";
            string _pan = "";
            string _panv = "";
            string _redeemable = "";
            string _cmdGen = "";
            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = GlobalClassSqlSev.Sqlcon;
            DataSet ds = new DataSet();
            string _adrs1 = "0";


            // Three statements run as one batch. ExecuteScalar returns the first column of the
            // first result set, which is the scope_identity of the OrderMast insert; the trailing
            // sysinfo update does not change it. Only name and mobile are parameters. Values bind
            // by position, so town, addr1, addr2, tin and ltincl receive _pan, _customertype,
            // _licno, _panv and _redeemable in that order, and ordamt receives "0" from _adrs1.
            SqlCommand cmd = new SqlCommand("insert into OrderMast (name,town,addr1,addr2,mobile,tin,licno,ltincl,cacr,OrdNo,OrdDt,ordamt,Doc,discper,fn_sysid,slm_id,acyear,Usrid,brnid,usrdt,vctype,ordtype,toid) values (@name,'" + _pan.Trim() + "','" + _customertype.Trim() + "','" + _licno.Trim() + "',@mobile,'" + _panv.Trim() + "','" + _redeemable.Trim() + "','" + ltInclG + "','" + "2" + "','" + _BillNo + "','" + _InvDt + "','" + _adrs1 + "','" + _AckYear + "','" + _tdsper + "','" + Fn_sysid + "','" + "0" + "','" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalUserID + "," + GlobalClass.GlobalBrID + ",'" + _ordDt + "','" + "6" + "','" + "5" + "','" + "0" + "');select scope_identity();update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='" + "REMINDER" + "'  and acyear='" + GlobalClass.GlobalAcYear + "';", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@name", _custname.Trim());
            cmd.Parameters.AddWithValue("@mobile", _mobile);
            // Both commands must be enlisted, because SqlClient rejects a command run on a
            // connection that has a pending local transaction unless the command carries that
            // transaction. The shared connection has to be open already.
            SqlTransaction trnRem = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            cmd.Transaction = trnRem;
            cmd1.Transaction = trnRem;
            try
            {
            // The returned identity is kept as text and written into every line's sysno column.
            object count = cmd.ExecuteScalar();
            string _locId = count.ToString();


            if (DGV_Sale.Rows.Count > 0)
            {




                // _slno counts only the rows actually saved, so skipped rows leave no gaps. For
                // example, rows with quantities 2, 0 and 1 and no free items get slno 1 and 2.
                int _slno = 0;
                for (int i = 0; i < DGV_Sale.Rows.Count; i++)
                {
                    // Each cell is read only when its value is non-null; a missing text cell
                    // becomes "" and a missing numeric cell becomes 0 unless a fallback is given.
                    string _Size = "";
                    if (DGV_Sale.Rows[i].Cells["ColSize"].Value != null)
                    {
                        _Size = GlobalClass.ReplaceText(DGV_Sale.Rows[i].Cells["ColSize"].Value.ToString());
                    }

                    string _Mark = "";
                    if (DGV_Sale.Rows[i].Cells["ColMark"].Value != null)
                    {
                        _Mark = GlobalClass.ReplaceText(DGV_Sale.Rows[i].Cells["ColMark"].Value.ToString());
                    }

                    string _Tailorname = "";
                    if (this.panelBillNo.Text != "")
                    {
                        _Tailorname = this.panelBillNo.Text;
                    }


                    string _BatchNo = "";
                    if (DGV_Sale.Rows[i].Cells["ColType"].Value != null)
                    {
                        _BatchNo = GlobalClass.ReplaceText(DGV_Sale.Rows[i].Cells["ColType"].Value.ToString());
                    }

                    int _SType = 0;
                    if (DGV_Sale.Rows[i].Cells["ColSType"].Value != null)
                    {
                        _SType = Convert.ToInt32(DGV_Sale.Rows[i].Cells["ColSType"].Value);
                    }
                    decimal _Prate = 0;
                    if (DGV_Sale.Rows[i].Cells["ColPrate"].Value != null)
                    {
                        _Prate = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColPrate"].Value);
                    }
                    decimal _mrp = 0;
                    if (DGV_Sale.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        _mrp = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColMRP"].Value);
                    }
                    decimal _rate = 0;
                    if (DGV_Sale.Rows[i].Cells["ColRate"].Value != null)
                    {
                        _rate = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColRate"].Value);
                    }
                    // When ColStkRate is empty, the stock rate falls back to the purchase rate
                    // from ColPrate.
                    decimal _pRate = 0;
                    decimal _pstkrate = 0;
                    if (DGV_Sale.Rows[i].Cells["ColStkRate"].Value != null)
                    {
                        _pstkrate = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColStkRate"].Value);
                        _pRate = _pstkrate;
                    }
                    else
                    {
                        _pstkrate = _Prate;
                    }
                    // The transfer rate also falls back to the purchase rate when its cell is
                    // empty.
                    decimal _trnrate = 0;
                    if (DGV_Sale.Rows[i].Cells["ColTrnRate"].Value != null)
                    {
                        _trnrate = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColTrnRate"].Value);
                    }
                    else
                    {
                        _trnrate = _Prate;
                    }

                    // ColRate1 and ColRate2 fall back to the sale rate from ColRate when they are
                    // empty.
                    decimal _rate1 = 0;
                    if (DGV_Sale.Rows[i].Cells["ColRate1"].Value != null)
                    {
                        _rate1 = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColRate1"].Value);
                    }
                    else
                    {
                        _rate1 = _rate;
                    }
                    decimal _rate2 = 0;
                    if (DGV_Sale.Rows[i].Cells["ColRate2"].Value != null)
                    {
                        _rate2 = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColRate2"].Value);
                    }
                    else
                    {
                        _rate2 = _rate;
                    }

                    decimal _disc = 0;
                    if (DGV_Sale.Rows[i].Cells["ColDisc"].Value != null)
                    {
                        _disc = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColDisc"].Value);
                    }

                    decimal _discAmt = 0;
                    if (DGV_Sale.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        _discAmt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColDiscAmt"].Value);
                    }

                    decimal _Qty = 0;
                    if (DGV_Sale.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        _Qty = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColQnty"].Value);
                    }

                    decimal _free = 0;
                    if (DGV_Sale.Rows[i].Cells["ColFree"].Value != null)
                    {
                        _free = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColFree"].Value);
                    }


                    decimal _amt = 0;
                    if (DGV_Sale.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        _amt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColAmount"].Value);
                    }

                    decimal _pAmount = 0;
                    // This is only a starting value; for saved rows it is recomputed from the sale
                    // rate below.
                    _pAmount = _Prate * _Qty;

                    int _Tcode = 0;
                    if (DGV_Sale.Rows[i].Cells["ColTaxid"].Value != null)
                    {
                        _Tcode = Convert.ToInt32(DGV_Sale.Rows[i].Cells["ColTaxid"].Value);
                    }
                    decimal _Taxamt = 0;
                    if (DGV_Sale.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        _Taxamt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColTaxamt"].Value);
                    }

                    decimal _mrptotal = 0;
                    if (DGV_Sale.Rows[i].Cells["ColTdAmt"].Value != null)
                    {
                        _mrptotal = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColTdAmt"].Value);
                    }
                    string _batchid = "";
                    if (DGV_Sale.Rows[i].Cells["ColBatchID"].Value != null)
                    {
                        _batchid = DGV_Sale.Rows[i].Cells["ColBatchID"].Value.ToString();
                    }
                    int _sysslno = 0;
                    if (DGV_Sale.Rows[i].Cells["ColSysPrd"].Value != null)
                    {
                        _sysslno = Convert.ToInt32(DGV_Sale.Rows[i].Cells["ColSysPrd"].Value);
                    }
                    decimal _sdisper = 0;
                    if (DGV_Sale.Rows[i].Cells["ColSDisc"].Value != null)
                    {
                        _sdisper = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColSDisc"].Value);
                    }


                    string _locid = "0";
                    if (DGV_Sale.Rows[i].Cells["ColLocRec"].Value != null)
                    {
                        _locid = DGV_Sale.Rows[i].Cells["ColLocRec"].Value.ToString();
                    }

                    // The unit cell is read twice. As text it feeds the dbo.l2q call that produces
                    // qty; as a decimal (_Unit) it is stored in the unitid column. Both default to
                    // 1.
                    string _unitid = "1";

                    if (DGV_Sale.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        _unitid = DGV_Sale.Rows[i].Cells["ColUnit"].Value.ToString();
                    }
                    string _stkgrpid = "0";

                    if (DGV_Sale.Rows[i].Cells["ColStkGrpId"].Value != null)
                    {
                        _stkgrpid = DGV_Sale.Rows[i].Cells["ColStkGrpId"].Value.ToString();
                    }
                    string _hsncode = "0";
                    if (DGV_Sale.Rows[i].Cells["Colhsncode"].Value != null)
                    {
                        _hsncode = DGV_Sale.Rows[i].Cells["Colhsncode"].Value.ToString();
                    }
                    string _taxid = "0";
                    // The empty-string check matters because _taxid is concatenated without
                    // quotes; the "0" default keeps the value list valid when the cell holds "".
                    if (DGV_Sale.Rows[i].Cells["Coltaxid"].Value != null && DGV_Sale.Rows[i].Cells["Coltaxid"].Value.ToString() != "")
                    {
                        _taxid = DGV_Sale.Rows[i].Cells["Coltaxid"].Value.ToString();
                    }

                    int _ssysid = 0;
                    if (DGV_Sale.Rows[i].Cells["colSsysid"].Value != null && DGV_Sale.Rows[i].Cells["colSsysid"].Value.ToString() != "")
                    {
                        _ssysid = Convert.ToInt32(DGV_Sale.Rows[i].Cells["colSsysid"].Value);
                    }

                    decimal _sdisp = new decimal();
                    if (DGV_Sale.Rows[i].Cells["ColSDisc"].Value == null)
                    {
                        _sdisp = 0;
                    }
                    else
                    {
                        _sdisp = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColSDisc"].Value);
                    }

                    decimal _sdamt = new decimal();
                    if (DGV_Sale.Rows[i].Cells["ColSdamt"].Value == null)
                    {
                        _sdamt = 0;
                    }
                    else
                    {
                        _sdamt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColSdamt"].Value);
                    }
                    string _remarks = "";
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGV_Sale.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            _remarks = DGV_Sale.Rows[i].Cells["ColRemarks"].Value.ToString();
                        }
                    }
                    decimal _actualrt = 0;
                    int _rateVar = 0;
                    if (DGV_Sale.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        _actualrt = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColActualRt"].Value);
                    }
                    if (DGV_Sale.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        _rateVar = Convert.ToInt32(DGV_Sale.Rows[i].Cells["ColRateVar"].Value);
                    }
                    decimal _Unit = 1;
                    if (DGV_Sale.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        _Unit = Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColUnit"].Value);
                    }

                    string _TranSrno = "";
                    if (DGV_Sale.Rows[i].Cells["ColType"].Value != null)
                    {
                        _TranSrno = DGV_Sale.Rows[i].Cells["ColType"].Value.ToString();
                    }

                    string _TrnExpDt = "";
                    if (DGV_Sale.Rows[i].Cells["ColExDt"].Value != null)
                    {
                        _TrnExpDt = DGV_Sale.Rows[i].Cells["ColExDt"].Value.ToString();
                    }

                    string _othtax = "0";
                    string _mModel = "0";
                    string _mColor = "0";
                    string _mChasis = "0";

                    string _bCode = "";
                    if (DGV_Sale.Rows[i].Cells["ColPrdCode"].Value != null)
                    {
                        _bCode = DGV_Sale.Rows[i].Cells["ColPrdCode"].Value.ToString();
                    }

                    decimal _othtaxamt = 0;
                    decimal _localtaxsurcharge = 0;

                    // Rows with neither quantity nor free quantity are not written. For example, a
                    // row with qty 0 and free 1 is still saved.
                    if ((_Qty + _free) > 0)
                    {


                        _slno = _slno + 1;
                        // The rq column gets sale rate times quantity. For example, rate 50 and
                        // quantity 3 give 150, and a free-only row with quantity 0 gives 0.
                        if (_Prate > 0 || _Qty > 0)
                        {
                            _pAmount = _rate * _Qty;
                        }
                        // Columns and values match by position. The header identity goes to sysno,
                        // ColSysPrd to batchid, ColSDisc to sqper, ColTdAmt to spldisamt and the
                        // grid tax amount to othtax. Remarks go as a parameter; stock group, HSN
                        // code, expiry and barcode pass through SqlQuote. The trailing
                        // SCOPE_IDENTITY result is discarded by ExecuteNonQuery.
                        _cmdGen =
                           "insert into ordertran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,prdbarcd,moddt,macaddr,stkdis,shq,shf,taxsuf,saltax) " +
                           "values ('" + SqlQuote(_stkgrpid) + "','" + _BatchNo + "','" + SqlQuote(_hsncode) + "',dbo.l2q(" + _Qty + "," + _unitid + ",3),'" + _rate + "'," + GlobalClass.GlobalUserID + "," + _mrp + "," + _discAmt + "," + _amt + ",'" + _locId + "','" + _SType + "'," + _taxid + "," + _slno + "," + _sysslno + "," + _disc + "," + _free + ",'" + _pAmount + "','" + _ssysid + "'," + GlobalClass.GlobalBrID + ",'" + _sdisp + "','" + _sdamt + "','" + _mrptotal + "',getdate(),'" + _Taxamt + "',@remarks,'" + _rateVar + "','" + _actualrt + "','" + slmidGlobal + "','" + _Unit + "','" + SqlQuote(_TrnExpDt) + "',getdate(),'" + _mChasis + "','" + SqlQuote(_bCode) + "',getdate(),'" + GlobalClass.MacAddrLocal + "','" + _othtax + "','" + _mModel + "','" + _mColor + "','" + _localtaxsurcharge + "','" + _othtaxamt + "');select SCOPE_IDENTITY() as astId";

                        cmd1.CommandText = _cmdGen;
                        // cmd1 is reused for every row, so its parameters are cleared first.
                        // Without the clear, a second @remarks would pile up on each iteration.
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@remarks", _remarks);
                        cmd1.ExecuteNonQuery();
                    }
                }
            }
                // The commit happens only after every qualifying grid row has been inserted.
                trnRem.Commit();
            }
            catch
            {
                trnRem.Rollback();
                throw;
            }

            // The panel is hidden only after a successful commit, because the rethrow above skips
            // this line.
            panelBarcodeDwn.Visible = false;
        }


        /// <summary>
        /// Hides the barcode panel and clears its barcode box so the next use starts empty.
        /// </summary>
        private void DwnPanelVisible()
        {
            panelBarcodeDwn.Visible = false;
            this.txtBarcdDwn.Text = "";

        }

        /// <summary>
        /// Starts a drag of panelBarcodeDwn. It records the cursor's screen position, which the
        /// move handler uses as the reference point. The Dragging flag and dragposition are shared
        /// with the batch panel's drag handlers.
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
                // The panel moves by the cursor's change since the previous event. For example, a
                // panel at (100,50) with the cursor going from (400,300) to (410,295) moves to
                // (110,45). Storing the new position keeps each step incremental.
                panelBarcodeDwn.Location = new Point(panelBarcodeDwn.Location.X - dragposition.X + System.Windows.Forms.Cursor.Position.X, panelBarcodeDwn.Location.Y - dragposition.Y + System.Windows.Forms.Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelEx3_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag so later mouse moves no longer shift the panel.
            Dragging = false;
        }

        private void txtBatch_TextChanged(object sender, EventArgs e)
        {

            // Rebuilds the DataView filter on each keystroke. Barcode, BillDate and batchno must
            // start with the typed text, while mrp is converted to text and matched anywhere, so
            // typing 12 matches batchno 12A and mrp 112. SqlQuote doubles quotes, which is also
            // how DataView expressions escape a quote inside a literal. Only the mrp term uses the
            // trimmed text.
            DvFilterBatchs.RowFilter = " barcode like '" + SqlQuote(txtBatch.Text) + "%' or BillDate like '" + SqlQuote(txtBatch.Text) + "%' or batchno like '" + SqlQuote(txtBatch.Text) + "%' or " +
                                "Convert([mrp],System.String) like '%" + SqlQuote(txtBatch.Text.Trim()) + "%'";
            DGV_Batch.DataSource = DvFilterBatchs;
        }

        /// <summary>
        /// Closes the batch panel only when the item grid has rows. It stores the grid's current
        /// row index in RowIndex before returning focus to the barcode box.
        /// </summary>
        private void btnBatchClose_Click(object sender, EventArgs e)
        {
            if (itemgrd.Rows.Count > 0)
            {
                panelBat.Visible = false;
                RowIndex = itemgrd.CurrentRow.Index;
                txtBarcdPrd.Focus();
            }

        }

        private void panelBatchTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelBatchTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                panelBat.Location = new Point(panelBat.Location.X - dragposition.X + System.Windows.Forms.Cursor.Position.X, panelBat.Location.Y - dragposition.Y + System.Windows.Forms.Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelBatchTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        /// <summary>
        /// Sets the progress form's caption text.
        /// </summary>
        private void PrgBarCaption()
        {
            this.prg1.progressBarX1.Text = "Saving Membership information....";
        }
        /// <summary>
        /// Shown through Invoke at the start of DwnCrdMembSrv.
        /// </summary>
        private void PrgUpdMembCaption()
        {
            this.prg1.progressBarX1.Text = "Updating Membership information....";
        }
        /// <summary>
        /// Wraps GlobalClass.FetchCardMemb in a parameterless method so it can be passed as a
        /// MyDelegate to Invoke.
        /// </summary>
        private void FetchCardMembData()
        {
            GlobalClass.FetchCardMemb();
        }

        /// <summary>
        /// Cancelling only moves focus back to the product barcode box.
        /// </summary>
        private void btnMembCancel_Click(object sender, EventArgs e)
        {
            this.txtBarcdPrd.Focus();
        }


        /// <summary>
        /// Steps run in a fixed order. Caption and UpdateCadMemb run on the form's thread through
        /// Invoke, so local changes are sent before cardmast is replaced. The branch's cards are
        /// then fetched, and inside one transaction every branch row is deleted and the fetched
        /// rows are reinserted. On failure the transaction rolls back and the exception is
        /// rethrown, which skips the final refresh and the progress form close.
        /// </summary>
        private void DwnCrdMembSrv()
        {
            this.Invoke(new MyDelegate(this.PrgUpdMembCaption));
            this.Invoke(new MyDelegate(this.UpdateCadMemb));
            // Both dates are converted with style 102 and the dots replaced by dashes, giving
            // yyyy-mm-dd text. UpdateCadMemb uses style 101 instead.
            string sql = "select BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,REPLACE(CONVERT(nvarchar(10),CadMrgAnv,102),'.','-') as CadMrgAnv,REPLACE(CONVERT(nvarchar(10),CadIssueDt,102),'.','-') as CadIssueDt,CadAmt,CadDisc,CadDiscAmt from cardmast where brnid='" + GlobalClass.GlobalBrID + "'";
            DataTable Dt = new DataTable();
            // Each name serves as both the result column to read and the parameter name to fill,
            // so the list must match the @ names in the insert statement.
            string[] ColPname =
            {
                "BrnId","CadId","CadNo","CadName","CadAdd1",
                "CadAdd2","CadTown","CadMob","CadMrgAnv","CadIssueDt",
                "CadAmt",
                "CadDisc","CadDiscAmt"
            };
            // The rows are fetched before the transaction begins, so the delete below only happens
            // once there is data in hand.
            Dt = GlobalClass.QueryToDt(sql);
            SqlTransaction Trans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            SqlParameter Param = new SqlParameter();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            cmd.Transaction = Trans;
            try
            {

            // If the fetch returns no rows, nothing is deleted and the local cards stay as they
            // were.
            if (Dt.Rows.Count > 0)
            {

                cmd.CommandText = "delete from cardmast where brnid ='" + GlobalClass.GlobalBrID + "'";
                Param = cmd.CreateParameter();
                cmd.Parameters.Add(Param);
                cmd.ExecuteNonQuery();


                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    // The same insert text is reused for every row; only the parameters change.
                    cmd.CommandText = "insert into cardmast (" +
                                      "BrnId,CadId,CadNo,CadName,CadAdd1," +
                                      "CadAdd2,CadTown,CadMob,CadMrgAnv,CadIssueDt," +
                                      "CadAmt,CadDisc,CadDiscAmt" +
                                      ") values (" +
                                      "@BrnId,@CadId,@CadNo,@CadName,@CadAdd1," +
                                      "@CadAdd2,@CadTown,@CadMob,@CadMrgAnv,@CadIssueDt," +
                                      "@CadAmt,@CadDisc,@CadDiscAmt" +
                                      ")";
                    cmd.Parameters.Clear();
                    foreach (string col in ColPname)
                    {
                        // Values are looked up by column name and passed as strings, so a DBNull
                        // cell is sent as an empty string and SQL Server converts the text to each
                        // column's type.
                        cmd.Parameters.AddWithValue("@" + col, Dt.Rows[i].ItemArray[Dt.Columns.IndexOf(col)].ToString());
                    }
                    cmd.ExecuteNonQuery();
                }
                Trans.Commit();
            }
            else
            {
                // The transaction is committed even when empty so that it is closed in both
                // branches.
                Trans.Commit();
            }
            }
            catch
            {
                Trans.Rollback();
                throw;
            }
            finally
            {
                // Disposed after either the commit or the rollback.
                Trans.Dispose();
            }
            // The cached card data is reloaded only after a successful commit, and then the
            // progress form closes.
            this.Invoke(new MyDelegate(this.FetchCardMembData));
            this.Invoke(new MyDelegate(this.ProgFrmClose));
        }
        /// <summary>
        /// Builds one batch of statements for GlobalClass.QueryExec. Cards with CadId 0 are
        /// inserted again without a CadId column, and each CardTran row with status 0 adds its
        /// amount and discount amount to the matching card. After the batch runs, those CardTran
        /// rows are set to status 1 one at a time, outside any transaction, so their amounts are
        /// not added again on the next run.
        /// </summary>
        private void UpdateCadMemb()
        {
            string _cmdNew = "";
            string _cmdUpd = "";
            SqlDataAdapter da = new SqlDataAdapter();
            // Dates are read with style 101 (mm/dd/yyyy text) and inserted back as quoted strings.
            da = new SqlDataAdapter("select BrnId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob," +
                "CONVERT(nvarchar(10),CadMrgAnv,101)  as CadMrgAnv,CONVERT(nvarchar(10),CadIssueDt,101) as CadIssueDt,CadAmt,CadDisc," +
                "CadDiscAmt from Cardmast where CadId=0 and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dtbl = new DataTable();
            da.Fill(dtbl);
            for (int j = 0; j < dtbl.Rows.Count; j++)
            {
                // IndexOf("Brnid") finds the BrnId column because DataTable column lookup falls
                // back to a case-insensitive match. Every value is quoted and passed through
                // SqlQuote.
                string cmdInsrt = "Insert into CardMast(BrnId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CadMrgAnv," +
                    "CadIssueDt,CadAmt,CadDisc,CadDiscAmt)" +
                    "values('" + SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("Brnid")].ToString()) + "','" + SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadNo")].ToString()) + "','" +
                    SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadName")].ToString()) + "','" + SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadAdd1")].ToString()) + "','" +
                    SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadAdd2")].ToString()) + "','" + SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadTown")].ToString()) + "','" +
                    SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadMob")].ToString()) + "','" + SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadMrgAnv")].ToString()) + "','" +
                    SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadIssueDt")].ToString()) + "','" + SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadAmt")].ToString()) + "','" +
                    SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadDisc")].ToString()) + "','" + SqlQuote(dtbl.Rows[j].ItemArray[dtbl.Columns.IndexOf("CadDiscAmt")].ToString()) + "')";
                _cmdNew = _cmdNew + cmdInsrt + ";";
            }
            // The inserts come first in the combined batch, followed by the amount updates.
            _cmdUpd = _cmdNew;
            SqlDataAdapter da2 = new SqlDataAdapter();
            da2 = new SqlDataAdapter("select SlId,Brnid,CadId,CadAmt,CadDiscAmt from CardTran where status =0", GlobalClassSqlSev.Sqlcon);
            DataTable dt2 = new DataTable();
            da2.Fill(dt2);
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                // Amounts are added in SQL, with the quoted text converted to a number. For
                // example, a card with cadamt 100 and a pending CardTran amount of 25 ends at 125.
                string _sql = "update CardMast set cadamt=cadamt+'" + SqlQuote(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("CadAmt")].ToString()) + "',CadDiscAmt=CadDiscAmt + '" + SqlQuote(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("CadDiscAmt")].ToString()) + "' where Brnid='" + GlobalClass.GlobalBrID + "' and CadId ='" + SqlQuote(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("CadId")].ToString()) + "'";
                _cmdUpd = _cmdUpd + _sql + ";";
            }

            // When there are neither new cards nor pending transactions, the string is empty and
            // both QueryExec and the status updates are skipped.
            if (_cmdUpd != "")
            {
                GlobalClass.QueryExec(_cmdUpd, "CadUpdLoc.txt", "CadUpdSrv.txt");
                SqlCommand cmd2 = new SqlCommand();
                // This single parameterized command is reused for every CardTran row read above,
                // with parameters cleared before each execution.
                cmd2.CommandText = "update CardTran set status = 1 where SlId = @SlId";
                cmd2.Connection = GlobalClassSqlSev.Sqlcon;
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@SlId", dt2.Rows[i]["SlId"]);
                    cmd2.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL or DataView literal;
        /// for example, it's becomes it''s. A null value throws NullReferenceException.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value.Replace("'", "''");
        }
    }
}
