/*
 * Declares the public type NotaCreditoDetalle with no members, carrying no data.
 */
namespace Entidades.IntegradorSAP
{
    public class NotaCreditoDetalle
    {
    }
}
