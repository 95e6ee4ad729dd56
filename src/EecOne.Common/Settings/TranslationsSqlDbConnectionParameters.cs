/*
 * Groups the connection values of the SQL server translations database; only the constructor
 * assigns them.
 */
namespace EecOne.Common.Settings
{
    /// <summary>
    /// Connection parameters of the translations database on an SQL server.
    /// </summary>
    public class TranslationsSqlDbConnectionParameters
    {
        /// <summary>
        /// Stores each argument exactly as passed, without checks, so nulls are kept and the
        /// password is neither encrypted nor decrypted here.
        /// </summary>
        public TranslationsSqlDbConnectionParameters(string server, string database, string user, string encryptedPassword, string logonType)
        {
            Server = server;
            Database = database;
            User = user;
            EncryptedPassword = encryptedPassword;
            LogonType = logonType;
        }

        public string Server { get; private set; }

        public string Database { get; private set; }

        public string User { get; private set; }

        public string EncryptedPassword { get; private set; }

        public string LogonType { get; private set; }
    }
}
