/*
 * Enum with two members and no explicit values: Standard is 0 and Numeric is 1.
 */
namespace DataServer.Enums
{
    public enum BoW
    {
        Standard,
        Numeric
    }
}
