/*
 * Enum numbered implicitly from zero: Add is 0, Deleted is 1, Modified is 2.
 */
namespace DataServer.Enums
{
    public enum EntityState
    {
        Add,
        Deleted,
        Modified
    }
}
