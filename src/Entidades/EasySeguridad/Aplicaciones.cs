/*
 * Maps one application record, keyed by its 50-character Aplicacion name, with display fields, a
 * link, ordering and flags, plus the set of Modulos that belong to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.EasySeguridad
{
    public partial class Aplicaciones
    {
        /// <summary>
        /// Starts Modulos as an empty set so modules can be added to a new application before it
        /// has been saved or loaded.
        /// </summary>
        public Aplicaciones()
        {
            this.Modulos = new HashSet<Modulos>();
        }
        [Key]
        [StringLength(50)]
        public string Aplicacion { get; set; }

        [StringLength(70)]
        public string Descripcion { get; set; }

        [Required]
        [StringLength(50)]
        public string PerteneceA { get; set; }

        [StringLength(2)]
        public string Visualiza { get; set; }
        /// <summary>
        /// Non-nullable, so it reads false when never set.
        /// </summary>
        public bool web { get; set; }
        [Required]
        [StringLength(4)]
        public string orden { get; set; }
        [Required]
        [StringLength(3000)]
        public string link { get; set; }

        [StringLength(2)]
        public string ENVIO_POS { get; set; }
        public Nullable<bool> apl_tiene_atribuciones { get; set; }
        public virtual ICollection<Modulos> Modulos { get; set; }
    }
}
