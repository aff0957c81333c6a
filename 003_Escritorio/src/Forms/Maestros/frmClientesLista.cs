using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The customers (third parties of type CLI).
    /// </summary>
    public class frmClientesLista : frmMaestroLista
    {
        public frmClientesLista()
        {
            setTitulo("Clientes");
        }

        protected override DataTable CargarDatos()
        {
            return new TTerceroModel("CLI").Select_Lista_RegistrosView();
        }

        protected override string[] Columnas => new[] { "DNI/CIF", "Nombre", "Poblacion", "Telefono", "Movil", "Email", "Cta. Contable" };
    }
}
