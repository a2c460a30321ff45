/*
 * Numbers the failure points stored in LogRecord.LogCode, grouped by thousands: database and query
 * errors from 1000, missing recipients, senders, groups or users and user state from 2000, and
 * license problems from 5000.
 */
namespace BridaNor
{
    /// <summary>
    /// Codes identifying the origin of a log or error
    /// </summary>
    public enum LogCodes
    {
        /// <summary>
        /// Zero is the enum default, so a LogRecord with no code set reads as NoError.
        /// </summary>
        NoError = 0,
        GeneralUnhandledException = 1000,
        ErrorGeneratingQuery = 1001,
        ErrorExecutingQueries = 1002,
        CouldNotOpenConnectionToSQLDatabase = 1003,
        CouldNotExecuteSQLQuery = 1004,
        CouldNotExecuteSQLStoredProcedure = 1005,
        RecipientIsNotFound = 2000,
        SenderIsNotFound = 2001,
        FileGroupIsNotFound = 2002,
        UserIsNotFound = 2003,
        UserIsNotActivated = 2004,
        UserAlreadyRegistered = 2005,
        /// <summary>
        /// Upload and file-read checks start here: offsets, sizes, paths, names, hashes and file
        /// ids.
        /// </summary>
        InvalidFileOffsetToUpload = 3000,
        FileOffsetOutOfFileSize = 3001,
        InvalidFilePath = 3002,
        InvalidFileName = 3003,
        FileDoesNotExist = 3004,
        InvalidSizeToUpload = 3005,
        InvalidFileHash = 3006,
        InvalidFileUuid = 3007,
        ReadFileError = 3008,
        LicenseIsNotAssigned = 5000,
        LicenseNotFound = 5001,
        LicenseHasExpired = 5002,
        LicenseExceeededMonthlyLimit = 5003,
        LicenseExceeededFileSizeLimit = 5004,
        LicenseTypeIsNotAssigned = 5005,
        LicenseTypeNotFound = 5006,
        LicenseAlreadyActivated = 5007,
        ClassificationNotAllowed = 6000,
        /// <summary>
        /// Default code used by ElviDexException when no other code is given.
        /// </summary>
        NativeError = 10000,
        /// <summary>
        /// NotImplemented sits at 20000, apart from every numbered group above.
        /// </summary>
        NotImplemented = 20000,
    }
}
