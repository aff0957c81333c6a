/*
 * Result envelope whose Return is a list of strings beside a code and message.
 */
using System.Collections.Generic;

namespace DataServer.Entities.Request.Verifactu
{
    public class ValidarNifResponse
    {
        public int ResultCode { get; set; } 
        public string ResultMessage { get; set; }

        public List<string> Return { get; set; }
       
    }
}
