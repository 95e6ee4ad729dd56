/*
 * Parses one command-line option. The first argument that starts with the option's prefix,
 * ignoring case, supplies the value, and the value is checked as an existing directory, an
 * existing file or a plain string. Subclasses implement Init through one of the InternalInitAs
 * helpers. Each helper returns null on success or when the option is absent, and an error message
 * otherwise, while setting Value and FromCommandLineParameters as side effects.
 */
using System.IO;

namespace EecOne.Common.CommandLineParser
{
    public abstract class AbstractCommandLineArguments : ICommandLineArguments
    {
        public bool FromCommandLineParameters { get; protected set; }

        public string Value { get; protected set; }

        public abstract string CommandLineArgName { get; }
        public abstract string CommandLineArgErrorMessage { get; }
        public abstract string Init(string[] args);

        /// <summary>
        /// Only the first matching argument counts. With CommandLineArgName "/Log:", the argument
        /// "/log:C:\a.txt" yields "C:\a.txt", and an argument that is only the prefix yields "".
        /// </summary>
        protected string GetParameterValue(string[] args)
        {
            foreach (var arg in args)
            {
                if (arg.ToLower().StartsWith(CommandLineArgName.ToLower()))
                {
                    FromCommandLineParameters = true;
                    return arg.Substring(CommandLineArgName.Length);
                }
            }
            FromCommandLineParameters = false;
            return null;
        }

        protected bool CheckDirectory(string dir)
        {
            return Directory.Exists(dir);
        }

        protected bool CheckFile(string path)
        {
            return File.Exists(path);
        }


        protected string GetCanonicalDir(string path)
        {
            return new DirectoryInfo(path).FullName;
        }

        protected string GetCanonicalFile(string path)
        {
            return new FileInfo(path).FullName;
        }

        protected virtual string InternalInitAsDir(string[] args)
        {
            var argsValue = GetParameterValue(args);

            // A null value means the option was not given at all.
            if (argsValue == null)
            {
                //parameter is empty. It's ok if UI is going to be displayed
                FromCommandLineParameters = false;
                Value = null;
            }
            else if (CheckDirectory(argsValue))
            {
                // Stores the full path, so a relative value is resolved against the current
                // directory.
                Value = GetCanonicalDir(argsValue);
                FromCommandLineParameters = true;
            }
            else
            {
                // The message is used as a format string with the rejected value as {0}. Value
                // keeps its previous content, and FromCommandLineParameters stays true from
                // GetParameterValue.
                return string.Format(CommandLineArgErrorMessage, argsValue);
            }
            return null;
        }

        protected virtual string InternalInitAsFile(string[] args)
        {
            var argsValue = GetParameterValue(args);

            if (argsValue == null)
            {
                //parameter is empty. It's ok if UI is going to be displayed
                FromCommandLineParameters = false;
                Value = null;
            }
            else if (CheckFile(argsValue))
            {
                Value = GetCanonicalFile(argsValue);
                FromCommandLineParameters = true;
            }
            else
            {
                return string.Format(CommandLineArgErrorMessage, argsValue);
            }
            return null;
        }

        protected string InternalInitAsString(string[] args)
        {
            var argsValue = GetParameterValue(args);

            // The flag is true here only when the prefix matched, so this catches a bare option
            // such as "/K:". The message is returned without formatting.
            if (string.IsNullOrEmpty(argsValue) && FromCommandLineParameters)
            {
                FromCommandLineParameters = false;
                return CommandLineArgErrorMessage;
            }
            // The option is absent, so Value is left unchanged.
            if(argsValue == null)
            {
                return null;
            }
            FromCommandLineParameters = true;
            Value = argsValue;
            return null;
        }
    }
}
