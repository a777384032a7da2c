// Stand-in for the host program's User, which is not in this repository. Sign-in is not rebuilt:
// the current user is the machine's user, and the signature is the machine's user name.
using System;

namespace Lormebex
{
    public class User
    {
        public static User Current { get; } = new User();

        /// <summary>
        /// The signature printed under the report.
        /// </summary>
        public string Podpis { get; } = Environment.UserName;
    }
}
