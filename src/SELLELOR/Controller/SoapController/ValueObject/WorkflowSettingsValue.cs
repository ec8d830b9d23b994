/*
 * Holds one workflow's settings as a mutable value object. It covers the number, name and owner,
 * share location and passwords, a list of input items, and scan settings split into common,
 * black-and-white and color/grayscale groups. Each property is a plain get/set over a private
 * field, with no checks, copying or defaults on assignment. The nested enums add alias names bound
 * to primary members, so several names can be one stored value, and comparison or conversion must
 * go by value. Struct-typed settings are returned as copies, so a change must be written back
 * through the setter.
 */
using System.Collections.Generic;
using SELLELOR.Data.DeviceInfoData.ValueObject;

namespace SELLELOR.Controller.SoapController.ValueObject
{
    public class WorkflowSettingsValue
    {
		/// <summary>
		/// NotSet is 0, None 1 and Published 2. USER and PUBLIC both equal 2, while COMMON, PRIVATE
		/// and RESTRICTED all equal 1, so once stored these can't be told apart. Enum.ToString on 1
		/// yields just one of the names that share it.
		/// </summary>
		public enum Publicity
        {
			NotSet, 
			None, 
			Published, 
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			USER = Published, COMMON = None, NOPPOSITE = NotSet, PUBLIC = Published, PRIVATE = None, RESTRICTED = None,
		}
		
		/// <summary>
		/// The primary members run from NotSet 0 to FileSeparation 6. Every alias is bound to a
		/// primary member, so inserting or reordering a primary member moves its aliases with it.
		/// For example, COLORMODE, ColorModeSetting and BING always equal ColorSelection, now 1.
		/// </summary>
		public enum DisplaySheet
        {
            NotSet,
            ColorSelection,
            ContinuousScan,
            OriginalImage,
            ScanResolution,
            FileFormat,
            FileSeparation,
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			COLORMODE = ColorSelection, RESOLUTION = ScanResolution, FILETYPE = FileFormat, JPEGQUARLITY = OriginalImage,
			FILESEPARATION = FileSeparation, SCANSETTING = ContinuousScan,
			ColorModeSetting = ColorSelection, ResolutionSetting = ScanResolution, FileTypeSetting = FileFormat,
			OriginalImageQuality = OriginalImage, ScanningSettings = ContinuousScan,
			BING = ColorSelection, FAX = ContinuousScan, EMAIL = OriginalImage, FILEDIRECTORY = ScanResolution, FILESHARING = FileFormat, PRINT = FileSeparation,
        }
		
		/// <summary>
		/// ItemSelection is 1, EnterComment 2, EnterNumber 3 and SettingDataAndTime 4. OTHERS is
		/// bound to NotSet, 0, which is also the indexCategory of a default WorkflowData.
		/// </summary>
		public enum IndexCategory
        {
			NotSet, 
			ItemSelection, 
			EnterComment, 
			EnterNumber, 
			SettingDataAndTime, 
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			// in the order of ControlDlg.type: item list, comment, number, date
			USER = ItemSelection, DEPARTMENT = EnterComment, PROJECT = EnterNumber, COST_CENTER = SettingDataAndTime, OTHERS = NotSet,
			CabinetAll = ItemSelection, CabinetNumber = EnterComment, CabinetName = EnterNumber, List = SettingDataAndTime,
		}
		
		/// <summary>
		/// Has three states rather than a bool. NotSet, 0, is the default of every OnOff field in
		/// WorkflowData and CommonSettings, so a flag never assigned reads as neither On nor Off.
		/// </summary>
		public enum OnOff
        {
			NotSet, 
			On, 
			Off, 
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			ON = On, OFF = Off,
		}
		
