namespace EecOne.Common.Settings
{
    /// <summary>
    /// A setting with its default and its value.
    /// </summary>
    /// <typeparam name="T">Type of the setting.</typeparam>
    public interface ISerializableSetting<T>
    {
        T Default { get; set; }

        T Value { get; set; }
    }
}
