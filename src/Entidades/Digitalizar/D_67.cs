/*
 * Data classes for a digitization request. D_67 carries company, department and registration
 * details, plus an owner, a property list and images. D_67_Propiedades turns each promotion field
 * it is given into a named Propiedades entry in its GetPropiedades list. Those entries use the
 * same Propiedades type that D_67.propiedades holds.
 */
using System;
using System.Collections.Generic;

namespace Entidades.Digitalizar
{
    public class D_67
    {
        /// <summary>
        /// Creates the owner and both lists up front, so callers can add items or set owner fields
        /// right after construction without null checks.
        /// </summary>
        public D_67()
        {
            propietario = new Propietario();
            propiedades = new List<Propiedades>();
            imagenes = new List<Imagen>();
        }
        public int empresaCodigo { get; set; }
        public int departamentoCodigo { get; set; }
        public string nombre { get; set; }
        public int codigo { get; set; }
        public object centroCosto { get; set; }
        public string devolverPropietario { get; set; }
        public string origen { get; set; }
        public string usuarioRegistra { get; set; }
        public string ipRegistra { get; set; }
        public Propietario propietario { get; set; }
        public List<Propiedades> propiedades { get; set; }
        public List<Imagen> imagenes { get; set; }

    }
    public class D_67_Propiedades
    {
        private string _id_promocion;

        public string ID_Promocion
        {
            get { return _id_promocion; }
            // Each assignment appends a new entry rather than replacing one. Setting this twice
            // leaves two "ID PROMOCION" entries, while the getter returns only the latest value.
            // Entries appear in assignment order, not declaration order.
            set
            {
                _id_promocion = value;
                GetPropiedades.Add
                (
                    new Propiedades
                    {
                        prd_nombre = "ID PROMOCION",
                        datos = value
                    });
            }
        }

        private string _nombre_promocion;

        public string Nombre_Promocion
        {
            get { return _nombre_promocion; }
            set
            {
                _nombre_promocion = value;
                GetPropiedades.Add
                (
                    new Propiedades
                    {
                        prd_nombre = "NOMBRE DE LA PROMOCION",
                        datos = value
                    });
            }
        }

        private DateTime _fecha_inicio_promocion;
        private DateTime _fecha_fin_promocion;

        public DateTime Fecha_Inicio_Promocion
        {
            get { return _fecha_inicio_promocion; }
            // If a date is never assigned, no entry is added and the getter returns
            // DateTime.MinValue. In the format string, "/" is the current culture's date
            // separator, so a culture that uses "-" yields year-month-day joined by dashes.
            set
            {
                _fecha_inicio_promocion = value;
                GetPropiedades.Add
                (
                    new Propiedades
                    {
                        prd_nombre = "FECHA INICIO DE PROMOCION",
                        datos = value.ToString("yyyy/MM/dd")
                    });
            }
        }

        public DateTime Fecha_Fin_Promocion
        {
            get { return _fecha_fin_promocion; }
            set
            {
                _fecha_fin_promocion = value;
                GetPropiedades.Add
                (
                    new Propiedades
                    {
                        prd_nombre = "FECHA FIN PROMOCION",
                        datos = _fecha_fin_promocion.ToString("yyyy/MM/dd")
                    });
            }
        }
        /// <summary>
        /// Replacing the list through the setter drops earlier entries, and later field assignments
        /// append to the new list. Setting it to null makes every later field assignment throw
        /// NullReferenceException.
        /// </summary>
        private List<Propiedades> _getPropiedades = new List<Propiedades>();

        public List<Propiedades> GetPropiedades
        {
            get { return _getPropiedades; }
            set { _getPropiedades = value; }
        }        
    }
    public class Imagen
    {
        public string base64 { get; set; }
        public string nombre { get; set; }
        public string tipo { get; set; }
    }
    /// <summary>
    /// D_67_Propiedades fills only prd_nombre and datos, so the numeric fields stay 0 and the other
    /// strings stay null.
    /// </summary>
    public class Propiedades
    {
        public int cat_codigo { get; set; }
        public string datos { get; set; }
        public int prd_codigo { get; set; }
        public string prd_nombre { get; set; }
        public int prd_propiedad_raiz { get; set; }
        public string tpd_descripcion { get; set; }
        public string tpd_nombre { get; set; }
        public int tpd_tipo_dato { get; set; }
    }
    /// <summary>
    /// Every field is typed object, so any value can be stored. All fields start as null.
    /// </summary>
    public class Propietario
    {
        public object tipoPropietario { get; set; }
        public object ciPasRuc { get; set; }
        public object nombresRazonSocial { get; set; }
        public object direccion { get; set; }
        public object telefono { get; set; }
        public object telefono2 { get; set; }
    }

}
