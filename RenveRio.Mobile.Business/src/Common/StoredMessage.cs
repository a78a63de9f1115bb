/*
 * Pairs a message hash, fixed at construction, with a timestamp that can be changed later.
 */
using System;

namespace RenveRio.Mobile.Business.Common
{
    public class StoredMessage
    {
        public string Hash { get; }

        public DateTimeOffset TimeStamp { get; set; }

        public StoredMessage(string hash, DateTimeOffset timestamp)
        {
            Hash = hash;
            TimeStamp = timestamp;
        }
    }
}
