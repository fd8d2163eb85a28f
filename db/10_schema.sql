-- Tables, views and functions of the site's database (PostgreSQL 15), all in schema dbo.
-- Names are unquoted (lower case in PG); text the code compares is citext (case-insensitive).
-- Tables the code inserts into without a column list keep their serial key as the LAST column.

create extension if not exists citext with schema public;
create schema if not exists dbo;
set search_path = dbo, public;

-- users, groups, computers

create table TGroup (
  GROUP_ID int primary key,
  GROUP_NAME citext not null,
  GROUP_IDENTIFIER citext not null,
  GROUP_PARENT_ID int                       -- null = root
);

create table TOrgUnit (
  ORGUNIT_ID int primary key,
  ORGUNIT_UID citext not null,
  ORGUNIT_PARENT_ID int
);

create table TRole (
  ROLE_ID int primary key
);

create table TUser (
  USER_ID int primary key,
  USER_USERNAME citext not null,            -- login without domain
  USER_NAME citext not null,
  USER_SURNAME citext not null,
  USER_NUMBER citext not null,              -- personal number (Delegation, LEGALIZATION)
  USER_EMAIL citext not null,
  USER_NOTE text not null default '',
  USER_DEPARTMENT citext not null default '',
  USER_PHONE citext not null default '',
  USER_PROFESSION citext not null default '',
  USER_ITEM1 citext not null default '',
  USER_ITEM2 citext not null default '',
  USER_ITEM3 citext not null default '',
  USER_ITEM4 citext not null default '',
  USER_GROUP_ID int not null default 0,     -- 0 = none
  USER_FLAGS int not null default 0,        -- 4 = head
  USER_ROLE int not null default 0,         -- 1 admin, 2 legalization/settings, 4 coordinator
  USER_ROLE_ID int not null default 0,
  USER_STATUS int not null default 1,       -- 0 disabled, bit 1 active
  USER_ORGUNIT_ID int not null default 0
);

create table TDomain (
  DOMAIN_ID int primary key,
  DOMAIN_NAME citext not null
);

create table TCustomItem (
  CUSTOMITEM_ID int primary key,
  CUSTOMITEM_NAME citext not null
);

create table TComputer (
  COMPUTER_ID int primary key,
  COMPUTER_NAME citext not null,            -- '' = unknown
  COMPUTER_NUMBER citext not null,          -- inventory number
  COMPUTER_MODEL citext not null,
  COMPUTER_PRODUCTNUMBER citext not null,   -- serial number
  COMPUTER_ITEM1 citext not null default '',
  COMPUTER_ITEM2 citext not null default '',
  COMPUTER_ITEM3 citext not null default '',
  COMPUTER_ITEM4 citext not null default '',
  COMPUTER_NOTE citext not null default '',
  COMPUTER_UID citext not null default '',
  COMPUTER_AUDITING int not null,           -- 1 scanned, 2 active, 0x10000 has disallowed SW
  COMPUTER_DOMAIN_ID int not null default 0,
  COMPUTER_CUSTOMITEM_ID int not null default 0
);

create table TComputerShare (
  COMPUTERSHARE_COMPUTER_ID int,
  COMPUTERSHARE_USER_ID int,
  primary key (COMPUTERSHARE_COMPUTER_ID, COMPUTERSHARE_USER_ID)
);

create table TItem (
  ITEM_TABLE citext,                        -- 'TComputer' / 'TUser'
  ITEM_NUMBER int,
  ITEM_LABEL text not null,
  primary key (ITEM_TABLE, ITEM_NUMBER)
);

create table TScan (
  SCAN_ID int primary key,
  SCAN_COMPUTER_ID int not null,
  SCAN_DATE timestamp not null,
  SCAN_RECOGNIZE int not null default 0     -- 1 wait, 2 wait next
);

create table TEvent (
  EVENT_ID int primary key,
  EVENT_DATETIME timestamp not null,
  EVENT_DESCRIPTION citext not null
);

-- products and licences (the v* views below read these)

create table TManufacturer (
  MANUFACTURER_ID int primary key,
  MANUFACTURER_NAME citext not null
);

create table TProductCategory (
  PRODUCTCATEGORY_ID int primary key,
  PRODUCTCATEGORY_NAME citext not null
);

create table TProductLicensing (
  PRODUCTLICENSING_ID int primary key,
  PRODUCTLICENSING_NAME citext not null,
  PRODUCTLICENSING_FLAGS int not null default 0   -- 2 = no licence required
);

