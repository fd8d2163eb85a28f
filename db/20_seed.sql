-- Base data set: customer 13, six logins (admin, head, user1, user2, deputy, disabled),
-- a small group tree, eight computers, products in every licence/profile state the pages show.
-- Dates are relative to now(), so delegations and scans stay current.

set search_path = dbo, public;

insert into TSettings values
  ('Customer', null, 13, ''),
  ('ComputersReportOnlyActive', null, 1, ''),
  ('FilterPackageMembers', null, 1, ''),
  ('MultipleFileInstPaths', null, 1, ''),
  ('SDHWRequests', null, 0, ''),
  ('FilterLicensing', null, 0, '0'),          -- one row per excluded licensing id (0 = unspecified)
  ('FilterCategory', null, 0, '0'),           -- one row per excluded category id
  ('->Recognize products', date_trunc('second', localtimestamp - interval '1 day'), 0, '1'),
  ('RecognizeProgress', null, 0, '');

insert into TItem values
  ('TComputer', 1, 'Company'), ('TComputer', 2, 'Location'), ('TComputer', 3, 'Cost centre'),
  ('TComputer', 4, 'Asset tag'), ('TComputer', 5, 'Computer class'),
  ('TUser', 1, 'Cost centre'), ('TUser', 2, 'Location'), ('TUser', 3, 'Company'), ('TUser', 4, 'Manager');

insert into TOrgUnit values (1, 'ROOT', null);

insert into TGroup values
  (1, 'Headquarters', 'OJ100', null),
  (2, 'IT Department', 'OJ110', 1),
  (3, 'Service Desk', 'OJ111', 2),
  (4, 'Finance', 'OJ120', 1);

-- USER_ID, USERNAME, NAME, SURNAME, NUMBER, EMAIL, NOTE, DEPARTMENT, PHONE, PROFESSION, ITEM1-4,
-- GROUP_ID, FLAGS, ROLE, ROLE_ID, STATUS, ORGUNIT_ID
insert into TUser values
  (1, 'admin', 'Alice', 'Novak', '1001', 'alice.novak@example.com', '', 'Management', '+420 100 001', 'Administrator',
      'CC-100', 'Prague', 'CORP', '', 1, 0, 3, 0, 1, 1),
  (2, 'head', 'Henry', 'Dvorak', '1002', 'henry.dvorak@example.com', '', 'IT', '+420 100 002', 'IT manager',
      'CC-110', 'Prague', 'CORP', 'Alice Novak', 2, 4, 0, 0, 1, 1),
  (3, 'user1', 'Ursula', 'Svoboda', '1003', 'ursula.svoboda@example.com', '', 'IT', '+420 100 003', 'Designer',
      'CC-110', 'Prague', 'CORP', 'Henry Dvorak', 2, 0, 0, 0, 1, 1),
  (4, 'user2', 'Victor', 'Cerny', '1004', 'victor.cerny@example.com', '', 'Service Desk', '+420 100 004', 'Technician',
      'CC-111', 'Brno', 'CORP', 'Henry Dvorak', 3, 0, 0, 0, 1, 1),
  (5, 'deputy', 'Diana', 'Kral', '1005', 'diana.kral@example.com', '', 'Finance', '+420 100 005', 'Accountant',
      'CC-120', 'Prague', 'CORP', 'Alice Novak', 4, 0, 0, 0, 1, 1),
  (6, 'disabled', 'Denis', 'Horak', '1006', 'denis.horak@example.com', '', 'Service Desk', '+420 100 006', 'Technician',
      'CC-111', 'Brno', 'CORP', 'Henry Dvorak', 3, 0, 0, 0, 0, 1);

insert into Delegation values   -- head 1002 -> deputy 1005 active now; an expired one to user1
  ('1002', '1005', date_trunc('day', localtimestamp) - interval '10 days', date_trunc('day', localtimestamp) + interval '20 days',
   date_trunc('day', localtimestamp) - interval '10 days'),
  ('1002', '1003', date_trunc('day', localtimestamp) - interval '60 days', date_trunc('day', localtimestamp) - interval '40 days',
   date_trunc('day', localtimestamp) - interval '61 days');

insert into LEGALIZATION values ('1001', 'OJ100'), ('1002', 'OJ110'), ('9999', 'OJ111');   -- 9999 = no such user

insert into DisableAccess values ('OJ111', 0, 0), ('OJ120', 0, 1);

