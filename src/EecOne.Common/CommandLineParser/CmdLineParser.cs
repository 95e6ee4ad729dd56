using System.Collections.Generic;
using Connector;

namespace EecOne.Common.CommandLineParser
{
    public class CmdLineParser
    {
        #region fields

        readonly List<string> _mProblems;
        readonly Dictionary<string, ICommandLineArguments> _commandLineArgsObjects =
           new Dictionary<string, ICommandLineArguments>
           {
              { "/P:",                  new ProjectCommandLineArgs() },
              { "/M:",                  new MacrosCommandLineArgs() },
              { "/DT:",                 new TypicalCommandLineArgs() },
              { "/Language:",           new LangCommandLineArgs() },
              { "/Log:",                new LogCommandLineArgs() },
              { "/LogLevel:",           new LogLevelCommandLineArgs() },
              { "/ShowLog:",            new ShowlogCommandLineArgs() },
              { "/Ladder:",             new LadderCommandLineArgs() },
              { "/MeasureUnit:",        new MeasureCommandLineArgs() },
              { "/ScalingMode:",        new ScalingCommandLineArgs() },
              { "/K:",                  new TagNameCommandLineArgs() },
              { "/BreakOnErrors:",      new BreakOnErrorCommandLineArgs() },
              { "/TypicalWorksheets:",  new TypicalWorksheetsCommandLineArgs() },
              { "/TargetXML:",          new TargetXMLCommandLineArgs() },
              { "/Overwrite:",          new OverwriteCommandLineArgs() },
              { "/Template:",           new TemplateCommandLineArgs() },
              { "/StorageLocation:",    new StorageLocationCommandLineArgs() },
              { "/ProjectName:",        new ProjectNameCommandLineArgs() }
           };

        #endregion

        #region constuctors/destructors

        public CmdLineParser(string[] args)
        {
            _mProblems = new List<string>(0);

            foreach (var pair in _commandLineArgsObjects)
            {
                var problem = pair.Value.Init(args);
                if (!string.IsNullOrEmpty(problem))
                {
                    _mProblems.Add(problem);
                }
            }
        }

        #endregion

        #region operations

        /// <summary>
        /// answers with Problem Messages for arguments which could not be parsed
        /// </summary>
        /// <param name="msg">message of the first problem-argument that was detected</param>
        /// <returns>true, when problems where detected</returns>
        public bool FoundProblems(out string msg)
        {
            if (_mProblems.Count > 0)
            {
                msg = _mProblems[0];
                return true;
            }
            msg = null;
            return false;
        }

        #endregion

        #region public properties
        /// <summary>
        /// The input Quadato project;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name of input Project</value>
        public string Project
        {
            get
            {
                return _commandLineArgsObjects["/P:"].Value;
            }
        }

        /// <summary>
        /// The input Quadato project;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name of input Project</value>
        public ICommandLineArguments ProjectObj
        {
            get
            {
                return _commandLineArgsObjects["/P:"];
            }
        }

        /// <summary>
        /// The macro directory;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name of input Macros</value>
        public string MacroDir
        {
            get
            {
                return _commandLineArgsObjects["/M:"].Value;
            }
        }

        /// <summary>
        /// The macro directory;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name of input Macros</value>
        public ICommandLineArguments MacroDirObj
        {
            get
            {
                return _commandLineArgsObjects["/M:"];
            }
        }

        /// <summary>
        /// The typical file;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name pf input Typicals</value>
        public string Typical
        {
            get
            {
                return _commandLineArgsObjects["/DT:"].Value;
            }
        }

        /// <summary>
        /// The typical file;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name pf input Typicals</value>
        public ICommandLineArguments TypicalObj
        {
            get
            {
                return _commandLineArgsObjects["/DT:"];
            }
        }

        /// <summary>
        /// Selects the ladder for typical generation.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name of the ladder to generate the typicals for</value>
        public string Ladder
        {
            get
            {
                return _commandLineArgsObjects["/Ladder:"].Value;
            }
        }

        /// <summary>
        /// The ladder;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name to generate the typicals for</value>
        public ICommandLineArguments LadderObj
        {
            get
            {
                return _commandLineArgsObjects["/Ladder:"];
            }
        }

        /// <summary>
        /// Selects the measure unit for visio functions.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name of the measure unit</value>
        public MeasuringUnit MeasureUnit
        {
            get
            {
                return ((MeasureCommandLineArgs)_commandLineArgsObjects["/MeasureUnit:"]).MeasureUnit;
            }
        }

        /// <summary>
        /// The measure unit;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name of the measure unit</value>
        public MeasureCommandLineArgs MeasureUnitObj
        {
            get
            {
                return (MeasureCommandLineArgs) _commandLineArgsObjects["/MeasureUnit:"];
            }
        }

        /// <summary>
        /// Whether scaling in visio functions should be used.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Do scaling?</value>
        public bool Scaling
        {
            get
            {
                return ((ScalingCommandLineArgs)_commandLineArgsObjects["/ScalingMode:"]).Scaling;
            }
        }

        /// <summary>
        /// The scaling;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Do scaling?</value>
        public ScalingCommandLineArgs ScalingObj
        {
            get
            {
                return (ScalingCommandLineArgs) _commandLineArgsObjects["/ScalingMode:"];
            }
        }

        /// <summary>
        /// Selects the language for labels.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name of the language</value>
        public string Language
        {
            get
            {
                return _commandLineArgsObjects["/Language:"].Value;
            }
        }

        /// <summary>
        /// The language;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>label language</value>
        public ICommandLineArguments LanguageObj
        {
            get
            {
                return _commandLineArgsObjects["/Language:"];
            }
        }


