/*
 * Declares a test class with only an empty constructor and no test methods, so it adds nothing to
 * a run.
 */
using Com.DortaLio.Bus.Domain.Infrastructure;
using Com.DortaLio.Bus.Hosts;
using Com.DortaLio.Bus.Models;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Com.DortaLio.Bus.UnitTests {
    [TestClass]
    public class UnitTestSupsecu {
        public UnitTestSupsecu() {
        }
    }
}
