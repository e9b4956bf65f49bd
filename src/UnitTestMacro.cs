/*
 * Pins down how CreateItemDetail turns a label, a current value and a previous value into a
 * formatted item carrying Value, Diff and Trend. The cases are both values missing, one missing,
 * current higher, lower and equal.
 */
using Com.DortaLio.Bus.Models;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Com.DortaLio.Bus.UnitTests {
    [TestClass]
    public class UnitTestMacro {
        [TestMethod]
        public void TestCreateItemDetailBothNull() {
            // With both values null, Value and Diff come back as empty strings and Trend is
            // NIAN_0.
            CIAItemDetail item = MacroExtention.CreateItemDetail("线路条数", null, null, "", "{0:N2}");
            Assert.AreEqual("线路条数",item.Label);
            Assert.AreEqual(string.Empty, item.Value);
            Assert.AreEqual(string.Empty, item.Diff);
            Assert.AreEqual(Trend.NIAN_0, item.Trend);
        }
        [TestMethod]
        public void TestCreateItemDetailNaN() {
            // A single null gives "NaN" for both Value and Diff, even though the other value is
            // present. The second call below shows that it does not matter which side is null.
            CIAItemDetail item = MacroExtention.CreateItemDetail("线路条数", 1000m, null, "", "{0:N2}");
            Assert.AreEqual("线路条数", item.Label);
            Assert.AreEqual("NaN", item.Value);
            Assert.AreEqual("NaN", item.Diff);
            Assert.AreEqual(Trend.NIAN_0, item.Trend);

            item = MacroExtention.CreateItemDetail("线路条数", null, 1000m, "", "{0:N2}");
            Assert.AreEqual("线路条数", item.Label);
            Assert.AreEqual("NaN", item.Value);
            Assert.AreEqual("NaN", item.Diff);
            Assert.AreEqual(Trend.NIAN_0, item.Trend);
        }
        [TestMethod]
        public void TestCreateItemDetailTrendUp() {
            // The diff is 1000 - 900 = 100, which "{0:N2}" renders as "100.00" with a plus sign in
            // front. The expected strings assume a culture with comma grouping and a dot decimal
            // point.
            CIAItemDetail item = MacroExtention.CreateItemDetail("线路条数", 1000m, 900m, "", "{0:N2}");
            Assert.AreEqual("线路条数", item.Label);
            Assert.AreEqual("1,000.00", item.Value);
            Assert.AreEqual("+100.00", item.Diff);
            Assert.AreEqual(Trend.UP_1, item.Trend);
        }
        [TestMethod]
        public void TestCreateItemDetailTrendDown() {
            int val = 900;
            // An int is passed as the current value. 900 - 1000 = -100 gives "-100.00" and
            // DOWN__1.
            CIAItemDetail item = MacroExtention.CreateItemDetail("线路条数", val, 1000m, "", "{0:N2}");
            Assert.AreEqual("线路条数", item.Label);
            Assert.AreEqual("900.00", item.Value);
            Assert.AreEqual("-100.00", item.Diff);
            Assert.AreEqual(Trend.DOWN__1, item.Trend);
        }
        [TestMethod]
        public void TestCreateItemDetailTrendRetain() {
            // A zero difference still gets a plus sign ("+0.00"), and its trend RETAIN_0 differs
            // from the NIAN_0 used for missing data.
            CIAItemDetail item = MacroExtention.CreateItemDetail("线路条数", 1000m, 1000m, "", "{0:N2}");
            Assert.AreEqual("线路条数", item.Label);
            Assert.AreEqual("1,000.00", item.Value);
            Assert.AreEqual("+0.00", item.Diff);
            Assert.AreEqual(Trend.RETAIN_0, item.Trend);
        }
    }
}
