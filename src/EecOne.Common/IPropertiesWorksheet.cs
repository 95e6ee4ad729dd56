/*
 * Worksheet contract for reading and displaying ProjectProperty lists, activating the sheet, and
 * flagging whether it already existed.
 */
using System.Collections.Generic;
using Connector;

namespace EecOne.Common
{
    public interface IPropertiesWorksheet
    {
        bool Existed { get; set; }

        List<ProjectProperty> GetProjectProperties();

        void DisplayProperties(List<ProjectProperty> properties);

        void Activate();
    }
}
