/*
 * Bundles an access flag with application, licence and client codes and names, a start and end
 * date, and the name, server, user and password of the database tied to them.
 */
using System;

namespace DataServer.Entities.Request
{
    public class BBDDClienteRequest
    {
        public bool Acceso { get; set; }

        public string CodeApp { get; set; }
        public string AppName { get; set; }

        public string CodeLicence { get; set; }
        public string NameLicence { get; set; }
        
        public string CodeClient { get; set; }
        public string NameClient { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime Date_Start { get; set; }
        public DateTime Date_End  { get; set; }

        
        public string NameBBDD { get; set; }
        public string  NameServidorBBDD { get; set; }
        public string  NameUsuarioBBDD { get; set; }

        public string  PasswordBBDD { get; set; }
    }
}
