/*
 * Bundles six strings for one change: CodigoRegistro, IdProveedor, Clase, Tipo, Subtipo and
 * Usuario.
 */
namespace Entidades
{
    public class pa_CambioTipoDeudaCDP
    {
        public string CodigoRegistro { get; set; }
        public string IdProveedor { get; set; }
        public string Clase { get; set; }
        public string Tipo { get; set; }
        public string Subtipo { get; set; }
        public string Usuario { get; set; }
    }
}
