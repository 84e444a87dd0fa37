namespace Calc.Web.Account {
    
    
    public partial class ChangePassword {
        
        /// <summary>
        /// Элемент управления ChangeUserPassword.
        /// </summary>
        /// <remarks>
        /// Автоматически созданное поле.
        /// Для изменения переместите объявление поля из файла конструктора в файл кода программной части.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ChangePassword ChangeUserPassword;
    }
}
