/*
 * Serializable closed form of TypeWithDefault that holds a TranslationsDatabaseEnumType default
 * and value.
 */
using System;

namespace EecOne.Common.Settings
{
    [Serializable]
    public class TranslationsDatabaseEnumTypeWithDefault : TypeWithDefault<TranslationsDatabaseEnumType>
    {
    }
}
