/*
 * Returns a new SqlParameter built by its parameterless constructor, with nothing set.
 */
using System.Data.SqlClient;

namespace DalbeNo.DBTools
{
    public class HvtSqlParameter
    {
        public SqlParameter BuildParameter()
        {
            return new SqlParameter();
        }
    }
}
