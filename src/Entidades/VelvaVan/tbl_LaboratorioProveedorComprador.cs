/*
 * Maps ppr.tbl_LaboratorioProveedorComprador. A supplier, identified by number and a one-character
 * id type, is tied under a clase and a contact number to lab_clave_proveedor, lab_comprador_cdp, a
 * status and audit fields recording who created or last changed the row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    [Table("ppr.tbl_LaboratorioProveedorComprador")]
    public class tbl_LaboratorioProveedorComprador
    {
        /// <summary>
        /// First of four key columns. Column Order, not position in the class, fixes the key order
        /// that Find expects: numero_idproveedor, tipo_idproveedor, clase, id_contactos.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(20)]
        
        public string numero_idproveedor { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(1)]       
        public string tipo_idproveedor { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(50)]        
        public string clase { get; set; }

        /// <summary>
        /// The caller assigns the last key part, so one supplier and clase can hold several rows
        /// told apart by this number.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short id_contactos { get; set; }

        [StringLength(50)]       
        public string lab_clave_proveedor { get; set; }

        [StringLength(20)]       
        public string lab_comprador_cdp { get; set; }

        [StringLength(50)]        
        public string lab_estado_usuario { get; set; }

        /// <summary>
        /// Nullable audit dates, set by whatever code writes the row; nothing here fills them.
        /// </summary>
        public DateTime? lab_fecha_ingreso { get; set; }

        public DateTime? lab_fecha_modificacion { get; set; }

        [StringLength(50)]        
        public string lab_usuario_ingreso { get; set; }

        [StringLength(50)]        
        public string lab_usuario_modificacion { get; set; }

        [StringLength(50)]        
        public string lab_usuario_proveeedor { get; set; }
    }
}
