/*
 * Exposes application settings as flat properties over one ApplicationSettingsType object. Most
 * properties read or write the Value of a nested setting under AppSettings.Settings, so a change
 * lands directly in that object and nothing is saved here. SetState replaces the whole object with
 * the one held by a memento, after which every settings-backed property reflects it. GetStateClone
 * hands the current object to a new memento. A few members keep their data outside AppSettings or
 * compute it, and SetState leaves those untouched.
 */
using EecOne.Common.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace EecOne.Common
{
    public class SettingsDao : ISettingsWithMemento
    {
        /// <summary>
        /// The single backing store. It is replaced as a whole by SetState, so nested objects taken
        /// from it earlier, such as the RecentProjects list, may no longer be the ones in use
        /// afterwards.
        /// </summary>
        private ApplicationSettingsType AppSettings { get; set; }

        /// <summary>
        /// Lives inside the settings object, so SetState also replaces this flag.
        /// </summary>
        public bool JustCreated
        {
            get { return AppSettings.Settings.JustCreated; }
            set { AppSettings.Settings.JustCreated = value; }
        }

        /// <summary>
        /// Keeps the object by reference. Every property dereferences AppSettings.Settings on each
        /// access, so the object and its sections must be non-null before any property is used.
        /// </summary>
        public SettingsDao(ApplicationSettingsType settings)
        {
            AppSettings = settings;
        }

        /// <summary>
        /// Only AppSettings changes here; ProjectName, Overwrite, Template and StorageLocation keep
        /// their values.
        /// </summary>
        public void SetState(Memento<ApplicationSettingsType> memento)
        {
            AppSettings = memento.GetSavedState();
        }

        /// <summary>
        /// Passes the current AppSettings to a new Memento, the counterpart read back by SetState.
        /// </summary>
        public Memento<ApplicationSettingsType> GetStateClone()
        {
            return new Memento<ApplicationSettingsType>(this.AppSettings);
        }

        /// <summary>
        /// Backed by the DatabaseName setting of the Translate section.
        /// </summary>
        public string TranslationsDatabasePath
        {
            get { return AppSettings.Settings.Translate.DatabaseName.Value; }
            set { AppSettings.Settings.Translate.DatabaseName.Value = value; }
        }

        public TranslationsSqlDbConnectionParameters TranslationsSqlDatabaseData
        {
            // Builds a new parameters object on every read. Changing the returned object does not
            // alter settings until it is assigned back through the setter.
            get
            {
                return new TranslationsSqlDbConnectionParameters(
                    this.AppSettings.Settings.Translate.SqlDatabaseServerName.Value,
                    this.AppSettings.Settings.Translate.SqlDatabaseName.Value,
                    this.AppSettings.Settings.Translate.SqlDatabaseUserName.Value,
                    this.AppSettings.Settings.Translate.SqlDatabaseUserPassword.Value,
                    this.AppSettings.Settings.Translate.SqlLogonType.Value);
            }
            // Copies the five fields into the Translate section. The password is stored from
            // EncryptedPassword, and the getter passes it back as the fourth constructor argument.
            // A null value throws on the first field access, before anything is written.
            set
            {
                this.AppSettings.Settings.Translate.SqlDatabaseServerName.Value = value.Server;
                this.AppSettings.Settings.Translate.SqlDatabaseName.Value = value.Database;
                this.AppSettings.Settings.Translate.SqlDatabaseUserName.Value = value.User;
                this.AppSettings.Settings.Translate.SqlDatabaseUserPassword.Value = value.EncryptedPassword;
                this.AppSettings.Settings.Translate.SqlLogonType.Value = value.LogonType;
            }
        }

        /// <summary>
        /// Also stored in the Translate section, next to the path and SQL connection fields.
        /// </summary>
        public TranslationsDatabaseEnumType TranslationsDatabaseType
        {
            get { return AppSettings.Settings.Translate.DatabaseType.Value; }
            set { AppSettings.Settings.Translate.DatabaseType.Value = value; }
        }

        /// <summary>
        /// Worksheet identifier, separator, first data row and column, and Ladder all belong to the
        /// Typical section.
        /// </summary>
        public string TypicalWorksheetIdentifier
        {
            get { return AppSettings.Settings.Typical.TypicalWorksheetIdentifier.Value; }
            set { AppSettings.Settings.Typical.TypicalWorksheetIdentifier.Value = value; }
        }

        /// <summary>
        /// MacroDirectory comes from the Directories section, while the template path below comes
        /// from General.
        /// </summary>
        public string MacroDirectory
        {
            get { return AppSettings.Settings.Directories.Macros.Value; }
            set { AppSettings.Settings.Directories.Macros.Value = value; }
        }

        public string DefaultTypicalTemplatePath
        {
            get { return AppSettings.Settings.General.DefaultTypicalTemplatePath.Value; }
            set { AppSettings.Settings.General.DefaultTypicalTemplatePath.Value = value; }
        }

        public string FunctionGroupSeparator
        {
            set { AppSettings.Settings.Typical.FunctionGroupSeparator.Value = value; }
            get { return AppSettings.Settings.Typical.FunctionGroupSeparator.Value; }
        }

        /// <summary>
        /// Returns the list held in settings itself, not a copy. Adding or removing entries edits
        /// the settings directly.
        /// </summary>
        public List<string> RecentProjects
        {
            get
            {
                return AppSettings.Settings.RecentProjects;
            }
        }

        /// <summary>
        /// Backed by the ProPanel section's PlaceOptions setting.
        /// </summary>
        public PlacementOptions ProPanelPlacingOption
        {
            get { return this.AppSettings.Settings.ProPanel.PlaceOptions.Value; }
            set { this.AppSettings.Settings.ProPanel.PlaceOptions.Value = value; }
        }

        /// <summary>
        /// Typical and ProPanel keep separate first-row and first-column values; this row and
        /// FirstUserDataColumn are the Typical pair.
        /// </summary>
        public int FirstUserDataRow
        {
            get
            {
                return AppSettings.Settings.Typical.FirstUserDataRow.Value;
            }
            set
            {
                AppSettings.Settings.Typical.FirstUserDataRow.Value = value;
            }
        }

        /// <summary>
        /// This row and FirstUserProPanelDataColumn are the ProPanel pair, independent of the
        /// Typical values.
        /// </summary>
        public int FirstUserProPanelDataRow
        {
            get
            {
                return AppSettings.Settings.ProPanel.FirstUserProPanelDataRow.Value;
            }
            set
            {
                AppSettings.Settings.ProPanel.FirstUserProPanelDataRow.Value = value;
            }
        }

        public string FirstUserDataColumn
        {
            get
            {
                return AppSettings.Settings.Typical.FirstUserDataColumn.Value;
            }
            set
            {
                AppSettings.Settings.Typical.FirstUserDataColumn.Value = value;
            }
        }

        public string FirstUserProPanelDataColumn
        {
            get
            {
                return AppSettings.Settings.ProPanel.FirstUserProPanelDataColumn.Value;
            }
            set
            {
                AppSettings.Settings.ProPanel.FirstUserProPanelDataColumn.Value = value;
            }
        }

        public string ProPanelWorksheetIdentifier
        {
            get
            {
                return AppSettings.Settings.ProPanel.ProPanelWorksheetIdentifier.Value;
            }
            set
            {
                AppSettings.Settings.ProPanel.ProPanelWorksheetIdentifier.Value = value;
            }
        }

        /// <summary>
        /// The public name differs from the stored one: this maps to General.ScaleMacros.
        /// </summary>
        public bool ScalingMode
        {
            get
            {
                return this.AppSettings.Settings.General.ScaleMacros.Value;
            }
            set
            {
                this.AppSettings.Settings.General.ScaleMacros.Value = value;
            }
        }

        /// <summary>
        /// Measuring unit, log level, language and ShowLog are all stored in the General section.
        /// </summary>
        public Connector.MeasuringUnit MeasureUnit
        {
            get
            {
                return this.AppSettings.Settings.General.Unit.Value;
            }
            set
            {
                this.AppSettings.Settings.General.Unit.Value = value;
            }
        }

        public Connector.LogLevel LogLevel
        {
            get
            {
                return AppSettings.Settings.General.LogLevel.Value;
            }
            set
            {
                AppSettings.Settings.General.LogLevel.Value = value;
            }
        }

        public string Language
        {
            get
            {
                return this.AppSettings.Settings.General.Language.Value;
            }
            set
            {
                this.AppSettings.Settings.General.Language.Value = value;
            }
        }

        public string Ladder
        {
            get
            {
                return this.AppSettings.Settings.Typical.Ladder.Value;
            }
            set
            {
                this.AppSettings.Settings.Typical.Ladder.Value = value;
            }
        }

        public bool ShowLog
        {
            get
            {
                return this.AppSettings.Settings.General.ShowLog.Value;
            }
            set
            {
                this.AppSettings.Settings.General.ShowLog.Value = value;
            }
        }

        /// <summary>
        /// Both layout space column names belong to the ProPanel section.
        /// </summary>
        public string LayoutSpaceColumnName
        {
            get
            {
                return this.AppSettings.Settings.ProPanel.LayoutSpaceColumnName.Value;
            }
            set
            {
                this.AppSettings.Settings.ProPanel.LayoutSpaceColumnName.Value = value;
            }
        }

        public string LayoutSpaceDescriptionColumnName
        {
            get
            {
                return this.AppSettings.Settings.ProPanel.LayoutSpaceDescriptionColumnName.Value;
            }
            set
            {
                this.AppSettings.Settings.ProPanel.LayoutSpaceDescriptionColumnName.Value = value;
            }
        }

        /// <summary>
        /// Computed on every read rather than stored. The CodeBase URI of the executing assembly is
        /// turned into a local path and its directory is returned, so SetState has no effect on it.
        /// </summary>
        public string ExecutingAssemblyDirectory => Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);

        /// <summary>
        /// Backed by the Quadato section of the settings.
        /// </summary>
        public string PieightBinDirectory
        {
            get
            {
                return AppSettings.Settings.Quadato.PieightBinDirectory.Value;
            }
            set
            {
                AppSettings.Settings.Quadato.PieightBinDirectory.Value = value;
            }
        }

        /// <summary>
        /// Version, FileName and ProgramDirectory sit in the General section with the user options,
        /// so SetState replaces them too.
        /// </summary>
        public string Version
        {
            get
            {
                return AppSettings.Settings.General.Version.Value;
            }
            set
            {
                AppSettings.Settings.General.Version.Value = value;
            }
        }

        public string FileName
        {
            get
            {
                return AppSettings.Settings.General.FileName.Value;
            }
            set
            {
                AppSettings.Settings.General.FileName.Value = value;
            }
        }

        public string ProgramDirectory
        {
            get
            {
                return AppSettings.Settings.General.ProgramDirectory.Value;
            }
            set
            {
                AppSettings.Settings.General.ProgramDirectory.Value = value;
            }
        }

        /// <summary>
        /// Projects, Templates, Translation and Parts paths come from the Directories section, like
        /// MacroDirectory.
        /// </summary>
        public string ProjectsDirectory
        {
            get
            {
                return AppSettings.Settings.Directories.Projects.Value;
            }
            set
            {
                AppSettings.Settings.Directories.Projects.Value = value;
            }
        }

        public string TemplatesDirectory
        {
            get
            {
                return AppSettings.Settings.Directories.Templates.Value;
            }
            set
            {
                AppSettings.Settings.Directories.Templates.Value = value;
            }
        }

        /// <summary>
        /// Maps to General.BreakOnErrors under a different public name.
        /// </summary>
        public bool BreakGenerationOnErrors
        {
            get
            {
                return AppSettings.Settings.General.BreakOnErrors.Value;
            }
            set
            {
                AppSettings.Settings.General.BreakOnErrors.Value = value;
            }
        }

        public string TranslationDirectory
        {
            get
            {
                return AppSettings.Settings.Directories.Translation.Value;
            }
            set
            {
                AppSettings.Settings.Directories.Translation.Value = value;
            }
        }

        public string PartsDirectory
        {
            get
            {
                return AppSettings.Settings.Directories.Parts.Value;
            }
            set
            {
                AppSettings.Settings.Directories.Parts.Value = value;
            }
        }

        /// <summary>
        /// This flag and the next six come from the ProjectStructureColumnVisibility section, and
        /// each is read and written independently.
        /// </summary>
        public bool FunctionalAssignment
        {
            get
            {
                return AppSettings.Settings.ProjectStructureColumnVisibility.FunctionalAssignment.Value;
            }
            set
            {
                AppSettings.Settings.ProjectStructureColumnVisibility.FunctionalAssignment.Value = value;
            }
        }

        public bool HigherLevelFunction
        {
            get
            {
                return AppSettings.Settings.ProjectStructureColumnVisibility.HigherLevelFunction.Value;
            }
            set
            {
                AppSettings.Settings.ProjectStructureColumnVisibility.HigherLevelFunction.Value = value;
            }
        }

        public bool InstallationSite
        {
            get
            {
                return AppSettings.Settings.ProjectStructureColumnVisibility.InstallationSite.Value;
            }
            set
            {
                AppSettings.Settings.ProjectStructureColumnVisibility.InstallationSite.Value = value;
            }
        }

        public bool MountingLocation
        {
            get
            {
                return AppSettings.Settings.ProjectStructureColumnVisibility.MountingLocation.Value;
            }
            set
            {
                AppSettings.Settings.ProjectStructureColumnVisibility.MountingLocation.Value = value;
            }
        }

        public bool HigherLevelFunctionNumber
        {
            get
            {
                return AppSettings.Settings.ProjectStructureColumnVisibility.HigherLevelFunctionNumber.Value;
            }
            set
            {
                AppSettings.Settings.ProjectStructureColumnVisibility.HigherLevelFunctionNumber.Value = value;
            }
        }

        public bool DocumentType
        {
            get
            {
                return AppSettings.Settings.ProjectStructureColumnVisibility.DocumentType.Value;
            }
            set
            {
                AppSettings.Settings.ProjectStructureColumnVisibility.DocumentType.Value = value;
            }
        }

        public bool UserDefined
        {
            get
            {
                return AppSettings.Settings.ProjectStructureColumnVisibility.UserDefined.Value;
            }
            set
            {
                AppSettings.Settings.ProjectStructureColumnVisibility.UserDefined.Value = value;
            }
        }

        /// <summary>
        /// These four are plain auto-properties kept on this object, not in AppSettings. They start
        /// as null or false and survive SetState.
        /// </summary>
        public string ProjectName { get; set; }
        public bool Overwrite { get; set; }
        public string Template { get; set; }
        public string StorageLocation { get; set; }

        /// <summary>
        /// Read-only here: unlike the other column flags in the same section, PageName has no
        /// setter.
        /// </summary>
        public bool PageName
        {
            get
            {
                return AppSettings.Settings.ProjectStructureColumnVisibility.PageName.Value;
            }
        }
    }
}
