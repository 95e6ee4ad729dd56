namespace EecOne.Common
{
    /// <summary>
    /// Interface for cloneable objects
    /// </summary>
    /// <typeparam name="T">Type to clone</typeparam>
    public interface ICloneable<T>
    {
        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns>New object with the same state as the current state.</returns>
        T CloneObject();
    }
}
