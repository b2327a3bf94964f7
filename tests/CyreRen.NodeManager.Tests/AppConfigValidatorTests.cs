/*
 * Checks AppConfigValidator's rule on users. A default config and one with an empty UserToken list
 * are refused, and one with a single named user with a password passes.
 */
using System.Collections.Generic;
using CyreRen.Domain.Entities;
using CyreRen.Domain.Validators;
using Xunit;

namespace CyreRen.NodeManager.Tests
{
    public class AppConfigValidatorTests
    {
        [Fact]
        public void RefusesNullAndEmptyUserListsAndAcceptsOneUser()
        {
            var validator = new AppConfigValidator();

            Assert.False(validator.Validate(new AppConfig()).IsValid);
            Assert.False(validator.Validate(new AppConfig { UserToken = new List<User>() }).IsValid);
            Assert.True(validator.Validate(new AppConfig { UserToken = new List<User> { new User { Name = "operator", Password = "secret" } } }).IsValid);
        }
    }
}
