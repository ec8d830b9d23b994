/*
 * Sits on a WCF client channel and rewrites panel-setting messages in both directions.
 * BeforeSendRequest derives the command name from the request's action, adds the header and swaps
 * the body. It then returns the command, which WCF hands back as correlationState to
 * AfterReceiveReply for the matching reply, so the reply side knows which command it answers. Both
 * directions share Crypt, whose key is built from SESoapController.ChainId as it stands at call
 * time, so a reply is decrypted with whatever chain id is current when it arrives.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using log4net;
using SELLELOR.Controller.SoapController;

namespace SELLELOR.PasswordEncrypt
{
    /// <summary>
    /// Does what SecurityChannelDef lists for the panel setting calls. A NeedsChainID request carries
    /// SESoapController.ChainId in a chain_id header. A NeedsEncryption request goes with its body
    /// replaced by an EncryptedData element: Base64 of the IV and the AES-CBC cipher text of the
    /// body. The EncryptedData of a NeedsDecryption reply is turned back into the body. The key is
    /// the SHA-256 of a Key name and the chain id: coelacanthiformes for requests, frilledshark for
    /// replies.
    /// </summary>
    public class MessageInspector : IClientMessageInspector
    {
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            string action = request.Headers.Action;
            // Everything before the last slash is the namespace and the rest is the command; for
            // example, urn:x/get_x gives ns urn:x and command get_x. An action with no slash makes
            // LastIndexOf return -1 and Substring throw.
            string ns = action.Substring(0, action.LastIndexOf('/'));
            string command = action.Substring(ns.Length + 1);

            // Enum.IsDefined compares the command with the member names, so they must match
            // exactly, including case.
            if (Enum.IsDefined(typeof(NeedsChainID), command))
                request.Headers.Add(MessageHeader.CreateHeader("chain_id", ns, SESoapController.ChainId));

            if (Enum.IsDefined(typeof(NeedsEncryption), command))
            {
                string body;
                // Reading the body consumes the original message, which is why it is replaced
                // below rather than sent on.
                using (XmlDictionaryReader reader = request.GetReaderAtBodyContents())
                {
                    reader.MoveToContent();
                    body = reader.ReadOuterXml();
                }
                XElement encrypted = new XElement(XName.Get(NeedsDecryption.EncryptedData.ToString(), ns), Crypt(body, Key.coelacanthiformes, true));
                // The new message is created without an action. Copying the headers brings over
                // the addressing headers and any chain_id just added, and copying the properties
                // keeps the channel's settings.
                Message message = Message.CreateMessage(request.Version, null, encrypted.CreateReader());
                message.Headers.CopyHeadersFrom(request);
                message.Properties.CopyProperties(request.Properties);
                request = message;
                logger.Debug("MessageInspector BeforeSendRequest(): encrypted " + command);
            }
            return command;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (reply.IsFault || !Enum.IsDefined(typeof(NeedsDecryption), correlationState))
                return;

            // Buffering lets the reply be read twice. The reply is reset to a fresh copy first, so
            // an early return for a body that is not EncryptedData still leaves a readable
            // message.
            MessageBuffer buffer = reply.CreateBufferedCopy(int.MaxValue);
            reply = buffer.CreateMessage();
            using (XmlDictionaryReader reader = buffer.CreateMessage().GetReaderAtBodyContents())
            {
                reader.MoveToContent();
                if (reader.LocalName != NeedsDecryption.EncryptedData.ToString())
                    return;
                // The element content is the Base64 text. Its decrypted form must be a single XML
                // element, which becomes the new body.
                string body = Crypt(reader.ReadElementContentAsString(), Key.frilledshark, false);
                Message message = Message.CreateMessage(reply.Version, null, XmlReader.Create(new StringReader(body)));
                message.Headers.CopyHeadersFrom(reply);
                message.Properties.CopyProperties(reply.Properties);
                reply = message;
                logger.Debug("MessageInspector AfterReceiveReply(): decrypted " + correlationState);
            }
        }

        private static string Crypt(string text, Key key, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                // SHA-256 yields 32 bytes, so AES runs with a 256-bit key. The chain id is
                // appended as text to the key name before hashing.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key.ToString() + SESoapController.ChainId));
                if (encrypt)
                {
                    // Aes.Create supplies a random IV, which goes ahead of the cipher text. For
                    // example, 16 IV bytes plus 32 cipher bytes make 48 bytes, or 64 Base64
                    // characters.
                    byte[] plain = Encoding.UTF8.GetBytes(text);
                    byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                    byte[] data = new byte[aes.IV.Length + cipher.Length];
                    aes.IV.CopyTo(data, 0);
                    cipher.CopyTo(data, aes.IV.Length);
                    return Convert.ToBase64String(data);
                }
                byte[] received = Convert.FromBase64String(text);
                // The first 16 bytes are taken as the IV and the rest is decrypted; input shorter
                // than the IV makes Array.Copy throw.
                byte[] iv = new byte[aes.IV.Length];
                Array.Copy(received, iv, iv.Length);
                aes.IV = iv;
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(received, iv.Length, received.Length - iv.Length));
            }
        }
    }
}
