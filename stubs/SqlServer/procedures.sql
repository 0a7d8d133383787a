-- Stand-in for the stored procedures of the program's SQL Server database. The program calls these
-- with EXEC but its sources do not hold them; each is written from its callers in the plainest
-- working form. Duplicate checks return the matching rows (the callers test Rows.Count > 0 and read
-- the first column). The stand-in loads this file at start; a procedure is a CREATE PROCEDURE text
-- ended by a GO line.

-- Company registration (Admin/CompReg): the companies, machines and years a login may open.
CREATE PROCEDURE CmpMacNameList @Company varchar(50), @UserId varchar(50), @Password varchar(50), @MacId varchar(200), @Town varchar(30)
AS
IF EXISTS (select 1 from company where company = @Company and signname = @UserId and signpasswrd = @Password and comptown = @Town)
    select company.brnid as Brnid, mac.machid as MachID, mac.macname as MacName, acyear.acyr as Acyr, mac.macabr as MacAbr,
           company.company as Company, company.comptown as CompTown, company.signname as signname, company.signpasswrd as signpasswrd, mac.active as active
    from company join mac on mac.brnid = company.brnid
    left join acyear on acyear.brnid = mac.brnid and acyear.machid = mac.machid
    where company.company = @Company and company.signname = @UserId and company.signpasswrd = @Password and company.comptown = @Town
    order by acyear.acyr desc
ELSE
    select 'Invalid Login' as Brnid
GO

-- One row always: the company (first column), its Brnid and whether company and user are there.
CREATE PROCEDURE ChkDuplCmpAndUsr @CompName varchar(50), @UserName varchar(50), @Town varchar(30)
AS
IF EXISTS (select 1 from company where company = @CompName and signname = @UserName and comptown = @Town)
    select company, brnid as Brnid, 'Company And User Present' as Msg from company
    where company = @CompName and signname = @UserName and comptown = @Town
ELSE
    select @CompName as company, 0 as Brnid, 'Company And User NotPresent' as Msg
GO

CREATE PROCEDURE ChkDuplYearMacId @MachineId varchar(200), @AcYear int, @BrnId int
AS
select brnid, acyr, machid from acyear where machid = @MachineId and acyr = @AcYear and brnid = @BrnId
GO

CREATE PROCEDURE ChkDuplMAbr @MacAbr varchar(2), @CName varchar(30), @CompName varchar(50)
AS
select mac.brnid, mac.macabr from mac join company on company.brnid = mac.brnid
where company.company = @CompName and mac.macabr = @MacAbr
GO

CREATE PROCEDURE ChkDuplMacName @CName varchar(30), @CompName varchar(50)
AS
select mac.brnid, mac.macname from mac join company on company.brnid = mac.brnid
where company.company = @CompName and mac.macname = @CName
GO

-- Products and batches.
CREATE PROCEDURE ChkDuplPrd @brnid int, @prdname varchar(50), @prdpack varchar(20)
AS
select sysprd, prdname, prdpack from stockinfo where brnid = @brnid and prdname = @prdname and prdpack = @prdpack
GO

CREATE PROCEDURE ChkDuplPrdU @brnid int, @prdname varchar(50), @sysprd bigint, @prdpack varchar(20)
AS
select sysprd, prdname, prdpack from stockinfo where brnid = @brnid and prdname = @prdname and prdpack = @prdpack and sysprd <> @sysprd
GO

CREATE PROCEDURE ChkDuplBatchNo @brnid int, @batchno varchar(50), @prate numeric(10,2), @retrate numeric(10,2), @mrp numeric(10,2), @stkrate numeric(10,2),
    @sysprd bigint, @size varchar(25), @expmnth varchar(25), @acyear int, @prdbarcd varchar(25), @fnsysid bigint = 0, @sysno bigint = 0
AS
select batchid, sysprd, batchno, prate, retrate, mrp, stkrate from batchinfo
where brnid = @brnid and sysprd = @sysprd and acyear = @acyear and batchno = @batchno and size = @size
  and prate = @prate and retrate = @retrate and mrp = @mrp and stkrate = @stkrate and isnull(expmnth, '') = isnull(@expmnth, '')
GO

-- Invoice Entry's product edit and Returns Entry pass three more values (barcode, party, bill), unused here.
CREATE PROCEDURE ChkDuplBatchNoU @brnid int, @batchno varchar(50), @batchid bigint, @prate numeric(10,2), @retrate numeric(10,2), @mrp numeric(10,2),
    @stkrate numeric(10,2), @sysprd bigint, @size varchar(25), @acyear int, @prdbarcd varchar(25) = 0, @fnsysid bigint = 0, @sysno bigint = 0
AS
select batchid, sysprd, batchno, prate, retrate, mrp, stkrate from batchinfo
where brnid = @brnid and sysprd = @sysprd and acyear = @acyear and batchno = @batchno and size = @size
  and prate = @prate and retrate = @retrate and mrp = @mrp and stkrate = @stkrate and batchid <> @batchid
GO

CREATE PROCEDURE ChkDuplBatchNoMrp @brnid int, @batchno varchar(50), @expmnth varchar(25), @mrp numeric(10,2), @sysprd bigint, @acyear int, @stkgrpid bigint = 0
AS
select batchid, sysprd, batchno, expmnth, mrp from batchinfo
where brnid = @brnid and sysprd = @sysprd and acyear = @acyear and batchno = @batchno and expmnth = @expmnth and mrp = @mrp
GO

CREATE PROCEDURE ChkDuplBatchNoUMrp @brnid int, @batchno varchar(50), @expmnth varchar(25), @batchid bigint, @mrp numeric(10,2), @sysprd bigint, @acyear int, @stkgrpid bigint = 0
AS
select batchid, sysprd, batchno, expmnth, mrp from batchinfo
where brnid = @brnid and sysprd = @sysprd and acyear = @acyear and batchno = @batchno and expmnth = @expmnth and mrp = @mrp and batchid <> @batchid
GO

-- One batch per product and year: the product's latest batch of the year.
CREATE PROCEDURE ChkDuplBatchNoSingle @brnid int, @acyear int, @sysprd bigint
AS
select batchid, sysprd, batchno, mrp from batchinfo where brnid = @brnid and acyear = @acyear and sysprd = @sysprd order by batchid desc
GO

-- Parties, accounts, groups and other masters.
CREATE PROCEDURE ChkDuplParty @brnid int, @fname varchar(50), @town varchar(30)
AS
select fn_sysid, fname, town from fmaster where brnid = @brnid and fname = @fname and town = @town
GO

CREATE PROCEDURE ChkDuplPartyU @brnid int, @fname varchar(50), @fnsysid bigint, @town varchar(30)
AS
select fn_sysid, fname, town from fmaster where brnid = @brnid and fname = @fname and town = @town and fn_sysid <> @fnsysid
GO

CREATE PROCEDURE ChkDuplFMast @brnid int, @fname varchar(50)
AS
select fn_sysid, fname from fmaster where brnid = @brnid and fname = @fname
GO

CREATE PROCEDURE ChkDuplGrp @brnid int, @groupname varchar(50)
AS
select grpid, groupname from groupinfo where brnid = @brnid and groupname = @groupname
GO

CREATE PROCEDURE ChkDuplGrpU @brnid int, @groupname varchar(50), @grpid int
AS
select grpid, groupname from groupinfo where brnid = @brnid and groupname = @groupname and grpid <> @grpid
GO

-- The next group id of a branch (empty when the branch has none; the caller then starts at 1).
CREATE PROCEDURE LstGrpId @brnid int
AS
select max(grpid) + 1 as grpid from groupinfo where brnid = @brnid
GO

CREATE PROCEDURE ChkDuplMfgName @brnid int, @mfgname varchar(50)
AS
select mfgid, mfgname from mfgmast where brnid = @brnid and mfgname = @mfgname
GO

CREATE PROCEDURE ChkDuplUsr @brid int, @username varchar(200)
AS
select userid, username from userinfo where brnid = @brid and username = @username
GO

CREATE PROCEDURE ChkDuplTax @brid int, @taxdesc varchar(30), @taxhdr varchar(15), @taxtype int
AS
select taxid, taxdesc from taxmast where brnid = @brid and taxdesc = @taxdesc and taxhdr = @taxhdr and taxtype = @taxtype
GO

CREATE PROCEDURE ChkDuplSalesMan @brnid int, @salesman varchar(50)
AS
select slmid, salesman from salesman where brnid = @brnid and salesman = @salesman
GO

-- Bills: a party's bill number may be entered once per voucher type; an invoice number once per year.
CREATE PROCEDURE ChkDuplPurBill @brid int, @invno varchar(20), @fnsysid bigint, @invdt datetime, @vctype int
AS
select sysno, invno, invdt from invmaster where brnid = @brid and invno = @invno and fn_sysid = @fnsysid and vctype = @vctype
GO

CREATE PROCEDURE ChkDuplInv1 @brnid int, @acyear int, @invno varchar(20), @invdt datetime, @vctype int
AS
select sysno, invno, invdt from invmaster where brnid = @brnid and acyear = @acyear and invno = @invno and vctype = @vctype
GO

-- Reports. Dates come as text (month first or yyyy-MM-dd) and are read with CONVERT; sales are
-- vctype 1, 2 and 16, purchases 5, stock adjustments 13; an invtran line with stype 1 to 5 issues
-- salable stock, 6 to 10 receives it, and the defective types (11 on) leave it alone (as the program's
-- invtran trigger moves batchinfo.clstk, and as its own queries count stype <= 5). A date range
-- without a year falls in the accounting year that starts on 1 April.

-- Pending Orders (Reports/PendingOrder): order lines not yet fully supplied. A line belongs to its order by
-- OrdId; a sale order's line names its batch, a purchase order's line (Order Entry, Order Generation) its product.
CREATE PROCEDURE PendOrds @brnid int, @fdt varchar(20), @tdt varchar(20)
AS
select convert(varchar(10), ordermast.orddt, 103) as OrdDt, stockinfo.prdname as PrdName, stockinfo.prdpack as PrdPack,
       ordermast.name as Name, ordermast.town as Town, ordertran.qty as oqty, ordertran.sqty as sqty, ordertran.qty - ordertran.sqty as difqty
from ordermast join ordertran on ordertran.ordid = ordermast.ordid
left join batchinfo on batchinfo.batchid = ordertran.batchid
join stockinfo on stockinfo.sysprd = case when ordertran.sysprd > 0 then ordertran.sysprd else batchinfo.sysprd end
where ordermast.brnid = @brnid and ordermast.orddt >= convert(datetime, @fdt) and ordermast.orddt <= convert(datetime, @tdt)
  and ordertran.qty > ordertran.sqty
order by ordermast.orddt, stockinfo.prdname
GO

-- Stock Adjustment Report (Reports/StockAdjReport, MenuForm): the adjustment lines of the range.
CREATE PROCEDURE StockAdj @brnid int, @fdt varchar(20), @tdt varchar(20), @compname varchar(50), @comptown varchar(30)
AS
select invmaster.invdt, stockinfo.prdname, stockinfo.prdpack, mfgmast.mfgname, invtran.batchno, stockinfo.unitid, invtran.qty, invtran.mrp as Mrp,
       userinfo.usrname as username, convert(datetime, @fdt) as fromdate, convert(datetime, @tdt) as todate, @compname as compname, @comptown as comptown,
       stockinfo.sysprd, batchinfo.clstk as Clstk
from invmaster join invtran on invtran.sysno = invmaster.sysno
join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd
left join mfgmast on mfgmast.mfgid = stockinfo.mfgid left join userinfo on userinfo.usrid = invmaster.usrid and userinfo.brnid = invmaster.brnid
where invmaster.brnid = @brnid and invmaster.vctype = 13 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)
order by invmaster.invdt, stockinfo.prdname
GO

