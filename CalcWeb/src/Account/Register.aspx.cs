/*
 * Registration page code-behind: the ReturnUrl query value becomes the wizard's continue
 * destination. After a user is created, that user is signed in and redirected there if IsLocalUrl
 * accepts it, or to the root otherwise.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Profile;

namespace Calc.Web.Account
{
    public partial class Register : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Указанная ниже функция гарантирует, что URL-адреса ответов на запросы аутентификации всегда относятся к 
            // месту назначения, которое подходит для элемента управления входом в систему.
            
            RegisterUser.ContinueDestinationPageUrl = Request.QueryString["ReturnUrl"];
        }

        protected void RegisterUser_CreatedUser(object sender, EventArgs e)
        {
            // A non-persistent cookie keeps the sign-in only for the browser session.
            FormsAuthentication.SetAuthCookie(RegisterUser.UserName, false /* createPersistentCookie */);

            string continueUrl = RegisterUser.ContinueDestinationPageUrl;
            if (String.IsNullOrEmpty(continueUrl) || !IsLocalUrl(continueUrl))
            {
                continueUrl = "~/";
            }
            Response.Redirect(continueUrl);
        }

        private static bool IsLocalUrl(string url)
        {
            string path = url.StartsWith("~/") ? url.Substring(1) : url;
            if (path.StartsWith("//") || path.StartsWith("/\\") || path.StartsWith("\\"))
            {
                return false;
            }
            foreach (char c in path)
            {
                if (Char.IsControl(c))
                {
                    return false;
                }
            }
            Uri relative;
            return Uri.TryCreate(path, UriKind.Relative, out relative);
        }
    }
}
