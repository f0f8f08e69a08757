// Stand-in for ASP.NET's SQL Server membership and role store (SqlMembershipProvider, SqlRoleProvider), which
// can't be had here. Registered in src/App.config; keeps the portal accounts in the program's own database
// (tables Membership_User and Membership_UserRole, db/mania.sql), the same rows UserForm lists and changes.
// Passwords are kept as given, so that GetPassword can give them back. Members that nothing calls are not supported.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.Security;

namespace Mania
{
    public class ManiaMembershipProvider : MembershipProvider
    {
        public override string ApplicationName { get; set; }

        /// <summary>
        /// Only applicationName is read here; SqlMembershipProvider also reads its password,
        /// lockout and connection settings from config and rejects attributes it does not know.
        /// </summary>
        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            base.Initialize(name, config);
            ApplicationName = config["applicationName"];
        }

        static DataRow FindUser(string username)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Membership_GetUser";
            cmd.Parameters.AddWithValue("@UserName", username);
            DataTable dt = Base.GetData(cmd);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// providerUserKey is ignored and no password, email or question checks are made, so
        /// DuplicateUserName is the only failure status; SqlMembershipProvider checks these and can
        /// return InvalidPassword, InvalidEmail and others.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Membership_CreateUser";
            cmd.Parameters.AddWithValue("@UserId", 0);
            cmd.Parameters.AddWithValue("@UserName", username);
            cmd.Parameters.AddWithValue("@Email", email);
            cmd.Parameters.AddWithValue("@Password", password);
            cmd.Parameters.AddWithValue("@PasswordQuestion", passwordQuestion);
            cmd.Parameters.AddWithValue("@PasswordAnswer", passwordAnswer);
            cmd.Parameters.AddWithValue("@IsApproved", isApproved);
            cmd.Parameters[0].Direction = ParameterDirection.Output;
            if (Base.GetDataInt(cmd) == 0)
            {
                status = MembershipCreateStatus.DuplicateUserName;
                return null;
            }
            status = MembershipCreateStatus.Success;
            return GetUser(username, false);
        }

        /// <summary>
        /// A wrong password is not counted and never locks the account, unlike
        /// SqlMembershipProvider, which locks it after MaxInvalidPasswordAttempts failures.
        /// </summary>
        public override bool ValidateUser(string username, string password)
        {
            DataRow user = FindUser(username);
            if (user == null || user["PASSWORD"].ToString() != password || !(bool)user["ISAPPROVED"] || (bool)user["ISLOCKEDOUT"])
                return false;
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Membership_UpdateLastLogin";
            cmd.Parameters.AddWithValue("@UserName", username);
            Base.GetDataBool(cmd);
            return true;
        }

        /// <summary>
        /// userIsOnline is ignored here; SqlMembershipProvider updates the last activity date when
        /// it is true.
        /// </summary>
        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            DataRow user = FindUser(username);
            if (user == null) return null;
            DateTime created = (DateTime)user["CREATEDATE"];
            DateTime lastLogin = user["LASTLOGINDATE"] == DBNull.Value ? created : (DateTime)user["LASTLOGINDATE"];
            return new MembershipUser(Name, user["USERNAME"].ToString(), user["USER_ID"], user["EMAIL"].ToString(),
                user["PASSWORD_QUESTION"].ToString(), null, (bool)user["ISAPPROVED"], (bool)user["ISLOCKEDOUT"],
                created, lastLogin, lastLogin, created, created);
        }

        public override string GetPassword(string username, string answer)
        {
            DataRow user = FindUser(username);
            if (user == null || user["PASSWORD_ANSWER"].ToString() != answer)
                throw new MembershipPasswordException("The password answer is wrong.");
            return user["PASSWORD"].ToString();
        }

        /// <summary>
        /// Retrieval and the clear format are fixed here, while SqlMembershipProvider reads them
        /// from config, where its defaults turn retrieval off and hash passwords.
        /// </summary>
        public override bool EnablePasswordRetrieval { get { return true; } }
        public override bool EnablePasswordReset { get { throw new NotSupportedException(); } }
        public override bool RequiresQuestionAndAnswer { get { return true; } }
        public override int MaxInvalidPasswordAttempts { get { throw new NotSupportedException(); } }
        public override int PasswordAttemptWindow { get { throw new NotSupportedException(); } }
        public override bool RequiresUniqueEmail { get { throw new NotSupportedException(); } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Clear; } }
        public override int MinRequiredPasswordLength { get { throw new NotSupportedException(); } }
        public override int MinRequiredNonAlphanumericCharacters { get { throw new NotSupportedException(); } }
        public override string PasswordStrengthRegularExpression { get { throw new NotSupportedException(); } }
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override bool ChangePassword(string username, string oldPassword, string newPassword) { throw new NotSupportedException(); }
        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override void UpdateUser(MembershipUser user) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }
        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
    }

    public class ManiaRoleProvider : RoleProvider
    {
        public override string ApplicationName { get; set; }

        public override bool IsUserInRole(string username, string roleName)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Membership_IsUserInRole";
            cmd.Parameters.AddWithValue("@UserName", username);
            cmd.Parameters.AddWithValue("@RoleName", roleName);
            return Base.GetData(cmd).Rows.Count > 0;
        }

        public override string[] GetRolesForUser(string username) { throw new NotSupportedException(); }
        public override void CreateRole(string roleName) { throw new NotSupportedException(); }
        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) { throw new NotSupportedException(); }
        public override bool RoleExists(string roleName) { throw new NotSupportedException(); }
        public override void AddUsersToRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }
        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }
        public override string[] GetUsersInRole(string roleName) { throw new NotSupportedException(); }
        public override string[] GetAllRoles() { throw new NotSupportedException(); }
        public override string[] FindUsersInRole(string roleName, string usernameToMatch) { throw new NotSupportedException(); }
    }
}
