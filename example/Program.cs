/*
 * Prints each command-line argument as the error code of a failed Message, together with the
 * category derived from that code. It then builds a sign command, makes one signature entry from
 * it and wraps that entry in a signed event. Finally it prints the signer details and the
 * signature count.
 */
using System;
using System.Collections.Generic;
using Pegasus.Common.Contracts.BaseDefinitions;

namespace Example
{
    internal class SignCommand : UserCommand, ISignCommand
    {
        public Guid RecordId { get; set; }

        public string Signer { get; set; }

        public string Reason { get; set; }
    }

    internal class SignedEvent : Message, ISignedEvent
    {
        public Guid RecordId { get; set; }

        public Guid EventId { get; set; }

        public byte[] Signature { get; set; }

        public string Reason { get; set; }

        public DateTime SignedTime { get; set; }

        public List<SignatureEntry> Signatures { get; set; }
    }

    internal static class Program
    {
        private static void Main(string[] args)
        {
            foreach (var code in args)
            {
                // Every message is marked failed with the same text; only the code varies, and the
                // category printed next is derived from it, so 21005 prints MeasureEngineError.
                var message = new Message { IsSucceeded = false, ErrorCode = code, ErrorMessage = "Operation failed" };
                Console.WriteLine($"{message.ErrorCode}: IsSucceeded={message.IsSucceeded}, Category={message.ErrorInfo.ErrorCategory}");
            }

            var command = new SignCommand { RecordId = Guid.NewGuid(), Signer = "analyst", Reason = "Approved" };
            var entry = new SignatureEntry { Signer = command.Signer, Reason = command.Reason, SignAt = DateTime.UtcNow };
            // The event takes its reason and time from the entry, so SignedTime and the single
            // list item share one UtcNow reading.
            var signed = new SignedEvent
            {
                RecordId = command.RecordId,
                EventId = Guid.NewGuid(),
                Reason = entry.Reason,
                SignedTime = entry.SignAt,
                Signatures = new List<SignatureEntry> { entry }
            };

            // UserName is never assigned here; SignCommand inherits it from UserCommand.
            Console.WriteLine($"Sign command: UserName={command.UserName}, Signer={command.Signer}, Reason={command.Reason}");
            Console.WriteLine($"Signed event: {signed.Signatures.Count} signature(s)");
        }
    }
}
