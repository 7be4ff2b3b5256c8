// Stand-in for Google.Apis.Gmail.v1 (sending only) and Google.Apis.Storage.v1 (the service object), written from
// the callers in 004: a sent message is decoded from its base64url Raw text and lands as
// <data>/gmail/sent/<id>.eml; Gmail answers with the message's id and its label SENT.
using System;
using System.Collections.Generic;
using System.IO;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Requests;
using Google.Apis.Services;

namespace Google.Apis.Gmail.v1.Data
{
    public class Message
    {
        public string Id { get; set; }
        public string ThreadId { get; set; }
        public string Raw { get; set; }
        public IList<string> LabelIds { get; set; }
    }
}

namespace Google.Apis.Gmail.v1
{
    public class GmailService : BaseClientService
    {
        public GmailService(Initializer initializer) : base(initializer) { Users = new UsersResource(); }
        public UsersResource Users { get; }
        public static class Scope { public const string GmailSend = "https://www.googleapis.com/auth/gmail.send"; }
    }

    public class UsersResource
    {
        public MessagesResource Messages { get; } = new MessagesResource();
        public class MessagesResource
        {
            /// <summary>
            /// userId is ignored here, unlike Gmail, which checks it against the authorized
            /// account.
            /// </summary>
            public ClientServiceRequest<Message> Send(Message body, string userId) => new ClientServiceRequest<Message>
            {
                Run = () =>
                {
                    if (string.IsNullOrEmpty(body.Raw)) throw LocalData.BadRequest("'raw' RFC822 payload message string or uploading message via /upload/* URL required");
                    string base64 = body.Raw.Replace('-', '+').Replace('_', '/');
                    byte[] eml;
                    try { eml = Convert.FromBase64String(base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=')); }
                    catch (FormatException) { throw LocalData.BadRequest("Invalid value for ByteString: " + body.Raw); }
                    string id = LocalData.NewId().Substring(0, 16);
                    File.WriteAllBytes(Path.Combine(LocalData.Folder("gmail", "sent"), id + ".eml"), eml);
                    return new Message { Id = id, ThreadId = id, LabelIds = new List<string> { "SENT" } };
                }
            };
        }
    }
}

namespace Google.Apis.Storage.v1
{
    public class StorageService : BaseClientService
    {
        /// <summary>
        /// This stub exposes no resources, unlike the library's StorageService with its Buckets and
        /// Objects.
        /// </summary>
        public StorageService(Initializer initializer) : base(initializer) { }
    }
}
