/*
 * Configuration data made of a list of User entries, each pairing a name with a password string.
 */
using System.Collections.Generic;

namespace CyreRen.Domain.Entities
{
    public class AppConfig
    {
        public List<User> UserToken { get; set; }
    }

    public class User
    {
        public string Name { get; set; }
        public string Password { get; set; }
    }
}
