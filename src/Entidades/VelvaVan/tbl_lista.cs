/*
 * Maps a list code scoped to a company, with a description, status and alternate code.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class tbl_lista
    {
        [StringLength(5)]
        public string codigoalterno { get; set; }
        /// <summary>
        /// Key order 0, so the same lista code may repeat under different companies.
        /// </summary>
        [Key, Column(Order = 0), StringLength(3)]
        public string Compania { get; set; }
        [StringLength(40)]
        public string descripcion { get; set; }
        [StringLength(2)]
        public string ENVIO_POS { get; set; }
        [StringLength(2)]
        public string estado { get; set; }
        [Key, Column(Order = 1), StringLength(5)]
        public string lista { get; set; }
    }
}
