/*
 * Contract for one command-line switch: Init parses the argument array and returns problem text,
 * which CmdLineParser treats as success when it is null or empty.
 */
namespace EecOne.Common.CommandLineParser
{
    public interface ICommandLineArguments 
    {
        bool FromCommandLineParameters { get; }

        string CommandLineArgName { get; }
        string CommandLineArgErrorMessage { get; }

        string Value { get; }

        string Init(string[] args);
    }
}