        /// <summary>
        /// Selects the log file location.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name of the log file path</value>
        public string LogFile
        {
            get
            {
                return _commandLineArgsObjects["/Log:"].Value;
            }
        }

        /// <summary>
        /// The log file location;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Name of the log file path</value>
        public ICommandLineArguments LogFileObj
        {
            get
            {
                return _commandLineArgsObjects["/Log:"];
            }
        }

        /// <summary>
        /// Selects the log level.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Log level</value>
        public LogLevel LogLevel 
        {
            get
            {
                return ((LogLevelCommandLineArgs)
                   _commandLineArgsObjects["/LogLevel:"])
                   .LogLevel;
            }
        }

        /// <summary>
        /// The log level;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Log level</value>
        public LogLevelCommandLineArgs LogLevelObj
        {
            get
            {
                return (LogLevelCommandLineArgs) _commandLineArgsObjects["/LogLevel:"];
            }
        }

        /// <summary>
        /// Should the showing of logfile be possible?
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Show log</value>
        public bool ShowLog 
        {
            get
            {
                return ((ShowlogCommandLineArgs)
                   _commandLineArgsObjects["/ShowLog:"])
                   .ShowLog;
            }
        }

        /// <summary>
        /// The show log option;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Show log</value>
        public ShowlogCommandLineArgs ShowLogObj
        {
            get
            {
                return (ShowlogCommandLineArgs) _commandLineArgsObjects["/ShowLog:"];
            }
        }

        /// <summary>
        /// The tag name for placed macros.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Tag name</value>
        public string TagName
        {
            get
            {
                return _commandLineArgsObjects["/K:"].Value;
            }
        }

        /// <summary>
        /// The tag name;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Tag name</value>
        public ICommandLineArguments TagNameObj
        {
            get
            {
                return _commandLineArgsObjects["/K:"];
            }
        }

        public bool BreakGenerationOnErrors 
        {
            get
            {
                return ((BreakOnErrorCommandLineArgs)
                   _commandLineArgsObjects["/BreakOnErrors:"])
                   .BreakGenerationOnErrors;
            }
        }

        /// <summary>
        /// Option to break on errors.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Break on errors</value>
        public BreakOnErrorCommandLineArgs BreakGenerationOnErrorsObj
        {
            get
            {
                return (BreakOnErrorCommandLineArgs) _commandLineArgsObjects["/BreakOnErrors:"];
            }
        }

        /// <summary>
        /// Names of typical worksheets instead of variables.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>string list of typical names</value>
        public List<string> TypicalNames
        {
            get
            {
                return ((TypicalWorksheetsCommandLineArgs)
                   _commandLineArgsObjects["/TypicalWorksheets:"])
                   .TypicalNames;
            }
        }

        /// <summary>
        /// Names of typical worksheets instead of variables.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>string list of typical names</value>
        public TypicalWorksheetsCommandLineArgs TypicalNamesObj
        {
            get
            {
                return (TypicalWorksheetsCommandLineArgs) _commandLineArgsObjects["/TypicalWorksheets:"];
            }
        }

        /// <summary>
        /// Xml data from generator outupt is saved here.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>string the exact location where file will be stored</value>
        public string TargetXmlPath
        {
            get
            {
                return _commandLineArgsObjects["/TargetXML:"].Value;
            }
        }

        /// <summary>
        /// Xml data from generator outupt is saved here.
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>string the exact location where file will be stored</value>
        public ICommandLineArguments TargetXmlPathObj
        {
            get
            {
                return _commandLineArgsObjects["/TargetXML:"];
            }
        }

        /// <summary>
        /// Overwrite simbols and modify exist ones
        /// </summary>
        /// <value>bool, if true exist simbols will be overwritten</value>
        public bool Overwrite 
        {
            get
            {
                return ((OverwriteCommandLineArgs)
                   _commandLineArgsObjects["/Overwrite:"])
                   .Overwrite;
            }
        }

        public OverwriteCommandLineArgs OverwriteObj
        {
            get
            {
                return (OverwriteCommandLineArgs) _commandLineArgsObjects["/Overwrite:"];
            }
        }

        /// <summary>
        /// The template file;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Template Xml</value>
        public string Template 
        {
            get
            {
                return _commandLineArgsObjects["/Template:"].Value;
            }
        }

        /// <summary>
        /// The template file;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        public TemplateCommandLineArgs TemplateObj
        {
            get
            {
                return (TemplateCommandLineArgs) _commandLineArgsObjects["/Template:"];
            }
        }

        /// <summary>
        /// Storage location for generated Xml data;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Storage location for generated Xml</value>
        public string StorageLocation 
        {
            get
            {
                return _commandLineArgsObjects["/StorageLocation:"].Value;
            }
        }

        /// <summary>
        /// Storage location for generated Xml data;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Storage location for generated Xml</value>
        public StorageLocationCommandLineArgs StorageLocationObj
        {
            get
            {
                return (StorageLocationCommandLineArgs) _commandLineArgsObjects["/StorageLocation:"];
            }
        }

        /// <summary>
        /// Project name;
        /// If this value isn't given, the user will be asked the value as before
        /// </summary>
        /// <value>Project name</value>
        public string ProjectName 
        {
            get
            {
                return _commandLineArgsObjects["/ProjectName:"].Value;
            }
        }

        public ProjectNameCommandLineArgs ProjectNameObj
        {
            get
            {
                return (ProjectNameCommandLineArgs) _commandLineArgsObjects["/ProjectName:"];
            }
        }
        #endregion
    }
}