insert into TDomain values (1, 'CORP'), (2, 'WORKGROUP');
insert into TCustomItem values (1, 'Standard workstation'), (2, 'Notebook');

-- COMPUTER_AUDITING: 1 scanned, 2 active, 65536 has unauthorized SW
insert into TComputer values
  (1, 'PC-ADMIN01', 'HIM10001', 'HP EliteDesk 800 G4', 'CZC8001AB1', 'Headquarters Ltd.', 'Prague', 'CC-100', 'A-0001', '', 'UID-0001', 3, 1, 1),
  (2, 'PC-HEAD01', 'HIM10002', 'HP EliteDesk 800 G4', 'CZC8001AB2', 'Headquarters Ltd.', 'Prague', 'CC-110', 'A-0002', '', 'UID-0002', 3, 1, 1),
  (3, 'PC-USER1', 'HIM10003', 'Dell OptiPlex 7070', 'JX1B2C3', 'Headquarters Ltd.', 'Prague', 'CC-110', 'A-0003', 'CAD workstation', 'UID-0003', 65539, 1, 1),
  (4, '', 'DHIM20004', 'Lenovo ThinkPad T14', 'PF2ABCD4', 'Headquarters Ltd.', 'Prague', 'CC-110', 'A-0004', 'New, not scanned yet', 'UID-0004', 2, 1, 2),
  (5, 'PC-USER2', 'HIM10005', 'Dell OptiPlex 7070', 'JX1B2C5', 'Headquarters Ltd.', 'Brno', 'CC-111', 'A-0005', '', 'UID-0005', 3, 1, 1),
  (6, 'PC-USER2-OLD', 'HIM10006', 'HP Compaq 8200 Elite', 'CZC2001OLD', 'Headquarters Ltd.', 'Brno', 'CC-111', 'A-0006', 'Retired', 'UID-0006', 1, 2, 1),
  (7, 'PC-DISABLED', 'HIM10007', 'HP ProDesk 400 G5', 'CZC9001AB7', 'Headquarters Ltd.', 'Brno', 'CC-111', 'A-0007', '', 'UID-0007', 3, 1, 1),
  (8, 'NB-DEPUTY', 'DHIM20008', 'Lenovo ThinkPad T14', 'PF2ABCD8', 'Finance Ltd.', 'Prague', 'CC-120', 'A-0008', '', 'UID-0008', 3, 1, 2);

insert into TComputerShare values (1, 1), (2, 2), (3, 3), (4, 3), (5, 4), (6, 4), (7, 6), (8, 5);

-- customer 1's company filter on the home page: company (TEL, from USER_ITEM1) -> COMPUTER_ITEM1 (HD)
insert into JALBETIXSpolecnosti values ('Headquarters Ltd.', 'CC-100'), ('Finance Ltd.', 'CC-120');

-- SCAN_RECOGNIZE 1 = waiting for recognizing (warning on the computer page)
insert into TScan values
  (1, 1, date_trunc('minute', localtimestamp - interval '40 days'), 0), (2, 1, date_trunc('minute', localtimestamp - interval '1 day 3 hours'), 0),
  (3, 2, date_trunc('minute', localtimestamp - interval '40 days'), 0), (4, 2, date_trunc('minute', localtimestamp - interval '1 day 2 hours'), 0),
  (5, 3, date_trunc('minute', localtimestamp - interval '40 days'), 0), (6, 3, date_trunc('minute', localtimestamp - interval '2 days 5 hours'), 0),
  (7, 5, date_trunc('minute', localtimestamp - interval '40 days'), 0), (8, 5, date_trunc('minute', localtimestamp - interval '3 days 1 hour'), 0),
  (9, 6, date_trunc('minute', localtimestamp - interval '400 days'), 0),
  (10, 7, date_trunc('minute', localtimestamp - interval '5 days 4 hours'), 0),
  (11, 8, date_trunc('minute', localtimestamp - interval '40 days'), 0), (12, 8, date_trunc('minute', localtimestamp - interval '6 hours'), 1);

insert into TEvent values
  (1, date_trunc('second', localtimestamp - interval '2 days'), 'Recognizing of products finished'),
  (2, date_trunc('second', localtimestamp - interval '1 day'), 'Recognizing of products finished');

-- products

