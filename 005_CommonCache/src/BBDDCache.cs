/*
 * Holds one process-wide connection string as static state, null until something assigns it.
 */
namespace Common.Cache
{
    public static class BBDDCache
    {
        public static string oCadenaConexionBBDD { get; set; }
    }
}
