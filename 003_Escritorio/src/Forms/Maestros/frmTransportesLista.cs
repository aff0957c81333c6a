using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The carriers (third parties of type AGT, as frmTransportesEditar makes them).
    /// </summary>
    public class frmTransportesLista : frmMaestroLista
    {
        public frmTransportesLista()
        {
            setTitulo("Transportes");
        }

        protected override DataTable CargarDatos()
        {
            return new TTerceroModel("AGT").Select_Lista_RegistrosView();
        }

        protected override string[] Columnas => new[] { "DNI/CIF", "Nombre", "Poblacion", "Telefono", "Movil", "Email", "Cta. Contable" };
    }
}