insert into TManufacturer values
  (1, 'Microsoft Corporation'), (2, 'Adobe Inc.'), (3, 'Igor Pavlov'), (4, 'Mozilla'), (5, 'Autodesk, Inc.'),
  (6, 'BitTorrent, Inc.'), (7, 'win.rar GmbH');

insert into TProductCategory values
  (1, 'Office'), (2, 'Utilities'), (3, 'Operating system and runtime'), (4, 'Graphics and design'), (5, 'Internet');

insert into TProductLicensing values          -- flag 2 = no licence required
  (1, 'Commercial (per device)', 0), (2, 'Freeware', 2), (3, 'Commercial (per user)', 0), (4, 'Volume licence', 0),
  (5, 'Shareware', 0);

-- ID, NAME, VERSION, MANUFACTURER, CATEGORY, LICENSING, PLATFORM, TYPE, PACKAGE_ID, NOTE
insert into TProduct values
  (1, 'Microsoft Office Professional Plus', '2019', 1, 1, 4, 0, 1, 0, 'Suite: Word is a member'),
  (2, 'Microsoft Word', '2019', 1, 1, 4, 0, 0, 1, 'Member of Office Professional Plus'),
  (3, 'Microsoft Visio Professional', '2016', 1, 4, 1, 0, 0, 0, 'Runs on a Visio 2019 downgrade right'),
  (4, 'Microsoft Visio Professional', '2019', 1, 4, 1, 0, 0, 0, ''),
  (5, 'Adobe Acrobat Reader DC', '2023', 2, 2, 2, 0, 0, 0, ''),
  (6, '7-Zip', '22.01', 3, 2, 2, 0, 0, 0, ''),
  (7, 'Mozilla Firefox', '120.0', 4, 5, 2, 0, 0, 0, ''),
  (8, 'AutoCAD', '2022', 5, 4, 3, 0, 0, 0, 'Per-user licence'),
  (9, 'uTorrent', '3.6', 6, 5, 5, 2, 0, 0, 'Not allowed'),
  (10, 'Microsoft Windows 10 Enterprise', '22H2', 1, 3, 4, 0, 0, 0, ''),
  (11, 'Microsoft Teams', '1.6', 1, 5, 2, 0, 0, 0, ''),
  (12, 'Microsoft Visual C++ Redistributable', '2015-2022', 1, 3, 2, 0, 0, 0, ''),
  (13, 'Adobe Photoshop', '2023', 2, 4, 1, 0, 0, 0, ''),
  (14, 'Microsoft Project Professional', '2019', 1, 1, 1, 0, 0, 0, 'Licensed through the bundle'),
  (15, 'WinRAR', '6.24', 7, 2, 4, 0, 0, 0, 'Site licence');

insert into TMacroPack values (1, 'Microsoft Project and Visio Bundle');
insert into TMacroPackContent values (1, 14);

insert into TFileDef values
  (1, 1, 'Microsoft%', 'Microsoft Office Professional%', '16.%', 'EXCEL.EXE'),
  (2, 4, 'Microsoft%', 'Microsoft Visio%', '16.%', 'VISIO.EXE'),
  (3, 8, 'Autodesk%', 'AutoCAD%', '%', 'acad.exe'),
  (4, 14, 'Microsoft%', 'Microsoft Project%', '16.%', 'WINPROJ.EXE'),
  (5, 15, 'win.rar%', 'WinRAR%', '6.%', 'WinRAR.exe');

-- LICENSE_ID, PRODUCT_ID, MACROPACK_ID, STATUS, COUNT, INSTALLKEY, CATEGORY (install path)
insert into TLicense values
  (1, 1, 0, 1, 4, 'KPX7T-QWE4R-TY6UI-OP9AS-DF3GH', 'C:\Program Files\Microsoft Office'),
  (2, 8, 0, 1, 1, '400-12345678', 'C:\Program Files\Autodesk'),
  (3, 4, 0, 1, 2, 'VSX9M-ZXC2V-BN4MQ-WE7RT-YU8IO', 'C:\Program Files\Microsoft Office'),
  (4, 0, 1, 1, 1, 'BNDL1-AAAA2-BBBB3-CCCC4-DDDD5', 'C:\Program Files\Microsoft Office'),
  (5, 15, 0, 1, -1, 'rarreg.key', 'C:\Program Files\WinRAR'),
  (6, 13, 0, 0, 1, 'PS-EXPIRED-0001', '');

