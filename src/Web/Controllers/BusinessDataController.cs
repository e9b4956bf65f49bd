/*
 * Returns enterprise rows as JSON, and GET requests are allowed. The type and conditions strings
 * become SQL parameters of the enterprise-data query.
 */
using System.Web.Mvc;
using Com.DortaLio.Bus.Domain.Reports;
using Com.DortaLio.Bus.Models;

namespace Com.DortaLio.Bus.Web.Controllers {
    public class BusinessDataController : Controller {
        public JsonResult EnterpriseData(string type, string conditions) {
            var rows = new ReportEnterpriseData().Query<EnterpriseData>("enterprise-data", new { type, conditions });
            return Json(rows, JsonRequestBehavior.AllowGet);
        }
    }
}