		/// <summary>
		/// Values run from NotSet 0 to AutoGrayScale 6. COLOR, COLOR_GRAYSCALE and Color all equal
		/// FullColor, 1, so a stored 1 may have been set under any of them.
		/// </summary>
		public enum ImageMode
        {
			NotSet, 
			FullColor, 
			GrayScale, 
			BlackAndWhite,
			Auto, 
			AutoBlackAndWhite, 
			AutoGrayScale, 
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			BLACK_AND_WHITE = BlackAndWhite, COLOR = FullColor, GRAYSCALE = GrayScale, COLOR_DETECT = Auto, COLOR_GRAYSCALE = FullColor,
			Monochrome = BlackAndWhite, Color = FullColor, Grayscale = GrayScale,
			AutoColor = Auto, AutoMonochrome = AutoBlackAndWhite, AutoGrayscale = AutoGrayScale,
		}
		
		/// <summary>
		/// NotSet, NOPPOSITE, BOX_SHAPED and AUTO_SIZE are all 0, and Mid and Standard both equal
		/// TEXT_AND_PHOTO, 2. A switch over this enum can therefore carry only one label per value,
		/// because duplicate case labels do not compile.
		/// </summary>
		public enum OriginalImage
        {
			NotSet, 
			TEXT, 
			TEXT_AND_PHOTO, 
			PHOTO, 
			FOR_OCR, 
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			High = TEXT, Mid = TEXT_AND_PHOTO, Standard = TEXT_AND_PHOTO, Low = PHOTO, NO_NEED = FOR_OCR, NoCompression = FOR_OCR,
			NOPPOSITE = NotSet, BOX_SHAPED = NotSet, AUTO_SIZE = NotSet,
		}
		
		/// <summary>
		/// HIGHCOMPRESSEDPDF is 4 and has three aliases; NOPPOSITE is 0, the same as NotSet.
		/// </summary>
		public enum FileType
        {

            NotSet,
            TIFF, 
			PDF, 
			JPEG, 
			HIGHCOMPRESSEDPDF, 
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			COMPACT_PDF = HIGHCOMPRESSEDPDF, PDFa2b = HIGHCOMPRESSEDPDF, HIGH_COMPRESSION_PDF = HIGHCOMPRESSEDPDF, NOPPOSITE = NotSet,
		}
		
		/// <summary>
		/// Each POSITIVE_n has the value n, from 1 to 5, and NotSet is 0, so casting to int gives n
		/// directly. For example, High and Highest are both 5, and Standard and High3 are both 4.
		/// </summary>
		public enum JpegImage
        {
			NotSet, 
			POSITIVE_1, 
			POSITIVE_2, 
			POSITIVE_3, 
			POSITIVE_4, 
			POSITIVE_5, 
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			// from the highest quality (5) down
			Highest = POSITIVE_5, High3 = POSITIVE_4, High2 = POSITIVE_3, Smaller = POSITIVE_1,
			High = POSITIVE_5, Standard = POSITIVE_4, Low = POSITIVE_3, LowLow = POSITIVE_2, LowLowLow = POSITIVE_1,
			NOPPOSITE = NotSet, ALL_PAGE = NotSet, FIRST_PAGE = NotSet,
		}

		/// <summary>
		/// Free is 1 and Password is 2. Whether a password was actually given is held separately in
		/// WorkflowPasswordSpecified, and no setter here keeps the two in step.
		/// </summary>
		public enum AccessPermission
		{
			NotSet,
			Free,
			Password,
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			NOPASSWORD_NEED = Free, PASSWORD_NEED = Password,
		}
		
		/// <summary>
		/// ADMINISTRATOR is 0, the same as NotSet, so an owner type never assigned compares equal
		/// to ADMINISTRATOR.
		/// </summary>
		public enum OwnerType
		{
			NotSet, 
			Local, 
			Network, 
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			LOCALUSER = Local, ECOSYSUSER = Network, ADMINISTRATOR = NotSet,
		}
		
		/// <summary>
		/// NORMAL, HIGH and HIGH1 are 1, 2 and 3, in the same order as Low_Quality, Middle_Quality
		/// and High_Quality.
		/// </summary>
		public enum HighCompressionPDFQuality
		{
            NotSet,
			Low_Quality, 
			Middle_Quality, 
			High_Quality,
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			NORMAL = Low_Quality, HIGH = Middle_Quality, HIGH1 = High_Quality, NOPPOSITE = NotSet,
		}

