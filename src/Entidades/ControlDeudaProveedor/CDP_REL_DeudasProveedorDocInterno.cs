/*
 * Maps a link row whose four-part key joins a CDP_DocumentoInterno code to the three key parts of
 * CDP_DeudasProveedores.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    public class CDP_REL_DeudasProveedorDocInterno
    {
        /// <summary>
        /// The key order here is code, document, provider, class, which differs from the order on
        /// CDP_DeudasProveedores.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string dpr_codigo_registro { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(10)]
        public string doci_codigo { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(15)]
        public string dpr_id_proveedor { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(10)]
        public string dpr_clase { get; set; }
    
        public virtual CDP_DocumentoInterno CDP_DocumentoInterno { get; set; }
    }
}
