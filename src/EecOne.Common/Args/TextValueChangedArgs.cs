/*
 * Event data carrying one string, set by the constructor and writable afterwards.
 */
namespace EecOne.Common.Args
{
    public class TextValueChangedArgs : System.EventArgs
    {
        public string Value { get; set; }

        public TextValueChangedArgs(string value)
        {
            Value = value;
        }
    }
}
