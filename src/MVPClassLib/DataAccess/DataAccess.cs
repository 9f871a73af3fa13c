using System;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace MVPClassLib.DataAccess
{
    /// <summary>
    /// Runs SQL against the MariaDB database whose connection string is split over two appSettings:
    /// the server part and the credential part.
    /// </summary>
    public class DataAccess
    {
        private readonly string _ConnectionString;

        public DataAccess(string ServerKey, string CredentialKey)
        {
            _ConnectionString = ConfigurationManager.AppSettings[ServerKey] + ";" + ConfigurationManager.AppSettings[CredentialKey];
        }

        // Values are bound in order as @p0, @p1, ...
        public DataTable GetDataTable(string Sql, params object[] Values)
        {
            return Execute(Sql, Values, cmd =>
            {
                DataTable dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                return dt;
            });
        }

        public int ExecuteNonQuery(string Sql, params object[] Values)
        {
            return Execute(Sql, Values, cmd => cmd.ExecuteNonQuery());
        }

        private T Execute<T>(string Sql, object[] Values, Func<MySqlCommand, T> Run)
        {
            using (MySqlConnection con = new MySqlConnection(_ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(Sql, con))
            {
                for (int i = 0; i < Values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, Values[i]);
                }
                con.Open();
                return Run(cmd);
            }
        }
    }
}
