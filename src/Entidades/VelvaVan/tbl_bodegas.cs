/*
 * Maps one warehouse row, keyed by Compania then idbodega, holding floor areas, staff counts and
 * audit fields. A navigation property links it to an Oficina entity, and validation comes only
 * from the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    using System;
    
    public class tbl_bodegas
    {
        public decimal alquiler_local { get; set; }

        [StringLength(3)]
        [Column(Order = 0)]
        [Key]
        public string Compania { get; set; }

        public decimal costo_metros_cuadrado { get; set; }

        [StringLength(60)]
        public string direccion { get; set; }

        [Required]
        [StringLength(10)]
        public string estado_oficina { get; set; }

        [Required]
        [StringLength(5)]
        public string extension_ip { get; set; }

        public System.DateTime fecha_creacion { get; set; }

        public System.DateTime fecha_modificacion { get; set; }

        [Required]
        [StringLength(1)]
        public string forma_parte_disponibilidad { get; set; }

        [Required]
        [StringLength(50)]
        public string id_administrador1 { get; set; }

        [StringLength(50)]
        public string id_administrador2 { get; set; }

        [Required]
        [StringLength(1)]
        public string id_intensidadCompetencia { get; set; }

        [Required]
        [StringLength(1)]
        public string id_topVentas { get; set; }

        /// <summary>
        /// Order 1 makes idbodega the second key part, so the same code may appear under different
        /// companies and only the pair identifies a row.
        /// </summary>
        [StringLength(3)]
        [Column(Order = 1)]
        [Key]
        public string idbodega { get; set; }

        /// <summary>
        /// The three area measures are non-nullable doubles that default to 0, and no total of them
        /// is kept here.
        /// </summary>
        public double metros_cuadradosFarma { get; set; }

        public double metros_cuadradosnoFarma { get; set; }

        public double metros_cuadradosotros { get; set; }

        [StringLength(60)]
        public string nombre { get; set; }

        [Required]
        [StringLength(5)]
        public string Oficina { get; set; }
        /// <summary>
        /// Being virtual lets the mapper substitute a lazily loading proxy. No ForeignKey attribute
        /// in this class ties Oficina1 to the required Oficina text code.
        /// </summary>
        public virtual Oficina Oficina1 { get; set; }

        public int puntos_venta { get; set; }

        [Required]
        [StringLength(3)]
        public string Sucursal { get; set; }

        [StringLength(40)]
        public string telefono { get; set; }

        public int total_personal { get; set; }

        [Required]
        [StringLength(20)]
        public string usuario_creacion { get; set; }

        [Required]
        [StringLength(20)]
        public string usuario_modificacion { get; set; }
    }
}
