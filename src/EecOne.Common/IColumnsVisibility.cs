/*
 * A set of column visibility flags. Every flag is read-write except PageName, which has only a
 * getter.
 */
namespace EecOne.Common
{
    public interface IColumnsVisibility
    {
        bool FunctionalAssignment { get; set; }

        bool HigherLevelFunction { get; set; }

        bool InstallationSite { get; set; }

        bool MountingLocation { get; set; }

        bool HigherLevelFunctionNumber { get; set; }

        bool DocumentType { get; set; }

        bool UserDefined { get; set; }

        bool PageName { get; }
    }
}