		/// <summary>
		/// The primary members are 1 to 6, ordered by dot count from 200x100 up to 600x600. Dpi300,
		/// Dpi400 and Dpi600 are 4, 5 and 6.
		/// </summary>
		public enum Resolution
		{
			NotSet, 
			Resolution200X100, 
			Resolution200X200, 
			Resolution200X400, 
			Resolution300X300, 
			Resolution400X400, 
			Resolution600X600, 
			// The names FrontPanelTemplateDlg and DataConverter use for these values:
			MIKAN = Resolution200X400, Dpi300 = Resolution300X300, Dpi400 = Resolution400X400, Dpi600 = Resolution600X600,
			Dpi200 = Resolution200X200, Dpi100 = Resolution200X100, Dpi1200 = Resolution200X400, NOPPOSITE = NotSet,
		}
		
		/// <summary>
		/// Has no aliases. Auto is 1, separate from NotSet 0, and each _R member has its own value
		/// next to its plain size; for example, A4 is 3 and A4_R is 4.
		/// </summary>
		public enum OriginalSize
		{
			NotSet,
			Auto, 
			A3, 
			A4, 
			A4_R, 
			A5, 
			A5_R, 
			A6, 
			B4, 
			B5, 
			B5_R, 
			B6, 
			B6_R, 
			LEDGER, 
			LETTER, 
			LETTER_R, 
			LEGAL, 
			STATEMENT, 
			STATEMENT_R, 
			_11_X_15, 
			_8_5_X_13_5, 
			OFICIO_II, 
			FOLIO, 
			_8K, 
			_16K, 
			_16K_R, 
			HAGAKI, 
			OUFUKU_HAGAKI, 
			CUSTOM, 
			ENVELOPE_MONARCH, 
			ENVELOPE_10, 
			ENVELOPE_9, 
			ENVELOPE_6, 
			ENVELOPE_DL, 
			ENVELOPE_C5, 
			EXECUTIVE, 
			B5_ISO, 
			YOUKEI_2, 
			YOUKEI_4, 
		}
		
		public enum OriginalOrientation
		{
			NotSet, 
			TopEdgeTop, 
			TopEdgeLeft, 
		}

		public enum DuplexMode
		{
            NotSet,
			Simplex, 
			Duplex, 
			Book, 
		}
		
		/// <summary>
		/// The only enum here without NotSet, so AUTO, 0, is the default of
		/// CommonSettings.exposureLevel. The others step by 0.5 from NEGATIVE_7 at 1 to POSITIVE_7
		/// at 29, so a level x has the value 15 + 2x. For example, NEUTRAL_0 is 15 and NEGATIVE_3
		/// is 9.
		/// </summary>
		public enum ExposureLevel
		{
			AUTO, 
			NEGATIVE_7, 
			NEGATIVE_6_5, 
			NEGATIVE_6, 
			NEGATIVE_5_5, 
			NEGATIVE_5, 
			NEGATIVE_4_5, 
			NEGATIVE_4, 
			NEGATIVE_3_5, 
			NEGATIVE_3, 
			NEGATIVE_2_5, 
			NEGATIVE_2, 
			NEGATIVE_1_5, 
			NEGATIVE_1, 
			NEGATIVE_0_5, 
			NEUTRAL_0, 
			POSITIVE_0_5, 
			POSITIVE_1, 
			POSITIVE_1_5, 
			POSITIVE_2, 
			POSITIVE_2_5, 
			POSITIVE_3, 
			POSITIVE_3_5, 
			POSITIVE_4, 
			POSITIVE_4_5, 
			POSITIVE_5, 
			POSITIVE_5_5, 
			POSITIVE_6, 
			POSITIVE_6_5, 
			POSITIVE_7, 
		}
		
