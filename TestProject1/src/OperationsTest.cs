/*
 * Unit tests that call static methods of Calc.log.Operations with fixed operands and compare each
 * returned double with an expected value; the tests share no state and can run in any order.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace TestProject1
{
    [TestClass]
    public class OperationsTest
    {
        [TestMethod]
        public void TestMethod1()
        {

        }
        /// <summary>
        /// Assert.AreEqual on doubles here uses no delta, so it passes only on exact equality, as
        /// with 2.0 + 3.0 = 5.0.
        /// </summary>
        [TestMethod]
        public void AddTest()
        {
            //действие
            double itog = Calc.log.Operations.Add(2.0, 3.0);
            //ожидание
            Assert.AreEqual(5.0, itog);
        }
        [TestMethod]
        public void MinusTest()
        {
            //действие
            double itog = Calc.log.Operations.Minus(3.0, 1.0);
            //ожидание
            Assert.AreEqual(2.0, itog);
        }
        [TestMethod]
        public void YmnogTest()
        {
            //действие
            double itog = Calc.log.Operations.Ymnog(2.0, 2.0);
            //ожидание
            Assert.AreEqual(4.0, itog);
        }
        /// <summary>
        /// The divisor is nonzero: 2.0 / 2.0 gives exactly 1.0.
        /// </summary>
        [TestMethod]
        public void DelenieTest()
        {
            //действие
            double itog = Calc.log.Operations.Delenie(2.0, 2.0);
            //ожидание
            Assert.AreEqual(1.0, itog);
        }
        [TestMethod]
        public void KorenTest()
        {
            //действие
            double itog = Calc.log.Operations.Koren(4.0);
            //ожидание
            Assert.AreEqual(2.0, itog);
        }
        /// <summary>
        /// MatMet takes the operator as a string; "-" with 4.0 and 4.0 is expected to give 0.0.
        /// </summary>
        [TestMethod]
        public void MatMetTest()
        {
            //действие
            double itog = Calc.log.Operations.MatMet(4.0, 4.0, "-");
            //ожидание
            Assert.AreEqual(0.0, itog);
        }
    }
}
