/*
 * Parameter object with a single string property, ClavePublica.
 */
namespace DataServer.Entities.ObjectParams
{
    public class Login
    {
        public string ClavePublica { get; set; }
    }
}
