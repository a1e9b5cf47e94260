/*
 * Holds one debt record in public fields and turns it into a single line of text.
 */
namespace WcfCDP.modelos
{
    public class DeudaAuspicioModel
    {
        public string num_documento;
        public string tipo_documento;
        public string subtipo_documento;
        public string ruc_proveedor;
        public string clase;
        public string usuario_clase;
        public string usuario;
        public string descripcion;
        public decimal valor;
        public long codigo_plan_mercadeo;
        public string codigo_auspicio;

        /// <summary>
        /// Only the first pair is followed by a comma, and the rest are separated by spaces. A null
        /// field prints as empty text. valor is formatted with the current culture, so 10.5 may
        /// appear as "10,5".
        /// </summary>
        public override string ToString()
        {
            return "num_documento: " + num_documento + ", tipo_documento: " + tipo_documento +
                " subtipo_documento: " + subtipo_documento + " ruc_proveedor: " + ruc_proveedor +
                " clase: " + clase + " usuario_clase: " + usuario_clase + " usuario: " + usuario + " descripcion: " + descripcion +
                " valor: " + valor + " codigo_plan_mercadeo: " + codigo_plan_mercadeo + " codigo_auspicio: " + codigo_auspicio;
        }

    }
}
