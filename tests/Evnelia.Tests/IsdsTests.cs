// ISDS data box jobs of EvneliaDatovaSchrankaAPIHelper (004) against the ISDS stand-in (stubs/WebServices/Isds.cs).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WeldeVan;
using Xunit;

namespace Evnelia.Tests
{
    public class IsdsTests
    {
        /// <summary>
        /// Shared by all tests in the class; files are named after the annotation, so each test
        /// uses a different annotation.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "isds-" + Guid.NewGuid().ToString("N"))).FullName;

        static EvneliaDatovaSchrankaAPIHelper Login(string login, string password)
        {
            var h = new EvneliaDatovaSchrankaAPIHelper();
            h.SetConnection(login, password, true);
            return h;
        }
        /// <summary>
        /// The sender's box is ev7x2ab; the recipient login owns ur4k9cd, the box every Send
        /// addresses.
        /// </summary>
        static EvneliaDatovaSchrankaAPIHelper Sender() => Login("evnelia01", "Heslo123");
        static EvneliaDatovaSchrankaAPIHelper Recipient() => Login("urad01", "Heslo456");

        static string Send(string annotation, string fields = "")
        {
            string file = Path.Combine(Dir, annotation + ".txt");
            File.WriteAllText(file, "Obsah " + annotation);
            // Each call logs in anew, so no connection state is shared between calls.
            return Sender().CreateMessage("ur4k9cd", file, "<Message><Annotation>" + annotation + "</Annotation>" + fields + "</Message>");
        }

        /// <summary>
        /// Single() fails if the listing holds the id zero times or more than once.
        /// </summary>
        static XElement Listed(string xml, string id) =>
            XDocument.Parse(xml).Root.Elements("Message").Single(m => (string)m.Element("ID") == id);

        [Fact]
        public void Connect_AcceptsLoginAndRefusesWrongOrMissingOne()
        {
            Assert.True(Sender().ConnecttoISDS());
            var wrong = Login("evnelia01", "spatne");
            Assert.False(wrong.ConnecttoISDS());
            // A refused login leaves a message starting with the code "1000", and later calls
            // throw InvalidOperationException instead of returning text.
            Assert.StartsWith("1000", wrong.LastError);
            Assert.Throws<InvalidOperationException>(() => wrong.FindDataBox("úřad", "OVM"));
            var none = new EvneliaDatovaSchrankaAPIHelper();
            // Without SetConnection, connecting fails with a non-empty message rather than
            // throwing.
            Assert.False(none.ConnecttoISDS());
            Assert.NotEmpty(none.LastError);
        }

        [Fact]
        public void FindDataBox_MatchesNameAndType()
        {
            Assert.Equal("ur4k9cd|Městský úřad Testov" + Environment.NewLine, Sender().FindDataBox("úřad", "OVM"));
            // The type must match too: the same name with type PO finds nothing.
            Assert.Equal("", Sender().FindDataBox("úřad", "PO"));
        }

        [Fact]
        public void OwnerAndUserInfo_DescribeLoggedInBox()
        {
            var h = Sender();
            Assert.Contains("ID schránky: ev7x2ab", h.GetOwnerInfoFromLogin2());
            Assert.Equal("ev7x2ab", h.GetOwnerID());
            string user = h.GetUserInfoFromLogin2();
            Assert.Contains("Příjmení: Novák", user);
            Assert.Contains("Typ uživatele: PRIMARY_USER", user);
        }

        [Fact]
        public void CreateMessage_SendsEnvelopeAsWritten()
        {
            string id = Send("Faktura", "<PersonalDelivery>true</PersonalDelivery><SenderRefNumber>ZN-1</SenderRefNumber>");
            Assert.Matches("^[0-9]+$", id);
            var sent = Listed(Sender().ListOfSentMessages(DateTime.Now.AddHours(-1), null), id);
            // Booleans are written as "True"/"False"; a message sent without the element reads
            // "False".
            Assert.Equal("True", (string)sent.Element("PersonalDelivery"));
            Assert.Equal("ZN-1", (string)sent.Element("SenderRefNumber"));
            // An unknown recipient box comes back as an Error element, not an exception.
            Assert.Equal("<Error>Schránka adresáta nebyla nalezena.</Error>", Sender().CreateMessage("nobox00", "", "<Message/>"));
        }

        [Fact]
        public void ListOfReceivedMessages_ShowsMessageToRecipient()
        {
            string id = Send("Dotaz");
            var received = Listed(Recipient().ListOfReceivedMessages(DateTime.Now.AddHours(-1), null), id);
            Assert.Equal("Dotaz", (string)received.Element("Annotation"));
            Assert.Equal("ev7x2ab", (string)received.Element("IDSender"));
            Assert.Equal("False", (string)received.Element("PersonalDelivery"));
        }

        [Fact]
        public void SignedDownload_SavesSignedMessageAndAttachments()
        {
            string id = Send("Smlouva");
            foreach (var (h, sent) in new[] { (Recipient(), false), (Sender(), true) })
            {
                // Each side gets its own folder, because attachments are saved beside the .zfo
                // under their own file names.
                string folder = Directory.CreateDirectory(Path.Combine(Dir, "dl" + sent)).FullName, zfo = Path.Combine(folder, "zprava.zfo");
                string result = sent ? h.SignedSentMessageDownload(id, zfo, true) : h.SignedMessageDownload(id, zfo, true);
                // The result is "zfo path;attachment path", two entries for one attachment.
                Assert.Equal(2, result.Split(';').Length);
                Assert.StartsWith(zfo + ";", result);
                Assert.True(new FileInfo(zfo).Length > 0);
                Assert.Equal("Obsah Smlouva", File.ReadAllText(Path.Combine(folder, "Smlouva.txt")));
            }
            // The sender asking for its own message as a received one gets "".
            Assert.Equal("", Sender().SignedMessageDownload(id, Path.Combine(Dir, "cizi.zfo"), false));
        }

        [Fact]
        public void MessageasMarked_ShowsInStateChangesAndDeliveryInfo()
        {
            string id = Send("Upominka");
            Assert.Contains("<Code>0000</Code>", Recipient().MessageasMarked(id));
            var changes = XDocument.Parse(Sender().GetMessagesChanges(DateTime.Now.AddHours(-1), null)).Root.Elements("Message")
                .Where(m => (string)m.Element("ID") == id).Select(m => (string)m.Element("MessageStatus"));
            // After the recipient marks it, the sender sees statuses 1, 2, 4 and 7 in that order;
            // 7 is also the delivery info's final status.
            Assert.Equal(new[] { "1", "2", "4", "7" }, changes);
            var info = XDocument.Parse(Sender().GetDeliveryInfo(id)).Root;
            Assert.Equal("7", (string)info.Element("MessageStatus"));
            Assert.NotNull(info.Element("AcceptanceTime"));
        }
    }
}
