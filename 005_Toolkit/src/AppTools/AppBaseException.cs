/*
 * Exception type that logs its message through DebugOutput whenever it is constructed. The
 * format-string overloads build the message with String.Format first, and fall back to the raw
 * text if formatting throws.
 */
using System;
using System.Runtime.Serialization;
using Tools.Utilities;
using System.Windows.Forms;

namespace Toolkit.AppTools
{
    /// <summary>
    /// An application-wide exception class
    /// </summary>
    public class AppBaseException : ApplicationException
    {
        public AppBaseException(string msg) : base(msg)
        {
            // Logging failures are swallowed, so creating the exception never throws from here.
            try
            {
                DebugOutput.WriteLine(msg, 1);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Formats first, then chains to the single-message constructor, so the formatted text is
        /// what gets logged.
        /// </summary>
        public AppBaseException(string msg, params object[] formatParams) : this(FormatString(msg, formatParams))
        { }

        public AppBaseException(Exception e, string msg) : base(msg, e)
        {
            try
            {
                // Logs both the message and the inner exception's message, while base keeps e as
                // InnerException.
                DebugOutput.WriteLine("{0}\nInner Exception: {1}", 1, msg, e.Message);
            }
            catch (Exception)
            {
            }
        }
        public AppBaseException(Exception e, string msg, params object[] formatParams) : this(e, FormatString(msg, formatParams))
        { }

        private static string FormatString(string msg, params object[] formatParams)
        {
            string reMsg = string.Empty;
            try
            {
                reMsg = String.Format(msg, formatParams);
            }
            catch (Exception)
            {
                // A malformed format string leaves the message as written, e.g. "{0" stays "{0".
                reMsg = msg;
            }
            return reMsg;
        }

        /// <summary>
        /// Adds no state of its own and only defers to the base serialization.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
