-- Rows for Computers.aspx: 101 active, unassigned, not yet scanned computers, so that the lists
-- (100 rows a page) have a second page; and a legalization request of deputy (user 5) for 7-Zip
-- (product 6) on PC-USER1 and PC-USER2, waiting for the approver admin (user 1, OJ100).

set search_path = dbo, public;

insert into TComputer
  select 100 + n, 'POOL-' || to_char(n, 'FM000'), 'VM' || to_char(n, 'FM000'), 'Virtual machine', 'VMSN' || to_char(n, 'FM000'),
         '', '', '', '', '', 'UID-POOL-' || n, 2, 1, 1
  from generate_series(1, 101) n;

insert into TUninstallation values
  ('2024-05-06 07:08:09', 3, 6, 5, 0, 2, 0, 'Packing tool for the project', '', 0),
  ('2024-05-06 07:08:09', 5, 6, 5, 0, 2, 0, 'Packing tool for the project', '', 0);
