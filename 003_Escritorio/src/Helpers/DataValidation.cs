/*
 * Validates an object against its data annotation attributes once, at construction, and lets
 * callers show the errors in an error dialog. Validate reports that stored outcome, putting each
 * error message on its own line.
 */
using DLL_Plantillas.Clases;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Escritorio.Clases;

namespace Escritorio.Helpers
{
    public class DataValidation
    {
        ValidationContext context;
        List<ValidationResult> results;
        bool valido;
        string message;

        public DataValidation(object instance)
        {
            this.context = new ValidationContext(instance);
            this.results = new List<ValidationResult>();
            // Passing validateAllProperties as true checks every attribute on each property, not
            // only the Required ones.
            this.valido = System.ComponentModel.DataAnnotations.Validator.TryValidateObject(instance, context, results, validateAllProperties: true);
        }

        public bool Validate()
        {
            if (!valido)
            {
                foreach (var item in results)
                {
                    message = message + item.ErrorMessage + "\n";
                }

                GenMessageBox.MensajeError("Mensaje Error Validación", message);
            }

            return valido;
        }
    }
}
