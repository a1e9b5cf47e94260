/*
 * Describes one user row for an Entity Framework model purely through data annotations.
 * NombreCorto is the single primary key. StringLength caps each text column and makes validation
 * reject longer values. Required marks the text columns that must hold a value. The class holds no
 * logic: every value is set by the caller or loaded by the context, and nothing here fills the
 * creation or update audit columns.
 */
namespace Entidades.EasySeguridad
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class Usuarios
    {
        /// <summary>
        /// As the only key, NombreCorto must be unique and non-null for each saved user. Entity
        /// Framework does not allow changing a key value on an entity it already tracks, so
        /// renaming a user means saving a different row.
        /// </summary>
        [Key]
        [StringLength(65)]
        public string NombreCorto { get; set; }
        [StringLength(40)]
        public string Nombre { get; set; }
        [StringLength(13)]
        public string Cedula { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Grupo, Perfil_Referencia and the two usu_usuario_* columns share the 65-character limit
        /// of the key NombreCorto.
        /// </summary>
        [StringLength(65)]
        public string Grupo { get; set; }
        /// <summary>
        /// Plain bool flags like this one are non-nullable and start as false on a new instance, so
        /// any flag left unset is saved as false.
        /// </summary>
        public bool TipoUsuario { get; set; }
        [StringLength(10)]
        public string Oficina_Banco { get; set; }
        [StringLength(50)]
        public string Nombre_OfBanco { get; set; }
        public bool GrupoUsuario { get; set; }
        [StringLength(20)]
        public string CodGrupoFinanciero { get; set; }
        [StringLength(50)]
        public string NomGrupoFinanciero { get; set; }
        [StringLength(10)]
        public string Codigo_Sucursal { get; set; }
        [StringLength(50)]
        public string Nombre_Sucursal { get; set; }
        public bool Cambio_Clave { get; set; }
        public bool Unico_Logon { get; set; }
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings during
        /// validation. A new user therefore needs a value here and in every other Required column
        /// before SaveChanges succeeds.
        /// </summary>
        [StringLength(65)]
        [Required]
        public string Perfil_Referencia { get; set; }
        public bool Manejo_Grupo { get; set; }
        [StringLength(10)]
        [Required]
        public string Fuente_Informacion_XML { get; set; }
        public bool Usuario_Supervisor { get; set; }
        public bool UserAdmin { get; set; }
        public bool TodasEmpServ { get; set; }
        public bool Actualiza_Datos { get; set; }
        public bool UserSuperAdmin { get; set; }
        /// <summary>
        /// Nullable, so a user can be saved with no person id. No navigation property is declared
        /// for this value.
        /// </summary>
        public Nullable<long> Id_Persona { get; set; }
        public bool UserAdminBanco { get; set; }
        [StringLength(2)]
        public string Perfil_Tipo { get; set; }
        [StringLength(1)]
        [Required]
        public string Tipo_Ident { get; set; }
        public bool Aprobacion_General { get; set; }
        [StringLength(50)]
        [Required]
        public string Niveles_Montos_General { get; set; }
        [StringLength(50)]
        [Required]
        public string Tipos_Firmas_General { get; set; }
        public bool Restriccion_Cuentas { get; set; }
        [StringLength(10)]
        public string id_agencia { get; set; }
        [StringLength(100)]
        [Required]
        public string Direccion { get; set; }
        [StringLength(20)]
        [Required]
        public string Codigo_Referencia { get; set; }
        [StringLength(3)]
        [Required]
        public string Tipo_Empresa { get; set; }
        [StringLength(15)]
        [Required]
        public string Estado { get; set; }
        public bool Envio_Notificacion { get; set; }
        public bool Token { get; set; }
        [StringLength(50)]
        [Required]
        public string Password { get; set; }
        [StringLength(40)]
        [Required]
        public string Apellido { get; set; }
        [StringLength(2)]
        public string ENVIO_POS { get; set; }
        [StringLength(50)]
        public string Alias { get; set; }
        [StringLength(50)]
        public string Email { get; set; }
        /// <summary>
        /// Unlike the plain bool flags, UsuarioAD has three states: true, false and null (unset).
        /// </summary>
        public Nullable<bool> UsuarioAD { get; set; }
        [StringLength(15)]
        public string usu_tipo_usuario { get; set; }
        [StringLength(65)]
        public string usu_usuario_creacion { get; set; }
        [StringLength(65)]
        public string usu_usuario_actualizacion { get; set; }
        /// <summary>
        /// Both audit dates are nullable and nothing in this class assigns them, so a row saved
        /// without them keeps null.
        /// </summary>
        public Nullable<System.DateTime> usu_fecha_creacion { get; set; }
        public Nullable<System.DateTime> usu_fecha_actualizacion { get; set; }
    }
}
