using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SampleTests
{
    /// <summary>
    /// The sample package's tests: one passes, one fails with a message, one is inconclusive.
    /// </summary>
    [TestClass]
    public class CalculatorTests
    {
        [TestMethod]
        public void AddsTwoNumbers()
        {
            Assert.AreEqual(4, 2 + 2);
        }

        [TestMethod]
        public void DividesByZero()
        {
            Assert.Fail("Division by zero is not supported");
        }

        [TestMethod]
        public void RoundsHalfAwayFromZero()
        {
            Assert.Inconclusive("Rounding is not decided yet");
        }
    }
}
