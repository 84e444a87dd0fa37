/*
 * Presses calculator buttons on WebForm1 through Site.Press and checks the display after each
 * sequence. Each sequence starts after a new GET of the page, which shows 0.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace TestProject1
{
    /// <summary>
    ///Страница калькулятора WebForm1 на запущенном сайте
    ///</summary>
    [TestClass]
    public class WebForm1Test
    {
        [TestMethod]
        public void CalculationTest()
        {
            using Site site = new Site();
            site.Open("WebForm1.aspx");
            Assert.AreEqual("0", site.Value("TextBox1"));
            Assert.AreEqual("15,5", site.Press("1 2 , 5 + 3 ="));
            site.Open("WebForm1.aspx");
            Assert.AreEqual("5", site.Press("2 + 3 +"));
            Assert.AreEqual("9", site.Press("4 ="));
            site.Open("WebForm1.aspx");
            Assert.AreEqual("10", site.Press("1 0 + 0 ="));
            Assert.AreEqual("0", site.Press("0"));
            // After =, pressing 0 starts a new entry. The − label (the minus sign, not the hyphen
            // in "-3") then subtracts from it: 0 − 3 = -3.
            Assert.AreEqual("-3", site.Press("− 3 ="));
        }

        [TestMethod]
        public void FunctionsAndClearTest()
        {
            using Site site = new Site();
            site.Open("WebForm1.aspx");
            Assert.AreEqual("3", site.Press("9 √"));
            site.Open("WebForm1.aspx");
            Assert.AreEqual("0,25", site.Press("4 1/x"));
            // The comma leaves 0,25 unchanged, so + 1 = gives 1,25.
            Assert.AreEqual("1,25", site.Press(", + 1 ="));
            site.Open("WebForm1.aspx");
            Assert.AreEqual("-7", site.Press("7 ±"));
            site.Open("WebForm1.aspx");
            // C clears only the current entry. The pending 2 + stays, so 3 = gives 5.
            Assert.AreEqual("0", site.Press("2 + 5 C"));
            Assert.AreEqual("5", site.Press("3 ="));
            site.Open("WebForm1.aspx");
            // CE drops the 2 and its pending +, so only 3 remains.
            Assert.AreEqual("3", site.Press("2 + CE 3 ="));
        }
    }
}
