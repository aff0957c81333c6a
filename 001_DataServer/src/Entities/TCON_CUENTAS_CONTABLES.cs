/*
 * Holds one record keyed by the string Code, as a property bag whose data-annotation attributes
 * cap each string's length and mark which members must be present. Several code fields start at
 * "0" and most text fields at "", so a new instance already has values there. Code, Code_Cuenta,
 * CodeGrupo, CodeSubGrupo and CreateUser start null, and Name starts empty. Validation against the
 * attributes therefore fails on a fresh object until those fields are filled.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class TCON_CUENTAS_CONTABLES
    {
        /// <summary>
        /// Code is the key and holds at most 20 characters. With the default RequiredAttribute
        /// settings, Required rejects null, empty and whitespace-only text.
        /// </summary>
        [Key]
        [StringLength(20)]
        [Required]
        public string Code
        {
            set;
            get;
        }

        [StringLength(20)]
        public string ApplicationCode
        {
            set;
            get;
        }

        [StringLength(20)]
        public string BussinessCode
        {
            set;
            get;
        }

        [StringLength(20)]
        [Required]
        public string Code_Cuenta
        {
            set;
            get;
        }

        /// <summary>
        /// The "" initializer does not satisfy Required, which rejects empty strings by default, so
        /// Name must be given text before validation passes.
        /// </summary>
        [StringLength(250)]
        [Required]
        public string Name
        {
            set;
            get;
        } = "";

        [StringLength(20)]
        [Required]
        public string CodeGrupo
        {
            set;
            get;
        }

        [StringLength(20)]
        [Required]
        public string CodeSubGrupo
        {
            set;
            get;
        }

        /// <summary>
        /// Starts at "0", which is not empty, so Required passes on a new instance without the
        /// caller setting it. The other "0" defaults below behave the same way.
        /// </summary>
        [StringLength(20)]
        [Required]
        public string CodeTipoMov
        {
            set;
            get;
        } = "0";

        [StringLength(20)]
        public string CodeCtaReg
        {
            set;
            get;
        }

        [StringLength(20)]
        [Required]
        public string CodeCategoria
        {
            set;
            get;
        } = "0";

        [StringLength(20)]
        [Required]
        public string CodeIng_Saldo
        {
            set;
            get;
        } = "0";

        [StringLength(20)]
        [Required]
        public string CodeDeb_Hab
        {
            set;
            get;
        } = "0";

        [StringLength(20)]
        [Required]
        public string CodeAjuste_Tipo_Cambio
        {
            set;
            get;
        } = "0";

        /// <summary>
        /// A bool always holds a value, so Required never fails here, and the default false is
        /// accepted.
        /// </summary>
        [Required]
        public bool CodeEntradaDirecta
        {
            set;
            get;
        }

        [StringLength(50)]
        public string Sumatorio
        {
            set;
            get;
        } = "";

        /// <summary>
        /// An int also always holds a value, so an unset Indentar stays 0 and still passes
        /// Required.
        /// </summary>
        [Required]
        public int Indentar
        {
            set;
            get;
        }

        [StringLength(20)]
        public string CodeCentroCoste
        {
            set;
            get;
        }

        /// <summary>
        /// Nullable, yet initialized to 0, so it reads 0 rather than null unless null is assigned
        /// explicitly.
        /// </summary>
        public int? Code_Cuenta_Contador
        {
            set;
            get;
        } = 0;

        [StringLength(20)]
        public string CodeTercero
        {
            set;
            get;
        } = "0";

        [StringLength(50)]
        public string NameTercero
        {
            set;
            get;
        } = "";

        [StringLength(80)]
        public string Apellidos
        {
            set;
            get;
        } = "";

        [StringLength(80)]
        public string Direccion
        {
            set;
            get;
        } = "";

        /// <summary>
        /// At most 6 characters: a 5-character value passes and a 7-character one fails validation.
        /// </summary>
        [StringLength(6)]
        public string CodPostal
        {
            set;
            get;
        } = "";

        [StringLength(50)]
        public string Province
        {
            set;
            get;
        } = "";

        [StringLength(50)]
        public string Poblation
        {
            set;
            get;
        } = "";

        [StringLength(20)]
        public string DNI_CIF
        {
            set;
            get;
        } = "";

        [Required]
        public bool IsActive
        {
            set;
            get;
        } = true;
        [Required]
        [StringLength(50)]
        public string CreateUser
        {
            set;
            get;
        }

        /// <summary>
        /// DateTime.Now is read each time an instance is constructed, so the value is local time,
        /// not UTC.
        /// </summary>
        [Required]
        public DateTime CreateDate
        {
            set;
            get;
        } = DateTime.Now;

        [StringLength(50)]
        public string ModifyUser
        {
            set;
            get;
        }

        /// <summary>
        /// Unlike CreateDate, this and DeleteDate are nullable and stay null until they are set.
        /// </summary>
        public DateTime? ModifyDate
        {
            set;
            get;
        }

        [StringLength(50)]
        public string DeleteUser
        {
            set;
            get;
        }

        public DateTime? DeleteDate
        {
            set;
            get;
        }
    }
}
