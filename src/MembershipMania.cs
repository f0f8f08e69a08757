/*
 * Wraps the ASP.NET Membership and Roles APIs for a WinForms client: checking logins, reading
 * users, checking roles, recovering passwords and creating accounts. Authenticate and CreateUser
 * catch exceptions, show them in a message box and return false. GetUserInfo, IsInRole and
 * GetPassword let provider exceptions reach the caller. UserInfo is a plain holder for five fields
 * copied from a MembershipUser.
 */
using System;
using System.Web;
using System.Web.Security;

namespace Mania
{
    public static class MembershipMania
    {
        /// <summary>
        /// Returns the provider's verdict. Any exception shows a modal error box and then counts as
        /// a failed login, so callers cannot tell an error from wrong credentials.
        /// </summary>
        public static bool Authenticate(string userName, string password)
        {
            try
            {
                return System.Web.Security.Membership.ValidateUser(userName, password);
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        public static UserInfo GetUserInfo(string userName)
        {
            // Returns null for an unknown user, so callers can tell "not found" apart from an
            // existing user.
            System.Web.Security.MembershipUser mu = System.Web.Security.Membership.GetUser(userName);
            if (mu == null) return null;
            return new UserInfo(mu.UserName, mu.Email, mu.PasswordQuestion, mu.IsApproved, mu.IsLockedOut);
        }

        public static bool IsInRole(string userName, string role)
        {
            return System.Web.Security.Roles.IsUserInRole(userName, role);
        }

        /// <summary>
        /// Recovers the password using the same fixed answer that CreateUser stores, so the two
        /// literals must stay identical. Returns null when the user does not exist.
        /// </summary>
        public static string GetPassword(string userName)
        {
            System.Web.Security.MembershipUser mu = System.Web.Security.Membership.GetUser(userName);
            if (mu == null) return null;
            return mu.GetPassword("test");
        }

        public static bool CreateUser(string userName, string password)
        {
            try
            {
                MembershipCreateStatus status;
                // The user name doubles as the e-mail address, and the account is created with
                // isApproved set to false. With the out-status overload, validation failures are
                // reported in status rather than thrown.
                System.Web.Security.Membership.CreateUser(userName, password, userName, "test", "test", false, out status);

                if (status == MembershipCreateStatus.Success)
                {
                    return true;
                }
                else
                {
                    // Shows the enum name as the message, for example DuplicateUserName.
                    System.Windows.Forms.MessageBox.Show( status.ToString() , "PMS Error" , System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
    }

    /// <summary>
    /// The parameterless constructor leaves every field at its default: null strings and false
    /// flags. The other constructor fills all five fields through the property setters.
    /// </summary>
    [Serializable()]
    public class UserInfo
    {
        private string m_Name;
        private string m_Email;
        private string m_PasswordQuestion;
        private bool m_IsApproved;
        private bool m_IsLockedOut;

        public string Email
        {
            get { return m_Email; }
            set { m_Email = value; }
        }
        public string PasswordQuestion
        {
            get { return m_PasswordQuestion; }
            set { m_PasswordQuestion = value; }
        }
        public bool IsApproved
        {
            get { return m_IsApproved; }
            set { m_IsApproved = value; }
        }
        public bool IsLockedOut
        {
            get { return m_IsLockedOut; }
            set { m_IsLockedOut = value; }
        }
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public UserInfo(string name, string email, string passwordQuestion, bool isApproved, bool isLockedOut)
        {
            Name = name;
            Email = email;
            PasswordQuestion = passwordQuestion;
            IsApproved = isApproved;
            IsLockedOut = isLockedOut;
        }

        public UserInfo()
        {
        }
    }
}
