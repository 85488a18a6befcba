using System;
using System.Collections.Generic;

namespace Pegasus.Common.Contracts.BaseDefinitions
{
    /// <summary>
    /// Define the message
    /// </summary>
    public class Message : IMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Message"/> class
        /// </summary>
        public Message()
        {
            // New messages start as succeeded with code "00000", so a failure has to clear
            // IsSucceeded explicitly.
            IsSucceeded = true;
            AddtionalErrorInfoList = new List<ErrorInfo>();
            // ErrorInfo must be non-null, because ErrorCode and ErrorMessage dereference it.
            // Replacing it with null makes those accessors throw NullReferenceException.
            ErrorInfo = new ErrorInfo
            {
                ErrorCode = "00000",
                ErrorMessage = string.Empty,
                Description = string.Empty
            };
        }

        /// <summary>
        /// Get correlation id
        /// </summary>
        public Guid CorrelationId { get; set; }

        /// <summary>
        /// Get or set whether the operation completed successfully
        /// </summary>
        public bool IsSucceeded { get; set; }

        /// <summary>
        /// Get or set the error code
        /// </summary>
        public string ErrorCode
        {
            // This reads through to ErrorInfo, so assigning a new ErrorInfo also changes
            // ErrorCode.
            get => ErrorInfo.ErrorCode;
            set => ErrorInfo.ErrorCode = value;
        }

        /// <summary>
        /// Get or set the error message
        /// </summary>
        public string ErrorMessage
        {
            // This shares storage with ErrorInfo.ErrorMessage. DetailErrorMessage, by contrast, is
            // separate from ErrorInfo.DetailErrorMessage.
            get => ErrorInfo.ErrorMessage;
            set => ErrorInfo.ErrorMessage = value;
        }

        /// <summary>
        /// Get or set the detail error message for hardware error
        /// </summary>
        public string DetailErrorMessage { get; set; }

        /// <summary>
        /// Get or set error information
        /// </summary>
        public ErrorInfo ErrorInfo { get; set; }

        /// <summary>
        /// Get or set additional error information
        /// </summary>
        public List<ErrorInfo> AddtionalErrorInfoList { get; set; }
    }

    /// <summary>
    /// Define the user command
    /// </summary>
    public abstract class UserCommand : Message, IUserCommand
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserCommand"/> class
        /// </summary>
        protected UserCommand()
        {
            // The process's account name is captured at construction, so the sender's value is
            // kept unless it is overwritten later.
            UserName = Environment.UserName;
        }

        /// <summary>
        /// Get or set user name
        /// </summary>
        public string UserName { get; set; }
    }
}
