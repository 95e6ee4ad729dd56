/*
 * Event data with two booleans and a message; the constructor sets only Value, leaving Value1
 * false and CreationExceptionMessage null.
 */
using System;

namespace EecOne.Common.Args
{
    public class BooleansAndTextValueChangedArgs : EventArgs
    {
        public BooleansAndTextValueChangedArgs(bool value)
        {
            Value = value;
        }

        public bool Value { get; set; }

        public bool Value1 { get; set; }

        public string CreationExceptionMessage { get; set; }
    }
}
