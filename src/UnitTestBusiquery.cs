/*
 * Checks that the EnterpriseData action returns a list of EnterpriseData rows, first with an empty
 * second argument and then with "1". If Data is not that list type, the `as` cast yields null and
 * the first assert fails.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Com.DortaLio.Bus.Web.Controllers;
using Com.DortaLio.Bus.Models;
using System.Web.Mvc;

namespace Com.DortaLio.Bus.UnitTests
{
    [TestClass]
    public class UnitTestBusiquery
    {
        [TestMethod]
        public void TestQueryEnterpriseDataWithoutConditions()
        {
            var controller = new BusinessDataController();
            var data =controller.EnterpriseData( "Central", "");
            var model = data.Data as List<EnterpriseData>;
            Assert.IsNotNull(model);
            Assert.IsTrue(model.Count > 0);
        }
        [TestMethod]
        public void TestQueryEnterpriseDataWithConditions()
        {
            var controller = new BusinessDataController();
            var data = controller.EnterpriseData("Central", "1");
            var model = data.Data as List<EnterpriseData>;
            Assert.IsNotNull(model);
            Assert.IsTrue(model.Count > 0);
            // TrueForAll is true on an empty list, so this depends on the Count check above to
            // prove that rows exist and each matches both arguments.
            Assert.IsTrue(model.TrueForAll(e => e.OrgId == "1" && e.Type == "Central"));
        }
    }
}
