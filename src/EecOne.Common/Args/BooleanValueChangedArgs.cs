/*
 * Event data carrying one boolean, set by the constructor and still writable afterwards.
 */
namespace EecOne.Common.Args
{
    public class BooleanValueChangedArgs : System.EventArgs
    {
        public BooleanValueChangedArgs(bool value)
        {
            Value = value;
        }

        public bool Value { get; set; }
    }
}
