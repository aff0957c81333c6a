/*
 * Carries a single success flag that stays false until a caller sets it.
 */
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities.Request
{
    public class AccesoRequest
    {
        public bool IsSucess { get; set; } = false;
    }
}
