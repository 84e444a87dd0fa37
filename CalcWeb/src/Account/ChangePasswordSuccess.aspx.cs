/*
 * Code-behind for the password-change success page; its load handler adds no logic.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Calc.Web.Account
{
    public partial class ChangePasswordSuccess : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
