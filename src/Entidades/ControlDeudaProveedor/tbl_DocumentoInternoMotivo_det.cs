/*
 * Maps detail rows with an integer key and a text of up to 2000 characters, pointing to a header
 * through the nullable dip_id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_DocumentoInternoMotivo_det")]
    public class tbl_DocumentoInternoMotivo_det
    {
        [Key]
        public int dipd_id { get; set; }
        public Nullable<int> dip_id { get; set; }

        [StringLength(2000)]
        public string dipd_observacion { get; set; }
    }
}
