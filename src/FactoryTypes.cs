using System;
using System.Collections.Generic;

namespace Pegasus.Common.Contracts.BaseDefinitions
{
    /// <summary>
    /// Define the signature status
    /// </summary>
    public enum SignatureStatus
    {
        /// <summary>
        /// Signature is invalid
        /// </summary>
        Invalid = 0,
        /// <summary>
        /// Signature cannot be found
        /// </summary>
        NoDataFound,
        /// <summary>
        /// Data is not signed
        /// </summary>
        NotSigned,
        /// <summary>
        /// Signature is valid
        /// </summary>
        Valid
    }

    /// <summary>
    /// Define the ElectronicSignature
    /// </summary>
    public class ElectronicSignature
    {
        /// <summary>
        /// Get or set Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Get or set signature status
        /// </summary>
        public SignatureStatus Status { get; set; }

        /// <summary>
        /// Get or set signature list
        /// </summary>
        public List<SignatureEntry> Signatures { get; set; }

        /// <summary>
        /// Get or set the last signature
        /// </summary>
        public SignatureEntry LastSignature { get; set; }
    }

    /// <summary>
    /// Define the Signature
    /// </summary>
    public class SignatureEntry
    {
        /// <summary>
        /// Get or set the signature reason
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Get or set the signature name
        /// </summary>
        public string Signer { get; set; }

        /// <summary>
        /// Get or set the signature time
        /// </summary>
        public DateTime SignAt { get; set; }

        /// <summary>
        /// Get or set the singature is valid
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Get or set the hash bytes
        /// </summary>
        public byte[] HashBytes { get; set; }
    }

    /// <summary>
    /// Define the SignatureInfo
    /// </summary>
    public class SignatureInfo
    {
        /// <summary>
        /// Get or set the signature bytes
        /// </summary>
        public byte[] Signature { get; set; }

        /// <summary>
        /// Get or set the signature info
        /// </summary>
        public SignatureEntry Entry { get; set; }
    }
}