		/// <summary>
		/// Has no rotated members, so the numbers drift from OriginalSize for the same name: A5 is
		/// 4 here but 5 there. Converting between the two enums must go by name, not by casting the
		/// number.
		/// </summary>
		public enum SendingSize
		{
			NotSet,
			SAME_AS_ORIGINAL, 
			A3, 
			A4, 
			A5, 
			A6, 
			B4, 
			B5, 
			B6, 
			LEDGER, 
			LETTER, 
			LEGAL, 
			STATEMENT, 
			_11_X_15, 
			_8_5_X_13_5, 
			OFICIO_II, 
			FOLIO, 
			_8K, 
			_16K, 
			HAGAKI, 
			OUFUKU_HAGAKI, 
			ENVELOPE_MONARCH, 
			ENVELOPE_10, 
			ENVELOPE_9, 
			ENVELOPE_6, 
			ENVELOPE_DL, 
			ENVELOPE_C5, 
			EXECUTIVE, 
			B5_ISO, 
			YOUKEI_2, 
			YOUKEI_4, 
		}
		
		/// <summary>
		/// A struct, so the WorkFlowList indexer returns a copy. To change a field, modify the copy
		/// and assign it back to list[i]. Copies still share the same itemDataList instance.
		/// </summary>
		public struct WorkflowData
        {
			public IndexCategory indexCategory;
			
			public string sItemName;
			
			public string sInstructionMessage;
			
			public OnOff bMultipleSelected;
			
			public OnOff bMustSelect;
			
			public OnOff bNewItem;			
			
			public List<string> itemDataList;
		}

		/// <summary>
		/// A default instance has every enum at NotSet 0, except exposureLevel at AUTO, and
		/// sFileName is null.
		/// </summary>
		public struct CommonSettings
        {
			public Resolution resolution;

            public OnOff bOutputPerPage;
			
			public string sFileName;
			
			public OnOff bContinueScan;
			
			public OriginalSize originalSize;
			
			public OriginalOrientation originalOrientation;

			public DuplexMode duplexMode;
			
			public ExposureLevel exposureLevel;
			
			public SendingSize sendingSize;
		}
		
		public struct BlackAndWhite
        {
			public FileType fileType;
			
			public OriginalImage originalImage;
		}

		public struct ColorGrayscale
        {
			public FileType fileType;
			
			public JpegImage jpegImage;
			
			public OriginalImage originalImage;
			
			public HighCompressionPDFQuality highCompressPDF;
		}
		
		
        #region 変数
		// ＬｏｇｉｎＵｓｅｒＮａｍｅ
		private string sLoginUserName;
		// ＬｏｇｉｎＰａｓｓｗｏｒｄ
		private string sLoginPassword;
        private int iWorkflowNumber;
        private string sWorkflowName;
        private string sOwnerName;
        private Publicity publicity;
        private string sSharePassword;
        private string sAddress;
        private string sShareFolder;
        /// <summary>
        /// Null until assigned. The getter returns this same list, so items a caller adds or
        /// removes change this object directly.
        /// </summary>
        private List<WorkflowData> workflowData;
        private ImageMode imageMode;
        private CommonSettings commonSettings;
        private BlackAndWhite blackAndWhite;
        private ColorGrayscale colorGrayscale;
        private AccessPermission accessPermission;
        private OwnerType ownerType;
        /// <summary>
        /// Also null until assigned, and shared with callers in the same way as workflowData.
        /// </summary>
        private List<DisplaySheet> displaySheetList;
		private bool bWorkflowPasswordSpecified;
		private bool bLoginUserPasswordSpecified;
		#endregion

		#region プロパティ
		/// <summary>
        /// 取得・設定するWorkflow番号
        /// </summary>
        public int WorkflowNumber
        {
            get
            {
                return iWorkflowNumber;
            }

            set
            {
                iWorkflowNumber = value;
            }
        }

		/// <summary>
        /// 取得・設定するWorkflow名
        /// </summary>
        public string WorkflowName
        {
            get
            {
                return sWorkflowName;
            }

            set
            {
                sWorkflowName = value;
            }
        }
		/// <summary>
        /// 取得・設定するOwnerName
        /// </summary>
        public string OwnerName
        {
            get
            {
                return sOwnerName;
            }

            set
            {
                sOwnerName = value;
            }
        }

