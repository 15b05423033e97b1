using System;
using System.Collections;
using System.Data;

namespace DravanoDataAccess
{
    public class DAccess2
    {
        public string GetFunction(string sqlQuery) { throw new NotImplementedException(); }
        public DataSet select_method_wo_parameter(string sqlQuery, string commandType) { throw new NotImplementedException(); }
        public int update_method_wo_parameter(string sqlQuery, string commandType) { throw new NotImplementedException(); }
        public DataSet select_method_wi_parameter(string sqlQuery, Hashtable parameters, string commandType) { throw new NotImplementedException(); }
        public int update_method_wi_parameter(string sqlQuery, Hashtable parameters, string commandType) { throw new NotImplementedException(); }
        public DataSet selectScalarHTForStud(string sqlQuery, string commandType = "") { throw new NotImplementedException(); }
        public string getCurrentFinanceYear(string userCode, string collegeCode) { throw new NotImplementedException(); }
    }
}