-- Negative Stocks (Reports/NegStk, MenuForm): products whose closing stock in the range's year is
-- below zero, with what was sold of them in the range.
CREATE PROCEDURE NegtvStocks @brnid int, @decimals int, @frmdt varchar(20), @todt varchar(20)
AS
BEGIN
DECLARE @yr int;
SET @yr = case when month(convert(datetime, @frmdt)) >= 4 then year(convert(datetime, @frmdt)) else year(convert(datetime, @frmdt)) - 1 end;
select convert(datetime, @frmdt) as Frmdt, convert(datetime, @todt) as Todt, stockinfo.prdname, stockinfo.prdpack, stockinfo.unitid,
       isnull((select sum(invtran.qty + invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid
               where b.sysprd = stockinfo.sysprd and invtran.stype = 1 and invmaster.invdt >= convert(datetime, @frmdt) and invmaster.invdt <= convert(datetime, @todt)), 0) as slqty,
       round(sum(batchinfo.clstk), @decimals) as clstk
from stockinfo join batchinfo on batchinfo.sysprd = stockinfo.sysprd
where stockinfo.brnid = @brnid and batchinfo.acyear = @yr
group by stockinfo.sysprd, stockinfo.prdname, stockinfo.prdpack, stockinfo.unitid
having sum(batchinfo.clstk) < 0
order by stockinfo.prdname
END
GO

-- Party abstract (Reports/PtyLeger with flag 7, Reports/BankStatement with flag 1): each account of
-- the groups of that account type, with its balance before the range, debits and credits in it, and
-- the year's debits and credits (fdr, fcr). As in all the ledgers here, an entry's debit is dramt and the cash
-- paid to the account (cadr), its credit cramt and the cash received (cacr), and the account's fmtran row is found
-- by id and year (the screens that make accounts write no fmtran.brnid). The entries are the view ledgtran's: the
-- cash account's are every entry's cash on the other side, as its fmtran.clbal counts them (Cash Book's).
CREATE PROCEDURE prtyabst @fdt varchar(20), @tdt varchar(20), @acyear int, @brnid int, @actype int
AS
select fmaster.fn_sysid, fmaster.grpid, fmaster.areaid, groupinfo.groupname, groupinfo.actype, fmaster.fname, fmaster.town,
       fmtran.opbal + isnull((select sum((dramt + cadr) - (cramt + cacr)) from ledgtran fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear and fintran.fdate < convert(datetime, @fdt)), 0) as opbal,
       isnull((select sum((dramt + cadr)) from ledgtran fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear and fintran.fdate >= convert(datetime, @fdt) and fintran.fdate <= convert(datetime, @tdt)), 0) as dr,
       isnull((select sum((cramt + cacr)) from ledgtran fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear and fintran.fdate >= convert(datetime, @fdt) and fintran.fdate <= convert(datetime, @tdt)), 0) as cr,
       fmtran.opbal + isnull((select sum((dramt + cadr) - (cramt + cacr)) from ledgtran fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear and fintran.fdate <= convert(datetime, @tdt)), 0) as clbal,
       lineinfo.linename, fmaster.telno,
       isnull((select sum((dramt + cadr)) from ledgtran fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear), 0) as fdr,
       isnull((select sum((cramt + cacr)) from ledgtran fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear), 0) as fcr
from fmaster join fmtran on fmtran.fn_sysid = fmaster.fn_sysid and fmtran.acyear = @acyear
join groupinfo on groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid
left join lineinfo on lineinfo.lineid = fmaster.areaid and lineinfo.brnid = fmaster.brnid
where fmaster.brnid = @brnid and groupinfo.actype = @actype
order by fmaster.fname
GO

-- Sales Discount Set (Reports/SalesDiscountSet): flag 0 lists the range's sales tax by rate, in all
-- bills and in the bills not on credit (cacr 1 is credit); flag 2 sets the discount percent of the
-- lines of that tax rate in the range's bills not on credit.
CREATE PROCEDURE gstmnge @brnid int, @acyear int, @frmdt varchar(20), @todt varchar(20), @flg int, @disc numeric(10,2), @taxrate numeric(10,2)
AS
IF cast(@flg as int) = 2
    update invtran set disper = @disc
    where taxid in (select taxid from taxmast where brnid = @brnid and taxtype = 2 and taxrate = @taxrate)
      and sysno in (select sysno from invmaster where brnid = @brnid and acyear = @acyear and vctype in (1,2,16) and cacr <> 1
                    and invdt >= convert(datetime, @frmdt) and invdt <= convert(datetime, @todt))
ELSE
    select taxmast.taxrate as txrt, sum(invtaxinfo.prdvalue) as txblamt, sum(invtaxinfo.taxamt) as txamt,
           sum(case when invmaster.cacr <> 1 then invtaxinfo.prdvalue else 0 end) as ctxblamt,
           sum(case when invmaster.cacr <> 1 then invtaxinfo.taxamt else 0 end) as ctxamt
    from invmaster join invtaxinfo on invtaxinfo.sysno = invmaster.sysno
    join taxmast on taxmast.taxid = invtaxinfo.taxid and taxmast.brnid = invmaster.brnid
    where invmaster.brnid = @brnid and invmaster.acyear = @acyear and invmaster.vctype in (1,2,16)
      and invmaster.invdt >= convert(datetime, @frmdt) and invmaster.invdt <= convert(datetime, @todt)
    group by taxmast.taxrate
    order by taxmast.taxrate
GO

-- Stock on a date (Reports/AutoInvoiceJwl): each product's stock of the year up to the date and its
-- value at the sale rate.
CREATE PROCEDURE stk_on_date @brnid int, @acyear int, @stkdt varchar(20)
AS
select stockinfo.sysprd, stkgroup.staxid, stockinfo.prdname, stockinfo.prdpack, stockinfo.unitid as Unitid, stockinfo.retrate, x.bqty, x.bqty * stockinfo.retrate as Clamt
from (select batchinfo.sysprd, sum(batchinfo.opstk + isnull((select sum(v.trnqty) from VStkStm v where v.batchid = batchinfo.batchid and v.acyear = @acyear and v.rcvdt <= convert(datetime, @stkdt)), 0)) as bqty
      from batchinfo where batchinfo.brnid = @brnid and batchinfo.acyear = @acyear group by batchinfo.sysprd) x
join stockinfo on stockinfo.sysprd = x.sysprd
left join stkgroup on stkgroup.stkgrpid = stockinfo.stkgrpid
where x.bqty > 0
order by stockinfo.prdname
GO

-- Stock Statement (Reports/RpInvStkStm): each product's opening, receipts and issues (quantity and
-- free) and closing in the range, for the companies ticked in reptrn under @rnd (all when none is ticked).
CREATE PROCEDURE cmpstkstm @brnid int, @fdt varchar(20), @tdt varchar(20), @rnd varchar(20)
AS
BEGIN
DECLARE @yr int;
SET @yr = case when month(convert(datetime, @fdt)) >= 4 then year(convert(datetime, @fdt)) else year(convert(datetime, @fdt)) - 1 end;
select mfgmast.mfgname, stockinfo.prdname, stockinfo.prdpack, stockinfo.sysprd,
       sum(batchinfo.opstk + isnull((select sum(v.trnqty) from VStkStm v where v.batchid = batchinfo.batchid and v.acyear = @yr and v.rcvdt < convert(datetime, @fdt)), 0)) as opbal,
       sum(isnull((select sum(invtran.qty) from invtran join invmaster on invmaster.sysno = invtran.sysno where invtran.batchid = batchinfo.batchid and invmaster.acyear = @yr and invtran.stype between 6 and 10 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0)) as rqty,
       sum(isnull((select sum(invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno where invtran.batchid = batchinfo.batchid and invmaster.acyear = @yr and invtran.stype between 6 and 10 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0)) as rfree,
       sum(isnull((select sum(invtran.qty) from invtran join invmaster on invmaster.sysno = invtran.sysno where invtran.batchid = batchinfo.batchid and invmaster.acyear = @yr and invtran.stype between 1 and 5 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0)) as iqty,
       sum(isnull((select sum(invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno where invtran.batchid = batchinfo.batchid and invmaster.acyear = @yr and invtran.stype between 1 and 5 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0)) as ifree,
       sum(batchinfo.opstk + isnull((select sum(v.trnqty) from VStkStm v where v.batchid = batchinfo.batchid and v.acyear = @yr and v.rcvdt <= convert(datetime, @tdt)), 0)) as clbal
from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd
join mfgmast on mfgmast.mfgid = stockinfo.mfgid
where batchinfo.brnid = @brnid and batchinfo.acyear = @yr
  and (not exists (select 1 from reptrn where sysrep = @rnd) or stockinfo.mfgid in (select sysid from reptrn where sysrep = @rnd))
group by mfgmast.mfgname, stockinfo.prdname, stockinfo.prdpack, stockinfo.sysprd
order by mfgmast.mfgname, stockinfo.prdname
END
GO

-- Category / salesman stock statement (Reports/RpInvStkStmCategory, RpInvStkStmSman): per product
-- of the categories ticked in reptrn under @rnd (all when none is ticked): opening, receipts and
-- issues (quantity and free), stock adjustments, closing and its values, and the sales of the
-- range's last three months (mh1..mh3 their names, n1..n3 their numbers, q1..q3 the quantities,
-- avgsal their average).
CREATE PROCEDURE Catstkstm @brnid int, @fdt varchar(20), @tdt varchar(20), @rnd varchar(20)
AS
BEGIN
DECLARE @yr int;
DECLARE @m1 datetime;
DECLARE @m2 datetime;
DECLARE @m3 datetime;
SET @yr = case when month(convert(datetime, @fdt)) >= 4 then year(convert(datetime, @fdt)) else year(convert(datetime, @fdt)) - 1 end;
SET @m3 = convert(datetime, @tdt);
SET @m2 = dateadd(month, -1, @m3);
SET @m1 = dateadd(month, -2, @m3);
select z.*, z.opbal + z.rqty + z.rfree - z.iqty - z.ifree + z.stkadj as clbal,
       (z.opbal + z.rqty + z.rfree - z.iqty - z.ifree + z.stkadj) * z.stkrate as clamt,
       (z.opbal + z.rqty + z.rfree - z.iqty - z.ifree + z.stkadj) * z.prate as puramt,
       (z.opbal + z.rqty + z.rfree - z.iqty - z.ifree + z.stkadj) * z.retrate as salamt,
       (z.opbal + z.rqty + z.rfree - z.iqty - z.ifree + z.stkadj) * z.mrp as bamt,
       (z.q1 + z.q2 + z.q3) / 3.0 as avgsal
from (
select stockinfo.sysprd, prdcat.pckid as Pckid, prdcat.catname, mfgmast.mfgname, stockinfo.prdname, stockinfo.prdpack, stockinfo.unitid, stockinfo.box,
       stockinfo.stkrate, stockinfo.prate, stockinfo.retrate, stockinfo.mrp,
       sum(batchinfo.opstk + isnull((select sum(v.trnqty) from VStkStm v where v.batchid = batchinfo.batchid and v.acyear = @yr and v.rcvdt < convert(datetime, @fdt)), 0)) as opbal,
       isnull((select sum(invtran.qty) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and b.acyear = @yr and invtran.stype between 6 and 9 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0) as rqty,
       isnull((select sum(invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and b.acyear = @yr and invtran.stype between 6 and 9 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0) as rfree,
       isnull((select sum(invtran.qty) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and b.acyear = @yr and invtran.stype between 1 and 5 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0) as iqty,
       isnull((select sum(invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and b.acyear = @yr and invtran.stype between 1 and 5 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0) as ifree,
       isnull((select sum(invtran.qty + invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and b.acyear = @yr and invtran.stype = 10 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0) as stkadj,
       sum(batchinfo.cldfstk) as stkdef, sum(batchinfo.clfrstk) as stkfrm,
       isnull((select sum(invtran.qty + invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and b.acyear = @yr and invtran.stype = 5 and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0) as godsisu,
       month(@m1) as n1, month(@m2) as n2, month(@m3) as n3, datename(month, @m1) as mh1, datename(month, @m2) as mh2, datename(month, @m3) as mh3,
       isnull((select sum(invtran.qty + invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and invtran.stype = 1 and year(invmaster.invdt) = year(@m1) and month(invmaster.invdt) = month(@m1)), 0) as q1,
       isnull((select sum(invtran.qty + invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and invtran.stype = 1 and year(invmaster.invdt) = year(@m2) and month(invmaster.invdt) = month(@m2)), 0) as q2,
       isnull((select sum(invtran.qty + invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and invtran.stype = 1 and year(invmaster.invdt) = year(@m3) and month(invmaster.invdt) = month(@m3)), 0) as q3
from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd
left join prdcat on prdcat.pckid = batchinfo.catid and prdcat.brnid = batchinfo.brnid
left join mfgmast on mfgmast.mfgid = stockinfo.mfgid
where batchinfo.brnid = @brnid and batchinfo.acyear = @yr
  and (not exists (select 1 from reptrn where sysrep = @rnd) or batchinfo.catid in (select sysid from reptrn where sysrep = @rnd))
group by stockinfo.sysprd, prdcat.pckid, prdcat.catname, mfgmast.mfgname, stockinfo.prdname, stockinfo.prdpack, stockinfo.unitid, stockinfo.box,
         stockinfo.stkrate, stockinfo.prate, stockinfo.retrate, stockinfo.mrp
) z
order by z.catname, z.prdname
END
GO

-- Date-wise sales and stock (sale registers, profit reports, auto invoices): the products sold in
-- the range, the quantity and amount sold, and their closing stock.
CREATE PROCEDURE DatewiseStocks @brnid int, @fdt varchar(20), @tdt varchar(20)
AS
select convert(datetime, @fdt) as Frmdt, convert(datetime, @tdt) as Todt, stockinfo.prdname, stockinfo.prdpack, stockinfo.unitid,
       sum(invtran.qty + invtran.free) as slqty, sum(invtran.amt) as slamt, stockinfo.clstk
from invmaster join invtran on invtran.sysno = invmaster.sysno
join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd
where invmaster.brnid = @brnid and invmaster.vctype in (1,2,16) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)
group by stockinfo.sysprd, stockinfo.prdname, stockinfo.prdpack, stockinfo.unitid, stockinfo.clstk
order by stockinfo.prdname
GO

-- Salesman sales (sale registers, MenuForm): each salesman's sales in the range.
CREATE PROCEDURE SmanSales @brnid int, @fdt varchar(20), @tdt varchar(20)
AS
select salesman.smancode as SmanCode, salesman.salesman as SalesMan, sum(invmaster.invamt) as SaleAmt,
       convert(datetime, @fdt) as FromDate, convert(datetime, @tdt) as ToDate, company.company as Company, company.comptown as CompTown
from invmaster join salesman on salesman.slmid = invmaster.slm_id and salesman.brnid = invmaster.brnid
join company on company.brnid = invmaster.brnid
where invmaster.brnid = @brnid and invmaster.vctype in (1,2,16) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)
group by salesman.smancode, salesman.salesman, company.company, company.comptown
order by salesman.salesman
GO

-- Stock update (Reports/NegStk, Admin/CompReg's new year): each batch's closing stock of the year
-- from its opening stock and the year's bills, then each product's closing stock from its batches.
CREATE PROCEDURE updstk @brnid int, @acyear int
AS
BEGIN
update batchinfo set clstk = opstk + isnull((select sum(v.trnqty) from VStkStm v where v.batchid = batchinfo.batchid and v.acyear = @acyear), 0)
where brnid = @brnid and acyear = @acyear;
update stockinfo set clstk = isnull((select sum(batchinfo.clstk) from batchinfo where batchinfo.sysprd = stockinfo.sysprd and batchinfo.acyear = @acyear), 0)
where brnid = @brnid
END
GO

-- Masters' duplicate checks on edit: the same name under another id.
CREATE PROCEDURE ChkDuplMfgNameU @brnid int, @mfgname varchar(50), @mfgid bigint
AS
select mfgid, mfgname from mfgmast where brnid = @brnid and mfgname = @mfgname and mfgid <> @mfgid
GO

CREATE PROCEDURE ChkDuplFMastU @brnid int, @fname varchar(50), @fnsysid bigint
AS
select fn_sysid, fname from fmaster where brnid = @brnid and fname = @fname and fn_sysid <> @fnsysid
GO

CREATE PROCEDURE ChkDuplStkGrp @brnid int, @name varchar(50)
AS
select stkgrpid, stkgrpname from stkgroup where brnid = @brnid and stkgrpname = @name
GO

-- Closing stock (Inventory/PrdClosingStk): each batch's stock of the date's year up to the date
-- (opening stock and the year's bills), by product (@mode 0) or by batch (any other mode), with the
-- heading of the chosen grouping (@filter 1 company, 2 group, 3 tax, 4 rack, 5 product) in hdrname
-- and its id in sys, the supplier of the batch and the stock's values at purchase, sale, stock rate and MRP.
CREATE PROCEDURE clstk @brnid int, @asondt varchar(20), @mode int, @filter int
AS
BEGIN
DECLARE @yr int;
SET @yr = case when month(convert(datetime, @asondt)) >= 4 then year(convert(datetime, @asondt)) else year(convert(datetime, @asondt)) - 1 end;
select case when @mode = 0 then 0 else b.batchid end as batchid, b.sysprd, max(b.bfn_sysid) as bfn_sysid,
       case @filter when 1 then mfgmast.mfgname when 2 then stkgroup.grphdr when 3 then stkgroup.stkgrpname when 4 then stockinfo.srack else stockinfo.prdname end as hdrname,
       case @filter when 1 then stockinfo.mfgid when 2 then stockinfo.stkgrpid when 3 then stockinfo.stkgrpid when 4 then 0 else stockinfo.sysprd end as sys,
       max(fmaster.fname) as fname, max(fmaster.town) as Town, mfgmast.mfgname, stkgroup.stkgrpname, stkgroup.grphdr,
       stockinfo.prdname as Prdname, stockinfo.prdpack as Prdpack, stockinfo.h1, stockinfo.unitid, stockinfo.box, stockinfo.srack as Srack,
       case when @mode = 0 then '' else max(b.batchno) end as batchno, case when @mode = 0 then '' else max(b.expmnth) end as expmnth,
       case when @mode = 0 then '' else max(b.barcode) end as barcode, case when @mode = 0 then '' else max(b.prdbarcd) end as prdbarcd,
       case when @mode = 0 then '' else max(b.size) end as size,
       max(b.mrp) as mrp, max(b.prate) as prate, max(b.retrate) as retrate, max(b.stkrate) as stkrate,
       isnull((select max(qty) from schmeinfo where schmeinfo.sysprd = b.sysprd and schmeinfo.brnid = b.brnid), 0) as schqty,
       isnull((select max(free) from schmeinfo where schmeinfo.sysprd = b.sysprd and schmeinfo.brnid = b.brnid), 0) as schfree,
       sum(b.clfrstk) as stkfrm,
       sum(b.stk) as clstk, sum(b.stk * b.prate) as clamt, sum(b.stk * b.retrate) as slamt, sum(b.stk * b.stkrate) as stkamt,
       sum(b.stk * b.mrp) as mrpamt, sum(b.stk * b.prate) as prateamt, sum(b.stk * b.retrate) as salamt, max(b.saldis) as saldis
from (select batchinfo.*, batchinfo.opstk + isnull((select sum(v.trnqty) from VStkStm v where v.batchid = batchinfo.batchid and v.acyear = @yr and v.rcvdt <= convert(datetime, @asondt)), 0) as stk
      from batchinfo where batchinfo.brnid = @brnid and batchinfo.acyear = @yr) b
join stockinfo on stockinfo.sysprd = b.sysprd
left join mfgmast on mfgmast.mfgid = stockinfo.mfgid
left join stkgroup on stkgroup.stkgrpid = stockinfo.stkgrpid
left join fmaster on fmaster.fn_sysid = b.bfn_sysid
group by case when @mode = 0 then 0 else b.batchid end, b.sysprd, b.brnid, mfgmast.mfgname, stkgroup.stkgrpname, stkgroup.grphdr, stockinfo.mfgid, stockinfo.stkgrpid,
         stockinfo.prdname, stockinfo.prdpack, stockinfo.h1, stockinfo.unitid, stockinfo.box, stockinfo.srack, stockinfo.sysprd
having sum(b.stk) <> 0
order by hdrname, stockinfo.prdname
END
GO

-- Party ledger (Reports/GenLeger, PtyLeger, BankStatement): a party's entries of the range with its
-- balance before the range (OBal), the running balance after each entry (Balance) and at the end of
-- the range (CBal). The date is dd/mm/yyyy text, as the ledger grids show it (they format their cells as numbers).
CREATE PROCEDURE ProPtyLeger @fdt varchar(20), @tdt varchar(20), @acyear int, @brnid int, @fnsysid bigint
AS
select fmaster.fn_sysid, fmaster.fname as Name, fmaster.town as Town, convert(varchar(10), fintran.fdate, 103) as Date, fintran.sys as Sys, fintran.voucherNo as [Voucher No], fmaster.add1 as addr1, fintran.vctype as Vctype, fintran.stype as Stype,
       fintran.remarks as Remarks, (fintran.dramt + fintran.cadr) as Debit, (fintran.cramt + fintran.cacr) as Credit, fintran.ide, fintran.trnsysid,
       fmtran.opbal + isnull((select sum((f.dramt + f.cadr) - (f.cramt + f.cacr)) from ledgtran f where f.fn_sysid = fmaster.fn_sysid and f.brnid = @brnid and f.acyear = @acyear and f.fdate < convert(datetime, @fdt)), 0) as OBal,
       fmtran.opbal + isnull((select sum((f.dramt + f.cadr) - (f.cramt + f.cacr)) from ledgtran f where f.fn_sysid = fmaster.fn_sysid and f.brnid = @brnid and f.acyear = @acyear
                              and (f.fdate < fintran.fdate or (f.fdate = fintran.fdate and f.slid <= fintran.slid))), 0) as Balance,
       fmtran.opbal + isnull((select sum((f.dramt + f.cadr) - (f.cramt + f.cacr)) from ledgtran f where f.fn_sysid = fmaster.fn_sysid and f.brnid = @brnid and f.acyear = @acyear and f.fdate <= convert(datetime, @tdt)), 0) as CBal
from ledgtran fintran join fmaster on fmaster.fn_sysid = fintran.fn_sysid
join fmtran on fmtran.fn_sysid = fmaster.fn_sysid and fmtran.acyear = fintran.acyear
where fintran.fn_sysid = @fnsysid and fintran.brnid = @brnid and fintran.acyear = @acyear
  and fintran.fdate >= convert(datetime, @fdt) and fintran.fdate <= convert(datetime, @tdt)
order by fintran.fdate, fintran.slid
GO

-- Short expiry (Entry/ShortExp, MenuForm): batches in stock whose expiry month (expmnth, MM/YY) falls
-- within @months months from this month, with the bill and supplier they came in with.
CREATE PROCEDURE shrtexp @brnid int, @acyear int, @months int
AS
select batchinfo.sysprd, batchinfo.batchid, mfgmast.mfgname as Mfgname, stockinfo.prdname as Prdname, stockinfo.prdpack as PrdPack, stockinfo.srack as Srack,
       batchinfo.batchno as Batchno, batchinfo.expmnth as ExpMnth, batchinfo.mrp as Mrp, batchinfo.clstk as Clstk, stockinfo.unitid as UnitId,
       batchinfo.binvno as Invno, convert(varchar(10), batchinfo.binvdt, 103) as Invdate, batchinfo.binvdt, fmaster.fname as SupplName, fmaster.town as Town,
       batchinfo.bfn_sysid as expFn_sysid
from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd
left join mfgmast on mfgmast.mfgid = stockinfo.mfgid
left join fmaster on fmaster.fn_sysid = batchinfo.bfn_sysid
where batchinfo.brnid = @brnid and batchinfo.acyear = @acyear and batchinfo.clstk > 0 and batchinfo.expmnth like '__/__'
  and (2000 + cast(right(batchinfo.expmnth, 2) as int)) * 12 + cast(left(batchinfo.expmnth, 2) as int) <= year(getdate()) * 12 + month(getdate()) + @months
order by (2000 + cast(right(batchinfo.expmnth, 2) as int)) * 12 + cast(left(batchinfo.expmnth, 2) as int), stockinfo.prdname
GO

-- Product analysis (Reports/StockAdjReport): a product's bill lines of the range, received and issued
-- quantity and free, and the product's stock of that year after each bill (clbal); with the line's expiry,
-- amount, bill and total quantity, which Inventory/PrdAnalysis's grid names.
CREATE PROCEDURE PrdAnlys @sysprd bigint, @fromdt varchar(20), @todt varchar(20)
AS
select row_number() over (order by invmaster.invdt, invtran.sysrec) as rno, invtran.sysrec, invmaster.invdt as rcvdt, invmaster.invno, invmaster.name, invmaster.town,
       stockinfo.unitid as Unitid, invtran.batchno, invtran.mrp,
       case when invtran.stype between 6 and 10 then invtran.qty else 0 end as rqty, case when invtran.stype between 6 and 10 then invtran.free else 0 end as rfree,
       case when invtran.stype between 1 and 5 then invtran.qty else 0 end as iqty, case when invtran.stype between 1 and 5 then invtran.free else 0 end as iFree,
       isnull((select sum(b.opstk) from batchinfo b where b.sysprd = @sysprd and b.acyear = invmaster.acyear), 0)
         + isnull((select sum(v.trnqty) from VStkStm v where v.sysprd = @sysprd and v.acyear = invmaster.acyear and (v.rcvdt < invmaster.invdt or (v.rcvdt = invmaster.invdt and v.sysno <= invmaster.sysno))), 0) as clbal,
       stktype.stkrem, invtran.expmnth, invtran.amt, invtran.sysno, invtran.tqty
from invtran join invmaster on invmaster.sysno = invtran.sysno
join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd
left join stktype on stktype.stktype = invtran.stype
where batchinfo.sysprd = @sysprd and invmaster.invdt >= convert(datetime, @fromdt) and invmaster.invdt <= convert(datetime, @todt)
order by invmaster.invdt, invtran.sysrec
GO

-- Bill-by-bill outstanding (Entry/Receipt, Payment, CashBook, bankentry, UtilityBills, DueBill and
-- GlobalClass's previous balance): the party's bills of the year up to the date (its ledger entries on
-- the side of its balance, debit for a customer, credit for a supplier, and the opening balance as
-- 'Opening'), the entries on the other side paid against the oldest first. One row for each bill
-- still owing: its amount (invamt), what is left of it (balamt), the outstanding total up to it
-- (cumbal) and its age in days (Nodays), oldest first.
CREATE PROCEDURE B2B_REP @brnid int, @acyear int, @fn_sysid bigint, @asondate varchar(20)
AS
BEGIN
DECLARE @opbal numeric(12,2);
DECLARE @sign int;
DECLARE @paid numeric(12,2);
SET @opbal = isnull((select sum(opbal) from fmtran where fn_sysid = @fn_sysid and acyear = @acyear), 0);
SET @sign = case when @opbal + isnull((select sum((dramt + cadr) - (cramt + cacr)) from fintran where fn_sysid = @fn_sysid and brnid = @brnid and acyear = @acyear and fdate <= convert(datetime, @asondate)), 0) < 0 then -1 else 1 end;
SET @paid = case when @sign * @opbal < 0 then 0 - @sign * @opbal else 0 end
    + isnull((select sum(@sign * ((cramt + cacr) - (dramt + cadr))) from fintran where fn_sysid = @fn_sysid and brnid = @brnid and acyear = @acyear and fdate <= convert(datetime, @asondate) and @sign * ((dramt + cadr) - (cramt + cacr)) < 0), 0);
select fmaster.fn_sysid, fmaster.fname, fmaster.town, groupinfo.groupname, lineinfo.linename, fmaster.telno, b.Slno, b.sysno, b.vctype, b.Invno, b.Date,
       convert(varchar(10), b.Date, 103) as fdate, b.pydis, b.invamt,
       case when b.cumdr - @paid < b.invamt then b.cumdr - @paid else b.invamt end as balamt, b.cumdr - @paid as cumbal,
       datediff(day, b.Date, convert(datetime, @asondate)) as Nodays, convert(datetime, @asondate) as asondate
from (select 0 as Slno, 0 as sysno, 0 as vctype, 'Opening' as Invno, convert(datetime, cast(@acyear as varchar(4)) + '-04-01') as Date, 0 as pydis,
             @sign * @opbal as invamt, @sign * @opbal as cumdr
      where @sign * @opbal > 0
      union all
      select f.slid, f.sysno, f.vctype, f.voucherNo, f.fdate, f.pydis, @sign * ((f.dramt + f.cadr) - (f.cramt + f.cacr)),
             case when @sign * @opbal > 0 then @sign * @opbal else 0 end
             + (select sum(@sign * ((g.dramt + g.cadr) - (g.cramt + g.cacr))) from fintran g where g.fn_sysid = @fn_sysid and g.brnid = @brnid and g.acyear = @acyear
                and @sign * ((g.dramt + g.cadr) - (g.cramt + g.cacr)) > 0 and (g.fdate < f.fdate or (g.fdate = f.fdate and g.slid <= f.slid)))
      from fintran f
      where f.fn_sysid = @fn_sysid and f.brnid = @brnid and f.acyear = @acyear and f.fdate <= convert(datetime, @asondate) and @sign * ((f.dramt + f.cadr) - (f.cramt + f.cacr)) > 0) b
join fmaster on fmaster.fn_sysid = @fn_sysid
left join groupinfo on groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid
left join lineinfo on lineinfo.lineid = fmaster.areaid and lineinfo.brnid = fmaster.brnid
where b.cumdr - @paid > 0
order by b.Date, b.Slno
END
GO

-- Defective stock (Entry/Defective): batches of the year holding defective stock (cldfstk), with the
-- purchase bill line and supplier they came in with, for returning to the supplier: the quantity to
-- return (Clstk, plus adjstk as the user changes it), the bill's rate, discount (dper), special
-- discount (sqper) and the net rate after both (nrt).
CREATE PROCEDURE DefStk @BrID int, @AcYear int
AS
select batchinfo.sysprd, batchinfo.batchid, stockinfo.stkgrpid, stkgroup.staxid, mfgmast.mfgname as Mfgname, stockinfo.prdname as Prdname, stockinfo.prdpack as PrdPack,
       stockinfo.srack as Srack, batchinfo.batchno as Batchno, batchinfo.expmnth as ExpMnth, batchinfo.mrp as Mrp, batchinfo.cldfstk as Clstk, 0 as adjstk,
       stockinfo.unitid as UnitId, batchinfo.binvno as Invno, convert(varchar(10), batchinfo.binvdt, 103) as Invdate, fmaster.fname as SupplName, fmaster.town as Town,
       batchinfo.bfn_sysid as expFn_sysid, batchinfo.bsysno as sysno, isnull(invtran.qty, 0) as qty, isnull(invtran.free, 0) as Free, batchinfo.prate,
       isnull(invtran.amt, 0) as amt, isnull(invtran.disper, 0) as dper, isnull(invtran.sqper, 0) as sqper, batchinfo.prate as pretrt,
       batchinfo.prate - batchinfo.prate * isnull(invtran.disper, 0) / 100 - batchinfo.prate * isnull(invtran.sqper, 0) / 100 as nrt,
       company.company as CComp, company.comptown as CTown
from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd
left join stkgroup on stkgroup.stkgrpid = stockinfo.stkgrpid
left join mfgmast on mfgmast.mfgid = stockinfo.mfgid
left join fmaster on fmaster.fn_sysid = batchinfo.bfn_sysid
left join invtran on invtran.sysno = batchinfo.bsysno and invtran.batchid = batchinfo.batchid
left join company on company.brnid = batchinfo.brnid
where batchinfo.brnid = @BrID and batchinfo.acyear = @AcYear and batchinfo.cldfstk > 0
order by fmaster.fname, stockinfo.prdname
GO

-- Order requirement (Entry/ProductsSale, OrderGen_New): each product of the branch with its stock
-- from @fdt to @tdt (opening, received and issued quantity and free, closing stock and its value at
-- the stock rate, sale value), its scheme, the quantity and free issued in each of the twelve months
-- up to @tdt (q1/n1 the month of @tdt, q2/n2 the month before, ...; mh1..mh12 name the months as
-- yyyy-mm), the average daily sale over the last @month months (avgsal), the stock needed for @days
-- days raised by @frml percent (totreq), the quantity to order (ordqty: what the closing stock lacks of
-- it, in whole boxes when @shw is 0, in whole scheme lots with the scheme's free (ordfree) when
-- @show is 0) and the days the stock and order will last (lqday). The supplier (fn_sysid, name,
-- town) is the purchase party who gave the product the largest discount (@ordtype 0) or sold it in
-- the most bills (any other type).
CREATE PROCEDURE OrdReq @brnid int, @fdt varchar(20), @tdt varchar(20), @month int, @days int, @frml numeric(10,2), @show int, @shw int, @ordtype int
AS
BEGIN
DECLARE @yr int;
SET @yr = case when month(convert(datetime, @tdt)) >= 4 then year(convert(datetime, @tdt)) else year(convert(datetime, @tdt)) - 1 end;
select c.*, case when c.avgsal > 0 then (c.ordqty + c.ordfree + c.clbal) / c.avgsal when c.ordqty + c.ordfree + c.clbal > 0 then 9999 else 0 end as lqday
from (select b.*, case when @show = 0 and b.schqty > 0 then b.ordqty / b.schqty * b.schfree else 0 end as ordfree
      from (select a.*, case when a.totreq <= a.clbal then 0
                             when @show = 0 and a.schqty > 0 then ceiling((a.totreq - a.clbal) / a.schqty) * a.schqty
                             when @shw = 0 and a.box > 1 then ceiling((a.totreq - a.clbal) / a.box) * a.box
                             else ceiling(a.totreq - a.clbal) end as ordqty
            from (select s.*, s.opbal + s.rqty + s.rfree - s.iqty - s.ifree as clbal, (s.opbal + s.rqty + s.rfree - s.iqty - s.ifree) * s.stkrate as clamt,
                         s.msale / (case when @month > 0 then @month else 1 end * 30.0) as avgsal,
                         s.msale / (case when @month > 0 then @month else 1 end * 30.0) * @days * (100 + @frml) / 100 as totreq,
                         fmaster.fname as name, fmaster.town
                  from (select stockinfo.sysprd, mfgmast.mfgname, stockinfo.prdname, stockinfo.prdpack, stockinfo.box, stockinfo.stkrate,
                               isnull((select sum(bt.opstk) from batchinfo bt where bt.sysprd = stockinfo.sysprd and bt.brnid = @brnid and bt.acyear = @yr), 0)
                                 + isnull((select sum(v.trnqty) from VStkStm v where v.sysprd = stockinfo.sysprd and v.brnid = @brnid and v.acyear = @yr and v.rcvdt < convert(datetime, @fdt)), 0) as opbal,
                               isnull(t.rqty, 0) as rqty, isnull(t.rfree, 0) as rfree, isnull(t.iqty, 0) as iqty, isnull(t.ifree, 0) as ifree, isnull(t.saleamt, 0) as saleamt,
                               isnull((select max(qty) from schmeinfo where schmeinfo.sysprd = stockinfo.sysprd and schmeinfo.brnid = @brnid), 0) as schqty,
                               isnull((select max(free) from schmeinfo where schmeinfo.sysprd = stockinfo.sysprd and schmeinfo.brnid = @brnid), 0) as schfree,
                               isnull(t.msale, 0) as msale, isnull(t.q1, 0) as q1, isnull(t.n1, 0) as n1, isnull(t.q2, 0) as q2, isnull(t.n2, 0) as n2, isnull(t.q3, 0) as q3, isnull(t.n3, 0) as n3, isnull(t.q4, 0) as q4, isnull(t.n4, 0) as n4, isnull(t.q5, 0) as q5, isnull(t.n5, 0) as n5, isnull(t.q6, 0) as q6, isnull(t.n6, 0) as n6, isnull(t.q7, 0) as q7, isnull(t.n7, 0) as n7, isnull(t.q8, 0) as q8, isnull(t.n8, 0) as n8, isnull(t.q9, 0) as q9, isnull(t.n9, 0) as n9, isnull(t.q10, 0) as q10, isnull(t.n10, 0) as n10, isnull(t.q11, 0) as q11, isnull(t.n11, 0) as n11, isnull(t.q12, 0) as q12, isnull(t.n12, 0) as n12,
                               convert(varchar(7), dateadd(month, 0, convert(datetime, @tdt)), 120) as mh1, convert(varchar(7), dateadd(month, -1, convert(datetime, @tdt)), 120) as mh2, convert(varchar(7), dateadd(month, -2, convert(datetime, @tdt)), 120) as mh3, convert(varchar(7), dateadd(month, -3, convert(datetime, @tdt)), 120) as mh4, convert(varchar(7), dateadd(month, -4, convert(datetime, @tdt)), 120) as mh5, convert(varchar(7), dateadd(month, -5, convert(datetime, @tdt)), 120) as mh6, convert(varchar(7), dateadd(month, -6, convert(datetime, @tdt)), 120) as mh7, convert(varchar(7), dateadd(month, -7, convert(datetime, @tdt)), 120) as mh8, convert(varchar(7), dateadd(month, -8, convert(datetime, @tdt)), 120) as mh9, convert(varchar(7), dateadd(month, -9, convert(datetime, @tdt)), 120) as mh10, convert(varchar(7), dateadd(month, -10, convert(datetime, @tdt)), 120) as mh11, convert(varchar(7), dateadd(month, -11, convert(datetime, @tdt)), 120) as mh12,
                               isnull((select top 1 m.fn_sysid from invtran x join invmaster m on m.sysno = x.sysno join batchinfo bx on bx.batchid = x.batchid
                                       where bx.sysprd = stockinfo.sysprd and m.vctype = 5 and m.brnid = @brnid
                                       group by m.fn_sysid order by case when @ordtype = 0 then max(x.disper) else count(*) end desc), 0) as fn_sysid
                        from stockinfo
                        left join mfgmast on mfgmast.mfgid = stockinfo.mfgid
                        left join (select batchinfo.sysprd,
       sum(case when invtran.stype not in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt) then invtran.qty else 0 end) as rqty,
       sum(case when invtran.stype not in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt) then invtran.free else 0 end) as rfree,
       sum(case when invtran.stype in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt) then invtran.qty else 0 end) as iqty,
       sum(case when invtran.stype in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt) then invtran.free else 0 end) as ifree,
       sum(case when invtran.stype in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt) then invtran.amt else 0 end) as saleamt,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) >= 0 and datediff(month, invmaster.invdt, convert(datetime, @tdt)) < @month then invtran.qty else 0 end) as msale,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 0 then invtran.qty else 0 end) as q1, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 0 then invtran.free else 0 end) as n1,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 1 then invtran.qty else 0 end) as q2, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 1 then invtran.free else 0 end) as n2,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 2 then invtran.qty else 0 end) as q3, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 2 then invtran.free else 0 end) as n3,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 3 then invtran.qty else 0 end) as q4, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 3 then invtran.free else 0 end) as n4,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 4 then invtran.qty else 0 end) as q5, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 4 then invtran.free else 0 end) as n5,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 5 then invtran.qty else 0 end) as q6, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 5 then invtran.free else 0 end) as n6,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 6 then invtran.qty else 0 end) as q7, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 6 then invtran.free else 0 end) as n7,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 7 then invtran.qty else 0 end) as q8, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 7 then invtran.free else 0 end) as n8,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 8 then invtran.qty else 0 end) as q9, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 8 then invtran.free else 0 end) as n9,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 9 then invtran.qty else 0 end) as q10, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 9 then invtran.free else 0 end) as n10,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 10 then invtran.qty else 0 end) as q11, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 10 then invtran.free else 0 end) as n11,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 11 then invtran.qty else 0 end) as q12, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 11 then invtran.free else 0 end) as n12
                                   from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo on batchinfo.batchid = invtran.batchid
                                   where invmaster.brnid = @brnid and invmaster.invdt <= convert(datetime, @tdt)
                                   group by batchinfo.sysprd) t on t.sysprd = stockinfo.sysprd
                        where stockinfo.brnid = @brnid) s
                  left join fmaster on fmaster.fn_sysid = s.fn_sysid) a) b) c
