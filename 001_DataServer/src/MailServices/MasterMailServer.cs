/*
 * Sends HTML mail over SMTP, using connection settings that a subclass stores in the protected
 * o-prefixed properties. A subclass sets those properties and then calls initializeSmtpClient.
 * sendMail depends on that order, because its finally block disposes the client field that
 * initializeSmtpClient creates. Each send builds a MailMessage, appends the legal text from
 * UserLoginCache to the body, attaches an optional file and the logo image, and sends through a
 * short-lived SmtpClient. A failure is shown in a message box and reported as false instead of
 * being thrown.
 */
using Common.Cache;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace DataServer.MailServices
{
    public abstract class MasterMailServer
    {
        protected string oEmail { get; set; }
        protected string oPassword { get; set; }
        protected string oHost { get; set; }
        protected int oPort { get; set; }
        protected bool oSSL { get; set; }

        private SmtpClient smtpClient;

        /// <summary>
        /// The current property values are copied into a new client, so property changes made later
        /// do not reach it.
        /// </summary>
        protected void initializeSmtpClient()
        {
            smtpClient = new SmtpClient();
            smtpClient.UseDefaultCredentials = false;
            smtpClient.Credentials = new NetworkCredential(oEmail, oPassword);
            smtpClient.Host = oHost;
            smtpClient.Port = oPort;
            smtpClient.EnableSsl = oSSL;
        }
        /// <summary>
        /// Returns true once SmtpClient.Send completes and false if any step throws. An empty
        /// recipientMail with no CC gives a message with no recipients, which SmtpClient rejects,
        /// so the result is false.
        /// </summary>
        public bool sendMail(string subject, string body, List<string> recipientMail, string fileAdjunto = "", string emisorMailCC = "")
        {
            Cursor.Current = Cursors.WaitCursor;
            MailMessage message = new MailMessage();
            try
            {
                if (!string.IsNullOrEmpty(emisorMailCC))
                {
                    message.CC.Add(emisorMailCC);
                }

                message.Subject = subject;
                message.From = new MailAddress(oEmail, UserLoginCache.remitenteNombre);

                foreach (string mail in recipientMail)
                {
                    // MailAddressCollection.Add throws FormatException on a malformed address; the
                    // catch handles it and the method returns false.
                    message.To.Add(mail);
                }

                message.IsBodyHtml = true;
                message.Body = body;
                // The legal footer is appended after the caller's body, so it always ends the
                // HTML.
                message.Body = message.Body + UserLoginCache.TextoLegalEmails;
                message.Priority = MailPriority.Normal;

                // Add Attach
                if (fileAdjunto != null && File.Exists(fileAdjunto)) {

                    // This runs only for a path that exists. With the default "" File.Exists is
                    // false, so no file is attached.
                    Attachment attachment;
                    attachment = new Attachment(fileAdjunto);
                    message.Attachments.Add(attachment);
                }    

                // Logo
                Attachment soporteImgLogo = new Attachment(UserLoginCache.LOGOFACTEMP);
                // The content id lets the HTML body or footer show this image as cid:logo.
                soporteImgLogo.ContentId = "logo";
                message.Attachments.Add(soporteImgLogo);

                // The message is sent through a new client that enables SSL as oSSL says and turns
                // off default credentials.
                using (SmtpClient smtp = new SmtpClient(oHost, oPort))
                {
                    smtp.UseDefaultCredentials = false;
                    smtp.Credentials = new NetworkCredential(oEmail, oPassword);
                    smtp.EnableSsl = oSSL;
                    smtp.Send(message);
                }
            }
            catch (Exception Exc)
            {
                // The error text is shown to the user, and the finally block still disposes
                // everything before false is returned.
                MessageBox.Show(Exc.Message);
                return false;
            }
            finally
            {
                // Runs on both success and failure; it disposes the attachments (Mono's
                // MailMessage.Dispose leaves their files open), the message and the shared client.
                message.Attachments.Dispose();
                message.Dispose();
                // initializeSmtpClient must have run first; otherwise this field is null at this
                // point.
                smtpClient.Dispose();
            }
            Cursor.Current = Cursors.Default;
            return true; ;
        }
    }
}
