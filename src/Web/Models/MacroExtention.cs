/*
 * Builds a display item that compares a current value with a previous one: the formatted value
 * plus its unit, a signed difference and a trend.
 */
namespace Com.DortaLio.Bus.Models {
    public enum Trend { NIAN_0, UP_1, DOWN__1, RETAIN_0 }

    public class CIAItemDetail {
        public string Label { get; set; }
        public string Value { get; set; }
        public string Diff { get; set; }
        public Trend Trend { get; set; }
    }

    public static class MacroExtention {
        public static CIAItemDetail CreateItemDetail(string label, decimal? current, decimal? previous, string unit, string format) {
            var item = new CIAItemDetail { Label = label, Value = string.Empty, Diff = string.Empty, Trend = Trend.NIAN_0 };
            // If both values are missing, Value and Diff stay empty with NIAN_0. If only one is
            // missing, both become "NaN" and the trend stays NIAN_0.
            if (current == null && previous == null) return item;
            if (current == null || previous == null) {
                item.Value = item.Diff = "NaN";
                return item;
            }
            var diff = current.Value - previous.Value;
            item.Value = string.Format(format, current) + unit;
            // A zero difference gets "+", and the unit is not appended. With format "{0:0.0}",
            // comparing 5 with 3.5 gives Diff "+1.5".
            item.Diff = (diff >= 0 ? "+" : "") + string.Format(format, diff);
            item.Trend = diff > 0 ? Trend.UP_1 : diff < 0 ? Trend.DOWN__1 : Trend.RETAIN_0;
            return item;
        }
    }
}
