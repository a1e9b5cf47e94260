namespace Entidades.EasySeguridad
{
    public partial class Modulos
    {
    }
}