insert into TLicenseShare values
  (1, 1, 1, null), (2, 1, 2, null), (3, 1, 5, null), (4, 1, 8, null),   -- Office to computers
  (5, 2, null, 3),                                                       -- AutoCAD to user1
  (6, 3, 5, null),                                                       -- Visio 2019 to PC-USER2
  (7, 4, 2, null);                                                       -- bundle to PC-HEAD01

insert into TDowngrade values (3, 3, 1);      -- Visio 2019 licence covers Visio 2016

-- flags: 1 active, 8 allowed, 0x10 disallowed, 0x20 basic, 0x40 hidden, 0x80 authorized,
-- 0x100 disable uninstall, 0x200 for all computers
insert into TSwProfile values
  (1, 'Standard software', 33),
  (2, 'Authorized software', 129),
  (3, 'Runtime components', 777),
  (4, 'Forbidden software', 529),
  (5, 'Collaboration tools', 9),
  (6, 'Blocked on user computers', 17),
  (7, 'Hidden system components', 65);

insert into TSwProfileContent values
  (1, 5, ''), (1, 6, ''), (1, 12, ''),
  (2, 1, 'Standard office suite'), (2, 3, 'Only with a downgrade licence'), (2, 4, 'Diagrams'),
  (2, 7, 'Default browser'), (2, 8, 'Design team only'), (2, 11, 'Company chat'),
  (2, 13, 'Marketing only'), (2, 14, 'Project managers'), (2, 15, 'Archives'),
  (3, 12, 'Needed by applications'),
  (4, 9, 'P2P clients are forbidden'),
  (5, 11, ''),
  (6, 9, ''),
  (7, 10, '');

insert into TSwProfileShare values (5, 2), (5, 3), (6, 3);

-- PRODUCTINST_ID, COMPUTER, PRODUCT, ADDITION (2 installed, 1 removed), D_LICENSE_ID, FILEINST_ID
insert into TProductInst values
  (1, 1, 10, 2, 0, 1), (2, 1, 1, 2, 0, 2), (3, 1, 2, 2, 0, 3), (4, 1, 5, 2, 0, 4), (5, 1, 7, 2, 0, 5), (6, 1, 12, 2, 0, 6),
  (7, 2, 10, 2, 0, 7), (8, 2, 1, 2, 0, 8), (9, 2, 2, 2, 0, 9), (10, 2, 5, 2, 0, 10), (11, 2, 14, 2, 0, 11),
  (12, 2, 15, 2, 0, 12), (13, 2, 11, 2, 0, 13),
  (14, 3, 10, 2, 0, 14), (15, 3, 1, 2, 0, 15), (16, 3, 2, 2, 0, 16), (17, 3, 8, 2, 0, 17), (18, 3, 9, 2, 0, 18),
  (19, 3, 13, 2, 0, 19), (20, 3, 6, 2, 0, 20), (21, 3, 7, 2, 0, 21), (22, 3, 11, 2, 0, 22),
  (23, 5, 10, 2, 0, 23), (24, 5, 1, 2, 0, 24), (25, 5, 2, 2, 0, 25), (26, 5, 3, 2, 3, 26), (27, 5, 5, 2, 0, 27),
  (28, 5, 6, 2, 0, 28), (29, 5, 12, 2, 0, 29), (30, 5, 9, 1, 0, 30),
  (31, 6, 10, 2, 0, 31), (32, 6, 6, 2, 0, 32),
  (33, 7, 10, 2, 0, 33), (34, 7, 5, 2, 0, 34), (35, 7, 7, 2, 0, 35),
  (36, 8, 10, 2, 0, 36), (37, 8, 1, 2, 0, 37), (38, 8, 5, 2, 0, 38), (39, 8, 15, 2, 0, 39);

-- files: header and path id = product id; one file per install (FILEINST_ID = PRODUCTINST_ID)
insert into TFileHeader values
  (1, 1, 'EXCEL.EXE'), (2, 2, 'WINWORD.EXE'), (3, 3, 'VISIO.EXE'), (4, 4, 'VISIO.EXE'), (5, 5, 'AcroRd32.exe'),
  (6, 6, '7z.exe'), (7, 7, 'firefox.exe'), (8, 8, 'acad.exe'), (9, 9, 'uTorrent.exe'), (10, 10, 'explorer.exe'),
  (11, 11, 'Teams.exe'), (12, 12, 'vcruntime140.dll'), (13, 13, 'Photoshop.exe'), (14, 14, 'WINPROJ.EXE'),
  (15, 15, 'WinRAR.exe');

