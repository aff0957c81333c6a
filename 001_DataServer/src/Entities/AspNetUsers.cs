/*
 * Extends the Identity user entity with two extra surname strings.
 */
using Microsoft.AspNet.Identity.EntityFramework;

namespace DataServer.Entities
{
    public class AspNetUsers: IdentityUser
    {
        public string SurName1 { get; set; }
        public string SurName2 { get; set; } 
    }
}
