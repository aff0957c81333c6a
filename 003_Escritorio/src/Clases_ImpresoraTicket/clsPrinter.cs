/*
 * Describes one printer built from a single DataRow: its identifier, printer name, paper name and
 * page size, plus the strings stored in the CodeDrawer1, CodeDrawer2, CodeAvance9Lines and
 * CodePageCut columns. The constructor copies each column into a backing field, and the properties
 * expose those fields for reading and replacement.
 */
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Escritorio.Clases_ImpresoraTicket
{
    public class clsPrinter
    {
        /// <summary>
        /// Every column is read with a direct cast, so a missing column, a DBNull value or a
        /// different stored type throws and no object is created. PaperWidth and PaperHeight must
        /// be stored as Int32, because unboxing does not convert other numeric types.
        /// </summary>
        public clsPrinter(DataRow row)
        {
            oIdPrinter = (string)row["IdPrinter"];
            oPrinterName = (string)row["PrinterName"];
            oPaperName = (string)row["PaperName"];
            oWidthPage = (int)row["PaperWidth"];
            oHeightPage = (int)row["PaperHeight"];
            oCodeDrawer1 = (string)row["CodeDrawer1"];
            oCodeDrawer2 = (string)row["CodeDrawer2"];
            oCodeAvance9Lines = (string)row["CodeAvance9Lines"];
            // The column is named CodePageCut while the field is oCodePaperCut, so renaming either
            // side must keep this mapping.
            oCodePaperCut = (string)row["CodePageCut"];
        }

        #region Propiedadesd
        string oIdPrinter;
        public string OIdPrinter
        {
            get { return oIdPrinter; }
            set { oIdPrinter = value; }
        }
        string oPrinterName;
        public string OPrinterName
        {
            get { return oPrinterName; }
            set { oPrinterName = value; }
        }
        string oPaperName;
        public string OPaperName
        {
            get { return oPaperName; }
            set { oPaperName = value; }
        }


        int oWidthPage;
        public int OWidthPage
        {
            get { return oWidthPage; }
            set { oWidthPage = value; }
        }

        int oHeightPage;
        public int OHeightPage
        {
            get { return oHeightPage; }
            set { oHeightPage = value; }
        }

        string oCodeDrawer1;
        public string OCodeDrawer1
        {
            get { return oCodeDrawer1; }
            set { oCodeDrawer1 = value; }
        }

        

        string oCodeDrawer2;
        public string OCodeDrawer2
        {
            get { return oCodeDrawer2; }
            set { oCodeDrawer2 = value; }
        }

        string oCodePaperCut;
        public string OCodePaperCut
        {
            get { return oCodePaperCut; }
            set { oCodePaperCut = value; }
        }

        string oCodeAvance9Lines;
        public string OCodeAvance9Lines
        {
            get { return oCodeAvance9Lines; }
            set { oCodeAvance9Lines = value; }
        }
        #endregion
    }
}
