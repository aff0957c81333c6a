using System;
using System.Diagnostics;
using System.Linq;

namespace Escritorio.Clases_ImpresoraTicket
{
    /// <summary>
    /// Sends a ticket printer's control codes to it as a raw print job (through the system's
    /// print spooler, `lp -o raw`). The codes are stored as comma-separated byte values, e.g.
    /// "27,112,0,25,250" to open the drawer.
    /// </summary>
    public static class RawPrinterTicketsHelper
    {
        /// <summary>Feeds the paper past the cutter and cuts it.</summary>
        public static void CutPaper(string printerName, clsPrinter printer)
        {
            SendBytes(printerName, Codes(printer.OCodeAvance9Lines).Concat(Codes(printer.OCodePaperCut)).ToArray());
        }

        /// <summary>Opens the cash drawer wired to the printer's first drawer port.</summary>
        public static void OpenCashDrawer1(string printerName, clsPrinter printer)
        {
            SendBytes(printerName, Codes(printer.OCodeDrawer1));
        }

        private static byte[] Codes(string codes)
        {
            return (codes ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => byte.Parse(c.Trim())).ToArray();
        }

        private static void SendBytes(string printerName, byte[] bytes)
        {
            var info = new ProcessStartInfo("lp", $"-d \"{printerName}\" -o raw")
            {
                RedirectStandardInput = true,
                UseShellExecute = false,
            };
            using (var lp = Process.Start(info))
            {
                lp.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                lp.StandardInput.Close();
                lp.WaitForExit();
            }
        }
    }
}
