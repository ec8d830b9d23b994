using System;

namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    /// <summary>
    /// The event a worker thread of FrontPanelTemplateDlg was started by, kept so that the worker
    /// can pass it on to the handlers it calls.
    /// </summary>
    public class SelectWorkflowParam
    {
        private object sender;
        private EventArgs uiEvent;

        public SelectWorkflowParam(object sender, EventArgs e)
        {
            this.sender = sender;
            this.uiEvent = e;
        }

        public object Sender
        {
            get { return sender; }
        }

        public EventArgs UIEvent
        {
            get { return uiEvent; }
        }
    }
}
