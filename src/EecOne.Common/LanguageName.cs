/*
 * Pairs a platform culture code with a display label and orders instances by ordinal,
 * case-sensitive comparison of that code.
 */
using System;

namespace EecOne.Common
{
    public class LanguageName : IComparable
    {
        public LanguageName(string platformCode, string displayName)
        {
            PlatformCode = platformCode;
            DisplayName = platformCode.Replace("-","_");
            if (!string.IsNullOrEmpty(displayName))
            {
                // For "en-US" and "English" the label becomes "en_US (English)"; a null or empty
                // display name leaves just "en_US".
                DisplayName = $"{DisplayName} ({displayName})";
            }
        }

        public string PlatformCode { get; private set; }

        public string DisplayName { get; private set; }
        public int CompareTo(object obj)
        {
            LanguageName other = obj as LanguageName;
            return string.Compare(this.PlatformCode, other.PlatformCode, StringComparison.Ordinal);
        }
    }
}
