using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The VAT types.
    /// </summary>
    public class frmTIvaLista : frmMaestroLista
    {
        public frmTIvaLista()
        {
            setTitulo("Tipos de IVA");
        }

        protected override DataTable CargarDatos()
        {
            return new TIvaModel().Select_Lista_Registros();
        }

        protected override string[] Columnas => new[] { "Code", "Name", "PorcIva", "PorcRE" };
    }
}
