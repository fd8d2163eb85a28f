-- ITAMSDHW.aspx: the service desk's import holds PC-HEAD01 (serial CZC8001AB2) 101 times, so the
-- comparison (100 rows a page) has a second page, and so has a lookup for that computer.

set search_path = dbo, public;

insert into ITAM_hw
  select 'HIMP' || lpad(n::text, 3, '0'), 'CZC8001AB2', 'Intel Xeon E-2224', '1 TB', '32 GB' from generate_series(1, 101) n;
