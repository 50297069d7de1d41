using System;

namespace PCom
{
    /// <summary>
    /// Event arguments class for error reporting on events
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the error code as given; no check is made against the defined values.
        /// </summary>
        private ErrorByteValue myVar;
        /// <summary>
        /// Returns the Error code for a PCI error
        /// </summary>
        public ErrorByteValue ErrorCode
        {
            get { return myVar; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="b"></param>
        public ErrorEventArgs(byte b) : this((ErrorByteValue)b)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="e">Error code</param>
        public ErrorEventArgs(ErrorByteValue e)
        {
            myVar = e;
        }
    }
}
