/*
 * An empty interface that declares no members of its own.
 */
namespace EecOne.Common.Settings
{
    public interface ITypicalSettings
    {
    }
}
