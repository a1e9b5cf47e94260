/*
 * Declares the public type NotaCreditoCabecera with no members, carrying no data.
 */
namespace Entidades.IntegradorSAP
{
    public class NotaCreditoCabecera
    {
    }
}
