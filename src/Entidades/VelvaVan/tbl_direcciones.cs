/*
 * Maps one address of a client. The composite key of tipo_idcliente, numero_idcliente and
 * id_direccion allows many numbered addresses per client, each with up to four phone numbers
 * paired with a type code, plus a navigation to tbl_clientes. There is no Table attribute, so the
 * context decides the table name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.VelvaVan
{
    public class tbl_direcciones
    {
        [StringLength(100)]
        public string direccion { get; set; }
        [StringLength(100)]
        public string direccion2 { get; set; }
        [StringLength(100)]
        public string e_mail { get; set; }
        [StringLength(2)]
        public string ENVIO_POS { get; set; }
        [StringLength(3)]
        public string ciudad { get; set; }
        [StringLength(60)]
        public string contacto { get; set; }
        [StringLength(10)]
        public string codigopostal { get; set; }
        [StringLength(10)]
        public string dir_ext_telefono1 { get; set; }
        /// <summary>
        /// Establishment name, number and parish are Required, so an address with any of them blank
        /// fails validation.
        /// </summary>
        [Required]
        [StringLength(80)]
        public string dir_nombre_establecimiento { get; set; }
        [Required]
        [StringLength(10)]
        public string dir_no_establecimiento { get; set; }
        [Required]
        [StringLength(5)]
        public string dir_parroquia { get; set; }
        [StringLength(20)]
        public string nombre_direccion { get; set; }
        /// <summary>
        /// Nullable type codes: an address or phone slot can exist without a type.
        /// </summary>
        public Nullable<short> tipo_direccion { get; set; }
        /// <summary>
        /// Phone slots 1 to 4 each pair a number of up to 20 characters with a nullable tipo_fonoN
        /// code.
        /// </summary>
        [StringLength(20)]
        public string num_fono1 { get; set; }
        public Nullable<short> tipo_fono1 { get; set; }
        [StringLength(20)]
        public string num_fono2 { get; set; }
        public Nullable<short> tipo_fono2 { get; set; }
        [StringLength(20)]
        public string num_fono3 { get; set; }
        public Nullable<short> tipo_fono3 { get; set; }
        [StringLength(20)]
        public string num_fono4 { get; set; }
        public Nullable<short> tipo_fono4 { get; set; }
        [StringLength(2)]
        public string pais { get; set; }
        [StringLength(2)]
        public string provincia { get; set; }
        /// <summary>
        /// First of three key columns; Find takes tipo_idcliente, numero_idcliente, id_direccion in
        /// that order.
        /// </summary>
        [Key, Column(Order = 0), StringLength(1)]
        public string tipo_idcliente { get; set; }
        [Key, Column(Order = 1), StringLength(20)]
        public string numero_idcliente { get; set; }
        /// <summary>
        /// The caller numbers addresses within a client; the database does not generate this value.
        /// </summary>
        [Key, Column(Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short id_direccion { get; set; }
        /// <summary>
        /// Virtual, so Entity Framework can lazy-load the client through a proxy.
        /// </summary>
        public virtual tbl_clientes tbl_clientes { get; set; }
    }
}
