using System;

namespace EecOne.Common.Exceptions
{
    /// <summary>
    /// Thrown when no Excel application is found.
    /// </summary>
    public class ExcelNotFoundException : Exception
    {
    }
}
