/*
 * Returns a token string beside a success flag that defaults to false.
 */
namespace DataServer.Entities.Request
{
    public class TokenRequest
    {
        public bool IsSucess { get; set; } = false;
        public string Token { get; set; }
    }
}
