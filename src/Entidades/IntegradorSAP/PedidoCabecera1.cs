/*
 * Declares the public type DepositoCabecera with no members, carrying no data.
 */
namespace Entidades.IntegradorSAP
{
    public class DepositoCabecera
    {
    }
}
