/*
 * Role record keyed by a string Id, holding a name, a normalized name and a concurrency stamp.
 */
using Microsoft.AspNet.Identity;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class Role 
    {
        [Key]
        public string Id { get; set; }
        public string Name { get; set; }
        public string NormalizedName { get; set; }
        public string ConcurrencyStamp { get; set; }

    }
}
