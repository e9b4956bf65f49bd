/*
 * These are the row shapes Dapper fills by matching the SQL column aliases to these property
 * names.
 */
namespace Com.DortaLio.Bus.Models {
    public class EnterpriseData {
        public string Name { get; set; }
        public string OrgId { get; set; }
        public string Type { get; set; }
        public int LineCount { get; set; }
    }

    public class OrgOption {
        public string Value { get; set; }
        public string Text { get; set; }
    }
}
