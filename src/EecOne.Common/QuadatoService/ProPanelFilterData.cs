using System.Collections.Generic;
using Connector.ProPanelFilter;

namespace EecOne.Common.QuadatoService
{
    /// <summary>
    /// ProPanel filter data, providing both structure data and structure values.
    /// </summary>
    public class ProPanelFilterData
    {
        /// <summary>
        /// Gets the structures.
        /// </summary>
        public List<IProjectStructure> Structures { get; private set; }
        /// <summary>
        /// Gets the structure values.
        /// </summary>
        public Dictionary<ProjectStructure, IStructurefFilterProperty> StructureValues { get; private set; }

        /// <summary>
        /// Creates a new data instance pre-initialized with the structures and structure values.
        /// </summary>
        /// <param name="structures"> The list of structures.</param>
        /// <param name="structureValues">The dictionary containing the structure values.</param>
        public ProPanelFilterData(List<IProjectStructure> structures,
            Dictionary<ProjectStructure, IStructurefFilterProperty> structureValues)
        {
            Structures = structures;
            StructureValues = structureValues;
        }
    }
}
