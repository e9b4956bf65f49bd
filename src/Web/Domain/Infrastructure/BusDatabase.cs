/*
 * Opens a connection using the "Bus" connection string, whose provider name picks the ADO.NET
 * factory. The connection comes back already open, and the caller must dispose it.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Com.DortaLio.Bus.Domain.Infrastructure {
    public static class BusDatabase {
        public static IDbConnection Open() {
            var setting = ConfigurationManager.ConnectionStrings["Bus"];
            var connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
            connection.ConnectionString = setting.ConnectionString;
            connection.Open();
            return connection;
        }
    }
}
