/*
 * Turns a Platform value into its bit-width text, "32" for x86 and "64" for x64.
 */
namespace EecOne.Common
{
    public class PlatformConverter
    {
        public const string ThirtyTwoBits = "32";
        public const string SixtyFourBits = "64";

        public static string ConvertToString(Platform platform)
        {
            var quadatoPlatform = string.Empty;
            switch (platform)
            {
                case Platform.x86:
                    quadatoPlatform = ThirtyTwoBits;
                    break;
                case Platform.x64:
                    quadatoPlatform = SixtyFourBits;
                    break;
                // Any other Platform value gives an empty string.
                default:
                    break;
            }

            return quadatoPlatform;
        }
    }
}