create table TProduct (
  PRODUCT_ID int primary key,
  PRODUCT_NAME citext not null,
  PRODUCT_VERSION citext not null,
  PRODUCT_MANUFACTURER_ID int not null,
  PRODUCT_CATEGORY int not null default 0,
  PRODUCT_LICENSING int not null default 0,
  PRODUCT_PLATFORM int not null default 0,  -- 2 report filter, 3 never shown
  PRODUCT_TYPE int not null default 0,      -- 0 product, 1 suite with member products
  PRODUCT_PACKAGE_ID int not null default 0,-- suite the product is a member of
  PRODUCT_NOTE text not null default ''
);

create table TMacroPack (
  MACROPACK_ID int primary key,
  MACROPACK_NAME citext not null
);

create table TMacroPackContent (
  MACROPACKCONTENT_MACROPACK_ID int,
  MACROPACKCONTENT_PRODUCT_ID int,
  primary key (MACROPACKCONTENT_MACROPACK_ID, MACROPACKCONTENT_PRODUCT_ID)
);

create table TFileDef (
  FILEDEF_ID int primary key,
  FILEDEF_PRODUCT_ID int not null,
  FILEDEF_MANUFACTURER_MASK text not null,
  FILEDEF_PRODNAME_MASK text not null,
  FILEDEF_PRODVER_MASK text not null,
  FILEDEF_FILENAME_MASK text not null
);

create table TProductInst (
  PRODUCTINST_ID int primary key,
  PRODUCTINST_COMPUTER_ID int not null,
  PRODUCTINST_PRODUCT_ID int not null,
  PRODUCTINST_ADDITION int not null,        -- > 1 = installed now
  PRODUCTINST_D_LICENSE_ID int not null default 0,  -- downgrade licence
  PRODUCTINST_FILEINST_ID int not null default 0
);

create table TLicense (
  LICENSE_ID int primary key,
  LICENSE_PRODUCT_ID int not null default 0,    -- 0 for macro-pack licences
  LICENSE_MACROPACK_ID int not null default 0,
  LICENSE_STATUS int not null,                  -- 1 online
  LICENSE_COUNT int not null,                   -- -1 unlimited
  LICENSE_INSTALLKEY text not null default '',
  LICENSE_CATEGORY text not null default ''     -- shown as installation path
);

create table TLicenseShare (
  LICENSESHARE_ID int primary key,
  LICENSESHARE_LICENSE_ID int not null,
  LICENSESHARE_COMPUTER_ID int,                 -- one of computer / user per row
  LICENSESHARE_USER_ID int
);

create table TDowngrade (
  DOWNGRADE_LICENSE_ID int,
  DOWNGRADE_DOWNGRADE_PRODUCT_ID int,
  DOWNGRADE_STATUS int not null default 1,      -- 1 active
  primary key (DOWNGRADE_LICENSE_ID, DOWNGRADE_DOWNGRADE_PRODUCT_ID)
);

-- SW profiles (flags: 1 active, 8 allowed, 0x10 disallowed, 0x20 basic, 0x40 hidden,
-- 0x80 conceptual/authorized, 0x100 disable uninstall, 0x200 for all computers (no shares))

create table TSwProfile (
  SWPROFILE_ID int primary key,
  SWPROFILE_NAME text not null,
  SWPROFILE_FLAGS int not null
);

create table TSwProfileContent (
  SWPROFILECONTENT_SWPROFILE_ID int,
  SWPROFILECONTENT_PRODUCT_ID int,
  SWPROFILECONTENT_NOTE text not null default '',
  primary key (SWPROFILECONTENT_SWPROFILE_ID, SWPROFILECONTENT_PRODUCT_ID)
);

create table TSwProfileShare (
  SWPROFILESHARE_SWPROFILE_ID int,
  SWPROFILESHARE_COMPUTER_ID int,
  primary key (SWPROFILESHARE_SWPROFILE_ID, SWPROFILESHARE_COMPUTER_ID)
);

-- files found on computers

create table TFileHeader (
  FILEHEADER_ID int primary key,
  FILEHEADER_PRODUCT_ID int not null,
  FILEHEADER_FILENAME text not null
);

create table TFilePath (
  FILEPATH_ID int primary key,
  FILEPATH_PATH text not null
);

create table TFileOwner (
  FILEOWNER_ID int primary key,
  FILEOWNER_USERNAME text not null
);

