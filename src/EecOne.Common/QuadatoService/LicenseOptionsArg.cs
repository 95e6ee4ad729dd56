using System;
using Connector;

namespace EecOne.Common.QuadatoService
{
    /// <summary>
    /// Event argument for license options.
    /// </summary>
    public class LicenseOptionsArg : EventArgs
    {
        private readonly IProductVariantAndEECOneLicenseOptions _licenseOptions;

        /// <summary>
        /// Constructor to initialize the event argument with license options.
        /// </summary>
        /// <param name="licenseOptions">The license options.</param>
        public LicenseOptionsArg(IProductVariantAndEECOneLicenseOptions licenseOptions)
        {
            _licenseOptions = licenseOptions;
        }

        /// <summary>
        /// License options.
        /// </summary>
        public IProductVariantAndEECOneLicenseOptions LicenseOptions => _licenseOptions;
    }
}
