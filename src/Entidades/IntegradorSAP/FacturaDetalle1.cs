/*
 * Declares FacturaDetalle with no members; lacking an access modifier, it is internal.
 */
namespace Entidades.IntegradorSAP
{
    class FacturaDetalle
    {
    }
}
