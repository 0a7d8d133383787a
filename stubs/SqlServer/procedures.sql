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
select usrid, usrname from userinfo where brnid = @brid and usrname = @username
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
