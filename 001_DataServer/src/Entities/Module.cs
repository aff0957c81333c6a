/*
 * Declares an entity that adds no members beyond what BaseModelsCodes supplies.
 */
using Microsoft.SqlServer.Management.Smo.Wmi;

namespace DataServer.Entities
{
    public class Module : BaseModelsCodes
    {
    }
}
