/*
 * Business adds no members, so its whole shape comes from BaseModelsCodes.
 */
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class Business : BaseModelsCodes
    {
    }
}
