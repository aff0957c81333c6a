/*
 * Static helpers pull an int out of free text, recase text, and move data between lists of objects
 * and DataTables. ToDataTable and ToListof both pair DataTable columns with T's public instance
 * properties by name, so a list can be shown in a grid and read back into objects.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace DLL_Plantillas.Clases
{
    public class Conversion
    {
        #region Convertir a Int
        public static int ConvertToInt(string stringText)
        {
            // Null and empty both become "0", so either one returns 0.
            string strEx = (stringText != "" && stringText != null) ? stringText : "0"; 
            // Only the first run of digits is taken: "ab12cd34" gives 12, "-7" gives 7. Text with
            // no digits has no match and gives 0; more digits than fit in an int throw
            // OverflowException.
            var match = Regex.Match(strEx, @"\d+");
            var intVal = match.Success ? System.Convert.ToInt32(match.Value) : 0;

            return intVal;
        }
        #endregion

        #region Formatos
        public static string ConvertToTitleCase(string stringValue)
        {
            // A fixed en-US culture without user overrides keeps the casing rules the same
            // whatever the current culture is.
            var textInfo = new CultureInfo("en-US", false).TextInfo;
            // Lowering first is needed because ToTitleCase leaves all-capital words as they are,
            // so "NEW YORK" becomes "New York" only with this step. Null input throws here.
            stringValue = stringValue.ToLower();
            stringValue = textInfo.ToTitleCase(stringValue);

            return stringValue;
        }
        #endregion

        #region Convertir para Grid
        public static DataTable ToDataTable<T>(List<T> items)
        {
            var dataTable = new DataTable(typeof(T).Name);
            var properties = typeof(T).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

            foreach (var prop in properties)
            {
                // Columns added by name alone have type string, so each property value is stored
                // as text.
                dataTable.Columns.Add(prop.Name);
            }

            foreach (var item in items)
            {
                var values = new object[properties.Length];

                for (var i = 0; i < properties.Length; i++)
                {
                    values[i] = properties[i].GetValue(item, null);
                }

                dataTable.Rows.Add(values);
            }

            return dataTable;
        }

        public static List<T> ToListof<T>(DataTable dt)
        {
            var columnNames = dt.Columns.Cast<DataColumn>()
                .Select(c => c.ColumnName)
                .ToList();
            var objectProperties = typeof(T).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

            return dt.AsEnumerable()
                .Select(dataRow => {
                    // T needs a public parameterless constructor, or this throws
                    // MissingMethodException.
                    var classObj = System.Activator.CreateInstance<T>();

                    // Properties with no column of the same name, or whose cell is DBNull, keep
                    // their default value. A cell whose type does not fit the property makes
                    // SetValue throw ArgumentException.
                    foreach (var properties in objectProperties.Where(properties => columnNames.Contains(properties.Name) && dataRow[properties.Name] != System.DBNull.Value))
                    {
                        properties.SetValue(classObj, dataRow[properties.Name], null);
                    }
                    return classObj;
                }).ToList();
        }
        #endregion 
    }
}
