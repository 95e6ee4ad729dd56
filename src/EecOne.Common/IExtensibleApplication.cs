/*
 * Extends IApplication with an add-in list, the main window handle, a product code, add-in loading
 * that returns a boolean, and a VBA check.
 */
using System;
using System.Collections.Generic;
using EecOne.Common.Settings;

namespace EecOne.Common
{
    public interface IExtensibleApplication : IApplication
    {
        IList<IApplicationAddin> Addins { get; }

        IntPtr MainWindowHandle { get; }

        string ProductCode { get; }

        bool LoadAddin(IApplicationAddin addin);

        bool VbaIsInstalled();
    }
}
