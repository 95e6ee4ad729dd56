/*
 * Holds the settings as a tree of objects: a SettingsType whose properties are sections, each
 * grouping settings that carry a Default and a Value. Property initializers create every section
 * and setting, so a new object has no null parts. SetDefaultsAsValuses walks that tree by
 * reflection, and CloneObject copies it by serializing it to XML and reading it back.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace EecOne.Common.Settings
{
    /// <summary>
    /// The application settings, as the settings file holds them.
    /// </summary>
    public class ApplicationSettingsType : ICloneable<ApplicationSettingsType>
    {
        public SettingsType Settings { get; set; } = new SettingsType();

        /// <summary>
        /// Sets the value of every setting to its default.
        /// </summary>
        public void SetDefaultsAsValuses()
        {
            // Each public property of SettingsType is treated as a section, including
            // RecentProjects and JustCreated; every section must be non-null, because GetType is
            // called on its value.
            foreach (var section in Settings.GetType().GetProperties().Select(property => property.GetValue(Settings)))
            {
                // The filter looks at the declared property type, so only settings such as
                // StringTypeWithDefault are reset. The properties of List<string> (Count, Capacity
                // and its string indexer) and of the boxed bool never match, which leaves
                // RecentProjects and JustCreated unchanged. Each matching setting must also be
                // non-null when it is cast and called.
                foreach (var setting in section.GetType().GetProperties()
                    .Where(property => typeof(ISetSettingAsDefault).IsAssignableFrom(property.PropertyType)))
                {
                    ((ISetSettingAsDefault)setting.GetValue(section)).SetAsDefault();
                }
            }
        }

        /// <summary>
        /// Clones the settings, through the serializer of the settings file.
        /// </summary>
        public ApplicationSettingsType CloneObject()
        {
            // The serialize-then-deserialize round trip yields a new object graph that shares no
            // references with this one; only what XmlSerializer writes, the public read/write
            // properties, is carried over.
            var serializer = new XmlSerializer(typeof(ApplicationSettingsType));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, this);
                // Without rewinding, Deserialize would start reading at the end of the stream and
                // find no XML.
                stream.Position = 0;
                return (ApplicationSettingsType)serializer.Deserialize(stream);
            }
        }
    }

    /// <summary>
    /// Every property here is read as a section by SetDefaultsAsValuses, so a new property must be
    /// non-null, and its settings must implement ISetSettingAsDefault if they are to be reset.
    /// </summary>
    public class SettingsType
    {
        public GeneralSettingsType General { get; set; } = new GeneralSettingsType();

        public TypicalSettingsType Typical { get; set; } = new TypicalSettingsType();

        public ProPanelSettingsType ProPanel { get; set; } = new ProPanelSettingsType();

        public TranslateSettingsType Translate { get; set; } = new TranslateSettingsType();

        public DirectoriesSettingsType Directories { get; set; } = new DirectoriesSettingsType();

        public QuadatoSettingsType Quadato { get; set; } = new QuadatoSettingsType();

        public ProjectStructureColumnVisibilityType ProjectStructureColumnVisibility { get; set; } = new ProjectStructureColumnVisibilityType();

        /// <summary>
        /// Not a setting with a default, so resetting the values to their defaults keeps the recent
        /// project list.
        /// </summary>
        public List<string> RecentProjects { get; set; } = new List<string>();

        public bool JustCreated { get; set; }
    }

    public class GeneralSettingsType
    {
        /// <summary>
        /// Language is the only setting whose Default is given in code. For example, after
        /// SetDefaultsAsValuses its Value is "en-US" unless the loaded file supplied another
        /// default.
        /// </summary>
        public StringTypeWithDefault Language { get; set; } = new StringTypeWithDefault { Default = "en-US", Value = "en-US" };

        /// <summary>
        /// Starts with Default and Value both at LogLevel.none, the first enum member, until a
        /// loaded file sets them.
        /// </summary>
        public LogLevelTypeWithDefault LogLevel { get; set; } = new LogLevelTypeWithDefault();

        public BooleanTypeWithDefault ShowLog { get; set; } = new BooleanTypeWithDefault();

        public BooleanTypeWithDefault ScaleMacros { get; set; } = new BooleanTypeWithDefault();

        /// <summary>
        /// Starts with Default and Value at MeasuringUnit.Millimeter, the first enum member.
        /// </summary>
        public MeasuringUnitTypeWithDefault Unit { get; set; } = new MeasuringUnitTypeWithDefault();

        public BooleanTypeWithDefault BreakOnErrors { get; set; } = new BooleanTypeWithDefault();

        public StringTypeWithDefault DefaultTypicalTemplatePath { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault Version { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault FileName { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault ProgramDirectory { get; set; } = new StringTypeWithDefault();
    }

    public class TypicalSettingsType
    {
        public StringTypeWithDefault TypicalWorksheetIdentifier { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault FunctionGroupSeparator { get; set; } = new StringTypeWithDefault();

        /// <summary>
        /// Default and Value start at 0, so a reset gives 0 unless the loaded file supplies a
        /// default.
        /// </summary>
        public IntTypeWithDefault FirstUserDataRow { get; set; } = new IntTypeWithDefault();

        public StringTypeWithDefault FirstUserDataColumn { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault Ladder { get; set; } = new StringTypeWithDefault();
    }

    public class ProPanelSettingsType
    {
        public PlacementOptionsTypeWithDefault PlaceOptions { get; set; } = new PlacementOptionsTypeWithDefault();

        public IntTypeWithDefault FirstUserProPanelDataRow { get; set; } = new IntTypeWithDefault();

        public StringTypeWithDefault FirstUserProPanelDataColumn { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault ProPanelWorksheetIdentifier { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault LayoutSpaceColumnName { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault LayoutSpaceDescriptionColumnName { get; set; } = new StringTypeWithDefault();
    }

    public class TranslateSettingsType
    {
        /// <summary>
        /// Default and Value start at TranslationsDatabaseEnumType.DatabaseFile, the first enum
        /// member.
        /// </summary>
        public TranslationsDatabaseEnumTypeWithDefault DatabaseType { get; set; } = new TranslationsDatabaseEnumTypeWithDefault();

        public StringTypeWithDefault DatabaseName { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault SqlDatabaseServerName { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault SqlDatabaseName { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault SqlDatabaseUserName { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault SqlDatabaseUserPassword { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault SqlLogonType { get; set; } = new StringTypeWithDefault();
    }

    public class DirectoriesSettingsType
    {
        public StringTypeWithDefault Macros { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault Projects { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault Templates { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault Translation { get; set; } = new StringTypeWithDefault();

        public StringTypeWithDefault Parts { get; set; } = new StringTypeWithDefault();
    }

    public class QuadatoSettingsType
    {
        public StringTypeWithDefault PieightBinDirectory { get; set; } = new StringTypeWithDefault();
    }

    public class ProjectStructureColumnVisibilityType
    {
        public BooleanTypeWithDefault FunctionalAssignment { get; set; } = new BooleanTypeWithDefault();

        public BooleanTypeWithDefault HigherLevelFunction { get; set; } = new BooleanTypeWithDefault();

        public BooleanTypeWithDefault InstallationSite { get; set; } = new BooleanTypeWithDefault();

        public BooleanTypeWithDefault MountingLocation { get; set; } = new BooleanTypeWithDefault();

        public BooleanTypeWithDefault HigherLevelFunctionNumber { get; set; } = new BooleanTypeWithDefault();

        public BooleanTypeWithDefault DocumentType { get; set; } = new BooleanTypeWithDefault();

        public BooleanTypeWithDefault UserDefined { get; set; } = new BooleanTypeWithDefault();

        public BooleanTypeWithDefault PageName { get; set; } = new BooleanTypeWithDefault();
    }
}
