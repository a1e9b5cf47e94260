/*
 * Maps rows with a long key recording a provider id, a promotion id and name, an office, an
 * invoice series and product line details. Optional registration code and class fields have
 * lengths of 50 and 10, matching those key parts of CDP_DeudasProveedores.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_DocSemanaEspecialFaltante")]
    public class tbl_DocSemanaEspecialFaltante
    {
        [Key]
        public long dse_id { get; set; }

        [StringLength(15)]
        public string dse_id_proveedor { get; set; }
        public long dse_idpromociones { get; set; }

        [StringLength(500)]
        public string dse_nombre_promocion { get; set; }

        [StringLength(5)]
        public string dse_oficina { get; set; }

        [StringLength(60)]
        public string dse_nombre { get; set; }

        /// <summary>
        /// The invoice series is the only required text field here; every other string may be null.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string dse_serie_factura { get; set; }

        [StringLength(15)]
        public string dse_codigo_producto { get; set; }

        [StringLength(60)]
        public string dse_descripcion { get; set; }
        public Nullable<int> dse_cantidad_vendida { get; set; }

        /// <summary>
        /// All price and amount fields are nullable decimals, so any sum over them must deal with
        /// nulls.
        /// </summary>
        public Nullable<decimal> dse_pvp { get; set; }

        public Nullable<decimal> dse_precioCadena { get; set; }

        public Nullable<decimal> dse_valorDescuento { get; set; }

        public Nullable<decimal> dse_valor_asume { get; set; }

        public Nullable<System.DateTime> dse_fecha_factura { get; set; }

        [StringLength(50)]
        public string dse_codigo_registro { get; set; }

        [StringLength(10)]
        public string dse_clase { get; set; }

        [StringLength(20)]
        public string dse_clase_usuario { get; set; }
    }
}
