/*
 * Subclasses the Identity user-role link entity and adds no members.
 */
using Microsoft.AspNet.Identity.EntityFramework;

namespace DataServer.Entities
{
    public class AspNetUserRoles: IdentityUserRole
    {
    }
}
