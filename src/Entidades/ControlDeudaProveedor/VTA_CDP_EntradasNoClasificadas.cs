/*
 * Maps an incoming entry record with its supplier, invoice series and amount, plus paid amount,
 * balance, status and visibility values. Five properties form the composite key, led by the
 * numeric idrecibir.
 */
namespace Entidades.ControlDeudaProveedor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class VTA_CDP_EntradasNoClasificadas
    {
        /// <summary>
        /// DatabaseGenerated(None) turns off store generation for idrecibir, so its value must come
        /// with the row rather than being assigned by the database on insert.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long idrecibir { get; set; }

        [Column(TypeName = "date")]
        public Nullable<System.DateTime> fecha_ingreso { get; set; }

        [StringLength(20)]
        [Key]
        [Column(Order = 1)]
        public string usuario_ingreso { get; set; }

        [StringLength(20)]
        [Key]
        [Column(Order = 2)]
        public string idproveedor { get; set; }

        [StringLength(70)]
        public string nombre_proveedor { get; set; }

        [StringLength(20)]
        public string serie_factura { get; set; }

        /// <summary>
        /// TypeName "numeric" maps monto and the two amounts after it to the SQL numeric type.
        /// monto is also a key part, unlike the nullable valor_pagado_cdp and saldo_cdp.
        /// </summary>
        [Key]
        [Column(Order = 3, TypeName = "numeric")]
        public decimal monto { get; set; }

        [Column(TypeName = "numeric")]
        public Nullable<decimal> valor_pagado_cdp { get; set; }

        [Column(TypeName = "numeric")]
        public Nullable<decimal> saldo_cdp { get; set; }

        [StringLength(25)]
        public string estado_cdp { get; set; }

        [StringLength(7)]
        [Key]
        [Column(Order = 4)]
        public string visible_cdp { get; set; }
    }
}
