/*
 * Serves IPasswordManager password changes by delegating each one to a fresh PWManager and
 * returning its result.
 */
using System;
using System.Runtime.InteropServices;

namespace PasswordManager
{
    [Guid("CE6F0D1D-51F0-4c0a-A8A6-B71312883D71")]
    public class PWManagerImplementation : IPasswordManager
    {
        public ChangePasswordResult ChangePassword()
        {
            // No PWManager is kept between calls; each call builds its own.
            PWManager pwm = new PWManager();
            return pwm.ChangePassword();
        }
    }
}
