/*
 * Plain data holder for a codigo and nombre string pair, both null until set.
 */
namespace Entidades
{
    public class APP_Estado
    {
        public string codigo { get; set; }
        public string nombre { get; set; }
    }
}