        public Publicity PublicityData
        {
            get
            {
                return this.publicity;
            }
            set
            {
                this.publicity = value;
            }
        }
		/// <summary>
        /// 取得・設定するSharePassword
        /// </summary>
        public string SharePassword
        {
            get
            {
                return sSharePassword;
            }

            set
            {
                sSharePassword = value;
            }
        }

        /// <summary>
        /// 取得・設定するIPAddress
        /// </summary>
        public string IPAddress
        {
            get
            {
                return sAddress;
            }

            // Stores the text into sAddress as given, with no parsing as an address, so a host
            // name, an empty string or null all pass through.
            set
            {
                sAddress = value;
            }
        }
		/// <summary>
        /// 取得・設定するShareFolder
        /// </summary>
        public string ShareFolder
        {
            get
            {
                return sShareFolder;
            }

            set
            {
                sShareFolder = value;
            }
        }

		// ＬｏｇｉｎＵｓｅｒＮａｍｅ
		/// <summary>
        /// 取得・設定するLoginUserName
        /// </summary>
        public string LoginUserName
        {
            get
            {
                return sLoginUserName;
            }

            set
            {
                sLoginUserName = value;
            }
        }

		// ＬｏｇｉｎＰａｓｓｗｏｒｄ
		/// <summary>
        /// 取得・設定するLoginPassword
        /// </summary>
        public string LoginPassword
        {
            get
            {
                return sLoginPassword;
            }

            set
            {
                sLoginPassword = value;
            }
        }

        public List<WorkflowData> WorkFlowList
        {
            get
            {
                return this.workflowData;
            }
            set
            {
                this.workflowData = value;
            }
        }

        public ImageMode ImageModeData
        {
            get
            {
                return this.imageMode;
            }
            set
            {
                this.imageMode = value;
            }
        }

        /// <summary>
        /// Returns a copy of the struct, so obj.CommonSettingsData.resolution = x does not compile.
        /// Read it into a local, change it, then assign the local back.
        /// </summary>
        public CommonSettings CommonSettingsData
        {
            get
            {
                return this.commonSettings;
            }
            set
            {
                this.commonSettings = value;
            }
        }

        /// <summary>
        /// Has the same copy behavior as CommonSettingsData.
        /// </summary>
        public BlackAndWhite BlackAndWhiteData
        {
            get
            {
                return this.blackAndWhite;
            }
            set
            {
                this.blackAndWhite = value;
            }
        }

        /// <summary>
        /// Has the same copy behavior as CommonSettingsData.
        /// </summary>
        public ColorGrayscale ColorGrayscaleData
        {
            get
            {
                return this.colorGrayscale;
            }
            set
            {
                this.colorGrayscale = value;
            }
        }

        public AccessPermission AccessPermissionData
        {
            get
            {
                return this.accessPermission;
            }
            set
            {
                this.accessPermission = value;
            }
        }

        public OwnerType OwnerTypeData
        {
            get
            {
                return this.ownerType;
            }
            set
            {
                this.ownerType = value;
            }
        }

        /// <summary>
        /// A plain flag, not worked out from SharePassword, LoginPassword or AccessPermissionData,
        /// so callers must set it alongside them.
        /// </summary>
        public bool WorkflowPasswordSpecified
        {
            get
            {
                return this.bWorkflowPasswordSpecified;
            }
            set
            {
                this.bWorkflowPasswordSpecified = value;
            }
        }

        public bool LoginUserPasswordSpecified
        {
            get
            {
                return this.bLoginUserPasswordSpecified;
            }
            set
            {
                this.bLoginUserPasswordSpecified = value;
            }
        }

        public List<DisplaySheet> DisplaySheetList
        {
            get
            {
                return this.displaySheetList;
            }
            set
            {
                this.displaySheetList = value;
            }
        }
        #endregion
    }
}
