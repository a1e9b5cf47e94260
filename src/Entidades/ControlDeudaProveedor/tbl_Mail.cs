/*
 * Maps one mail row to cdp.tbl_Mail. Recipient, subject, body, state and user are Required, while
 * the copy lists, attachment and image may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.ControlDeudaProveedor
{
    [Table("cdp.tbl_Mail")]
    public class tbl_Mail
    {
        [Key]
        public long mail_id { get; set; }

        [Required]
        [StringLength(1000)]
        public string mail_para { get; set; }

        [StringLength(1000)]
        public string mail_cc { get; set; }

        [StringLength(1000)]
        public string mail_cco { get; set; }

        [Required]
        [StringLength(100)]
        public string mail_asunto { get; set; }

        [Required]
        public string mail_mensaje { get; set; }

        public string mail_adjunto { get; set; }

        public string mail_imagen { get; set; }

        [Required]
        [StringLength(10)]
        public string mail_estado { get; set; }

        /// <summary>
        /// This is non-nullable, so it reads DateTime.MinValue unless it is set before saving.
        /// </summary>
        public DateTime mail_fecha { get; set; }

        [Required]
        [StringLength(25)]
        public string mail_usuario { get; set; }
    }
}
