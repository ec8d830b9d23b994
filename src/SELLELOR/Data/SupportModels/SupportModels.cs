/*
 * Reads one device model's capability profile from an XML file beside the running assembly and
 * exposes it through read-only properties. The constructor finds conf\Devices.xml in the executing
 * assembly's directory and loads it. It then walks the children of the root "model-list" element,
 * and for every element whose name attribute equals the given model name, copies each recognised
 * child element's text into a private field. Values never found keep their defaults: -1 for
 * integer limits, false for flags and Other for the support type. Every exception during loading
 * or parsing is caught and logged, so a constructed object may hold defaults or a partly filled
 * profile.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using log4net;


namespace SELLELOR.Data.SupportModels
{
    public class SupportModels
    {
        #region Local Variables
        /// <summary>
        /// SelectSingleNode is called on the document itself, so this name matches only when it is
        /// the root element's name; any other root leaves every value at its default.
        /// </summary>
        private const string ModelListElement = "model-list";
        private const string ModelElement = "model";

        #region Xml Constants
        /// <summary>
        /// Read from each model element as a real XML attribute and compared to the constructor
        /// argument by exact, case-sensitive string equality.
        /// </summary>
        private const string FieldNameAttibute = "name";
        /// <summary>
        /// Although these constants are named ...Attribute, they are matched against the LocalName
        /// of child elements of the model element, not XML attributes; for example
        /// &lt;workflow_max&gt;5&lt;/workflow_max&gt; sets workflow_max to 5.
        /// </summary>
        private const string SupportTypeAttribute = "support_type";
        private const string WorkFlowMaxAttribute = "workflow_max";

        private const string HighCompPDFAttribute = "high_comp_PDF";
        private const string AutoColorAttribute = "auto_color";

        private const string Workflow_item_maxAttribute = "workflow_item_max";
        private const string Workflow_itemlist_maxAttribute = "workflow_itemlist_max";

        private const string Workflow_itemlist_maxStringAttribute = "workflow_itemlist_maxString";

        private const string Workflow_pass_stringAttribute = "workflow_pass_string";
        private const string DeepSleepAttribute = "deep_sleep";
        private const string PasswordPolicyAttribute = "password_policy";

        private const string HomeMenuAttribute = "home_menu";
        #endregion

        #region Attributes
        /// <summary>
        /// Each flag starts false and changes only when its element's text is "true" or "false" in
        /// any letter case; any other text leaves the current value as it is.
        /// </summary>
        private bool hiPDF = false;
        private bool autoColor = false;
        private bool deepSleep = false;
        private bool passwordPolicy = false;
        private bool homeMenu = false;

        /// <summary>
        /// Shared by all instances and written to the "SELLELOR.log" logger.
        /// </summary>
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// MEP and MIP_USER share the underlying values of HP and SE, so a value parsed as HP
        /// compares equal to MEP and SE to MIP_USER.
        /// </summary>
        public enum SupportType
        {
            HP,
            SE,
            Other,
            // The names DataConverter uses
            MEP = HP, MIP_USER = SE
        };
        #endregion

        #region dll Info
        /// <summary>
        /// Used only to find the directory that holds the executing assembly, which anchors the
        /// lookup of the device file.
        /// </summary>
        private FileInfo dllInfo = null;
        #endregion

        #region Document Info
        /// <summary>
        /// Built by joining the assembly's directory with HANDLER_FILENAME, so the file is looked
        /// up next to the DLL rather than in the process's current directory.
        /// </summary>
        private FileInfo docFileInfo = null;
        /// 
        /// this name define the device support list
        /// 
        string HANDLER_FILENAME = @"conf\\Devices.xml";
        #endregion
        #endregion

        #region Globals

        string sFileName = AppDomain.CurrentDomain.BaseDirectory + @"Data\DeviceInfoData.xml";
        /// <summary>
        /// The location of the assembly containing this class, so the configuration moves with the
        /// DLL wherever it is loaded from.
        /// </summary>
        private readonly string dllLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;

        #endregion



        /// <summary>
        /// Stays Other when the model is not found, has no support_type element, or names a type
        /// other than HP or SE.
        /// </summary>
        public SupportType supportType = SupportType.Other;

        /// <summary>
        /// The integer limits use -1 to mean the file gave no value, so callers can tell "not set"
        /// apart from a configured 0.
        /// </summary>
        int workflow_max = -1;
        int workflow_item_max = -1;
        int workflow_itemlist_max = -1;
        int workflow_itemlist_maxString = -1;
        int workflow_pass_string = -1;

        /// <summary>
        /// All parsing happens here; there are no other methods to call first, and the properties
        /// only return what this constructor stored.
        /// </summary>
        public SupportModels(string sModelName)
        {
            try
            {

                dllInfo = new FileInfo(dllLocation);
                docFileInfo = new FileInfo(dllInfo.Directory.FullName + "\\" + HANDLER_FILENAME);

                // The exception thrown below is caught by this constructor's own catch block, so
                // callers never receive it; the only trace is two error log entries.
                if (!docFileInfo.Exists)
                {
                    logger.Error("MainList: LoadSupportedModels : Device support file not found.");
                    throw new FileNotFoundException("Device support file not found." + docFileInfo.FullName);
                }

                XmlDocument doc = new XmlDocument();
                // Malformed XML or an unreadable file makes Load throw, which also ends in the
                // catch block with every value still at its default.
                doc.Load(docFileInfo.FullName);

                if (doc != null)
                {
                    XmlNode nodeMainList = doc.SelectSingleNode(ModelListElement);
                    if (nodeMainList != null)
                    {
                        foreach (XmlNode node in nodeMainList.ChildNodes)
                        {
                            // Skips comments, whitespace and text nodes between model entries so
                            // that only elements are checked for a name attribute.
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                XmlAttribute attrName = node.Attributes[FieldNameAttibute];
                                if (attrName != null)
                                {
                                    // The loop does not stop on a match, so if several model
                                    // elements share this name, all are applied in document order
                                    // and later values overwrite earlier ones.
                                    if (attrName.Value == sModelName)
                                    {
                                        XmlNodeList fieldNodes = node.ChildNodes;
                                        if (fieldNodes != null)
                                        {
                                            foreach (XmlNode fieldNode in fieldNodes)
                                            {
                                                // Only child elements are interpreted; text or
                                                // comments directly inside the model element are
                                                // ignored.
                                                if (fieldNode.NodeType == XmlNodeType.Element)
                                                {
                                                    string localName = fieldNode.LocalName;
                                                    switch (localName)
                                                    {
                                                        case SupportTypeAttribute:
                                                            // FirstChild is the element's text node, so
                                                            // <support_type>HP</support_type> gives "HP". An
                                                            // empty element has no FirstChild and throws, which
                                                            // stops parsing of all remaining elements. The match
                                                            // is case-sensitive, so "hp" yields Other.
                                                            switch (fieldNode.FirstChild.Value)
                                                            {
                                                                case "HP":
                                                                    supportType = SupportType.HP;
                                                                    break;
                                                                case "SE":
                                                                    supportType = SupportType.SE;
                                                                    break;
                                                                default:
                                                                    supportType = SupportType.Other;
                                                                    break;
                                                            }
                                                            break;
                                                        case WorkFlowMaxAttribute:
                                                            // Convert.ToInt32 parses the text, so "12" becomes
                                                            // 12; non-numeric text throws FormatException and a
                                                            // value beyond the int range throws
                                                            // OverflowException, and either one ends parsing
                                                            // with later elements unread.
                                                            workflow_max = Convert.ToInt32(fieldNode.FirstChild.Value);
                                                            break;
                                                        case Workflow_item_maxAttribute:
                                                            workflow_item_max = Convert.ToInt32(fieldNode.FirstChild.Value);
                                                            break;
                                                        case Workflow_itemlist_maxAttribute:
                                                            workflow_itemlist_max = Convert.ToInt32(fieldNode.FirstChild.Value);
                                                            break;
                                                        case HighCompPDFAttribute:
                                                            // ToLower lets "True" and "TRUE" count as true. Text
                                                            // such as "yes" hits the default case and keeps
                                                            // whatever value hiPDF already has.
                                                            switch (fieldNode.FirstChild.Value.ToLower())
                                                            {
                                                                case "true":
                                                                    hiPDF = true;
                                                                    break;
                                                                case "false":
                                                                    hiPDF = false;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                            break;
                                                        case AutoColorAttribute:
                                                            switch (fieldNode.FirstChild.Value.ToLower())
                                                            {
                                                                case "true":
                                                                    autoColor = true;
                                                                    break;
                                                                case "false":
                                                                    autoColor = false;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                            break;
                                                        case Workflow_itemlist_maxStringAttribute:
                                                            workflow_itemlist_maxString = Convert.ToInt32(fieldNode.FirstChild.Value);
                                                            break;
                                                        case Workflow_pass_stringAttribute:
                                                            workflow_pass_string = Convert.ToInt32(fieldNode.FirstChild.Value);
                                                            break;
                                                        case DeepSleepAttribute:
                                                            switch (fieldNode.FirstChild.Value.ToLower())
                                                            {
                                                                case "true":
                                                                    deepSleep = true;
                                                                    break;
                                                                case "false":
                                                                    deepSleep = false;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                            break;
                                                        case PasswordPolicyAttribute:
                                                            switch (fieldNode.FirstChild.Value.ToLower())
                                                            {
                                                                case "true":
                                                                    passwordPolicy = true;
                                                                    break;
                                                                case "false":
                                                                    passwordPolicy = false;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                            break;
                                                        case HomeMenuAttribute:
                                                            switch (fieldNode.FirstChild.Value.ToLower())
                                                            {
                                                                case "true":
                                                                    homeMenu = true;
                                                                    break;
                                                                case "false":
                                                                    homeMenu = false;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                            break;
                                                        // Unrecognised element names are ignored, so extra
                                                        // settings in the file do not break loading.
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // The message carries no exception details, and the object is still returned to
                // the caller with whatever fields were filled before the failure.
                logger.Error("SupportModels: SupportModels");
            }
        }

        /// <summary>
        /// Returns -1 when the model or its workflow_max element was missing, or when parsing
        /// failed before reaching it.
        /// </summary>
        public int Workflow_Max
        {
            get
            {
                return workflow_max;
            }
        }

        public int Workflow_item_max
        {
            get
            {
                return workflow_item_max;
            }
        }

        /// <summary>
        /// Returns the same value as the public supportType field.
        /// </summary>
        public SupportType Support_Type
        {
            get
            {
                return supportType;
            }
        }

        /// <summary>
        /// Returns -1 unless workflow_itemlist_max was parsed for the matching model.
        /// </summary>
        public int Workflow_itemlist_max
        {
            get
            {
                return workflow_itemlist_max;
            }
        }

        /// <summary>
        /// True only when high_comp_PDF was read as "true" in any case for the matching model.
        /// </summary>
        public bool HiPDF
        {
            get
            {
                return hiPDF;
            }
        }
        /// <summary>
        /// True only when auto_color was read as "true" in any case for the matching model.
        /// </summary>
        public bool AutoColor
        {
            get
            {
                return autoColor;
            }
        }

        /// <summary>
        /// Returns -1 unless workflow_itemlist_maxString was parsed for the matching model.
        /// </summary>
        public int Workflow_itemlist_maxString
        {
            get
            {
                return workflow_itemlist_maxString;
            }
        }
        /// <summary>
        /// Returns -1 unless workflow_pass_string was parsed for the matching model.
        /// </summary>
        public int Workflow_pass_string
        {
            get
            {
                return workflow_pass_string;
            }
        }
        /// <summary>
        /// True only when deep_sleep was read as "true" in any case for the matching model.
        /// </summary>
        public bool Support_DeepSleep
        {
            get
            {
                return deepSleep;
            }
        }

        /// <summary>
        /// True only when password_policy was read as "true" in any case for the matching model.
        /// </summary>
        public bool Password_Policy
        {
            get
            {
                return passwordPolicy;
            }
        }

        /// <summary>
        /// True only when home_menu was read as "true" in any case for the matching model.
        /// </summary>
        public bool Home_Menu
        {
            get
            {
                return homeMenu;
            }
        }
    }
}
