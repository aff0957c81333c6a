/*
 * Declares one DataSet subclass per report. On construction each one sets DataSetName and adds
 * empty layout tables named DataTable1, and ds_FacturasEmitidas also adds DataTable2. Nothing here
 * adds columns or rows, so every layout table starts with no schema. The classes keep no state
 * beyond what DataSet itself holds, and need no order of calls: constructing one is enough to have
 * its layout tables in place. Each construction builds a separate DataSet, so two instances of the
 * same report class never share tables.
 */
using System.Data;

namespace Escritorio.Informes.DataSets
{
    // The reports' data sets. Each holds the layout table its report is designed on; the data
    // a report shows is added beside it (GenerateReport/GeneratePdf asignarDSet), so each holds
    // exactly one table, and ds_FacturasEmitidas two (the document and its footer). The layout
    // tables keep the designer's default names, so the data tables added beside them never clash.

    public class ds_ClientesFicha : DataSet { public ds_ClientesFicha() { DataSetName = "ds_ClientesFicha"; Tables.Add("DataTable1"); } }
    /// <summary>
    /// Tables.Add(string) creates an empty DataTable under that name and returns it; the return
    /// value is dropped here because the table is found later by name through Tables.
    /// </summary>
    public class ds_ClientesPreciosPersonalizados : DataSet { public ds_ClientesPreciosPersonalizados() { DataSetName = "ds_ClientesPreciosPersonalizados"; Tables.Add("DataTable1"); } }
    /// <summary>
    /// DataSetName is written as a string literal rather than with nameof, so renaming the class
    /// leaves the DataSetName unchanged unless this string is edited too.
    /// </summary>
    public class ds_Empresas : DataSet { public ds_Empresas() { DataSetName = "ds_Empresas"; Tables.Add("DataTable1"); } }
    public class ds_Entradas : DataSet { public ds_Entradas() { DataSetName = "ds_Entradas"; Tables.Add("DataTable1"); } }
    /// <summary>
    /// The two layout tables are added in this order, so Tables[0] is DataTable1 and Tables[1] is
    /// DataTable2. A data table added later under either of these names would throw
    /// DuplicateNameException, because a DataSet refuses two tables with the same name and
    /// namespace.
    /// </summary>
    public class ds_FacturasEmitidas : DataSet { public ds_FacturasEmitidas() { DataSetName = "ds_FacturasEmitidas"; Tables.Add("DataTable1"); Tables.Add("DataTable2"); } }
    public class ds_FamiliasVentasSubFamilias : DataSet { public ds_FamiliasVentasSubFamilias() { DataSetName = "ds_FamiliasVentasSubFamilias"; Tables.Add("DataTable1"); } }
    public class ds_Kilos : DataSet { public ds_Kilos() { DataSetName = "ds_Kilos"; Tables.Add("DataTable1"); } }
    public class ds_Modulos : DataSet { public ds_Modulos() { DataSetName = "ds_Modulos"; Tables.Add("DataTable1"); } }
    public class ds_Roles : DataSet { public ds_Roles() { DataSetName = "ds_Roles"; Tables.Add("DataTable1"); } }
    /// <summary>
    /// Like the others, this data set holds only its empty layout table until a caller adds the
    /// table with the rows the report shows.
    /// </summary>
    public class ds_SaldoTercero : DataSet { public ds_SaldoTercero() { DataSetName = "ds_SaldoTercero"; Tables.Add("DataTable1"); } }
    public class ds_TAlmacen : DataSet { public ds_TAlmacen() { DataSetName = "ds_TAlmacen"; Tables.Add("DataTable1"); } }
    public class ds_TArticulos : DataSet { public ds_TArticulos() { DataSetName = "ds_TArticulos"; Tables.Add("DataTable1"); } }
    public class ds_TCatProfesional : DataSet { public ds_TCatProfesional() { DataSetName = "ds_TCatProfesional"; Tables.Add("DataTable1"); } }
    public class ds_TClientes : DataSet { public ds_TClientes() { DataSetName = "ds_TClientes"; Tables.Add("DataTable1"); } }
    public class ds_TDelegacion : DataSet { public ds_TDelegacion() { DataSetName = "ds_TDelegacion"; Tables.Add("DataTable1"); } }
    public class ds_TDepartamentos : DataSet { public ds_TDepartamentos() { DataSetName = "ds_TDepartamentos"; Tables.Add("DataTable1"); } }
    /// <summary>
    /// ds_TDeudas and ds_TDeudasDetalle below are independent classes; neither one holds or refers
    /// to the other's tables, and each gets its own DataTable1.
    /// </summary>
    public class ds_TDeudas : DataSet { public ds_TDeudas() { DataSetName = "ds_TDeudas"; Tables.Add("DataTable1"); } }
    public class ds_TDeudasDetalle : DataSet { public ds_TDeudasDetalle() { DataSetName = "ds_TDeudasDetalle"; Tables.Add("DataTable1"); } }
    public class ds_TEjercicio : DataSet { public ds_TEjercicio() { DataSetName = "ds_TEjercicio"; Tables.Add("DataTable1"); } }
    public class ds_TEmpleados : DataSet { public ds_TEmpleados() { DataSetName = "ds_TEmpleados"; Tables.Add("DataTable1"); } }
    public class ds_TFPago : DataSet { public ds_TFPago() { DataSetName = "ds_TFPago"; Tables.Add("DataTable1"); } }
    public class ds_TFamiliasCompras : DataSet { public ds_TFamiliasCompras() { DataSetName = "ds_TFamiliasCompras"; Tables.Add("DataTable1"); } }
    public class ds_TFamiliasVentas : DataSet { public ds_TFamiliasVentas() { DataSetName = "ds_TFamiliasVentas"; Tables.Add("DataTable1"); } }
    public class ds_TIva : DataSet { public ds_TIva() { DataSetName = "ds_TIva"; Tables.Add("DataTable1"); } }
    /// <summary>
    /// The class name is used unchanged as DataSetName, digits included.
    /// </summary>
    public class ds_TListado347 : DataSet { public ds_TListado347() { DataSetName = "ds_TListado347"; Tables.Add("DataTable1"); } }
    public class ds_TListadoFacturasVentas : DataSet { public ds_TListadoFacturasVentas() { DataSetName = "ds_TListadoFacturasVentas"; Tables.Add("DataTable1"); } }
    public class ds_TMeses : DataSet { public ds_TMeses() { DataSetName = "ds_TMeses"; Tables.Add("DataTable1"); } }
    public class ds_TNominas : DataSet { public ds_TNominas() { DataSetName = "ds_TNominas"; Tables.Add("DataTable1"); } }
    public class ds_TPagos : DataSet { public ds_TPagos() { DataSetName = "ds_TPagos"; Tables.Add("DataTable1"); } }
    public class ds_TPaises : DataSet { public ds_TPaises() { DataSetName = "ds_TPaises"; Tables.Add("DataTable1"); } }
    public class ds_TPortes : DataSet { public ds_TPortes() { DataSetName = "ds_TPortes"; Tables.Add("DataTable1"); } }
    public class ds_TProveedores : DataSet { public ds_TProveedores() { DataSetName = "ds_TProveedores"; Tables.Add("DataTable1"); } }
    /// <summary>
    /// Every class sets DataSetName before adding tables; the order does not affect the tables,
    /// which belong to this instance either way.
    /// </summary>
    public class ds_TProyectos : DataSet { public ds_TProyectos() { DataSetName = "ds_TProyectos"; Tables.Add("DataTable1"); } }
    public class ds_TSeguridadSocial : DataSet { public ds_TSeguridadSocial() { DataSetName = "ds_TSeguridadSocial"; Tables.Add("DataTable1"); } }
    public class ds_TSerie : DataSet { public ds_TSerie() { DataSetName = "ds_TSerie"; Tables.Add("DataTable1"); } }
    public class ds_TTarifas : DataSet { public ds_TTarifas() { DataSetName = "ds_TTarifas"; Tables.Add("DataTable1"); } }
    public class ds_TTipoDoc : DataSet { public ds_TTipoDoc() { DataSetName = "ds_TTipoDoc"; Tables.Add("DataTable1"); } }
    public class ds_TTipoProveedor : DataSet { public ds_TTipoProveedor() { DataSetName = "ds_TTipoProveedor"; Tables.Add("DataTable1"); } }
    public class ds_TTipoTercero : DataSet { public ds_TTipoTercero() { DataSetName = "ds_TTipoTercero"; Tables.Add("DataTable1"); } }
    /// <summary>
    /// A new report's data set follows the same pattern: derive from DataSet, set DataSetName to
    /// the class name, and add the layout table or tables the report is designed on.
    /// </summary>
    public class ds_TypeMenu : DataSet { public ds_TypeMenu() { DataSetName = "ds_TypeMenu"; Tables.Add("DataTable1"); } }
}
