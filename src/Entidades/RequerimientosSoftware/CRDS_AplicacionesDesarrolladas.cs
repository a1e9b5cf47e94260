/*
 * Maps one developed-application record keyed by apl_id_aplicacion, with its description,
 * programmer, external company contact, file details and creation and modification audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Entidades.RequerimientosSoftware
{
    public partial class CRDS_AplicacionesDesarrolladas
    {
        /// <summary>
        /// Stored as the image column type, holding the catalogue file's raw bytes inside the row.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] apl_archivo_catalogo { get; set; }
        /// <summary>
        /// No StringLength here, so this mapping sets no size limit; the same holds for apl_nombre
        /// and apl_ubicacion_archivo.
        /// </summary>
        public string apl_descripcion { get; set; }

        [StringLength(100)]
        public string apl_empresa_externa { get; set; }
        public Nullable<System.DateTime> apl_fecha_creacion { get; set; }
        public Nullable<System.DateTime> apl_fecha_modificacion { get; set; }
        /// <summary>
        /// Not generated by the database; the caller must assign a unique id before insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long apl_id_aplicacion { get; set; }

        [StringLength(50)]
        public string apl_mail_desarrollo_externo { get; set; }
        public string apl_nombre { get; set; }
        [StringLength(100)]
        public string apl_programador { get; set; }
        [StringLength(10)]
        public string apl_telefono_empresa_externa { get; set; }
        [StringLength(5)]
        public string apl_tipo_archivo { get; set; }
        [StringLength(20)]
        public string apl_tipo_desarrollo { get; set; }
        public string apl_ubicacion_archivo { get; set; }
        [StringLength(20)]
        public string apl_usuario_creacion { get; set; }
        [StringLength(20)]
        public string apl_usuario_modificacion { get; set; }
    }
}