insert into TFilePath values
  (1, 'C:\Program Files\Microsoft Office\root\Office16'), (2, 'C:\Program Files\Microsoft Office\root\Office16'),
  (3, 'C:\Program Files (x86)\Microsoft Office\root\Office16'), (4, 'C:\Program Files\Microsoft Office\root\Office16'),
  (5, 'C:\Program Files (x86)\Adobe\Acrobat Reader DC\Reader'), (6, 'C:\Program Files\7-Zip'),
  (7, 'C:\Program Files\Mozilla Firefox'), (8, 'C:\Program Files\Autodesk\AutoCAD 2022'),
  (9, 'C:\Users\user1\AppData\Roaming\uTorrent'), (10, 'C:\Windows'), (11, 'C:\Users\Public\Microsoft\Teams\current'),
  (12, 'C:\Windows\System32'), (13, 'C:\Program Files\Adobe\Adobe Photoshop 2023'),
  (14, 'C:\Program Files\Microsoft Office\root\Office16'), (15, 'C:\Program Files\WinRAR'),
  (16, 'C:\Users\user1\AppData\Local\Mozilla Firefox');

insert into TFileOwner values (1, 'NT AUTHORITY\SYSTEM'), (2, 'BUILTIN\Administrators'), (3, 'CORP\user1');

insert into TFileInst
  select PRODUCTINST_ID, PRODUCTINST_COMPUTER_ID, PRODUCTINST_PRODUCT_ID, PRODUCTINST_PRODUCT_ID,
         case when PRODUCTINST_PRODUCT_ID in (10, 12) then 1 when PRODUCTINST_PRODUCT_ID = 9 then 3 else 2 end,
         PRODUCTINST_ADDITION, 65536, date_trunc('second', localtimestamp - (PRODUCTINST_ID * 7 + 30) * interval '1 day')
  from TProductInst;
insert into TFileInst values   -- a second copy of Firefox on PC-USER1 (MultipleFileInstPaths)
  (40, 3, 7, 16, 3, 2, 65536, date_trunc('second', localtimestamp - interval '12 days'));

insert into TProductUsage values
  (2, 14, date_trunc('minute', localtimestamp - interval '1 day 2 hours')),
  (3, 8, date_trunc('minute', localtimestamp - interval '2 days 6 hours')),
  (3, 13, date_trunc('minute', localtimestamp - interval '5 days'));

-- UNINSTALLATION_DATE, COMPUTER, PRODUCT, ADMIN (requesting user), 0, TYPE, 0, NOTE, DESCRIPTION, 0
insert into TUninstallation values
  (date_trunc('second', localtimestamp - interval '3 days'), 3, 13, 3, 0, 2, 0, 'Needed for marketing material', '', 0),
  (date_trunc('second', localtimestamp - interval '2 days'), 3, 9, 2, 0, 0, 0, 'Not allowed in the company', '', 0),
  (date_trunc('second', localtimestamp - interval '30 days'), 3, 1, 3, 0, 32770, 0, 'Office for the new computer', '', 0);

-- hardware

insert into TDeviceType values
  (1, 'Processor', 1), (2, 'Memory', 2), (3, 'Hard disk', 3), (4, 'Network adapter', 4), (5, 'Monitor', 5),
  (6, 'Logical disk', 6), (7, 'BIOS', 0);

-- five present devices per scanned computer: DEVICE_ID = computer * 10 + type
insert into TDevice
  select c * 10 + t, c, t,
         case t when 1 then cpu when 2 then 'DDR4 SDRAM' when 3 then hdd_model when 4 then 'Intel Ethernet Connection I219-LM'
                else 'Local Fixed Disk C:' end,
         case t when 1 then '6 cores' when 2 then ram when 3 then hdd when 4 then '1 Gbps' else disk end,
         case t when 3 then 'S' || c || 'HDD0001' when 4 then '00-1A-2B-3C-4D-0' || c else '' end,
         2
  from (values (1, 'Intel Core i5-8500', '8 GB', 'Samsung SSD 860', '256 GB', '61 %'),
               (2, 'Intel Core i5-8500', '16 GB', 'Samsung SSD 860', '256 GB', '48 %'),
               (3, 'Intel Core i7-9700', '16 GB', 'Samsung SSD 970', '512 GB', '83 %'),
               (5, 'Intel Core i5-9500', '8 GB', 'Samsung SSD 860', '256 GB', '55 %'),
               (6, 'Intel Core i5-2400', '4 GB', 'Seagate ST500DM002', '500 GB', '91 %'),
               (7, 'Intel Core i3-8100', '8 GB', 'Kingston SA400', '240 GB', '37 %'),
               (8, 'Intel Core i5-1135G7', '16 GB', 'Samsung PM991', '512 GB', '42 %')) v(c, cpu, ram, hdd_model, hdd, disk),
       (values (1), (2), (3), (4), (6)) tt(t);
