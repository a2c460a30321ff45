using System;
using System.Collections.Generic;
using System.Reflection;

namespace BridaNor
{
    /// <summary>
    /// An ElviDex exception
    /// </summary>
    [Serializable]
    public class ElviDexException : Exception
    {
        /// <summary>
        /// Creates the exception with its code, inner exception and message, and builds its LogRecord.
        /// </summary>
        /// <param name="errorCode">The code naming the failure point</param>
        /// <param name="e">The exception that caused this one</param>
        /// <param name="userMessage">The message of the exception and its record</param>
        public ElviDexException(LogCodes errorCode, Exception e, string userMessage)
            : base(userMessage, e)
        {
            HasAnExceptionBeenTriggered = true;
            this.SetExceptionThrown(userMessage, e, errorCode);
        }

        /// <summary>
        /// Overload used when no inner exception exists, so Detail is left empty.
        /// </summary>
        private void SetExceptionThrown(string userMessage)
        {
            SetExceptionThrown(userMessage, null);
        }

        private void SetExceptionThrown(string userMessage, Exception e)
        {
            // Without an explicit code, failures are recorded as NativeError (10000).
            SetExceptionThrown(userMessage, e, LogCodes.NativeError);
        }

        /// <summary>
        /// Builds the LogRecord that goes with this exception from the code, machine name, assembly
        /// version and inner exception text.
        /// </summary>
        private void SetExceptionThrown(string userMessage, Exception e, LogCodes errorCode)
        {
            string detail;
            string buildVersion;

            Assembly currentAssembly = Assembly.GetExecutingAssembly();

            /* Set the build verison using assembly version information */
            Version v = currentAssembly.GetName().Version;
            // Version can be null, so the full assembly name is used as the build version instead.
            if (v != null)
                buildVersion = v.ToString();
            else
                buildVersion = currentAssembly.FullName;

            // Message and stack trace are joined with no separator between them.
            if(e != null)
            {
                /* Detail contains the exception message and stack trace */
                detail = e.Message + e.StackTrace;
            }
            else
            {
                // Empty rather than null, so readers of Detail never need a null check for it.
                detail = string.Empty;
            }

            // Each call replaces any earlier record, so only the last one is kept.
            this.ExceptionLogRecord = new LogRecord()
            {
                LogCode = errorCode,
                Server = Environment.MachineName,
                BuildVersion = buildVersion,
                Detail = detail,
                UserMessage = userMessage
            };

        }

        /// <summary>
        /// Gets or set LogRecord instance associated with the exception.
        /// </summary>
        public LogRecord? ExceptionLogRecord {get;set;}

        /// <summary>
        /// Gets flag indicating if an exception has ever been thrown.
        /// </summary>
        public static bool HasAnExceptionBeenTriggered;

        /// <summary>
        /// Gets users custom subsitution parameters.
        /// </summary>
        public IDictionary <string, string> UserResponseSubstitutionParameters { get; set; }
    }
}
