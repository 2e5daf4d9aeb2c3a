/*
 * Stores product configurations, update history and log entries in a local SQLite file whose path
 * comes from an app setting. The first time the lazily created singleton finds the file missing,
 * it creates it from an SQL script shipped beside the service. Each public method opens its own
 * connection, runs one parameterized statement and disposes everything before returning, so no
 * connection or transaction spans two calls. SQLite itself writes log timestamps in local time.
 */
using System;
using System.Data.SQLite;
using System.IO;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Performance.PerformanceService.Services
{
    public class SqliteAdoDatabaseService : IDatabaseService
    {
        private readonly string databaseFilePath = string.Empty;
        /// <summary>
        /// Base directory of the app domain. Both the database path and the schema script path are
        /// resolved against it.
        /// </summary>
        private readonly string applicationInstallPath = AppDomain.CurrentDomain.BaseDirectory;

        private readonly IConfigurationService configurationService;

        #region Singleton
        private static readonly Lazy<SqliteAdoDatabaseService> lazy = new Lazy<SqliteAdoDatabaseService>(() =>
        {
            return new SqliteAdoDatabaseService();
        });

        public static SqliteAdoDatabaseService Instance { get { return lazy.Value; } }

        private SqliteAdoDatabaseService()
        {
            this.configurationService = ConfigurationService.Instance;
            // Path.Combine returns the second part unchanged when it is absolute, so the setting
            // may be either a name under the install directory or a full path.
            databaseFilePath = Path.Combine(applicationInstallPath, configurationService.GetApplicationSettingString("databaseFilePath"));
            // Only the file's existence is checked. An existing file is used as it is, and the
            // script is not run again.
            if (!File.Exists(databaseFilePath))
                CreateDatabase();
        }

        /// <summary>
        /// Creates the tables from the schema shipped beside the service.
        /// </summary>
        private void CreateDatabase()
        {
            // Opening a connection to a path that does not exist creates an empty database file,
            // which the script then fills.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + databaseFilePath + ";Version=3;"))
            {
                conn.Open();
                // The whole PerformanceService.sql script is passed as one command text, so all
                // its statements run in a single ExecuteNonQuery.
                using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(applicationInstallPath, "PerformanceService.sql")), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion

        #region ProductConfigurations

        public void SaveProductConfiguration(int id, string jsonString, int status, string installations)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + databaseFilePath + ";Version=3;"))
            {
                conn.Open();
                // replacedBy is not set on insert, so it keeps the schema's value for an unset
                // column until UpdateProductConfiguration changes it.
                using (SQLiteCommand cmd = new SQLiteCommand("insert into productConfiguration (id, jsonObject, status, installations) values (@id, @jsonString, @status, @installations)", conn))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@jsonString", jsonString);
                    cmd.Parameters.AddWithValue("@status", status);
                    cmd.Parameters.AddWithValue("@installations", installations);

                    cmd.ExecuteNonQuery();
                }
            }

        }


        public ProductConfigurationInternal GetProductConfiguration(int id)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + databaseFilePath + ";Version=3;"))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select * from productConfiguration where id=@id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        // An unknown id yields a default-constructed object rather than null.
                        if (!reader.Read())
                            return new ProductConfigurationInternal();

                        // A NULL replacedBy is mapped to 0. Status is stored as an integer and
                        // cast straight to ProductStatus.
                        return new ProductConfigurationInternal
                        {
                            ProductConfigurationId = id,
                            ReplacedBy = !reader.IsDBNull(reader.GetOrdinal("replacedBy")) ? reader.GetInt32(reader.GetOrdinal("replacedBy")) : 0,
                            Status = (ProductStatus)reader.GetInt32(reader.GetOrdinal("status")),
                            JsonObject = reader.GetString(reader.GetOrdinal("jsonObject")),
                            Installations = reader.GetString(reader.GetOrdinal("installations"))
                        };
                    }
                }
            }
        }

        public void UpdateProductConfiguration(int id, int replacedBy, int status)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + databaseFilePath + ";Version=3;"))
            {
                conn.Open();
                // Overwrites both status and replacedBy. An id with no row updates nothing and
                // raises no error.
                using (SQLiteCommand cmd = new SQLiteCommand("update productConfiguration set status=@status, replacedBy=@replacedBy where id=@id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@replacedBy", replacedBy);
                    cmd.Parameters.AddWithValue("@status", status);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region UpdateLog

        public void LogProductConfigurationsUpdate(string status, string message, string assemblyFileVersion)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + databaseFilePath + ";Version=3;"))
            {
                conn.Open();
                // The timestamp comes from SQLite's CURRENT_TIMESTAMP converted to local time, not
                // from the caller.
                using (SQLiteCommand cmd = new SQLiteCommand("insert into updateLog (timestamp, assemblyFileVersion, status, message) values (datetime(CURRENT_TIMESTAMP,'localtime'), @assemblyFileVersion, @status, @message)", conn))
                {
                    cmd.Parameters.AddWithValue("@assemblyFileVersion", assemblyFileVersion);
                    cmd.Parameters.AddWithValue("@status", status);
                    cmd.Parameters.AddWithValue("@message", message);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public UpdateLog GetLatestUpdateLog()
        {

            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + databaseFilePath + ";Version=3;"))
            {
                conn.Open();
                // datetime() writes YYYY-MM-DD HH:MM:SS text, which sorts in time order, so
                // descending order with limit 1 picks the newest entry.
                using (SQLiteCommand cmd = new SQLiteCommand(@"select * from updateLog order by timestamp desc limit 1", conn))
                {
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        // With no rows, the timestamp is DateTime.MinValue, which is earlier than
                        // any stored time. The other fields stay unset.
                        if (!reader.Read()) return new UpdateLog { Timestamp = DateTime.MinValue };

                        return new UpdateLog
                        {
                            AssemblyFileVersion = reader.GetString(reader.GetOrdinal("assemblyFileVersion")),
                            Timestamp = reader.GetDateTime(reader.GetOrdinal("timestamp")),
                            Status = reader.GetString(reader.GetOrdinal("status")),
                            Message = reader.GetString(reader.GetOrdinal("message"))
                        };
                    }
                }
            }
        }


        #endregion

        #region Log
        public void AddLog(string type, string message)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + databaseFilePath + ";Version=3;"))
            {
                conn.Open();
                // type is free text; the callers shown pass Error and Info.
                using (SQLiteCommand cmd = new SQLiteCommand("insert into log (timestamp, type, message) values (datetime(CURRENT_TIMESTAMP,'localtime'), @type, @message)", conn))
                {
                    cmd.Parameters.AddWithValue("@type", type);
                    cmd.Parameters.AddWithValue("@message", message);
                    cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion
    }
}
