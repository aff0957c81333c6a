/*
 * Plain data holder pairing an integer id with a name and an age.
 */
namespace DataServer.Entities
{
    public class Persona
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Age { get; set; }
    }
}
