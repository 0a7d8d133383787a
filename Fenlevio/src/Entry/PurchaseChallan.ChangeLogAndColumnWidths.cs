/*
 * Builds change-log text for a purchase challan and applies saved column settings to its two
 * grids. LogReportMaster and LogReportTran compare rows of dtPurchase, the current data, with rows
 * of dtLPurchase, the data as loaded. Both write " ^ "-separated remarks into rows of dtLog, which
 * both methods share. LogReportTran appends to the first dtLog row for this machine, or to a
 * placeholder row it creates, and clears dtLog when that row's remark stays empty. SetClmWidth and
 * SetClmWidthBatch read config rows and set visibility, size and header text of DGV_Purchase and
 * DgvBatch columns, filling the matching checked lists as they go.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PurchaseChallan : Form
	{
		/// <summary>
		/// Compares the header rows (M = 'MU') of the loaded and current tables and adds one dtLog
		/// row for each compared pair in which any checked column differs.
		/// </summary>
		public void LogReportMaster()
		{
			// Day, month and year are joined without zero padding, so a single-digit day or month
			// gives a single digit.
			string logDate = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
			int pairChanged = 0;
			// LogReport is emptied only here, before the loops, so text from an earlier pair is
			// still present when a later pair is checked, and each log row gets all text gathered
			// up to that point.
			LogReport = "";
			string mACAddress = GlobalClass.GetMACAddress();
			DataRow[] currentRows = dtPurchase.Select("M = 'MU'");
			DataRow[] loadedRows = dtLPurchase.Select("M = 'MU'");
			// Every loaded header row is compared with every current header row, so 2 rows on each
			// side give 4 comparisons and up to 4 log rows.
			for (int i = 0; i < loadedRows.Length; i++)
			{
				DataRow dataRow = loadedRows[i];
				for (int j = 0; j < currentRows.Length; j++)
				{
					DataRow dataRow2 = currentRows[j];
					// The flag is reset for each pair, so only pairs with their own difference add
					// a log row.
					pairChanged = 0;
					// Name and town are checked together, and one party message covers a change in
					// either.
					if (dataRow["name"].ToString() != dataRow2["name"].ToString() || dataRow["town"].ToString() != dataRow2["town"].ToString())
					{
						// Each message is appended to LogReport and ends with " ^ ", which
						// separates entries within the remark.
						object[] obj = new object[10] { LogReport, "Party Changed.From :", dataRow["name"], ",", dataRow["town"], "  To : ", dataRow2["name"], ",", dataRow2["town"], " ^ " };
						LogReport = string.Concat(obj);
						pairChanged = 1;
					}
					if (dataRow["discper"].ToString() != dataRow2["discper"].ToString())
					{
						object[] obj2 = new object[6] { LogReport, "Bill Discount Changed.From :", dataRow["discper"], " To :", dataRow2["discper"], " ^ " };
						LogReport = string.Concat(obj2);
						pairChanged = 1;
					}
					if (dataRow["invno"].ToString() != dataRow2["invno"].ToString())
					{
						object[] obj3 = new object[6] { LogReport, "Bill No Changed.From :", dataRow["invno"], "  To :", dataRow2["invno"], " ^ " };
						LogReport = string.Concat(obj3);
						pairChanged = 1;
					}
					if (dataRow["cacr"].ToString() != dataRow2["cacr"].ToString())
					{
						// Codes 1, 2 and 3 map to Credit, Cash and Card. Any other value leaves
						// the text empty, so the message can read "From :" with nothing after it.
						string oldPayMode = "";
						string newPayMode = "";
						if (dataRow["cacr"].ToString() == 1.ToString())
						{
							oldPayMode = "Credit";
						}
						if (dataRow["cacr"].ToString() == 2.ToString())
						{
							oldPayMode = "Cash";
						}
						if (dataRow["cacr"].ToString() == 3.ToString())
						{
							oldPayMode = "Card";
						}
						if (dataRow2["cacr"].ToString() == 1.ToString())
						{
							newPayMode = "Credit";
						}
						if (dataRow2["cacr"].ToString() == 2.ToString())
						{
							newPayMode = "Cash";
						}
						if (dataRow2["cacr"].ToString() == 3.ToString())
						{
							newPayMode = "Card";
						}
						object[] obj4 = new object[6] { LogReport, "Sale Type Changed.From :", oldPayMode, "  To :", newPayMode, " ^ " };
						LogReport = string.Concat(obj4);
						pairChanged = 1;
					}
					if (dataRow["invamt"].ToString() != dataRow2["invamt"].ToString())
					{
						object[] obj5 = new object[6] { LogReport, "Bill Amount Changed.From :", dataRow["invamt"], " To :", dataRow2["invamt"], " ^ " };
						LogReport = string.Concat(obj5);
						pairChanged = 1;
					}
					if (dataRow["crnote"].ToString() != dataRow2["crnote"].ToString())
					{
						object[] obj6 = new object[6] { LogReport, "Remarks Note Changed.From :", dataRow["crnote"], " To :", dataRow2["crnote"], " ^ " };
						LogReport = string.Concat(obj6);
						pairChanged = 1;
					}
					if (dataRow["TrnsName"].ToString() != dataRow2["TrnsName"].ToString())
					{
						object[] obj7 = new object[6] { LogReport, "Transport Name Changed.From :", dataRow["TrnsName"], " To :", dataRow2["TrnsName"], " ^ " };
						LogReport = string.Concat(obj7);
						pairChanged = 1;
					}
					if (dataRow["TransAmt"].ToString() != dataRow2["TransAmt"].ToString())
					{
						object[] obj8 = new object[6] { LogReport, "Transport Amount Changed.From :", dataRow["TransAmt"], " To :", dataRow2["TransAmt"], " ^ " };
						LogReport = string.Concat(obj8);
						pairChanged = 1;
					}
					if (dataRow["TypeOfGoods"].ToString() != dataRow2["TypeOfGoods"].ToString())
					{
						object[] obj9 = new object[6] { LogReport, "TypeOfGoods Changed.From :", dataRow["TypeOfGoods"], " To :", dataRow2["TypeOfGoods"], " ^ " };
						LogReport = string.Concat(obj9);
						pairChanged = 1;
					}
					if (dataRow["NoCase"].ToString() != dataRow2["NoCase"].ToString())
					{
						object[] obj10 = new object[6] { LogReport, "NoCase Changed.From :", dataRow["NoCase"], " To :", dataRow2["NoCase"], " ^ " };
						LogReport = string.Concat(obj10);
						pairChanged = 1;
					}
					if (dataRow["WayBilNo"].ToString() != dataRow2["WayBilNo"].ToString())
					{
						object[] obj11 = new object[6] { LogReport, "WayBilNo Changed.From :", dataRow["WayBilNo"], " To :", dataRow2["WayBilNo"], " ^ " };
						LogReport = string.Concat(obj11);
						pairChanged = 1;
					}
					if (dataRow["LrNo"].ToString() != dataRow2["LrNo"].ToString())
					{
						object[] obj12 = new object[6] { LogReport, "LrNo Changed.From :", dataRow["LrNo"], " To :", dataRow2["LrNo"], " ^ " };
						LogReport = string.Concat(obj12);
						pairChanged = 1;
					}
					if (dataRow["LrDt"].ToString() != dataRow2["LrDt"].ToString())
					{
						object[] obj13 = new object[6] { LogReport, "LrDt Changed.From :", dataRow["LrDt"], " To :", dataRow2["LrDt"], " ^ " };
						LogReport = string.Concat(obj13);
						pairChanged = 1;
					}
					if (dataRow["cramt"].ToString() != dataRow2["cramt"].ToString())
					{
						object[] obj14 = new object[6] { LogReport, " Credit Note Amount Changed.From :", dataRow["cramt"], " To :", dataRow2["cramt"], " ^ " };
						LogReport = string.Concat(obj14);
						pairChanged = 1;
					}
					if (dataRow["invform"].ToString() != dataRow2["invform"].ToString())
					{
						// Codes 1 to 4 map to the four form names. Other values leave the name
						// empty.
						string oldFormName = "";
						string newFormName = "";
						if (dataRow["invform"].ToString() == 1.ToString())
						{
							oldFormName = "Normal";
						}
						if (dataRow["invform"].ToString() == 2.ToString())
						{
							oldFormName = "Against C form";
						}
						if (dataRow["invform"].ToString() == 3.ToString())
						{
							oldFormName = "Without C Form";
						}
						if (dataRow["invform"].ToString() == 4.ToString())
						{
							oldFormName = "F form";
						}
						if (dataRow2["invform"].ToString() == 1.ToString())
						{
							newFormName = "Normal";
						}
						if (dataRow2["invform"].ToString() == 2.ToString())
						{
							newFormName = "Against C form";
						}
						if (dataRow2["invform"].ToString() == 3.ToString())
						{
							newFormName = "Without C Form";
						}
						if (dataRow2["invform"].ToString() == 4.ToString())
						{
							newFormName = "F form";
						}
						// This message starts with the same "Sale Type Changed" text as the cacr
						// message, so only the names that follow tell the two apart.
						object[] obj15 = new object[6] { LogReport, "Sale Type Changed.From :", oldFormName, " To :", newFormName, " ^ " };
						LogReport = string.Concat(obj15);
						pairChanged = 1;
					}
					if (pairChanged == 1)
					{
						// The new log row takes its vctype from the current row and its system
						// number from the trimmed bill-number box.
						DataRow dataRow3 = dtLog.NewRow();
						dataRow3["brnid"] = GlobalClass.GlobalBrID.ToString();
						dataRow3["usrid"] = GlobalClass.GlobalUserID.ToString();
						dataRow3["machid"] = mACAddress;
						dataRow3["vctype"] = dataRow2["vctype"].ToString();
						dataRow3["frmName"] = Text;
						dataRow3["LogRmk"] = LogReport;
						dataRow3["SysNo"] = txtBillNo.Text.Trim();
						dataRow3["LogDt"] = logDate;
						dtLog.Rows.Add(dataRow3);
					}
				}
			}
		}

		/// <summary>
		/// Compares item rows and appends the results to the remark of the first dtLog row that has
		/// this machine's MAC address. Added items come from MBI rows. Changed or deleted items
		/// come from MBIU rows paired by position with the loaded MBIU rows.
		/// </summary>
		public void LogReportTran()
		{
			string text = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
			string mACAddress = GlobalClass.GetMACAddress();
			// The MAC address is placed inside the filter string, so the match is on the exact
			// text returned by GetMACAddress.
			DataRow[] array = dtLog.Select("machid = '" + mACAddress + "'");
			DataRow[] array2 = dtPurchase.Select("M = 'MBIU'");
			DataRow[] source = dtLPurchase.Select("M = 'MBIU'");
			// Only MBI rows with a Usrid that is neither empty nor "0" are looked at for added
			// items.
			IEnumerable<DataRow> source2 = dtPurchase.Select("M = 'MBI' and Usrid <> ''  and Usrid <> '0'");
			// With no log rows yet, a placeholder row with an empty remark and vctype "1" is
			// added, so that array[0] has a row to append to.
			if (dtLog.Rows.Count == 0)
			{
				DataRow dataRow = dtLog.NewRow();
				dataRow["brnid"] = GlobalClass.GlobalBrID.ToString();
				dataRow["usrid"] = GlobalClass.GlobalUserID.ToString();
				dataRow["machid"] = mACAddress;
				dataRow["vctype"] = 1.ToString();
				dataRow["frmName"] = Text;
				dataRow["LogRmk"] = "";
				dataRow["SysNo"] = txtBillNo.Text.Trim();
				dataRow["LogDt"] = text;
				dtLog.Rows.Add(dataRow);
				// The selection is run again so that array holds the placeholder row just added.
				array = dtLog.Select("machid = '" + mACAddress + "'");
			}

			foreach (DataRow dataRow2 in source2)
			{
				// An MBI row whose sys is empty or "0" is reported as an added item. The message
				// uses brnid as the item name, invform as the quantity and invamt as the amount.
				if (dataRow2["sys"].ToString() == "" || dataRow2["sys"].ToString() == "0")
				{
					DataRow obj = array[0];
					string columnName = "LogRmk";
					object[] obj2 = new object[8]
					{
						array[0]["LogRmk"],
						"Item Added. Item Name :",
						dataRow2["brnid"],
						",Qnty :",
						dataRow2["invform"],
						",Amount :",
						dataRow2["invamt"],
						" ^ "
					};
					obj[columnName] = string.Concat(obj2);
				}
			}
			// num indexes the loaded MBIU rows. num2 marks whether the current row produced any
			// change.
			int num = 0;
			int num2 = 0;
			if (dtLPurchase.Rows.Count > 0)
			{
				foreach (DataRow dataRow3 in array2)
				{
					// Rows without a sys value are skipped before num advances. The k-th current
					// row that has a sys value is therefore paired with the k-th loaded MBIU row,
					// so both lists must be in the same order.
					if (!(dataRow3["sys"].ToString() != "" && dataRow3["sys"].ToString() != "0"))
					{
						continue;
					}
					num2 = 0;
					if (source[num]["invform"].ToString() != dataRow3["invform"].ToString())
					{
						// A current quantity of "0" is logged as a deletion and shows the loaded
						// row's values.
						if (dataRow3["invform"].ToString() == 0.ToString())
						{
							DataRow obj3 = array[0];
							string columnName2 = "LogRmk";
							object[] obj4 = new object[8]
							{
								array[0]["LogRmk"],
								"Item Deleted. ",
								source[num]["brnid"],
								",Qnty :",
								source[num]["invform"],
								",Amount :",
								source[num]["invamt"],
								" ^ "
							};
							obj3[columnName2] = string.Concat(obj4);
							num2 = 1;
						}
						else if (source[num]["vctype"].ToString() == dataRow3["vctype"].ToString() && source[num]["invform"].ToString() != dataRow3["invform"].ToString())
						{
							// This branch is reached only when vctype matches. When both vctype
							// and invform differ, the change is reported by the vctype check below
							// instead.
							DataRow obj5 = array[0];
							string columnName3 = "LogRmk";
							object[] obj6 = new object[12]
							{
								array[0]["LogRmk"],
								"Qnty changed. of:",
								source[num]["brnid"],
								", From Qnty :",
								source[num]["invform"],
								",Amount :",
								source[num]["invamt"],
								", To Qnty :",
								dataRow3["invform"],
								",Amount :",
								dataRow3["invamt"],
								" ^ "
							};
							obj5[columnName3] = string.Concat(obj6);
							num2 = 1;
						}
					}
					// A vctype difference with the same Usrid is logged as a batch change. A
					// different Usrid is logged as a product change. Either sets num2.
					if (source[num]["vctype"].ToString() != dataRow3["vctype"].ToString())
					{
						if (source[num]["Usrid"].ToString() == dataRow3["Usrid"].ToString())
						{
							array[0]["LogRmk"] = string.Concat(array[0]["LogRmk"], "Batch changed.  ^ ");
							num2 = 1;
						}
						else
						{
							DataRow obj7 = array[0];
							string columnName4 = "LogRmk";
							object[] obj8 = new object[14]
							{
								array[0]["LogRmk"],
								"Product changed.From :",
								source[num]["brnid"],
								",Qnty :",
								source[num]["invform"],
								",Amount :",
								source[num]["invamt"],
								" To :",
								dataRow3["brnid"],
								",Qnty :",
								dataRow3["invform"],
								",Amount :",
								dataRow3["invamt"],
								" ^ "
							};
							obj7[columnName4] = string.Concat(obj8);
							num2 = 1;
						}
					}
					// From here on, each column is compared by its string form, and a difference
					// appends one message naming the item by brnid and marks the row as changed.
					if (source[num]["expmnth"].ToString() != dataRow3["expmnth"].ToString())
					{
						DataRow obj9 = array[0];
						string columnName5 = "LogRmk";
						object[] obj10 = new object[10]
						{
							array[0]["LogRmk"],
							"Expiry changed. of :",
							source[num]["brnid"],
							", From :",
							source[num]["expmnth"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["expmnth"],
							" ^ "
						};
						obj9[columnName5] = string.Concat(obj10);
						num2 = 1;
					}
					// In these messages name is labelled as the purchase rate, fn_sysid as the
					// sale rate, town as the MRP, invdt as Rate1 and pydis as Rate2.
					if (source[num]["name"].ToString() != dataRow3["name"].ToString())
					{
						DataRow obj11 = array[0];
						string columnName6 = "LogRmk";
						object[] obj12 = new object[10]
						{
							array[0]["LogRmk"],
							"Purchase Rate changed. of :",
							source[num]["brnid"],
							", From :",
							source[num]["name"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["name"],
							" ^ "
						};
						obj11[columnName6] = string.Concat(obj12);
						num2 = 1;
					}
					if (source[num]["fn_sysid"].ToString() != dataRow3["fn_sysid"].ToString())
					{
						DataRow obj13 = array[0];
						string columnName7 = "LogRmk";
						object[] obj14 = new object[10]
						{
							array[0]["LogRmk"],
							"Sale Rate changed. of :",
							source[num]["brnid"],
							", From :",
							source[num]["fn_sysid"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["fn_sysid"],
							" ^ "
						};
						obj13[columnName7] = string.Concat(obj14);
						num2 = 1;
					}
					if (source[num]["town"].ToString() != dataRow3["town"].ToString())
					{
						DataRow obj15 = array[0];
						string columnName8 = "LogRmk";
						object[] obj16 = new object[10]
						{
							array[0]["LogRmk"],
							"MRP changed. of :",
							source[num]["brnid"],
							", From :",
							source[num]["town"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["town"],
							" ^ "
						};
						obj15[columnName8] = string.Concat(obj16);
						num2 = 1;
					}
					if (source[num]["invdt"].ToString() != dataRow3["invdt"].ToString())
					{
						DataRow obj17 = array[0];
						string columnName9 = "LogRmk";
						object[] obj18 = new object[10]
						{
							array[0]["LogRmk"],
							"Rate1 changed. of :",
							source[num]["brnid"],
							", From :",
							source[num]["invdt"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["invdt"],
							" ^ "
						};
						obj17[columnName9] = string.Concat(obj18);
						num2 = 1;
					}
					if (source[num]["pydis"].ToString() != dataRow3["pydis"].ToString())
					{
						DataRow obj19 = array[0];
						string columnName10 = "LogRmk";
						object[] obj20 = new object[10]
						{
							array[0]["LogRmk"],
							"Rate2 changed. of :",
							source[num]["brnid"],
							", From :",
							source[num]["pydis"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["pydis"],
							" ^ "
						};
						obj19[columnName10] = string.Concat(obj20);
						num2 = 1;
					}
					if (source[num]["Rate3"].ToString() != dataRow3["Rate3"].ToString())
					{
						DataRow obj21 = array[0];
						string columnName11 = "LogRmk";
						object[] obj22 = new object[10]
						{
							array[0]["LogRmk"],
							"Rate3 changed. of :",
							source[num]["brnid"],
							", From :",
							source[num]["Rate3"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["Rate3"],
							" ^ "
						};
						obj21[columnName11] = string.Concat(obj22);
						num2 = 1;
					}
					// mobile is labelled as the discount, licno as the discount amount and
					// Spldisamt as the special discount amount.
					if (source[num]["mobile"].ToString() != dataRow3["mobile"].ToString())
					{
						DataRow obj23 = array[0];
						string columnName12 = "LogRmk";
						object[] obj24 = new object[10]
						{
							array[0]["LogRmk"],
							" of:",
							source[num]["brnid"],
							", Discount changed.From :",
							source[num]["mobile"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["mobile"],
							" ^ "
						};
						obj23[columnName12] = string.Concat(obj24);
						num2 = 1;
					}
					if (source[num]["licno"].ToString() != dataRow3["licno"].ToString())
					{
						DataRow obj25 = array[0];
						string columnName13 = "LogRmk";
						object[] obj26 = new object[10]
						{
							array[0]["LogRmk"],
							" of:",
							source[num]["brnid"],
							", Discount Amount changed.From :",
							source[num]["licno"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["licno"],
							" ^ "
						};
						obj25[columnName13] = string.Concat(obj26);
						num2 = 1;
					}
					if (source[num]["Spldisamt"].ToString() != dataRow3["Spldisamt"].ToString())
					{
						DataRow obj27 = array[0];
						string columnName14 = "LogRmk";
						object[] obj28 = new object[10]
						{
							array[0]["LogRmk"],
							" of:",
							source[num]["brnid"],
							", Special Discount Amount changed.From :",
							source[num]["Spldisamt"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["Spldisamt"],
							" ^ "
						};
						obj27[columnName14] = string.Concat(obj28);
						num2 = 1;
					}
					// A TxOnRt difference marks the row as changed but adds no text. If it is the
					// only difference, the row still goes into Slnos, yet the remark may stay
					// empty and lead to the clear at the end.
					if (source[num]["TxOnRt"].ToString() != dataRow3["TxOnRt"].ToString())
					{
						num2 = 1;
					}
					// cacr is labelled here as the free quantity, unlike its use as the payment
					// mode in LogReportMaster.
					if (source[num]["cacr"].ToString() != dataRow3["cacr"].ToString())
					{
						DataRow obj29 = array[0];
						string columnName15 = "LogRmk";
						object[] obj30 = new object[10]
						{
							array[0]["LogRmk"],
							" of:",
							source[num]["brnid"],
							", Free changed.From :",
							source[num]["cacr"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["cacr"],
							" ^ "
						};
						obj29[columnName15] = string.Concat(obj30);
						num2 = 1;
					}
					if (source[num]["crid"].ToString() != dataRow3["crid"].ToString())
					{
						string text2 = "";
						string text3 = "";
						// Code 6 maps to Purchase and 4 to Purchase Return. Any other code leaves
						// the name empty.
						if (source[num]["crid"].ToString() == 6.ToString())
						{
							text2 = "Purchase";
						}
						else if (source[num]["crid"].ToString() == 4.ToString())
						{
							text2 = "Purchase Return";
						}
						if (dataRow3["crid"].ToString() == 6.ToString())
						{
							text3 = "Purchase";
						}
						else if (dataRow3["crid"].ToString() == 4.ToString())
						{
							text3 = "Purchase Return";
						}
						DataRow obj31 = array[0];
						string columnName16 = "LogRmk";
						// The message puts the current row's brnid between the old and new type
						// names.
						object[] obj32 = new object[8]
						{
							array[0]["LogRmk"],
							"Stype Changed.From :",
							text2,
							" To :",
							dataRow3["brnid"],
							",",
							text3,
							" ^ "
						};
						obj31[columnName16] = string.Concat(obj32);
						num2 = 1;
					}
					if (source[num]["taxdesc"].ToString() != dataRow3["taxdesc"].ToString())
					{
						DataRow obj33 = array[0];
						string columnName17 = "LogRmk";
						object[] obj34 = new object[8]
						{
							array[0]["LogRmk"],
							"Tax changed.From :",
							source[num]["taxdesc"],
							" To :",
							dataRow3["brnid"],
							",",
							dataRow3["taxdesc"],
							" ^ "
						};
						obj33[columnName17] = string.Concat(obj34);
						num2 = 1;
					}
					if (num2 == 1)
					{
						// Each changed row adds its dramt, quoted and followed by a comma. Values
						// 12 and 15 give "'12','15',", with a trailing comma. string.Concat turns
						// a DBNull starting value into an empty string.
						array[0]["Slnos"] = string.Concat(array[0]["Slnos"], "'", dataRow3["dramt"].ToString(), "',");
					}
					// num advances only for rows that passed the sys check, which keeps the
					// positional pairing in step.
					num = num + 1;
				}
			}
			// If nothing was appended to the first matching row, all rows of dtLog are removed,
			// including any other rows it holds.
			if (array[0]["LogRmk"].ToString() == "")
			{
				dtLog.Rows.Clear();
			}
		}

		/// <summary>
		/// Loads the type '15' column settings for the current branch in clmord order. Each setting
		/// drives one DGV_Purchase column's visibility, width and header, and unlocked settings
		/// also become chklPrdLis items.
		/// </summary>
		private void SetClmWidth()
		{
			// configDtGlobal is replaced on each call, so it holds only this query's rows
			// afterwards.
			configDtGlobal = new DataTable();
			chklPrdLis.Items.Clear();
			// The branch id is passed as the @BrnId parameter. Every ColName returned must name a
			// column of DGV_Purchase, since the indexer result is used directly.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='15' order by clmord", GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
			sqlDataAdapter.Fill(configDtGlobal);
			int num = 0;
			while (num <= configDtGlobal.Rows.Count - 1)
			{
				// An active value of "1" shows the column. Any other value hides it.
				if (configDtGlobal.Rows[num]["active"].ToString() == 1.ToString())
				{
					DGV_Purchase.Columns[configDtGlobal.Rows[num]["ColName"].ToString()].Visible = true;
				}
				else
				{
					DGV_Purchase.Columns[configDtGlobal.Rows[num]["ColName"].ToString()].Visible = false;
				}
				// Only rows with clmlck "0" are listed, checked when active is "1" and unchecked
				// when active is "0". Locked rows, and unlocked rows with another active value,
				// still get visibility, width and header but no list item, so list positions
				// follow the unlocked rows in clmord order.
				if (configDtGlobal.Rows[num]["active"].ToString() == 1.ToString() && configDtGlobal.Rows[num]["clmlck"].ToString() == 0.ToString())
				{
					chklPrdLis.Items.Add(configDtGlobal.Rows[num]["DisName"].ToString(), true);
				}
				else if (configDtGlobal.Rows[num]["active"].ToString() == 0.ToString() && configDtGlobal.Rows[num]["clmlck"].ToString() == 0.ToString())
				{
					chklPrdLis.Items.Add(configDtGlobal.Rows[num]["DisName"].ToString(), false);
				}
				// Convert.ToInt32 rounds a fractional clmSize to the nearest whole number of
				// pixels.
				DGV_Purchase.Columns[configDtGlobal.Rows[num]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[num]["clmSize"]);
				DGV_Purchase.Columns[configDtGlobal.Rows[num]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[num]["DisName"].ToString();
				num++;
			}
		}

		/// <summary>
		/// Applies the vctype '0' settings from GlobalDataTable.Config to the DgvBatch columns and
		/// to the chkltBatch list. Default rows are written to the config table when none exist.
		/// </summary>
		private void SetClmWidthBatch()
		{
			chkltBatch.Items.Clear();
			// The shared config is fetched before filtering, and its rows are matched by the
			// string '0'.
			GlobalClass.FetchConfig();
			DataRow[] array = GlobalDataTable.Config.Select("vctype = '0'");
			if (array.Length == 0)
			{
				configDtGlobal = new DataTable();
				// Twelve default rows are inserted, all with clmlck 1 and the same size, and three
				// of them active. The INSERT is run through the adapter's select command.
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'BatchNo','BatchNo',1,@BrnId,22.28007,1,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Expiry','Expiry',0,@BrnId,22.28007,2,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'MRP','MRP',1,@BrnId,22.28007,3,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'PRate','PRate',0,@BrnId,22.28007,4,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Sale Rate','Sale Rate',0,@BrnId,22.28007,5,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'StkRate','StkRate',0,@BrnId,22.28007,6,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'TransRate','TransRate',0,@BrnId,22.28007,7,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate1','Rate1',0,@BrnId,22.28007,8,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Rate2','Rate2',0,@BrnId,22.28007,9,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchQty','SchQty',0,@BrnId,22.28007,10,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'SchFree','SchFree',0,@BrnId,22.28007,11,1,'BatchInfo');INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck,InvIds) VALUES (0,'Clstk','Stock',1,@BrnId,22.28007,12,1,'BatchInfo')", GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
				// Fill runs the INSERT statements. They return no result set, so configDtGlobal is
				// left with no rows.
				sqlDataAdapter.Fill(configDtGlobal);
				// The config is fetched and searched again, and the loop works on whatever this
				// second search returns.
				GlobalClass.FetchConfig();
				array = GlobalDataTable.Config.Select("vctype = '0'");
			}
			DataRow[] array2 = array;
			foreach (DataRow dataRow in array2)
			{
				// Any exception for a row, such as a ColName with no matching DgvBatch column, is
				// swallowed and the loop goes on to the next row. Settings already applied for
				// that row stay in place.
				try
				{
					if (dataRow["active"].ToString() == 1.ToString())
					{
						DgvBatch.Columns[dataRow["ColName"].ToString()].Visible = true;
					}
					else
					{
						DgvBatch.Columns[dataRow["ColName"].ToString()].Visible = false;
					}
					// Unlike SetClmWidth, clmlck is not checked here, so every row whose active is
					// "1" or "0" gets a list item.
					if (dataRow["active"].ToString() == 1.ToString())
					{
						chkltBatch.Items.Add(dataRow["DisName"].ToString(), true);
					}
					else if (dataRow["active"].ToString() == 0.ToString())
					{
						chkltBatch.Items.Add(dataRow["DisName"].ToString(), false);
					}
					// The size becomes a fill weight after rounding to an integer, so a stored
					// 22.28007 gives a weight of 22.
					DgvBatch.Columns[dataRow["ColName"].ToString()].FillWeight = (float)Convert.ToInt32(dataRow["clmSize"]);
					DgvBatch.Columns[dataRow["ColName"].ToString()].HeaderText = dataRow["DisName"].ToString();
				}
				catch
				{
				}
			}
		}
	}
}
