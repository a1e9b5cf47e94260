/*
 * Follows the same pattern as D_156 with a smaller field set. D_512 carries company, department,
 * code, name, registering user and IP, an owner, properties and images. D_512_Propiedades turns
 * each assigned value into a labelled Propiedades entry appended to GetPropiedades.
 */
using System;
using System.Collections.Generic;

namespace Entidades.Digitalizar
{
    public class D_512
    {
        /// <summary>
        /// Only propietario and propiedades are created here. imagenes stays null until a caller
        /// assigns a list, so adding to it on a fresh instance throws.
        /// </summary>
        public D_512()
        {
            propietario = new Propietario();
            propiedades = new List<Propiedades>();
        }
        public object centroCosto { get; set; }
        public int codigo { get; set; }
        public int departamentoCodigo { get; set; }
        public string devolverPropietario { get; set; }
        public int empresaCodigo { get; set; }
        public List<Imagen> imagenes { get; set; }
        public string ipRegistra { get; set; }
        public string nombre { get; set; }
        public List<Propiedades> propiedades { get; set; }
        public Propietario propietario { get; set; }
        public string usuarioRegistra { get; set; }
    }
    public class D_512_Propiedades
    {
        /// <summary>
        /// Filled by the setters below in assignment order. Repeated assignments add repeated
        /// entries with the same label.
        /// </summary>
        List<Propiedades> _getPropiedades = new List<Propiedades>();
        private string _comprador;
        private string _di;
        private DateTime _fecha_emision;
        private double _monto;
        private string _usuario;

        public string Comprador
        {
            get
            {
                return _comprador;
            }
            set
            {
                _comprador = value;
                // Stores the value and appends one entry labelled COMPRADOR. A null string still
                // produces an entry.
                GetPropiedades.Add(new Propiedades { prd_nombre = "COMPRADOR", datos = value });
            }
        }
        public string Di
        {
            get
            {
                return _di;
            }
            set
            {
                _di = value;
                GetPropiedades.Add(new Propiedades { prd_nombre = "DI", datos = value });
            }
        }
        public DateTime Fecha_emision
        {
            get
            {
                return _fecha_emision;
            }
            set
            {
                _fecha_emision = value;
                // The label is FECHA EMISION without the accent used in D_156_Propiedades, so code
                // matching labels across both types sees two spellings. The date is written with
                // the yyyy/MM/dd pattern.
                GetPropiedades.Add(new Propiedades { prd_nombre = "FECHA EMISION", datos = _fecha_emision.ToString("yyyy/MM/dd") });
            }
        }
        /// <summary>
        /// Swapping the list redirects later appends to the new list. A null list makes the next
        /// setter throw NullReferenceException.
        /// </summary>
        public List<Propiedades> GetPropiedades
        {
            get
            {
                return _getPropiedades;
            }
            set
            {
                _getPropiedades = value;
            }
        }
        public double Monto
        {
            get
            {
                return _monto;
            }
            set
            {
                _monto = value;
                // Formatted with double.ToString under the current culture, so the decimal
                // separator varies with the thread culture.
                GetPropiedades.Add(new Propiedades { prd_nombre = "MONTO", datos = value.ToString() });
            }
        }
        public string Usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                _usuario = value;
                GetPropiedades.Add(new Propiedades { prd_nombre = "USUARIO", datos = value });
            }
        }
    }
}
