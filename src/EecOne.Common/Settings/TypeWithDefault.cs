using System;

namespace EecOne.Common.Settings
{
    /// <summary>
    /// Base of the settings of the types that BooleanTypeWithDefault does not hold.
    /// </summary>
    /// <typeparam name="T">Type of the setting.</typeparam>
    [Serializable]
    public class TypeWithDefault<T> : ISerializableSetting<T>, ISetSettingAsDefault
    {
        public T Default { get; set; }

        public T Value { get; set; }

        public void SetAsDefault()
        {
            Value = Default;
        }
    }
}
