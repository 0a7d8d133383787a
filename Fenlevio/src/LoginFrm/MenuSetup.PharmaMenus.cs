/*
 * Builds one SQL Server batch that replaces a user's menu rows in usrMenu for the current branch
 * with a fixed menu tree, and returns it as text. The batch opens with a delete of that user's
 * rows for GlobalClass.GlobalBrID, adds one insert per menu entry, and closes with an update over
 * the same rows, so running it twice yields the same rows rather than two copies. The tree lives
 * in MenuParent. Top-level headers carry 0, and their items carry the header's position, 1 to 6. A
 * nested submenu's items carry the header's code times 1000 plus the submenu row's position among
 * its siblings. GlobalClass.FreeGoodsIssue decides whether three extra rows are added, and the
 * branch id and the quote-doubled user id are spliced into every statement.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar;
using Fenlevio.Reports;


namespace Fenlevio.LoginFrm
{
    public partial class MenuSetup : Form
    {
        #region Pharma Menus
        /// <summary>
        /// Returns the whole batch as a string and does not run it. The user argument only has to
        /// produce the user id through ToString. A null user throws NullReferenceException at that
        /// call, before any text is built. The output also depends on GlobalClass.GlobalBrID and
        /// GlobalClass.FreeGoodsIssue as they stand at the moment of the call, so two calls can
        /// differ if either global changes between them.
        /// </summary>
        private string PharmaMenuSetting(object user)
        {
            // Opens the shared GlobalClassSqlSev.Sqlcon connection before the lookup below hands
            // that same connection object to its data adapter.
            GlobalClassSqlSev.OpenSqlCon();
            // Doubles every single quote so the id stays inside the quoted literals it is pasted
            // into. An id a'b becomes a''b, which SQL Server reads back as a'b. The same cUsr text
            // goes into the delete, each insert and the closing update, so all three kinds of
            // statement match one UsrId value.
            string cUsr = user.ToString().Replace("'", "''");

            string comptype = "";
            SqlDataAdapter daComType = new SqlDataAdapter("select comptype from company where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            daComType.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dtComtype = new DataTable();
            daComType.Fill(dtComtype);
            if (dtComtype.Rows.Count > 0) { comptype = dtComtype.Rows[0]["comptype"].ToString(); }

            string Mstr;
            // The delete has to come first in the batch. Without it, each run would add another
            // full copy of every menu row for this branch and user. Rows of other users, and of
            // this user in other branches, stay untouched because the filter holds both brnid and
            // usrid. The statement ends in a semicolon because the batch is joined into one
            // string.
            Mstr = "delete from usrmenu where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + cUsr + "';";
            // Every insert in the batch names these same 21 columns in this order, and each values
            // list must keep that alignment. The first five values are compId 1, the branch, the
            // user, MenuKey 0 and MenuParent. Next come the caption in MenuTxt, the handler name
            // in MenuCmnd and a run of fixed flags and text. Updt comes last and takes the server
            // time from getdate().
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // &File is the first of six top-level headers, each written with MenuParent 0. Their
            // order here gives them the codes 1 to 6 that their own items carry as MenuParent, so
            // the File items below use 1. The ampersand follows the Windows menu convention that
            // marks the next letter as the keyboard access key.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,0,'&File','MenuBarValue','MenuCmdValue','Me',1,1,1,9999,9999,1,1,'S','K','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // &Entry is the second header, so its direct items carry MenuParent 2. Its two nested
            // submenus carry 2001 and 2003, which follow the times-1000-plus-position pattern.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,0,'&Entry','MenuBarValue','MenuCmdValue','Me',1,1,1,9999,9999,1,1,'S','K','Ke','P',getdate());";
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The third header, so the administration rows that start with Login carry MenuParent
            // 3. None of its items opens a nested submenu, so no code in the 3000 range appears
            // anywhere in the batch.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,0,'&Adminstration','MenuBarValue','MenuCmdValue','Me',1,1,1,9999,9999,1,1,'S','K','Ke','P',getdate());";
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // &Report is the fourth header and the largest branch. Its direct items carry 4, and
            // its nested submenus carry 4007, 4008, 4009, 4010, 4011, 4012 and 4014.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,0,'&Report','MenuBarValue','MenuCmdValue','Me',1,1,1,9999,9999,1,1,'S','K','Ke','P',getdate());";
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // &Utility is the fifth header. The options rows carry MenuParent 5, and one row
            // nested under its first item carries 5001.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,0,'&Utility','MenuBarValue','MenuCmdValue','Me',1,1,1,9999,9999,1,1,'S','K','Ke','P',getdate());";
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // &Help is the sixth and last header. No row in this batch uses 6 as MenuParent, so
            // the header is written with no items under it.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,0,'&Help','MenuBarValue','MenuCmdValue','Me',1,1,1,9999,9999,1,1,'S','K','Ke','P',getdate());";

            //File menu
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The first File item. This row and the rest of the group carry MenuParent 1, the
            // position of &File among the headers. Here MenuCmnd holds a click-handler name,
            // NewClick, where the headers hold MenuCmdValue.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,1,'New','MenuBarValue','NewClick','Me',1,1,1,9999,9999,1,1,'S','K','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Print Setup stores 'None' in KeyTxt, while New above stores 'K'. KeyTxt is written
            // exactly as given per row and is not derived from anything else in the method.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,1,'Print Setup','MenuBarValue','PrintSetupClick','Me',1,1,1,9999,9999,1,1,'S','None','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Setup is the first row whose KeyTxt holds a key name, F10. The other key names in
            // the batch are F8, CtrlP, CtrlM, F11, CtrlB, F7 and F3, and each name appears on
            // exactly one row. A new shortcut should pick a name none of these use.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,1,'Setup','MenuBarValue','SetupClick','Me',1,1,1,9999,9999,1,1,'S','F10','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Left Panel keeps the same fixed flag values as New, including 'K' in KeyTxt, and
            // differs only in caption and handler.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,1,'Left Panel','MenuBarValue','LeftPanelClick','Me',1,1,1,9999,9999,1,1,'S','K','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // A divider entry: the caption is '-' and the command is 'None'. The batch places
            // entries like this between groups under parents 1, 2, 3, 4, 4011 and 5. In Windows
            // menus, '-' is the usual caption for a separator line. It still takes a position
            // among its siblings, which matters under parent 4.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,1,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','None','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Exit is the last File item. The next rows switch MenuParent to 2, the Entry header.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,1,'Exit','MenuBarValue','ExitClick','Me',1,1,1,9999,9999,1,1,'S','None','Ke','P',getdate());";

            //Entry menu
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Sale Invoice is a submenu header rather than a command: MenuCmnd is 'None'. It is
            // the first row under parent 2, so its children carry 2 × 1000 + 1 = 2001. Placing
            // another parent-2 row ahead of it would move it off position 1 while its children
            // still say 2001.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Sale Invoice','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The first child of Sale Invoice. The caption 'Challan Entry' appears again under
            // 2003 with PurChalClick. Captions repeat across submenus, so only MenuParent and
            // MenuCmnd tell such rows apart.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Challan Entry','MenuBarValue','SaleChalClick','Me',1,1,1,9999,9999,1,1,'S','keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // POS Challan Entry shares the 'keytxt' KeyTxt of the other challan rows. Every row
            // from here down to Goods Issue keeps MenuParent 2001.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'POS Challan Entry','MenuBarValue','PosChallanClick','Me',1,1,1,9999,9999,1,1,'S','keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // ChallanTranClick appears twice in the batch: here, under the sale-invoice submenu,
            // and again as a direct item of the Utility header at MenuParent 5. The same handler
            // is therefore reachable from two menu places.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Challan Transfer','MenuBarValue','ChallanTranClick','Me',1,1,1,9999,9999,1,1,'S','keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Barcode Invoice stores an empty string in KeyTxt. Across the batch, KeyTxt holds
            // empty strings, short text such as 'K' and 'keytxt', or the key names listed at
            // Setup.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Barcode Invoice','MenuBarValue','SaleInvBarcodeClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // This sale-side Invoice Entry carries F8. The purchase-side Invoice Entry under 2003
            // carries F7, so the two items with the same caption get different keys.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Invoice Entry','MenuBarValue','SaleInvClick','Me',1,1,1,9999,9999,1,1,'S','F8','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Local Sale Invoice routes to LocSaleInvClick. Like nearly every entry, it is written
            // with Show 1 and Auth 1.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Local Sale Invoice','MenuBarValue','LocSaleInvClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // POS carries CtrlP in KeyTxt. It is one of three point-of-sale entries in this
            // submenu, each with its own handler.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'POS','MenuBarValue','PosClick','Me',1,1,1,9999,9999,1,1,'S','CtrlP','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Pharma Multy POS carries CtrlM and routes to PharmaMultyClick. The caption is stored
            // exactly as typed here.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Pharma Multy POS','MenuBarValue','PharmaMultyClick','Me',1,1,1,9999,9999,1,1,'S','CtrlM','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Pharma Single POS carries F11. With Setup on F10, this makes the two function-key
            // entries next to each other on the keyboard, though they sit in different menus.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Pharma Single POS','MenuBarValue','PharmaSingleClick','Me',1,1,1,9999,9999,1,1,'S','F11','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The sales-side returns entry under 2001. The purchase side has its own Returns Entry
            // under 2003 with PurRtnClick, so the two share a caption but not a handler.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Returns Entry','MenuBarValue','SaleRtnClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Returns Counter sits beside Returns Entry as a separate handler,
            // ReturnsCounterClick, under the same parent.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Returns Counter','MenuBarValue','ReturnsCounterClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The slash belongs to the caption text itself. The purchase-side row with the same
            // caption routes to PurOrdEstClick instead of SaleOrdEstClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Order Estimate/Requirement','MenuBarValue','SaleOrdEstClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Order Entry on the sale side. Its purchase counterpart under 2003 routes to
            // PurOrderEntryClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Order Entry','MenuBarValue','SaleOrderEntryClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The Cr/Dr Note caption routes to SaleDebitNoteClick. Credit Note, the next row, has
            // its own handler.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Cr/Dr Note-Sales Returns','MenuBarValue','SaleDebitNoteClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The sale-side Credit Note. Under 2003 a row with the same caption routes to
            // PurCreditNoteClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Credit Note','MenuBarValue','SaleCreditNoteClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Goods Issue is the last child of 2001. The next row returns to MenuParent 2.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2001,'Goods Issue','MenuBarValue','GoodsIssueClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Barcode Print takes the second slot under parent 2, after Sale Invoice. That places
            // the Purchase header third, which is why its children carry 2003 and not 2002. CtrlB
            // is its key.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Barcode Print','MenuBarValue','BarCodeClick','Me',1,1,1,9999,9999,1,1,'S','CtrlB','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The Purchase submenu header carries MenuCmnd 'None'. As the third row under parent
            // 2, its children carry 2 × 1000 + 3 = 2003. The Report header has another row
            // captioned 'Purchase', with its own parent and its own code, 4008.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Purchase','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','kettxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The first purchase entry, under 2003. It stores 'kettxt' in KeyTxt, exactly as
            // written, like its header above.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Challan Entry','MenuBarValue','PurChalClick','Me',1,1,1,9999,9999,1,1,'S','kettxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The purchase Invoice Entry carries F7, one of the eight key names in the batch.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Invoice Entry','MenuBarValue','PurInvClick','Me',1,1,1,9999,9999,1,1,'S','F7','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Barcode Genration sits in the purchase submenu and routes to BarcodeGenrationClick.
            // Both caption and handler name are stored exactly as written.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Barcode Genration','MenuBarValue','BarcodeGenrationClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The purchase-side Returns Entry, with handler PurRtnClick, mirrors the sale-side one
            // under 2001.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Returns Entry','MenuBarValue','PurRtnClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Returns All Party is an extra purchase-returns entry with no sale-side counterpart
            // in this batch.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Returns All Party','MenuBarValue','PurRtnAllPartyClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The purchase-side Order Estimate/Requirement uses the same caption as its sale-side
            // twin but a different handler.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Order Estimate/Requirement','MenuBarValue','PurOrdEstClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The purchase Order Entry, with handler PurOrderEntryClick, stays under MenuParent
            // 2003.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Order Entry','MenuBarValue','PurOrderEntryClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Debit Note and the Credit Note row below it form the purchase-side note pair.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Debit Note','MenuBarValue','PurDebitNoteClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The purchase Credit Note routes to PurCreditNoteClick, distinct from the sale-side
            // SaleCreditNoteClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Credit Note','MenuBarValue','PurCreditNoteClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Order Generation is followed by a company/party variant. The two have separate
            // handlers.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Order Generation','MenuBarValue','OrderGenClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The last child of 2003. The caption Order Generation Company/Party carries a slash
            // as part of its text.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2003,'Order Generation Company/Party','MenuBarValue','OrderGenCompClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // A divider placed back at MenuParent 2. It closes the purchase group and precedes the
            // journal and banking items, which are direct children of Entry.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            //Banking menu
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The rows under the //Banking menu marker still carry MenuParent 2. No separate
            // banking header row exists, so these appear as plain items of Entry, after the
            // divider above.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Journal Entry','MenuBarValue','JournalEntryClick','Me',1,1,1,9999,9999,1,1,'S','Ketxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Bank Entry routes to BankEntryClick. Like its neighbours, it carries 'Keytxt' in
            // KeyTxt.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Bank Entry','MenuBarValue','BankEntryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Cheque Printing is another direct Entry item, kept beside the bank entries.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Cheque Printing','MenuBarValue','ChequePrintingClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Expences Entry stores its caption and handler name exactly as written.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Expences Entry','MenuBarValue','ExpencesEntryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Cash Entry and the receipt and payment rows below complete the voucher group before
            // the next divider.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Cash Entry','MenuBarValue','CashEntryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Receipt Entry routes to ReceiptEntryClick under MenuParent 2.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Receipt Entry','MenuBarValue','ReceiptEntryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The caption 'Payment  Entry' keeps its double space, because MenuTxt receives the
            // literal unchanged.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Payment  Entry','MenuBarValue','PaymentEntryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // A second divider under parent 2. It splits the voucher items from the stock and
            // scheme items that follow.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Salesman Stock starts the stock-related items under Entry. The handler name is
            // SalesManStockClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Salesman Stock','MenuBarValue','SalesManStockClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Barcode Adjustment, handler BarcodeAdjuctmentClick, stays under MenuParent 2.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Barcode Adjustment','MenuBarValue','BarcodeAdjuctmentClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // This Stock Adjustment entry sits under Entry. A report item with the same caption
            // sits under 4011 with a different handler, StockAdjRptClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Stock Adjustment','MenuBarValue','StockAdjuctmentClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Scheme routes to SchemeClick as a plain item of Entry.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Scheme','MenuBarValue','SchemeClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // RCM Purchase is the last unconditional Entry item. Its caption holds parentheses as
            // plain text.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'RCM Purchase (Sales Returns)','MenuBarValue','RcmClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            

            // When FreeGoodsIssue is true, Issue Products joins the end of the Entry items. It
            // comes after both submenu headers under parent 2, so including it or leaving it out
            // leaves Sale Invoice at position 1 and Purchase at position 3, and 2001 and 2003 stay
            // correct either way.
            if (GlobalClass.FreeGoodsIssue)
            {
                Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
                Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,2,'Issue Products','MenuBarValue','IssueProductsClick','Me',1,1,1,9999,9999,1,1,'S','','Ke','P',getdate());";
            }

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Login opens the Administration items, MenuParent 3. Every row up to Category uses
            // this parent.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Login','MenuBarValue','LoginClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Change Password routes to ChangePwdClick, right after Login, before the first
            // administration divider.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Change Password','MenuBarValue','ChangePwdClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // This divider under parent 3 separates the login items from the master-information
            // items.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Godown Information starts the master-information items under Administration.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Godown Information','MenuBarValue','GodownInfoClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Financial Information routes to FinancilaClick. Caption and handler name are stored
            // as given.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Financial Information','MenuBarValue','FinancilaClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Group Information routes to GroupInfoClick under MenuParent 3.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Group Information','MenuBarValue','GroupInfoClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The backslash is doubled only in the C# literal, so the stored caption has a single
            // backslash. SQL Server string literals do not treat a backslash as an escape, so it
            // reaches MenuTxt unchanged.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Party Information (Customer\\Supplier)','MenuBarValue','PartyMemberClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";
            
            // The second row that depends on FreeGoodsIssue. Parent 3 has no nested submenus, so
            // adding Member Information only moves the rows after it down one place and changes no
            // parent code.
            if (GlobalClass.FreeGoodsIssue)
            {
                Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
                Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Member Information','MenuBarValue','MemberInformationClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";
            }

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // User Information is the first of the person-related entries that follow the
            // flag-dependent row.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'User Information','MenuBarValue','UserClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Employee Information','MenuBarValue','UserClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Sales Man Information routes to SalesManClick. It appears beside the employee and
            // doctor entries.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Sales Man Information','MenuBarValue','SalesManClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Doctor Information closes the person group before the next divider.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Doctor Information','MenuBarValue','DoctorClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The second divider under parent 3. It splits the person entries from the company and
            // product entries.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Company routes to CompanyClick. Product Companies, the next row, has its own
            // handler, PrdCompanyClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Company','MenuBarValue','CompanyClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Product Companies remains a plain item of Administration, with no submenu of its
            // own.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Product Companies','MenuBarValue','PrdCompanyClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Stock Group Information routes to StockGroupClick under MenuParent 3.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Stock Group Information','MenuBarValue','StockGroupClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Product Information is the main product master entry, with handler ProductClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Product Information','MenuBarValue','ProductClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Product Category routes to ProductCategoryClick. Category, at the end of the group,
            // uses CategoryClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Product Category','MenuBarValue','ProductCategoryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Tax Information routes to TaxClick and stays under Administration.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Tax Information','MenuBarValue','TaxClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Category is the last Administration item. The next rows switch to the Report header,
            // parent 4.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,3,'Category','MenuBarValue','CategoryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            //Report menu
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Cash Book is the first direct item of &Report, at position 1 under parent 4. The
            // codes 4007 and up, used below, count from here.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Cash Book','MenuBarValue','CashBookClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // General Ledger takes position 2 under parent 4, and its handler is
            // GeneralLegerClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'General Ledger','MenuBarValue','GeneralLegerClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Bank Pass-Book is the third item under parent 4.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Bank Pass-Book','MenuBarValue','BankPassClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Collection Statement is the fourth item under parent 4.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Collection Statement','MenuBarValue','ColStatementClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Payment Statement is the fifth item under parent 4, the last before the divider.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Payment Statement','MenuBarValue','PaymentStatementClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Dividers count as positions too. This '-' is the sixth row under parent 4, so the
            // next row, the first submenu header, is seventh and its children carry 4 × 1000 + 7 =
            // 4007.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The Customer\Supplier header, at position 7, yields 4007 for the ledger rows below.
            // Unlike most submenu headers it stores a handler name, CustomerClick, in MenuCmnd
            // instead of 'None'.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Customer\\Supplier','MenuBarValue','CustomerClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Ledger is the first child of 4007 and carries F3, the only key name among the report
            // entries.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4007,'Ledger','MenuBarValue','LedgerClick','Me',1,1,1,9999,9999,1,1,'S','F3','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Ledger With Details is the second entry under 4007.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4007,'Ledger With Details','MenuBarValue','LedgerDtlsClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Bill to Bill Statement routes to BToBClick under 4007.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4007,'Bill to Bill Statement','MenuBarValue','BToBClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Ageing Analysis routes to AgeingClick under 4007.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4007,'Ageing Analysis','MenuBarValue','AgeingClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Customer Reminder is the last child of 4007. The next row returns to parent 4.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4007,'Customer Reminder','MenuBarValue','ReminderClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The purchase-report header is the eighth row under parent 4, so its children carry
            // 4008. It shares the caption 'Purchase' with the Entry submenu header, which carries
            // 2003 instead.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Purchase','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Daily Register opens the purchase reports under 4008. The sales reports under 4009
            // have a row with the same caption, which routes to DailyRegSaleClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Daily Register','MenuBarValue','DailyRegPurClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Purchase History routes to PurchaseHistoryClick under 4008.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Purchase History','MenuBarValue','PurchaseHistoryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Products Details routes to PdtlsClick under 4008.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Products Details','MenuBarValue','PdtlsClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Price Check List routes to PriceCheckListClick under 4008.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Price Check List','MenuBarValue','PriceCheckListClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Supplier/Product and the Supplier/Company row after it are separate entries, each
            // with its own handler.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Supplier/Product','MenuBarValue','SupplierClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Supplier/Company','MenuBarValue','SupplierCompClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // PriceClick appears twice in the batch: here under 4008, and again as 'Price' under
            // the Master submenu 4012.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Price','MenuBarValue','PriceClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Company Wise routes to CompanyWiseStkClick under 4008.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Company Wise','MenuBarValue','CompanyWiseStkClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Invoice Wise Purchase begins a run of '… Wise Purchase' reports, each with its own
            // handler.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Invoice Wise Purchase','MenuBarValue','InvoiceWisePurClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Tax Wise Purchase routes to TaxWisePurClick under 4008.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Tax Wise Purchase','MenuBarValue','TaxWisePurClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Product Wise Purchase routes to PrdWisePurClick under 4008.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Product Wise Purchase','MenuBarValue','PrdWisePurClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Supplier Wise Purchase routes to SupplierWisePurClick under 4008.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'Supplier Wise Purchase','MenuBarValue','SupplierWisePurClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // MRP Total Purchase routes to MrpTotalPurchClick. The next row is the last one under
            // 4008.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'MRP Total Purchase','MenuBarValue','MrpTotalPurchClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // MRP Change Products closes the 4008 submenu. The next row moves back to parent 4.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4008,'MRP Change Products','MenuBarValue','MrpChangePrdsClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The Sales header is the ninth row under parent 4, so its children carry 4 × 1000 + 9
            // = 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Sales','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Daily Register under 4009, with handler DailyRegSaleClick, is the sales twin of the
            // 4008 row with the same caption.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Daily Register','MenuBarValue','DailyRegSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Customer/Product routes to CustPrdClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Customer/Product','MenuBarValue','CustPrdClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Membership Sale routes to MembSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Membership Sale','MenuBarValue','MembSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Category Sales routes to CategorySalesClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Category Sales','MenuBarValue','CategorySalesClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Sale Register Local routes to SaleRegisterLocalClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Sale Register Local','MenuBarValue','SaleRegisterLocalClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Salesman Wise Sale begins the salesman, group and company breakdowns in this
            // submenu.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Salesman Wise Sale','MenuBarValue','SManSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Groups Wise Sale routes to GrpsSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Groups Wise Sale','MenuBarValue','GrpsSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Company Wise Sale routes to CompsSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Company Wise Sale','MenuBarValue','CompsSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Salesman/Products Sale routes to SManPrdsSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Salesman/Products Sale','MenuBarValue','SManPrdsSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Salesman/Groups Sale routes to SManGrpsSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Salesman/Groups Sale','MenuBarValue','SManGrpsSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // User wise Sale routes to UserSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'User wise Sale','MenuBarValue','UserSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // This Sales Return row is a report entry, with handler ItemSalesReturnClick. The
            // returns data-entry rows sit under 2001.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Sales Return','MenuBarValue','ItemSalesReturnClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Invoice Wise Sale routes to InvoiceWiseSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Invoice Wise Sale','MenuBarValue','InvoiceWiseSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Sales Discount, with handler SalesDisRptClick, differs from Sales Discount Set a few
            // rows down, which uses SalesDiscountClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Sales Discount','MenuBarValue','SalesDisRptClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Tax Wise Sale routes to TaxWiseSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Tax Wise Sale','MenuBarValue','TaxWiseSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Product Wise Sale routes to PrdWiseSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Product Wise Sale','MenuBarValue','PrdWiseSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Sales Discount Set routes to SalesDiscountClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Sales Discount Set','MenuBarValue','SalesDiscountClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Mismatch Bills routes to MismatchSaleBillsClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Mismatch Bills','MenuBarValue','MismatchSaleBillsClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Profit And Loss sits inside the Sales reports submenu, parent 4009, and not under
            // Profit Analysis at 4014.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Profit And Loss','MenuBarValue','ProfitAndLossClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Products Sale routes to ProductsSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Products Sale','MenuBarValue','ProductsSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Supplier Wise Sale routes to SupplierWiseSaleClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Supplier Wise Sale','MenuBarValue','SupplierWiseSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Doctor Sales opens the doctor and prescription reports at the end of the 4009 list.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Doctor Sales','MenuBarValue','DoctorSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Prescription Register routes to PrescriptionRegisterClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Prescription Register','MenuBarValue','PrescriptionRegisterClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Doctor Prescription routes to DoctorPrescriptionClick under 4009.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'Doctor Prescription','MenuBarValue','DoctorPrescriptionClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // H1 Products is the last child of 4009. The next header follows directly under parent
            // 4.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4009,'H1 Products','MenuBarValue','H1PrdsClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Statutory Reports is the tenth row under parent 4, so its children carry 4010.
            // MenuCmnd is 'None', as for the other plain submenu headers.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Statutory Reports','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The GST rows under 4010 keep their form names in parentheses as part of the caption
            // text.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4010,'GST Purchase ( GSTR-2 )','MenuBarValue','GSTPurchClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // GST Sales routes to GSTSalesClick under 4010.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4010,'GST Sales ( GSTR-1 )','MenuBarValue','GSTSalesClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // GST Check List routes to GSTChkListClick under 4010.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4010,'GST Check List','MenuBarValue','GSTChkListClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // GST 3B and the GSTR 4 row after it are separate entries with their own handlers.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4010,'GST 3B','MenuBarValue','GST3BClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4010,'GSTR 4','MenuBarValue','GSTR4Click','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Search Taxpayer routes to SearchTaxpayerClick under 4010.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4010,'Search Taxpayer','MenuBarValue','SearchTaxpayerClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Purchase Reconciliation Excel File routes to PurReconExelClick. The handler name is
            // stored as written.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4010,'Purchase Reconciliation Excel File','MenuBarValue','PurReconExelClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // GST Upload is the last child of 4010. The header after it opens the inventory
            // reports.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4010,'GST Upload','MenuBarValue','GstUploadClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            //Inventory menu
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The inventory header is the eleventh row under parent 4, so its children carry 4011.
            // Its doubled C# backslash reaches MenuTxt as a single backslash.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Inventroy\\Stores','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Product Analysis is the first child of 4011, placed before a divider inside the
            // submenu.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Product Analysis','MenuBarValue','PrdAnalysisClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // A divider inside a nested submenu rather than under a header. The same '-' and
            // 'None' convention applies at any depth.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Stock Statement begins the stock statements, each routed to its own handler.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Stock Statement','MenuBarValue','StockStatementClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Category Stock Statement routes to CategoryStkStmClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Category Stock Statement','MenuBarValue','CategoryStkStmClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Salesman Wise Stock routes to SalesManRptStockClick. The Entry item Salesman Stock
            // uses SalesManStockClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Salesman Wise Stock','MenuBarValue','SalesManRptStockClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Company Wise Stock Statement routes to CompsStockStmtClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Company Wise Stock Statement','MenuBarValue','CompsStockStmtClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Groups Wise Stock Statement routes to GrpsStockStmtClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Groups Wise Stock Statement','MenuBarValue','GrpsStockStmtClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Product Wise Closing Stock begins the closing-stock variants that follow.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Product Wise Closing Stock','MenuBarValue','PrdsCloseStkClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Product Type Closing Stock routes to PrdsTypeStkClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Product Type Closing Stock','MenuBarValue','PrdsTypeStkClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Rack Wise Closing Stock routes to RacksCloseStkClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Rack Wise Closing Stock','MenuBarValue','RacksCloseStkClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Batch/Barcode Analysis routes to BatchAnalysisClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Batch/Barcode Analysis','MenuBarValue','BatchAnalysisClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Party Wise Closing Stock routes to PartyClstkClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Party Wise Closing Stock','MenuBarValue','PartyClstkClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Stock Check List routes to StockChekckListClick. The name is stored exactly as
            // written.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Stock Check List','MenuBarValue','StockChekckListClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Unit Difference routes to DiffUnitClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Unit Difference','MenuBarValue','DiffUnitClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Hsn Code Merge routes to HsnMergeClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Hsn Code Merge','MenuBarValue','HsnMergeClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Stock Hold and Stock Hold Value are separate entries, each with its own handler.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Stock Hold','MenuBarValue','StockHoldClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Stock Hold Value','MenuBarValue','StockHoldValueClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // This report-side Stock Adjustment uses StockAdjRptClick. The Entry item with the
            // same caption uses StockAdjuctmentClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Stock Adjustment','MenuBarValue','StockAdjRptClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Zero Stocks opens the stock-exception reports: zero, negative and batch-wise
            // negative.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Zero Stocks','MenuBarValue','ZeroStkClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Negative Stocks routes to NegatveStkClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Negative Stocks','MenuBarValue','NegatveStkClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Batch Wise Negative Stocks routes to NegStkBatchClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Batch Wise Negative Stocks','MenuBarValue','NegStkBatchClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Batch/Barcode Closing Stock routes to BatchClStkClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Batch/Barcode Closing Stock','MenuBarValue','BatchClStkClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Short Expiry routes to ShortExpiryClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Short Expiry','MenuBarValue','ShortExpiryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Defective Stock routes to DefectiveStockClick under 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Defective Stock','MenuBarValue','DefectiveStockClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Product Summary routes to PrdSummaryClick. The next row closes the 4011 list.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Product Summary','MenuBarValue','PrdSummaryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Purchase Sale Summary is the last child of 4011.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4011,'Purchase Sale Summary','MenuBarValue','PurchaseSaleSummaryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Master is the twelfth row under parent 4, so its children carry 4012.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Master','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Account opens the Master list under 4012.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4012,'Account','MenuBarValue','AccountClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Party routes to RptPartysClick under 4012.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4012,'Party','MenuBarValue','RptPartysClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Product routes to RptProductClick under 4012.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4012,'Product','MenuBarValue','RptProductClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // This 'Price' reuses PriceClick, the handler of the 4008 Price row.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4012,'Price','MenuBarValue','PriceClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Users is the last child of 4012. Its handler is StockInformationClick, written as
            // given.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4012,'Users','MenuBarValue','StockInformationClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // This divider is the thirteenth row under parent 4. Because it takes that position,
            // code 4013 is never used, and the next submenu header becomes 4014.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Profit Analysis is the fourteenth row under parent 4, so its children carry 4 × 1000
            // + 14 = 4014. Adding or removing any earlier parent-4 row would shift this position
            // off 4014.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Profit Analysis','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Customer is the first child of 4014. Its handler, CustomerRptClick, differs from the
            // CustomerClick stored on the Customer\Supplier header.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4014,'Customer','MenuBarValue','CustomerRptClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Bill Wise routes to BillWiseClick under 4014.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4014,'Bill Wise','MenuBarValue','BillWiseClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The caption 'Product ' keeps its trailing space, because MenuTxt stores the literal
            // as written.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4014,'Product ','MenuBarValue','ProductRptClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Pending Orders returns to parent 4 at position 15. It comes after every parent-4
            // submenu header, so it moves none of their codes.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Pending Orders','MenuBarValue','PendingOrdersClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Trial Balance routes to TrialClick as a direct item of &Report.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Trial Balance','MenuBarValue','TrialClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Balance Sheet routes to BalanceClick as a direct item of &Report.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Balance Sheet','MenuBarValue','BalanceClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Daily Summary routes to DailySummaryClick under parent 4.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Daily Summary','MenuBarValue','DailySummaryClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Summary Chart is the last unconditional direct item of &Report.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Summary Chart','MenuBarValue','SummaryChartClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            // The third row that depends on FreeGoodsIssue. It is added after Profit Analysis at
            // position 14, so positions 1 to 14 under parent 4, and the 4007 to 4014 codes built
            // on them, stay the same with the flag on or off.
            if (GlobalClass.FreeGoodsIssue)
            {
                Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
                Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,4,'Issue Reports','MenuBarValue','IssueReportClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";
            }
            //Options menu
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Options is the first row under header 5. Its MenuCmnd holds 'Options' instead of
            // 'None', yet the next row still uses it as a parent through 5 × 1000 + 1 = 5001.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Options','MenuBarValue','Options','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Show Total Sales Amt is the only child of 5001 and routes to DispPosTotSaleClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5001,'Show Total Sales Amt','MenuBarValue','DispPosTotSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The second ChallanTranClick row, placed as a direct item of &Utility. The first sits
            // under 2001.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Challan Transfer','MenuBarValue','ChallanTranClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Purchase To Sale routes to PurToSaleClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Purchase To Sale','MenuBarValue','PurToSaleClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Backup routes to BackupClick, just before the first Utility divider.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Backup','MenuBarValue','BackupClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The first of four dividers under parent 5. They split the options into maintenance,
            // upload, update and tool groups.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Update Finance routes to UpdPtyLeaserClick. The next row is Restore Finance.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Update Finance','MenuBarValue','UpdPtyLeaserClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Restore Finance routes to RestoreLeaserClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Restore Finance','MenuBarValue','RestoreLeaserClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // One of only two rows written with Show 0 instead of 1; the other is Import Data at
            // the end. Every other column keeps the values its neighbours use.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Update Next Year Party Leaser','MenuBarValue','UpdFinsNxtYrClick','Me',0,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Update Stock routes to UpdStockClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Update Stock','MenuBarValue','UpdStockClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Download Products routes to DwnPrdsClick, the last item before the second Utility
            // divider.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Download Products','MenuBarValue','DwnPrdsClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The second divider under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";
              
            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Upload stands alone between two dividers under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Upload','MenuBarValue','UploadClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The third divider under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Update Programme and Quick Support form a short group before the last Utility
            // divider.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Update Programme','MenuBarValue','UpdateProgrammeClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Quick Support routes to QuickSupportClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Quick Support','MenuBarValue','QuickSupportClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The fourth and last divider under parent 5. Every remaining row is a direct item of
            // &Utility.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'-','MenuBarValue','None','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Products Merge routes to ProdMergeClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Products Merge','MenuBarValue','ProdMergeClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Supplier Products Maping routes to SuplPrdMapingClick. The caption is stored as
            // written.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Supplier Products Maping','MenuBarValue','SuplPrdMapingClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // DownLoad Updated Data routes to UpDataClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'DownLoad Updated Data','MenuBarValue','UpDataClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Window Colour and the Default Colour row below it are separate entries with their
            // own handlers.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Window Colour','MenuBarValue','WinColorClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Default Colour routes to DefColorClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Default Colour','MenuBarValue','DefColorClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Send SMS and the Send Email row below it are separate entries, SendSMSClick and
            // SendEmailClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Send SMS','MenuBarValue','SendSMSClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Send Email routes to SendEmailClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Send Email','MenuBarValue','SendEmailClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Convert routes to ConvertClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Convert','MenuBarValue','ConvertClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Import Bill routes to ImportBillClick. It differs from Import Data, the last row,
            // which has its own handler.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Import Bill','MenuBarValue','ImportBillClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Online Data routes to OnlineDataClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Online Data','MenuBarValue','OnlineDataClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Date Change routes to DateChangeClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Date Change','MenuBarValue','DateChangeClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Go To Drugsbazaar','MenuBarValue','DbzClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Auto Invoices routes to AutoInvoicesClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Auto Invoices','MenuBarValue','AutoInvoicesClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // This row is captioned Utility, like the fifth header, but it is an item under that
            // header with handler UtilityInvClick.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Utility','MenuBarValue','UtilityInvClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Amc Registration routes to AmcRegClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Amc Registration','MenuBarValue','AmcRegClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Counter Check routes to CounterCheckClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Counter Check','MenuBarValue','CounterCheckClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // Log Audit Report routes to LogAuditClick under parent 5.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Log Audit Report','MenuBarValue','LogAuditClick','Me',1,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";

            Mstr = Mstr + "insert into usrMenu (compId,BrnId,UsrId,MenuKey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,Updt) ";
            // The last insert, and the second row with Show 0. After it the batch holds 215
            // inserts, or 218 when FreeGoodsIssue adds its three rows.
            Mstr = Mstr + "values(1,'" + GlobalClass.GlobalBrID + "','" + cUsr + "',0,5,'Import Data','MenuBarValue','ImportDataClick','Me',0,1,1,9999,9999,1,1,'S','Keytxt','Ke','P',getdate());";


            // The closing update covers every row for this branch and user. Because the delete at
            // the start cleared them, that set is exactly the rows inserted above. Each insert
            // already writes 9999 to NoVoch and NoDays, so once the batch has run both columns
            // hold 9999 on all of those rows.
            Mstr = Mstr + "update usrmenu set novoch=9999,nodays=9999 where brnid='" + GlobalClass.GlobalBrID + "' and usrid='" + cUsr + "';";
            // Returns the finished batch: the delete, the inserts and the update, each ended by a
            // semicolon and joined into one string.
            return Mstr;
        }
        #endregion
    }
}
