/*
 * Maps a bank row keyed by a code of up to four characters, with contact data, a one-character
 * estado and the BCO_CUENTA rows that belong to it. StringLength caps each text column, and no
 * column is marked Required, so all of them may be null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entidades.EASYCONTABILIDAD
{
    public partial class BCO_BANCO
    {
        public BCO_BANCO()
        {
            // Starts with an empty set so accounts can be added to a newly built bank without a
            // null check.
            BCO_CUENTA = new HashSet<BCO_CUENTA>();
        }

        [Key]
        [StringLength(4)]
        public string banco { get; set; }

        [StringLength(60)]
        public string descripcion { get; set; }

        [StringLength(60)]
        public string direccion { get; set; }

        [StringLength(20)]
        public string telefono { get; set; }

        [StringLength(20)]
        public string fax { get; set; }

        [StringLength(80)]
        public string email { get; set; }

        [StringLength(60)]
        public string funcionario { get; set; }

        [StringLength(20)]
        public string telefonofuncionario { get; set; }

        [StringLength(1)]
        public string estado { get; set; }

        [StringLength(2)]
        public string ENVIO_POS { get; set; }

        /// <summary>
        /// Each account's banco key part has the same name and length as this class's key, and its
        /// BCO_BANCO property points back here.
        /// </summary>
        public virtual ICollection<BCO_CUENTA> BCO_CUENTA { get; set; }
    }
}
