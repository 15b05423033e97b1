// Stand-in for SQL Server (and its ADO.NET provider System.Data.SqlClient), which can't be had on this
// machine. Registered under the invariant name "SqlServerStandIn", it takes each SQL Server batch,
// splits it into statements, rewrites the little PostgreSQL reads differently and runs it on
// PostgreSQL through Npgsql. The rest of the dialect (isnull, getdate(), text + text, MDY dates) is
// made PostgreSQL's once per database by setup.sql beside this file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();
        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new NpgsqlParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
    }

    public sealed class StandInDataAdapter : DbDataAdapter { }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class StandInCommand : DbCommand
    {
        static readonly Regex Keyword = new Regex(@"\G(select|update|insert|delete|if|else)\b", RegexOptions.IgnoreCase);
        static readonly Regex Convert103 = new Regex(@"convert\s*\(\s*varchar\s*\(\s*\d+\s*\)\s*,\s*([\w.]+)\s*,\s*103\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex BelongsTo = new Regex(@"^insert\b(?!.*\bvalues\b)|\b(union|all|except|intersect)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Top = new Regex(@"^(select\s+(?:distinct\s+)?)top\s+(\d+)\s", RegexOptions.IgnoreCase);
        readonly NpgsqlCommand holder = new NpgsqlCommand();   // holds the parameters only

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return holder.Parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        /// <summary>
        /// Cancel and Prepare do nothing here. SqlCommand.Cancel tries to stop a running command,
        /// and SqlCommand.Prepare prepares the statement on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new NpgsqlParameter(); }

        /// <summary>
        /// Returns 0 when the batch changes no rows, even for a batch of SELECTs only, whose rows
        /// are still fetched and dropped. SqlCommand.ExecuteNonQuery returns -1 for statements that
        /// are not UPDATE, INSERT or DELETE.
        /// </summary>
        public override int ExecuteNonQuery()
        {
            int affected;
            Run(out affected);
            return affected;
        }

        public override object ExecuteScalar()
        {
            int affected;
            List<DataTable> tables = Run(out affected);
            return tables.Count > 0 && tables[0].Rows.Count > 0 ? tables[0].Rows[0][0] : null;
        }

        /// <summary>
        /// The behavior argument is ignored, so CloseConnection does not close the connection when
        /// the reader closes, and SingleRow does not limit the rows. Every statement runs and is
        /// buffered in full before the reader is returned.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            int affected;
            return new DataTableReader(Run(out affected).ToArray());
        }

        // Runs the batch statement by statement: one table per statement that returns rows, and the
        // rows affected by the others added up. "if <condition> A [else B]" runs "select <condition>"
        // first, then A or B.
        List<DataTable> Run(out int affected)
        {
            affected = 0;
            List<DataTable> tables = new List<DataTable>();
            List<string> statements = Split(CommandText);
            for (int i = 0; i < statements.Count; i++)
            {
                int chosen = i;
                if (Regex.IsMatch(statements[i], @"^if\b", RegexOptions.IgnoreCase))
                {
                    bool hasElse = i + 3 < statements.Count && statements[i + 2] == "else";
                    bool condition = (bool)Execute("select" + statements[i].Substring(2), ref affected).Rows[0][0];
                    chosen = condition ? i + 1 : hasElse ? i + 3 : -1;
                    i += hasElse ? 3 : 1;
                }
                DataTable table = chosen < 0 ? null : Execute(statements[chosen], ref affected);
                if (table != null)
                    tables.Add(table);
            }
            return tables;
        }

        DataTable Execute(string statement, ref int affected)
        {
            statement = Convert103.Replace(statement, "to_char($1,'DD/MM/YYYY')");
            Match top = Top.Match(statement);
            if (top.Success)
                statement = top.Groups[1].Value + statement.Substring(top.Length) + " limit " + top.Groups[2].Value;
            statement = Regex.Replace(statement, @"\bdesc\b", "desc nulls last", RegexOptions.IgnoreCase);   // SQL Server sorts NULL lowest
            // The command's Transaction is not passed on to the Npgsql command. SqlCommand throws
            // when its connection has a pending transaction and Transaction is unset, but this
            // stub makes no such check.
            using (NpgsqlCommand command = new NpgsqlCommand(statement, ((StandInConnection)Connection).Inner))
            {
                command.CommandTimeout = CommandTimeout;
                foreach (NpgsqlParameter parameter in holder.Parameters)
                {
                    // Each parameter is cloned, so output and return values are never written back
                    // to the caller's parameters, as SqlCommand would do after execution.
                    NpgsqlParameter copy = parameter.Clone();
                    if (copy.Value is string)
                        copy.NpgsqlDbType = NpgsqlDbType.Unknown;   // typed by the column, as SQL Server converts
                    command.Parameters.Add(copy);
                }
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.FieldCount == 0)
                    {
                        affected += Math.Max(reader.RecordsAffected, 0);
                        return null;
                    }
                    // PostgreSQL folds unquoted names to lower case: give each column the spelling the SQL uses.
                    Dictionary<string, string> spelled = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (Match word in Regex.Matches(statement, @"[A-Za-z_]\w*"))
                        if (!spelled.ContainsKey(word.Value))
                            spelled.Add(word.Value, word.Value);
                    DataTable table = new DataTable();
                    for (int c = 0; c < reader.FieldCount; c++)
                    {
                        string name;
                        if (!spelled.TryGetValue(reader.GetName(c), out name))
                            name = reader.GetName(c);
                        string unique = name;
                        for (int k = 1; table.Columns.Contains(unique); k++)
                            unique = name + k;
                        table.Columns.Add(unique, reader.GetFieldType(c));
                    }
                    object[] values = new object[reader.FieldCount];
                    while (reader.Read())
                    {
                        reader.GetValues(values);
                        table.Rows.Add(values);
                    }
                    return table;
                }
            }
        }

        // Splits a batch at ";" and before each SELECT/UPDATE/INSERT/DELETE/IF/ELSE that stands outside
        // quotes and brackets (a SELECT of an INSERT or after UNION stays). ELSE becomes a statement "else".
        static List<string> Split(string batch)
        {
            List<string> statements = new List<string>();
            int start = 0, depth = 0;
            bool quoted = false;
            for (int i = 0; i < batch.Length; i++)
            {
                char ch = batch[i];
                if (ch == '\'')
                    quoted = !quoted;
                else if (quoted)
                    continue;
                else if (ch == '(')
                    depth++;
                else if (ch == ')')
                    depth--;
                else if (depth == 0 && ch == ';')
                {
                    Add(statements, batch.Substring(start, i - start));
                    start = i + 1;
                }
                else if (depth == 0 && (i == 0 || !(char.IsLetterOrDigit(batch[i - 1]) || batch[i - 1] == '_')))
                {
                    Match keyword = Keyword.Match(batch, i);
                    if (!keyword.Success)
                        continue;
                    string current = batch.Substring(start, i - start).Trim();
                    if (!(keyword.Value.Equals("select", StringComparison.OrdinalIgnoreCase) && BelongsTo.IsMatch(current)))
                    {
                        Add(statements, current);
                        start = i;
                    }
                    if (keyword.Value.Equals("else", StringComparison.OrdinalIgnoreCase))
                    {
                        statements.Add("else");
                        start = i + 4;
                    }
                    i += keyword.Length - 1;
                }
            }
            Add(statements, batch.Substring(start));
            return statements;
        }

        static void Add(List<string> statements, string statement)
        {
            if (statement.Trim() != "")
                statements.Add(statement.Trim());
        }
    }
}
