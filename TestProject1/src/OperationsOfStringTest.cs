using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace TestProject1
{
    /// <summary>
    ///Это класс теста для OperationsOfStringTest, в котором должны
    ///находиться все модульные тесты OperationsOfStringTest
    ///</summary>
    [TestClass()]
    public class OperationsOfStringTest
    {

        /// <summary>
        /// MSTest hands each test its context through the public TestContext property below. This
        /// field only stores that value and stays null until the framework sets it.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///Получает или устанавливает контекст теста, в котором предоставляются
        ///сведения о текущем тестовом запуске и обеспечивается его функциональность.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        [TestMethod()]
        public void TestMethod1()
        {

        }
    }
}
