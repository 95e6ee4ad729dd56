namespace EecOne.Common.QuadatoService
{
    /// <summary>
    /// The link to the running QUADATO service, handed in by the program that uses the library.
    /// </summary>
    public interface IQuadatoServiceManager
    {
        string QuadatoServiceVersion { get; }
    }
}
