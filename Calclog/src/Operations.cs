/*
 * Static double arithmetic helpers with no shared state, where MatMet maps a one-character
 * operator string to Add, Minus, Delenie or Ymnog and returns that result.
 */
using System;

namespace Calc.log
{
    public class Operations
    {

        public static double Add(double number1, double number2)
        {
            return number1 + number2;
        }

        public static double Del1(double number1)
        {
            // Floating-point division never throws here: an input of 0 returns an infinity instead
            // of an error.
            return 1 / number1;
        }

        public static double Minus(double number1, double number2)
        {
            return number1 - number2;
        }

        public static double Ymnog(double number1, double number2)
        {
            return number1 * number2;
        }

        public static double Delenie(double number1, double number2)
        {
            // A zero divisor gives an infinity, or NaN when both operands are 0, rather than an
            // exception.
            return number1 / number2;
        }

        public static double Koren(double number1)
        {
            // Negative input returns NaN rather than throwing.
            return Math.Sqrt(number1);
        }

        public static double MatMet(double number1, double number2, string znak)
        {
            double result = 0D;
            //Проверка на знак
            switch (znak)
            {
                case "+":
                    result = Add(number1, number2);
                    break;
                case "-":
                    result = Minus(number1, number2);
                    break;
                case "/":
                    result = Delenie(number1, number2);
                    break;
                case "*":
                    result = Ymnog(number1, number2);
                    break;
                // Any other znak, including null, leaves result at 0.
                default:
                    break;
            }

            return result;
        }
    }
}
