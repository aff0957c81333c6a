/*
 * Configures the base mail sender from the email settings cached in UserLoginCache, then builds
 * its SMTP client.
 */
using Common.Cache;
using System.Net.Mail;
using System.Windows.Forms;

namespace DataServer.MailServices
{
    public class systemSupportMail : MasterMailServer
    {
        public systemSupportMail()
        {
            oEmail = UserLoginCache.confEmail;
            oPassword = UserLoginCache.ConfEmailPassword;
            oHost = UserLoginCache.ConfEmailServer;
            // int.Parse and bool.Parse throw FormatException on text such as "" or "yes", so
            // construction fails instead of falling back to defaults. bool.Parse accepts "true" or
            // "False" in any letter case.
            oPort = int.Parse(UserLoginCache.ConfEmailPort);
            oSSL = bool.Parse(UserLoginCache.ConfEmailSSL);
            // This runs last so the client is built from the values just assigned.
            initializeSmtpClient();
        }
    }
}
