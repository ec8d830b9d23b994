/*
 * Attaches a WS-Security header that carries a user token to outgoing SOAP calls on a WCF client
 * channel. AttachSecurityHeader opens an OperationContextScope over the channel, which makes a new
 * OperationContext current for the calling thread, and adds a SecurityHeader to that context's
 * outgoing headers. WCF then writes the header into the messages of calls made while the scope is
 * current.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace SELLELOR.Controller.SoapController
{
    /// <summary>
    /// 機能      ：ログインで得たユーザートークンを WS-Security ヘッダーで送る
    /// 備考      ：The header, &lt;wsse:Security&gt;&lt;wsse:BinarySecurityToken&gt;token&lt;/wsse:BinarySecurityToken&gt;&lt;/wsse:Security&gt;,
    ///             goes with every call made afterwards on this thread through the given channel,
    ///             until the next AttachSecurityHeader on this thread.
    /// </summary>
    public static class WsseSecurity
    {
        public const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        /// <summary>
        /// Each thread holds its own scope, so threads never dispose or replace each other's. The
        /// scope stays open after AttachSecurityHeader returns, so later calls on the thread keep
        /// the header.
        /// </summary>
        [ThreadStatic]
        private static OperationContextScope scope;

        public static void AttachSecurityHeader(string userToken, IClientChannel channel)
        {
            // Disposing the previous scope restores the context that was current before it, so
            // headers from an earlier login do not pile up on this thread.
            if (scope != null)
                scope.Dispose();
            scope = new OperationContextScope(channel);
            OperationContext.Current.OutgoingMessageHeaders.Add(new SecurityHeader(userToken));
        }

        private class SecurityHeader : MessageHeader
        {
            private readonly string token;

            public SecurityHeader(string token)
            {
                this.token = token;
            }

            public override string Name { get { return "Security"; } }

            public override string Namespace { get { return WsseNamespace; } }

            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                // Writes the token as the escaped text of the single child element; the enclosing
                // Security element comes from Name and Namespace above.
                writer.WriteElementString("wsse", "BinarySecurityToken", WsseNamespace, token);
            }
        }
    }
}
