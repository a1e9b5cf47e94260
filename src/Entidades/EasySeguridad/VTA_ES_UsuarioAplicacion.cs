/*
 * Maps rows that pair an application, module and transaction with a user's name, email, id number
 * and office. The class has no single key: six columns form a composite key whose position is
 * fixed by Column(Order).
 */
namespace Entidades.EasySeguridad
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class VTA_ES_UsuarioAplicacion
    {
        [StringLength(70)]
        public string Aplicacion { get; set; }
        /// <summary>
        /// The key order is IdAplicacion (0), IdModulo (1), IdTransaccion (2), Link (3), Apellido
        /// (4) and NombreCorto (5). A key lookup such as Find must receive its values in that
        /// order.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string IdAplicacion { get; set; }
        [StringLength(70)]
        public string Modulo { get; set; }
        [Key]
        [Column(Order = 1)]
        [StringLength(50)]
        public string IdModulo { get; set; }
        [StringLength(70)]
        public string Transaccion { get; set; }
        [Key]
        [Column(Order = 2)]
        [StringLength(50)]
        public string IdTransaccion { get; set; }
        /// <summary>
        /// Because Link and Apellido belong to the key, two rows that differ only in either one are
        /// distinct entities.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [StringLength(300)]
        public string Link { get; set; }
        [StringLength(40)]
        public string Nombre { get; set; }
        [Key]
        [Column(Order = 4)]
        [StringLength(40)]
        public string Apellido { get; set; }
        [StringLength(50)]
        public string Email { get; set; }
        [StringLength(13)]
        public string Cedula { get; set; }
        [Key]
        [Column(Order = 5)]
        [StringLength(65)]
        public string NombreCorto { get; set; }
        [StringLength(10)]
        public string oficina { get; set; }
    }
}
