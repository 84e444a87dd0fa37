/*
 * Server-side calculator: each button postback edits the display in TextBox1 and hidden fields
 * that carry state between requests. Num1 holds the first operand or running result, Znk the
 * pending operator, and Num2 the second operand, which is reset to "0" after every computation.
 * The Fg fields only ever get "" or "false" from this code: FgC decides whether a digit replaces
 * or extends the display, and FgZap decides whether a comma may still be added. Operator buttons
 * either store the display in Num1 or, with an operator already pending, pass Num1, the display
 * and Znk to Operations.MatMet and show the result as the new Num1. ButtonEqual does the same and
 * then clears Num1 and Znk.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Calc.log;

namespace Calc.Web
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        /// <summary>
        /// Nothing is set up on load; state arrives each time in the posted-back hidden fields and
        /// TextBox1.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Places or appends a zero using FgZero as well as FgC. FgZero is set to "false" here and
        /// no other handler in this class writes it, so the first two branches apply only while it
        /// is still "".
        /// </summary>
        protected void ButtonAddZero(object sender, EventArgs e)
        {
            // Starting state: the display becomes a single "0" and both flags turn "false".
            if (FgC.Value == "" && FgZero.Value == "")
            {
                TextBox1.Text = "";
                TextBox1.Text = TextBox1.Text + "0";
                FgC.Value = "false";
                FgZero.Value = "false";

            }
            else if (FgC.Value == "false" && FgZero.Value == "")
            {
                // FgC "false" means a number is being typed, so the zero is appended.
                TextBox1.Text = TextBox1.Text + "0";
                FgZero.Value = "false";
            }

            else if (TextBox1.Text != "" && FgC.Value == "")
            {
                // FgC "" with FgZero already "false", e.g. just after a result: the display is
                // replaced by "0".
                TextBox1.Text = "0";

            }
            else if (TextBox1.Text != "0")
            {
                // Otherwise a zero is appended unless the display is exactly "0", so "10" becomes
                // "100" but "0" stays.
                TextBox1.Text = TextBox1.Text + "0";

            }
        }

      

      
        /// <summary>
        /// The digit handlers for one to nine share this rule: with FgC "" the digit replaces the
        /// display, as after a result or clear, and FgC turns "false"; with FgC "false" the digit
        /// is appended, e.g. "12" and 3 give "123".
        /// </summary>
        protected void ButtonAddOne(object sender, EventArgs e)
        {
            if (FgC.Value == "")
            {
                TextBox1.Text = "";
                TextBox1.Text = TextBox1.Text + "1";
                FgC.Value = "false";
            }
            else if (FgC.Value == "false")
            {
                TextBox1.Text = TextBox1.Text + "1";
            }

        }

        protected void ButtonAddTwo(object sender, EventArgs e)
        {
            if (FgC.Value == "")
            {
                TextBox1.Text = "";
                TextBox1.Text = TextBox1.Text + "2";
                FgC.Value = "false";
            }
            else if (FgC.Value == "false")
            {
                TextBox1.Text = TextBox1.Text + "2";
            }

        }

        protected void ButtonAddThree(object sender, EventArgs e)
        {
            if (FgC.Value == "")
            {
                TextBox1.Text = "";
                TextBox1.Text = TextBox1.Text + "3";
                FgC.Value = "false";
            }
            else if (FgC.Value == "false")
            {
                TextBox1.Text = TextBox1.Text + "3";
            }
        }

        protected void ButtonAddFour(object sender, EventArgs e)
        {
            if (FgC.Value == "")
            {
                TextBox1.Text = "";
                TextBox1.Text = TextBox1.Text + "4";
                FgC.Value = "false";
            }
            else if (FgC.Value == "false")
            {
                TextBox1.Text = TextBox1.Text + "4";
            }

        }

        protected void ButtonAddFive(object sender, EventArgs e)
        {
            if (FgC.Value == "")
            {
                TextBox1.Text = "";
                TextBox1.Text = TextBox1.Text + "5";
                FgC.Value = "false";
            }
            else if (FgC.Value == "false")
            {
                TextBox1.Text = TextBox1.Text + "5";
            }

        }

        protected void ButtonAddSix(object sender, EventArgs e)
        {
            if (FgC.Value == "")
            {
                TextBox1.Text = "";
                TextBox1.Text = TextBox1.Text + "6";
                FgC.Value = "false";
            }
            else if (FgC.Value == "false")
            {
                TextBox1.Text = TextBox1.Text + "6";
            }
        }

        protected void ButtonAddSeven(object sender, EventArgs e)
        {
            if (FgC.Value == "")
            {
                TextBox1.Text = "";
                TextBox1.Text = TextBox1.Text + "7";
                FgC.Value = "false";
            }
            else if (FgC.Value == "false")
            {
                TextBox1.Text = TextBox1.Text + "7";
            }
        }

        protected void ButtonAddEight(object sender, EventArgs e)
        {
            if (FgC.Value == "")
            {
                TextBox1.Text = "";
                TextBox1.Text = TextBox1.Text + "8";
                FgC.Value = "false";
            }
            else if (FgC.Value == "false")
            {
                TextBox1.Text = TextBox1.Text + "8";
            }
        }

        protected void ButtonAddNine(object sender, EventArgs e)
        {
            if (FgC.Value == "")
            {
                TextBox1.Text = "";
                TextBox1.Text = TextBox1.Text + "9";
                FgC.Value = "false";
            }
            else if (FgC.Value == "false")
            {
                TextBox1.Text = TextBox1.Text + "9";
            }

        }

        /// <summary>
        /// Adds the comma used as decimal mark at most once per number. FgZap blocks a repeat until
        /// an operator or clear sets it back to "", and the Contains check blocks it when the
        /// display already holds a comma.
        /// </summary>
        protected void ButtonAddZap(object sender, EventArgs e)
        {
            if (TextBox1.Text != "" && FgZap.Value == "" && !TextBox1.Text.Contains(","))
            {
                // FgC turns "false" so the digits typed next are appended after the comma; e.g. a
                // result "7" becomes "7,", then 5 gives "7,5".
                TextBox1.Text = TextBox1.Text + ",";
                FgZap.Value = "false";
                FgC.Value = "false";
            }
            else if (TextBox1.Text != "" && FgZap.Value == "" && !TextBox1.Text.Contains(","))
            {
                TextBox1.Text = TextBox1.Text + ",";
                FgZap.Value = "false";
            }
            else if (TextBox1.Text == "" && FgZap.Value == "")
            {
                // An empty display, as right after an operator, starts the entry as "0,".
                TextBox1.Text = TextBox1.Text + "0,";
                FgZap.Value = "false";
            }
        }

        /// <summary>
        /// Negates the displayed number. The two blocks differ only in the FgS value they accept,
        /// and the first leaves FgS "false", which the second rejects, so each call negates at most
        /// once; an empty, "0" or "0," display is left unchanged.
        /// </summary>
        protected void SubAdd(object sender, EventArgs e)
        {
            if (FgS.Value == "false" && TextBox1.Text != "" && TextBox1.Text != "0" && TextBox1.Text != "0,")
            {
                // Sb keeps the value before negation; e.g. "12" is stored in Sb and "-12" is
                // shown.
                Sb.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Sb.Value) * -1);
                FgS.Value = "false";
            }
            if (FgS.Value == "" && TextBox1.Text != "" && TextBox1.Text != "0" && TextBox1.Text != "0,")
            {
                Sb.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Sb.Value) * -1);
                FgS.Value = "false";
            }

        }





        /// <summary>
        /// The three blocks are checked in order within one postback and exclude each other in
        /// effect, so a press either records an operand or computes, never both.
        /// </summary>
        protected void ButtonPlus(object sender, EventArgs e)
        {
            if (TextBox1.Text != "" && Znk.Value == "")
            {

                // Parsing and re-formatting stores a normalised number, e.g. a display of "07" is
                // kept as "7".
                Num1.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));
                // Emptying the display readies it for the second operand and keeps the two blocks
                // below from running in this postback.
                TextBox1.Text = "";
                Znk.Value = "+";
                FgC.Value = "false";
                FgZap.Value = "";

            }
            // Plus pressed again after a second number. The text check comes first, so Num2 is
            // parsed only when the display holds something. E.g. 5, +, 3, + passes 5, 3 and "+" to
            // Operations.MatMet; the result becomes Num1 and is shown, and Num2 returns to "0".
            if (TextBox1.Text != "" && Convert.ToDouble(Num2.Value) == 0 && Znk.Value == "+")
            {
                Num2.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));


                Num1.Value = Convert.ToString(Operations.MatMet(Convert.ToDouble(Num1.Value), Convert.ToDouble(Num2.Value), Znk.Value));
                Num2.Value = "0";
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Num1.Value));
                // FgC "" makes the next digit replace the shown result, and FgZap "" allows a
                // comma again.
                FgC.Value = "";
                FgZap.Value = "";

            }

            // Another operator is pending, e.g. 6, *, 2, +: MatMet runs with the pending "*"
            // first, and only then does Znk switch to "+", so operators apply in the order
            // pressed.
            if (TextBox1.Text != "" && Convert.ToDouble(Num2.Value) == 0 && Znk.Value != "" && Znk.Value != "+")
            {
                Num2.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));


                Num1.Value = Convert.ToString(Operations.MatMet(Convert.ToDouble(Num1.Value), Convert.ToDouble(Num2.Value), Znk.Value));
                Num2.Value = "0";
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Num1.Value));
                FgC.Value = "";
                FgZap.Value = "";
                Znk.Value = "+";
            }



        }

        /// <summary>
        /// Same three-block flow as ButtonPlus, with "-" as the operator.
        /// </summary>
        protected void ButtonMinus(object sender, EventArgs e)
        {
            if (TextBox1.Text != "" && Znk.Value == "")
            {

                Num1.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));
                TextBox1.Text = "";
                Znk.Value = "-";
                FgC.Value = "false";
                FgZap.Value = "";
            }
            if (TextBox1.Text != "" && Convert.ToDouble(Num2.Value) == 0 && Znk.Value == "-")
            {
                Num2.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));


                Num1.Value = Convert.ToString(Operations.MatMet(Convert.ToDouble(Num1.Value), Convert.ToDouble(Num2.Value), Znk.Value));
                Num2.Value = "0";
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Num1.Value));
                FgC.Value = "";
                FgZap.Value = "";

            }

            // The pending operator is applied before Znk becomes "-"; e.g. 9, /, 3, - passes 9, 3
            // and "/" to MatMet.
            if (TextBox1.Text != "" && Convert.ToDouble(Num2.Value) == 0 && Znk.Value != "" && Znk.Value != "-")
            {
                Num2.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));


                Num1.Value = Convert.ToString(Operations.MatMet(Convert.ToDouble(Num1.Value), Convert.ToDouble(Num2.Value), Znk.Value));
                Num2.Value = "0";
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Num1.Value));
                FgC.Value = "";
                FgZap.Value = "";
                Znk.Value = "-";
            }

        }

        /// <summary>
        /// Same three-block flow as ButtonPlus, storing "*" in Znk.
        /// </summary>
        protected void ButtonYmnog(object sender, EventArgs e)
        {
            if (TextBox1.Text != "" && Znk.Value == "")
            {

                Num1.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));
                TextBox1.Text = "";
                Znk.Value = "*";
                FgC.Value = "false";
                FgZap.Value = "";
            }
            if (TextBox1.Text != "" && Convert.ToDouble(Num2.Value) == 0 && Znk.Value == "*")
            {
                Num2.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));


                Num1.Value = Convert.ToString(Operations.MatMet(Convert.ToDouble(Num1.Value), Convert.ToDouble(Num2.Value), Znk.Value));
                Num2.Value = "0";
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Num1.Value));
                FgC.Value = "";
                FgZap.Value = "";

            }

            if (TextBox1.Text != "" && Convert.ToDouble(Num2.Value) == 0 && Znk.Value != "" && Znk.Value != "*")
            {
                Num2.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));


                Num1.Value = Convert.ToString(Operations.MatMet(Convert.ToDouble(Num1.Value), Convert.ToDouble(Num2.Value), Znk.Value));
                Num2.Value = "0";
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Num1.Value));
                FgC.Value = "";
                FgZap.Value = "";
                Znk.Value = "*";
            }

        }

        /// <summary>
        /// Same three-block flow as ButtonPlus, storing "/" in Znk.
        /// </summary>
        protected void ButtonDelenie(object sender, EventArgs e)
        {
            if (TextBox1.Text != "" && Znk.Value == "")
            {

                Num1.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));
                TextBox1.Text = "";
                Znk.Value = "/";
                FgC.Value = "false";
                FgZap.Value = "";
            }
            if (TextBox1.Text != "" && Convert.ToDouble(Num2.Value) == 0 && Znk.Value == "/")
            {
                Num2.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));


                Num1.Value = Convert.ToString(Operations.MatMet(Convert.ToDouble(Num1.Value), Convert.ToDouble(Num2.Value), Znk.Value));
                Num2.Value = "0";
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Num1.Value));
                FgC.Value = "";
                FgZap.Value = "";

            }

            if (TextBox1.Text != "" && Convert.ToDouble(Num2.Value) == 0 && Znk.Value != "" && Znk.Value != "/")
            {
                Num2.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));


                Num1.Value = Convert.ToString(Operations.MatMet(Convert.ToDouble(Num1.Value), Convert.ToDouble(Num2.Value), Znk.Value));
                Num2.Value = "0";
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Num1.Value));
                FgC.Value = "";
                FgZap.Value = "";
                Znk.Value = "/";
            }
        }



        /// <summary>
        /// Replaces the display with Operations.Del1 of its value; operands, Znk and flags are left
        /// as they are.
        /// </summary>
        protected void ButtonDelenie1(object sender, EventArgs e)
        {
            if (TextBox1.Text != "")
                TextBox1.Text = Convert.ToString(Operations.Del1(Convert.ToDouble(TextBox1.Text)));


        }

        /// <summary>
        /// Same as ButtonDelenie1 but using Operations.Koren, and likewise skipped on an empty
        /// display.
        /// </summary>
        protected void ButtonKoren(object sender, EventArgs e)
        {
            if (TextBox1.Text != "")
                TextBox1.Text = Convert.ToString(Operations.Koren(Convert.ToDouble(TextBox1.Text)));
        }

        /// <summary>
        /// Clears only the current entry: the display goes to "0", FgC "" lets the next digit
        /// replace it and FgZap "" allows a comma again, while Num1 and Znk keep any pending
        /// operation.
        /// </summary>
        protected void ButtonClear(object sender, EventArgs e)
        {
            TextBox1.Text = "0";
            FgC.Value = "";
            FgZap.Value = "";
        }

        /// <summary>
        /// Full reset that also drops the pending operator and both operands, so the next operator
        /// press takes the display as Num1.
        /// </summary>
        protected void ButtonClearAll(object sender, EventArgs e)
        {
            TextBox1.Text = "0";
            Znk.Value = "";
            Num1.Value = "0";
            Num2.Value = "0";
            FgC.Value = "";
            FgZap.Value = "";
        }

        /// <summary>
        /// Runs only with a non-empty display and a pending Znk, so pressing equal again right
        /// after a result changes nothing.
        /// </summary>
        protected void ButtonEqual(object sender, EventArgs e)
        {
            if (TextBox1.Text != "" && Convert.ToDouble(Num2.Value) == 0 && Znk.Value != "")
            {
                // E.g. Num1 "8", Znk "-", display "2": Num2 becomes "2" and MatMet(8, 2, "-") is
                // shown.
                Num2.Value = Convert.ToString(Convert.ToDouble(TextBox1.Text));

                Num1.Value = Convert.ToString(Operations.MatMet(Convert.ToDouble(Num1.Value), Convert.ToDouble(Num2.Value), Znk.Value));

                Num2.Value = "0";
                TextBox1.Text = Convert.ToString(Convert.ToDouble(Num1.Value));
                FgC.Value = "";
                // Clearing Num1 and Znk after the result is shown ends the operation. The next
                // operator press takes the displayed result as a fresh first operand, and FgC ""
                // makes a typed digit start a new number.
                Num1.Value = "0";
                Znk.Value = "";
                FgZap.Value = "";
                if (Convert.ToDouble(Num1.Value) != 0)
                {
                    TextBox1.Text = Convert.ToString(Convert.ToDouble(Num1.Value));
                    FgC.Value = "";
                    Num1.Value = "0";
                    FgZap.Value = "";
                }


            }
        }
    }
}
