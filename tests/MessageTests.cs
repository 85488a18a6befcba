/*
 * Checks the contract base types. A new Message reads as success, and its error fields stay in
 * step with ErrorInfo in both directions, except for the detail text. ErrorInfo picks a category
 * from the code's first two digits, and a UserCommand fills in the current account name by itself.
 */
using System;
using Pegasus.Common.Contracts.BaseDefinitions;
using Xunit;

namespace Pegasus.Common.Contracts.Tests
{
    public class MessageTests
    {
        private class SignCommand : UserCommand, ISignCommand
        {
            public Guid RecordId { get; set; }

            public string Signer { get; set; }

            public string Reason { get; set; }
        }

        [Fact]
        public void NewMessageStartsAsSuccess()
        {
            var message = new Message();

            Assert.True(message.IsSucceeded);
            Assert.Equal("00000", message.ErrorCode);
            Assert.Equal(string.Empty, message.ErrorMessage);
            // Assert.Empty fails on null, so the list is expected to exist and be empty from the
            // start.
            Assert.Empty(message.AddtionalErrorInfoList);
            Assert.Equal(ErrorCategory.None, message.ErrorInfo.ErrorCategory);
        }

        [Fact]
        public void FailureIsRecordedThroughErrorInfo()
        {
            var message = new Message { IsSucceeded = false, ErrorCode = "21005", ErrorMessage = "Lamp failed" };
            message.DetailErrorMessage = "Lamp current too low";

            Assert.Equal("21005", message.ErrorInfo.ErrorCode);
            Assert.Equal("Lamp failed", message.ErrorInfo.ErrorMessage);
            // Code and message reach ErrorInfo, but the detail text set on the message is expected
            // not to.
            Assert.Null(message.ErrorInfo.DetailErrorMessage);

            // Assigning a new ErrorInfo overwrites the message's code and text but is expected to
            // leave DetailErrorMessage as set above.
            message.ErrorInfo = new ErrorInfo("22000", "Disk full");

            Assert.Equal("22000", message.ErrorCode);
            Assert.Equal("Disk full", message.ErrorMessage);
            Assert.Equal("Lamp current too low", message.DetailErrorMessage);
        }

        [Theory]
        [InlineData("20001", ErrorCategory.InstrumentEngineError)]
        [InlineData("21005", ErrorCategory.MeasureEngineError)]
        [InlineData("22000", ErrorCategory.DataEngineError)]
        [InlineData("23010", ErrorCategory.AnalysisEngineError)]
        [InlineData("24000", ErrorCategory.None)]
        [InlineData(null, ErrorCategory.None)]
        [InlineData("", ErrorCategory.None)]
        public void ErrorCategoryFollowsTheFirstTwoDigits(string code, ErrorCategory expected)
        {
            // For example 21005 starts with 21 and maps to MeasureEngineError, while 24000, null
            // and empty codes fall back to None.
            Assert.Equal(expected, new ErrorInfo(code, "error").ErrorCategory);
        }

        [Fact]
        public void UserCommandCarriesTheSendersAccountName()
        {
            ISignCommand command = new SignCommand { RecordId = Guid.NewGuid(), Signer = "analyst", Reason = "Approved" };

            // UserName is never set on the command, yet it is expected to equal the account
            // running the test.
            Assert.Equal(Environment.UserName, ((IUserCommand)command).UserName);
            Assert.True(command.IsSucceeded);
        }
    }
}
