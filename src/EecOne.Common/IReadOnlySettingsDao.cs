/*
 * Combines the column visibility, typical and Quadato settings contracts. It adds getters for
 * paths, worksheet layout positions, logging, measuring, the translation database and generation
 * options. Several members still have setters: Overwrite, Template, StorageLocation and
 * ProjectName here, plus every inherited IColumnsVisibility flag except PageName. Many names match
 * CmdLineParser properties.
 */
using Connector;
using EecOne.Common.Settings;

namespace EecOne.Common
{
    public interface IReadOnlySettingsDao : IColumnsVisibility, ITypicalSettings, IQuadatoSettings
    {
        /// <summary>
        /// Redeclares the inherited PieightBinDirectory as getter-only, which hides the base
        /// member. A variable typed as this interface sees only the getter, but implementers must
        /// still provide the IQuadatoSettings setter.
        /// </summary>
        string PieightBinDirectory { get; }

        string TypicalWorksheetIdentifier { get; }

        string MacroDirectory { get; }

        string Language { get; }

        int FirstUserDataRow { get; }

        string FirstUserDataColumn { get; }

        string LayoutSpaceColumnName { get; }

        string LayoutSpaceDescriptionColumnName { get; }

        PlacementOptions ProPanelPlacingOption { get; }

        int FirstUserProPanelDataRow { get; }

        string FirstUserProPanelDataColumn { get; }

        string ProPanelWorksheetIdentifier { get; }

        bool ShowLog { get; }

        LogLevel LogLevel { get; }

        MeasuringUnit MeasureUnit { get; }

        bool Overwrite { get; set; }

        string Template { get; set; }

        string StorageLocation { get; set; }

        string ProjectName { get; set; }

        string TranslationsDatabasePath { get; }

        TranslationsSqlDbConnectionParameters TranslationsSqlDatabaseData { get; }

        TranslationsDatabaseEnumType TranslationsDatabaseType { get; }

        string ExecutingAssemblyDirectory { get; }

        string ProjectsDirectory { get; }

        string Version { get;  }

        string FileName { get;  }

        string ProgramDirectory { get; }

        string DefaultTypicalTemplatePath { get; }

        string FunctionGroupSeparator { get; }

        bool ScalingMode { get; }

        string Ladder { get; }

        string TemplatesDirectory { get; }

        bool BreakGenerationOnErrors { get; }
    }
}
