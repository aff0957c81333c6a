using DataServer.Enums;
using Escritorio.Comunes;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The suppliers (third parties of type PRO).
    /// </summary>
    public class frmProveedoresLista : frmTercerosLista
    {
        public frmProveedoresLista() : base("Proveedores", "PRO", "Proveedor")
        {
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TProveedores, dt));
        }
    }
}
