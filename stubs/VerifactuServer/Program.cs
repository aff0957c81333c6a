// Stand-in for the Verifactu e-invoicing web API, an outside service the program calls over HTTPS
// (the urls of Common.Cache.UserLoginCache). A small HTTP server on this machine, started by
// stubs/services.sh:
//     mono VerifactuServer.exe <port> <file of registered invoices>
// Mono's HttpListener serves https with the certificate and key it reads from
// ~/.config/.mono/httplistener/<port>.cer and <port>.pvk. A request is routed by the last two
// segments of its path ("Invoices/Create"), whatever stands before them, so the URL the program
// builds from "https://xxservidor.<host>:xxpuerto/Kivu/..." (UserLoginCache) with the server setting
// "127.0.0.1:<port>/" reaches it as "/.<host>:<port>/Kivu/.../Invoices/Create".
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace VerifactuServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : 8443;
            string fichero = args.Length > 1 ? args[1] : "verifactu.json";
            Verifactu servicio = new Verifactu(fichero);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("https://127.0.0.1:" + puerto + "/");
            listener.Start();
            Console.WriteLine("Verifactu stand-in en https://127.0.0.1:" + puerto + "/");

            // One request at a time, so the registered invoices need no lock.
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                int estado = 200;
                string tipo = "application/json; charset=utf-8";
                string respuesta;
                try
                {
                    string ruta = ctx.Request.Url.AbsolutePath;
                    string baseUrl = ctx.Request.Url.GetLeftPart(UriPartial.Path);
                    baseUrl = baseUrl.Substring(0, baseUrl.LastIndexOf('/') + 1);
                    if (ctx.Request.HttpMethod == "GET" && ruta.EndsWith("/Invoices/Validate"))
                    {
                        tipo = "text/plain; charset=utf-8";
                        respuesta = servicio.Validar(ctx.Request.QueryString["nif"], ctx.Request.QueryString["numserie"]);
                        if (respuesta == null)
                        {
                            estado = 404;
                            respuesta = "Factura no registrada";
                        }
                    }
                    else
                    {
                        string cuerpo;
                        using (StreamReader sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                            cuerpo = sr.ReadToEnd();
                        JObject peticion = string.IsNullOrWhiteSpace(cuerpo) ? new JObject() : JObject.Parse(cuerpo);
                        JObject resultado = servicio.Atender(ruta, peticion, baseUrl);
                        if (resultado == null)
                        {
                            estado = 404;
                            resultado = Verifactu.Respuesta(null, 1, "Operación desconocida: " + ruta);
                        }
                        respuesta = resultado.ToString(Formatting.None);
                    }
                }
                catch (JsonException ex)
                {
                    estado = 400;
                    respuesta = Verifactu.Respuesta(null, 1, "Petición no válida: " + ex.Message).ToString(Formatting.None);
                }
                catch (Exception ex)
                {
                    estado = 500;
                    respuesta = Verifactu.Respuesta(null, 1, ex.Message).ToString(Formatting.None);
                }
                Console.WriteLine(DateTime.Now.ToString("s") + " " + ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " " + estado);
                byte[] bytes = Encoding.UTF8.GetBytes(respuesta);
                ctx.Response.StatusCode = estado;
                ctx.Response.ContentType = tipo;
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }
    }
}
