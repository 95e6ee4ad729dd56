using System;

namespace EecOne.Common.QuadatoService
{
    /// <summary>
    /// Information of the service availability.
    /// </summary>
    public class ServiceAvailabilityArgs : EventArgs
    {
        /// <summary>
        /// Flag saying that service should be avaliable.
        /// </summary>
        public bool Available { get; private set; }

        /// <summary>
        /// Creates a new object pre-initialized with the availability flag.
        /// </summary>
        /// <param name="available">The availability flag.</param>
        public ServiceAvailabilityArgs(bool available)
        {
            Available = available;
        }
    }
}
