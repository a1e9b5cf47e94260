/*
 * Maps a header row with a long key and a collection of CDP_DetalleFac rows. It holds company,
 * branch, office and cost-centre codes, series and number fields, customer contact data and
 * totals. The company, branch and office codes have the same lengths (3, 3 and 5) as the composite
 * key of CDP_ParametrosFac. The cost centre and price list share that entity's length of 10.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_MaestroFac
    {
        /// <summary>
        /// The detail collection starts as an empty HashSet, so rows can be added to a new header
        /// before saving.
        /// </summary>
        public CDP_MaestroFac()
        {
            this.CDP_DetalleFac = new HashSet<CDP_DetalleFac>();
        }
    
        [Key]
        public long mfa_id { get; set; }

        [StringLength(3)]
        public string mfa_empresa { get; set; }

        [StringLength(3)]
        public string mfa_sucursal { get; set; }

        [StringLength(5)]
        public string mfa_sede { get; set; }

        [StringLength(10)]
        public string mfa_ccosto { get; set; }

        [StringLength(10)]
        public string mfa_serie { get; set; }

        [StringLength(20)]
        public string mfa_nfactura { get; set; }

        [StringLength(50)]
        public string mfa_tipo_documento { get; set; }

        [StringLength(50)]
        public string mfa_seriefac { get; set; }
        public Nullable<System.DateTime> mfa_fecha_registro { get; set; }

        [StringLength(20)]
        public string mfa_usuario { get; set; }

        /// <summary>
        /// Allows 20 characters, while the same-named field on CDP_DeudasProveedores and CDP_Kardex
        /// allows 15, so a value longer than 15 stored here will not fit those columns.
        /// </summary>
        [StringLength(20)]
        public string dpr_id_proveedor { get; set; }

        [StringLength(15)]
        public string mfa_autorizacion { get; set; }

        [StringLength(50)]
        public string mfa_direccion { get; set; }
        public Nullable<System.DateTime> mfa_fecha_caduca { get; set; }

        [StringLength(400)]
        public string mfa_nombre_razon { get; set; }

        [StringLength(500)]
        public string mfa_cliente_direccion { get; set; }

        [StringLength(50)]
        public string mfa_cliente_telefono { get; set; }

        [StringLength(30)]
        public string mfa_cliente_provincia { get; set; }

        [StringLength(30)]
        public string mfa_cliente_ciudad { get; set; }

        [StringLength(500)]
        public string mfa_email { get; set; }

        [StringLength(50)]
        public string mfa_almacen { get; set; }

        [StringLength(50)]
        public string mfa_vendedor { get; set; }

        [StringLength(10)]
        public string mfa_lista_precio { get; set; }

        [StringLength(20)]
        public string mfa_moneda { get; set; }

        [StringLength(50)]
        public string mfa_forma_pago { get; set; }
        /// <summary>
        /// These amounts are nullable doubles, unlike the decimal amounts elsewhere. Mixing them
        /// with decimal values needs an explicit cast in C#, and a null must be handled first.
        /// </summary>
        public Nullable<double> mfa_subtotal { get; set; }
        public Nullable<double> mfa_iva { get; set; }
        public Nullable<double> mfa_total_iva { get; set; }
        public Nullable<double> mfa_total { get; set; }

        [StringLength(2)]
        public string mfa_verificado_easy { get; set; }

        [StringLength(1000)]
        public string mfa_comentario { get; set; }
    
        public virtual ICollection<CDP_DetalleFac> CDP_DetalleFac { get; set; }
    }
}
