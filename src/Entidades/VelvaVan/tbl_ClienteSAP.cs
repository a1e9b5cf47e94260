/*
 * Maps the cli.tbl_ClienteSAP table for Entity Framework. A row is identified only by company, ID
 * type, ID number and SAP code together, and StringLength caps the size of each column.
 */
namespace Entidades.VelvaVan
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("cli.tbl_ClienteSAP")]
    public partial class tbl_ClienteSAP
    {
        /// <summary>
        /// Column Order fixes the key positions, so a DbSet Find call takes the four key values in
        /// the order 0 to 3.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(3)]
        public string cct_compania { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(1)]
        public string cct_tipo_id_cliente { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(20)]
        public string cct_numero_id_cliente { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(20)]
        public string cct_codigo_sap { get; set; }

        [StringLength(25)]
        public string cct_codigo_segmento_credito { get; set; }

        [StringLength(25)]
        public string cct_codigo_segmento_efectivo { get; set; }

        [StringLength(25)]
        public string cct_regla_validacion { get; set; }

        [StringLength(1)]
        public string cct_tipo { get; set; }
    }
}
