/*
 * Pins MakePwd to fixed Guid results with and without a salt, and checks that salt case does not
 * change the result.
 */
using System;
using Xunit;

namespace ZaldaRel.Tests
{
    public class AuthorizationTests
    {
        [Fact]
        public void MakePwdHashesPasswordWithStaticSalt()
        {
            // Any change to the hashing makes this fixed expected Guid fail.
            Assert.Equal(new Guid("13a80bb19178fcf7eb46173a75627e9e"), Authorization.MakePwd("secret"));
        }

        [Fact]
        public void MakePwdHashesPasswordWithUserSalt()
        {
            Assert.Equal(new Guid("42c21b3c68c2019f333ae13d3dbe3597"), Authorization.MakePwd("Secret", "ivanov"));
        }

        [Fact]
        public void MakePwdIgnoresSaltCase()
        {
            // Only the salt's case differs between these calls.
            Assert.Equal(Authorization.MakePwd("Secret", "ivanov"), Authorization.MakePwd("Secret", "IVANOV"));
        }
    }
}
