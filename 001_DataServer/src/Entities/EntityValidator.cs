/*
 * Implements IDataErrorInfo by running DataAnnotations validation on the object itself: per
 * property through the indexer, and for the whole object through Error, afresh on every read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace DataServer.Entities
{
    public class EntityValidator : IDataErrorInfo
    {
        [Browsable(false)]
        public string this[string property]
        {
            get
            {

                // An unknown property name yields no descriptor and is reported as no error.
                PropertyDescriptor propDesc = TypeDescriptor.GetProperties(this)[property];
                if (propDesc == null)
                {
                    return string.Empty;
                }


                var results = new List<ValidationResult>();
                if (Validator.TryValidateProperty(
                                   propDesc.GetValue(this),
                                   new ValidationContext(this, null, null) { MemberName = property },
                                   results))
                {
                    return string.Empty;
                }

                // Only the first failure is returned, even when several attributes fail.
                return results.First().ErrorMessage;


            }
        }

        [Browsable(false)]
        public string Error
        {
            get
            {
                var results = new List<ValidationResult>();
                // validateAllProperties: true checks every attribute, not only Required; success
                // returns null, whereas the indexer returns an empty string.
                if (Validator.TryValidateObject(this, new ValidationContext(this, serviceProvider: null, items: null), results, validateAllProperties: true)) return null;

                return string.Join(System.Environment.NewLine,
                    results.Select(e => e.ErrorMessage));
            }
        }
        [Browsable(false)]
        public bool IsValid
        {
            // IsNullOrEmpty covers the null that Error returns on success.
            get { return string.IsNullOrEmpty(Error); }

        }
    }
}
