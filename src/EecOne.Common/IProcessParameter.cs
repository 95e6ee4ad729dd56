/*
 * A parameter with a string Value and an explicitly declared ToString.
 */
namespace EecOne.Common
{
    public interface IProcessParameter
    {
        string Value { get; }

        string ToString();
    }
}
