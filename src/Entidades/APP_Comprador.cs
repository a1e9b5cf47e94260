/*
 * Plain data holder that pairs a comprador string with its idcomprador string and has no logic.
 */
namespace Entidades
{
    public class APP_Comprador
    {
        public string comprador { get; set; }
        public string idcomprador { get; set; }
    }
}
