/*
 * Runs named SQL text through Dapper. Each call opens its own connection, and Dapper maps each row
 * onto T by matching column aliases to property names.
 */
using System.Collections.Generic;
using Com.DortaLio.Bus.Domain.Infrastructure;
using Dapper;

namespace Com.DortaLio.Bus.Domain.Reports {
    public class ReportEnterpriseData {
        /// <summary>
        /// The aliases match the OrgOption and EnterpriseData properties. When conditions is null
        /// or empty, the org_id filter is skipped.
        /// </summary>
        static readonly Dictionary<string, string> Sql = new Dictionary<string, string> {
            { "organization-info", "SELECT id AS Value, name AS Text FROM organization ORDER BY id" },
            { "enterprise-data", "SELECT name AS Name, org_id AS OrgId, type AS Type, line_count AS LineCount FROM enterprise"
                + " WHERE type = @type AND (@conditions IS NULL OR @conditions = '' OR org_id = @conditions) ORDER BY name" },
        };

        /// <summary>
        /// An unknown name throws KeyNotFoundException after the connection opens, and the using
        /// block still disposes it.
        /// </summary>
        public List<T> Query<T>(string name, object param = null) {
            using (var connection = BusDatabase.Open()) {
                return connection.Query<T>(Sql[name], param).AsList();
            }
        }
    }
}