order by c.name, c.prdname, c.prdpack
END
GO

-- Sales, orders, ledgers, stock
-- A sale bill's lines hold the bill's tax in taxsuf (CGST), saltax (SGST), othtax (IGST) and edcess
-- (cess), as the program's own invtran trigger (Entry/Defective) reads them; the rates are the tax's
-- taxinfo lines of txorder 1 to 4 in force on the bill date (a todt not after frmdt is open).

-- Sale tax update of one bill (every sale save, after its lines): each line's CGST and SGST (invform
-- other than 2) or IGST (invform 2) and cess on its value after discount (before it when txbfdis is
-- 1), taken out of that value when the bill is tax inclusive (ltincl 1) and added on otherwise; the
-- line amount becomes the value after discount, with the tax added on when not inclusive, as the
-- trigger sets it; then the bill's tax rows (invtaxinfo), one per tax: value without tax, tax, the
-- MRP value of the quantity (qty is packs and loose units after the point, @nmdec places, as dbo.q2l
-- reads it) and the CGST, SGST, IGST and cess.
CREATE PROCEDURE GstSaleTaxUpdSingle @brnid int, @nmdec int, @sysno bigint
AS
BEGIN
update invtran set taxsuf = g.t1, saltax = g.t2, othtax = g.t3, edcess = g.t4,
       amt = case when g.rq = 0 then invtran.amt when g.ltincl = 1 then g.net else g.net + g.t1 + g.t2 + g.t3 + g.t4 end
