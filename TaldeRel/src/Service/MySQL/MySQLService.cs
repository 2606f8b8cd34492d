using MySqlConnector;
using System;
using TaldeRel.Model;
using TaldeRel.Service.Log;

namespace TaldeRel.Service.MySQL
{
    /// <summary>
    /// Reads the local database winlocal_100100 directly, through the connection string named
    /// "winlocal" in the program's .config file. Failures are logged and never thrown.
    /// </summary>
    public static class MySQLService
    {
        private static MySqlConnection Open()
        {
            var connection = new MySqlConnection(ProgramConfig.Read().ConnectionStrings.ConnectionStrings["winlocal"].ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// The newest row of tbversiyon, or null when there is none or the database cannot be read.
        /// </summary>
        public static VersionModel GetVersionInfo()
        {
            try
            {
                using (var connection = Open())
                using (var command = new MySqlCommand("SELECT vr_versiyon, vr_tarih FROM tbversiyon ORDER BY vr_tarih DESC, vr_id DESC LIMIT 1", connection))
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;

                    return new VersionModel { Version = reader.GetString(0), Date = reader.GetDateTime(1) };
                }
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog($"Versiyon bilgisi veritabanından alınamadı. Hata mesajı:{ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Runs REPAIR TABLE on webservistoken, the table the back office keeps its login tokens
        /// in. True when the table reports OK afterwards.
        /// </summary>
        public static bool RepairWebServiceToken()
        {
            try
            {
                using (var connection = Open())
                using (var command = new MySqlCommand("REPAIR TABLE webservistoken", connection))
                using (var reader = command.ExecuteReader())
                {
                    // One row per message (Table, Op, Msg_type, Msg_text); the last one is the
                    // table's state, e.g. status / OK.
                    string type = string.Empty, text = string.Empty;
                    while (reader.Read())
                    {
                        type = reader.GetString(2);
                        text = reader.GetString(3);
                    }

                    LogService.WriteDebugLog($"webservistoken tablosu repair edildi: {type} {text}");
                    return type == "status" && text == "OK";
                }
            }
            catch (Exception ex)
            {
                LogService.WriteDebugLog($"webservistoken tablosu repair edilemedi. Hata mesajı:{ex.Message}");
                return false;
            }
        }
    }
}
