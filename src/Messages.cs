using System;
using System.Collections.Generic;

namespace Pegasus.Common.Contracts.BaseDefinitions
{
    #region batch response message

    /// <summary>
    /// Define the batch data verified event
    /// </summary>
    public interface IBatchVerifiedEvent : IMessage
    {
        /// <summary>
        /// Get or set the electronic signatures
        /// </summary>
        IDictionary<Guid, ElectronicSignature> ElectronicSignatures { get; }
    }
    #endregion

    #region	batch signature message

    /// <summary>
    /// Define the batch verify command
    /// </summary>
    public interface IBatchVerifyCommand : IMessage
    {
        /// <summary>
        /// Get or set the record Ids
        /// </summary>
        IList<Guid> RecordIds { get; }
    }

    #endregion
    /// <summary>
    /// Define the message
    /// </summary>
    public interface IMessage
    {
        /// <summary>
        /// Get or set the correlation id
        /// </summary>
        Guid CorrelationId { get; }

        /// <summary>
        /// Get or set whether the operation completed successfully
        /// </summary>
        bool IsSucceeded { get; set; }

        /// <summary>
        /// Get or set the error information
        /// </summary>
        ErrorInfo ErrorInfo { get; set; }

        /// <summary>
        /// Get or set additional error information
        /// </summary>
        List<ErrorInfo> AddtionalErrorInfoList { get; set; }
    }

    /// <summary>
    /// Define the user sample command
    /// </summary>
    public interface ISampleUserCommand : IUserCommand
    {
        /// <summary>
        /// Get or set the Sample name
        /// </summary>
        string SampleName { get; }
    }

    #region Sign

    /// <summary>
    /// Define the Sign command
    /// </summary>
    public interface ISignCommand : IMessage
    {
        /// <summary>
        /// Get or set the record id
        /// </summary>
        Guid RecordId { get; }

        /// <summary>
        /// Get or set the signer
        /// </summary>
        string Signer { get; }

        /// <summary>
        /// GEt or set the reason
        /// </summary>
        string Reason { get; }
    }

    /// <summary>
    /// Define the signed Event
    /// </summary>
    public interface ISignedEvent : IMessage
    {
        /// <summary>
        /// Get or set the record id
        /// </summary>
        Guid RecordId { get; }

        /// <summary>
        /// Get or set the event id
        /// </summary>
        Guid EventId { get; }

        /// <summary>
        /// Get or set the signature
        /// </summary>
        byte[] Signature { get; }

        /// <summary>
        /// GEt or set the reason
        /// </summary>
        string Reason { get; set; }

        /// <summary>
        /// Get or set the signed time
        /// </summary>
        DateTime SignedTime { get; }

        /// <summary>
        /// Get or set the signatures
        /// </summary>
        List<SignatureEntry> Signatures { get; set; }
    }
    #endregion

    /// <summary>
    /// Define the user command
    /// </summary>
    public interface IUserCommand : IMessage
    {
        /// <summary>
        /// Get or set user name
        /// </summary>
        string UserName { get; }
    }
    #region verification

    /// <summary>
    /// Define the data verified event
    /// </summary>
    public interface IVerifiedEvent : IMessage
    {
        /// <summary>
        /// Get the record Id
        /// </summary>
        Guid RecordId { get; }

        /// <summary>
        /// Get or set the electronic signature
        /// </summary>
        ElectronicSignature ElectronicSignature { get; }
    }

    /// <summary>
    /// Define the verify command
    /// </summary>
    public interface IVerifyCommand : IMessage
    {
        /// <summary>
        /// Get the record Id
        /// </summary>
        Guid RecordId { get; }
    }
    #endregion
}
