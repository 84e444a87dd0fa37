/*
 * Runs the console calculator in-process by invoking the entry point of the ConsoleApplication1
 * assembly. Console input and output are redirected to strings, and the tests check the printed
 * answers and error messages.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace TestProject1
{
    /// <summary>
    ///Запускает консольный калькулятор (Program.Main) так, как его запускает пользователь
    ///</summary>
    [TestClass]
    public class ProgramTest
    {
        private static string Run(string input)
        {
            TextReader stdin = Console.In;
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            try
            {
                Assembly.Load("ConsoleApplication1").EntryPoint.Invoke(null, null);
            }
            finally
            {
                // These run even when Main throws, so later tests do not keep reading this input
                // or writing into this StringWriter.
                Console.SetIn(stdin);
                Console.SetOut(stdout);
            }
            return output.ToString();
        }

        [TestMethod]
        public void MainTest()
        {
            string output = Run("2+3*4\nY\n7-2\nX\n");
            // The answer is 20 rather than 14 because 2+3*4 is worked left to right: (2+3)*4.
            StringAssert.Contains(output, "Ответ=20");
            StringAssert.Contains(output, "Ответ=5");
        }

        [TestMethod]
        public void MainErrorsAndSignTest()
        {
            string output = Run("\n2+x\n5/0\n-2+3\nY\n-2-3\nY\n2*-3\nX\n");
            StringAssert.Contains(output, "Ошибка: выход за пределы границы массива О_о");
            StringAssert.Contains(output, "Ошибка ввода: проверьте правильность введенной вами строки !!");
            StringAssert.Contains(output, "Ошибка: деление на ноль");
            StringAssert.Contains(output, "Ответ=1");
            StringAssert.Contains(output, "Ответ=-5");
            StringAssert.Contains(output, "Ответ=-6");
            //после каждой ошибки приветствие выводится снова
            Assert.AreEqual(6, output.Split("Здравствуйте").Length - 1);
        }
    }
}
