// Stand-in for Microsoft Excel, a host program that these machines lack, and for its interop
// assembly, which no package registry here serves. It holds only what ExcelProgram calls and
// behaves as Excel's COM class does on a machine where Excel is not installed.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The Excel application.
    /// </summary>
    public interface Application
    {
        string Version { get; }

        string Path { get; }

        void Quit();
    }

    /// <summary>
    /// The COM class of the Excel application.
    /// </summary>
    public class ApplicationClass : Application
    {
        private const int ClassNotRegistered = unchecked((int)0x80040154);

        public ApplicationClass()
        {
            throw new COMException("Class not registered", ClassNotRegistered);
        }

        public string Version { get; }

        public string Path { get; }

        public void Quit()
        {
        }
    }
}
