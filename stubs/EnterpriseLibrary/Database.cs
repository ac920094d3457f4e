// Stand-in for Enterprise Library Data (not served by the NuGet registry here): only the members
// that AMS calls. DatabaseFactory reads the named connection string from the configuration.
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
    }

    public static class DatabaseFactory
    {
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
            {
                throw new ConfigurationErrorsException("Geen connection string met de naam " + name + ".");
            }
            return new SqlDatabase(settings.ConnectionString);
        }
    }
}