from (select x.sysrec, x.ltincl, x.rq, x.net, round(x.taxable * x.r1 / 100.0, 2) as t1, round(x.taxable * x.r2 / 100.0, 2) as t2,
             round(x.taxable * x.r3 / 100.0, 2) as t3, round(x.taxable * x.r4 / 100.0, 2) as t4
      from (select r.*, case when r.ltincl = 1 then r.base * 100.0 / (100.0 + r.r1 + r.r2 + r.r3 + r.r4) else r.base end as taxable
            from (select invtran.sysrec, invmaster.ltincl, invtran.rq, invtran.rq - invtran.disamnt - invtran.sqamt - invtran.spldisamt as net,
                         case when invtran.rq = 0 then invtran.amt when invtran.txbfdis = 1 then invtran.rq
                              else invtran.rq - invtran.disamnt - invtran.sqamt - invtran.spldisamt end as base,
                         case when invmaster.invform = 2 then 0 else isnull((select sum(t.taxrt) from taxinfo t where t.taxid = invtran.taxid and t.txorder = 1 and t.frmdt <= invmaster.invdt and (t.todt <= t.frmdt or t.todt >= invmaster.invdt)), 0) end as r1,
                         case when invmaster.invform = 2 then 0 else isnull((select sum(t.taxrt) from taxinfo t where t.taxid = invtran.taxid and t.txorder = 2 and t.frmdt <= invmaster.invdt and (t.todt <= t.frmdt or t.todt >= invmaster.invdt)), 0) end as r2,
                         case when invmaster.invform = 2 then isnull((select sum(t.taxrt) from taxinfo t where t.taxid = invtran.taxid and t.txorder = 3 and t.frmdt <= invmaster.invdt and (t.todt <= t.frmdt or t.todt >= invmaster.invdt)), 0) else 0 end as r3,
                         isnull((select sum(t.taxrt) from taxinfo t where t.taxid = invtran.taxid and t.txorder = 4 and t.frmdt <= invmaster.invdt and (t.todt <= t.frmdt or t.todt >= invmaster.invdt)), 0) as r4
                  from invtran join invmaster on invmaster.sysno = invtran.sysno
                  where invtran.sysno = @sysno and invmaster.brnid = @brnid) r) x) g
where g.sysrec = invtran.sysrec;
delete from invtaxinfo where sysno = @sysno;
insert into invtaxinfo (sysno, taxid, prdvalue, taxamt, mrpamt, drnote, crnote, brnid, cgst, sgst, igst, cess)
select @sysno, invtran.taxid, sum(invtran.amt - invtran.taxsuf - invtran.saltax - invtran.othtax - invtran.edcess),
       sum(invtran.taxsuf + invtran.saltax + invtran.othtax + invtran.edcess),
       sum(case when invtran.unitid > 1 then invtran.mrp * 1.0 / invtran.unitid * (floor(invtran.qty) * invtran.unitid
                + round((invtran.qty - floor(invtran.qty)) * case @nmdec when 0 then 1 when 1 then 10 when 2 then 100 else 1000 end, 0))
                else invtran.mrp * invtran.qty end),
       0, 0, @brnid, sum(invtran.taxsuf), sum(invtran.saltax), sum(invtran.othtax), sum(invtran.edcess)
from invtran join invmaster on invmaster.sysno = invtran.sysno
where invtran.sysno = @sysno and invmaster.brnid = @brnid
group by invtran.taxid
END
GO

-- Order generation by company (Entry/OrderGenComp, Order Generation Company/Party): OrdReq's figures
-- for the products of the companies ticked under @rndnum in reptrn (all when none is ticked), each
-- with the supplier of its latest purchase bill (fn_sysid, Name, Town), by company and product.
CREATE PROCEDURE OrdSup @brnid int, @fdt varchar(20), @tdt varchar(20), @month int, @days int, @frml numeric(10,2), @show int, @shw int, @rndnum varchar(20)
AS
BEGIN
DECLARE @yr int;
SET @yr = case when month(convert(datetime, @tdt)) >= 4 then year(convert(datetime, @tdt)) else year(convert(datetime, @tdt)) - 1 end;
select c.*, case when c.avgsal > 0 then (c.ordqty + c.ordfree + c.clbal) / c.avgsal when c.ordqty + c.ordfree + c.clbal > 0 then 9999 else 0 end as lqday
from (select b.*, case when @show = 0 and b.schqty > 0 then b.ordqty / b.schqty * b.schfree else 0 end as ordfree
      from (select a.*, case when a.totreq <= a.clbal then 0
                             when @show = 0 and a.schqty > 0 then ceiling((a.totreq - a.clbal) / a.schqty) * a.schqty
                             when @shw = 0 and a.box > 1 then ceiling((a.totreq - a.clbal) / a.box) * a.box
                             else ceiling(a.totreq - a.clbal) end as ordqty
            from (select s.*, s.opbal + s.rqty + s.rfree - s.iqty - s.ifree as clbal, (s.opbal + s.rqty + s.rfree - s.iqty - s.ifree) * s.stkrate as clamt,
                         s.msale / (case when @month > 0 then @month else 1 end * 30.0) as avgsal,
                         s.msale / (case when @month > 0 then @month else 1 end * 30.0) * @days * (100 + @frml) / 100 as totreq,
                         fmaster.fname as Name, fmaster.town as Town
                  from (select stockinfo.sysprd, mfgmast.mfgname, stockinfo.prdname, stockinfo.prdpack, stockinfo.box, stockinfo.stkrate,
                               isnull((select sum(bt.opstk) from batchinfo bt where bt.sysprd = stockinfo.sysprd and bt.brnid = @brnid and bt.acyear = @yr), 0)
                                 + isnull((select sum(v.trnqty) from VStkStm v where v.sysprd = stockinfo.sysprd and v.brnid = @brnid and v.acyear = @yr and v.rcvdt < convert(datetime, @fdt)), 0) as opbal,
                               isnull(t.rqty, 0) as rqty, isnull(t.rfree, 0) as rfree, isnull(t.iqty, 0) as iqty, isnull(t.ifree, 0) as ifree, isnull(t.saleamt, 0) as saleamt,
                               isnull((select max(qty) from schmeinfo where schmeinfo.sysprd = stockinfo.sysprd and schmeinfo.brnid = @brnid), 0) as schqty,
                               isnull((select max(free) from schmeinfo where schmeinfo.sysprd = stockinfo.sysprd and schmeinfo.brnid = @brnid), 0) as schfree,
                               isnull(t.msale, 0) as msale, isnull(t.q1, 0) as q1, isnull(t.n1, 0) as n1, isnull(t.q2, 0) as q2, isnull(t.n2, 0) as n2, isnull(t.q3, 0) as q3, isnull(t.n3, 0) as n3, isnull(t.q4, 0) as q4, isnull(t.n4, 0) as n4, isnull(t.q5, 0) as q5, isnull(t.n5, 0) as n5, isnull(t.q6, 0) as q6, isnull(t.n6, 0) as n6, isnull(t.q7, 0) as q7, isnull(t.n7, 0) as n7, isnull(t.q8, 0) as q8, isnull(t.n8, 0) as n8, isnull(t.q9, 0) as q9, isnull(t.n9, 0) as n9, isnull(t.q10, 0) as q10, isnull(t.n10, 0) as n10, isnull(t.q11, 0) as q11, isnull(t.n11, 0) as n11, isnull(t.q12, 0) as q12, isnull(t.n12, 0) as n12,
                               convert(varchar(7), dateadd(month, 0, convert(datetime, @tdt)), 120) as mh1, convert(varchar(7), dateadd(month, -1, convert(datetime, @tdt)), 120) as mh2, convert(varchar(7), dateadd(month, -2, convert(datetime, @tdt)), 120) as mh3, convert(varchar(7), dateadd(month, -3, convert(datetime, @tdt)), 120) as mh4, convert(varchar(7), dateadd(month, -4, convert(datetime, @tdt)), 120) as mh5, convert(varchar(7), dateadd(month, -5, convert(datetime, @tdt)), 120) as mh6, convert(varchar(7), dateadd(month, -6, convert(datetime, @tdt)), 120) as mh7, convert(varchar(7), dateadd(month, -7, convert(datetime, @tdt)), 120) as mh8, convert(varchar(7), dateadd(month, -8, convert(datetime, @tdt)), 120) as mh9, convert(varchar(7), dateadd(month, -9, convert(datetime, @tdt)), 120) as mh10, convert(varchar(7), dateadd(month, -10, convert(datetime, @tdt)), 120) as mh11, convert(varchar(7), dateadd(month, -11, convert(datetime, @tdt)), 120) as mh12,
                               isnull((select top 1 m.fn_sysid from invtran x join invmaster m on m.sysno = x.sysno join batchinfo bx on bx.batchid = x.batchid
                                       where bx.sysprd = stockinfo.sysprd and m.vctype = 5 and m.brnid = @brnid
                                       order by m.invdt desc, m.sysno desc), 0) as fn_sysid
                        from stockinfo
                        left join mfgmast on mfgmast.mfgid = stockinfo.mfgid
                        left join (select batchinfo.sysprd,
       sum(case when invtran.stype not in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt) then invtran.qty else 0 end) as rqty,
       sum(case when invtran.stype not in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt) then invtran.free else 0 end) as rfree,
       sum(case when invtran.stype in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt) then invtran.qty else 0 end) as iqty,
       sum(case when invtran.stype in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt) then invtran.free else 0 end) as ifree,
       sum(case when invtran.stype in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt) then invtran.amt else 0 end) as saleamt,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) >= 0 and datediff(month, invmaster.invdt, convert(datetime, @tdt)) < @month then invtran.qty else 0 end) as msale,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 0 then invtran.qty else 0 end) as q1, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 0 then invtran.free else 0 end) as n1,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 1 then invtran.qty else 0 end) as q2, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 1 then invtran.free else 0 end) as n2,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 2 then invtran.qty else 0 end) as q3, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 2 then invtran.free else 0 end) as n3,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 3 then invtran.qty else 0 end) as q4, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 3 then invtran.free else 0 end) as n4,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 4 then invtran.qty else 0 end) as q5, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 4 then invtran.free else 0 end) as n5,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 5 then invtran.qty else 0 end) as q6, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 5 then invtran.free else 0 end) as n6,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 6 then invtran.qty else 0 end) as q7, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 6 then invtran.free else 0 end) as n7,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 7 then invtran.qty else 0 end) as q8, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 7 then invtran.free else 0 end) as n8,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 8 then invtran.qty else 0 end) as q9, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 8 then invtran.free else 0 end) as n9,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 9 then invtran.qty else 0 end) as q10, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 9 then invtran.free else 0 end) as n10,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 10 then invtran.qty else 0 end) as q11, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 10 then invtran.free else 0 end) as n11,
       sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 11 then invtran.qty else 0 end) as q12, sum(case when invtran.stype in (1,4) and datediff(month, invmaster.invdt, convert(datetime, @tdt)) = 11 then invtran.free else 0 end) as n12
                                   from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo on batchinfo.batchid = invtran.batchid
                                   where invmaster.brnid = @brnid and invmaster.invdt <= convert(datetime, @tdt)
                                   group by batchinfo.sysprd) t on t.sysprd = stockinfo.sysprd
                        where stockinfo.brnid = @brnid and (not exists (select 1 from reptrn where reptrn.sysrep = @rndnum) or stockinfo.mfgid in (select reptrn.sysid from reptrn where reptrn.sysrep = @rndnum))
                          and (not exists (select 1 from reptrn where sysrep = @rndnum) or stockinfo.mfgid in (select sysid from reptrn where sysrep = @rndnum))) s
                  left join fmaster on fmaster.fn_sysid = s.fn_sysid) a) b) c
order by c.mfgname, c.prdname, c.prdpack
END
GO

