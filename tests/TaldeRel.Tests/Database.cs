using MySqlConnector;
using TaldeRel.Service;

namespace TaldeRel.Tests
{
    /// <summary>
    /// Reads the stand-in back office's database through the program's own connection string.
    /// </summary>
    public static class Database
    {
        public static object Scalar(string sql)
        {
            using (var connection = new MySqlConnection(ProgramConfig.Read().ConnectionStrings.ConnectionStrings["winlocal"].ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }
    }
}
