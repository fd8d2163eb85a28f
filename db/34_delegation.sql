-- Delegation pages: a future delegation of head 1002 to user2, for the overlap check against a
-- range that encloses it.

set search_path = dbo, public;

insert into Delegation values
  ('1002', '1004', date_trunc('day', localtimestamp) + interval '100 days', date_trunc('day', localtimestamp) + interval '110 days',
   date_trunc('day', localtimestamp));
