/*
 * Tests MembershipMania account rules, partly through the UserForm grid. A new account is neither
 * approved nor locked. It signs in only after approval and with the right password, and it is
 * refused again once locked. A taken name must be refused with DuplicateUserName while the first
 * password stays. Only the seeded administrator may be in the Admin role. Each NewName call gives
 * a unique account.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mania.Tests
{
    public class SignInTests : IDisposable
    {
        public SignInTests() { TestEnv.Init(); }

        public void Dispose() { Ui.CloseAll(); }

        static string NewName() { return "signin-" + Guid.NewGuid().ToString("N") + "@pipmanager.test"; }

        static bool Register(string name, string password) { return Ui.Run(() => MembershipMania.CreateUser(name, password)); }

        static bool SignIn(string name, string password) { return Ui.Run(() => MembershipMania.Authenticate(name, password)); }

        /// <summary>Clicks the account's checkbox cell in the users' screen and gives the box as shown afterwards.</summary>
        static bool Toggle(UserForm users, string name, string column)
        {
            // Returns the checkbox value read after the click, so true means the click set the
            // flag.
            Ui.ClickCell(users, "UsersDataGridView", column, Ui.Row(users, "UsersDataGridView", "user_email", name), "OnCellClick");
            return Ui.Run(() => Convert.ToBoolean(Ui.Find<DataGridView>(users, "UsersDataGridView")[column, Ui.Row(users, "UsersDataGridView", "user_email", name)].Value));
        }

        static object LastLogin(string name)
        {
            // LASTLOGINDATE stays DBNull until a successful sign-in writes a DateTime; the failed
            // attempt with Pw-2 leaves it unset.
            return Users.GetUser().Rows.Cast<DataRow>().Single(r => (string)r["EMAIL"] == name)["LASTLOGINDATE"];
        }

        [Fact]
        public void NewAccountSignsInOnlyWhileApprovedAndNotLockedOut()
        {
            string name = NewName();
            Assert.True(Register(name, "Pw-1"));
            UserInfo info = MembershipMania.GetUserInfo(name);
            // A new account gets its name as email and "test" as password question.
            Assert.Equal(new object[] { name, name, "test", false, false },
                new object[] { info.Name, info.Email, info.PasswordQuestion, info.IsApproved, info.IsLockedOut });
            Assert.False(SignIn(name, "Pw-1"));

            UserForm users = Ui.Run(() => { var f = new UserForm(); f.Show(); return f; });
            Assert.True(Toggle(users, name, "USER_IS_APPROVED"));
            Assert.False(SignIn(name, "Pw-2"));
            Assert.Equal(DBNull.Value, LastLogin(name));
            Assert.True(SignIn(name, "Pw-1"));
            Assert.IsType<DateTime>(LastLogin(name));

            Assert.True(Toggle(users, name, "USER_ISLOCKEDOUT"));
            Assert.False(SignIn(name, "Pw-1"));
            Assert.True(MembershipMania.GetUserInfo(name).IsLockedOut);
            // An unknown name gives null from GetUserInfo and GetPassword; no message may have
            // been raised in the whole test.
            Assert.Null(MembershipMania.GetUserInfo(NewName()));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void TakenNameIsRefusedAndTheFirstAccountKept()
        {
            string name = NewName();
            Assert.True(Register(name, "Pw-1"));
            Assert.False(Register(name, "Other-2"));
            Assert.Equal(new[] { "DuplicateUserName" }, Ui.Messages);
            // GetPassword still returns Pw-1, so the refused second registration changed nothing.
            Assert.Equal("Pw-1", MembershipMania.GetPassword(name));
            Assert.Null(MembershipMania.GetPassword(NewName()));
        }

        [Fact]
        public void OnlyAdministratorsAreInTheAdminRole()
        {
            string name = NewName();
            Assert.True(Register(name, "Pw-1"));
            Assert.True(MembershipMania.IsInRole("admin@pipmanager.test", "Admin"));
            Assert.False(MembershipMania.IsInRole("user@pipmanager.test", "Admin"));
            Assert.False(MembershipMania.IsInRole(name, "Admin"));
        }
    }
}
