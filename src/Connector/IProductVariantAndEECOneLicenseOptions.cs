namespace Connector
{
    /// <summary>
    /// The product variant and the EEC One license options.
    /// </summary>
    public interface IProductVariantAndEECOneLicenseOptions
    {
    }
}