insert into TDevice values
  (35, 3, 5, 'Dell P2419H', '1920x1080', 'CN0ABC123', 1),       -- removed monitor
  (37, 3, 5, 'Dell U2720Q', '3840x2160', 'CN0XYZ789', 2),
  (17, 1, 7, 'HP Q01 Ver. 02.11', '2019-05-14', 'CZC8001AB1', 2);  -- type not shown (DETECT 0)

insert into TLoggingTable values (1, 'TDevice', 1), (2, 'TProductInst', 0);
insert into TLoggingSettings values (1, 1);

-- device first seen (action 1); the removed monitor also has its removal (action 2)
insert into TLoggingData
  select DEVICE_ID, 1, DEVICE_ID, 1, date_trunc('minute', localtimestamp - interval '40 days'), 0 from TDevice;
insert into TLoggingData values (1035, 1, 35, 2, date_trunc('minute', localtimestamp - interval '2 days 5 hours'), -2147483648);

-- service-desk data for the ITAM/SD comparison: matched by "him/dhim" or by sn; some values differ
insert into ITAM_hw values
  ('HIM10001', 'CZC8001AB1', 'Intel Core i5-8500', '256 GB', '8 GB'),
  ('HIM10003', 'JX1B2C3', 'Intel Core i7-9700', '512 GB', '8 GB'),
  ('HIM90005', 'JX1B2C5', 'Intel Core i5-8500', '256 GB', '8 GB'),
  ('DHIM20008', 'PF2ABCD8', 'Intel Core i5-1135G7', '256 GB', '16 GB'),
  ('HIM99999', 'UNKNOWN01', 'Intel Core i3-4130', '500 GB', '4 GB');

-- assets of user1 (two asset types) and user2

insert into TAssetType values (1, 'Mobile phone', 1), (2, 'Monitor', 1), (3, 'Archived', 129);

insert into TAttributeType values
  (1, 'Model', 2, 1), (2, 'Serial number', 2, 1), (3, 'Purchase date', 0, 1), (4, 'Price', 7, 1),
  (5, 'Warranty (years)', 1, 1), (6, 'Insured', 3, 1), (7, 'Internal note', 2, 129);

insert into TAttributeShare values
  (1, 1), (1, 2), (1, 3), (1, 4), (1, 6), (1, 7),
  (2, 1), (2, 2), (2, 3), (2, 5), (2, 6),
  (3, 1);

insert into TAsset values (1, 1), (2, 2), (3, 2), (4, 1), (5, 3);

insert into TAssetShare values (1, 3), (2, 3), (3, 3), (4, 4), (5, 3);

insert into TAttribute values
  (1, 1, null, null, null, 'Samsung Galaxy A54'), (1, 2, null, null, null, 'R58T90ABCDE'),
  (1, 3, date_trunc('day', localtimestamp - interval '200 days'), null, null, null), (1, 4, null, null, 8990.5, null),
  (1, 6, null, 1, null, null), (1, 7, null, null, null, 'PIN in the safe'),
  (2, 1, null, null, null, 'Dell U2720Q'), (2, 2, null, null, null, 'CN0XYZ789'),
  (2, 3, date_trunc('day', localtimestamp - interval '400 days'), null, null, null), (2, 5, null, 3, null, null),
  (2, 6, null, 0, null, null),
  (3, 1, null, null, null, 'Dell P2419H'), (3, 2, null, null, null, 'CN0ABC123'), (3, 5, null, 2, null, null),
  (4, 1, null, null, null, 'Apple iPhone 13'), (4, 2, null, null, null, 'F2LXK0ABCDE'),
  (5, 1, null, null, null, 'Nokia 3310');
