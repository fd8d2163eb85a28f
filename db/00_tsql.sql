-- T-SQL helpers for the OleDb stand-in (stubs/OleDb.cs): the site's SQL joins text with +
-- and calls len(), getdate() and newid(); these objects let PostgreSQL take those forms as
-- written. They live in schema public, which is on the connection's search path (dbo,public).

create extension if not exists citext schema public;

-- text + text: SQL Server's string concatenation (NULL + 'x' is NULL there too). Numbers keep
-- PostgreSQL's own + operators, so count(*) + sum(...) still adds. The result is citext, so
-- that = and LIKE on a concatenation stay case-insensitive as under SQL Server's collation.
create or replace function public.tsql_concat(text, text) returns public.citext
    language sql immutable strict as 'select ($1 || $2)::public.citext';
do $$
begin
    if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'text'::regtype and oprright = 'text'::regtype) then
        create operator public.+ (leftarg = text, rightarg = text, function = public.tsql_concat);
    end if;
end $$;

-- len(): length without trailing blanks, as SQL Server's LEN.
create or replace function public.len(text) returns integer
    language sql immutable strict as 'select length(rtrim($1))';

-- getdate(): local date and time without time zone, as SQL Server's GETDATE().
create or replace function public.getdate() returns timestamp
    language sql stable as 'select localtimestamp';

-- newid(): a random GUID, as SQL Server's NEWID().
create or replace function public.newid() returns uuid
    language sql volatile as 'select gen_random_uuid()';
