namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    /// <summary>
    /// One control of a workflow as FrontPanelTemplateDlg sends it: its name, type, instruction
    /// message and property bits.
    /// </summary>
    public class ItemName
    {
        private string sName;
        private int nIndexItemCategory;
        private string sInstructionMessage;
        private int nProperty;

        public string Name
        {
            get { return sName; }
            set { sName = value; }
        }

        public int IndexItemCategory
        {
            get { return nIndexItemCategory; }
            set { nIndexItemCategory = value; }
        }

        public string InstructionMessage
        {
            get { return sInstructionMessage; }
            set { sInstructionMessage = value; }
        }

        public int Property
        {
            get { return nProperty; }
            set { nProperty = value; }
        }
    }
}
