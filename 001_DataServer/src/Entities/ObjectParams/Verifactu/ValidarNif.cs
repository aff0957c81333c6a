/*
 * Request for checking a related party's ID and name. The constructor copies only the service key
 * from UserLoginCache, not the seller or company.
 */
using Common.Cache;

namespace DataServer.Entities.ObjectParams.Verifactu
{
    public class ValidarNif
    {
        public string ServiceKey { get; set; }
        public string RelatedPartyID { get; set; }
        public string RelatedPartyName { get; set; }
        public ValidarNif()
        {
            ServiceKey = UserLoginCache.ConfVerifactuServiceKey;
        }
    }
}