-- Companies of a supplier (Entry/OrderGenComp's company list, for the party picked by its
-- fn_sysid): the companies whose products the party supplied on a purchase bill or was ordered on a
-- purchase order (all companies when no party is given), with the date of the last such order
-- (orddt, dd/MM/yyyy, '' when none) and mark 1 when there is one.
CREATE PROCEDURE mfglst @fname bigint
AS
select mfgmast.mfgid, mfgmast.mfgname,
       isnull((select convert(varchar(10), max(ordermast.orddt), 103) from ordermast join ordertran on ordertran.OrdId = ordermast.OrdId
               join stockinfo on stockinfo.sysprd = ordertran.sysprd
               where ordermast.fn_sysid = @fname and ordermast.vctype = 5 and stockinfo.mfgid = mfgmast.mfgid), '') as orddt,
       case when exists (select 1 from ordermast join ordertran on ordertran.OrdId = ordermast.OrdId join stockinfo on stockinfo.sysprd = ordertran.sysprd
                         where ordermast.fn_sysid = @fname and ordermast.vctype = 5 and stockinfo.mfgid = mfgmast.mfgid) then 1 else 0 end as mark
from mfgmast
where @fname is null
   or exists (select 1 from invmaster join invtran on invtran.sysno = invmaster.sysno join batchinfo on batchinfo.batchid = invtran.batchid
              join stockinfo on stockinfo.sysprd = batchinfo.sysprd
              where invmaster.fn_sysid = @fname and invmaster.vctype = 5 and stockinfo.mfgid = mfgmast.mfgid)
   or exists (select 1 from ordermast join ordertran on ordertran.OrdId = ordermast.OrdId join stockinfo on stockinfo.sysprd = ordertran.sysprd
              where ordermast.fn_sysid = @fname and ordermast.vctype = 5 and stockinfo.mfgid = mfgmast.mfgid)
order by mfgmast.mfgname
GO

-- Bill to Bill Statement (Reports/BillToBillRpt): B2B_REP's bill-by-bill outstanding of the year, as
-- of today, for every party of the group named @grpname whose line (area) is the one named
-- @linename or one ticked in reptrn (type_id 1); by party, oldest bill first. The screen stamps the
-- as-on date on the rows itself.
CREATE PROCEDURE b2brep @linename varchar(50), @grpname varchar(50), @acyear int, @brnid int
AS
select z.fn_sysid, z.fname, z.town, z.groupname, z.linename, z.telno, z.Slno, z.sysno, z.vctype, z.Invno, z.Date,
       convert(varchar(10), z.Date, 103) as fdate, z.pydis, z.invamt,
       case when z.cumdr - z.paid < z.invamt then z.cumdr - z.paid else z.invamt end as balamt, z.cumdr - z.paid as cumbal,
       datediff(day, z.Date, getdate()) as Nodays
from (select p.*, r.Slno, r.sysno, r.vctype, r.Invno, r.Date, r.pydis,
             p.sign * case when r.kind = 0 then p.opbal else r.amt end as invamt,
             case when r.kind = 0 then p.sign * p.opbal
                  else case when p.sign * p.opbal > 0 then p.sign * p.opbal else 0 end
                       + (select sum(p.sign * ((g.dramt + g.cadr) - (g.cramt + g.cacr))) from fintran g where g.fn_sysid = p.fn_sysid and g.brnid = @brnid and g.acyear = @acyear
                          and p.sign * ((g.dramt + g.cadr) - (g.cramt + g.cacr)) > 0 and (g.fdate < r.Date or (g.fdate = r.Date and g.slid <= r.Slno))) end as cumdr
      from (select s.*, case when s.sign * s.opbal < 0 then 0 - s.sign * s.opbal else 0 end
                        + isnull((select sum(s.sign * ((f.cramt + f.cacr) - (f.dramt + f.cadr))) from fintran f where f.fn_sysid = s.fn_sysid and f.brnid = @brnid and f.acyear = @acyear
                                  and s.sign * ((f.dramt + f.cadr) - (f.cramt + f.cacr)) < 0), 0) as paid
            from (select o.*, case when o.opbal + isnull((select sum((f.dramt + f.cadr) - (f.cramt + f.cacr)) from fintran f where f.fn_sysid = o.fn_sysid and f.brnid = @brnid and f.acyear = @acyear), 0) < 0
                                   then -1 else 1 end as sign
                  from (select fmaster.fn_sysid, fmaster.fname, fmaster.town, groupinfo.groupname, lineinfo.linename, fmaster.telno,
                               isnull((select sum(fmtran.opbal) from fmtran where fmtran.fn_sysid = fmaster.fn_sysid and fmtran.acyear = @acyear), 0) as opbal
                        from fmaster join groupinfo on groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid
                        left join lineinfo on lineinfo.lineid = fmaster.areaid and lineinfo.brnid = fmaster.brnid
                        where fmaster.brnid = @brnid and groupinfo.groupname = @grpname
                          and (lineinfo.linename = @linename or fmaster.areaid in (select sysid from reptrn where type_id = 1))) o) s) p
      join (select fmaster.fn_sysid, 0 as kind, 0 as Slno, 0 as sysno, 0 as vctype, 'Opening' as Invno,
                   convert(datetime, cast(@acyear as varchar(4)) + '-04-01') as Date, 0 as pydis, 0 as amt
            from fmaster where fmaster.brnid = @brnid
            union all
            select f.fn_sysid, 1, f.slid, f.sysno, f.vctype, f.voucherNo, f.fdate, f.pydis, (f.dramt + f.cadr) - (f.cramt + f.cacr)
            from fintran f where f.brnid = @brnid and f.acyear = @acyear) r on r.fn_sysid = p.fn_sysid) z
where z.invamt > 0 and z.cumdr - z.paid > 0
order by z.fname, z.fn_sysid, z.Date, z.Slno
GO

-- Ledger with details (Reports/PtyLeger and GenLeger with Details ticked, BankStatement): ProPtyLeger's
-- entries, each bill entry (the bill of its sysno and voucher type) once for each of its item lines
-- with the product, batch, quantity, free, rate and amount of the line; the entry's debit and credit
-- stand on its first line only, so the screen's running balance counts them once.
CREATE PROCEDURE ProPtyLegerDtls @fdt varchar(20), @tdt varchar(20), @acyear int, @brnid int, @fnsysid bigint
AS
select fmaster.fn_sysid, fmaster.fname as Name, fmaster.town as Town, convert(varchar(10), fintran.fdate, 103) as Date, fintran.sys as Sys, fintran.voucherNo as [Voucher No], fmaster.add1 as addr1, fintran.vctype as Vctype, fintran.stype as Stype,
       fintran.remarks as Remarks, case when isnull(d.ln, 1) = 1 then (fintran.dramt + fintran.cadr) else 0 end as Debit,
       case when isnull(d.ln, 1) = 1 then (fintran.cramt + fintran.cacr) else 0 end as Credit, fintran.ide, fintran.trnsysid,
       fmtran.opbal + isnull((select sum((f.dramt + f.cadr) - (f.cramt + f.cacr)) from ledgtran f where f.fn_sysid = fmaster.fn_sysid and f.brnid = @brnid and f.acyear = @acyear and f.fdate < convert(datetime, @fdt)), 0) as OBal,
       fmtran.opbal + isnull((select sum((f.dramt + f.cadr) - (f.cramt + f.cacr)) from ledgtran f where f.fn_sysid = fmaster.fn_sysid and f.brnid = @brnid and f.acyear = @acyear
                              and (f.fdate < fintran.fdate or (f.fdate = fintran.fdate and f.slid <= fintran.slid))), 0) as Balance,
       fmtran.opbal + isnull((select sum((f.dramt + f.cadr) - (f.cramt + f.cacr)) from ledgtran f where f.fn_sysid = fmaster.fn_sysid and f.brnid = @brnid and f.acyear = @acyear and f.fdate <= convert(datetime, @tdt)), 0) as CBal,
       invmaster.invno as InvNo, d.prdname as PrdName, d.prdpack as PrdPack, d.batchno as BatchNo, d.qty as Qty, d.free as Free, d.rate as Rate, d.amt as Amt
from ledgtran fintran join fmaster on fmaster.fn_sysid = fintran.fn_sysid
join fmtran on fmtran.fn_sysid = fmaster.fn_sysid and fmtran.acyear = fintran.acyear
left join invmaster on invmaster.sysno = fintran.sysno and invmaster.vctype = fintran.vctype and fintran.sysno <> 0
left join (select invtran.sysno, row_number() over (partition by invtran.sysno order by invtran.slno, invtran.sysrec) as ln,
                  stockinfo.prdname, stockinfo.prdpack, invtran.batchno, invtran.qty, invtran.free,
                  case when invtran.stype in (1,4) then invtran.retrate else invtran.prate end as rate, invtran.amt
           from invtran join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd) d on d.sysno = invmaster.sysno
where fintran.fn_sysid = @fnsysid and fintran.brnid = @brnid and fintran.acyear = @acyear
  and fintran.fdate >= convert(datetime, @fdt) and fintran.fdate <= convert(datetime, @tdt)
order by fintran.fdate, fintran.slid, d.ln
GO

-- Auto invoice (Reports/AutoInvoice, AutoInvoiceJwl, Generate): cash sale bills of voucher type
-- @vctype dated @invdt, made from the year's stock, until the type's sales from @frmdt to @todt reach
-- @totamt (or the stock runs out). The stock is taken in lots of whole packs worth about @peramt at
-- the batch's sale rate less @disper percent, a lot of each batch in turn (by batchid); lots go to
-- bills in turn, a new bill each @peramt of value, numbered on from the type's sale series
-- (RETAILINVCE, LC_RETAILINVCE for 16), whose counter moves to the last. Lines are tax inclusive,
-- local (CGST and SGST of the product's sale tax), with the bill's tax rows as GstSaleTaxUpdSingle
-- makes them, and carry the HSN code as the sale screens' lines do (the batch's, else the product's:
-- the invtran trigger sets the product's code from the line's).
CREATE PROCEDURE auto_inv @brnid int, @acyear int, @frmdt varchar(20), @todt varchar(20), @totamt numeric(15,2), @peramt numeric(15,2),
    @disper numeric(10,2), @vctype int, @invdt varchar(20)
AS
BEGIN
DECLARE @need numeric(15,2);
DECLARE @first bigint;
DECLARE @cnt int;
DECLARE @pfx varchar(20);
DECLARE @last int;
SET @need = @totamt - isnull((select sum(invamt) from invmaster where brnid = @brnid and acyear = @acyear and vctype = @vctype
                              and invdt >= convert(datetime, @frmdt) and invdt <= convert(datetime, @todt)), 0);
SET @first = isnull((select max(sysno) from invmaster), 0);
SET @cnt = isnull((select top 1 vchcounter from sysinfo where brnid = @brnid and acyear = @acyear
                   and vchname = case when @vctype = 16 then 'LC_RETAILINVCE' else 'RETAILINVCE' end order by macabr), 0);
SET @pfx = isnull((select top 1 rtrim(vchprefix) + rtrim(macabr) from sysinfo where brnid = @brnid and acyear = @acyear
                   and vchname = case when @vctype = 16 then 'LC_RETAILINVCE' else 'RETAILINVCE' end order by macabr), '');
IF @need > 0 AND @peramt > 0
BEGIN
DROP TABLE IF EXISTS #autolots;
CREATE TABLE #autolots (ln int identity(1, 1), batchid bigint, n int, nrate numeric(15, 5), k int, qty numeric(15, 5), slno int);
WITH v AS (select b.batchid, b.retrate * (100 - @disper) / 100.0 as nrate, floor(b.clstk) as stk, ceiling(@peramt / (b.retrate * (100 - @disper) / 100.0)) as u
           from batchinfo b where b.brnid = @brnid and b.acyear = @acyear and b.clstk >= 1 and b.retrate > 0 and @disper < 100),
     c AS (select v.batchid, 1 as n from v union all select c.batchid, c.n + 1 from c join v on v.batchid = c.batchid where c.n * v.u < v.stk),
     w AS (select c.batchid, c.n, v.nrate, case when v.stk - (c.n - 1) * v.u < v.u then v.stk - (c.n - 1) * v.u else v.u end as q from c join v on v.batchid = c.batchid),
     l AS (select w.*, sum(w.q * w.nrate) over (order by w.n, w.batchid) - w.q * w.nrate as before from w),
     x AS (select l.batchid, l.n, l.nrate, floor(l.before / @peramt) + 1 as k,
                  case when l.before + l.q * l.nrate <= @need then l.q else ceiling((@need - l.before) / l.nrate) end as qty
           from l where l.before < @need)
insert into #autolots (batchid, n, nrate, k, qty, slno)
select x.batchid, x.n, x.nrate, x.k, x.qty, row_number() over (partition by x.k order by x.n, x.batchid) from x order by x.k, x.n, x.batchid;
insert into invmaster (sys, invno, invdt, rcvdt, duedt, chdt, vctype, invtype, invform, ltincl, cacr, name, acyear, brnid, macabr, discper, usrdt)
select distinct @pfx + right('000000' + convert(varchar(10), @cnt + x.k), 6), @pfx + right('000000' + convert(varchar(10), @cnt + x.k), 6),
       convert(datetime, @invdt), convert(datetime, @invdt), convert(datetime, @invdt), convert(datetime, @invdt), @vctype, 2, 1, 1, 2, 'CASH',
       @acyear, @brnid, (select top 1 macabr from sysinfo where brnid = @brnid and acyear = @acyear order by macabr), @disper, getdate()
