/*
 * Settings contract with a read-write PieightBinDirectory.
 */
namespace EecOne.Common
{
    public interface IQuadatoSettings
    {
        string PieightBinDirectory { get; set; }
    }
}
