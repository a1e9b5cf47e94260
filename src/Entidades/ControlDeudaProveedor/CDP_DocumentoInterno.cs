/*
 * Maps an entity keyed by a 10-character code, with an amount, a status, user and review fields,
 * and a collection of CDP_REL_DeudasProveedorDocInterno rows that tie it to CDP_DeudasProveedores
 * records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_DocumentoInterno
    {
        /// <summary>
        /// The link collection starts empty, so rows can be added to a new instance before it is
        /// saved.
        /// </summary>
        public CDP_DocumentoInterno()
        {
            this.CDP_REL_DeudasProveedorDocInterno = new HashSet<CDP_REL_DeudasProveedorDocInterno>();
        }
    
        [Key]
        [StringLength(10)]
        public string doci_codigo { get; set; }

        [StringLength(500)]
        public string doci_observacion { get; set; }
        public decimal doci_valor { get; set; }

        [Required]
        [StringLength(25)]
        public string doci_estado { get; set; }

        [Required]
        [StringLength(25)]
        public string doci_usuario { get; set; }
        public System.DateTime doci_fecha_modificacion { get; set; }

        [StringLength(25)]
        public string doci_revisor { get; set; }
        /// <summary>
        /// Nullable, unlike doci_fecha_modificacion, so a row can be stored before any resolution
        /// date exists.
        /// </summary>
        public Nullable<System.DateTime> doci_fecha_resolucion { get; set; }

        [StringLength(1)]
        public string doci_digitalizado { get; set; }

        [StringLength(1)]
        public string doci_envia_doc { get; set; }

        [StringLength(30)]
        public string doci_codigo_doc { get; set; }

        [StringLength(2000)]
        public string doci_motivo { get; set; }
    
        public virtual ICollection<CDP_REL_DeudasProveedorDocInterno> CDP_REL_DeudasProveedorDocInterno { get; set; }
    }
}