create table TFileInst (
  FILEINST_ID int primary key,
  FILEINST_COMPUTER_ID int not null,
  FILEINST_FILEHEADER_ID int not null,
  FILEINST_FILEPATH_ID int not null,
  FILEINST_OWNER_ID int not null default 0,
  FILEINST_ADDITION int not null,           -- > 1 = present
  FILEINST_FLAGS int not null default 0,
  FILEINST_CREATEDDATE timestamp
);

create table TProductUsage (
  PRODUCTUSAGE_COMPUTER_ID int,
  PRODUCTUSAGE_FILEHEADER_ID int,
  PRODUCTUSAGE_BEGINDATE timestamp not null,
  primary key (PRODUCTUSAGE_COMPUTER_ID, PRODUCTUSAGE_FILEHEADER_ID)
);

-- hardware and its change log

create table TDeviceType (
  DEVICETYPE_ID int primary key,
  DEVICETYPE_NAME citext not null,
  DEVICETYPE_DETECT int not null default 0  -- > 0 shown, also the sort order
);

create table TDevice (
  DEVICE_ID int primary key,
  DEVICE_COMPUTER_ID int not null,
  DEVICE_TYPE int not null,
  DEVICE_MODEL text not null default '',
  DEVICE_PARAMETERS text not null default '',
  DEVICE_SERIALNUMBER text not null default '',
  DEVICE_ADDITION int not null              -- 1 = removed
);

create table TLoggingTable (
  LOGGINGTABLE_ID int primary key,
  LOGGINGTABLE_NAME citext not null,
  LOGGINGTABLE_ACTIVE int not null default 0
);

create table TLoggingData (
  LOGGINGDATA_ID int primary key,
  LOGGINGDATA_TABLE_ID int not null,
  LOGGINGDATA_ENTITY_ID int not null,
  LOGGINGDATA_ACTION int not null,          -- 1 insert, 2 update
  LOGGINGDATA_DATE timestamp not null,
  LOGGINGDATA_COLUMNS_UPDATED int not null default 0
);

create table TLoggingSettings (
  LOGGINGSETTINGS_TYPE int primary key,
  LOGGINGSETTINGS_NUMBER int not null default 0
);

-- requests, settings (positional inserts: serial key last)

create table TUninstallation (
  UNINSTALLATION_DATE timestamp not null,
  UNINSTALLATION_COMPUTER_ID int not null,
  UNINSTALLATION_PRODUCT_ID int not null,
  UNINSTALLATION_ADMIN_ID int not null,     -- requesting user
  UNINSTALLATION_USER_ID int not null default 0,
  UNINSTALLATION_TYPE int not null,         -- 2 legalize (else uninstall), 4 allowed, 32768/65536 processed
  UNINSTALLATION_STATUS int not null default 0,
  UNINSTALLATION_NOTE text not null default '',
  UNINSTALLATION_DESCRIPTION text not null default '',
  UNINSTALLATION_REQUEST int not null default 0,
  UNINSTALLATION_ID serial primary key
);

create table TSettings (
  SETTINGS_NAME citext not null,
  SETTINGS_DATE timestamp,
  SETTINGS_NUMBER int,
  SETTINGS_STRING text,
  SETTINGS_ID serial primary key
);

create table TUserSettings (
  USERSETTINGS_USER_ID int not null,
  USERSETTINGS_NAME citext not null,
  USERSETTINGS_DATE timestamp,
  USERSETTINGS_NUMBER int,
  USERSETTINGS_STRING text,
  USERSETTINGS_ID serial primary key
);

-- assets

create table TAssetType (
  ASSETTYPE_ID int primary key,
  ASSETTYPE_NAME text not null,
  ASSETTYPE_FLAGS int not null default 1    -- 1 visible, 128 hidden
);

create table TAsset (
  ASSET_ID int primary key,
  ASSET_ASSETTYPE_ID int not null
);

create table TAssetShare (
  ASSETSHARE_ASSET_ID int,
  ASSETSHARE_USER_ID int,
  primary key (ASSETSHARE_ASSET_ID, ASSETSHARE_USER_ID)
);

create table TAttributeType (
  ATTRIBUTETYPE_ID int primary key,
  ATTRIBUTETYPE_NAME text not null,
  ATTRIBUTETYPE_VALUETYPE int not null,     -- 0 date, 1 number, 2/8/9/10 text, 3 yes/no, 7 float
  ATTRIBUTETYPE_FLAGS int not null default 1
);

