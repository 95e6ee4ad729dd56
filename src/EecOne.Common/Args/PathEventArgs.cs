/*
 * Event data carrying a path string, set by the constructor and writable later.
 */
using System;

namespace EecOne.Common.Args
{
    public class PathEventArgs : EventArgs
    {
        public string Path { get; set; }

        public PathEventArgs(string path)
        {
            Path = path;
        }
    }
}
