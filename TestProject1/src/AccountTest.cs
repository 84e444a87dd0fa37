/*
 * Drives the Account pages through Site as a user would. Each test starts its own server, so users
 * made in one test do not exist in the other. SignInTest follows registration, sign-out, sign-in
 * and a password change that the next sign-in must honour. RefusalsTest checks that an anonymous
 * visit, a wrong current password, a wrong sign-in password and a repeated name all keep the user
 * on the same page.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace TestProject1
{
    /// <summary>
    ///Страницы Account на запущенном сайте: регистрация, вход, выход и смена пароля
    ///</summary>
    [TestClass]
    public class AccountTest
    {
        private static void Register(Site site, string name, string password)
        {
            site.Click("Создать пользователя", "UserName", name, "Password", password, "ConfirmPassword", password, "Email", name + "@example.com");
        }

        private static void SignIn(Site site, string name, string password)
        {
            site.Click("Войти", "UserName", name, "Password", password);
        }

        [TestMethod]
        public void SignInTest()
        {
            using Site site = new Site();
            site.Open("/");
            site.Follow("Открыть калькулятор");
            Assert.AreEqual("0", site.Value("TextBox1"));
            site.Open("/");
            site.Follow("Главная");
            site.Follow("О программе");
            StringAssert.Contains(site.Page, "<h2>О программе</h2>");
            site.Follow("Войти");
            site.Follow("Регистрация");
            Register(site, "ivan", "secret1");
            // Registration signs the user in and redirects home. Address is the URL after
            // redirects, because Site follows them.
            Assert.AreEqual("/", site.Address.AbsolutePath);
            StringAssert.Contains(site.Page, "Добро пожаловать, <span>ivan</span>!");

            site.Follow("Выйти");
            // After sign-out the name must be absent from the whole page, not only from the
            // greeting.
            Assert.IsFalse(site.Page.Contains("ivan"));
            site.Follow("Войти");
            SignIn(site, "ivan", "secret1");
            StringAssert.Contains(site.Page, "Добро пожаловать, <span>ivan</span>!");

            site.Follow("Изменить пароль");
            site.Click("Изменить пароль", "CurrentPassword", "secret1", "NewPassword", "secret2", "ConfirmNewPassword", "secret2");
            Assert.AreEqual("/Account/ChangePasswordSuccess.aspx", site.Address.AbsolutePath);

            site.Follow("Выйти");
            site.Follow("Войти");
            SignIn(site, "ivan", "secret2");
            StringAssert.Contains(site.Page, "Добро пожаловать, <span>ivan</span>!");
        }

        [TestMethod]
        public void RefusalsTest()
        {
            using Site site = new Site();
            //ChangePassword только для вошедших: вход с ReturnUrl, который Register передаёт дальше
            site.Open("Account/ChangePassword.aspx");
            // The return path stays URL-encoded exactly as the server sends it, with lowercase
            // %2f.
            Assert.AreEqual("/Account/Login.aspx?ReturnUrl=%2fAccount%2fChangePassword.aspx", site.Address.PathAndQuery);
            site.Follow("Регистрация");
            Register(site, "petr", "secret1");
            Assert.AreEqual("/Account/ChangePassword.aspx", site.Address.AbsolutePath);
            StringAssert.Contains(site.Page, "Добро пожаловать, <span>petr</span>!");

            // A wrong current password still answers 200, and the page stays on
            // ChangePassword.aspx instead of moving to ChangePasswordSuccess.aspx.
            site.Click("Изменить пароль", "CurrentPassword", "wrong1", "NewPassword", "secret2", "ConfirmNewPassword", "secret2");
            Assert.AreEqual("/Account/ChangePassword.aspx", site.Address.AbsolutePath);

            site.Follow("Выйти");
            site.Follow("Войти");
            // The change above failed, so secret2 was never set and this sign-in must be refused.
            SignIn(site, "petr", "secret2");
            Assert.AreEqual("/Account/Login.aspx", site.Address.AbsolutePath);
            Assert.IsFalse(site.Page.Contains("Добро пожаловать"));

            site.Follow("Регистрация");
            // petr already exists in this server's memory, so the second registration stays on
            // Register.aspx.
            Register(site, "petr", "secret3");
            Assert.AreEqual("/Account/Register.aspx", site.Address.AbsolutePath);
            Assert.IsFalse(site.Page.Contains("Добро пожаловать"));
        }
    }
}
