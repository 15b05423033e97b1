using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace DravanoDataAccess
{
    // Runs SQL on the database that web.config's connection string "FeeExtn" names, through the
    // provider its providerName gives (System.Data.SqlClient, or the SQL Server stand-in).
    public class DAccess2
    {
        // First cell of the first result as text; "0" when no row comes back or the cell is NULL
        // (callers test for "0": a missing setting falls back to its default, a missing number reads as 0).
        public string GetFunction(string sqlQuery)
        {
            object value = Run(sqlQuery, null, (command, factory) => command.ExecuteScalar());
            return value == null || value is DBNull ? "0" : Convert.ToString(value);
        }

        public DataSet select_method_wo_parameter(string sqlQuery, string commandType) { return select_method_wi_parameter(sqlQuery, null, commandType); }

        public int update_method_wo_parameter(string sqlQuery, string commandType) { return update_method_wi_parameter(sqlQuery, null, commandType); }

        // One table per result set ("Table", "Table1", ...). parameters: "@name" -> value.
        public DataSet select_method_wi_parameter(string sqlQuery, Hashtable parameters, string commandType)
        {
            return Run(sqlQuery, parameters, (command, factory) =>
            {
                DataSet dataSet = new DataSet();
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = command;
                adapter.Fill(dataSet);
                return dataSet;
            });
        }

        // Rows affected by the batch.
        public int update_method_wi_parameter(string sqlQuery, Hashtable parameters, string commandType)
        {
            return Run(sqlQuery, parameters, (command, factory) => command.ExecuteNonQuery());
        }

        public DataSet selectScalarHTForStud(string sqlQuery, string commandType = "") { return select_method_wi_parameter(sqlQuery, null, commandType); }

        // The college's finance year (fm_finyearmaster) whose start..end holds today; "0" when none does.
        public string getCurrentFinanceYear(string userCode, string collegeCode)
        {
            Hashtable parameters = new Hashtable();
            parameters.Add("@collegeCode", collegeCode);
            parameters.Add("@today", DateTime.Today);
            DataSet dataSet = select_method_wi_parameter("select FinYearPK from FM_FinYearMaster where CollegeCode=@collegeCode and FinYearStart<=@today and FinYearEnd>=@today order by FinYearStart desc", parameters, "Text");
            return dataSet.Tables[0].Rows.Count > 0 ? Convert.ToString(dataSet.Tables[0].Rows[0][0]) : "0";
        }

        static T Run<T>(string sqlQuery, Hashtable parameters, Func<DbCommand, DbProviderFactory, T> run)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["FeeExtn"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.ConnectionString = settings.ConnectionString;
                command.CommandText = sqlQuery;
                command.CommandType = CommandType.Text;
                if (parameters != null)
                    foreach (DictionaryEntry entry in parameters)
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = Convert.ToString(entry.Key);
                        parameter.Value = entry.Value ?? DBNull.Value;
                        command.Parameters.Add(parameter);
                    }
                connection.Open();
                return run(command, factory);
            }
        }
    }
}
