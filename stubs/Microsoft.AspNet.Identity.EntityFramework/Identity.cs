// Stand-in for the ASP.NET Identity packages (Microsoft.AspNet.Identity.Core and
// Microsoft.AspNet.Identity.EntityFramework), which no registry serves for this build. Only what
// DataServer uses: IdentityUser as the base of AspNetUsers, IdentityUserRole as the base of
// AspNetUserRoles (their key columns, as the originals name them), and the namespace
// Microsoft.AspNet.Identity with the user contract IdentityUser implements.
using System;

namespace Microsoft.AspNet.Identity
{
    public interface IUser
    {
        string Id { get; }
        string UserName { get; set; }
    }
}

namespace Microsoft.AspNet.Identity.EntityFramework
{
    public class IdentityUser : IUser
    {
        /// <summary>A new user gets a new Guid, as text, for its Id.</summary>
        public IdentityUser()
        {
            Id = Guid.NewGuid().ToString();
        }

        public string Id { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
    }

    public class IdentityUserRole
    {
        public string UserId { get; set; }
        public string RoleId { get; set; }
    }
}
