/*
 * Event data carrying one DateTime, fixed by the constructor because its setter is private.
 */
using System;

namespace EecOne.Common.Args
{
    public class DateTimeValueChangedArgs : EventArgs
    {
        public DateTime Value { get; private set; }

        public DateTimeValueChangedArgs(DateTime dateTime)
        {
            Value = dateTime;
        }
    }
}
