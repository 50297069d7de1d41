using System.IO;
using Login;
using Xunit;

namespace Suite.Tests
{
    public class LoginTests
    {
        [Fact]
        public void PasswordsAreSetCheckedAndTheirFlagsKept()
        {
            File.Delete(LoginForm.PasswordFile);
            using (LoginForm set = new LoginForm(LoginForm.WorkingMode.SettProgrammingKeysPassword))
            {
                Assert.True(set.IsProgrammingKeysPasswordNull());
                Assert.Equal(Language.Stringhe.PasswordNonCoincidono, set.Confirm("", "abc", "abd"));
                Assert.Null(set.Confirm("", "abc", "abc"));
                set.ProgrammingKeysPswProtected = true;
            }
            using (LoginForm ask = new LoginForm(LoginForm.WorkingMode.KeyProgramming))
            {
                Assert.False(ask.IsProgrammingKeysPasswordNull());
                Assert.True(ask.ProgrammingKeysPswProtected);
                Assert.Equal(Language.Stringhe.PasswordErrata, ask.Confirm("abd", null, null));
                Assert.Null(ask.Confirm("abc", null, null));
            }
            using (LoginForm general = new LoginForm(LoginForm.WorkingMode.SettCreditPassword))
            {
                Assert.True(general.IsGeneralPasswordNull());
                Assert.Equal(Language.Stringhe.PasswordErrata, general.Confirm("abc", "x", "x"));
                Assert.Null(general.Confirm("", "x", "x"));
                general.StatisticsViewPswProtected = true;
            }
            using (LoginForm stat = new LoginForm(LoginForm.WorkingMode.aeStatistics))
            {
                Assert.True(stat.StatisticsViewPswProtected);
                Assert.False(stat.CreditPswProtected);
                Assert.Null(stat.Confirm("x", null, null));
            }
            File.Delete(LoginForm.PasswordFile);
        }
    }
}
