/*
 * Relays a file-transfer notice through a marshal-by-reference object: a caller invokes DataTrance
 * with source path, destination path and file list, which are wrapped in a ClassFileInfoEventArg
 * and passed to OnTrance subscribers.
 */
using System;
using System.Collections.Generic;

namespace SELLELOR.Services.Monitoring.RemoteTranceObject
{
    /// <summary>
    /// Because the class derives from MarshalByRefObject, remote callers reach this instance
    /// through a proxy rather than a copy.
    /// </summary>
    public class ClassFileInfo : MarshalByRefObject
    {
        public class ClassFileInfoEventArg : EventArgs
        {
            private string m_sSourceFilePath = "";
            private string m_sDestFilePath = "";
            /// <summary>
            /// The constructor stores whatever list it receives, so FileList can be null.
            /// </summary>
            private List<string> m_fileList = null;                        

            public string SourceFilePath
            {
                get { return m_sSourceFilePath; }
                set { m_sSourceFilePath = value; }
            }

            public string DestFilePath
            {
                get { return m_sDestFilePath; }
                set { m_sDestFilePath = value; }
            }

            public List<string> FileList
            {
                get { return m_fileList; }
                set { m_fileList = value; }
            }

            public ClassFileInfoEventArg(string sourceFilePath, string destFilePath, List<string> fileList) : base()
            {
                m_sSourceFilePath = sourceFilePath;
                m_sDestFilePath = destFilePath;
                m_fileList = fileList;
            }
        }

        public delegate void CallEventHandler(ClassFileInfoEventArg e);
        public event CallEventHandler OnTrance = null;

        /// <summary>
        /// The published object lives as long as the process that publishes it.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void DataTrance(string sourceFilePath, string destFilePath, List<string> fileList)
        {
            // With no subscribers, the null check makes the call do nothing instead of throwing.
            if (OnTrance != null)
                OnTrance(new ClassFileInfoEventArg(sourceFilePath, destFilePath, fileList));
        }
    }
}
