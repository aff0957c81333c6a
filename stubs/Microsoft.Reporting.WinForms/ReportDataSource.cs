// Stand-in for Microsoft.Reporting.WinForms (see ReportViewer.cs). ReportDataSource: the rows bound
// to a report under a name, either a DataTable or any IEnumerable of objects (their public
// properties are the columns).
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }

        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public ReportDataSource(string name, IEnumerable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        /// <summary>
        /// Column names and the rows as text, whatever the value holds.
        /// </summary>
        internal void Filas(out List<string> columnas, out List<List<string>> filas)
        {
            columnas = new List<string>();
            filas = new List<List<string>>();
            if (Value is DataTable dt)
            {
                columnas.AddRange(dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                        filas.Add(dr.ItemArray.Select(Texto).ToList());
                }
            }
            else if (Value is IEnumerable lista)
            {
                PropertyDescriptorCollection props = null;
                foreach (object item in lista)
                {
                    if (props == null)
                    {
                        props = TypeDescriptor.GetProperties(item);
                        columnas.AddRange(props.Cast<PropertyDescriptor>().Select(p => p.Name));
                    }
                    filas.Add(props.Cast<PropertyDescriptor>().Select(p => Texto(p.GetValue(item))).ToList());
                }
            }
        }

        private static string Texto(object valor)
        {
            if (valor == null || valor is System.DBNull)
                return "";
            if (valor is byte[] bytes)
                return "(" + bytes.Length + " bytes)";
            return valor.ToString();
        }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
