using DataServer.Enums;
using Escritorio.Comunes;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The customers (third parties of type CLI).
    /// </summary>
    public class frmClientesLista : frmTercerosLista
    {
        public frmClientesLista() : base("Clientes", "CLI", "Cliente")
        {
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TClientes, dt));
        }
    }
}
