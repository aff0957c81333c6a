/*
 * MenuType adds no members, taking its whole shape from BaseModelsCodes.
 */
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class MenuType : BaseModelsCodes
    {
    }
}
