// Stand-in for the Enterprise Library Data Access Application Block: builds the default database
// from the program's config, its connection string and its ADO.NET provider.
using System.Configuration;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        /// <summary>
        /// The database named by dataConfiguration's defaultDatabase, through the provider that
        /// its connection string names in system.data/DbProviderFactories.
        /// </summary>
        public static Database CreateDatabase()
        {
            DatabaseSettings settings = (DatabaseSettings)ConfigurationManager.GetSection(DatabaseSettings.SectionName);
            if (settings == null)
            {
                throw new ConfigurationErrorsException("The dataConfiguration section is missing.");
            }
            ConnectionStringSettings connectionString = ConfigurationManager.ConnectionStrings[settings.DefaultDatabase];
            if (connectionString == null)
            {
                throw new ConfigurationErrorsException("No connection string named " + settings.DefaultDatabase + ".");
            }
            return new Database(connectionString.ConnectionString, DbProviderFactories.GetFactory(connectionString.ProviderName));
        }
    }
}
