/*
 * Holds a boolean setting with a fallback; SetAsDefault overwrites Value with Default.
 */
using System;

namespace EecOne.Common.Settings
{
    [Serializable]
    public class BooleanTypeWithDefault : ISerializableSetting<bool>, ISetSettingAsDefault
    {
        public bool Default { get; set; }

        public bool Value { get; set; }

        public void SetAsDefault()
        {
            Value = Default;
        }
    }
}
