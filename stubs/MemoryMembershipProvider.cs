// Заглушка вместо SqlMembershipProvider, для которого нужна база aspnetdb на SQL Server.
// Хранит пользователей в памяти (до перезапуска сайта) и делает то, что нужно страницам Account:
// создание пользователя, проверку пароля, смену пароля и поиск пользователя по имени.
using System;
using System.Collections.Generic;
using System.Web.Security;

namespace Calc.Web
{
    public class MemoryMembershipProvider : MembershipProvider
    {
        private readonly Dictionary<string, MembershipUser> users = new Dictionary<string, MembershipUser>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public override string ApplicationName { get; set; } = "/";
        public override bool EnablePasswordRetrieval { get { return false; } }
        public override bool EnablePasswordReset { get { return false; } }
        public override bool RequiresQuestionAndAnswer { get { return false; } }
        public override bool RequiresUniqueEmail { get { return false; } }
        public override int MaxInvalidPasswordAttempts { get { return 5; } }
        public override int PasswordAttemptWindow { get { return 10; } }
        public override int MinRequiredPasswordLength { get { return 6; } }
        public override int MinRequiredNonAlphanumericCharacters { get { return 0; } }
        public override string PasswordStrengthRegularExpression { get { return ""; } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Clear; } }

        /// <summary>
        /// SqlMembershipProvider returns InvalidPassword for a password shorter than
        /// MinRequiredPasswordLength; this stub accepts any password.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            lock (users)
            {
                if (users.ContainsKey(username))
                {
                    status = MembershipCreateStatus.DuplicateUserName;
                    return null;
                }
                DateTime now = DateTime.Now;
                MembershipUser user = new MembershipUser(Name, username, username, email, passwordQuestion, null, isApproved, false, now, now, now, now, DateTime.MinValue);
                users[username] = user;
                passwords[username] = password;
                status = MembershipCreateStatus.Success;
                return user;
            }
        }

        /// <summary>
        /// Unlike SqlMembershipProvider, a wrong password here counts no failed attempt and never
        /// locks the user out, even though MaxInvalidPasswordAttempts reports 5.
        /// </summary>
        public override bool ValidateUser(string username, string password)
        {
            lock (users)
            {
                string stored;
                return passwords.TryGetValue(username, out stored) && stored == password && users[username].IsApproved;
            }
        }

        /// <summary>
        /// SqlMembershipProvider throws ArgumentException for a new password shorter than
        /// MinRequiredPasswordLength; this stub does no length check.
        /// </summary>
        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            lock (users)
            {
                if (!ValidateUser(username, oldPassword))
                    return false;
                passwords[username] = newPassword;
                return true;
            }
        }

        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            lock (users)
            {
                MembershipUser user;
                users.TryGetValue(username, out user);
                return user;
            }
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override void UpdateUser(MembershipUser user) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }
        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
    }
}
