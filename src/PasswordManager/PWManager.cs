/*
 * Keeps the gateway password as the Password value under the HKLM key that also holds the client
 * id, and changes it through the password maintenance web service. ChangePassword reads the
 * service settings and product id from XMLData and builds the login ProductID/clientid. It takes a
 * new password from the dialog or from GeneratePassword and sends one request authenticated with
 * the old password that GetPassword reads. The new password is written to the registry only when
 * the first result reports success, so GetPassword still returns the old value after a cancel, a
 * refusal or an exception.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using Microsoft.Win32;
using PasswordManager.com.elsavan.PasswordMaintenanceService;
using SituationHandler;
using XMLDataSnake;

namespace PasswordManager
{
    /// <summary>
    /// Keeps the password for the gateway's web services in the registry, beside the client id,
    /// and changes it through the password maintenance service.
    /// </summary>
    public class PWManager
    {
        private const string registryKey = "Software\\Elsavan International\\Focalpoint Document Production Server\\CurrentVersion";
        /// <summary>
        /// 57 characters: I, O, l, 0 and 1 are not among them.
        /// </summary>
        private const string passwordCharacters = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";
        /// <summary>
        /// One random byte is drawn for each of the 10 characters.
        /// </summary>
        private const int generatedPasswordLength = 10;

        /// <summary>
        /// Returns an empty string when the key or the value is missing.
        /// </summary>
        public string GetPassword()
        {
            string password = "";
            RegistryKey myKey = Registry.LocalMachine.OpenSubKey(registryKey);
            if (myKey != null)
            {
                password = (string)myKey.GetValue("Password", "");
                myKey.Close();
            }
            return (password);
        }

        /// <summary>
        /// The new password is generated, or asked of the user when OverrideAutoPassword is set.
        /// It is stored only after the service has accepted it, so on any failure the old password
        /// stays in force.
        /// </summary>
        public ChangePasswordResult ChangePassword()
        {
            XMLData xmldata = new XMLData();
            passwordMaintenanceStruct pmss = xmldata.ReturnPasswordMaintenanceStruct();
            iniStruct ins = xmldata.ReturnIniStruct();
            // For ProductID FP and client id C42 the login is FP/C42. It serves both as the
            // credential user name and as the requestor login in the request.
            string login = ins.ProductID + "/" + SituationHandlerClass.Instance.GetRegistryClientIdentifier();
            string oldPassword = GetPassword();
            string newPassword;

            if (pmss.overrideAutoPassword)
            {
                newPassword = PasswordDialog.AskNewPassword(login);
                // A cancel returns before the service is called and leaves the registry alone. An
                // empty entry confirmed with OK is not null, so it goes on to the service as the
                // new password.
                if (newPassword == null)
                {
                    SituationHandlerClass.Instance.ShowMessage("Password change cancelled");
                    return (ChangePasswordResult.Cancelled);
                }
            }
            else
            {
                newPassword = GeneratePassword();
            }

            try
            {
                PasswordMaintenanceService service = new PasswordMaintenanceService();
                service.PropertyToCauseCompilationErrorIfProxyIsRegenerated = true;
                // The old password authenticates the call and is also sent as oldPassword, which
                // is why it is read before anything is stored.
                service.Credentials = new NetworkCredential(login, oldPassword);
                service.Url = pmss.url;
                //prepare do not use proxy setting so don't accidentally use developer's default
                service.Proxy = new WebProxy();

                PasswordMaintenanceRequestItem item = new PasswordMaintenanceRequestItem();
                item.requestor = new Requestor();
                item.requestor.rqstrLoginNm = login;
                PasswordMaintenanceRequestItemPasswordOperations operation = new PasswordMaintenanceRequestItemPasswordOperations();
                operation.oldPassword = oldPassword;
                operation.newPassword = newPassword;
                item.passwordOperations = new PasswordMaintenanceRequestItemPasswordOperations[] { operation };

                PasswordMaintenanceServiceRequest request = new PasswordMaintenanceServiceRequest();
                request.requests = new PasswordMaintenanceRequestItem[] { item };

                PasswordMaintenanceServiceResponse response = service.processRequest(request);
                // Only the first result is looked at. A null or empty results array counts as a
                // refusal, with the reason no result.
                if (response.results != null && response.results.Length > 0 && response.results[0].success)
                {
                    RegistryKey myKey = Registry.LocalMachine.CreateSubKey(registryKey);
                    myKey.SetValue("Password", newPassword);
                    myKey.Close();
                    SituationHandlerClass.Instance.ShowMessage("Password changed for " + login);
                    return (ChangePasswordResult.Changed);
                }
                string reason = (response.results != null && response.results.Length > 0) ? response.results[0].errorMessage : "no result";
                SituationHandlerClass.Instance.ShowErrorMessage("Password change refused: " + reason, "ChangePassword, PWManager.cs");
            }
            catch (Exception e)
            {
                // Any exception in building or sending the request, or in writing the registry,
                // ends as Failed.
                SituationHandlerClass.Instance.ShowErrorMessage("Password change failed: " + e.Message, "ChangePassword, PWManager.cs");
            }
            return (ChangePasswordResult.Failed);
        }

        private static string GeneratePassword()
        {
            byte[] random = new byte[generatedPasswordLength];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(random);
            }
            char[] password = new char[generatedPasswordLength];
            for (int i = 0; i < password.Length; i++)
            {
                // Each byte picks a character by its remainder modulo 57: byte 200 gives 200 % 57
                // = 29, which is the letter f.
                password[i] = passwordCharacters[random[i] % passwordCharacters.Length];
            }
            return (new string(password));
        }
    }
}
