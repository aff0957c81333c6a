/*
 * Holds a record keyed by an integer Id, with unconstrained Name and Description strings.
 */
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class Estudiante
    {
        [Key]
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

    }
}
