// Stand-in for the Verifactu e-invoicing web API (see Program.cs): the answers, computed from each
// request in the shapes of DataServer.Entities.Request.Verifactu. An invoice ID not seen before
// for its seller is registered (kept in a JSON file) and gets a validation URL and a QR image of
// it; one seen before is refused with ResultCode 1 and Return.ErrorCode/ErrorDescription. A NIF is
// accepted when its form and check letter or digit are right.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace VerifactuServer
{
    internal class Verifactu
    {
        private readonly string _fichero;
        private readonly Dictionary<string, JObject> _facturas = new Dictionary<string, JObject>();

        public Verifactu(string fichero)
        {
            _fichero = fichero;
            if (File.Exists(fichero))
            {
                foreach (JObject f in JArray.Parse(File.ReadAllText(fichero)))
                    _facturas[Clave((string)f["SellerID"], (string)f["InvoiceID"])] = f;
            }
        }

        /// <summary>
        /// The answer to a POST by the last two segments of its path; null for an unknown one.
        /// baseUrl is the request's URL up to and with "Invoices/".
        /// </summary>
        public JObject Atender(string ruta, JObject peticion, string baseUrl)
        {
            if (ruta.EndsWith("/Invoices/Create"))
                return Crear(peticion, baseUrl);
            if (ruta.EndsWith("/Invoices/ValidateNIF"))
                return ValidarNif(peticion);
            if (ruta.EndsWith("/Invoices/GetQrCode"))
                return ObtenerQr(peticion, baseUrl);
            if (ruta.EndsWith("/Invoices/GetFilteredList"))
                return Filtrar(peticion);
            return null;
        }

        public static JObject Respuesta(JToken retorno, int resultCode, string resultMessage)
        {
            return new JObject { ["Return"] = retorno, ["ResultCode"] = resultCode, ["ResultMessage"] = resultMessage };
        }

        private JObject Crear(JObject p, string baseUrl)
        {
            string seller = (string)p["SellerID"];
            string invoiceId = (string)p["InvoiceID"];
            DateTime? fechaDoc = Fecha(p["InvoiceDate"]);
            DateTime fecha = fechaDoc ?? DateTime.MinValue;
            JArray taxItems = p["TaxItems"] as JArray ?? new JArray();

            JObject r = new JObject
            {
                ["SellerID"] = seller,
                ["CompanyName"] = p["CompanyName"],
                ["InvoiceID"] = invoiceId,
                ["Status"] = p["Status"],
                ["InvoiceType"] = p["InvoiceType"],
                ["IsInvoiceFix"] = false,
                ["IsRejected"] = false,
                ["InvoiceDate"] = fecha,
                ["PostingDate"] = fecha,
                ["PostingYear"] = fecha.Year.ToString(),
                ["ValueDate"] = fecha,
                ["TaxDate"] = fecha,
                ["RelatedPartyID"] = p["RelatedPartyID"],
                ["RelatedPartyName"] = p["RelatedPartyName"],
                ["TotalAmount"] = Total(taxItems),
                ["Text"] = p["Text"],
                ["ErrorCode"] = null,
                ["ErrorDescription"] = null,
                ["RectificationItems"] = p["RectificationItems"],
                ["Created"] = DateTime.Now
            };

            string error = null;
            if (string.IsNullOrEmpty(seller) || string.IsNullOrEmpty(invoiceId) || fechaDoc == null)
                error = "4102|Faltan el emisor, el número o la fecha de la factura.";
            else if (_facturas.ContainsKey(Clave(seller, invoiceId)))
                error = "3000|Registro de facturación duplicado: la factura " + invoiceId + " del emisor " + seller + " ya está registrada.";
            if (error != null)
            {
                r["IsRejected"] = true;
                r["StatusResponse"] = "Incorrecto";
                r["ErrorCode"] = error.Split('|')[0];
                r["ErrorDescription"] = error.Split('|')[1];
                return Respuesta(r, 1, error.Split('|')[1]);
            }

            JArray items = new JArray();
            foreach (JObject t in taxItems)
            {
                items.Add(new JObject
                {
                    ["SellerID"] = seller,
                    ["InvoiceID"] = invoiceId,
                    ["PostingYear"] = fecha.Year.ToString(),
                    ["TaxScheme"] = t["TaxScheme"],
                    ["TaxType"] = t["TaxType"],
                    ["TaxBase"] = t["TaxBase"],
                    ["TaxRate"] = t["TaxRate"],
                    ["TaxAmount"] = t["TaxAmount"],
                    ["ItemPosition"] = items.Count + 1,
                    ["Created"] = DateTime.Now
                });
            }
            string url = UrlValidacion(baseUrl, seller, invoiceId, fecha, Total(taxItems));
            r["TaxItems"] = items;
            r["StatusResponse"] = "Correcto";
            r["QrCode"] = Qr(url);
            r["QrCodeUrl"] = url;
            r["ValidationUrl"] = url;
            r["InstanceID"] = Guid.NewGuid().ToString();

            _facturas[Clave(seller, invoiceId)] = r;
            File.WriteAllText(_fichero, new JArray(_facturas.Values).ToString(Formatting.Indented));
            return Respuesta(r, 0, "Factura registrada");
        }

        private static JObject ValidarNif(JObject p)
        {
            string nif = ((string)p["RelatedPartyID"] ?? "").Trim().ToUpperInvariant();
            bool valido = NifValido(nif);
            JArray retorno = new JArray(nif, (string)p["RelatedPartyName"] ?? "", valido ? "IDENTIFICADO" : "NO IDENTIFICADO");
            return Respuesta(retorno, valido ? 0 : 1, valido ? "NIF válido" : "NIF no válido: " + nif);
        }

        private static JObject ObtenerQr(JObject p, string baseUrl)
        {
            string seller = (string)p["SellerID"];
            string invoiceId = (string)p["InvoiceID"];
            DateTime? fecha = Fecha(p["InvoiceDate"]);
            if (string.IsNullOrEmpty(seller) || string.IsNullOrEmpty(invoiceId) || fecha == null)
                return Respuesta(null, 1, "Faltan el emisor, el número o la fecha de la factura.");
            string url = UrlValidacion(baseUrl, seller, invoiceId, fecha.Value, Total(p["TaxItems"] as JArray ?? new JArray()));
            return Respuesta(Qr(url), 0, "QR generado");
        }

        /// <summary>
        /// The registered invoices whose fields equal every non-empty text field of the request
        /// (the service key aside).
        /// </summary>
        private JObject Filtrar(JObject p)
        {
            List<JProperty> filtros = p.Properties()
                .Where(x => x.Name != "ServiceKey" && x.Value.Type == JTokenType.String && (string)x.Value != "")
                .ToList();
            JArray lista = new JArray(_facturas.Values.Where(f => filtros.All(x => (string)f[x.Name] == (string)x.Value)));
            return Respuesta(lista, 0, lista.Count + " facturas");
        }

        /// <summary>
        /// Text for the GET of a validation URL, or null when the invoice is not registered.
        /// </summary>
        public string Validar(string nif, string numSerie)
        {
            JObject f;
            if (!_facturas.TryGetValue(Clave(nif, numSerie), out f))
                return null;
            return "Factura registrada: " + numSerie + " de " + nif + " (" + f["CompanyName"] + "), fecha "
                + ((DateTime)f["InvoiceDate"]).ToString("dd-MM-yyyy") + ", importe "
                + ((double)f["TotalAmount"]).ToString("0.00", CultureInfo.InvariantCulture);
        }

        internal static bool NifValido(string nif)
        {
            const string letras = "TRWAGMYFPDXBNJZSQVHLCKE";
            // DNI (8 digits), NIE (X/Y/Z as 0/1/2 and 7 digits) and K/L/M (7 digits): check letter.
            Match m = Regex.Match(nif, @"^(\d{8}|[XYZ]\d{7}|[KLM]\d{7})([A-Z])$");
            if (m.Success)
            {
                string numero = m.Groups[1].Value;
                numero = "XYZ".IndexOf(numero[0]) >= 0 ? "XYZ".IndexOf(numero[0]) + numero.Substring(1) : numero.TrimStart('K', 'L', 'M');
                return letras[(int)(long.Parse(numero) % 23)] == m.Groups[2].Value[0];
            }
            // CIF: entity letter, 7 digits and a control digit or letter.
            m = Regex.Match(nif, @"^([ABCDEFGHJNPQRSUVW])(\d{7})([0-9A-J])$");
            if (!m.Success)
                return false;
            int suma = 0;
            for (int i = 0; i < 7; i++)
            {
                int d = m.Groups[2].Value[i] - '0';
                suma += i % 2 == 0 ? (d * 2) / 10 + (d * 2) % 10 : d;
            }
            int control = (10 - suma % 10) % 10;
            char c = m.Groups[3].Value[0];
            char entidad = m.Groups[1].Value[0];
            if ("PQRSNW".IndexOf(entidad) >= 0)
                return c == "JABCDEFGHI"[control];
            if ("ABEH".IndexOf(entidad) >= 0)
                return c == (char)('0' + control);
            return c == (char)('0' + control) || c == "JABCDEFGHI"[control];
        }

        /// <summary>
        /// A date the JSON reader already read as one, or a text in ISO form; null for neither.
        /// </summary>
        private static DateTime? Fecha(JToken t)
        {
            DateTime fecha;
            if (t != null && t.Type == JTokenType.Date)
                return (DateTime)t;
            if (t != null && t.Type == JTokenType.String && DateTime.TryParse((string)t, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out fecha))
                return fecha;
            return null;
        }

        private static double Total(JArray taxItems)
        {
            return Math.Round(taxItems.Sum(t => ((double?)t["TaxBase"] ?? 0) + ((double?)t["TaxAmount"] ?? 0)), 2);
        }

        private static string UrlValidacion(string baseUrl, string seller, string invoiceId, DateTime fecha, double importe)
        {
            return baseUrl + "Validate?nif=" + Uri.EscapeDataString(seller) + "&numserie=" + Uri.EscapeDataString(invoiceId)
                + "&fecha=" + fecha.ToString("dd-MM-yyyy") + "&importe=" + importe.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A PNG of the QR code of the text, as Base64.
        /// </summary>
        private static string Qr(string texto)
        {
            using (QRCodeGenerator generador = new QRCodeGenerator())
            using (QRCodeData datos = generador.CreateQrCode(texto, QRCodeGenerator.ECCLevel.M))
                return Convert.ToBase64String(new PngByteQRCode(datos).GetGraphic(4));
        }

        private static string Clave(string seller, string invoiceId)
        {
            return (seller ?? "") + "|" + (invoiceId ?? "");
        }
    }
}
