using System.Diagnostics;

namespace BridaNor
{
    /// <summary>
    /// One log entry, either built from a ElviDexException or written directly by a logging
    /// service. Server and BuildVersion identify the machine and assembly build that produced the
    /// entry, and LogCode names the failure point. UserMessage, Service, SourceName and EventData
    /// are nullable and may be left unset. EventType takes the System.Diagnostics TraceEventType
    /// values, such as Error, Warning or Information.
    /// </summary>
    public class LogRecord : IEntity
    {
        /// <summary>
        /// Gets the identifier of the log.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets a code indicating where this log originated from, used to pinpoint where the error has occurred.
        /// </summary>
        public LogCodes LogCode { get; set; }

        /// <summary>
        /// Gets server name that originated the log.
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        /// Gets version build of server that originated the log.
        /// </summary>
        public string BuildVersion { get; set; }

        /// <summary>
        /// Gets source of the log. Typically, this is the instance
        /// of GoCrypException associated with the log event.
        /// </summary>
        public string Detail { get; set; }

        /// <summary>
        /// Gets make message to be displayed to the user.
        /// </summary>
        public string? UserMessage { get; set; }

        /// <summary>
        /// Gets the name of the logging service where the log originated.
        /// </summary>
        public string? Service { get; set; }

        /// <summary>
        /// Gets the trace event type e.g Error, information,verbose and more.
        /// </summary>
        public TraceEventType EventType { get; set; }

        /// <summary>
        /// Gets the source or method name where the log occured.
        /// This identifier might be written in the following form
        /// Classname-MethodName.
        /// </summary>
        public string? SourceName { get; set; }

        /// <summary>
        /// Gets additional data associated with the event.
        /// </summary>
        public string? EventData { get; set; }
    }
}
