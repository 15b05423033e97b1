-- Stand-in for SQL Server: gives the database the SQL Server functions, operator and date order
-- the page's SQL uses, so the stand-in provider need not rewrite them. Load once per database.
create function isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as 'select coalesce($1, $2)';
create function getdate() returns timestamp language sql stable as 'select localtimestamp';
create operator + (leftarg = text, rightarg = text, function = textcat);
-- Dates in the SQL are written month first (MM/dd/yyyy, and DateTime.ToString() of en-US).
do $$ begin execute format('alter database %I set datestyle to ''ISO, MDY''', current_database()); end $$;
