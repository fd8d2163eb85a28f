-- Computer.aspx: a computer of its own (PC-PASSPORT) for the uninstall and legalize requests, so the
-- requests the tests send change no row that other pages show. Its user pcowner is in Headquarters
-- (approver 1001 in LEGALIZATION). Installed: uTorrent (unauthorized / disallowed), Photoshop
-- (authorized, no licence), 7-Zip (standard software) and WinRAR (licence 5 shared to the computer,
-- with a last run); AutoCAD and Visio 2019, whose licences are shared to other computers (customer 1's requests).

set search_path = dbo, public;

insert into TUser values
  (21, 'pcowner', 'Olga', 'Marek', '1021', 'olga.marek@example.com', '', 'Management', '+420 100 021', 'Assistant',
      'CC-100', 'Prague', 'CORP', 'Alice Novak', 1, 0, 0, 0, 1, 1);

insert into TComputer values
  (21, 'PC-PASSPORT', 'HIM10021', 'Dell OptiPlex 7090', 'JX1B2D21', 'Headquarters Ltd.', 'Prague', 'CC-100', 'A-0021', '', 'UID-0021', 65539, 1, 1);

insert into TComputerShare values (21, 21);

insert into TScan values (21, 21, date_trunc('minute', localtimestamp - interval '1 day 1 hour'), 0);

insert into TProductInst values (101, 21, 9, 2, 0, 101), (102, 21, 13, 2, 0, 102), (103, 21, 6, 2, 0, 103), (104, 21, 15, 2, 0, 104),
  (105, 21, 8, 2, 0, 105), (106, 21, 4, 2, 0, 106);

insert into TFileInst values
  (101, 21, 9, 9, 3, 2, 65536, date_trunc('second', localtimestamp - interval '20 days')),
  (102, 21, 13, 13, 2, 2, 65536, date_trunc('second', localtimestamp - interval '21 days')),
  (103, 21, 6, 6, 2, 2, 65536, date_trunc('second', localtimestamp - interval '22 days')),
  (104, 21, 15, 15, 2, 2, 65536, date_trunc('second', localtimestamp - interval '23 days')),
  (105, 21, 8, 8, 2, 2, 65536, date_trunc('second', localtimestamp - interval '24 days')),
  (106, 21, 4, 4, 2, 2, 65536, date_trunc('second', localtimestamp - interval '25 days'));

insert into TLicenseShare values (21, 5, 21, null);

insert into TProductUsage values (21, 15, date_trunc('minute', localtimestamp - interval '3 hours'));
