/*
 * Saves a purchase voucher from this form. It packs the header and each batch line into
 * tilde-delimited records, parses them into a DataTable, and walks the rows in order. Each row
 * writes to invmaster, invtaxinfo, batchinfo or invtran through one shared SqlCommand. Before a
 * new header is inserted with the bill flag at "0", an existing bill with the same number lets the
 * user update it, save it again, or cancel. The str field is read as the list of line records and
 * then refilled with "invtran id~batch id" pairs for the lines written. Line rows depend on the
 * sysno set by the header row processed before them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
	public partial class RcmSalesRtn : Form
	{
		private bool NewPurchase(string fields, string data, int vctype, string rcvdt, string invdt, string usrdt, string invNo, string FnSysid, string lrdt)
		{
			string sys = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime();
			string inv = "";
			bool Return = false;
			// The header takes slot 0 and batch lines follow, so more than 9998 lines would run
			// past the fixed array.
			string[] sprec = new string[9999];
			int spcnt = 0;
			// The header record has 20 tokens, matching colarrmain by position. The two
			// GlobalMacAbr values land in Sysno and BatchNo, and c to h fill MRP through Qnty.
			// CurDt carries usrdt and lrdt joined by '|' so that both fit in one column.
			string s = "M~" + fields + "~" + data + "~" + GlobalClass.GlobalMacAbr + "~" + GlobalClass.GlobalMacAbr + "~c~d~e~f~g~h~" + GlobalClass.GlobalBrID.ToString() + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" +
				rcvdt + "~" + invdt + "~" + usrdt + "|" + lrdt + "~" + invNo + "~" +FnSysid+"~"+GlobalClass.GlobalFlgBill;
			sprec[spcnt] = s;
			spcnt += 1;
			// str is the form's list of line records and is read up to its first null entry, so an
			// empty list yields only the header record.
			for (int pCnt = 0; str[pCnt] != null; pCnt++)
			{
				// Nine values follow str[pCnt], matching BranchId through GlobalFlgBill. For the
				// columns to line up, each str entry must itself hold ten tilde-separated tokens,
				// fields through Qnty.
				s = "MBI~" + str[pCnt] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" +FnSysid+
				"~"+GlobalClass.GlobalFlgBill;
				sprec[spcnt] = s;
				spcnt++;
			}

			// Column names are applied by position to the split tokens of every record.
			string[] colarrmain = { "M", "fields", "data", "Sysno", "BatchNo", "MRP", "PRate", "RetRate", "StkRate", "TrRate", "Qnty", "BranchId", "AcYear", "VcType", "RcvDt", "InvDt", "CurDt","Invno","fn_sysid","GlobalFlgBill" };

			DataTable dtRecord = GlobalClass.ReadStringArray(sprec, "~", colarrmain);

			string dupbatchcheck = "0";
			string sysno = "0";
			int l = 0;
			// str is replaced here, after its line records have been packed, and from now on it
			// collects "invtran id~batch id" results in processing order.
			str = new string[9999];

			// One command and its parameters are reused for every statement. The connection is
			// used as given and never opened here, so it must already be open.
			SqlCommand cmd = new SqlCommand();

			// A null or empty parse result skips all database work, and the method still returns
			// true.
			if (dtRecord != null)
			{
				if (dtRecord.Rows.Count > 0)
				{
					cmd.Connection = GlobalClassSqlSev.Sqlcon;
					if (dtRecord.Rows != null && dtRecord.Rows.Count > 0)
					{
						sysno = dtRecord.Rows[0]["Sysno"].ToString();

						// Year and bill flag are read from the header row once and applied to
						// every following row.
						string YR = dtRecord.Rows[0]["AcYear"].ToString();
						string FLG=dtRecord.Rows[0]["GlobalFlgBill"].ToString();



						invdt = dtRecord.Rows[0]["InvDt"].ToString();

						string[] strusrdt = null;
						string appdtusrdt = "";
						string currdt = dtRecord.Rows[0]["CurDt"].ToString();
						// CurDt is split back into the user date and lrdt. If no '|' is present,
						// the empty catch leaves appdtusrdt as "" and usrdt keeps the split's
						// first part.
						strusrdt = currdt.Split('|');
						try
						{
							usrdt = strusrdt[0];
							appdtusrdt = strusrdt[1];
						}
						catch { }

						string sysrecbch = "";

						for (int i = 0; i < dtRecord.Rows.Count; i++)
						{
							string sno = "";
							// The record index i is used directly as the grid row index to pick
							// this row's challan number and date.
							if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[i].Cells["ColBillNo"].Value != null)
							{
								sno = DGV_Purchase.Rows[i].Cells["ColBillNo"].Value.ToString();
							}

							// The default date is used when the grid cell is empty. Otherwise the
							// dd/MM/yyyy text is reordered to year-first before it is put into
							// SQL.
							string sdt = "01/01/1900";
							if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[i].Cells["ColBillDate"].Value != null)
							{
								sdt = GlobalClass.DDMMYYYY2YYYYMMDD(DGV_Purchase.Rows[i].Cells["ColBillDate"].Value.ToString());
							}


							if (dtRecord.Rows[i]["M"].ToString() == "M" || dtRecord.Rows[i]["M"].ToString() == "MU" || dtRecord.Rows[i]["M"].ToString() =="MTRO"||dtRecord.Rows[i]["M"].ToString() =="MTRI")
							{
								fields = dtRecord.Rows[i]["fields"].ToString();
								data = dtRecord.Rows[i]["data"].ToString();
								String mac = GlobalClass.GlobalMacAbr;
								int brid = Convert.ToInt32(dtRecord.Rows[i]["BranchId"].ToString());
								int vctp = Convert.ToInt32(dtRecord.Rows[i]["VcType"].ToString());
//CODE START FOR REFRENCE VOUCHER TYPE NO AND VOUCHER NO
								if (dtRecord.Rows[i]["M"].ToString() == "MTRO"||dtRecord.Rows[i]["M"].ToString() =="MTRI" )
								{
									vctp = Convert.ToInt32(dtRecord.Rows[i]["Sysno"].ToString());
									dupbatchcheck = dtRecord.Rows[i]["MRP"].ToString();
								}
//CODE END FOR REFRENCE VOUCHER TYPE NO AND VOUCHER NO
								if (dtRecord.Rows[i]["M"].ToString() == "M" || dtRecord.Rows[i]["M"].ToString() == "MTRO" || dtRecord.Rows[i]["M"].ToString() == "MTRI")
								{
									// FLG is the GlobalFlgBill captured when the records were
									// built. Setting the flag to "1" around SaveUpdateData and
									// SaveData makes any call of this method during them skip this
									// check.
									if (FLG=="0" && dtRecord.Rows[i]["M"].ToString() == "M")
									{
										DataTable dtdup = new DataTable();
										SqlDataAdapter dadup;
										dadup = new SqlDataAdapter("exec ChkDuplPurBill '" + brid + "',@invno,'"+Fn_sysid+"','" + invdt + "','" + vctp + "'", GlobalClassSqlSev.Sqlcon);
										dadup.SelectCommand.Parameters.AddWithValue("@invno", invNo ?? "");
										dadup.Fill(dtdup);
										if (dtdup.Rows.Count > 0)
										{
											// The duplicate procedure returns the existing
											// voucher's sysno and a count N. The count is used
											// below as the number of grid rows to stamp.
											string newstring = "MLE~Duplicate Bill Found^" + dtdup.Rows[0]["sysno"].ToString() + "^" + dtdup.Rows[0]["N"].ToString();
											// All three answers return true without inserting a
											// header. The flag is always put back to "0"
											// afterwards.
											switch (MessageBox.Show("This Bill-No Alredy Exist. Do You Want to Update ?", "message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
											{
												case DialogResult.Yes:
													GlobalClass.GlobalFlgBill = "1";
													if (dtdup.Rows[0]["N"].ToString() != 0.ToString())
													{
														// For example, with N = 3, grid rows 0 to 2 get the
														// existing sysno in ColumnSysno before
														// SaveUpdateData runs.
														for (int a = 0; a < Convert.ToInt32(dtdup.Rows[0]["N"].ToString()); a++)
														{
															DGV_Purchase.Rows[a].Cells["ColumnSysno"].Value = dtdup.Rows[0]["sysno"].ToString();
														}
													}
													SaveUpdateData(dtdup.Rows[0]["sysno"].ToString());
													GlobalClass.GlobalFlgBill = "0";
													break;
												case DialogResult.No:
													GlobalClass.GlobalFlgBill = "1";
													SaveData();
													GlobalClass.GlobalFlgBill = "0";
													break;
												case DialogResult.Cancel:
													GlobalClass.GlobalFlgBill = "0";
													// Cancel discards the entered lines and clears the
													// form instead of saving.
													dtPurchase.Rows.Clear();
													this.Clear();
													break;
											}
											return true;
										}
									}


									// GetBillNoRcm gives the bill number, which is inserted as the
									// first value. The caller's fields list must therefore name
									// that column first, followed by one column per value in data.
									String no =GetBillNoRcm(vctp,brid,YR);

									// The extra columns get the receive date, the invoice date,
									// the server's current time as usrdt, the invoice date again
									// as chdt, and the lrdt part of CurDt. scope_identity returns
									// the new sysno.
									cmd.CommandText = "insert into invmaster(" + fields + ",rcvdt,invdt,usrdt,chdt,lrdt) values('" + no + "'," + data + ",'" + rcvdt + "','" + invdt + "'," +
										"getdate(),'" + invdt + "','" + appdtusrdt + "');select scope_identity()";
									object obj = cmd.ExecuteScalar();
									sysno = obj.ToString();
									sysnoGlobal = Convert.ToInt32(sysno);
									sysnoGlobal1 = sysnoGlobal.ToString();
									// The new sysno and bill number are added to the shared
									// SysPurchaseDt table and shown in txtSys.
									DataRow dr1 = GlobalDataTable.SysPurchaseDt.NewRow();
									dr1["sysno"] = sysnoGlobal.ToString();
									dr1["sys"] = inv = no;
									dr1["brnid"] = GlobalClass.GlobalBrID.ToString();
									GlobalDataTable.SysPurchaseDt.Rows.Add(dr1);
									txtSys.Text = no;
									// GlobalClass.vchcounter is written back for this branch,
									// voucher type and year after the bill number has been taken.
									cmd.CommandText = "update sysinfo set vchcounter='" + GlobalClass.vchcounter + "' where brnid='" + brid + "' and VchType='" + vctp + "' and acyear='" + YR + "'";
									cmd.ExecuteNonQuery();
								}
								else if (dtRecord.Rows[i]["M"].ToString() == "MU")
								{
									sysno = dtRecord.Rows[i]["Sysno"].ToString();
									// For MU rows, data is a list of column=value assignments
									// rather than a values list. The update is limited to the
									// given sysno and branch.
									cmd.CommandText = "update invmaster set " + data + ",rcvdt='" + rcvdt + "',invdt='" + invdt + "'," +
										"usrdt=getdate(),chdt='" + invdt + "' where sysno='" + sysno + "' and brnid='" + brid + "'";
									cmd.ExecuteNonQuery();
								}
							}
							if (dtRecord.Rows[i]["M"].ToString() == "MT")
							{
								fields = dtRecord.Rows[i]["fields"].ToString();
								data = dtRecord.Rows[i]["data"].ToString();
								int brid = Convert.ToInt32(dtRecord.Rows[i]["BranchId"].ToString());

								if (dtRecord.Rows[i]["M"].ToString() == "MT")
								{
									// Tax rows are deleted and reinserted for the current sysno,
									// so a header row must come before this row.
									cmd.CommandText = "delete from invtaxinfo where sysno='" + sysno + "';insert into invtaxinfo(" + fields + ") values('" + sysno + "'," + data + ")";
									cmd.ExecuteNonQuery();
								}
							}
							if (dtRecord.Rows[i]["M"].ToString() == "MBI" || dtRecord.Rows[i]["M"].ToString() == "MBIU")
							{
								fields = dtRecord.Rows[i]["fields"].ToString();
								data = dtRecord.Rows[i]["data"].ToString();

								string BatchNo = dtRecord.Rows[i]["BatchNo"].ToString();
								decimal mrp = 0.00m;
								decimal prate = 0.00m;
								decimal retrate = 0.00m;
								decimal stkrate = 0.00m;
								decimal trrate = 0.00m;
								// A rate of "0" or empty text keeps 0.00m. Other text is parsed
								// with Convert.ToDecimal under the current culture.
								if (dtRecord.Rows[i]["MRP"].ToString() != 0.ToString() && dtRecord.Rows[i]["MRP"].ToString() != "")
								{
									mrp = Convert.ToDecimal(dtRecord.Rows[i]["MRP"].ToString());
								}
								if (dtRecord.Rows[i]["PRate"].ToString() != 0.ToString() && dtRecord.Rows[i]["PRate"].ToString() != "")
								{
									prate = Convert.ToDecimal(dtRecord.Rows[i]["PRate"].ToString());
								}
								if (dtRecord.Rows[i]["RetRate"].ToString() != 0.ToString() && dtRecord.Rows[i]["RetRate"].ToString() != "")
								{
									retrate = Convert.ToDecimal(dtRecord.Rows[i]["RetRate"].ToString());
								}
								if (dtRecord.Rows[i]["StkRate"].ToString() != 0.ToString() && dtRecord.Rows[i]["StkRate"].ToString() != "")
								{
									stkrate = Convert.ToDecimal(dtRecord.Rows[i]["StkRate"].ToString());
								}

								string[] strTrRate = null;
								// TrRate packs sub-values separated by commas: trade rate, size, a
								// flag, special discount, rate1 and rate2 at 0 to 5, with rate3 at
								// 8. For example, "12.5,L,0,2,10,11" gives trade rate 12.5 and
								// size L. rate3 stays "0" because index 8 is missing and the catch
								// absorbs it. Fewer than six parts throws.
								strTrRate = (dtRecord.Rows[i]["TrRate"].ToString()).Split(',');
								String trRate = strTrRate[0];
								string size = strTrRate[1];
								string uom = "";
								string boxsiz = "";
								int slflg = Convert.ToInt32(strTrRate[2]);
								String spldis = strTrRate[3];
								String rate1 = strTrRate[4];
								String rate2 = strTrRate[5];
								string rate3 = "0";
								try
								{
								rate3 = strTrRate[8];
								}
								catch { }
								string MgfBy = "";

								if (trRate != 0.ToString() && trRate != "")
								{
									trrate = Convert.ToDecimal(trRate);
								}

								int brid = Convert.ToInt32(dtRecord.Rows[i]["BranchId"].ToString());

								if (dtRecord.Rows[i]["M"].ToString() == "MBI")
								{
									int stk1 = Convert.ToInt32(dtRecord.Rows[i]["stkgrpid"].ToString());
									// For MBI rows, the Sysno column holds the product id, which
									// is used as sysprd and passed to the duplicate-batch lookup.
									int syspt = Convert.ToInt32(dtRecord.Rows[i]["Sysno"].ToString());
									DataTable dtb = new DataTable();
									// The lookup procedure depends on AlowFarma. The non-farma one
									// matches on the batch's rates, size, unit and box size, and
									// the farma one matches on MRP, unit and stock group.
									if (GlobalClass.AlowFarma == false)
									{
										SqlDataAdapter dab = new SqlDataAdapter("exec ChkDuplBatchNo " + brid + ",@batchno,'" + prate + "','" + retrate + "','" + mrp + "','" + stkrate + "','" + syspt + "','" + size + "','" + uom + "','" + YR + "','" + boxsiz + "'", GlobalClassSqlSev.Sqlcon);
										dab.SelectCommand.Parameters.AddWithValue("@batchno", BatchNo);
										dab.Fill(dtb);
									}
									else
									{
										SqlDataAdapter dab = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + brid + ",@batchno,'" + uom + "','" + mrp + "','" + syspt + "','" + YR + "','" + stk1 + "'", GlobalClassSqlSev.Sqlcon);
										dab.SelectCommand.Parameters.AddWithValue("@batchno", BatchNo);
										dab.Fill(dtb);
									}
									object obj = null;
									if (dtb.Rows.Count > 0)
									{
										// When a matching batch exists, its id is taken from the
										// first column of the first row and reused, so no
										// batchinfo row is added.
										int batchid = Convert.ToInt32(dtb.Rows[0].ItemArray[0].ToString());
										obj = null;

										// Parameters are cleared first because the shared command
										// still holds parameters from earlier statements.
										cmd.Parameters.Clear();
										cmd.Parameters.AddWithValue("@chlno", sno);
										// data must supply the 27 values from batchno through
										// Spldisamt. This path also records the grid's challan
										// number and date.
										cmd.CommandText =
										"insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt) values(" + sysno + "," + batchid + "," + data + ",@chlno,'" + sdt + "',getdate());"+
										"select scope_identity()";
										obj = cmd.ExecuteScalar();
										((DataGridViewTextBoxCell)(DGV_Purchase).Rows[(DGV_Purchase).CurrentRow.Index].Cells["ColumnId"])
									   .Value = Convert.ToInt32(obj).ToString();
										// Each written line adds an "invtran id~batch id" pair to
										// str in processing order.
										str[l++] = obj.ToString() + "~" + batchid;
										// sysrecbch gathers "batchid-dupbatchcheck" entries joined
										// by '|', skipping any id already contained. For example,
										// batches 5 and 7 with dupbatchcheck "0" give "5-0|7-0".
										if (sysrecbch == "")
										{
											sysrecbch = batchid.ToString() + "-" + dupbatchcheck;
										}
										else
										{
											if (sysrecbch.Contains(batchid.ToString()) != true)
											{
												sysrecbch = sysrecbch + "|" + batchid + "-" + dupbatchcheck;
											}
										}
									}
									else
									{
										cmd.Parameters.Clear();
										cmd.Parameters.AddWithValue("@batchno", BatchNo);
										cmd.Parameters.AddWithValue("@invno", invNo ?? "");
										// When no batch matches, a new batchinfo row is created
										// from this line's rates and the header's invoice details.
										// Its identity becomes the batch id for the invtran row.
										cmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(" +
										syspt + "," + brid + "," + YR + ",@batchno,'" + prate + "','" + stkrate + "','" + trrate + "','" + mrp + "','" + retrate + "','" + size + "','" + spldis + "','" + rate1 + "','" + rate2 + "','" + rate3 + "', getdate(),'" + sysno + "','"+invdt+"',@invno,'"+Fn_sysid+"','" + MgfBy + "');"+
										"select scope_identity()";
										object obj1 = cmd.ExecuteScalar();

										obj = null;
										// Unlike the reused-batch path, this insert has no chlno
										// column and uses the invoice date as chldt.
										cmd.CommandText =
										"insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt) values(" + sysno + "," + Convert.ToInt32(obj1.ToString()) + "," + data + ",'" + invdt + "',getdate());"+
										"select scope_identity()";
										obj = cmd.ExecuteScalar();

										((DataGridViewTextBoxCell)(DGV_Purchase).Rows[(DGV_Purchase).CurrentRow.Index].Cells["ColumnId"])
										.Value = Convert.ToInt32(obj).ToString();
										str[l++] = obj.ToString() + "~" + obj1.ToString();
										if (sysrecbch == "")
										{
											sysrecbch = obj1.ToString() + "-" + dupbatchcheck;
										}
										else
										{
											if (sysrecbch.Contains(obj1.ToString()) != true)
											{
												sysrecbch = sysrecbch + "|" + obj1.ToString() + "-" + dupbatchcheck;
											}
										}
									}
								}
								else if (dtRecord.Rows[i]["M"].ToString() == "MBIU")
								{
									string[] sno1 = null;
									// For MBIU rows, Sysno carries "master sysno,invtran sysrec"
									// and data carries "assignments|batchno|batchid". Both splits
									// throw if a part is missing.
									sno1 = sysno.Split(',');
									string sysrec = sno1[0];
									string sysrecbchno = sno1[1];
									string[] bchno = null;
									bchno = data.Split('|');
									string updata = bchno[0];
									string batchno=bchno[1];
									string batchid=bchno[2];
									string syspd = dtRecord.Rows[i]["fields"].ToString();
									decimal qty = Convert.ToDecimal(dtRecord.Rows[i]["Qnty"].ToString());

									// A zero quantity zeroes qty and free and then sets sysno to
									// 0, which detaches the line from the voucher. It records
									// "0~0" in str.
									if (qty == 0)
									{
										cmd.CommandText = "update invtran set qty=0,free=0 where sysrec='" + sysrecbchno + "' and sysno='" + sysrec + "' and brnid='" + brid + "';"+
										"update invtran set sysno=0 where sysrec='" + sysrecbchno + "' and sysno='" + sysrec + "' and brnid='" + brid + "'";
										cmd.ExecuteNonQuery();
										str[l++] = "0~0";
									}
									else
									{
										DataTable dtbatch = new DataTable();
										// The query counts this branch's invtran rows of stype 6
										// that use the batch. If there are none, neither branch
										// below writes anything for the line.
										SqlDataAdapter dabatch = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid='" + brid + "' and batchid ='" + batchid + "' and stype = 6 group by batchid", GlobalClassSqlSev.Sqlcon);
										dabatch.Fill(dtbatch);
										if (dtbatch.Rows.Count > 0)
										{
											// With exactly one such row, the invtran line and its
											// batchinfo are updated in place. With more than one,
											// a new batch and a new invtran line are written
											// instead.
											if (dtbatch.Rows[0]["slx"].ToString() == "1")
											{
												cmd.Parameters.Clear();
												cmd.Parameters.AddWithValue("@batchno", BatchNo);
												cmd.Parameters.AddWithValue("@chlno", sno);
												cmd.Parameters.AddWithValue("@invno", invNo ?? "");
												cmd.CommandText = "update invtran set batchid='" + batchid + "',batchno=@batchno," + updata + ",chlno=@chlno,chldt='"+sdt+"',usrdt=getdate() where sysrec='" + sysrecbchno + "' and sysno='" + sysrec + "' and brnid='" + brid + "'";
												cmd.ExecuteNonQuery();
												cmd.CommandText = "update batchinfo set expmnth='"+MgfBy+"',BatchNo=@batchno,PRate='" + prate + "',RetRate='" + retrate + "',MRP='" + mrp + "',StkRate='" + stkrate + "'"+
												",Rate1='"+rate1+"',Rate2='"+rate2+"',Rate3='"+rate3+"',sysprd='"+syspd+"',size='"+size+"',saldis='"+spldis+"', usrdt = getdate(),bsysno='"+sysno+"',binvdt='"+invdt+"',binvno=@invno,bfn_sysid='"+
												Fn_sysid+"' where  batchid='" + batchid + "' and brnid='" + brid + "'";
												cmd.ExecuteNonQuery();
												str[l++] = sysrecbchno + "~" + batchid;
											}
											else
											{
												cmd.Parameters.Clear();
												cmd.Parameters.AddWithValue("@batchno", BatchNo);
												cmd.Parameters.AddWithValue("@invno", invNo ?? "");
												cmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(" +
												syspd + "," + brid + "," + YR + ",@batchno,'" + prate + "','" + stkrate + "','" + trrate + "','" + mrp + "','" + retrate + "','" + size + "','" + spldis + "','" + rate1 + "','" + rate2 + "','" + rate3 + "', getdate(),'" + sysno + "','" + invdt + "',@invno,'" + Fn_sysid + "','" + MgfBy + "');" +
												"select scope_identity()";

												object obj1 = cmd.ExecuteScalar();

												object obj = null;
												cmd.CommandText = "insert into invtran(sysno,Batchid," + fields + ",chldt,usrdt) values(" + sysno + "," + Convert.ToInt32(obj1.ToString()) + "," + data + ",'"+invdt+"',getdate());"+
												"select scope_identity()";
												obj = cmd.ExecuteScalar();

												((DataGridViewTextBoxCell)(DGV_Purchase).Rows[(DGV_Purchase).CurrentRow.Index].Cells["ColumnId"])
												.Value = Convert.ToInt32(obj).ToString();
												str[l++] = obj.ToString() + "~" + obj1.ToString();
												if (sysrecbch == "")
												{
													sysrecbch = obj1.ToString() + "-" + dupbatchcheck;
												}
												else
												{
													if (sysrecbch.Contains(obj1.ToString()) != true)
													{
														sysrecbch = sysrecbch + "|" + obj1.ToString() + "-" + dupbatchcheck;
													}
												}
											}
										}
										// The batch id from data is recorded in sysrecbch after
										// either path, unless its text is already contained.
										if (sysrecbch == "")
										{
											sysrecbch =batchid.ToString() + "-" + dupbatchcheck;
										}
										else
										{
											if (sysrecbch.Contains(batchid) != true)
											{
												sysrecbch = sysrecbch + "|" + batchid + "-" + dupbatchcheck;
											}
										}
									}
								}
							}
						}
					}
					// Both routines run once after all rows, with the sysno left by the last
					// header or line row. Convert.ToInt32 throws if that value is not a plain
					// number.
					GlobalClass.UpdSlnoInvtran(Convert.ToInt32(sysno));
					GlobalClass.UpdInvrec(Convert.ToInt32(sysno));
				}
			}
			// Every path that finishes returns true, and failures surface only as exceptions.
			Return = true;
			return Return;
		}
	}
}
