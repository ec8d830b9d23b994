/*
 * Moves scan files that arrive in a monitoring folder on to configured destinations. SendScanFile
 * runs under a static lock: it finds the files of one scan by a shared name prefix and reads the
 * metadata that comes with them (a .meta_start/.meta_end pair or one "@SET@" XML file). It then
 * copies the images to numbered working names, checks the monitoring folder's extension filter and
 * tests every distribution setting's input conditions. Each matching setting hands the files to
 * SendFileToSpecificFolder, which copies them to every output, connecting to a network share when
 * a plain copy fails, and writes an information file and a history record. Unmatched, filtered or
 * failed scans go to the recycle bin or error folder, and originals and working copies are deleted
 * at the end. m_renameFileList tracks working copies so that failure paths can remove them.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceProcess;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Text;
using log4net;

using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;

using SELLELOR.Data.DistributionHistoryData;
using SELLELOR.Data.DistributionHistoryData.ValueObject;

using SELLELOR.Data.CreateInformationFile;
using SELLELOR.Data.CreateInformationFile.ValueObject;

using SELLELOR.Data.FolderOperator;

namespace SELLELOR.Controller.SendFileController
{
	/// <summary>
	/// class of sending scan files
	/// </summary>
	public class SendFileController
	{
		#region const values

		/// <summary>
		/// Extension of the metadata file that opens a HyPAS scan; GetMetaDataFromFile reads user
		/// and device data from it.
		/// </summary>
		private const string sExtStart = ".meta_start";
		/// <summary>
		/// Extension of the metadata file that closes a HyPAS scan; only its scan_result element is
		/// read, by GetScanResultFromMetaEnd.
		/// </summary>
		private const string sExtEnd = ".meta_end";
		private const string sXmlExtension = ".xml";
		/// <summary>
		/// Exact layout that DateTime.ParseExact expects for metadata dates: four-digit year,
		/// two-digit month and day, then hour and minute on a 24-hour clock.
		/// </summary>
		private const string sDateTimeFormat = "yyyy/MM/dd HH:mm";

		private const int nAddedFileNameLen = 25;
		/// <summary>
		/// Length of the sheet-extension metadata name prefix. Those names have '#' at index 44, so
		/// the first 45 characters end with that '#'.
		/// </summary>
		private const int nAddedFileNameLenForSheetExt = 45;
		private const int nSheetExtHeaderLen = 5;
		/// <summary>
		/// Number of characters cut from the end of the sheet-extension metadata base name when
		/// deriving the part its scan files share.
		/// </summary>
		private const int nSheetExtAddinStringLen = 20;

		/// <summary>
		/// Windows service that is asked to stop when neither the error folder nor the recycle bin
		/// can take a file.
		/// </summary>
		private const string sServiceName = "SELLELORService";

		/// <summary>
		/// Culture passed to DateTime.ParseExact with sDateTimeFormat; the explicit format already
		/// fixes the separators.
		/// </summary>
		private const string sJapaneseFormat = "ja-JP";

		#endregion

		#region XML tags and attributes

		// meta data for digital data
		private const string XML_TAG_META_START = "meta_start";
		/// <summary>
		/// Element names matched through XmlTextReader.LocalName by GetMetaDataFromFile and
		/// GetScanResultFromMetaEnd.
		/// </summary>
		private const string XML_TAG_META_DEVICEINFO = "device_info";
		private const string XML_TAG_META_MODELNAME = "model_name";
		private const string XML_TAG_META_IPADDRESS = "ip_address";
		private const string XML_TAG_META_HOSTNAME = "host_name";
		private const string XML_TAG_META_MACADDRESS = "mac_address";
		private const string XML_TAG_META_USERINFO = "user_info";
		private const string XML_TAG_META_USERID = "user_id";
		private const string XML_TAG_META_USERNAME = "user_name";
		private const string XML_TAG_META_SENDINGUSERID = "sending_user_id";
		private const string XML_TAG_META_WORKFLOWID = "workflow_id";
		private const string XML_TAG_META_COMMENT = "page_commnet";
		private const string XML_TAG_META_ITEMNAME = "index_item_name";
		private const string XML_TAG_META_STRINGVALUE = "string_value";
		private const string XML_TAG_META_DATE = "page_date";
		private const string XML_TAG_META_DATEVALUE = "date_value";
		private const string XML_TAG_META_KEYWORD = "page_keyword";
		private const string XML_TAG_META_CHECKITEM = "checked_item";
		private const string XML_TAG_META_NUMBERVALUE = "numerical_value";
		private const string XML_TAG_META_END = "meta_end";
		private const string XML_TAG_META_JOBINFO = "job_info";
		private const string XML_TAG_META_JOBID = "job_id";
		private const string XML_TAG_META_SCANRESULT = "scan_result";
		/// <summary>
		/// Scan result texts: a HyPAS .meta_end result is compared with SCAN_CANCEL, and a
		/// sheet-extension job_result is compared with OK.
		/// </summary>
		private const string XML_RESULT_COMPLETE = "SCAN_COMPLETE";
		private const string XML_RESULT_CANCEL = "SCAN_CANCEL";
		private const string XML_RESULT_OK = "OK";
		private const string XML_RESULT_CANCEL2 = "CANCEL";
		private const string XML_RESULT_BUSY = "BUSY";
		private const string XML_RESULT_LOST = "LOST";
		private const string XML_RESULT_NG = "NG";
		private const string XML_RESULT_WAITING_FOR_REPORT = "WAITING_FOR_REPORT";

		// meta data for sheet extension
		private const string XML_TAG_META_SHEETEXT_START = "sheet_extension_meta_data";
		/// <summary>
		/// Element names read by GetMetadataForSheetExt. Year through minute are combined into one
		/// date entry, and list encloses the selected items of one index field.
		/// </summary>
		private const string XML_TAG_META_SERIAL_NUMBER = "serial_number";
		private const string XML_TAG_META_SMB_USER_LOGIN_NAME = "smb_user_login_name";
		private const string XML_TAG_META_FTP_USER_LOGIN_NAME = "ftp_user_login_name";
		private const string XML_TAG_META_LOGIN_USER_NAME = "login_user_name";
		private const string XML_TAG_META_EMAIL_ADDRESS = "email_address";
		private const string XML_TAG_META_JOB_NAME = "job_name";
		private const string XML_TAG_META_JOB_RESULT = "job_result";
		private const string XML_TAG_META_TYPE = "type";
		private const string XML_TAG_META_TITLE = "title";
		private const string XML_TAG_META_TEXT = "text";
		private const string XML_TAG_META_NAME = "name";
		private const string XML_TAG_META_YEAR = "year";
		private const string XML_TAG_META_MONTH = "month";
		private const string XML_TAG_META_DAY = "day";
		private const string XML_TAG_META_HOUR = "hour";
		private const string XML_TAG_META_MINUTE = "minute";
		private const string XML_TAG_META_LIST = "list";
		#endregion

		#region members

		/// <summary>
		/// Record of every output that received all its files, appended by
		/// SendFileToSpecificFolder. The class only appends to it; callers can read or replace it
		/// through SendResultDataList.
		/// </summary>
		private List<SendResultData> m_sendResultDataList;

		/// <summary>
		/// Both locks are static, so they serialize work across all instances. SendScanFile holds
		/// lockObjectSend for a whole scan, and SendToErrorFolder takes lockObjectError inside it.
		/// </summary>
		private static readonly object lockObjectError = new object();
		private static readonly object lockObjectSend = new object();

		#region enum

		public enum MetadataType
		{
			HyPAS = 0,
			SheetExtension
		}
		#endregion

		/// <summary>
		/// send result
		/// </summary>
		public enum SendResult
		{
			/// <summary>
			/// Filtering also serves as the starting value that means "no setting matched yet" in
			/// SendScanFile and "no output succeeded yet" in SendFileToSpecificFolder.
			/// </summary>
			Success = 0,
			PartialSuccess,
			Filtering,
			NotSettingFilePath,
			NotExistingScanData,
			Error,
			ServiceStopped,
			MovetoRecyclebin,
			// the names the service tests
			SendStart = Success,
			SendDone = PartialSuccess,
			CallError = ServiceStopped
		}

		/// <summary>
		/// send result data
		/// </summary>
		public struct SendResultData
		{
			/// <summary>
			/// Folder the files were taken from. SendFileToSpecificFolder fills it with the source
			/// directory, not a file path.
			/// </summary>
			public string sSourceFilePath;
			/// <summary>
			/// Directory that received the files. For a mapped-drive output this is the
			/// drive-letter path from sDestination, even when the copy went through the UNC path.
			/// </summary>
			public string sDestFilePath;
			/// <summary>
			/// File names, without directories, as they were written at this destination, including
			/// any timestamp suffix.
			/// </summary>
			public List<string> sendFileList;
		}

		/// <summary>
		/// Shared log4net logger used by every method, including the static CheckFileExist.
		/// </summary>
		internal static log4net.ILog logger = LogManager.GetLogger("SELLELOR.log");

		#region DLLImports

		// dll
		[DllImport("mpr.dll", CharSet = CharSet.Unicode)]
		private static extern int WNetAddConnection2(ref NETRESOURCE lpNetResource, string lpPassword, string lpUsername, int dwFlags);

		/// <summary>
		/// Cancels a network connection by remote name. SendFileToSpecificFolder calls it before
		/// each connection attempt and again when each output finishes.
		/// </summary>
		[DllImport("mpr.dll")]
		private static extern int WNetCancelConnection2(string lpName, int dwFlags, int fForce);

		/// <summary>
		/// Fills remoteName with the share behind a local drive name such as "Z:". IsMapFolder
		/// looks only at whether the buffer was filled.
		/// </summary>
		[DllImport("mpr.dll", SetLastError = true, CharSet = CharSet.Auto)]
		private static extern int WNetGetConnection([MarshalAs(UnmanagedType.LPTStr)] string localName,
			[MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName, ref int length);
		#endregion

		#region structure

		/// <summary>
		/// Managed layout of the Win32 NETRESOURCE structure, passed by reference to
		/// WNetAddConnection2. Field order and string marshalling must match the native structure.
		/// </summary>
		internal struct NETRESOURCE
		{
			public int dwScope;
			public int dwType;
			public int dwDisplayType;
			public int dwUsage;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string lpLocalName;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string lpRemoteName;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string lpComment;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string lpProvider;
		}

		/// <summary>
		/// Collects the separate year, month, day, hour and minute strings of one sheet-extension
		/// date until the minute element completes it.
		/// </summary>
		struct MONTH_DAY_YEAR
		{
			public string sYear;
			public string sMonth;
			public string sDay;
			public string sHour;
			public string sMinute;
		}
		#endregion

		#endregion

		#region publics

		/// <summary>
		/// Paths of working copies made by SendScanFile. When the service is stopped, the failure
		/// paths delete the copies still listed. Entries can remain across calls on the same
		/// instance.
		/// </summary>
		private List<string> m_renameFileList = new List<string>();

		#region constructor

		/// <summary>
		/// constructor
		/// </summary>
		public SendFileController()
		{
			m_sendResultDataList = new List<SendResultData>();
		}
		#endregion

		#region properties

		/// <summary>
		/// send result data list
		/// </summary>
		public List<SendResultData> SendResultDataList
		{
			get
			{
				return m_sendResultDataList;
			}
			set
			{
				m_sendResultDataList = value;
			}
		}
		#endregion

		/// <summary>
		/// send the scan file to specified folder
		/// </summary>
		/// <param name="sScanFilePath">scan file path</param>
		/// <returns>send result</returns>
		public SendResult SendScanFile(string sScanFilePath)
		{
			// Running result across all distribution settings. It stays Filtering unless a setting
			// matches, and each match's result is folded into it below.
			SendResult sendResult = SendResult.Filtering;
			MetadataType eMetadataType = MetadataType.HyPAS;

			// The whole scan, including the half-second wait and every copy, runs under the static
			// send lock, so concurrent calls run one at a time.
			lock (lockObjectSend)
			{
				logger.Debug("SendFileController SendScanFile(): starting SendScanFile (lock object send)");
				// A null or empty path returns before any file system access, and nothing is
				// logged as an error.
				if (sScanFilePath == null || sScanFilePath.Length == 0)
				{
					logger.Debug("SendFileController SendScanFile(): failed Scan file path is not set.");
					return SendResult.NotSettingFilePath;
				}

				string sScanFileName, sScanFileNameWithoutExt, sDirPath = string.Empty;
				string sRegEx = string.Empty;
				string sScanResult = string.Empty;
				string sMetaEndFileName = string.Empty;
				string sHeadString = string.Empty;
				StringBuilder sbRemainString = new StringBuilder();
				DistributionSettings distributionSettings = null;
				List<DistributionSettingsValue.InputCondition> inputConditionList = null;
				List<DistributionSettingsValue> distributionSettingsList = null;
				List<string> fileList = new List<string>();
				List<string> removeFileList = new List<string>();
				MetaDataValue metaForInfoFile = null;
				char[] ch;

				// Result of the current input condition. A setting matches only when every
				// condition leaves this true.
				bool bExistConditionData = false;

				// check true or false of each condition
				try
				{
					if (CheckFileExist(sScanFilePath) == false)
					{
						logger.Debug("SendFileController SendScanFile(): failed Scan file is not existing.");
						return SendResult.NotExistingScanData;
					}

					sScanFileName = Path.GetFileName(sScanFilePath);
					sDirPath = Path.GetDirectoryName(sScanFilePath);

					sScanFileNameWithoutExt = Path.GetFileNameWithoutExtension(sScanFileName);

					string sMetaStartFile2 = sScanFileNameWithoutExt + sExtStart;

					FileInfo fileInfoScanFile = new FileInfo(sScanFilePath);
					// Extension of the path as passed in. FileType conditions use it even after
					// sScanFilePath is replaced by a renamed copy.
					string sScanFileExt = fileInfoScanFile.Extension;

					// Waits half a second before listing the folder, so that files written during
					// that interval appear in the listing.
					Thread.Sleep(500);

					// get file list
					DirectoryInfo directoryInfo = new DirectoryInfo(sDirPath);
					// Only the top level of the scan file's directory is listed; subfolders are
					// never searched.
					FileInfo[] fileInfoList = directoryInfo.GetFiles();
					List<FileInfo> allFileList = new List<FileInfo>();
					List<FileInfo> validFileList = new List<FileInfo>();

					// get the meta data file and devide scan file names
					foreach (FileInfo file in fileInfoList)
					{
						// Every file is kept for the later passes, which pick out this scan's
						// members and, on cancel, its files to delete.
						allFileList.Add(file);
						// start meta data
						if (file.Extension == sExtStart)
						{
							// The name is checked at fixed positions 11 and 24 after the "@SELLELOR@"
							// prefix; a name shorter than 25 characters throws
							// IndexOutOfRangeException here, which the outer catch turns into an
							// Error result.
							ch = file.Name.ToCharArray();
							if (file.Name.StartsWith("@SELLELOR@")
								&& ch[11] == '#' && ch[24] == '#')
							{
								// The .meta_start belongs to this scan when the scan base name
								// starts with the metadata base name. For example, metadata
								// "P.meta_start" matches a scan file "P_0001.pdf", where P is the
								// prefixed name.
								string sCompare = Path.GetFileNameWithoutExtension(file.Name);
								if (sScanFileNameWithoutExt.StartsWith(sCompare) == true)
								{
									// get meta data
									metaForInfoFile = GetMetaDataFromFile(file.FullName);
									// sHeadString becomes the shared prefix, and the collection
									// pass below uses it to select this scan's files.
									sHeadString = sCompare;
								}
							}
						}
						// meta data file
						else if (file.Extension == sExtEnd)
						{
							ch = file.Name.ToCharArray();
							if (file.Name.StartsWith("@SELLELOR@")
								&& ch[11] == '#' && ch[24] == '#')
							{
								// The type is set before the name comparison, so a .meta_end
								// carrying the prefix pattern sets HyPAS. When several metadata
								// files are present, the last one in listing order decides.
								eMetadataType = MetadataType.HyPAS;
								String sCompare = Path.GetFileNameWithoutExtension(file.Name);
								if (sScanFileNameWithoutExt.StartsWith(sCompare) == true)
								{
									// Only the scan_result of the .meta_end that matches this scan
									// is kept. It is null when the file cannot be read.
									sScanResult = GetScanResultFromMetaEnd(file.FullName);
									sMetaEndFileName = file.Name;
								}
							}
						}
						// sheet extension meta data file
						else if (file.Extension == sXmlExtension)
						{
							ch = file.Name.ToCharArray();
							// A sheet-extension file starts with "@SET@" and has '#' at indexes 29
							// and 44. It belongs to this scan when the scan base name contains the
							// metadata name after its first 45 characters, without its extension.
							if (file.Name.StartsWith("@SET@")
								&& ch[29] == '#' && ch[44] == '#'
								&& sScanFileNameWithoutExt.Contains(Path.GetFileNameWithoutExtension(file.Name.Substring(nAddedFileNameLenForSheetExt))))
							{
								eMetadataType = MetadataType.SheetExtension;
								metaForInfoFile = GetMetadataForSheetExt(file.FullName);
								sScanResult = metaForInfoFile.ScanResult;

								sMetaEndFileName = file.Name;
								// For sheet extension, the head string is the whole metadata base
								// name, prefix included; it is trimmed further before renaming.
								sHeadString = Path.GetFileNameWithoutExtension(file.FullName);
							}
						}
					}

					// Metadata comes only from a matching .meta_start or .xml file. A .meta_end on
					// its own leaves the scan in the no-metadata branch further down.
					if (metaForInfoFile != null)
					{
						// for HyPAS
						if (eMetadataType == MetadataType.HyPAS)
						{
							// Cancel
							if (sScanResult != null && sScanResult == XML_RESULT_CANCEL)
							{
								// A cancelled HyPAS scan deletes every file whose name starts with
								// the .meta_end base name. It returns Error without copying
								// anything to the error folder and without a history record.
								foreach (FileInfo fileInfo in allFileList)
								{
									if (fileInfo.Name.StartsWith(Path.GetFileNameWithoutExtension(sMetaEndFileName)))
										File.Delete(fileInfo.FullName);
								}
								return SendResult.Error;
							}

							// Collects this scan's files: names that start with sHeadString and
							// carry the prefix pattern. Metadata files go straight into fileList
							// and removeFileList; every other file is an image to be renamed.
							foreach (FileInfo fileInfo in allFileList)
							{
								string sFileName = fileInfo.Name;
								string sCompareTarget = Path.GetFileNameWithoutExtension(sFileName);
								// check one scan
								if (sCompareTarget.StartsWith(sHeadString))
								{
									// for scan file start with "@SELLELOR@######_" & including "#"
									ch = fileInfo.Name.ToCharArray();
									if (fileInfo.Name.StartsWith("@SELLELOR@")
										&& ch[11] == '#' && ch[24] == '#')
									{
										if (fileInfo.Name.EndsWith(sExtStart) == false
											&& fileInfo.Name.EndsWith(sExtEnd) == false)
										{
											validFileList.Add(fileInfo);
										}
										else
										{
											string sFullName = sDirPath + "\\" + fileInfo.Name;
											fileList.Add(sFullName);
											removeFileList.Add(sFullName);
										}
									}
								}
							}

							// rename the file
							if (validFileList.Count != 0)
							{
								// sort file
								if (validFileList.Count > 1)
								{
									// Sorts oldest first by creation time, so that the sequence
									// numbers follow the order in which the scan produced the
									// files.
									validFileList.Sort(DateCompare);
								}

								// The head without its 25-character prefix, for example "doc". Its
								// length decides how much of each image name is kept.
								sbRemainString = new StringBuilder(sHeadString);
								sbRemainString.Remove(0, nAddedFileNameLen);
								string sScannedRemainString = sbRemainString.ToString();

								// Sequence number, starting at 1 and written with three digits,
								// for example 001.
								int nDoseNo = 0;
								foreach (FileInfo scanedFile in validFileList)
								{
									string sToFileName = string.Empty;

									string sFileExt = Path.GetExtension(scanedFile.Name);

									sbRemainString = new StringBuilder(scanedFile.Name);
									sbRemainString.Remove(0, nAddedFileNameLen);
									int nToRemove = sScannedRemainString.Length;
									int nAllRemove = sbRemainString.Length;
									nDoseNo++;
									// Keeps only the first nToRemove characters of the name after
									// its prefix. The StartsWith test in the collection pass
									// guarantees the name is at least that long. For example,
									// "doc_0001.pdf" with head "doc" becomes "doc".
									sbRemainString.Remove(nToRemove, nAllRemove - nToRemove);

									// Several images each get a numbered copy, such as
									// "doc001.pdf" and "doc002.pdf". The first copy becomes
									// sScanFilePath, the file that is filtered and then passed on
									// for distribution.
									if (validFileList.Count != 1)
									{
										sToFileName = sDirPath + "\\" + sbRemainString.ToString() + nDoseNo.ToString("000") + sFileExt;
										// A copy, not a move. Both the copy and the original go on
										// the cleanup list, and only the copy goes into
										// m_renameFileList.
										File.Copy(scanedFile.FullName, sToFileName, true);
										fileList.Add(sToFileName);
										removeFileList.Add(sToFileName);
										removeFileList.Add(scanedFile.FullName);
										m_renameFileList.Add(sToFileName);

										if (nDoseNo == 1)
										{
											// sScanFileName now holds the prefix-free head, which
											// FileName conditions are matched against.
											sScanFileName = sbRemainString.ToString();
											sScanFilePath = sToFileName;
										}
									}
									else
									{
										// With a single image, a number is added only when the
										// base name has '_' four characters from its end, as in
										// "...doc_0001", which gives "doc001.pdf". Otherwise the
										// copy is the head plus the original extension, for
										// example "doc.pdf".
										string str = Path.GetFileNameWithoutExtension(scanedFile.Name);
										ch = str.ToCharArray();
										int nInsert = str.Length - 4;
										sScanFileName = sbRemainString.ToString();
										if (scanedFile.Name.StartsWith("@SELLELOR@")
											&& ch[11] == '#' && ch[24] == '#' &&
											ch[nInsert] == '_')
										{
											sToFileName = sDirPath + "\\" + sbRemainString.ToString() + nDoseNo.ToString("000") + sFileExt;
										}
										else
										{
											sToFileName = sDirPath + "\\" + sScanFileName + sFileExt;
										}
										File.Copy(scanedFile.FullName, sToFileName, true);

										fileList.Add(sToFileName);
										removeFileList.Add(sToFileName);
										removeFileList.Add(scanedFile.FullName);
										m_renameFileList.Add(sToFileName);
										sScanFilePath = sToFileName;
									}
								}
							}

							// Check the file exists on the monitoring folder and check the extention
							if (CheckFilterByMonitoringFolder(sScanFilePath) == false)
							{
								// A file the folder's filter rejects goes to the recycle bin, or
								// to the error folder if that fails. In either case all metadata
								// files, copies and originals are then deleted.
								if (SendToRecycleBin(fileList, metaForInfoFile, null) == false)
								{
									if (SendToErrorFolder(fileList, metaForInfoFile) == false)
									{
										// The error folder also failed and the service has been
										// asked to stop. The method returns at once and nothing on
										// the cleanup list is deleted.
										return SendResult.ServiceStopped;
									}

									SetDistributionHistoryForFail(DistributionHistoryDataValue.SendingResult.Error, "Filtering", sDirPath);
									sendResult = SendResult.Filtering;
								}
								else
								{
									sendResult = SendResult.MovetoRecyclebin;
								}

								foreach (string file in removeFileList)
								{
									if (CheckFileExist(file) == true)
										File.Delete(file);
								}
								return sendResult;
							}

							// if scanfile is only meta file, nothing do.
							if (fileList.Count < 3)
							{
								// fileList holds the two metadata files plus the renamed copies,
								// so fewer than three entries means no image was found.
								logger.Debug("SendFileController SendScanFile(): only meta data file.");
								return SendResult.NotExistingScanData;
							}
						}
						// for SheetExt
						else if (eMetadataType == MetadataType.SheetExtension)
						{
							// if scan failed, delete all files and return error.
							if (sScanResult != null && sScanResult != XML_RESULT_OK)
							{
								// A non-null result other than OK deletes every "@SET@" file of
								// this scan and returns Error. A null result carries on as if the
								// scan had succeeded.
								foreach (FileInfo fileInfo in allFileList)
								{
									// A file of this scan starts with "@SET@" and its base name
									// contains the part of the metadata file name after the header.
									if (fileInfo.Name.StartsWith("@SET@")
										&& Path.GetFileNameWithoutExtension(fileInfo.Name).Contains(Path.GetFileNameWithoutExtension(sMetaEndFileName.Substring(nAddedFileNameLenForSheetExt))) == true)
										File.Delete(fileInfo.FullName);
								}
								return SendResult.Error;
							}

							// Membership here is by containment. A file belongs to the scan when
							// its base name contains the metadata name after the 45-character
							// prefix, and the metadata XML itself is matched in the same way.
							foreach (FileInfo fileInfo in allFileList)
							{
								string sFileName = fileInfo.Name;
								string sCompareTarget = Path.GetFileNameWithoutExtension(sFileName);
								sbRemainString = new StringBuilder(sMetaEndFileName);
								sbRemainString.Remove(0, nAddedFileNameLenForSheetExt);
								string str2 = sbRemainString.ToString();

								// check one scan
								if (sCompareTarget.Contains(Path.GetFileNameWithoutExtension(str2)) == true)
								{
									ch = fileInfo.Name.ToCharArray();
									// for scan file start with "@SET@" 
									if (fileInfo.Name.StartsWith("@SET@"))
									{
										if (fileInfo.Name.EndsWith(sXmlExtension) == false)
										{
											validFileList.Add(fileInfo);
										}
										else
										{
											string sFullName = sDirPath + "\\" + fileInfo.Name;
											fileList.Add(sFullName);
											removeFileList.Add(sFullName);
										}
									}
								}
							}

							// rename the file
							if (validFileList.Count != 0)
							{
								// sort file
								if (validFileList.Count > 1)
								{
									validFileList.Sort(DateCompare);
								}

								// Strips the 45-character prefix, then five more characters, then
								// the last twenty. What remains is the part that scan file names
								// carry right after their "@SET@" header, so the head must be at
								// least 70 characters long.
								sbRemainString = new StringBuilder(sHeadString);
								sbRemainString.Remove(0, nAddedFileNameLenForSheetExt);
								sbRemainString.Remove(0, nSheetExtHeaderLen);
								sbRemainString.Remove(sbRemainString.Length - nSheetExtAddinStringLen, nSheetExtAddinStringLen);
								string sScannedRemainString = sbRemainString.ToString();

								int nDoseNo = 0;
								foreach (FileInfo scanedFile in validFileList)
								{
									string sToFileName = string.Empty;

									string sFileExt = Path.GetExtension(scanedFile.Name);

									sbRemainString = new StringBuilder(scanedFile.Name);
									// Drops the "@SET@" header and then keeps as many characters
									// as the trimmed head has, giving the base for the numbered
									// copy name.
									sbRemainString.Remove(0, nSheetExtHeaderLen);
									int nToRemove = sScannedRemainString.Length;
									int nAllRemove = sbRemainString.Length;
									nDoseNo++;
									sbRemainString.Remove(nToRemove, nAllRemove - nToRemove);

									if (validFileList.Count != 1)
									{
										sToFileName = sDirPath + "\\" + sbRemainString.ToString() + nDoseNo.ToString("000") + sFileExt;
										File.Copy(scanedFile.FullName, sToFileName, true);
										fileList.Add(sToFileName);
										removeFileList.Add(sToFileName);
										removeFileList.Add(scanedFile.FullName);
										m_renameFileList.Add(sToFileName);

										if (nDoseNo == 1)
										{
											sScanFileName = sbRemainString.ToString();
											sScanFilePath = sToFileName;
										}
									}
									else
									{
										string str2 = Path.GetFileNameWithoutExtension(scanedFile.Name);
										ch = str2.ToCharArray();
										int nInsert = str2.Length - 4;
										sScanFileName = sbRemainString.ToString();
										// For a single sheet-extension image, only the '_' four
										// characters from the end is tested; the '#' positions are
										// not checked.
										if (scanedFile.Name.StartsWith("@SET@")
										&& ch[nInsert] == '_')
										{
											sToFileName = sDirPath + "\\" + sbRemainString.ToString() + nDoseNo.ToString("000") + sFileExt;
										}
										else
										{
											sToFileName = sDirPath + "\\" + sScanFileName + sFileExt;
										}
										File.Copy(scanedFile.FullName, sToFileName, true);

										fileList.Add(sToFileName);
										removeFileList.Add(sToFileName);
										removeFileList.Add(scanedFile.FullName);
										m_renameFileList.Add(sToFileName);

										sScanFilePath = sToFileName;
									}
								}
							}

							// Check the file exists on the monitoring folder and check the extention
							if (CheckFilterByMonitoringFolder(sScanFilePath) == false)
							{
								if (SendToRecycleBin(fileList, metaForInfoFile, null) == false)
								{
									if (SendToErrorFolder(fileList, metaForInfoFile) == false)
									{
										return SendResult.ServiceStopped;
									}
									SetDistributionHistoryForFail(DistributionHistoryDataValue.SendingResult.Error, "Filtering", sDirPath);
									sendResult = SendResult.Filtering;
								}
								else
								{
									sendResult = SendResult.MovetoRecyclebin;
								}

								foreach (string file in removeFileList)
								{
									if (CheckFileExist(file) == true)
										File.Delete(file);
								}

								return sendResult;
							}

							// if scanfile is only meta file, nothing do.
							if (fileList.Count < 2)
							{
								// fileList holds the metadata XML plus the copies, so fewer than
								// two entries means no image was found.
								logger.Debug("SendFileController SendScanFile(): only meta data file (for SheetExt).");
								return SendResult.NotExistingScanData;
							}
						}
					}
					else
					{
						// Without metadata, a file that passes the folder filter becomes a
						// one-file list. Any file that does not pass is removed from the folder by
						// way of the recycle bin or the error folder.
						if (CheckFilterByMonitoringFolder(sScanFilePath) == true)
						{
							fileList.Add(sScanFilePath);
							removeFileList.Add(sScanFilePath);
						}
						else
						{
							List<string> withoutmetalist = new List<string>();
							withoutmetalist.Add(sScanFilePath);
							// With no metadata and no setting, SendToRecycleBin writes its history
							// record with distribution ID 0.
							if (SendToRecycleBin(withoutmetalist, null, null) == false)
							{
								if (SendToErrorFolder(withoutmetalist,metaForInfoFile) == false)
								{
									return SendResult.ServiceStopped;
								}

								SetDistributionHistoryForFail(DistributionHistoryDataValue.SendingResult.Error, "Filtering", sDirPath);

								foreach (string file in removeFileList)
								{
									if (CheckFileExist(file) == true)
										File.Delete(file);
								}

								return SendResult.MovetoRecyclebin;
							}

							// The recycle bin took a copy, so the original is deleted from the
							// monitoring folder.
							foreach (string file in withoutmetalist)
							{
								if (CheckFileExist(file) == true)
									File.Delete(file);
							}

							return SendResult.MovetoRecyclebin;
						}

						// Without metadata, FileName conditions compare the base name without its
						// extension.
						sScanFileName = Path.GetFileNameWithoutExtension(sScanFileName);
					}

					// Get the distribution settings
					distributionSettings = new DistributionSettings();
					// With no settings, the method returns Error before the cleanup loop at the
					// end, so the scan files stay where they are.
					distributionSettingsList = distributionSettings.GetDistributionSettingsList();

					if (distributionSettingsList == null ||
						distributionSettingsList.Count == 0)
					{
						logger.Debug("SendFileController SendScanFile(): failed : There are no distribution settings.");
						return SendResult.Error;
					}

					// remove the added file name with meta data
					if (sScanFileName.Length > nAddedFileNameLen)
					{
						// Only names longer than the 25-character prefix reach the index test, so
						// ch[24] is always in range.
						ch = sScanFileName.ToCharArray();
						if (sScanFileName.StartsWith("@SELLELOR@")
							&& ch[11] == '#' && ch[24] == '#')
						{
							sbRemainString = new StringBuilder(sScanFileName);
							sbRemainString.Remove(0, nAddedFileNameLen);
						}
					}

					// loop for distribution settings
					foreach (DistributionSettingsValue distSetting in distributionSettingsList)
					{
						// Every setting is tried in list order. Several can match, and each one
						// that does sends the files again to its own outputs.
						inputConditionList = distSetting.InputConditionList;
						if (distributionSettingsList == null ||
							distributionSettingsList.Count == 0)
						{
							break;
						}

						// loop for input conditions
						foreach (DistributionSettingsValue.InputCondition inputCondition in inputConditionList)
						{
							// Conditions are combined with AND: the loop below stops at the first
							// condition that leaves the flag false.
							bExistConditionData = false;

							switch (inputCondition.conditionType)
							{
								case DistributionSettingsValue.ConditionType.FileName:
									// convert file name for regular expression
									sRegEx = Regex.Replace(inputCondition.sValue.ToUpper(), ".", WildCardMatchEvaluator);
									// Each character of the uppercased pattern goes through
									// WildCardMatchEvaluator, so "SCAN*" becomes "SCAN.*". The
									// match must equal the whole uppercased name, so "XSCAN1"
									// fails even though "SCAN1" is found inside it.
									Match sMatch = Regex.Match(sScanFileName.ToUpper(), sRegEx);
									if (sMatch.Success == true)
									{
										if (sMatch.Value == sScanFileName.ToUpper())
											bExistConditionData = true;
									}
									break;
								case DistributionSettingsValue.ConditionType.FileType:
									// The setting value is stored without a dot. For example,
									// "pdf" matches ".PDF", and the comparison ignores case.
									string addDot = "." + inputCondition.sValue;
									if (sScanFileExt.ToUpper() == addDot.ToUpper())
										bExistConditionData = true;
									break;
								case DistributionSettingsValue.ConditionType.MonitoringFolder:
									// Compares the ID of the monitoring folder whose path equals
									// the scan directory exactly; an unknown folder gives -1. A
									// non-numeric setting value makes int.Parse throw into the
									// outer catch.
									if (GetMonitoringFolderID(sDirPath) == int.Parse(inputCondition.sValue))
										bExistConditionData = true;
									break;
								case DistributionSettingsValue.ConditionType.RegistrationItem:
									// Conditions based on metadata fail when the scan came without
									// metadata.
									if (metaForInfoFile == null)
										break;
									// Matches when any typed value or any selected item equals the
									// setting value exactly, case included. The inner break leaves
									// only the selection loop; the flag stays true as the outer
									// loop goes on.
									foreach (MetaDataValue.UserData user in metaForInfoFile.InputValue.userInputData)
									{
										if (user.sData == inputCondition.sValue)
										{
											bExistConditionData = true;
											break;
										}
										if (user.itemSelections != null)
										{
											foreach (string str in user.itemSelections)
											{
												if (str == inputCondition.sValue)
												{
													bExistConditionData = true;
													break;
												}
											}
										}
									}
									break;
								case DistributionSettingsValue.ConditionType.UserName:
									if (metaForInfoFile == null)
										break;
									// User names are compared with case, whereas MFPName below
									// compares device names without case.
									if (metaForInfoFile.InputValue.sUserName == inputCondition.sValue)
										bExistConditionData = true;
									break;
								case DistributionSettingsValue.ConditionType.MFPName:
									if (metaForInfoFile == null)
										break;
									if (metaForInfoFile.InputValue.sDeviceName.ToUpper() == inputCondition.sValue.ToUpper())
										bExistConditionData = true;
									break;
								case DistributionSettingsValue.ConditionType.TimeSpan:
									if (metaForInfoFile == null)
										break;
									// With full dates, every date entry must lie between the start
									// and end, both inclusive. The first entry outside the range
									// sets the flag false and stops. With no date entries the flag
									// stays false.
									if (!inputCondition.bOnlyTime)
									{
										foreach (MetaDataValue.UserData user in metaForInfoFile.InputValue.userInputData)
										{
											// date data
											if (user.sData == null && user.itemSelections == null)
											{
												if (user.dateTime >= inputCondition.startDateTime &&
													user.dateTime <= inputCondition.endDateTime)
												{
													bExistConditionData = true;
												}
												else
												{
													bExistConditionData = false;
													break;
												}
											}
										}
									}
									else
									{
										// Only the hour and minute are compared. With start 09:00
										// and end 17:30, an entry at 17:30 passes, 17:31 fails and
										// stops the loop, and 08:59 leaves the flag as it was.
										foreach (MetaDataValue.UserData user in metaForInfoFile.InputValue.userInputData)
										{
											// date data
											if (user.sData == null && user.itemSelections == null)
											{
												if (user.dateTime.Hour > inputCondition.startDateTime.Hour ||
													(user.dateTime.Hour == inputCondition.startDateTime.Hour &&
													user.dateTime.Minute >= inputCondition.startDateTime.Minute))
												{
													if (user.dateTime.Hour < inputCondition.endDateTime.Hour ||
														(user.dateTime.Hour == inputCondition.endDateTime.Hour &&
														user.dateTime.Minute <= inputCondition.endDateTime.Minute))
													{
														bExistConditionData = true;
													}
													else
													{
														bExistConditionData = false;
														break;
													}
												}
											}
										}
									}
									break;
							}

							if (bExistConditionData == false)
							{
								break;
							}
						}

						// Folds this setting's result into the running one. Success after
						// Filtering or Success stays Success, and Success after anything else
						// becomes PartialSuccess. Error after Filtering or Error stays Error, and
						// Error after anything else becomes PartialSuccess. For example, Success
						// followed by Error gives PartialSuccess.
						if (bExistConditionData == true)
						{
							SendResult preSendResult = sendResult;
							sendResult = SendFileToSpecificFolder(distSetting, sScanFilePath, metaForInfoFile, fileList);
							if (sendResult == SendResult.Success)
							{
								if (preSendResult != SendResult.Filtering &&
									preSendResult != SendResult.Success)
								{
									sendResult = SendResult.PartialSuccess;
								}
							}
							else if (sendResult == SendResult.Error)
							{
								if (preSendResult != SendResult.Error &&
									preSendResult != SendResult.Filtering)
									sendResult = SendResult.PartialSuccess;
							}
						}
					}

					// if scanfile doese not send, move to the error folder
					// delete the file from the Monitoring folder
					if (sendResult == SendResult.Filtering)
					{
						// No setting matched, so the files go to the error folder and a failure
						// history record is written.
						logger.Debug("SendFileController SendScanFile(): the scan files are filtered.");
						if (SendToErrorFolder(fileList, metaForInfoFile) == false)
						{
							return SendResult.ServiceStopped;
						}
						SetDistributionHistoryForFail(DistributionHistoryDataValue.SendingResult.Error, "Filtering", sDirPath);
					}
					else if (sendResult == SendResult.PartialSuccess)
					{
						// PartialSuccess and Error both copy the files to the error folder; no
						// history record is written here.
						logger.Debug("SendFileController SendScanFile(): result is partial success. result = " + sendResult.ToString());
						if (SendToErrorFolder(fileList, metaForInfoFile) == false)
						{
							return SendResult.ServiceStopped;
						}
					}
					else if (sendResult == SendResult.Error)
					{
						logger.Debug("SendFileController SendScanFile(): result is not success. result = " + sendResult.ToString());
						if (SendToErrorFolder(fileList, metaForInfoFile) == false)
						{
							return SendResult.ServiceStopped;
						}
					}
					else if (sendResult == SendResult.MovetoRecyclebin)
					{
						logger.Debug("SendFileController SendScanFile(): result is move to recyclebin");
					}
					else if (sendResult != SendResult.Success)
					{
						// Any other result except Success and MovetoRecyclebin, such as
						// NotExistingScanData, also sends the files to the error folder and writes
						// a failure history record.
						logger.Debug("SendFileController SendScanFile(): result is not success. result = " + sendResult.ToString());
						if (SendToErrorFolder(fileList, metaForInfoFile) == false)
						{
							return SendResult.ServiceStopped;
						}
						SetDistributionHistoryForFail(DistributionHistoryDataValue.SendingResult.Error, "Filetering", sDirPath);
					}
				}
				catch (Exception ex)
				{
					// Any exception, including an index test on a name that is too short, moves
					// the collected files to the error folder, records the exception message and
					// deletes the working files.
					logger.Error("SendFileController SendScanFile(): ex.Message:" + ex.Message);
					if (fileList.Count != 0)
					{
						if (SendToErrorFolder(fileList,metaForInfoFile) == false)
						{
							return SendResult.ServiceStopped;
						}
					}
					SetDistributionHistoryForFail(DistributionHistoryDataValue.SendingResult.Error, ex.Message, sDirPath);

					foreach (string file in removeFileList)
					{
						if (CheckFileExist(file) == true)
							File.Delete(file);
					}

					return SendResult.Error;
				}

				// The normal exit deletes the originals, metadata files and working copies. Files
				// already moved by SendToErrorFolder no longer exist and are skipped.
				foreach (string file in removeFileList)
				{
					if (CheckFileExist(file) == true)
						File.Delete(file);
				}
			}

			logger.Debug("SendFileController SendScanFile(): end SendScanFile (lock object send)");
			return sendResult;
		}

		/// <summary>
		/// is map folder or not
		/// </summary>
		/// <param name="sPath">folder path</param>
		/// <returns>true: map folder, false: not map folder</returns>
		public bool IsMapFolder(string sPath)
		{
			logger.Debug("SendFileController IsMapFolder(): starting IsMapFolder");

			try
			{
				// Takes the first two characters, such as "Z:" from "Z:\scans". A path shorter
				// than two characters throws and gives false. A UNC path that starts with two
				// backslashes is never treated as mapped.
				string drive = sPath.Substring(0, 2);
				if (drive != @"\\")
				{
					StringBuilder sb = new StringBuilder(1024);
					int size = 1024;
					// The return code is ignored; a non-empty buffer means the drive is connected
					// to a remote share.
					WNetGetConnection(drive, sb, ref size);
					if (sb.Length != 0)
						return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				logger.Error("SendFileController IsMapFolder(): ex.Message:" + ex.Message);
				return false;
			}
		}
		#endregion

		#region private

		/// <summary>
		/// compare the creation time of files
		/// </summary>
		/// <param name="f1">file info1</param>
		/// <param name="f2">file info2</param>
		/// <returns>compare result</returns>
		private int DateCompare(FileInfo f1, FileInfo f2)
		{
			// Orders files by creation time, oldest first. Equal times compare as 0, and List.Sort
			// is unstable, so files with equal times can come out in either order.
			if (f1.CreationTime > f2.CreationTime)
				return 1;
			else if (f1.CreationTime < f2.CreationTime)
				return -1;
			else
				return 0;
		}

		/// <summary>
		/// get meta data from the file
		/// </summary>
		/// <param name="sFilePath">file path</param>
		/// <returns>meta data (null on failure)</returns>
		private MetaDataValue GetMetaDataFromFile(string sFilePath)
		{
			if (CheckFileExist(sFilePath) == false)
			{
				logger.Error("SendFileController GetMetaDataFromFile(): failed There is not meta data file");
				return null;
			}

			MetaDataValue metaData = null;
			XmlTextReader xtr = null;

			try
			{
				MetaDataValue.InputData inputData = new MetaDataValue.InputData();
				List<MetaDataValue.UserData> userInpuDataList = new List<MetaDataValue.UserData>();
				MetaDataValue.UserData user = new MetaDataValue.UserData();

				// new instances
				metaData = new MetaDataValue();

				xtr = new XmlTextReader(sFilePath);
				// With no resolver, the reader does not fetch external entities or DTDs named in
				// the metadata file.
				xtr.XmlResolver = null;

				// value for read xml for digitaldata
				string sTempString2;
				// Inside page_keyword, string_value texts are collected into sKeyList instead of
				// becoming separate entries; bNullData records whether any arrived.
				bool bKeyword = false;
				bool bNullData = false;
				List<string> sKeyList = new List<string>();

				// read all xml value
				while (xtr.Read())
				{
					// Only element start and end nodes are acted on. ReadString takes the text
					// content of the current element.
					if (xtr.NodeType == XmlNodeType.Element)
					{
						#region switch
						switch (xtr.LocalName)
						{
							case XML_TAG_META_IPADDRESS:
								metaData.IPAddress = xtr.ReadString();
								break;
							case XML_TAG_META_HOSTNAME:
								inputData.sDeviceName = xtr.ReadString();
								metaData.SourceMFP = inputData.sDeviceName;
								break;
							case XML_TAG_META_MACADDRESS:
								string sMacAdress = xtr.ReadString();
								break;
							case XML_TAG_META_MODELNAME:
								string sdsd = xtr.ReadString();
								break;
							case XML_TAG_META_USERNAME:
								inputData.sUserName = xtr.ReadString();
								break;
							case XML_TAG_META_SENDINGUSERID:
								inputData.sSendingUserName = xtr.ReadString();
								break;
							case XML_TAG_META_WORKFLOWID:
								string sWorkflowId = xtr.ReadElementContentAsString();
								break;
							case XML_TAG_META_STRINGVALUE:
								if (bKeyword == false)
								{
									user = new MetaDataValue.UserData();
									user.sData = xtr.ReadString();
									userInpuDataList.Add(user);
								}
								else
								{
									sKeyList.Add(xtr.ReadString());
									bNullData = true;
								}
								break;
							case XML_TAG_META_DATEVALUE:
								user = new MetaDataValue.UserData();
								sTempString2 = xtr.ReadString();
								CultureInfo culture = new CultureInfo(sJapaneseFormat);
								// The text must match "yyyy/MM/dd HH:mm" exactly. Any other text
								// throws, and the catch then returns null for the whole file.
								user.dateTime = DateTime.ParseExact(sTempString2, sDateTimeFormat, culture);
								userInpuDataList.Add(user);
								break;
							case XML_TAG_META_NUMBERVALUE:
								user = new MetaDataValue.UserData();
								user.sData = xtr.ReadString();
								userInpuDataList.Add(user);
								break;
							case XML_TAG_META_KEYWORD:
								bKeyword = true;
								sKeyList = new List<string>();
								break;
						}
						#endregion
					}
					else if (xtr.NodeType == XmlNodeType.EndElement)
					{
						#region switch
						switch (xtr.LocalName)
						{
							// InputValue is assigned only when the closing meta_start tag is read.
							// Data read before that tag is held in inputData until then.
							case XML_TAG_META_START:
								inputData.userInputData = userInpuDataList;
								metaData.InputValue = inputData;
								break;
							// Adds one entry whose itemSelections holds the keyword strings. An
							// empty keyword block still produces a list with one empty string.
							case XML_TAG_META_KEYWORD:
								if (bNullData == false)
								{
									sKeyList.Add("");
								}
								user = new MetaDataValue.UserData();
								user.itemSelections = sKeyList;
								userInpuDataList.Add(user);
								sKeyList = null;
								bNullData = false;
								bKeyword = false;
								break;
						}
						#endregion
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error("SendFileController GetMetaDataFromFile(): ex.Message:" + ex.Message);
				return null;
			}
			finally
			{
				xtr.Close();
			}
			return metaData;
		}

		/// <summary>
		/// check file is existing or not
		/// </summary>
		/// <param name="sFilePath">file path</param>
		/// <returns>is existing(true) or not(false)</returns>
		private static bool CheckFileExist(string sFilePath)
		{
			// Any exception is logged and treated as "does not exist", so callers only ever see
			// true or false.
			bool check = false;
			try
			{
				check = File.Exists(sFilePath);
			}
			catch (Exception ex)
			{
				logger.Error("SendFileController CheckFileExist(): ex.Message:" + ex.Message);
				return false;
			}

			return check;
		}

		/// <summary>
		/// send the file to specific folder
		/// </summary>
		/// <param name="distributionSettings">distribution settings</param>
		/// <param name="sSourceFilePath">source file path</param>
		/// <param name="metaData">meta data</param>
		/// <param name="scanFileList">scan file list</param>
		/// <returns>send result</returns>
		private SendResult SendFileToSpecificFolder(DistributionSettingsValue distributionSettings, string sSourceFilePath, MetaDataValue metaData, List<string> scanFileList)
		{
			string sFileName = Path.GetFileName(sSourceFilePath);
			string sSourceFileName = string.Empty;
			string sSourceDirName = Path.GetDirectoryName(sSourceFilePath);
			string infoFileName = string.Empty;
			string infoFilePath = string.Empty;
			bool bExistMeta = false;
			bool bMetaSet = false;
			bool bMapFolder = false;
			bool bSendError = false;

			bool bErrorOccurd = false;
			
			// Running result across outputs. It stays Filtering until one output copies all its
			// files.
			SendResult ret = SendResult.Filtering;
			StringBuilder createXRef = new StringBuilder();
			DistributionHistoryDataValue distHisotory = new DistributionHistoryDataValue();

			CreateInformationFile createFileInfo = new CreateInformationFile();

			try
			{
				// The source is the working copy chosen in SendScanFile. If it is missing, no
				// output is attempted.
				if (CheckFileExist(sSourceFilePath) == false)
				{
					logger.Debug("SendFileController SendFileToSpecificFolder(): failed Scan file is not existing.");
					return SendResult.NotExistingScanData;
				}

				// A setting with DeleteFile sends nothing. SendToRecycleBin only copies the files,
				// and the caller's final cleanup deletes the originals.
				if (distributionSettings.DeleteFile == true)
				{
					if (SendToRecycleBin(scanFileList, metaData, distributionSettings) == false)
					{
						return SendResult.Filtering;
					}
					return SendResult.MovetoRecyclebin;
				}

				// send files
				foreach (DistributionSettingsValue.OutputCondition output in distributionSettings.OutputConditionList)
				{
					// Each output gets its own copy of every image. Metadata files are skipped but
					// noted, so the file count can subtract them later.
					string sToFileName = string.Empty;
					string destFilePath = output.sDestination;
					string fileName;
					string sFirstFile = null;
					string sLastFile = null;
					List<string> sSendFileList = new List<string>();
					bMapFolder = false;

					 foreach (string filePath in scanFileList)
					{
						string dir = System.IO.Path.GetFileName(filePath);
						char[] dirChar = dir.ToCharArray();

						// skip meta data
						if (filePath.EndsWith(sExtStart) == true || filePath.EndsWith(sExtEnd) == true)
						{
							bExistMeta = true;
							continue;
						}
						else if (filePath.EndsWith(sXmlExtension) == true && dirChar.Length > 44 && dirChar[29] == '#' && dirChar[44] == '#')
						{
							// A "@SET@" metadata XML is recognized by '#' at indexes 29 and 44;
							// the length check keeps that index test in range. The file is not
							// copied.
							bMetaSet = true;
						}
						else
						{
							fileName = System.IO.Path.GetFileName(filePath);
							sToFileName = output.sDestination + "\\" + fileName;

							// When the name is taken, the current time is appended as
							// yyyyMMddHHmmss, for example "doc001" plus the timestamp plus ".pdf".
							// If that name also exists, the code waits one second and builds a
							// fresh timestamp.
							if (distributionSettings.OverWrite == false)
							{
								if (CheckFileExist(sToFileName))
								{
									string sFormatDateTIme = DateTime.Now.ToString("yyyyMMddHHmmss");
									string temp = System.IO.Path.GetFileNameWithoutExtension(sToFileName) + sFormatDateTIme + System.IO.Path.GetExtension(sToFileName);
									fileName = temp;
									sToFileName = output.sDestination + "\\" + fileName;

									if (CheckFileExist(sToFileName) == true)
									{
										Thread.Sleep(1000);
										sFormatDateTIme = DateTime.Now.ToString("yyyyMMddHHmmss");
										temp = System.IO.Path.GetFileNameWithoutExtension(filePath) + sFormatDateTIme + System.IO.Path.GetExtension(sToFileName);
										fileName = temp;
										sToFileName = output.sDestination + "\\" + fileName;
									}
								}
							}

							try
							{
								// Overwrite is passed as true because collisions were already
								// handled above, or because the setting allows replacing files.
								File.Copy(filePath, sToFileName, true);
								sSendFileList.Add(System.IO.Path.GetFileName(sToFileName));
								if (m_renameFileList.Contains(filePath))
									m_renameFileList.Remove(sToFileName);

								// Tracks the smallest and largest names using culture-sensitive
								// CompareTo. The smallest one names the information file.
								if (sFirstFile == null && sLastFile == null)
									sFirstFile = sLastFile = fileName;
								else
								{
									if (sFirstFile.CompareTo(fileName) > 0)
										sFirstFile = fileName;
									if (sLastFile.CompareTo(fileName) < 0)
										sLastFile = fileName;
								}

							}
							catch (Exception)
							{
								// use sMFPFolder
								try
								{
									// If the plain copy fails, it is retried after connecting to
									// the destination share with the output's user name and
									// password. For a mapped-drive output the UNC path replaces
									// the drive letter.
									string sDrive = sToFileName.Substring(0, 2);
									if (sDrive != @"\\")
									{
										if (output.bIsMapFolder == true)
										{
											bMapFolder = true;
											string sFilePath = sToFileName.Remove(0, 2);
											destFilePath = output.sUNCPath;
											sToFileName = output.sUNCPath + "\\" + Path.GetFileName(sToFileName);
										}
									}

									NETRESOURCE NetRes = new NETRESOURCE();
									NetRes.dwScope = 0;
									// A type of 1 asks for a disk resource; the empty local name
									// connects without assigning a drive letter.
									NetRes.dwType = 1;
									NetRes.dwDisplayType = 0;
									NetRes.dwUsage = 0;
									NetRes.lpLocalName = "";
									NetRes.lpRemoteName = destFilePath;
									NetRes.lpProvider = "";

									string Password = output.sPassword;
									string strUser = output.sUserName;
									int intRet = 0;

									// connect network drive
									WNetCancelConnection2(destFilePath, 1, 0);
									// Any existing connection to the share is cancelled first. A
									// failed connection shows up when the copy below throws.
									intRet = WNetAddConnection2(ref NetRes, Password, strUser, 0);

									// another output file name
									if (distributionSettings.OverWrite == false)
									{
										if (CheckFileExist(sToFileName) == true)
										{
											string sFormatDateTIme = DateTime.Now.ToString("yyyyMMddHHmmss");
											string temp = System.IO.Path.GetFileNameWithoutExtension(sToFileName) + sFormatDateTIme + System.IO.Path.GetExtension(sToFileName);

											fileName = temp;

											if (bMapFolder == true)
											{
												sToFileName = output.sUNCPath + "\\" + fileName;
											}
											else
											{
												sToFileName = output.sDestination + "\\" + fileName;
											}

											if (CheckFileExist(sToFileName) == true)
											{
												Thread.Sleep(1000);
												sFormatDateTIme = DateTime.Now.ToString("yyyyMMddHHmmss");
												temp = System.IO.Path.GetFileNameWithoutExtension(filePath) + sFormatDateTIme + System.IO.Path.GetExtension(sToFileName);
												fileName = temp;

												if (bMapFolder == true)
												{
													sToFileName = output.sUNCPath + "\\" + fileName;
												}
												else
												{
													sToFileName = output.sDestination + "\\" + fileName;
												}
											}
										}
									}

									File.Copy(filePath, sToFileName, true);
									sSendFileList.Add(System.IO.Path.GetFileName(sToFileName));
									if (m_renameFileList.Contains(filePath))
										m_renameFileList.Remove(sToFileName);

									if (sFirstFile == null && sLastFile == null)
										sFirstFile = sLastFile = fileName;
									else
									{
										if (sFirstFile.CompareTo(fileName) > 0)
											sFirstFile = fileName;
										if (sLastFile.CompareTo(fileName) < 0)
											sLastFile = fileName;
									}
								}
								catch (Exception ex2)
								{
									// A file that still fails is logged and recorded as a failure,
									// and the output is marked as failed. Success so far becomes
									// PartialSuccess, and the loop moves on to the next file.
									logger.Error("SendFileController SendFileToSpecificFolder(): ex2.Message:" + ex2.Message);
									bErrorOccurd = true;
									SetDistributionHistoryForFail(DistributionHistoryDataValue.SendingResult.Error, ex2.Message, sSourceDirName);
									if (ret == SendResult.Success)
										ret = SendResult.PartialSuccess;
									bSendError = true;
									// move to the next line
									continue;
								}
							}

						}
					}

					 // Only an output where every file copied gets an information file, a history
					 // record and a SendResultData entry. A failed output just disconnects and
					 // clears the flag for the next output.
					 if (bSendError == false)
					{
						// meta data check
						if (metaData == null)
							metaData = new MetaDataValue();

						bool moveErrorFolder = false;

						try
						{
							// create info file
							CreateInformationFile createInfoFile = new CreateInformationFile();

							string sInfoName = Path.GetFileNameWithoutExtension(sFirstFile);

							// FirstFileName holds the full destination path, while LastFileName
							// holds only the name.
							metaData.FirstFileName = output.sDestination + "\\" + sFirstFile;
							metaData.LastFileName = sLastFile;

							// Subtracts the metadata files from the count: two for a HyPAS pair
							// and one for a sheet-extension XML. For example, .meta_start,
							// .meta_end and three copies give 3.
							if (bExistMeta == true)
								metaData.FileNumber = scanFileList.Count - 2;
							else if (bMetaSet == true)
								metaData.FileNumber = scanFileList.Count - 1;
							else
								metaData.FileNumber = scanFileList.Count;

							// CreateFile returns the path of a generated file. It is copied under
							// the first file's base name with a .csv extension, and the generated
							// file is deleted.
							infoFilePath = createInfoFile.CreateFile(metaData, sInfoName, CreateInformationFile.FileType.Xml);
							// An attached information file is written next to the sent files,
							// using the UNC folder when the copy went through it.
							if (distributionSettings.AttachInfoFile == true)
							{
								if (bMapFolder == false)
									infoFileName = output.sDestination + "\\" + sInfoName + ".csv";
								else
									infoFileName = destFilePath + "\\" + sInfoName + ".csv";

								File.Copy(infoFilePath, infoFileName, true);
								File.Delete(infoFilePath);
							}
							else
							{
								// When the file is not attached, it is kept in the recycle-bin
								// folder if KeepDeletedFile is on. If that folder is missing or
								// already larger than CapacitySize megabytes (100 means
								// 104,857,600 bytes), the file goes to the error folder instead.
								RecycleBinSettings recyclebinsettings = new RecycleBinSettings();
								RecycleBinValue recyclebinvalue = recyclebinsettings.GetRecycleBinSettings();
							

								if (recyclebinvalue.KeepDeletedFile == true)
								{
									infoFileName = recyclebinvalue.FolderPath + "\\" + sInfoName + ".csv";

									DirectoryInfo dirInfo = new DirectoryInfo(recyclebinvalue.FolderPath);

									if (Directory.Exists(recyclebinvalue.FolderPath) == false ||
										(recyclebinvalue.Capacity == true && recyclebinvalue.CapacitySize*1024*1024 < GetDirectorySize(dirInfo)))
									{
										moveErrorFolder = true;
									}
									else
									{
										File.Copy(infoFilePath, infoFileName, true);
										File.Delete(infoFilePath);
									}
								}
							}
						}
						catch (Exception ex)
						{
							logger.Debug("SendFileController SendFileToSpecificFolder() Can't send information file");
							logger.Error("SendFileController SendFileToSpecificFolder(): ex.Message:" + ex.Message);
							moveErrorFolder = true;
						}

						// The error folder is the fallback. If that copy also fails, the service
						// is stopped, the generated file and every working copy still listed are
						// deleted, and ServiceStopped is returned at once.
						if (moveErrorFolder == true)
						{
							ErrorFolderSettings errorFolderSettings = new ErrorFolderSettings();
							string errorDirPath = errorFolderSettings.GetErrorFolderSettings().ErrorFolderPath;

							try
							{
								string sInfoName = Path.GetFileNameWithoutExtension(sFirstFile);

								infoFileName = errorDirPath + "\\" + sInfoName + ".csv";
								File.Copy(infoFilePath, infoFileName, true);
								File.Delete(infoFilePath);
							}
							catch (Exception ex)
							{
								logger.Debug("SendFileController SendFileToSpecificFolder() Can't send information file to error folder");
								logger.Error("SendFileController SendFileToSpecificFolder(): ex.Message:" + ex.Message);

								ServiceController serviceController = new ServiceController(sServiceName);
								serviceController.Stop();
								logger.Debug("SendFileController SendToErrorFolder(): SELLELOR service has been stopped.");

								if(File.Exists(infoFilePath) == true)
									File.Delete(infoFilePath);

								foreach (string filePath in m_renameFileList)
								{
									if (File.Exists(filePath) == true)
										File.Delete(filePath);
								}

								return SendResult.ServiceStopped;
							}
						}

						// Disconnects from the share after a successful output; the success
						// history record follows.
						WNetCancelConnection2(destFilePath, 1, 0);

						// valid
						SetDistributionHistory(DistributionHistoryDataValue.SendingResult.Success, null, sSourceDirName, System.IO.Path.GetFileName(sFirstFile), metaData.InputValue.sUserName, metaData.SourceMFP, distributionSettings.DistributionID, output.sDestination, distributionSettings.AttachInfoFile, System.IO.Path.GetFileName(infoFileName));

						// The first good output turns Filtering into Success. A PartialSuccess
						// value stays PartialSuccess.
						if (ret == SendResult.Filtering)
							ret = SendResult.Success;
						else if (ret != SendResult.Success)
							ret = SendResult.PartialSuccess;
						SendResultData sendeddata = new SendResultData();
						sendeddata.sSourceFilePath = sSourceDirName;
						// For a mapped-drive output, the drive-letter form of the destination is
						// recorded rather than the UNC path.
						if (output.bIsMapFolder == false)
							sendeddata.sDestFilePath = System.IO.Path.GetDirectoryName(sToFileName);
						else
						{
							string forMapFolderDestination = output.sDestination + "\\" + System.IO.Path.GetFileName(System.IO.Path.GetFileName(sSourceFilePath));
							sendeddata.sDestFilePath = System.IO.Path.GetDirectoryName(forMapFolderDestination);
						}
						sendeddata.sendFileList = sSendFileList;
						m_sendResultDataList.Add(sendeddata);
					}
					else
					{
						WNetCancelConnection2(destFilePath, 1, 0);
						bSendError = false;
					}
				}
			}
			catch (Exception ex)
			{
				// An exception outside the per-file handling, for example from the recycle-bin
				// settings, ends all remaining outputs and records the failure.
				logger.Error("SendFileController SendFileToSpecificFolder(): ex1.Message:" + ex.Message);
				bErrorOccurd = true;
				SetDistributionHistoryForFail(DistributionHistoryDataValue.SendingResult.Error, ex.Message, sSourceDirName);
				if (ret == SendResult.Success)
					ret = SendResult.PartialSuccess;
			}

			// Any error during the call turns Success into PartialSuccess, and anything else
			// except PartialSuccess into Error. If every output failed, the result is still
			// Filtering and becomes Error.
			if (bErrorOccurd == true)
			{
				if (ret == SendResult.Success)
					ret = SendResult.PartialSuccess;
				else if (ret == SendResult.PartialSuccess)
					ret = SendResult.PartialSuccess;
				else
					ret = SendResult.Error;
			}

			return ret;
		}

		/// <summary>
		/// get monitoring folder ID
		/// </summary>
		/// <param name="sFilePath">file path</param>
		/// <returns>monitoiring folder ID</returns>
		private int GetMonitoringFolderID(string sFilePath)
		{
			try
			{
				MonitoringFolderSettings monitoringFolderSettings = new MonitoringFolderSettings();
				List<MonitoringFolderValue> monitoringFolderList = monitoringFolderSettings.GetMonitoringFolderList();

				// Uses exact, case-sensitive string equality with the configured FolderPath.
				// Returns -1 when no folder matches or the settings cannot be loaded.
				foreach (MonitoringFolderValue monitoringFolder in monitoringFolderList)
				{
					if (monitoringFolder.FolderPath == sFilePath)
						return monitoringFolder.FolderID;
				}
			}
			catch (Exception ex)
			{
				logger.Error("SendFileController GetMonitoringFolderID(): ex.Message:" + ex.Message);
				return -1;
			}

			return -1;
		}

		/// <summary>
		/// set distribution history
		/// </summary>
		/// <param name="result">result</param>
		/// <param name="sReason">reason for failure</param>
		/// <param name="sMonitoringFolderPath">monitoiring folder path</param>
		/// <param name="sSendFileName">send file name</param>
		/// <param name="sUserName">user name</param>
		/// <param name="sSourceMFP">source MFP</param>
		/// <param name="nDistID">distribution ID</param>
		/// <param name="sDestination">destination folder</param>
		/// <param name="bAttchInfo">is or not attach the information file</param>
		/// <param name="sInfoFileName">information file name</param>
		private void SetDistributionHistory(DistributionHistoryDataValue.SendingResult result, string sReason, string sMonitoringFolderPath, string sSendFileName, string sUserName, string sSourceMFP, int nDistID, string sDestination, bool bAttchInfo, string sInfoFileName)
		{
			try
			{
				SELLELOR.Data.DistributionHistoryData.DistributionHistoryData distributionHistoryController = new SELLELOR.Data.DistributionHistoryData.DistributionHistoryData();
				DistributionHistoryDataValue distributionHistoryValue = new DistributionHistoryDataValue();

				// Success fills every field with an empty reason. Failed and Filtering leave out
				// user name, destination and information-file fields. Any other result writes
				// nothing.
				switch (result)
				{
					case DistributionHistoryDataValue.SendingResult.Success:
						// set distribution history
						distributionHistoryValue.Result = DistributionHistoryDataValue.SendingResult.Success;
						distributionHistoryValue.Reason = String.Empty;
						distributionHistoryValue.MonitoringFolderID = GetMonitoringFolderID(sMonitoringFolderPath);
						distributionHistoryValue.DistributionDate = DateTime.Now;
						distributionHistoryValue.FileName = sSendFileName;
						distributionHistoryValue.UserName = sUserName;
						distributionHistoryValue.SourceMFP = sSourceMFP;
						distributionHistoryValue.DistributionConditionID = nDistID;
						distributionHistoryValue.Destination = sDestination;
						distributionHistoryValue.InformationFile = bAttchInfo;
						distributionHistoryValue.InformationFileName = sInfoFileName;
						distributionHistoryController.AddDistributionHistory(distributionHistoryValue);
						break;
					case DistributionHistoryDataValue.SendingResult.Failed:
						distributionHistoryValue.Result = DistributionHistoryDataValue.SendingResult.Failed;
						distributionHistoryValue.MonitoringFolderID = GetMonitoringFolderID(sMonitoringFolderPath);
						distributionHistoryValue.DistributionDate = DateTime.Now;
						distributionHistoryValue.FileName = sSendFileName;
						distributionHistoryValue.SourceMFP = sSourceMFP;
						distributionHistoryValue.DistributionConditionID = nDistID;
						distributionHistoryController.AddDistributionHistory(distributionHistoryValue);
						break;
					case DistributionHistoryDataValue.SendingResult.Filtering:
						distributionHistoryValue.Result = DistributionHistoryDataValue.SendingResult.Filtering;
						distributionHistoryValue.MonitoringFolderID = GetMonitoringFolderID(sMonitoringFolderPath);
						distributionHistoryValue.DistributionDate = DateTime.Now;
						distributionHistoryValue.FileName = sSendFileName;
						distributionHistoryValue.SourceMFP = sSourceMFP;
						distributionHistoryValue.DistributionConditionID = nDistID;
						distributionHistoryController.AddDistributionHistory(distributionHistoryValue);
						break;
				}
			}
			catch (Exception ex)
			{
				// A history failure is only logged, so it never changes the send result.
				logger.Error("SendFileController SetDistributionHistory(): ex.Message:" + ex.Message);
			}
		}

		/// <summary>
		/// set distribution history for failure
		/// </summary>
		/// <param name="result">result</param>
		/// <param name="sReason">reason for failure</param>
		/// <param name="sMonitoringFolderPath">monitoiring folder path</param>
		private void SetDistributionHistoryForFail(DistributionHistoryDataValue.SendingResult result, string sReason, string sMonitoringFolderPath)
		{
			try
			{
				SELLELOR.Data.DistributionHistoryData.DistributionHistoryData distributionHistoryController = new SELLELOR.Data.DistributionHistoryData.DistributionHistoryData();
				DistributionHistoryDataValue distributionHistoryValue = new DistributionHistoryDataValue();
				// The record holds Error, the reason text, the monitoring folder ID and the
				// current time, with no file or user fields.
				distributionHistoryValue.Result = DistributionHistoryDataValue.SendingResult.Error;
				distributionHistoryValue.Reason = sReason;
				distributionHistoryValue.MonitoringFolderID = GetMonitoringFolderID(sMonitoringFolderPath);
				distributionHistoryValue.DistributionDate = DateTime.Now;
				distributionHistoryController.AddDistributionHistory(distributionHistoryValue);
			}
			catch (Exception ex)
			{
				logger.Error("SendFileController SetDistributionHistoryForFail(): ex.Message:" + ex.Message);
			}
		}

		/// <summary>
		/// set scan file to error folder
		/// </summary>
		/// <param name="filePathList">scan file path list</param>
		/// <param name="metaForInfoFile">meta data for the information file</param>
		/// <returns>is moved(true) or not(false)</returns>
		private bool SendToErrorFolder(List<string> filePathList,MetaDataValue metaForInfoFile)
		{
			// Runs under its own static lock, separate from the send lock that SendScanFile holds
			// while calling it.
			lock (lockObjectError)
			{
				// The file currently being moved. The catch deletes it if it is a working copy.
				string dstfilespath = string.Empty;
				try
				{
					string destFileName = string.Empty;
					string destPath = string.Empty;
					string sFirstFile = null;
					string sLastFile = null;
					string fileName = string.Empty;
					char[] ch;
					
					bool bMetaFile = false;
					bool bMetaSet = false;

					ErrorFolderSettings sErrorFolderSettings = new ErrorFolderSettings();
					ErrorFolderSettingValue sErrorFolderSettingValue = sErrorFolderSettings.GetErrorFolderSettings();

					foreach (string filePath in filePathList)
					{
						// file is existing or not

						if (CheckFileExist(filePath) == false)
						{
							logger.Error("SendFileController SendToErrorFolder(): fail: file is not existing.");
							continue;
						}

						// for meta data
						if (filePath.EndsWith(sExtStart) == true || filePath.EndsWith(sExtEnd) == true)
						{
							bMetaFile = true;
							continue;
						}
						else
						{
							FileInfo fileInfoScanFile = new FileInfo(filePath);
							ch = fileInfoScanFile.Name.ToCharArray();
							if (fileInfoScanFile.Name.StartsWith("@SET@")
								&& ch[29] == '#' && ch[44] == '#' &&
								fileInfoScanFile.Name.EndsWith(sXmlExtension))
							{
								bMetaSet = true;
								continue;
							}
						}

						// Files keep their names in the error folder, and a file with the same
						// name there is overwritten.
						fileName = System.IO.Path.GetFileName(filePath);

						// make file name
						destFileName = System.IO.Path.GetFileName(filePath);

						// judge folder
						destPath = sErrorFolderSettings.GetErrorFolderSettings().ErrorFolderPath;

						// set path
						string destFilePath = destPath + "\\" + destFileName;

						if (sFirstFile == null && sLastFile == null)
							sFirstFile = sLastFile = fileName;
						else
						{
							if (sFirstFile.CompareTo(fileName) > 0)
								sFirstFile = fileName;
							if (sLastFile.CompareTo(fileName) < 0)
								sLastFile = fileName;
						}

						dstfilespath = filePath;

						// copy to the error folder.
						File.Copy(filePath, destFilePath, true);
						// The move is done as a copy followed by a delete, so the original leaves
						// the monitoring folder only after the copy succeeds.
						File.Delete(filePath);

						if (m_renameFileList.Contains(filePath))
							m_renameFileList.Remove(filePath);
					}


					// meta data check
					if (metaForInfoFile == null)
						metaForInfoFile = new MetaDataValue();

					// One information file describes the whole batch and is named after the
					// smallest file name.
					string sInfoName = Path.GetFileNameWithoutExtension(sFirstFile);

					metaForInfoFile.FirstFileName = sFirstFile;
					metaForInfoFile.LastFileName = sLastFile;

					if (bMetaFile == true)
						metaForInfoFile.FileNumber = filePathList.Count - 2;
					else if (bMetaSet == true)
						metaForInfoFile.FileNumber = filePathList.Count - 1;
					else
						metaForInfoFile.FileNumber = filePathList.Count;

					CreateInformationFile createInfoFile = new CreateInformationFile();
					string InfoFilePath = createInfoFile.CreateFile(metaForInfoFile, sInfoName, CreateInformationFile.FileType.Xml);

					string infoFileName = sErrorFolderSettings.GetErrorFolderSettings().ErrorFolderPath + "\\" + sInfoName + ".csv";
					File.Copy(InfoFilePath, infoFileName, true);
					File.Delete(InfoFilePath);
				}
				catch (Exception ex)
				{
					// Any failure asks the service to stop, deletes the file being moved if it is
					// a working copy, and returns false. The callers then return ServiceStopped.
					logger.Error("SendFileController SendToErrorFolder(): ex.Message:" + ex.Message);

					ServiceController serviceController = new ServiceController(sServiceName);
					serviceController.Stop();
					logger.Debug("SendFileController SendToErrorFolder(): SELLELOR service has been stopped.");

					if (m_renameFileList.Contains(dstfilespath))
					{
						File.Delete(dstfilespath);
						m_renameFileList.Remove(dstfilespath);
						logger.Debug("SendFileController SendToErrorFolder(): delete target file. File is ." + dstfilespath);
					}
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Check whether the file exists on the monitoring folder and checks the extention or not
		/// </summary>
		/// <param name="sFilePath">file path</param>
		/// <returns>result</returns>
		private bool CheckFilterByMonitoringFolder(string sFilePath)
		{
			try
			{
				// The folder is looked up by exact equality between its configured path and the
				// file's directory.
				string dir = Path.GetDirectoryName(sFilePath);
				string ext = Path.GetExtension(sFilePath);

				MonitoringFolderValue monitoringFolderValue = null;

				MonitoringFolderSettings monitoringFolderSettings = new MonitoringFolderSettings();
				List<MonitoringFolderValue> monitoringFolderList = monitoringFolderSettings.GetMonitoringFolderList();

				foreach (MonitoringFolderValue monitoringFolder in monitoringFolderList)
				{
					if (monitoringFolder.FolderPath == dir)
					{
						monitoringFolderValue = monitoringFolder;
						break;
					}
				}

				// Check the file extention
				// filter
				if (monitoringFolderValue.FilterInfo.filterType == MonitoringFolderValue.FilterType.Exclude)
				{
					// In an Exclude folder, a file passes only when its extension is in
					// sFilterList, compared with a leading dot and without case. A file whose
					// extension is not listed fails.
					foreach (string str in monitoringFolderValue.FilterInfo.sFilterList)
					{
						string compareValue = "." + str;
						if (ext.ToUpper() == compareValue.ToUpper())
						{
							return true;
						}
					}
				}
				else if (monitoringFolderValue.FilterInfo.filterType == MonitoringFolderValue.FilterType.All)
				{
					// An All folder passes every file. Any other filter type fails, and a file in
					// a folder not in the list ends in the catch and fails.
					return true;
				}
			}
			catch (Exception ex)
			{
				// Any exception counts as a failed check, so the caller sends the file to the
				// recycle bin or error folder.
				logger.Error("SendFileController CheckFilterByMonitoringFolder(): ex.Message:" + ex.Message);
				return false;
			}

			return false;
		}

		/// <summary>
		/// get scan result from meta_end
		/// </summary>
		/// <param name="sFilePath">file path</param>
		/// <returns>scan result</returns>
		private string GetScanResultFromMetaEnd(string sFilePath)
		{
			if (CheckFileExist(sFilePath) == false)
			{
				logger.Error("SendFileController GetScanResultFromMetaEnd(): failed There is not meta data file");
				return null;
			}

			string sScanResult = null;
			XmlTextReader xtr = null;

			try
			{
				// Load the contents of an XML file
				xtr = new XmlTextReader(sFilePath);
				xtr.XmlResolver = null;

				// read all xml value
				while (xtr.Read())
				{
					// Returns the text of the last scan_result element. It is null when the file
					// is missing or has no such element, and also when it cannot be read.
					if (xtr.NodeType == XmlNodeType.Element)
					{
						#region switch
						switch (xtr.LocalName)
						{
							case XML_TAG_META_JOBINFO:
								string sJobInfo = xtr.ReadString();
								break;
							case XML_TAG_META_JOBID:
								string sJobId = xtr.ReadString();
								break;
							case XML_TAG_META_SCANRESULT:
								sScanResult = xtr.ReadString();
								break;
						}
						#endregion
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error("SendFileController GetScanResultFromMetaEnd(): ex.Message:" + ex.Message);
				return null;
			}
			finally
			{
				xtr.Close();
			}
			return sScanResult;
		}

		/// <summary>
		/// get meta data from the sheet extension meta data file
		/// </summary>
		/// <param name="sFilePath">file path</param>
		/// <returns>meta data (null on failure)</returns>
		private MetaDataValue GetMetadataForSheetExt(string sFilePath)
		{
			if (CheckFileExist(sFilePath) == false)
			{
				logger.Error("SendFileController GetMetadataForSheetExt(): failed There is not meta data file");
				return null;
			}

			MetaDataValue metaData = null;
			XmlTextReader xtr = null;

			try
			{
				MetaDataValue.InputData inputData = new MetaDataValue.InputData();
				List<MetaDataValue.UserData> userInpuDataList = new List<MetaDataValue.UserData>();
				MetaDataValue.UserData user = new MetaDataValue.UserData();
				MONTH_DAY_YEAR month_day_year = new MONTH_DAY_YEAR();

				// new instances
				metaData = new MetaDataValue();

				xtr = new XmlTextReader(sFilePath);
				xtr.XmlResolver = null;

				// value for read xml for digitaldata
				string sTempString2;
				// Inside list, name texts are collected into sKeyList instead of becoming separate
				// entries; bNullData records whether any arrived.
				bool bKeyword = false;
				bool bNullData = false;
				List<string> sKeyList = new List<string>();

				// read all xml value
				while (xtr.Read())
				{
					if (xtr.NodeType == XmlNodeType.Element)
					{
						#region switch
						switch (xtr.LocalName)
						{
							// <sheet_extension_meta_data>
							case XML_TAG_META_MODELNAME:
								string sModelName = xtr.ReadString();
								break;
							case XML_TAG_META_HOSTNAME:
								inputData.sDeviceName = xtr.ReadString();
								metaData.SourceMFP = inputData.sDeviceName;
								break;
							case XML_TAG_META_MACADDRESS:
								string sMacAddress = xtr.ReadString();
								break;
							case XML_TAG_META_SERIAL_NUMBER:
								string sSerialNumber = xtr.ReadString();
								break;
							case XML_TAG_META_SMB_USER_LOGIN_NAME:
								inputData.sSendingUserName = xtr.ReadString();
								break;
							case XML_TAG_META_FTP_USER_LOGIN_NAME:
								string sFtpUserLoginName = xtr.ReadString();
								break;
							case XML_TAG_META_LOGIN_USER_NAME:
								string sLoginUserName = xtr.ReadString();
								break;
							case XML_TAG_META_USERNAME:
								inputData.sUserName = xtr.ReadString();
								break;
							case XML_TAG_META_EMAIL_ADDRESS:
								string sEmailAddress = xtr.ReadString();
								break;

							// <job_info>
							case XML_TAG_META_JOBID:
								string sJobId = xtr.ReadString();
								break;
							case XML_TAG_META_JOB_NAME:
								metaData.JobName = xtr.ReadString();
								break;
							case XML_TAG_META_JOB_RESULT:
								// The job result becomes ScanResult, which SendScanFile compares
								// with OK.
								metaData.ScanResult = xtr.ReadString();
								break;

							// <index_item>
							case XML_TAG_META_TYPE:
								string sType = xtr.ReadString();
								break;
							case XML_TAG_META_TITLE:
								string sTitle = xtr.ReadString();
								break;
							case XML_TAG_META_NAME:
								// Outside a list, each name becomes one text entry of its own.
								if (bKeyword == false)
								{
									user = new MetaDataValue.UserData();
									user.sData = xtr.ReadString();
									userInpuDataList.Add(user);
								}
								else
								{
									sKeyList.Add(xtr.ReadString());
									bNullData = true;
								}
								break;
							case XML_TAG_META_YEAR:
								// Year starts a new date, so year must come before the other parts
								// of the same date.
								month_day_year = new MONTH_DAY_YEAR();
								month_day_year.sYear = xtr.ReadString();
								break;
							case XML_TAG_META_MONTH:
								month_day_year.sMonth = xtr.ReadString();
								break;
							case XML_TAG_META_DAY:
								month_day_year.sDay = xtr.ReadString();
								break;
							case XML_TAG_META_HOUR:
								month_day_year.sHour = xtr.ReadString();
								break;
							case XML_TAG_META_MINUTE:
								// Minute completes the date. The parts are zero-padded and joined,
								// so month "3", day "9", hour "8" and minute "5" give ".../03/09
								// 08:05". A missing or non-numeric part throws, and the whole
								// method returns null.
								month_day_year.sMinute = xtr.ReadString();
								user = new MetaDataValue.UserData();
								sTempString2 = int.Parse(month_day_year.sYear).ToString("0000") + "/" +
									int.Parse(month_day_year.sMonth).ToString("00") + "/" +
									int.Parse(month_day_year.sDay).ToString("00") + " " +
									int.Parse(month_day_year.sHour).ToString("00") + ":" +
									int.Parse(month_day_year.sMinute).ToString("00");
								CultureInfo culture = new CultureInfo(sJapaneseFormat);
								user.dateTime = DateTime.ParseExact(sTempString2, sDateTimeFormat, culture);
								userInpuDataList.Add(user);
								break;
							case XML_TAG_META_TEXT:
								user = new MetaDataValue.UserData();
								user.sData = xtr.ReadString();
								userInpuDataList.Add(user);
								break;
							case XML_TAG_META_LIST:
								bKeyword = true;
								sKeyList = new List<string>();
								break;
						}
						#endregion
					}
					else if (xtr.NodeType == XmlNodeType.EndElement)
					{
						#region switch
						switch (xtr.LocalName)
						{
							// InputValue is assigned only when the closing
							// sheet_extension_meta_data tag is read.
							case XML_TAG_META_SHEETEXT_START:
								inputData.userInputData = userInpuDataList;
								metaData.InputValue = inputData;
								break;
							// Adds one entry whose itemSelections holds the collected names. An
							// empty list still produces one empty string.
							case XML_TAG_META_LIST:
								if (bNullData == false)
								{
									sKeyList.Add("");
								}
								user = new MetaDataValue.UserData();
								user.itemSelections = sKeyList;
								userInpuDataList.Add(user);
								sKeyList = null;
								bNullData = false;
								bKeyword = false;
								break;
						}
						#endregion
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error("SendFileController GetMetadataForSheetExt(): ex.Message:" + ex.Message);
				return null;
			}
			finally
			{
				xtr.Close();
			}
			return metaData;
		}

		/// <summary>
		/// Move the scan file to the recycle bin folder
		/// </summary>
		/// <param name="fileList">scan file path list</param>
		/// <param name="metaData">meta data</param>
		/// <param name="distributionSettings">distribution settings</param>
		/// <returns>is moved(true) or not(false)</returns>
		private bool SendToRecycleBin(List<string> fileList,MetaDataValue metaData,DistributionSettingsValue distributionSettings)
		{
			string sSourceFileName = null;
			string sLastFileName = null;
			string sSourceDirName = null;
			string sInfoFileName = null;
			string sInfoFilePath = string.Empty;
			bool bExistMeta = false;
			bool bMetaSet = false;

			MetaDataValue metaForInfoFile = metaData;


			RecycleBinSettings recycleBinSettings = new RecycleBinSettings();
			RecycleBinValue resycleBndValue;

			try
			{
				resycleBndValue = recycleBinSettings.GetRecycleBinSettings();
				// Without a configured, existing recycle-bin folder the method returns false, and
				// the callers fall back to the error folder.
				if (resycleBndValue.FolderPath == null ||
				    resycleBndValue.FolderPath.Length == 0)
					return false;

				if (!Directory.Exists(resycleBndValue.FolderPath))
					return false;

				// send files; files that are not kept are only named, for the history
				foreach (string filePath in fileList)
				{
					string fileName = System.IO.Path.GetFileName(filePath);

					// The directory of the first file becomes the monitoring folder that the
					// history record uses.
					if (sSourceDirName == null)
						sSourceDirName = Path.GetDirectoryName(filePath);

					// skip meta data
					if (filePath.EndsWith(sExtStart) == true || filePath.EndsWith(sExtEnd) == true)
					{
						bExistMeta = true;
						continue;
					}
					else 
					{
						FileInfo fileInfoScanFile = new FileInfo(filePath);
						char[] dirChar = fileInfoScanFile.Name.ToCharArray();
						if (fileInfoScanFile.Name.StartsWith("@SET@")
							&& dirChar[29] == '#' && dirChar[44] == '#' &&
							fileInfoScanFile.Name.EndsWith(sXmlExtension))
						{
							bMetaSet = true;
							continue;
						}
					}

					// Tracks the smallest and largest image names, compared with culture-sensitive
					// CompareTo, for the information file and the history record.
					if (sSourceFileName == null && sLastFileName == null)
						sSourceFileName = sLastFileName = fileName;
					else
					{
						if (sSourceFileName.CompareTo(fileName) > 0)
							sSourceFileName = fileName;
						if (sLastFileName.CompareTo(fileName) < 0)
							sLastFileName = fileName;
					}

					// With KeepDeletedFile off, nothing is copied and no information file is
					// written, but the history record is still made and true is returned.
					if (resycleBndValue.KeepDeletedFile == false)
						continue;

					sInfoFileName = resycleBndValue.FolderPath + "\\" + fileName;

					// Only copies the file; the callers delete the originals after this returns.
					File.Copy(filePath, sInfoFileName, true);

					if (m_renameFileList.Contains(filePath))
						m_renameFileList.Remove(filePath);
				}

				// The information file counts the images, with metadata files subtracted as in
				// SendFileToSpecificFolder.
				if (resycleBndValue.KeepDeletedFile == true)
				{
					// meta data check
					if (metaForInfoFile == null)
						metaForInfoFile = new MetaDataValue();

					string sInfoName = Path.GetFileNameWithoutExtension(sSourceFileName);
					metaForInfoFile.FirstFileName = sSourceFileName;
					metaForInfoFile.LastFileName = sLastFileName;

					if (bExistMeta == true)
						metaForInfoFile.FileNumber = fileList.Count - 2;
					else if (bMetaSet == true)
						metaForInfoFile.FileNumber = fileList.Count - 1;
					else
						metaForInfoFile.FileNumber = fileList.Count;


					CreateInformationFile createInfoFile = new CreateInformationFile();
					string InfoFilePath = createInfoFile.CreateFile(metaForInfoFile, sInfoName, CreateInformationFile.FileType.Xml);

					sInfoFilePath = resycleBndValue.FolderPath + "\\" + sInfoName + ".csv";
					File.Copy(InfoFilePath, sInfoFilePath, true);
					File.Delete(InfoFilePath);
				}

				if (metaForInfoFile == null)
					metaForInfoFile = new MetaDataValue();

				// When no setting is given, the history record uses distribution ID 0 and marks
				// the information file as attached.
				if (distributionSettings != null)
				{
					SetDistributionHistory(DistributionHistoryDataValue.SendingResult.Filtering, null, sSourceDirName, System.IO.Path.GetFileName(sSourceFileName), metaForInfoFile.InputValue.sUserName, metaForInfoFile.SourceMFP, distributionSettings.DistributionID, null, distributionSettings.AttachInfoFile, string.Empty);
				}
				else
				{
					SetDistributionHistory(DistributionHistoryDataValue.SendingResult.Filtering, null, sSourceDirName, System.IO.Path.GetFileName(sSourceFileName), metaForInfoFile.InputValue.sUserName, metaForInfoFile.SourceMFP, 0, null, true, string.Empty);
				}

				DirectoryInfo dirInfo = new DirectoryInfo(resycleBndValue.FolderPath);
				// After the copies are made, a folder larger than CapacitySize megabytes is
				// cleared through FolderOperatorController.DeleteRecyclebinFiles.
				if (resycleBndValue.Capacity == true &&
					resycleBndValue.CapacitySize*1024*1024 < GetDirectorySize(dirInfo))
				{
					// delete all files in recyclebin folder.
					FolderOperatorController folderOperatorController = new FolderOperatorController();
					folderOperatorController.DeleteRecyclebinFiles();
					logger.Debug("SendFileController SendToRecycleBin(): delete all files in recyclebin, because folder size is over.");
				}
			}
			catch (Exception ex)
			{
				logger.Error("SendFileController SendToRecycleBin(): ex.Message:" + ex.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the size of a specified directory
		/// </summary>
		/// <param name="dirInfo">directory information</param>
		/// <returns>size of bytes</returns>
		private long GetDirectorySize(DirectoryInfo dirInfo)
		{
			long size = 0;

			DirectoryInfo pDirInfo = dirInfo;

			// Sums file lengths in bytes, then recurses into every subfolder. An inaccessible
			// folder throws to the caller, and the caller's catch treats it as a failure.
			foreach (FileInfo fileInfo in pDirInfo.GetFiles())
			{
				size += fileInfo.Length;
			}

			foreach (DirectoryInfo subDirInfo in pDirInfo.GetDirectories())
				size += GetDirectorySize(subDirInfo);

			return size;
		}

		/// <summary>
		/// Wild card match evaluator
		/// </summary>
		/// <param name="m">match data</param>
		/// <returns>string which replaced *,? to .,.*</returns>
		private string WildCardMatchEvaluator(Match m)
		{
			string s = m.Value;
			// Called once for each character of the pattern, because the pattern "." matches any
			// single character. For example, "A?.PDF" becomes "A.\.PDF".
			if (s.Equals("?")) return ".";
			else if (s.Equals("*")) return ".*";
			else return Regex.Escape(s);
		}
		#endregion
	}
}
