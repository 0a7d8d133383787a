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
  and prate = @prate and retrate = @retrate and mrp = @mrp and stkrate = @stkrate
GO

CREATE PROCEDURE ChkDuplBatchNoU @brnid int, @batchno varchar(50), @batchid bigint, @prate numeric(10,2), @retrate numeric(10,2), @mrp numeric(10,2),
    @stkrate numeric(10,2), @sysprd bigint, @size varchar(25), @acyear int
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
-- vctype 1, 2 and 16, purchases 5, stock adjustments 13; an invtran line with stype 1 or 4 issues
-- stock, any other receives it (as the stock statements' own queries count them). A date range
-- without a year falls in the accounting year that starts on 1 April.

-- Pending Orders (Reports/PendingOrder): order lines not yet fully supplied.
CREATE PROCEDURE PendOrds @brnid int, @fdt varchar(20), @tdt varchar(20)
AS
select convert(varchar(10), ordermast.orddt, 103) as OrdDt, stockinfo.prdname as PrdName, stockinfo.prdpack as PrdPack,
       ordermast.name as Name, ordermast.town as Town, ordertran.qty as oqty, ordertran.sqty as sqty, ordertran.qty - ordertran.sqty as difqty
from ordermast join ordertran on ordertran.sysno = ordermast.sysno
join batchinfo on batchinfo.batchid = ordertran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd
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
-- the year's debits and credits (fdr, fcr).
CREATE PROCEDURE prtyabst @fdt varchar(20), @tdt varchar(20), @acyear int, @brnid int, @actype int
AS
select fmaster.fn_sysid, fmaster.grpid, fmaster.areaid, groupinfo.groupname, groupinfo.actype, fmaster.fname, fmaster.town,
       fmtran.opbal + isnull((select sum(dramt - cramt) from fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear and fintran.fdate < convert(datetime, @fdt)), 0) as opbal,
       isnull((select sum(dramt) from fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear and fintran.fdate >= convert(datetime, @fdt) and fintran.fdate <= convert(datetime, @tdt)), 0) as dr,
       isnull((select sum(cramt) from fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear and fintran.fdate >= convert(datetime, @fdt) and fintran.fdate <= convert(datetime, @tdt)), 0) as cr,
       fmtran.opbal + isnull((select sum(dramt - cramt) from fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear and fintran.fdate <= convert(datetime, @tdt)), 0) as clbal,
       lineinfo.linename, fmaster.telno,
       isnull((select sum(dramt) from fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear), 0) as fdr,
       isnull((select sum(cramt) from fintran where fintran.fn_sysid = fmaster.fn_sysid and fintran.brnid = @brnid and fintran.acyear = @acyear), 0) as fcr
from fmaster join fmtran on fmtran.fn_sysid = fmaster.fn_sysid and fmtran.brnid = fmaster.brnid and fmtran.acyear = @acyear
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

-- Stock Statement (Reports/RpInvStkStm): each product's opening, receipts, issues and closing in
-- the range, for the companies ticked in reptrn under @rnd (all when none is ticked).
CREATE PROCEDURE cmpstkstm @brnid int, @fdt varchar(20), @tdt varchar(20), @rnd varchar(20)
AS
BEGIN
DECLARE @yr int;
SET @yr = case when month(convert(datetime, @fdt)) >= 4 then year(convert(datetime, @fdt)) else year(convert(datetime, @fdt)) - 1 end;
select mfgmast.mfgname, stockinfo.prdname, stockinfo.prdpack, stockinfo.sysprd,
       sum(batchinfo.opstk + isnull((select sum(v.trnqty) from VStkStm v where v.batchid = batchinfo.batchid and v.acyear = @yr and v.rcvdt < convert(datetime, @fdt)), 0)) as opbal,
       sum(isnull((select sum(v.rqty) from VStkStm v where v.batchid = batchinfo.batchid and v.acyear = @yr and v.rcvdt >= convert(datetime, @fdt) and v.rcvdt <= convert(datetime, @tdt)), 0)) as rqty,
       sum(isnull((select sum(v.iqty) from VStkStm v where v.batchid = batchinfo.batchid and v.acyear = @yr and v.rcvdt >= convert(datetime, @fdt) and v.rcvdt <= convert(datetime, @tdt)), 0)) as iqty,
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
       isnull((select sum(invtran.qty) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and b.acyear = @yr and invtran.stype not in (1,4,10) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0) as rqty,
       isnull((select sum(invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and b.acyear = @yr and invtran.stype not in (1,4,10) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0) as rfree,
       isnull((select sum(invtran.qty) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and b.acyear = @yr and invtran.stype in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0) as iqty,
       isnull((select sum(invtran.free) from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo b on b.batchid = invtran.batchid where b.sysprd = stockinfo.sysprd and b.acyear = @yr and invtran.stype in (1,4) and invmaster.invdt >= convert(datetime, @fdt) and invmaster.invdt <= convert(datetime, @tdt)), 0) as ifree,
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
-- the range (CBal).
CREATE PROCEDURE ProPtyLeger @fdt varchar(20), @tdt varchar(20), @acyear int, @brnid int, @fnsysid bigint
AS
select fmaster.fn_sysid, fmaster.fname as Name, fmaster.town as Town, fintran.fdate as Date, fintran.sys as Sys, fintran.vctype as Vctype, fintran.stype as Stype,
       fintran.remarks as Remarks, fintran.dramt as Debit, fintran.cramt as Credit, fintran.ide, fintran.trnsysid,
       fmtran.opbal + isnull((select sum(f.dramt - f.cramt) from fintran f where f.fn_sysid = fmaster.fn_sysid and f.brnid = @brnid and f.acyear = @acyear and f.fdate < convert(datetime, @fdt)), 0) as OBal,
       fmtran.opbal + isnull((select sum(f.dramt - f.cramt) from fintran f where f.fn_sysid = fmaster.fn_sysid and f.brnid = @brnid and f.acyear = @acyear
                              and (f.fdate < fintran.fdate or (f.fdate = fintran.fdate and f.slid <= fintran.slid))), 0) as Balance,
       fmtran.opbal + isnull((select sum(f.dramt - f.cramt) from fintran f where f.fn_sysid = fmaster.fn_sysid and f.brnid = @brnid and f.acyear = @acyear and f.fdate <= convert(datetime, @tdt)), 0) as CBal
from fintran join fmaster on fmaster.fn_sysid = fintran.fn_sysid
join fmtran on fmtran.fn_sysid = fmaster.fn_sysid and fmtran.brnid = fintran.brnid and fmtran.acyear = fintran.acyear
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
-- quantity and free, and the product's stock of that year after each bill (clbal).
CREATE PROCEDURE PrdAnlys @sysprd bigint, @fromdt varchar(20), @todt varchar(20)
AS
select row_number() over (order by invmaster.invdt, invtran.sysrec) as rno, invtran.sysrec, invmaster.invdt as rcvdt, invmaster.invno, invmaster.name, invmaster.town,
       stockinfo.unitid as Unitid, invtran.batchno, invtran.mrp,
       case when invtran.stype in (1,4) then 0 else invtran.qty end as rqty, case when invtran.stype in (1,4) then 0 else invtran.free end as rfree,
       case when invtran.stype in (1,4) then invtran.qty else 0 end as iqty, case when invtran.stype in (1,4) then invtran.free else 0 end as iFree,
       isnull((select sum(b.opstk) from batchinfo b where b.sysprd = @sysprd and b.acyear = invmaster.acyear), 0)
         + isnull((select sum(v.trnqty) from VStkStm v where v.sysprd = @sysprd and v.acyear = invmaster.acyear and (v.rcvdt < invmaster.invdt or (v.rcvdt = invmaster.invdt and v.sysno <= invmaster.sysno))), 0) as clbal,
       stktype.stkrem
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
SET @opbal = isnull((select sum(opbal) from fmtran where fn_sysid = @fn_sysid and brnid = @brnid and acyear = @acyear), 0);
SET @sign = case when @opbal + isnull((select sum(dramt - cramt) from fintran where fn_sysid = @fn_sysid and brnid = @brnid and acyear = @acyear and fdate <= convert(datetime, @asondate)), 0) < 0 then -1 else 1 end;
SET @paid = case when @sign * @opbal < 0 then 0 - @sign * @opbal else 0 end
    + isnull((select sum(@sign * (cramt - dramt)) from fintran where fn_sysid = @fn_sysid and brnid = @brnid and acyear = @acyear and fdate <= convert(datetime, @asondate) and @sign * (dramt - cramt) < 0), 0);
select fmaster.fn_sysid, fmaster.fname, fmaster.town, groupinfo.groupname, lineinfo.linename, fmaster.telno, b.Slno, b.sysno, b.vctype, b.Invno, b.Date,
       convert(varchar(10), b.Date, 103) as fdate, b.pydis, b.invamt,
       case when b.cumdr - @paid < b.invamt then b.cumdr - @paid else b.invamt end as balamt, b.cumdr - @paid as cumbal,
       datediff(day, b.Date, convert(datetime, @asondate)) as Nodays, convert(datetime, @asondate) as asondate
from (select 0 as Slno, 0 as sysno, 0 as vctype, 'Opening' as Invno, convert(datetime, cast(@acyear as varchar(4)) + '-04-01') as Date, 0 as pydis,
             @sign * @opbal as invamt, @sign * @opbal as cumdr
      where @sign * @opbal > 0
      union all
      select f.slid, f.sysno, f.vctype, f.voucherNo, f.fdate, f.pydis, @sign * (f.dramt - f.cramt),
             case when @sign * @opbal > 0 then @sign * @opbal else 0 end
             + (select sum(@sign * (g.dramt - g.cramt)) from fintran g where g.fn_sysid = @fn_sysid and g.brnid = @brnid and g.acyear = @acyear
                and @sign * (g.dramt - g.cramt) > 0 and (g.fdate < f.fdate or (g.fdate = f.fdate and g.slid <= f.slid)))
      from fintran f
      where f.fn_sysid = @fn_sysid and f.brnid = @brnid and f.acyear = @acyear and f.fdate <= convert(datetime, @asondate) and @sign * (f.dramt - f.cramt) > 0) b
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
