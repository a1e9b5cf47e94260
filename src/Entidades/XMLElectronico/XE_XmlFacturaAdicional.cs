namespace Entidades.XMLElectronico
{
    public partial class XE_XmlFacturaAdicional
    {
    }

    public partial class XE_XmlFacturaRetencion
    {
    }

    public partial class XE_XmlFacturaDetalleAdicional
    {
    }
}
