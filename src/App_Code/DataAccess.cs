/*
 * Runs ODBC SQL with positional parameters, opening a new connection for each call from a
 * connection string built out of two appSettings entries.
 */
using System.Data.Odbc;
using System.Web.Configuration;
namespace MVPClassLib.DataAccess
{
    public class DataAccess
    {
        string strConnection;
        public DataAccess(string strServerKey, string strCredentialKey)
        {
            // For example, settings "Driver=X" and "Uid=u" join into "Driver=X;Uid=u".
            strConnection = WebConfigurationManager.AppSettings[strServerKey] + ";" + WebConfigurationManager.AppSettings[strCredentialKey];
        }
        public void ExecuteNonQuery(string sql, params object[] values)
        {
            // Reuses ExecuteScalar and ignores its result.
            ExecuteScalar(sql, values);
        }
        // The values fill the ? placeholders in order.
        public object ExecuteScalar(string sql, params object[] values)
        {
            using (OdbcConnection connection = new OdbcConnection(strConnection))
            {
                OdbcCommand command = new OdbcCommand(sql, connection);
                foreach (object value in values)
                    command.Parameters.AddWithValue("?", value);
                connection.Open();
                // Returns the first column of the first row, or null when no row comes back.
                return command.ExecuteScalar();
            }
        }
    }
}