from #autolots x;
-- each line its own insert, as the invtran trigger reads one line a statement
DECLARE @ln int;
SET @ln = (select min(ln) from #autolots);
WHILE @ln is not null
BEGIN
insert into invtran (sysno, slno, batchid, batchno, expmnth, mrp, prate, stkrate, retrate, unitid, qty, free, rq, disper, disamnt, amt, taxid, stype,
                     taxsuf, saltax, othtax, edcess, brnid, usrdt, hsncode)
select y.sysno, y.slno, y.batchid, y.batchno, y.expmnth, y.mrp, y.prate, y.stkrate, y.retrate, y.unitid, y.qty, 0, y.rq, @disper, y.rq - y.amt, y.amt, y.taxid, 1,
       round(y.amt * 100.0 / (100.0 + y.r1 + y.r2 + y.r4) * y.r1 / 100.0, 2), round(y.amt * 100.0 / (100.0 + y.r1 + y.r2 + y.r4) * y.r2 / 100.0, 2), 0,
       round(y.amt * 100.0 / (100.0 + y.r1 + y.r2 + y.r4) * y.r4 / 100.0, 2), @brnid, getdate(), y.hsncode
from (select invmaster.sysno, x.slno, x.batchid, b.batchno, b.expmnth, b.mrp, b.prate,
             b.stkrate, b.retrate, isnull(stockinfo.unitid, 1) as unitid, x.qty, round(x.qty * b.retrate, 2) as rq, round(x.qty * x.nrate, 2) as amt,
             isnull(stkgroup.staxid, 0) as taxid, case when rtrim(isnull(b.hsncode, '')) <> '' then b.hsncode else stockinfo.hsncode end as hsncode,
             isnull((select sum(t.taxrt) from taxinfo t where t.taxid = stkgroup.staxid and t.txorder = 1 and t.frmdt <= convert(datetime, @invdt) and (t.todt <= t.frmdt or t.todt >= convert(datetime, @invdt))), 0) as r1,
             isnull((select sum(t.taxrt) from taxinfo t where t.taxid = stkgroup.staxid and t.txorder = 2 and t.frmdt <= convert(datetime, @invdt) and (t.todt <= t.frmdt or t.todt >= convert(datetime, @invdt))), 0) as r2,
             isnull((select sum(t.taxrt) from taxinfo t where t.taxid = stkgroup.staxid and t.txorder = 4 and t.frmdt <= convert(datetime, @invdt) and (t.todt <= t.frmdt or t.todt >= convert(datetime, @invdt))), 0) as r4
      from #autolots x join batchinfo b on b.batchid = x.batchid
      join invmaster on invmaster.invno = @pfx + right('000000' + convert(varchar(10), @cnt + x.k), 6) and invmaster.sysno > @first
                    and invmaster.brnid = @brnid and invmaster.acyear = @acyear and invmaster.vctype = @vctype
      left join stockinfo on stockinfo.sysprd = b.sysprd
      left join stkgroup on stkgroup.stkgrpid = stockinfo.stkgrpid
      where x.ln = @ln) y;
SET @ln = (select min(ln) from #autolots where ln > @ln)
END
DROP TABLE #autolots;
update invmaster set invamt = isnull((select sum(amt) from invtran where invtran.sysno = invmaster.sysno), 0),
       saletax = isnull((select sum(taxsuf + saltax + edcess) from invtran where invtran.sysno = invmaster.sysno), 0)
where sysno > @first and brnid = @brnid and acyear = @acyear and vctype = @vctype;
insert into invtaxinfo (sysno, taxid, prdvalue, taxamt, mrpamt, drnote, crnote, brnid, cgst, sgst, igst, cess)
select invtran.sysno, invtran.taxid, sum(invtran.amt - invtran.taxsuf - invtran.saltax - invtran.edcess), sum(invtran.taxsuf + invtran.saltax + invtran.edcess),
       sum(invtran.mrp * invtran.qty), 0, 0, @brnid, sum(invtran.taxsuf), sum(invtran.saltax), 0, sum(invtran.edcess)
from invtran join invmaster on invmaster.sysno = invtran.sysno
where invmaster.sysno > @first and invmaster.brnid = @brnid and invmaster.acyear = @acyear and invmaster.vctype = @vctype
group by invtran.sysno, invtran.taxid;
SET @last = isnull((select max(cast(right(invno, 6) as int)) from invmaster where sysno > @first and brnid = @brnid and acyear = @acyear and vctype = @vctype), @cnt);
update sysinfo set vchcounter = @last
where brnid = @brnid and acyear = @acyear and vchname = case when @vctype = 16 then 'LC_RETAILINVCE' else 'RETAILINVCE' end
  and rtrim(vchprefix) + rtrim(macabr) = @pfx
END
END
GO

-- Party-wise bill numbers (LoginFrm/MenuSetup, Bill Setup, party's Update): one row whose Query
-- column the screen then runs: it numbers the party's party-wise sale bills (invtype 4, voucher types
-- 1 and 16) of the year again from 1 in date order, as @macabr and six digits, and sets the party's
-- bill counter (fmtran.bilcnt) to their count.
CREATE PROCEDURE ParyBillNoGen @brnid int, @macabr varchar(2), @acyear int, @fn_sysid bigint
AS
select 'update invmaster set invno = ''' + replace(rtrim(isnull(@macabr, '')), '''', '''''') + ''' + right(''000000'' + convert(varchar(10), '
       + '(select count(*) from invmaster b where b.brnid = invmaster.brnid and b.acyear = invmaster.acyear and b.fn_sysid = invmaster.fn_sysid'
       + ' and b.invtype = 4 and b.vctype in (1, 16) and (b.invdt < invmaster.invdt or (b.invdt = invmaster.invdt and b.sysno <= invmaster.sysno)))), 6)'
       + ' where brnid = ' + convert(varchar(10), @brnid) + ' and acyear = ' + convert(varchar(10), @acyear) + ' and fn_sysid = ' + convert(varchar(20), @fn_sysid)
       + ' and invtype = 4 and vctype in (1, 16);'
       + ' update fmtran set bilcnt = (select count(*) from invmaster where brnid = ' + convert(varchar(10), @brnid) + ' and acyear = ' + convert(varchar(10), @acyear)
       + ' and fn_sysid = ' + convert(varchar(20), @fn_sysid) + ' and invtype = 4 and vctype in (1, 16))'
       + ' where fn_sysid = ' + convert(varchar(20), @fn_sysid) + ' and acyear = ' + convert(varchar(10), @acyear) as Query
GO

-- Continuous system numbers (LoginFrm/MenuSetup, Bill Setup, Generate Continuos Sys): one row whose
-- Query column the screen then runs: it gives the year's sale bills (voucher types 1 and 16) of the
-- branch the system numbers @prefix and six digits from 1 in date order.
CREATE PROCEDURE ProGenerateOrderSys @brnid int, @acyear int, @prefix varchar(10)
AS
select 'update invmaster set sys = ''' + replace(rtrim(isnull(@prefix, '')), '''', '''''') + ''' + right(''000000'' + convert(varchar(10), '
       + '(select count(*) from invmaster b where b.brnid = invmaster.brnid and b.acyear = invmaster.acyear and b.vctype in (1, 16)'
       + ' and (b.invdt < invmaster.invdt or (b.invdt = invmaster.invdt and b.sysno <= invmaster.sysno)))), 6)'
       + ' where brnid = ' + convert(varchar(10), @brnid) + ' and acyear = ' + convert(varchar(10), @acyear) + ' and vctype in (1, 16)' as Query
GO

-- Order to sale (Entry/OrderAdv, orders ticked in its find): the sale bill of voucher type @vctype
-- (bill type @invtype, number @invno, system number @sys) for order @ordid, dated today, with the
-- order's customer details (party @fn_sysid) and each line's quantity still to be supplied (at most
-- the batch's stock when @stkflg is 2: negative stock not allowed), its amounts in proportion; the
-- order lines' supplied quantity (sqty) goes up and the order is marked delivered (OrdDel 1) with the
-- bill's sysno, which takes it out of the finds; the bill's tax as GstSaleTaxUpdSingle works it. One
-- row: the bill's sysno and number. An order line keeps its product in batchid (the screen saves
-- ColPrdid there and reads it back as stockinfo.sysprd) and its batch number in batchno: the line's
-- batch is the product's batch of that number in the branch.
CREATE PROCEDURE ProOrd2Sale @ordid bigint, @invno varchar(20), @brnid int, @stkflg int, @invtype int, @vchcounter int, @vctype int,
    @fn_sysid bigint, @sys varchar(15), @syscnt int, @macabr varchar(2)
AS
BEGIN
DECLARE @sysno bigint;
insert into invmaster (sys, invno, invdt, rcvdt, duedt, chdt, vctype, invtype, invform, ltincl, cacr, fn_sysid, name, addr1, addr2, town, mobile, tin, licno,
                       discper, slm_id, orderno, orderdt, acyear, brnid, usrid, macabr, usrdt)
select @sys, @invno, convert(date, getdate()), convert(date, getdate()), convert(date, getdate()), convert(date, getdate()), @vctype, @invtype, ordermast.invform,
       ordermast.ltincl, ordermast.cacr, @fn_sysid, ordermast.name, ordermast.addr1, ordermast.addr2, ordermast.town, ordermast.mobile, ordermast.tin, ordermast.licno,
       ordermast.discper, ordermast.slm_id, ordermast.OrdNo, ordermast.OrdDt, ordermast.Acyear, @brnid, ordermast.Usrid, @macabr, getdate()
from ordermast where ordermast.OrdId = @ordid and ordermast.Brnid = @brnid;
SET @sysno = scope_identity();
-- each line its own insert, as the invtran trigger reads one line a statement
DECLARE @sl bigint;
SET @sl = (select min(slno) from ordertran where OrdId = @ordid and @sysno is not null);
WHILE @sl is not null
BEGIN
insert into invtran (sysno, slno, batchid, batchno, expmnth, mrp, prate, stkrate, trnrate, retrate, unitid, qty, free, rq, disper, disamnt, sqper, sqamt,
                     spldisamt, amt, taxid, stype, remarks, fn_sysid, txbfdis, slmid, ratevar, actualrt, brnid, usrid, usrdt)
select @sysno, (select count(*) from invtran where invtran.sysno = @sysno) + 1, o.bid, batchinfo.batchno, batchinfo.expmnth, o.mrp, o.prate, o.stkrate, o.trnrate, o.retrate, o.unitid,
       o.q, o.free, round(o.rq * o.f, 2), o.disper, round(o.disamnt * o.f, 2), o.sqper, round(o.sqamt * o.f, 2), round(o.spldisamt * o.f, 2),
       round(o.amt * o.f, 2), o.taxid, case when o.stype = 0 then 1 else o.stype end, o.remarks, @fn_sysid, o.txbfdis, o.slmid, o.RateVar, o.ActualRt,
       @brnid, o.Usrid, getdate()
from (select t.*, case when t.qty = 0 then 1.0 else t.q * 1.0 / t.qty end as f
      from (select l.*, case when @stkflg = 2 and l.qty - l.SQty > (select case when clstk > 0 then clstk else 0 end from batchinfo where batchid = l.bid)
                             then (select case when clstk > 0 then clstk else 0 end from batchinfo where batchid = l.bid)
                             else l.qty - l.SQty end as q
            from (select ordertran.*, (select max(b.batchid) from batchinfo b where b.sysprd = ordertran.batchid and b.batchno = ordertran.batchno and b.brnid = @brnid) as bid
                  from ordertran where ordertran.OrdId = @ordid and ordertran.slno = @sl) l) t) o
left join batchinfo on batchinfo.batchid = o.bid
where o.q + o.free > 0;
SET @sl = (select min(slno) from ordertran where OrdId = @ordid and slno > @sl)
END
update ordertran set SQty = SQty + isnull((select sum(invtran.qty) from invtran join batchinfo b on b.batchid = invtran.batchid
                                           where invtran.sysno = @sysno and b.sysprd = ordertran.batchid and b.batchno = ordertran.batchno), 0)
where OrdId = @ordid and @sysno is not null;
update ordermast set OrdDel = 1, sysno = convert(varchar(20), @sysno) where OrdId = @ordid and @sysno is not null;
update invmaster set invamt = isnull((select sum(amt) from invtran where invtran.sysno = @sysno), 0) where sysno = @sysno;
IF @sysno is not null
    EXEC GstSaleTaxUpdSingle @brnid, 3, @sysno;
select @sysno as sysno, @invno as invno
END
GO

-- Purchase to sale (Entry/PurchaseReturn, PurchaseChallan, DebitNotePur, RCMSalesRTN, PurRtnAllParty1,
-- PurchaseAdvSqlite: "Purchase to sale"): a sale bill (voucher type 1, dated today, number @billno,
-- system number @sysg, bill type @gsttype: 1 tax invoice for a party with a GSTIN, 2 retail) to party
-- @sfn_sysid of the purchase bill @sysno's lines, each at the rate chosen by @ratepara (1 sale rate,
-- 2 MRP, 3 purchase rate, 4 transfer rate, 5 rate 1, 6 rate 2) a pack (qty is packs and loose units
-- after the point, as dbo.l2q writes it with 3 places) less @p2sdisc percent, tax inclusive;
-- the bill's tax as GstSaleTaxUpdSingle works it. One row: the sale's sysno and number.
CREATE PROCEDURE PurToSales @sysno bigint, @sysg varchar(15), @userid int, @ratepara int, @p2sdisc numeric(10,2), @billno varchar(20),
    @gsttype int, @sfn_sysid bigint
AS
BEGIN
DECLARE @sale bigint;
DECLARE @brnid int;
insert into invmaster (sys, invno, invdt, rcvdt, duedt, chdt, vctype, invtype, invform, ltincl, cacr, fn_sysid, name, addr1, addr2, town, mobile, tin,
                       discper, orderno, acyear, brnid, usrid, macabr, usrdt)
select @sysg, @billno, convert(date, getdate()), convert(date, getdate()), convert(date, getdate()), convert(date, getdate()), 1, @gsttype, 1, 1,
       case when fmaster.alowcr = 1 then 1 else 2 end, fmaster.fn_sysid, fmaster.fname, fmaster.add1, fmaster.add2, fmaster.town, fmaster.mobile, fmaster.tin,
       @p2sdisc, p.invno, p.acyear, p.brnid, @userid, p.macabr, getdate()
from invmaster p join fmaster on fmaster.fn_sysid = @sfn_sysid
where p.sysno = @sysno;
SET @sale = scope_identity();
SET @brnid = (select brnid from invmaster where sysno = @sale);
insert into invtran (sysno, slno, batchid, batchno, expmnth, mrp, prate, stkrate, trnrate, retrate, rate1, rate2, unitid, qty, free, rq, disper, disamnt, amt,
                     taxid, stype, fn_sysid, brnid, usrid, usrdt)
select @sale, row_number() over (order by r.slno, r.sysrec), r.batchid, r.batchno, r.expmnth, r.mrp, r.prate, r.stkrate, r.trnrate, r.rate, r.rate1, r.rate2,
       r.unitid, r.qty, r.free, round(r.rate * r.packs, 2), @p2sdisc, round(r.rate * r.packs * @p2sdisc / 100.0, 2),
       round(r.rate * r.packs * (100 - @p2sdisc) / 100.0, 2), r.taxid, 1, @sfn_sysid, r.brnid, @userid, getdate()
from (select invtran.*, case when invtran.unitid > 1 then floor(invtran.qty) + (invtran.qty - floor(invtran.qty)) * 1000.0 / invtran.unitid else invtran.qty end as packs,
             case @ratepara when 2 then invtran.mrp when 3 then invtran.prate when 4 then invtran.trnrate when 5 then invtran.rate1
                            when 6 then invtran.rate2 else invtran.retrate end as rate
      from invtran where invtran.sysno = @sysno and invtran.qty + invtran.free > 0) r
where @sale is not null;
update invmaster set invamt = isnull((select sum(amt) from invtran where invtran.sysno = @sale), 0) where sysno = @sale;
IF @sale is not null
    EXEC GstSaleTaxUpdSingle @brnid, 3, @sale;
select @sale as sysno, @billno as invno
END
GO

-- Stock set from the product list (Admin/PrdMastBBank, Save): the product's closing stock of the
-- year becomes @clstk and its free stock @clfrstk. The difference to the stock its batches of the
-- year hold (in loose units, as dbo.q2l reads a quantity of unit @unitid) goes onto batch @batchid
-- (when 0, the product's latest batch of the year, made when it has none) as a stock adjustment
-- (voucher type 13, a stype 10 line of the difference, dated today) as the Stock Adjustment screen
-- records one: the invtran trigger moves the batch's and the product's closing stock by the line.
-- The free stock, which the trigger does not keep, is set here.
CREATE PROCEDURE ProStkAdj @sysprd bigint, @batchid bigint, @clstk numeric(13,5), @clfrstk numeric(13,5), @mode int, @brnid int, @acyear int,
    @usrid int, @unitid int
AS
BEGIN
DECLARE @bid bigint;
DECLARE @diff numeric(13,5);
DECLARE @frdiff numeric(13,5);
DECLARE @sysno bigint;
DECLARE @nmdec int;
SET @nmdec = isnull((select max(nmdec) from company where brnid = @brnid), 3);
SET @bid = case when @batchid > 0 then @batchid
                else isnull((select max(batchid) from batchinfo where sysprd = @sysprd and brnid = @brnid and acyear = @acyear), 0) end;
IF @bid = 0
BEGIN
    insert into batchinfo (sysprd, brnid, acyear, batchno, mrp, prate, stkrate, retrate, saldis, purdis, usrdt)
    select sysprd, @brnid, @acyear, '', mrp, prate, stkrate, retrate, saldis, purdis, getdate() from stockinfo where sysprd = @sysprd;
    SET @bid = isnull((select max(batchid) from batchinfo where sysprd = @sysprd and brnid = @brnid and acyear = @acyear), 0)
END
SET @diff = dbo.l2q(dbo.q2l(@clstk, @unitid, @nmdec)
    - isnull((select sum(dbo.q2l(clstk, @unitid, @nmdec)) from batchinfo where sysprd = @sysprd and brnid = @brnid and acyear = @acyear), 0), @unitid, @nmdec);
SET @frdiff = @clfrstk - isnull((select sum(clfrstk) from batchinfo where sysprd = @sysprd and brnid = @brnid and acyear = @acyear), 0);
IF @diff <> 0 AND @bid > 0
BEGIN
    insert into invmaster (vctype, acyear, usrid, brnid, invdt, rcvdt, duedt, chdt, usrdt)
    values (13, @acyear, @usrid, @brnid, convert(date, getdate()), convert(date, getdate()), convert(date, getdate()), convert(date, getdate()), getdate());
    SET @sysno = scope_identity();
    insert into invtran (sysno, slno, batchid, batchno, expmnth, mrp, retrate, prate, qty, stype, usrid, brnid, unitid, hsncode, usrdt)
    select @sysno, 1, batchinfo.batchid, batchinfo.batchno, batchinfo.expmnth, batchinfo.mrp, batchinfo.retrate, batchinfo.prate, @diff, 10, @usrid, @brnid, @unitid,
           isnull(stockinfo.hsncode, ''), getdate()
    from batchinfo left join stockinfo on stockinfo.sysprd = batchinfo.sysprd where batchinfo.batchid = @bid
END
update batchinfo set clfrstk = clfrstk + @frdiff, usrdt = getdate() where batchid = @bid;
update stockinfo set clfrstk = @clfrstk where sysprd = @sysprd
END
GO

-- Short expiry to defective (Entry/ShortExp, All to Defective): the batches ticked in reptrn that are
-- of the branch and year, in stock and expire (expmnth MM/YY) within @months months go to defective
-- stock whole, through one stock voucher (voucher type 13, dated today) with a line of type 3
-- (salable to defective) of the batch's closing stock for each, as the screen's Transfer to
-- Defective writes them; the invtran trigger moves each line's stock from clstk to cldfstk. The
-- trigger reads one line a statement, so each line is its own insert.
CREATE PROCEDURE exp2def @brnid int, @acyear int, @months int
AS
BEGIN
DECLARE @sysno bigint;
DECLARE @bid bigint;
DECLARE @slno int;
SET @bid = (select min(batchid) from batchinfo where batchid in (select sysid from reptrn) and brnid = @brnid and acyear = @acyear and clstk > 0 and expmnth like '__/__'
            and (2000 + cast(right(expmnth, 2) as int)) * 12 + cast(left(expmnth, 2) as int) <= year(getdate()) * 12 + month(getdate()) + @months);
IF @bid is not null
BEGIN
    insert into invmaster (vctype, acyear, brnid, invdt, rcvdt, duedt, chdt, rem, usrdt)
    values (13, @acyear, @brnid, convert(date, getdate()), convert(date, getdate()), convert(date, getdate()), convert(date, getdate()), 'Short expiry to defective', getdate());
    SET @sysno = scope_identity();
    SET @slno = 0;
    WHILE @bid is not null
    BEGIN
        SET @slno = @slno + 1;
        insert into invtran (sysno, slno, batchid, batchno, expmnth, mrp, retrate, prate, qty, stype, brnid, unitid, hsncode, usrdt)
        select @sysno, @slno, batchinfo.batchid, batchinfo.batchno, batchinfo.expmnth, batchinfo.mrp, batchinfo.retrate, batchinfo.prate, batchinfo.clstk, 3, @brnid,
               isnull(stockinfo.unitid, 1), isnull(stockinfo.hsncode, ''), getdate()
        from batchinfo left join stockinfo on stockinfo.sysprd = batchinfo.sysprd where batchinfo.batchid = @bid;
        SET @bid = (select min(batchid) from batchinfo where batchid > @bid and batchid in (select sysid from reptrn) and brnid = @brnid and acyear = @acyear and clstk > 0
                    and expmnth like '__/__'
                    and (2000 + cast(right(expmnth, 2) as int)) * 12 + cast(left(expmnth, 2) as int) <= year(getdate()) * 12 + month(getdate()) + @months)
    END
END
END
GO

-- Bill totals after a save (Entry/PurchaseRtn, after its header, lines and tax rows): the bill's tax
-- (saletax) is the sum of its tax rows, or of its lines' taxes when it has none.
CREATE PROCEDURE invupdt @sysno bigint
AS
update invmaster set saletax = case when exists (select 1 from invtaxinfo where sysno = @sysno) then (select sum(taxamt) from invtaxinfo where sysno = @sysno)
                                    else isnull((select sum(taxsuf + saltax + othtax + edcess) from invtran where sysno = @sysno), 0) end
where sysno = @sysno
GO

-- Purchase bill to another branch (Entry/PurchaseAdvSqlite, Transfer): bill @sysno of branch @brnid
-- with its lines, tax rows and postings moves to branch @tobrnid.
CREATE PROCEDURE purtrns @sysno bigint, @brnid int, @tobrnid int
AS
BEGIN
IF EXISTS (select 1 from invmaster where sysno = @sysno and brnid = @brnid)
BEGIN
    update invtran set brnid = @tobrnid where sysno = @sysno;
    update invtaxinfo set brnid = @tobrnid where sysno = @sysno;
    update fintran set brnid = @tobrnid where sysno = @sysno and vctype = (select vctype from invmaster where sysno = @sysno);
    update invmaster set brnid = @tobrnid where sysno = @sysno
END
END
GO

-- GST, VAT, margins and the new year
-- Bills' tax rows (invtaxinfo) hold per bill and tax the taxable value (prdvalue) and its CGST, SGST,
-- IGST and cess; a bill line (invtran) holds them as taxsuf, saltax, othtax and edcess within its
-- amount. Sales are vctype 1 and 16 (by invdt), sales returns 3; purchases 5 (by rcvdt, as the GST
-- check list reads them), purchase returns 4 and 10. A bill is to a registered party when it or its
-- party holds a TIN/GSTIN (invmaster.tin, fmaster.gst), and inter-state when it bears IGST or its
-- party's state differs from the company's.

-- GSTR-3B (Admin/VatFormsExcel): one row whose columns are the form's cells the screen fills.
-- 3.1(a) taxable outward supplies N17 (value), T17 IGST, AA17 CGST, AE17 SGST; 3.1(c) nil rated and
-- exempt N19; 3.2 inter-state supplies to unregistered persons L30 (place of supply: the party's state
-- of the largest value), O30 (value), Z30 (IGST); 4 ITC of the purchases N43 IGST, X43 CGST, AC43 SGST,
-- AI43 cess; 5 nil rated and exempt inward supplies S56 inter-state, AE56 intra-state; 6.1 tax
-- payable H64..H67 (IGST, CGST, SGST, cess) and the part of each paid through the same head's ITC
-- (L64, M65, N66, T67). Returns count negative.
CREATE PROCEDURE GST3B @BrID int, @FromDt varchar(20), @ToDt varchar(20)
AS
BEGIN
DECLARE @cstate varchar(50);
SET @cstate = isnull((select max(compstate) from company where brnid = @BrID), '');
select round(s.otxbl, 2) as N17, round(s.oigst, 2) as T17, round(s.ocgst, 2) as AA17, round(s.osgst, 2) as AE17,
       round(s.onil, 2) as N19,
       isnull((select top 1 u.pos from (select fmaster.state as pos, sum(invtaxinfo.prdvalue) as val
                  from invmaster join invtaxinfo on invtaxinfo.sysno = invmaster.sysno left join fmaster on fmaster.fn_sysid = invmaster.fn_sysid
                  where invmaster.brnid = @BrID and invmaster.vctype in (1,16) and invmaster.invdt >= convert(datetime, @FromDt) and invmaster.invdt <= convert(datetime, @ToDt)
                    and isnull(invmaster.tin, '') = '' and isnull(fmaster.gst, '') = '' and invtaxinfo.igst <> 0 and isnull(fmaster.state, '') <> ''
                  group by fmaster.state) u order by u.val desc), '') as L30,
       round(s.uval, 2) as O30, round(s.uigst, 2) as Z30,
       round(s.iigst, 2) as N43, round(s.icgst, 2) as X43, round(s.isgst, 2) as AC43, round(s.icess, 2) as AI43,
       round(s.inilinter, 2) as S56, round(s.inilintra, 2) as AE56,
       round(s.oigst, 2) as H64, round(s.ocgst, 2) as H65, round(s.osgst, 2) as H66, round(s.ocess, 2) as H67,
       round(case when s.oigst <= 0 or s.iigst <= 0 then 0 when s.iigst < s.oigst then s.iigst else s.oigst end, 2) as L64,
       round(case when s.ocgst <= 0 or s.icgst <= 0 then 0 when s.icgst < s.ocgst then s.icgst else s.ocgst end, 2) as M65,
       round(case when s.osgst <= 0 or s.isgst <= 0 then 0 when s.isgst < s.osgst then s.isgst else s.osgst end, 2) as N66,
       round(case when s.ocess <= 0 or s.icess <= 0 then 0 when s.icess < s.ocess then s.icess else s.ocess end, 2) as T67
from (select isnull(sum(case when t.outward = 1 and t.taxed = 1 then t.sgn * t.prdvalue else 0 end), 0) as otxbl,
             isnull(sum(case when t.outward = 1 then t.sgn * t.igst else 0 end), 0) as oigst,
             isnull(sum(case when t.outward = 1 then t.sgn * t.cgst else 0 end), 0) as ocgst,
             isnull(sum(case when t.outward = 1 then t.sgn * t.sgst else 0 end), 0) as osgst,
             isnull(sum(case when t.outward = 1 then t.sgn * t.cess else 0 end), 0) as ocess,
             isnull(sum(case when t.outward = 1 and t.taxed = 0 then t.sgn * t.prdvalue else 0 end), 0) as onil,
             isnull(sum(case when t.outward = 1 and t.taxed = 1 and t.regd = 0 and t.inter = 1 then t.sgn * t.prdvalue else 0 end), 0) as uval,
             isnull(sum(case when t.outward = 1 and t.taxed = 1 and t.regd = 0 and t.inter = 1 then t.sgn * t.igst else 0 end), 0) as uigst,
             isnull(sum(case when t.outward = 0 then t.sgn * t.igst else 0 end), 0) as iigst,
             isnull(sum(case when t.outward = 0 then t.sgn * t.cgst else 0 end), 0) as icgst,
             isnull(sum(case when t.outward = 0 then t.sgn * t.sgst else 0 end), 0) as isgst,
             isnull(sum(case when t.outward = 0 then t.sgn * t.cess else 0 end), 0) as icess,
             isnull(sum(case when t.outward = 0 and t.taxed = 0 and t.inter = 1 then t.sgn * t.prdvalue else 0 end), 0) as inilinter,
             isnull(sum(case when t.outward = 0 and t.taxed = 0 and t.inter = 0 then t.sgn * t.prdvalue else 0 end), 0) as inilintra
      from (select case when invmaster.vctype in (1,16,3) then 1 else 0 end as outward,
                   case when invmaster.vctype in (3,4,10) then -1 else 1 end as sgn,
                   case when isnull(taxmast.taxrate, 0) <> 0 or isnull(invtaxinfo.cgst, 0) + isnull(invtaxinfo.sgst, 0) + isnull(invtaxinfo.igst, 0) <> 0 then 1 else 0 end as taxed,
                   case when isnull(invmaster.tin, '') = '' and isnull(fmaster.gst, '') = '' then 0 else 1 end as regd,
                   case when exists (select 1 from invtaxinfo x where x.sysno = invmaster.sysno and x.igst <> 0)
                          or (isnull(fmaster.state, '') <> '' and @cstate <> '' and fmaster.state <> @cstate) then 1 else 0 end as inter,
                   isnull(invtaxinfo.prdvalue, 0) as prdvalue, isnull(invtaxinfo.cgst, 0) as cgst, isnull(invtaxinfo.sgst, 0) as sgst,
                   isnull(invtaxinfo.igst, 0) as igst, isnull(invtaxinfo.cess, 0) as cess
            from invmaster join invtaxinfo on invtaxinfo.sysno = invmaster.sysno
            left join taxmast on taxmast.taxid = invtaxinfo.taxid
            left join fmaster on fmaster.fn_sysid = invmaster.fn_sysid
            where invmaster.brnid = @BrID
              and ((invmaster.vctype in (1,16,3) and invmaster.invdt >= convert(datetime, @FromDt) and invmaster.invdt <= convert(datetime, @ToDt))
                or (invmaster.vctype in (5,4,10) and invmaster.rcvdt >= convert(datetime, @FromDt) and invmaster.rcvdt <= convert(datetime, @ToDt)))) t) s
END
GO

-- VAT/GST sales register (Reports/SalePayBill): one row per sale bill and tax of the range, with the
-- bill's party, the tax's rate, the taxable value, the taxes and the value with tax (billamt), the
-- month (mnth, yyyy-mm) for the month-wise layout. @mrg 1 (Merge) shows the bills of parties without
-- a TIN/GSTIN under the one name OTHERS, so the layouts total them together.
CREATE PROCEDURE VatSaleDtls @brnid int, @fdt varchar(20), @tdt varchar(20), @mrg int
AS
select invmaster.sysno, invmaster.invno, invmaster.invdt, convert(varchar(7), invmaster.invdt, 120) as mnth, invmaster.cacr,
       case when cast(@mrg as int) = 1 and isnull(invmaster.tin, '') = '' and isnull(fmaster.gst, '') = '' then 'OTHERS' else invmaster.name end as name,
       case when cast(@mrg as int) = 1 and isnull(invmaster.tin, '') = '' and isnull(fmaster.gst, '') = '' then '' else invmaster.town end as town,
       case when isnull(invmaster.tin, '') <> '' then invmaster.tin else isnull(fmaster.gst, '') end as tin,
       invtaxinfo.taxid, taxmast.taxdesc, taxmast.taxhdr, isnull(taxmast.taxrate, 0) as taxrate,
       invtaxinfo.prdvalue, invtaxinfo.taxamt, invtaxinfo.cgst, invtaxinfo.sgst, invtaxinfo.igst, invtaxinfo.cess, invtaxinfo.mrpamt,
       invtaxinfo.prdvalue + isnull(invtaxinfo.cgst, 0) + isnull(invtaxinfo.sgst, 0) + isnull(invtaxinfo.igst, 0) + isnull(invtaxinfo.cess, 0) as billamt,
       invmaster.invamt
from invmaster join invtaxinfo on invtaxinfo.sysno = invmaster.sysno
left join taxmast on taxmast.taxid = invtaxinfo.taxid
left join fmaster on fmaster.fn_sysid = invmaster.fn_sysid
where invmaster.brnid = @brnid and invmaster.vctype in (1,16)
  and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)
order by invmaster.invdt, invmaster.invno, taxmast.taxrate
GO

-- VAT/GST purchase register (Reports/PurPayBill): one row per purchase bill and tax of the range (by
-- the date received), as the sales register gives them.
CREATE PROCEDURE VatPurDtls @brnid int, @fdt varchar(20), @tdt varchar(20)
AS
select invmaster.sysno, invmaster.invno, invmaster.invdt, invmaster.rcvdt, convert(varchar(7), invmaster.rcvdt, 120) as mnth, invmaster.cacr,
       invmaster.name, invmaster.town, case when isnull(invmaster.tin, '') <> '' then invmaster.tin else isnull(fmaster.gst, '') end as tin,
       invtaxinfo.taxid, taxmast.taxdesc, taxmast.taxhdr, isnull(taxmast.taxrate, 0) as taxrate,
       invtaxinfo.prdvalue, invtaxinfo.taxamt, invtaxinfo.cgst, invtaxinfo.sgst, invtaxinfo.igst, invtaxinfo.cess, invtaxinfo.mrpamt,
       invtaxinfo.prdvalue + isnull(invtaxinfo.cgst, 0) + isnull(invtaxinfo.sgst, 0) + isnull(invtaxinfo.igst, 0) + isnull(invtaxinfo.cess, 0) as billamt,
       invmaster.invamt
from invmaster join invtaxinfo on invtaxinfo.sysno = invmaster.sysno
left join taxmast on taxmast.taxid = invtaxinfo.taxid
left join fmaster on fmaster.fn_sysid = invmaster.fn_sysid
where invmaster.brnid = @brnid and invmaster.vctype = 5
  and invmaster.rcvdt >= convert(datetime, @fdt) and invmaster.rcvdt <= convert(datetime, @tdt)
order by invmaster.rcvdt, invmaster.invno, taxmast.taxrate
GO

-- Sale tax update (Reports/SalePayBill's Update): GstSaleTaxUpdSingle's work for every sale, sale
-- challan and sales return of the range. Each line's taxes are worked out again from its tax's rates
-- (taxinfo by txorder: 1 CGST in taxsuf, 2 SGST in saltax, 3 IGST in othtax on an inter-state bill,
-- invform 2, instead of both, 4 cess in edcess) on its value after discounts (before them when txbfdis
-- is 1; the value holds the tax when the bill's rates include it, ltincl 1), and its amount with them;
-- then each bill's tax rows are made again from its lines, one per tax: taxable value, taxes and the
-- value at MRP (a quantity's @DecPlace decimals hold loose units when the pack has more than one unit).
CREATE PROCEDURE VatSaleTaxUpd @BrID int, @DecPlace int, @FDt varchar(20), @TDt varchar(20)
AS
BEGIN
update invtran set taxsuf = g.t1, saltax = g.t2, othtax = g.t3, edcess = g.t4,
       amt = case when g.rq = 0 then invtran.amt when g.ltincl = 1 then g.net else g.net + g.t1 + g.t2 + g.t3 + g.t4 end
from (select x.sysrec, x.ltincl, x.rq, x.net, round(x.taxable * x.r1 / 100.0, 2) as t1, round(x.taxable * x.r2 / 100.0, 2) as t2,
             round(x.taxable * x.r3 / 100.0, 2) as t3, round(x.taxable * x.r4 / 100.0, 2) as t4
      from (select r.*, case when r.ltincl = 1 then r.base * 100.0 / (100.0 + r.r1 + r.r2 + r.r3 + r.r4) else r.base end as taxable
            from (select invtran.sysrec, invmaster.ltincl, invtran.rq, invtran.rq - invtran.disamnt - invtran.sqamt - invtran.spldisamt as net,
                         case when invtran.rq = 0 then invtran.amt when invtran.txbfdis = 1 then invtran.rq
                              else invtran.rq - invtran.disamnt - invtran.sqamt - invtran.spldisamt end as base,
                         case when invmaster.invform = 2 then 0 else isnull((select sum(t.taxrt) from taxinfo t where t.taxid = invtran.taxid and t.txorder = 1 and t.frmdt <= invmaster.invdt and (t.todt <= t.frmdt or t.todt >= invmaster.invdt)), 0) end as r1,
                         case when invmaster.invform = 2 then 0 else isnull((select sum(t.taxrt) from taxinfo t where t.taxid = invtran.taxid and t.txorder = 2 and t.frmdt <= invmaster.invdt and (t.todt <= t.frmdt or t.todt >= invmaster.invdt)), 0) end as r2,
                         case when invmaster.invform = 2 then isnull((select sum(t.taxrt) from taxinfo t where t.taxid = invtran.taxid and t.txorder = 3 and t.frmdt <= invmaster.invdt and (t.todt <= t.frmdt or t.todt >= invmaster.invdt)), 0) else 0 end as r3,
                         isnull((select sum(t.taxrt) from taxinfo t where t.taxid = invtran.taxid and t.txorder = 4 and t.frmdt <= invmaster.invdt and (t.todt <= t.frmdt or t.todt >= invmaster.invdt)), 0) as r4
                  from invtran join invmaster on invmaster.sysno = invtran.sysno
                  where invmaster.brnid = @BrID and invmaster.vctype in (1,2,3,16)
                    and invmaster.invdt >= convert(datetime, @FDt) and invmaster.invdt <= convert(datetime, @TDt)) r) x) g
where g.sysrec = invtran.sysrec;
delete from invtaxinfo where sysno in (select sysno from invmaster where brnid = @BrID and vctype in (1,2,3,16)
                                       and invdt >= convert(datetime, @FDt) and invdt <= convert(datetime, @TDt));
insert into invtaxinfo (sysno, taxid, prdvalue, taxamt, mrpamt, drnote, crnote, brnid, cgst, sgst, igst, cess)
select invtran.sysno, invtran.taxid, sum(invtran.amt - invtran.taxsuf - invtran.saltax - invtran.othtax - invtran.edcess),
       sum(invtran.taxsuf + invtran.saltax + invtran.othtax + invtran.edcess),
       sum(case when invtran.unitid > 1 then invtran.mrp * 1.0 / invtran.unitid * (cast(invtran.qty as int) * invtran.unitid
                + round((invtran.qty - cast(invtran.qty as int)) * case @DecPlace when 0 then 1 when 1 then 10 when 2 then 100 else 1000 end, 0))
                else invtran.mrp * invtran.qty end),
       0, 0, @BrID, sum(invtran.taxsuf), sum(invtran.saltax), sum(invtran.othtax), sum(invtran.edcess)
from invtran join invmaster on invmaster.sysno = invtran.sysno
where invmaster.brnid = @BrID and invmaster.vctype in (1,2,3,16)
  and invmaster.invdt >= convert(datetime, @FDt) and invmaster.invdt <= convert(datetime, @TDt)
group by invtran.sysno, invtran.taxid
END
GO

-- GST check list (Reports/GSTCheckList): the bills of the year and range, purchases (@flg 1, by the
-- date received) or sales (2): system and bill number, dates, party, the bill amount (invamt), the
-- purchase amount entered with it (puramt), the value of its lines (purval), round-off, debit and
-- credit notes, transport and interest amounts, the tax of its lines (txamt) and of its tax rows
-- (gst_amt).
CREATE PROCEDURE GstCLst @brnid int, @acyear int, @fdt varchar(20), @tdt varchar(20), @flg int
AS
select invmaster.sysno, invmaster.sys as SystemNo, invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as invdt,
       convert(varchar(10), invmaster.rcvdt, 103) as rcvdt, invmaster.name as Name, invmaster.town as Town, invmaster.invamt,
       isnull(invmaster.puramt, 0) as puramt,
       isnull((select sum(invtran.amt) from invtran where invtran.sysno = invmaster.sysno), 0) as purval,
       invmaster.rndof, invmaster.drid, invmaster.dramt, invmaster.crid, invmaster.cramt, invmaster.transamt, isnull(invmaster.intamt, 0) as intamt,
       isnull((select sum(invtran.taxsuf + invtran.saltax + invtran.othtax + invtran.edcess) from invtran where invtran.sysno = invmaster.sysno), 0) as txamt,
       isnull((select sum(invtaxinfo.cgst + invtaxinfo.sgst + invtaxinfo.igst + invtaxinfo.cess) from invtaxinfo where invtaxinfo.sysno = invmaster.sysno), 0) as gst_amt
from invmaster
where invmaster.brnid = @brnid and invmaster.acyear = @acyear
  and ((cast(@flg as int) = 1 and invmaster.vctype = 5 and invmaster.rcvdt >= convert(datetime, @fdt) and invmaster.rcvdt <= convert(datetime, @tdt))
    or (cast(@flg as int) <> 1 and invmaster.vctype in (1,16) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)))
order by case when cast(@flg as int) = 1 then invmaster.rcvdt else invmaster.invdt end, invmaster.invno
GO

-- Purchase bill margin (Entry/Purchase, PurchaseRtn, PurchaseToSale's Analysis): each line of the bill
-- with what a unit cost (its amount with tax, after discounts, over the quantity with the free goods:
-- cost) and its margin against the MRP and against the batch's sale rate, in amount and percent.
CREATE PROCEDURE PurBilMrgn @sysno bigint
AS
select m.*, m.cost * (m.qty + m.free) as costamt,
       m.mrp - m.cost as mrpmrgn, case when m.mrp <> 0 then round((m.mrp - m.cost) * 100 / m.mrp, 2) else 0 end as mrpmrgnper,
       m.salrate - m.cost as salmrgn, case when m.salrate <> 0 then round((m.salrate - m.cost) * 100 / m.salrate, 2) else 0 end as salmrgnper
from (select invmaster.sysno, invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as invdt, invmaster.name, invmaster.town, invmaster.invamt,
             invtran.slno, stockinfo.prdname, stockinfo.prdpack, invtran.batchno, invtran.expmnth, invtran.qty, invtran.free, invtran.mrp, invtran.prate,
             invtran.disper, invtran.sqper, invtran.taxsuf + invtran.saltax + invtran.othtax + invtran.edcess as taxamt, invtran.amt,
             isnull(batchinfo.retrate, invtran.retrate) as salrate,
             case when invtran.qty + invtran.free <> 0 then round(invtran.amt / (invtran.qty + invtran.free), 2) else 0 end as cost
      from invmaster join invtran on invtran.sysno = invmaster.sysno
      left join batchinfo on batchinfo.batchid = invtran.batchid
      left join stockinfo on stockinfo.sysprd = batchinfo.sysprd
      where invmaster.sysno = @sysno) m
order by m.slno
GO

-- New accounting year (Admin/CompReg's Add Year, then updstk): the year @acyr is added for each
-- machine of the branch, and from the branch's latest year before it are carried: the voucher series
-- (counters from 0), each account's year row with the closing balance as its opening (income and
-- expense accounts, types 4, 6, 8 and 9, start at 0; the old year's clbal is set), the parties'
-- discounts, and each batch holding stock as a batch of the new year (a new batchid) whose opening
-- stock is the old closing stock. What the new year already holds is left as it is.
CREATE PROCEDURE newyr @brid int, @acyr int
AS
BEGIN
DECLARE @prev int;
SET @prev = (select max(acyr) from acyear where brnid = @brid and acyr < cast(@acyr as int));
insert into acyear (brnid, acyr, machid, macabr, usrdt)
select mac.brnid, cast(@acyr as int), mac.machid, mac.macabr, getdate() from mac
where mac.brnid = @brid and not exists (select 1 from acyear a where a.brnid = mac.brnid and a.machid = mac.machid and a.acyr = cast(@acyr as int));
insert into sysinfo (brnid, vchtype, vchparent, vchname, vchcounter, vchprefix, show, acyear, macabr, macname, macid)
select s.brnid, s.vchtype, s.vchparent, s.vchname, 0, s.vchprefix, s.show, cast(@acyr as int), s.macabr, s.macname, s.macid from sysinfo s
where s.brnid = @brid and s.acyear = @prev
  and not exists (select 1 from sysinfo n where n.brnid = s.brnid and n.acyear = cast(@acyr as int) and n.vchtype = s.vchtype and n.vchname = s.vchname and n.macid = s.macid);
update fmtran set clbal = opbal + isnull((select sum(fintran.dramt - fintran.cramt) from fintran where fintran.fn_sysid = fmtran.fn_sysid and fintran.brnid = @brid and fintran.acyear = @prev), 0)
where acyear = @prev and (brnid = @brid or fn_sysid in (select fn_sysid from fmaster where brnid = @brid));
insert into fmtran (fn_sysid, acyear, opbal, clbal, intper, intupto, deper, depamt, active, show, opdate, updt, bilcnt, crlimit, crdays, brnid, areaid, discntper)
select f.fn_sysid, cast(@acyr as int), case when g.actype in (4,6,8,9) then 0 else f.clbal end, case when g.actype in (4,6,8,9) then 0 else f.clbal end,
       f.intper, f.intupto, f.deper, f.depamt, f.active, f.show, convert(datetime, cast(@acyr as varchar(4)) + '-04-01'), getdate(), f.bilcnt, f.crlimit, f.crdays,
       f.brnid, f.areaid, f.discntper
from fmtran f left join fmaster m on m.fn_sysid = f.fn_sysid left join groupinfo g on g.grpid = m.grpid and g.brnid = m.brnid
where f.acyear = @prev and (f.brnid = @brid or m.brnid = @brid)
  and not exists (select 1 from fmtran n where n.fn_sysid = f.fn_sysid and n.acyear = cast(@acyr as int));
insert into distran (fn_sysid, disid, distyp, disper, sqdisper, acyear, brnid, usrdt, mcrlimit)
select d.fn_sysid, d.disid, d.distyp, d.disper, d.sqdisper, cast(@acyr as int), d.brnid, getdate(), d.mcrlimit from distran d
where d.brnid = @brid and d.acyear = @prev
  and not exists (select 1 from distran n where n.brnid = d.brnid and n.fn_sysid = d.fn_sysid and n.disid = d.disid and n.distyp = d.distyp and n.acyear = cast(@acyr as int));
update batchinfo set clstk = opstk + isnull((select sum(v.trnqty) from VStkStm v where v.batchid = batchinfo.batchid and v.acyear = @prev), 0)
where brnid = @brid and acyear = @prev;
insert into batchinfo (sysprd, brnid, acyear, descrp, barcode, prdbarcd, batchno, size, expdt, expmnth, mrp, prate, stkrate, retrate, transrate,
       rate1, rate2, rate3, aopstk, aclstk, opstk, clstk, opfrstk, clfrstk, opdfstk, cldfstk, exdty, educes, brack, saldis, purdis,
       locsysprd, locbatchid, bsysno, binvdt, binvno, bfn_sysid, upclstkdt, catid)
select b.sysprd, b.brnid, cast(@acyr as int), b.descrp, b.barcode, b.prdbarcd, b.batchno, b.size, b.expdt, b.expmnth, b.mrp, b.prate, b.stkrate, b.retrate, b.transrate,
       b.rate1, b.rate2, b.rate3, b.aclstk, b.aclstk, b.clstk, b.clstk, b.clfrstk, b.clfrstk, b.cldfstk, b.cldfstk, b.exdty, b.educes, b.brack, b.saldis, b.purdis,
       b.locsysprd, b.locbatchid, b.bsysno, b.binvdt, b.binvno, b.bfn_sysid, getdate(), b.catid
from batchinfo b
where b.brnid = @brid and b.acyear = @prev and (b.clstk <> 0 or b.clfrstk <> 0 or b.cldfstk <> 0)
  and not exists (select 1 from batchinfo n where n.brnid = b.brnid and n.acyear = cast(@acyr as int) and n.sysprd = b.sysprd and n.batchno = b.batchno
                  and n.size = b.size and n.expmnth = b.expmnth and n.mrp = b.mrp and n.prate = b.prate and n.retrate = b.retrate)
END
GO

-- The online server of the SQLite type
-- Purchase lines of the SQLite type's purchase screen (Entry/PurchaseAdvSqlite, Save): the bill @sysno is in
-- invmaster and its lines wait in syncinvtran. Line by line (lowest slno first, then the procedure again for the
-- rest), each becomes an invtran line of its batch: the product's batch of that batch number in the bill's branch
-- and year, made when there is none (with the line's rates, HSN code and stock group, and the bill as the purchase it
-- came in by). One line an insert, as the invtran trigger (Program.DatabaseCreate) takes one line's stock and tax at
-- a time. The line then leaves syncinvtran. The screens download the batches (MenuSetup).
CREATE PROCEDURE syncInvDtls1 @sysno bigint
AS
BEGIN
DECLARE @brnid int;
DECLARE @acyear int;
DECLARE @slno int;
SET @brnid = (select brnid from invmaster where sysno = @sysno);
SET @acyear = (select acyear from invmaster where sysno = @sysno);
SET @slno = (select min(slno) from syncinvtran where sysno = @sysno);
IF @slno is not null
BEGIN
    insert into batchinfo (sysprd, brnid, acyear, batchno, expmnth, mrp, prate, stkrate, transrate, retrate, rate1, rate2, rate3, saldis,
                           opstk, clstk, hsncode, stkgrpid, prdbarcd, bsysno, binvno, binvdt, bfn_sysid)
    select s.sysprd, @brnid, @acyear, s.batchno, s.expmnth, s.mrp, s.prate, s.stkrate, s.trnrate, s.retrate, s.rate1, s.rate2, s.rate3, s.saldis,
           0, 0, s.hsncode, s.stkgrpid, s.prdbarcd, @sysno, m.invno, m.invdt, m.fn_sysid
    from syncinvtran s join invmaster m on m.sysno = s.sysno
    where s.sysno = @sysno and s.slno = @slno
      and not exists (select 1 from batchinfo b where b.sysprd = s.sysprd and b.batchno = s.batchno and b.brnid = @brnid and b.acyear = @acyear);
    insert into invtran (sysno, slno, batchid, batchno, expmnth, mrp, prate, stkrate, trnrate, retrate, rate1, rate2, rate3, unitid, tqty, qty, free,
                         exdty, edcess, saltax, taxsuf, othtax, entrytax, rq, disper, disamnt, sqper, sqamt, spldisamt, amt, taxid, stype, chlno,
                         chladjsysid, remarks, fn_sysid, txbfdis, slmid, RateVar, ActualRt, usrid, usrdt, Brnid, GodwnId, hsncode, prdbarcd, stkgrpid)
    select s.sysno, s.slno, b.batchid, s.batchno, s.expmnth, s.mrp, s.prate, s.stkrate, s.trnrate, s.retrate, s.rate1, s.rate2, s.rate3, s.unitid,
           s.tqty, s.qty, s.free, s.exdty, s.edcess, s.saltax, s.taxsuf, s.othtax, s.entrytax, s.rq, s.disper, s.disamnt, s.sqper, s.sqamt,
           s.spldisamt, s.amt, s.taxid, s.stype, s.chlno, s.chladjsysid, s.remarks, s.fn_sysid, s.txbfdis, s.slmid, s.RateVar, s.ActualRt, s.usrid,
           getdate(), @brnid, s.GodwnId, s.hsncode, s.prdbarcd, s.stkgrpid
    from syncinvtran s join batchinfo b on b.sysprd = s.sysprd and b.batchno = s.batchno and b.brnid = @brnid and b.acyear = @acyear
    where s.sysno = @sysno and s.slno = @slno;
    delete from syncinvtran where sysno = @sysno and slno = @slno;
    EXEC syncInvDtls1 @sysno
END
END
GO
