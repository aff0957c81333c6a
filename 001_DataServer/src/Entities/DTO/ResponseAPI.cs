/*
 * Generic result envelope that pairs a success flag with a typed value, a code string and a
 * message.
 */
namespace DataServer.Entities.DTO
{
    public class ResponseAPI<T>
    {
        public bool EsCorrecto { get; set; }
        public T Valor { get; set; }
        public string Code { get; set; }
        public string Mensaje { get; set; }
    }
}