create table TAttributeShare (
  ATTRIBUTESHARE_ASSETTYPE_ID int,
  ATTRIBUTESHARE_ATTRIBUTETYPE_ID int,
  primary key (ATTRIBUTESHARE_ASSETTYPE_ID, ATTRIBUTESHARE_ATTRIBUTETYPE_ID)
);

create table TAttribute (
  ATTRIBUTE_ASSET_ID int,
  ATTRIBUTE_ATTRIBUTETYPE_ID int,
  ATTRIBUTE_DATE timestamp,
  ATTRIBUTE_NUMBER int,
  ATTRIBUTE_FLOAT float8,
  ATTRIBUTE_STRING text,
  primary key (ATTRIBUTE_ASSET_ID, ATTRIBUTE_ATTRIBUTETYPE_ID)
);

-- non-prefixed tables (positional inserts: ID last)

create table Delegation (
  OSC_HEAD citext not null,                 -- USER_NUMBER of the head who delegates
  OSC_DELEG citext not null,                -- USER_NUMBER of the deputy
  DATE_FROM timestamp not null,
  DATE_TO timestamp not null,
  DATE timestamp not null,                  -- created
  ID serial primary key
);

create table LEGALIZATION (
  OSC citext not null,                      -- approver USER_NUMBER
  OJ citext not null,                       -- GROUP_IDENTIFIER
  ID serial primary key
);

create table DisableAccess (
  OJ citext not null,                       -- GROUP_IDENTIFIER
  DISABLE int not null default 0,
  INCLUDECHILD int not null default 0,
  ID serial primary key
);

create table DisableUninstallation (
  OJ citext not null,                       -- GROUP_IDENTIFIER
  DISABLE int not null default 0,
  INCLUDECHILD int not null default 0,
  ID serial primary key
);

create table ITAM_hw (                      -- service-desk HW import ([interfaces-db].[dbo].[ITAM_hw])
  "him/dhim" citext primary key,            -- = COMPUTER_NUMBER
  sn citext not null,                       -- = COMPUTER_PRODUCTNUMBER
  procesor text not null,
  hdd text not null,
  ram text not null
);

create table JALBETIXSpolecnosti (
  HD citext,
  TEL citext,
  primary key (HD, TEL)
);

-- views

create view vManufacturer as select MANUFACTURER_ID, MANUFACTURER_NAME from TManufacturer;
create view vProductCategory as select PRODUCTCATEGORY_ID, PRODUCTCATEGORY_NAME from TProductCategory;
create view vProductLicensing as
  select PRODUCTLICENSING_ID, PRODUCTLICENSING_NAME, PRODUCTLICENSING_FLAGS from TProductLicensing;
create view vProduct as
  select PRODUCT_ID, PRODUCT_NAME, PRODUCT_VERSION, PRODUCT_MANUFACTURER_ID, PRODUCT_CATEGORY, PRODUCT_LICENSING,
         PRODUCT_PLATFORM, PRODUCT_TYPE, PRODUCT_PACKAGE_ID, PRODUCT_NOTE
  from TProduct;
-- suite (package) -> member product
create view vPackage as
  select PRODUCT_PACKAGE_ID as PACKAGE_PACKAGE_ID, PRODUCT_ID as PACKAGE_PRODUCT_ID from TProduct where PRODUCT_PACKAGE_ID > 0;
create view vMacroPack as select MACROPACK_ID, MACROPACK_NAME from TMacroPack;
create view vMacroPackContent as
  select MACROPACKCONTENT_MACROPACK_ID, MACROPACKCONTENT_PRODUCT_ID from TMacroPackContent;
create view vFileDef as
  select FILEDEF_PRODUCT_ID, FILEDEF_MANUFACTURER_MASK, FILEDEF_PRODNAME_MASK, FILEDEF_PRODVER_MASK, FILEDEF_FILENAME_MASK
  from TFileDef;

-- global profiles (product lists)
create view vSwProfileBasic as
  select SWPROFILECONTENT_PRODUCT_ID from TSwProfile join TSwProfileContent on SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID
  where (SWPROFILE_FLAGS & 32) > 0;
create view vSwProfileHidden as
  select SWPROFILECONTENT_PRODUCT_ID from TSwProfile join TSwProfileContent on SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID
  where (SWPROFILE_FLAGS & 64) > 0;
