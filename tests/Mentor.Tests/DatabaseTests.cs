using System;
using System.IO;
using Xunit;

namespace Mentor.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void UsersLogOnGetRightsAndAreManaged()
        {
            TestInstall.Create();
            Assert.True(Security.VerifyPassword("CALLELIN", "Mentor"));
            Assert.False(Security.VerifyPassword("Callelin", "wrong"));

            Security.NewUser("Anna", "pw1");
            Assert.True(Security.VerifyPassword("anna", "pw1"));
            Security.ChangePassword("Anna", "pw2");
            Assert.False(Security.VerifyPassword("Anna", "pw1"));
            Assert.True(Security.VerifyPassword("Anna", "pw2"));
            Security.DeleteUser("anna");
            Assert.False(Security.VerifyPassword("Anna", "pw2"));
        }
    }
}
