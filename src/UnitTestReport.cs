/*
 * Runs ReportEnterpriseData.Query with the key "organization-info", typed as OrgOption, and
 * expects a non-null, non-empty result.
 */
using Com.DortaLio.Bus.Domain.Reports;
using Com.DortaLio.Bus.Models;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Com.DortaLio.Bus.UnitTests
{
    [TestClass]
    public class UnitTestReport
    {
        [TestMethod]
        public void TestQuery()
        {
            var report = new ReportEnterpriseData();
            var rds = report.Query<OrgOption>("organization-info");
            Assert.IsNotNull(rds);
            Assert.IsTrue(rds.Count > 0);
        }
    }
}