create view vSwProfileDisableUninstall as
  select SWPROFILECONTENT_PRODUCT_ID from TSwProfile join TSwProfileContent on SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID
  where (SWPROFILE_FLAGS & 256) > 0;
-- profiles shared to computers
create view vSwProfileAllowed as
  select SWPROFILESHARE_COMPUTER_ID, SWPROFILECONTENT_PRODUCT_ID, SWPROFILE_NAME
  from TSwProfile join TSwProfileContent on SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID
       join TSwProfileShare on SWPROFILESHARE_SWPROFILE_ID = SWPROFILE_ID
  where (SWPROFILE_FLAGS & 8) > 0;
create view vSwProfileDisallowed as
  select SWPROFILESHARE_COMPUTER_ID, SWPROFILECONTENT_PRODUCT_ID
  from TSwProfile join TSwProfileContent on SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID
       join TSwProfileShare on SWPROFILESHARE_SWPROFILE_ID = SWPROFILE_ID
  where (SWPROFILE_FLAGS & 16) > 0;

-- one row per installed product x computer (customer 13's reports: hidden products too), without
-- members of a suite that is installed on the same computer.
-- ALLOWED: 2 licensed (licence shared to the computer or its user, macro pack, downgrade, unlimited),
-- 4 allowed + disable uninstall, 5 allowed or free (licensing 2) in an active basic / authorized
-- profile (0x20 / 0x80, whatever its shares), 1 disallowed, 0 unlicensed (as the computer page's SW grid).
-- LICENSED: '-' licence not required, '1' licensed, '0' not.
create view vElnovoCompliance as
select c.COMPUTER_ID, c.COMPUTER_AUDITING, c.COMPUTER_NAME, d.DOMAIN_NAME, c.COMPUTER_NUMBER, c.COMPUTER_MODEL,
       c.COMPUTER_PRODUCTNUMBER, c.COMPUTER_ITEM1, c.COMPUTER_ITEM2, c.COMPUTER_ITEM3, c.COMPUTER_ITEM4, c.COMPUTER_NOTE,
       (select max(s.SCAN_DATE) from TScan s where s.SCAN_COMPUTER_ID = c.COMPUTER_ID) as SCAN_DATE,
       u.USER_SURNAME || ' ' || u.USER_NAME as USER1, g.GROUP_NAME,
       case when x.LIC then 2
            when (x.PFLAGS & 8) > 0 and (x.PFLAGS & 256) > 0 then 4
            when (x.PFLAGS & 8) > 0 then 5
            when p.PRODUCT_LICENSING = 2
                 and exists (select 1 from TSwProfile sp join TSwProfileContent sc on sc.SWPROFILECONTENT_SWPROFILE_ID = sp.SWPROFILE_ID
                             where (sp.SWPROFILE_FLAGS & 1) = 1 and (sp.SWPROFILE_FLAGS & 160) > 0
                               and sc.SWPROFILECONTENT_PRODUCT_ID = p.PRODUCT_ID) then 5
            when (x.PFLAGS & 16) > 0 then 1
            else 0 end as ALLOWED,
       case when (coalesce(pl.PRODUCTLICENSING_FLAGS, 0) & 2) = 2 then '-' when x.LIC then '1' else '0' end as LICENSED,
       p.PRODUCT_LICENSING, p.PRODUCT_CATEGORY, p.PRODUCT_ID, p.PRODUCT_NAME,
       x.PRODUCTINST_ID, x.PRODUCTINST_PRODUCT_ID, x.PRODUCTINST_COMPUTER_ID,
       p.PRODUCT_NAME || ' ' || p.PRODUCT_VERSION as PRODUCT,
       p.PRODUCT_NAME || ' ' || p.PRODUCT_VERSION as PRODUCT1,
       pc.PRODUCTCATEGORY_NAME, fp.FILEPATH_PATH, fh.FILEHEADER_FILENAME
from (select pi.PRODUCTINST_ID, pi.PRODUCTINST_PRODUCT_ID, pi.PRODUCTINST_COMPUTER_ID, pi.PRODUCTINST_FILEINST_ID,
             (pi.PRODUCTINST_D_LICENSE_ID > 0
              or exists (select 1 from TLicense l where l.LICENSE_PRODUCT_ID = pi.PRODUCTINST_PRODUCT_ID
                           and l.LICENSE_STATUS = 1 and l.LICENSE_COUNT = -1)
              or exists (select 1 from TLicense l join TLicenseShare ls on ls.LICENSESHARE_LICENSE_ID = l.LICENSE_ID
                         where l.LICENSE_STATUS = 1
                           and (l.LICENSE_PRODUCT_ID = pi.PRODUCTINST_PRODUCT_ID
                                or l.LICENSE_MACROPACK_ID in (select mc.MACROPACKCONTENT_MACROPACK_ID from TMacroPackContent mc
                                                              where mc.MACROPACKCONTENT_PRODUCT_ID = pi.PRODUCTINST_PRODUCT_ID))
                           and (ls.LICENSESHARE_COMPUTER_ID = pi.PRODUCTINST_COMPUTER_ID
                                or ls.LICENSESHARE_USER_ID in (select cs.COMPUTERSHARE_USER_ID from TComputerShare cs
                                                               where cs.COMPUTERSHARE_COMPUTER_ID = pi.PRODUCTINST_COMPUTER_ID)))) as LIC,
             coalesce((select bit_or(sp.SWPROFILE_FLAGS) from TSwProfile sp
                         join TSwProfileContent sc on sc.SWPROFILECONTENT_SWPROFILE_ID = sp.SWPROFILE_ID
                       where sc.SWPROFILECONTENT_PRODUCT_ID = pi.PRODUCTINST_PRODUCT_ID and (sp.SWPROFILE_FLAGS & 1) = 1
                         and ((sp.SWPROFILE_FLAGS & 512) > 0
                              or exists (select 1 from TSwProfileShare ss where ss.SWPROFILESHARE_SWPROFILE_ID = sp.SWPROFILE_ID
                                           and ss.SWPROFILESHARE_COMPUTER_ID = pi.PRODUCTINST_COMPUTER_ID))), 0) as PFLAGS
      from TProductInst pi where pi.PRODUCTINST_ADDITION > 1) x
join TComputer c on c.COMPUTER_ID = x.PRODUCTINST_COMPUTER_ID
join TProduct p on p.PRODUCT_ID = x.PRODUCTINST_PRODUCT_ID
left join TDomain d on d.DOMAIN_ID = c.COMPUTER_DOMAIN_ID
left join TUser u on u.USER_ID = (select min(cs.COMPUTERSHARE_USER_ID) from TComputerShare cs
                                  where cs.COMPUTERSHARE_COMPUTER_ID = c.COMPUTER_ID)
left join TGroup g on g.GROUP_ID = u.USER_GROUP_ID
left join TProductLicensing pl on pl.PRODUCTLICENSING_ID = p.PRODUCT_LICENSING
left join TProductCategory pc on pc.PRODUCTCATEGORY_ID = p.PRODUCT_CATEGORY
left join TFileInst fi on fi.FILEINST_ID = x.PRODUCTINST_FILEINST_ID
left join TFileHeader fh on fh.FILEHEADER_ID = fi.FILEINST_FILEHEADER_ID
left join TFilePath fp on fp.FILEPATH_ID = fi.FILEINST_FILEPATH_ID
where not exists (select 1 from TProductInst pp where pp.PRODUCTINST_PRODUCT_ID = p.PRODUCT_PACKAGE_ID
                    and pp.PRODUCTINST_COMPUTER_ID = c.COMPUTER_ID and pp.PRODUCTINST_ADDITION > 1);

-- the same rows without hidden products (profile 0x40)
create view vCompliance as
select * from vElnovoCompliance v
where not exists (select 1 from TSwProfile sp join TSwProfileContent sc on sc.SWPROFILECONTENT_SWPROFILE_ID = sp.SWPROFILE_ID
                  where (sp.SWPROFILE_FLAGS & 64) > 0 and sc.SWPROFILECONTENT_PRODUCT_ID = v.PRODUCT_ID);

-- computers with a product that is not authorized (profile 0x80 / basic 0x20) and assigned
-- (licensed with licensing 1, 3 or 4, or licensing 2 = free), as the computers report colours them
create view vElnovoUncompliantComputers as
select distinct v.COMPUTER_ID as UNCOMPLIANT_COMPUTER_ID from vCompliance v
where not (exists (select 1 from TSwProfile sp join TSwProfileContent sc on sc.SWPROFILECONTENT_SWPROFILE_ID = sp.SWPROFILE_ID
                   where (sp.SWPROFILE_FLAGS & 160) > 0 and sc.SWPROFILECONTENT_PRODUCT_ID = v.PRODUCT_ID)
           and ((v.ALLOWED = 2 and v.PRODUCT_LICENSING in (1, 3, 4)) or v.PRODUCT_LICENSING = 2));

-- HW found by the audit, compared with ITAM_hw on the ITAM/SD page
create view vElnovo_HW as
select c.COMPUTER_ID, c.COMPUTER_NAME, c.COMPUTER_MODEL, c.COMPUTER_NUMBER, c.COMPUTER_PRODUCTNUMBER, u.USER_USERNAME,
       (select max(DEVICE_MODEL) from TDevice join TDeviceType on DEVICETYPE_ID = DEVICE_TYPE
        where DEVICE_COMPUTER_ID = c.COMPUTER_ID and DEVICE_ADDITION > 1 and DEVICETYPE_NAME = 'Processor') as CPU_PARAM,
       (select max(DEVICE_PARAMETERS) from TDevice join TDeviceType on DEVICETYPE_ID = DEVICE_TYPE
        where DEVICE_COMPUTER_ID = c.COMPUTER_ID and DEVICE_ADDITION > 1 and DEVICETYPE_NAME = 'Hard disk') as HDD_PARAM,
       (select max(DEVICE_PARAMETERS) from TDevice join TDeviceType on DEVICETYPE_ID = DEVICE_TYPE
        where DEVICE_COMPUTER_ID = c.COMPUTER_ID and DEVICE_ADDITION > 1 and DEVICETYPE_NAME = 'Memory') as RAM_PARAM,
       (select max(DEVICE_PARAMETERS) from TDevice join TDeviceType on DEVICETYPE_ID = DEVICE_TYPE
        where DEVICE_COMPUTER_ID = c.COMPUTER_ID and DEVICE_ADDITION > 1 and DEVICETYPE_NAME = 'Logical disk') as DISKSPACEALLOCATEDPERCENTAGE
from TComputer c
left join TUser u on u.USER_ID = (select min(cs.COMPUTERSHARE_USER_ID) from TComputerShare cs
                                  where cs.COMPUTERSHARE_COMPUTER_ID = c.COMPUTER_ID);

-- functions

-- nMode 0: full path 'A / B / C'; 1: the group's name; 2: name indented by depth ('- ' per level)
create function fGetGroupPathName(nGroupID int, nMode int) returns text language sql stable as $$
  with recursive up(GROUP_NAME, GROUP_PARENT_ID, LVL) as (
    select GROUP_NAME::text, GROUP_PARENT_ID, 0 from dbo.TGroup where GROUP_ID = nGroupID
    union all
    select g.GROUP_NAME::text, g.GROUP_PARENT_ID, up.LVL + 1 from dbo.TGroup g join up on g.GROUP_ID = up.GROUP_PARENT_ID)
  select case nMode when 0 then string_agg(GROUP_NAME, ' / ' order by LVL desc)
                    when 1 then max(case when LVL = 0 then GROUP_NAME end)
                    else repeat('- ', max(LVL)) || max(case when LVL = 0 then GROUP_NAME end) end
  from up
$$;

-- users of the group (and of its descendants when nIncludeChildren > 0)
create function fnGetGroupUsers(nGroupID int, nIncludeChildren int) returns table(USER_ID int) language sql stable as $$
  with recursive g(GROUP_ID) as (
    select nGroupID
    union
    select t.GROUP_ID from dbo.TGroup t join g on t.GROUP_PARENT_ID = g.GROUP_ID where nIncludeChildren > 0)
  select u.USER_ID from dbo.TUser u where u.USER_GROUP_ID in (select g.GROUP_ID from g)
$$;

-- groups a head (USER_FLAGS 4) or deputy may see: own group and the groups of heads who delegated
-- to him (active today), each with its descendants
create function fnGetUserChildGroups(nUserID int) returns table(GROUP_ID int) language sql stable as $$
  with recursive g(GROUP_ID) as (
    select u.USER_GROUP_ID from dbo.TUser u where u.USER_ID = nUserID and (u.USER_FLAGS & 4) = 4 and u.USER_GROUP_ID <> 0
    union
    select h.USER_GROUP_ID from dbo.Delegation d
      join dbo.TUser dep on dep.USER_NUMBER = d.OSC_DELEG
      join dbo.TUser h on h.USER_NUMBER = d.OSC_HEAD
    where dep.USER_ID = nUserID and localtimestamp between d.DATE_FROM and d.DATE_TO and h.USER_GROUP_ID <> 0
    union
    select t.GROUP_ID from dbo.TGroup t join g on t.GROUP_PARENT_ID = g.GROUP_ID)
  select g.GROUP_ID from g
$$;

-- users subordinate to the head / deputy
create function fnGetHeadUsers(nUserID int) returns table(USER_ID int) language sql stable as $$
  select u.USER_ID from dbo.TUser u where u.USER_GROUP_ID in (select f.GROUP_ID from dbo.fnGetUserChildGroups(nUserID) f)
$$;

-- suite -> member products
create function fnGetPackages() returns table(PRODUCT_ID int, MEMBER_PRODUCT_ID int) language sql stable as $$
  select k.PACKAGE_PACKAGE_ID, k.PACKAGE_PRODUCT_ID from dbo.vPackage k
$$;

-- names of the profiles holding the product that apply to the computer (computer 0 = all profiles):
-- profiles for all computers (0x200), profiles without shares, profiles shared to the computer
create function fGetSwProfiles(nComputerID int, nProductID int) returns text language sql stable as $$
  select coalesce(string_agg(distinct sp.SWPROFILE_NAME, ', '), '')
  from dbo.TSwProfile sp join dbo.TSwProfileContent sc on sc.SWPROFILECONTENT_SWPROFILE_ID = sp.SWPROFILE_ID
  where sc.SWPROFILECONTENT_PRODUCT_ID = nProductID
    and (nComputerID = 0 or (sp.SWPROFILE_FLAGS & 512) > 0
         or not exists (select 1 from dbo.TSwProfileShare ss where ss.SWPROFILESHARE_SWPROFILE_ID = sp.SWPROFILE_ID)
         or exists (select 1 from dbo.TSwProfileShare ss where ss.SWPROFILESHARE_SWPROFILE_ID = sp.SWPROFILE_ID
                      and ss.SWPROFILESHARE_COMPUTER_ID = nComputerID))
$$;

-- all paths of the product's files present on the computer
create function fGetFileInstPath(nComputerID int, nProductID int) returns text language sql stable as $$
  select string_agg(distinct fp.FILEPATH_PATH, '; ')
  from dbo.TFileInst fi join dbo.TFileHeader fh on fh.FILEHEADER_ID = fi.FILEINST_FILEHEADER_ID
       join dbo.TFilePath fp on fp.FILEPATH_ID = fi.FILEINST_FILEPATH_ID
  where fi.FILEINST_COMPUTER_ID = nComputerID and fh.FILEHEADER_PRODUCT_ID = nProductID and fi.FILEINST_ADDITION > 1
$$;

-- 1 when DisableAccess disables the group, or an ancestor with INCLUDECHILD = 1
create function fGetGroupDisableAccess(nGroupID int) returns int language sql stable as $$
  with recursive up(GROUP_IDENTIFIER, GROUP_PARENT_ID, LVL) as (
    select GROUP_IDENTIFIER, GROUP_PARENT_ID, 0 from dbo.TGroup where GROUP_ID = nGroupID
    union all
    select g.GROUP_IDENTIFIER, g.GROUP_PARENT_ID, up.LVL + 1 from dbo.TGroup g join up on g.GROUP_ID = up.GROUP_PARENT_ID)
  select case when exists (select 1 from up join dbo.DisableAccess a on a.OJ = up.GROUP_IDENTIFIER
                           where a.DISABLE = 1 and (up.LVL = 0 or a.INCLUDECHILD = 1)) then 1 else 0 end
$$;

-- 1 when DisableUninstallation disables the group, or an ancestor with INCLUDECHILD = 1
create function fGetGroupDisableUninstallation(nGroupID int) returns int language sql stable as $$
  with recursive up(GROUP_IDENTIFIER, GROUP_PARENT_ID, LVL) as (
    select GROUP_IDENTIFIER, GROUP_PARENT_ID, 0 from dbo.TGroup where GROUP_ID = nGroupID
    union all
    select g.GROUP_IDENTIFIER, g.GROUP_PARENT_ID, up.LVL + 1 from dbo.TGroup g join up on g.GROUP_ID = up.GROUP_PARENT_ID)
  select case when exists (select 1 from up join dbo.DisableUninstallation a on a.OJ = up.GROUP_IDENTIFIER
                           where a.DISABLE = 1 and (up.LVL = 0 or a.INCLUDECHILD = 1)) then 1 else 0 end
$$;
