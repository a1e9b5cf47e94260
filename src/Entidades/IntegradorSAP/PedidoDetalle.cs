/*
 * Declares the public type DepositoDetalle with no members, carrying no data.
 */
namespace Entidades.IntegradorSAP
{
    public class DepositoDetalle
    {
    }
}
