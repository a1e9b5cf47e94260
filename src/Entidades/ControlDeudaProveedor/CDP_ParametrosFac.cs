/*
 * Maps one settings row per company, branch and office, with a three-part key in that order. The
 * other codes share lengths with CDP_MaestroFac fields, such as 10 for cost centre and price list,
 * though the document-type code here is limited to 2 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_ParametrosFac
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(3)]
        public string paf_compania { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(3)]
        public string paf_sucursal { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(5)]
        public string paf_oficina { get; set; }

        [StringLength(2)]
        public string paf_tipoDocumento { get; set; }

        [StringLength(10)]
        public string paf_centroCosto { get; set; }

        [StringLength(10)]
        public string paf_bodega { get; set; }

        [StringLength(10)]
        public string paf_vendedor { get; set; }

        [StringLength(10)]
        public string paf_listaPrecio { get; set; }

        [StringLength(10)]
        public string paf_moneda { get; set; }

        [StringLength(10)]
        public string paf_formaPago { get; set; }
    }
}
