/*
 * Reads the /MeasureUnit: switch into a MeasuringUnit that defaults to Millimeter. Only the exact,
 * case-sensitive texts "mm" and "inch" are accepted. An absent or empty value keeps the default
 * and returns null rather than an error.
 */
using EecOne.Resources;
using Connector;

namespace EecOne.Common.CommandLineParser
{
    public class MeasureCommandLineArgs : AbstractCommandLineArguments
    {
        public MeasureCommandLineArgs()
        {
            MeasureUnit = MeasuringUnit.Millimeter;
        }

        public override string CommandLineArgName { get; } = @"/MeasureUnit:";

        public override string CommandLineArgErrorMessage { get; } =
            Strings.MeasureOptionNotRecognized;

        public MeasuringUnit MeasureUnit { get; set; }

        public override string Init(string[] args)
        {
            var argsValue = GetParameterValue(args);
            if (string.IsNullOrEmpty(argsValue))
            {
                //parameter is empty. It's ok if UI is going to be displayed
                return null;
            }

            if ("mm".Equals(argsValue))
            {
                MeasureUnit = MeasuringUnit.Millimeter;
            }
            else if ("inch".Equals(argsValue))
            {
                MeasureUnit = MeasuringUnit.Inch;
            }
            else
            {
                // Any other text, such as "MM" or "cm", returns the resource message formatted
                // with the rejected value as its single format argument, and MeasureUnit is left
                // unchanged.
                return string.Format(CommandLineArgErrorMessage, argsValue);
            }

            return null;
        }
    }
}
