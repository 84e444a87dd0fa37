/*
 * Runs a console calculator that reads a line such as 2+3*4, splits off the first number, then
 * repeatedly takes the next operator and operand and folds them into a running result through
 * Calc.log.Operations.MatMet, applying operators strictly in input order. All parsing state lives
 * in static fields reused on every pass of Main's loop. Malformed input, index errors and division
 * by zero print a message and prompt again. The loop ends at end of input, or when the reply after
 * a result is anything other than Y.
 */
using System;
using System.Collections.Generic;

namespace ConsoleApplication1
{
    class Program
    {

        public static string Str1, StrWithZnak, Snum, Znak;
        /// <summary>
        /// Number1 is the running result and Number2 the operand just parsed.
        /// </summary>
        public static double Number1, Number2, Res;
        /// <summary>
        /// Kol counts operators met during one scan so that only the first match (Kol == 1) sets
        /// Znak and j; j marks the current operator and j1 the end of its operand.
        /// </summary>
        public static int Kol, i, i1, j, j1;
        static void Main()
        {
            while (true)
            {
                Console.WriteLine("Здравствуйте, вас приветствует программа 'Калькулятор'");
                Console.WriteLine("для продолжения работы введите последовательность чисел");
                Console.WriteLine("с алгебраическими действиями:");

                Str1 = Console.ReadLine();
                Number1 = 0;
                Number2 = 0;
                Znak = "";
                Snum = "";
                try
                {
                    // ReadLine returns null at end of input, which ends the program.
                    if (Str1 == null)
                    {
                        break;
                    }
                    Str1 = Str1.Trim();

                    Kol = 0;
                    // A leading sign belongs to the first number, so the scan starts at index 1
                    // and records positions directly; for -2+3 the first operator is '+' at j = 2
                    // and Number1 becomes -2.
                    if (Str1[0] == '+' || Str1[0] == '-' || Str1[0] == '*' || Str1[0] == '/')
                    {

                        for (i = 1; i < Str1.Length; i++)
                        {
                            if (Str1[i] == '+' || Str1[i] == '-' || Str1[i] == '*' || Str1[i] == '/')
                            {
                                i1 = i;
                                Kol++;
                                if (Kol == 1)
                                {
                                    Znak = Convert.ToString(Str1[i]);
                                    j = i1;
                                }

                            }
                        }
                    }
                    else
                    {
                        for (i = 1; i < Str1.Length; i++)
                        {
                            if (Str1[i] == '+' || Str1[i] == '-' || Str1[i] == '*' || Str1[i] == '/')
                            {

                                // Index 0 is not an operator here, so IndexOf returns i for the
                                // first operator found, giving j = 1 for 2+3*4.
                                i1 = Str1.IndexOf(Str1[i]);
                                Kol++;
                                if (Kol == 1)
                                {
                                    Znak = Convert.ToString(Str1[i]);
                                    j = i1;
                                }

                            }
                        }
                    }

                    // Kol must be back at zero for the first match in the loop below to be
                    // recorded.
                    Kol = 0;
                    for (i = 0; i < j; i++)
                    {
                        Snum = Snum + Str1[i];
                    }


                    Number1 = Convert.ToDouble(Snum);
                    // Dropping the first number leaves Str1 starting with its operator, e.g. +3*4.
                    Str1 = Str1.Remove(0, j);



                    do
                    {
                        Snum = "";
                        for (i = 0; i < Str1.Length; i++)
                        {
                            // Str1 begins with an operator here, so the first match is index 0: j
                            // = 0 and Znak is that operator.
                            if (Str1[i] == '+' || Str1[i] == '-' || Str1[i] == '*' || Str1[i] == '/' || i == Str1.Length - 1)
                            {
                                i1 = Str1.IndexOf(Str1[i]);
                                Kol++;
                                if (Kol == 1)
                                {
                                    j = i1;
                                    Znak = Convert.ToString(Str1[i]);
                                }

                            }

                        }

                        Kol = 0;
                        for (i = j + 1; i < Str1.Length; i++)
                        {
                            // && binds before ||, so a sign right after the operator (i == j + 1)
                            // stays part of the operand, as in *-3, while the last index always
                            // counts as an end; for +3*4 this gives j1 = 2.
                            if ((Str1[i] == '+' || Str1[i] == '-' || Str1[i] == '*' || Str1[i] == '/') && i != j + 1 || i == Str1.Length - 1)
                            {
                                i1 = i;
                                Kol++;

                                if (Kol == 1)
                                    j1 = i1;

                            }
                        }
                        Kol = 0;

                        // When the operand runs to the end of the string, the character at j1 is
                        // included; otherwise copying stops before the operator at j1, so +3*4
                        // yields Snum = 3.
                        if (j1 == Str1.Length - 1)
                        {
                            for (j++; j <= j1; j++)
                            {
                                Snum = Snum + Str1[j];
                            }
                        }
                        else
                        {
                            if (j1 < Str1.Length - 1)
                            {
                                for (j++; j < j1; j++)
                                {
                                    Snum = Snum + Str1[j];
                                }

                            }

                        }
                        Number2 = Convert.ToDouble(Snum);
                        // Keeps the next operator at index 0, so +3*4 becomes *4; after the last
                        // operand one character remains, which ends the loop.
                        Str1 = Str1.Remove(0, j1);

                        // The zero check runs before the operation, so the division itself is
                        // never attempted.
                        if (Number2 == 0.0 && Znak == "/")
                        { throw new DivideByZeroException(); }


                        // Each result becomes the left operand of the next step: 2+3*4 computes
                        // MatMet(MatMet(2, 3, "+"), 4, "*").
                        Number1 = Calc.log.Operations.MatMet(Number1, Number2, Znak);
                    }
                    while (Str1.Length - 1 != 0);
                    Console.WriteLine("Ответ=" + Convert.ToString(Number1));
                    Console.WriteLine("Для завершения нажмите X продолжить Y");
                    Str1 = Console.ReadLine();
                    // Only Y or y starts another calculation; any other reply reaches the break
                    // below and ends the program.
                    if (Str1 == "Y" || Str1 == "y")
                    {
                        Console.Clear();
                        Str1 = null;
                        continue;
                    }

                }
                catch (IndexOutOfRangeException)
                {
                    // Raised, for instance, when the trimmed input is empty and Str1[0] is read;
                    // each handler restarts the loop with a fresh prompt.
                    Console.WriteLine("--------------------------------------------");
                    Console.WriteLine("Ошибка: выход за пределы границы массива О_о");
                    Console.WriteLine("--------------------------------------------");
                    continue;
                }
                catch (FormatException)
                {
                    Console.WriteLine("-------------------------------------------------------------");
                    Console.WriteLine("Ошибка ввода: проверьте правильность введенной вами строки !!");
                    Console.WriteLine("-------------------------------------------------------------");
                    continue;
                }
                catch (DivideByZeroException)
                {
                    Console.WriteLine("-----------------------------");
                    Console.WriteLine("Ошибка: деление на ноль");
                    Console.WriteLine("-----------------------------");
                    continue;
                }
                break;
            }


        }

    }
}
