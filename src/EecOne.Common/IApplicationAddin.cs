/*
 * Describes an add-in by its full path, its name and whether it is installed.
 */
namespace EecOne.Common
{
    public interface IApplicationAddin
    {
        string FullPath { get; }
        string Name { get; }
        bool Installed { get; }
    }
}
