/*
 * Builds document records and turns typed field values into label/value pairs. D_156 holds
 * company, department, code, name, origin, registering user and IP, an owner, a list of
 * Propiedades and a list of Imagen. D_156_Propiedades keeps each typed value in a backing field,
 * and each setter also appends a Propiedades entry to GetPropiedades. That entry has a fixed
 * upper-case label and the value as text. The accumulated list has the same element type as
 * D_156.propiedades.
 */
using System;
using System.Collections.Generic;

namespace Entidades.Digitalizar
{
    public class D_156
    {
        /// <summary>
        /// Creates the owner and both lists up front, so callers can add properties or images at
        /// once. Scalar and string members keep their defaults of 0 or null.
        /// </summary>
        public D_156()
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

    public class D_156_Propiedades
    {
        #region Privados

        private DateTime _fecha_emision;
        private DateTime _fecha_caducidad;
        private double _monto;
        private string _politica_de_compra;
        private decimal _rebeat;
        private decimal _plan_mercadeo;
        private decimal _plan_protagonista;
        private string _nombre_responsable_convenio;
        private string _comprador;
        private string _cargo_responsable_convenio;
        private string _linea;
        /// <summary>
        /// Shared accumulator written by the setters below. Entries are only appended, in the order
        /// the setters run, and nothing here removes them.
        /// </summary>
        List<Propiedades> _getPropiedades = new List<Propiedades>();

        #endregion Privados

        #region Propiedades
     
        /// <summary>
        /// Assigning a property twice appends two entries with the same label rather than replacing
        /// the first. The getter returns only the latest value and never touches the list.
        /// </summary>
        public DateTime Fecha_emision
        {
            get
            {
                return _fecha_emision;
            }
            set
            {
                _fecha_emision = value;
                // The time part is dropped and the custom pattern is applied, so 5 March 2024
                // becomes 2024/03/05. The slash stands for the current culture's date separator.
                GetPropiedades.Add(new Propiedades { prd_nombre = "FECHA EMISIÓN", datos = _fecha_emision.ToString("yyyy/MM/dd") });
            }
        }
        public DateTime Fecha_caducidad
        {
            get
            {
                return _fecha_caducidad;
            }
            set
            {
                _fecha_caducidad = value;
                GetPropiedades.Add(new Propiedades { prd_nombre = "FECHA CADUCIDAD", datos = value.ToString("yyyy/MM/dd") });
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
                // Uses double's default ToString under the current culture, so 1234.5 can come out
                // as 1234.5 or 1234,5 depending on the thread culture.
                GetPropiedades.Add(new Propiedades { prd_nombre = "MONTO", datos = value.ToString() });
            }
        }
        public string Politica_de_compra
        {
            get
            {
                return _politica_de_compra;
            }
            set
            {
                _politica_de_compra = value;
                // String values are stored as given, so a null or empty value still adds an entry
                // whose datos is null or empty.
                GetPropiedades.Add(new Propiedades { prd_nombre = "POLITICA DE COMPRA", datos = value });
            }
        }
        public decimal Rebeat
        {
            get
            {
                return _rebeat;
            }
            set
            {
                _rebeat = value;
                // The % sign lives only in the label. The text is the plain decimal with no
                // scaling, so 3.5 is written as 3.5 and not 350.
                GetPropiedades.Add(new Propiedades { prd_nombre = "% REBEAT", datos = value.ToString() });
            }
        }
        public decimal Plan_mercadeo
        {
            get
            {
                return _plan_mercadeo;
            }
            set
            {
                _plan_mercadeo = value;
                GetPropiedades.Add(new Propiedades { prd_nombre = "% PLAN MERCADEO", datos = value.ToString() });
            }
        }
        public decimal Plan_protagonista
        {
            get
            {
                return _plan_protagonista;
            }
            set
            {
                _plan_protagonista = value;
                GetPropiedades.Add(new Propiedades { prd_nombre = "% PLAN PROTAGONISTA", datos = value.ToString() });
            }
        }
        public string Nombre_responsable_convenio
        {
            get
            {
                return _nombre_responsable_convenio;
            }
            set
            {
                _nombre_responsable_convenio = value;
                GetPropiedades.Add(new Propiedades { prd_nombre = "NOMBRE RESPONSABLE CONVENIO", datos = value });
            }
        }
        public string Cargo_responsable_convenio
        {
            get
            {
                return _cargo_responsable_convenio;
            }
            set
            {
                _cargo_responsable_convenio = value;
                GetPropiedades.Add(new Propiedades { prd_nombre = "CARGO RESPONSABLE CONVENIO", datos = value });
            }
        }
        public string Comprador
        {
            get
            {
                return _comprador;
            }
            set
            {
                _comprador = value;
                GetPropiedades.Add(new Propiedades { prd_nombre = "COMPRADOR", datos = value });
            }
        }

        /// <summary>
        /// Replacing this list sends all later setter appends to the new list, while earlier
        /// entries stay in the old one. Assigning null makes the next setter throw
        /// NullReferenceException.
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
        public string Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                _linea = value;
                GetPropiedades.Add(new Propiedades { prd_nombre = "LINEA", datos = value });
            }
        }
        #endregion Propiedades

    }
}
