/*
 * String setting with a default and value, resettable through SetAsDefault.
 */
using System;

namespace EecOne.Common.Settings
{
    [Serializable]
    public class StringTypeWithDefault : TypeWithDefault<string>
    {
    }
}
