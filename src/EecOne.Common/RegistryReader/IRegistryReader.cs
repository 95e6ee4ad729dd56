/*
 * Registry queries for the language update flag and the installation language.
 */
namespace EecOne.Common.RegistryReader
{
    public interface IRegistryReader
    {
        bool NeedLanguageUpdate();

        string GetActiveInstallationLanguage();
    }
}
