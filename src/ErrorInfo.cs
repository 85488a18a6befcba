namespace Pegasus.Common.Contracts.BaseDefinitions
{
    /// <summary>
    /// Define the error category by error code
    /// </summary>
    public enum ErrorCategory
    {
        /// <summary>
        /// No error
        /// </summary>
        None = 0,

        /// <summary>
        /// Data engine error
        /// </summary>
        DataEngineError = 1,

        /// <summary>
        /// Analysis engine error
        /// </summary>
        AnalysisEngineError = 2,

        /// <summary>
        /// Instrument engine error
        /// </summary>
        InstrumentEngineError = 3,

        /// <summary>
        /// Measure engine error
        /// </summary>
        MeasureEngineError = 4
    }

    /// <summary>
    /// Define the error information
    /// </summary>
    public class ErrorInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorInfo"/> class
        /// </summary>
        public ErrorInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorInfo"/> class
        /// </summary>
        /// <param name="errorCode">Error code</param>
        /// <param name="errorMessage">Error message</param>
        public ErrorInfo(string errorCode, string errorMessage)
            : this(errorCode, errorMessage, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorInfo"/> class
        /// </summary>
        /// <param name="errorCode">Error code</param>
        /// <param name="errorMessage">Error message</param>
        /// <param name="description">Error description</param>
        public ErrorInfo(string errorCode, string errorMessage, string description)
        {
            // Values are stored as given, with no null or format check, so ErrorCategory depends
            // only on what the caller passes.
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
            Description = description;
        }

        /// <summary>
        /// Get or set the error code
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// Get the error category by error code
        /// </summary>
        public ErrorCategory ErrorCategory
        {
            // Only the first two characters are checked. For example "21005" maps to
            // MeasureEngineError and "24000" to None, so a code length of five is not enforced
            // here.
            get
            {
                // Null and empty codes both map to None, so a message whose code was cleared reads
                // as error-free by category.
                if (string.IsNullOrEmpty(ErrorCode))
                {
                    return ErrorCategory.None;
                }

                // The checks are disjoint two-character prefixes, so their order does not change
                // the result. A new engine prefix needs its own branch, or it falls through to
                // None.
                if (ErrorCode.StartsWith("20"))
                {
                    return ErrorCategory.InstrumentEngineError;
                }

                if (ErrorCode.StartsWith("21"))
                {
                    return ErrorCategory.MeasureEngineError;
                }

                if (ErrorCode.StartsWith("22"))
                {
                    return ErrorCategory.DataEngineError;
                }

                if (ErrorCode.StartsWith("23"))
                {
                    return ErrorCategory.AnalysisEngineError;
                }

                // Any code outside the 20 to 23 prefixes maps to None, including the default
                // "00000" set by Message.
                return ErrorCategory.None;
            }
        }

        /// <summary>
        /// Get or set the error message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Get or set the detail error message for hardware error
        /// </summary>
        public string DetailErrorMessage { get; set; }

        /// <summary>
        /// Get or set the error description
        /// </summary>
        public string Description { get; set; }
    }
}
