/*
 * Manages Windows file shares through WMI (System.Management). It creates and deletes shares,
 * lists the accounts in a share's access list, adds or removes accounts from that list, finds
 * shares by folder path, and empties a configured recycle-bin folder. CreateSidBinary turns
 * account names into binary SIDs, and GetAces/GetAce wrap them in Win32_Ace/Win32_Trustee objects;
 * the native LookupAccountSid call turns SIDs read from a share back into names. Each access-list
 * change reads the descriptor with GetDescriptor, edits its DACL array, then writes it back
 * through SetShareInfo along with the share's current MaximumAllowed and Description. Methods that
 * change shares hold one static lock, and public methods signal failure through null, false, -1 or
 * a WMI result code, except CheckDuplicateKey, which lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using log4net;

namespace SELLELOR.Data.FolderOperator
{
    public class FolderOperatorController
    {
        /// <summary>
        /// Static, so every instance in the process shares it; it makes the create, delete and
        /// access-list read-modify-write sequences run one at a time instead of overwriting each
        /// other's DACL edits.
        /// </summary>
        private static readonly object lockObject = new object();
        /// <summary>
        /// Value compared against return_value in GetFolderUserData to decide whether a SID lookup
        /// produced a usable name.
        /// </summary>
        private const int NO_ERROR = 0;
        /// <summary>
        /// Win32 error LookupAccountSid reports when the name or domain buffer is too small;
        /// GetFolderUserData then grows the buffers and retries once.
        /// </summary>
        private const int ERROR_INSUFFICIENT_BUFFER = 122;

        /// <summary>
        /// One logger shared by all instances and by the static helpers; failures are logged here
        /// and turned into return values.
        /// </summary>
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// A null system name makes the lookup run against the local computer. On return, cchName
        /// and cchReferencedDomainName hold the number of characters written, or the size needed if
        /// the buffers were too small.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool LookupAccountSid(
            string lpSystemName,
            [MarshalAs(UnmanagedType.LPArray)] byte[] Sid,
            StringBuilder lpName,
            ref uint cchName,
            StringBuilder ReferencedDomainName,
            ref uint cchReferencedDomainName,
            out SID_NAME_USE peUse);

        /// <summary>
        /// Account-type out parameter that the LookupAccountSid signature requires; values start at
        /// 1 and each later member counts up by one.
        /// </summary>
        private enum SID_NAME_USE
        {
            SidTypeUser = 1,
            SidTypeGroup,
            SidTypeDomain,
            SidTypeAlias,
            SidTypeWellKnownGroup,
            SidTypeDeletedAccount,
            SidTypeInvalid,
            SidTypeUnknown,
            SidTypeComputer
        }

        /// <summary>
        /// Holds no per-instance state; all shared state is the static lock and logger.
        /// </summary>
        public FolderOperatorController()
        {
        }

        public List<MonitoringFolderValue.UserNameParam> GetFolderUserData(string sShareName, bool bAllUser)
        {
            // Reads the share's DACL and turns each selected entry's SID into a domain and user
            // name. Returns null when the descriptor cannot be read or an exception occurs.
            // Returns an empty list when the share has no DACL or no SID resolves. With bAllUser
            // false, entries whose AccessMask equals exactly SHARE_READ are left out: an entry
            // with 1179817 is skipped, one with 2032127 (SHARE_FULL) is kept.
            logger.Debug("FolderOperatorController GetFolderUserData(): starting GetFolderUserData");
            try
            {
                List<MonitoringFolderValue.UserNameParam> listStringResult = new List<MonitoringFolderValue.UserNameParam>();
                // Declared as object because WMI returns AccessMask boxed; it is turned into text
                // and parsed to int before being compared with the enum value.
                object objAccessMask = 0;
                ManagementBaseObject descriptor = GetDescriptor(sShareName);
                if (descriptor == null)
                {
                    logger.Debug("FolderOperatorController GetFolderUserData(): failed GetDescriptor(userInfoData.ShareName)");
                    return null;
                }
                ManagementBaseObject[] dacl = (ManagementBaseObject[])descriptor["DACL"];
                List<byte[]> accessSIDs = new List<byte[]>();

                ManagementBaseObject trusteeItem;
                // A missing DACL is reported as an empty list, not null, so callers can tell "no
                // entries" apart from "could not read the share".
                if (dacl == null)
                {
                    logger.Debug("FolderOperatorController GetFolderUserData(): There in no user in share folder");
                    listStringResult.Clear();
                    return listStringResult;
                }

                foreach (var item in dacl)
                {
                    trusteeItem = (ManagementBaseObject)item["Trustee"];
                    if (!bAllUser)
                    {
                        objAccessMask = item["AccessMask"];
                        int iItem = Int32.Parse(objAccessMask.ToString());
                        if (iItem != (int)ShareMode.SHARE_READ)
                            accessSIDs.Add((byte[])trusteeItem["SID"]);
                    }
                    else
                        accessSIDs.Add((byte[])trusteeItem["SID"]);
                }

                // Both builders are reused for every SID, so a capacity grown for a long name
                // stays for the following lookups.
                StringBuilder sbName = new StringBuilder();
                StringBuilder sbDomainName = new StringBuilder();
                foreach (byte[] sid in accessSIDs)
                {
                    int return_value = 0;
                    // The available sizes are reset from the builders' capacities before each
                    // call, because the previous call overwrote them with the actual or required
                    // length.
                    uint cchName = (uint)sbName.Capacity;
                    uint cchDomainNAme = (uint)sbDomainName.Capacity;
                    SID_NAME_USE accountType;
                    if (LookupAccountSid(null, sid, sbName, ref cchName, sbDomainName, ref cchDomainNAme, out accountType) == false)
                    {
                        return_value = Marshal.GetLastWin32Error();
                        // Example: a domain name longer than the builder's capacity fails the
                        // first call with 122 and returns the needed size in cchDomainNAme.
                        // EnsureCapacity grows the builder to at least that, and the second call
                        // fills both builders.
                        if (return_value == ERROR_INSUFFICIENT_BUFFER) // re-call with capacity values
                        {
                            sbName.EnsureCapacity((int)cchName);
                            sbDomainName.EnsureCapacity((int)cchDomainNAme);
                            // Clearing the code lets a successful retry pass the NO_ERROR test
                            // below. If the first call failed with any other error, the code stays
                            // non-zero and that SID is dropped without a log entry.
                            return_value = NO_ERROR; // clear the flag
                            if (LookupAccountSid(null, sid, sbName, ref cchName, sbDomainName, ref cchDomainNAme, out accountType) == false)
                            {
                                logger.Debug("FolderOperatorController GetFolderUserData(): failed LookupAccountSid() method SID=" + BitConverter.ToString(sid));
                                continue;
                            }
                        }
                    }

                    // Reached after a first-call success or a successful retry; the builders then
                    // hold this SID's name and domain.
                    if (return_value == NO_ERROR) // success getting name/domain
                    {
                        MonitoringFolderValue.UserNameParam userInfo = default(MonitoringFolderValue.UserNameParam);
                        userInfo.sDomainName = sbDomainName.ToString();
                        userInfo.sUserName = sbName.ToString();
                        listStringResult.Add(userInfo);
                    }
                }

                if (listStringResult.Count == 0)
                {
                    logger.Debug("FolderOperatorController GetFolderUserData(): there is no user in share folder");
                    return listStringResult;
                }

                return listStringResult;
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController GetFolderUserData(): ex.Message:" + ex.Message);
                return null;
            }
        }
        public int AddFolderUserData(MonitoringFolderValue userInfoData)
        {
            // Grants full-share access to every account in userInfoData.UserName by appending new
            // ACEs after the existing DACL entries. Returns -1 when the share's descriptor cannot
            // be read, when the user list is empty, or on any exception. Returns the non-zero
            // SetShareInfo code when WMI rejects the change, and 0 on success. New entries are not
            // compared with existing ones, so adding the same user twice leaves two entries for
            // that user.
            logger.Debug("FolderOperatorController SetFolderUserData(): starting SetFolderUserData");
            try
            {
                lock (lockObject)
                {
                    logger.Debug("FolderOperatorController AddtFolderUserData(): lock object");
                    List<ShareUser> listShareUser = new List<ShareUser>();
                    uint sec = 5;
                    String activeFolder = string.Empty;
                    List<ManagementBaseObject> dacls;
                    ManagementBaseObject descriptor = GetDescriptor(userInfoData.ShareName);
                    if (descriptor == null)
                    {
                        logger.Debug("FolderOperatorController SetFolderUserData(): failed GetDescriptor(userInfoData.ShareName)");
                        return -1;
                    }

                    if (userInfoData.UserName.Count == 0)
                    {
                        logger.Debug("FolderOperatorController SetFolderUserData(): failed user is not set");
                        return -1;
                    }

                    foreach (MonitoringFolderValue.UserNameParam userInfo in userInfoData.UserName)
                    {
                        ShareUser user;
                        user = new ShareUser();
                        if (userInfo.sDomainName.Length != 0)
                        {
                            user.AccountName = userInfo.sUserName + "@" + userInfo.sDomainName;
                        }
                        else
                        {
                            user.AccountName = Environment.MachineName + "\\" + userInfo.sUserName;
                        }

                        user.ShareMode = ShareMode.SHARE_FULL;
                        listShareUser.Add(user);
                    }

                    // A share without a DACL starts from an empty list, so the result holds only
                    // the new entries.
                    ManagementBaseObject[] daclsObject = (ManagementBaseObject[])descriptor["DACL"];
                    if (daclsObject == null)
                        dacls = new List<ManagementBaseObject>();
                    else
                        dacls = daclsObject.ToList();

                    // Each ACE carries the SID resolved from the account name, or a null SID when
                    // the name could not be resolved.
                    ManagementBaseObject[] newDacls = GetAces(listShareUser.ToArray());
                    foreach (ManagementBaseObject dacl in newDacls)
                    {
                        dacls.Add(dacl);
                    }

                    daclsObject = (dacls).ToArray();
                    // Assigning the combined array back onto the descriptor is what SetShareInfo
                    // later writes to the share.
                    descriptor["DACL"] = daclsObject;

                    // Finds the share by exact, case-sensitive name to read its current
                    // MaximumAllowed and Description. Passing these back to SetShareInfo keeps
                    // them from being changed as a side effect. If no share matches, sec keeps its
                    // initial 5 and activeFolder stays empty.
                    ManagementScope scope = new ManagementScope("root\\cimv2");
                    scope.Connect();
                    ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Share");
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                    ManagementObjectCollection queryCollection = searcher.Get();
                    foreach (ManagementObject m in queryCollection)
                    {
                        if ((string)m.Properties["Name"].Value == userInfoData.ShareName)
                        {
                            if (m.Properties["MaximumAllowed"].Value != null)
                                sec = (uint)m.Properties["MaximumAllowed"].Value;
                            else
                                sec = 0;

                            if (m.Properties["Description"].Value != null)
                                activeFolder = (string)m.Properties["Description"].Value;
                            else
                                activeFolder = null;
                            break;
                        }
                    }

                    // WMI object paths need backslashes and single quotes escaped: a share named
                    // a'b becomes Win32_Share.Name='a\'b'.
                    ManagementObject win32Share = new ManagementObject(string.Format("\\root\\cimv2:Win32_Share.Name='{0}'", userInfoData.ShareName.Replace("\\", "\\\\").Replace("'", "\\'")));
                    // SetShareInfo takes MaximumAllowed, Description and the security descriptor
                    // in that order; its uint result is 0 on success.
                    UInt32 result = (UInt32)win32Share.InvokeMethod("SetShareInfo", new object[] { sec, activeFolder, descriptor });

                    if (result != 0)
                    {
                        logger.Error("FolderOperatorController AddtFolderUserData(): not successful for adding new users. result : " + result.ToString());
                        return (int)result;
                    }
                }
                // Logged only on the success path, after the lock has been released.
                logger.Debug("FolderOperatorController AddtFolderUserData(): unlock object");
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController AddtFolderUserData(): ex.Message:" + ex.Message);
                return -1;
            }

            return 0;
        }

        public int DeleteFolderUserData(MonitoringFolderValue userInfoData)
        {
            // Removes the requested accounts from the share's access list and writes the shortened
            // DACL back. It has the same -1, WMI code and 0 return rules as AddFolderUserData.
            // Entries are matched by SID, so account names are first turned into ACEs by GetAces
            // only to obtain their SIDs; their AccessMask plays no part in the match.
            logger.Debug("FolderOperatorController DeleteFolderUserData(): starting DeleteFolderUserData");
            try
            {
                lock (lockObject)
                {
                    logger.Debug("FolderOperatorController DeleteFolderUserData(): lock object");
                    ManagementBaseObject descriptor = GetDescriptor(userInfoData.ShareName);
                    if (descriptor == null)
                    {
                        logger.Debug("FolderOperatorController DeleteFolderUserData(): failed GetDescriptor(userInfoData.ShareName)");
                        return -1;
                    }

                    if (userInfoData.UserName.Count == 0)
                    {
                        logger.Debug("FolderOperatorController DeleteFolderUserData(): failed user is not set");
                        return -1;
                    }

                    ManagementBaseObject trustee;
                    ManagementBaseObject trusteeDz;
                    ManagementObject win32Ace = new ManagementClass(new ManagementPath("Win32_Ace"), null);
                    List<ShareUser> listShareUser = new List<ShareUser>();
                    ManagementBaseObject acl = null;
                    uint sec = 0;
                    string activeFolder = null;
                    foreach (MonitoringFolderValue.UserNameParam userInfo in userInfoData.UserName)
                    {
                        ShareUser user;
                        user = new ShareUser();
                        if (userInfo.sDomainName.Equals(Environment.MachineName) || userInfo.sDomainName.Length == 0)//local
                        {
                            user.AccountName = Environment.MachineName + "\\" + userInfo.sUserName;
                        }
                        else
                        {
                            user.AccountName = userInfo.sUserName + "@" + userInfo.sDomainName;
                        }

                        user.ShareMode = ShareMode.SHARE_FULL;
                        listShareUser.Add(user);
                    }

                    // Order matters: the SIDs of the accounts to delete are resolved before the
                    // current DACL is copied into a list that can be edited.
                    ManagementBaseObject[] deleteDacls = GetAces(listShareUser.ToArray());
                    ManagementBaseObject[] daclsObject = (ManagementBaseObject[])descriptor["DACL"];
                    List<ManagementBaseObject> listDacls = daclsObject.ToList();
                    foreach (ManagementBaseObject acls in deleteDacls)
                    {
                        trustee = (ManagementBaseObject)acls["Trustee"];
                        byte[] deleteSID = (byte[])trustee["SID"];
                        // An account whose name did not resolve has no SID to match and is skipped
                        // without an error.
                        if (deleteSID == null)
                        {
                            continue;
                        }

                        foreach (ManagementBaseObject dacls_item in listDacls)
                        {
                            trusteeDz = (ManagementBaseObject)dacls_item["Trustee"];
                            byte[] dzSID = (byte[])trusteeDz["SID"];
                            // Hex strings compare the SID bytes by content, not by array
                            // reference. For bytes {1,5,0}, BitConverter.ToString gives "01-05-00"
                            // for both arrays.
                            if (BitConverter.ToString(deleteSID) == BitConverter.ToString(dzSID))
                            {
                                // Only the first matching entry is taken, so if one SID appears in
                                // several entries, a single requested user removes one of them per
                                // call.
                                acl = dacls_item;
                                logger.Debug("FolderOperatorController DeleteFolderUserData(): delete user" + BitConverter.ToString(deleteSID));
                                break;
                            }
                        }
                        if (acl != null)
                        {
                            // The removal happens after the inner loop ends, so the list is not
                            // modified while it is being enumerated.
                            listDacls.Remove(acl);
                            // Reset so the next requested user's check reflects only its own
                            // search.
                            acl = null;
                        }
                    }

                    descriptor["DACL"] = listDacls.ToArray();

                    // Reads the share's current MaximumAllowed and Description to preserve them.
                    // If no share matches the name, 0 and null are passed instead.
                    ManagementScope scope = new ManagementScope("root\\cimv2");
                    scope.Connect();
                    ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Share");
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                    var queryCollection = searcher.Get();
                    foreach (ManagementObject m in queryCollection)
                    {
                        if ((string)m.Properties["Name"].Value == userInfoData.ShareName)
                        {
                            if (m.Properties["MaximumAllowed"].Value != null)
                                sec = (uint)m.Properties["MaximumAllowed"].Value;
                            if (m.Properties["Description"].Value != null)
                                activeFolder = (string)m.Properties["Description"].Value;
                            break;
                        }
                    }
                    ManagementObject win32Share = new ManagementObject(string.Format("\\root\\cimv2:Win32_Share.Name='{0}'", userInfoData.ShareName.Replace("\\", "\\\\").Replace("'", "\\'")));
                    UInt32 result = (UInt32)win32Share.InvokeMethod("SetShareInfo", new object[] { sec, activeFolder, descriptor });

                    if (result != 0)
                    {
                        logger.Error("FolderOperatorController DeleteFolderUserData(): not successful for adding new users. result : " + result.ToString());
                        return (int)result;
                    }
                }

                logger.Debug("FolderOperatorController DeleteFolderUserData(): unlock object");
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController DeleteFolderUserData(): ex.Message:" + ex.Message);
                return -1;
            }
            return 0;
        }

        public bool CheckDuplicateKey(string key, string value)
        {
            bool result = false;

            // Returns true if any share's property named by key equals value, ignoring case by
            // comparing upper-cased text. Example: key "Name" with value "docs" matches a share
            // named "DOCS". Errors such as an unknown property name or a null property value are
            // not caught here.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from win32_share");
            ManagementClass mc = new ManagementClass("Win32_Share");
            var queryCollection = searcher.Get();
            foreach (ManagementObject m in queryCollection)
            {
                string Editvalue = m[key].ToString().ToUpper();
                if (Editvalue.Equals(value.ToUpper()))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        //share folder 설정한다.
        public int SetShareFolder(MonitoringFolderValue monitoringFolderValue)
        {
            // Creates a disk share named monitoringFolderValue.ShareName on an existing
            // FolderPath, granting full-share access only to the listed accounts. Returns -1 if
            // the folder is missing or an exception occurs, the Create result code if it is
            // non-zero, and 0 on success.
            logger.Debug("FolderOperatorController SetShareFolder(): starting SetShareFolder");
            try
            {
                lock (lockObject)
                {
                    logger.Debug("FolderOperatorController SetShareFolder(): lock object");
                    if (!Directory.Exists(monitoringFolderValue.FolderPath))
                    {
                        logger.Debug("FolderOperatorController SetShareFolder(): folder does not exist");
                        return -1;
                    }

                    ManagementClass mc = new ManagementClass("Win32_Share");
                    ManagementBaseObject inParams = mc.GetMethodParameters("Create");
                    List<ShareUser> listShareUser = new List<ShareUser>();
                    foreach (MonitoringFolderValue.UserNameParam userInfo in monitoringFolderValue.UserName)
                    {
                        ShareUser user;
                        user = new ShareUser();
                        if (userInfo.sDomainName.Length != 0)
                        {
                            user.AccountName = userInfo.sUserName + "@" + userInfo.sDomainName;
                        }
                        else
                        {
                            user.AccountName = Environment.MachineName + "\\" + userInfo.sUserName;
                        }

                        user.ShareMode = ShareMode.SHARE_FULL;
                        listShareUser.Add(user);
                    }

                    // The new share always gets an empty description.
                    inParams["Description"] = "";
                    // A hidden share gets a trailing "$" when it lacks one: "data" becomes
                    // "data$", while "data$" stays as it is. The new name is written back into
                    // monitoringFolderValue, so the caller sees the name actually created.
                    if (monitoringFolderValue.HidenFolder)
                    {
                        string chkHidden = monitoringFolderValue.ShareName;
                        if (!chkHidden.EndsWith("$"))
                            monitoringFolderValue.ShareName = monitoringFolderValue.ShareName + "$";
                    }

                    inParams["Name"] = monitoringFolderValue.ShareName;
                    inParams["Path"] = monitoringFolderValue.FolderPath;
                    inParams["Type"] = 0; // disk drive
                    ShareUser[] shareUsers = listShareUser.ToArray();
                    // With an empty user list, the descriptor's DACL has zero entries.
                    inParams["Access"] = GetSecurityDescriptor(shareUsers);

                    ManagementBaseObject result = mc.InvokeMethod("Create", inParams, null);

                    // Create reports its outcome through a ReturnValue output property rather than
                    // an exception; 0 means success.
                    uint returnValueCode = (uint)result.Properties["ReturnValue"].Value;
                    if (returnValueCode != 0)
                    {
                        logger.Error("FolderOperatorController SetShareFolder(): not successful for adding share folder. result : " + returnValueCode.ToString());
                        return (int)returnValueCode;
                    }
                }
                logger.Debug("FolderOperatorController SetShareFolder(): unlock object");
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController SetShareFolder(): ex.Message:" + ex.Message);
                return -1;
            }

            return 0;
        }

        public int DeleteShareFolder(string sShareName)
        {
            // Deletes the share named sShareName. The share must have a readable security
            // descriptor and must appear by exact, case-sensitive name in the Win32_Share list; if
            // either check fails, -1 is returned. The Delete result code is returned when
            // non-zero, and 0 when the share is removed.
            logger.Debug("FolderOperatorController DeleteShareFolder(): starting DeleteShareFolder");
            bool bIssetShareFolder = false;
            try
            {
                lock (lockObject)
                {
                    logger.Debug("FolderOperatorController DeleteShareFolder(): lock object");
                    // The descriptor is only used as an existence and access check; its contents
                    // are not read.
                    ManagementBaseObject descriptor = GetDescriptor(sShareName);
                    if (descriptor == null)
                    {
                        logger.Debug("FolderOperatorController DeleteShareFolder(): argument error");
                        return -1;
                    }

                    ManagementScope scope = new ManagementScope("root\\cimv2");
                    scope.Connect();
                    ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Share");
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                    ManagementObjectCollection queryCollection = searcher.Get();

                    foreach (ManagementObject m in queryCollection)
                    {
                        if ((string)m.Properties["Name"].Value == sShareName)
                        {
                            bIssetShareFolder = true;
                            break;
                        }
                    }

                    if (!bIssetShareFolder)
                    {
                        logger.Error("FolderOperatorController DeleteShareFolder(): target folder is not existing:");
                        return -1;
                    }

                    ManagementObject win32Share = new ManagementObject(string.Format("\\root\\cimv2:Win32_Share.Name='{0}'", sShareName.Replace("\\", "\\\\").Replace("'", "\\'")));
                    // Delete takes no arguments, so an empty argument array is passed and its uint
                    // result is read directly.
                    UInt32 returnValueCode = (UInt32)win32Share.InvokeMethod("Delete", new object[0]);

                    if (returnValueCode != 0)
                    {
                        logger.Error("FolderOperatorController DeleteShareFolder(): not successful for deleting share folder. result : " + returnValueCode.ToString());
                        return (int)returnValueCode;
                    }
                }
                logger.Debug("FolderOperatorController DeleteShareFolder(): unlock object");
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController DeleteShareFolder(): ex.Message:" + ex.Message);
                return -1;
            }
            return 0;
        }

        public bool IsShareFolder(string sFolderPath)
        {
            // True only when the folder exists locally and some share's Path equals it, ignoring
            // case. "C:\Data" matches a share path "c:\data", but "C:\Data\" does not, because the
            // text must be the same apart from case. Any exception yields false.
            logger.Debug("FolderOperatorController IsShareFolder(): starting IsShareFolder");
            try
            {
                if (!Directory.Exists(sFolderPath))
                    return false;

                ManagementScope scope = new ManagementScope("root\\cimv2");
                scope.Connect();
                ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Share");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                ManagementObjectCollection queryCollection = searcher.Get();
                foreach (ManagementObject m in queryCollection)
                {
                    if (m.Properties["Path"].Value.ToString().ToUpper() == sFolderPath.ToString().ToUpper())
                        return true;
                }
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController IsShareFolder(): ex.Message:" + ex.Message);
                return false;
            }
            return false;
        }

        public string GetShareName(string sFolderPath)
        {
            // Returns the name of the first share whose Path equals sFolderPath, ignoring case,
            // using the same exact-text rule as IsShareFolder. Returns null when nothing matches
            // or an exception occurs. Unlike IsShareFolder, it does not check that the folder
            // exists.
            logger.Debug("FolderOperatorController GetShareName(): starting GetShareName");
            try
            {
                ManagementScope scope = new ManagementScope("root\\cimv2");
                scope.Connect();
                ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Share");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                ManagementObjectCollection queryCollection = searcher.Get();
                foreach (ManagementObject m in queryCollection)
                {
                    if (m.Properties["Path"].Value.ToString().ToUpper() == sFolderPath.ToString().ToUpper())
                    {
                        return (string)m.Properties["Name"].Value;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController GetShareName(): ex.Message:" + ex.Message);
                return null;
            }
            return null;
        }

        //휴지통디렉토리에서 파일과 폴더를 삭제한다
        public bool DeleteRecyclebinFiles()
        {
            // Empties the recycle-bin folder configured in RecycleBinSettings while keeping the
            // folder itself. Returns false when no path is configured or the folder is missing. If
            // a deletion fails partway, it returns false and the items already removed stay
            // deleted.
            logger.Debug("FolderOperatorController DeleteRecyclebinFiles(): starting DeleteRecyclebinFiles");
            try
            {
                RecycleBinSettings recycleBinSettings = new RecycleBinSettings();
                RecycleBinValue recycleBinValue = recycleBinSettings.GetRecycleBinSettings();

                if (recycleBinValue.FolderPath == null || recycleBinValue.FolderPath.Length == 0)
                    return false;

                if (!Directory.Exists(recycleBinValue.FolderPath))
                    return false;

                DirectoryInfo folderInfo = new DirectoryInfo(recycleBinValue.FolderPath);
                FileInfo[] files = folderInfo.GetFiles();
                foreach (FileInfo file in files)
                {
                    // Files at the top level are deleted here, and each subfolder is then deleted
                    // together with its contents.
                    File.Delete(file.FullName);
                }

                DirectoryInfo[] directories = folderInfo.GetDirectories();
                foreach (DirectoryInfo directory in directories)
                {
                    // The true argument deletes each subfolder together with everything inside it.
                    Directory.Delete(directory.FullName, true);
                }
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController DeleteRecyclebinFiles(): ex.Message:" + ex.Message);
                return false;
            }

            return true;
        }
        private struct ShareUser
        {
            public ShareMode ShareMode { get; set; }
            public string AccountName { get; set; }
        }

        /// <summary>
        /// Access masks written into or compared with the AccessMask property of share ACEs.
        /// </summary>
        private enum ShareMode : uint
        {
            SHARE_READ = 1179817,
            SHARE_CHANGE = 1245631,
            SHARE_FULL = 2032127,
        }

        /// <summary>
        /// Builds a Win32_SecurityDescriptor whose DACL holds one ACE per user, in the same order
        /// as shareUsers, with ControlFlags set to 4. SetShareFolder passes it as the Access
        /// argument of Win32_Share.Create. Returns null on an exception.
        /// </summary>
        private static ManagementBaseObject GetSecurityDescriptor(params ShareUser[] shareUsers)
        {
            try
            {
                ManagementObject win32Security = new ManagementClass(new ManagementPath("Win32_SecurityDescriptor"), null);
                win32Security["ControlFlags"] = 4;
                win32Security["DACL"] = (GetAces(shareUsers));
                return win32Security;
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController GetSecurityDescriptor(): ex.Message:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns an array the same length and order as shareUsers. An entry is null if GetAce
        /// failed for that user, and the whole result is null if an exception escapes the loop.
        /// </summary>
        private static ManagementBaseObject[] GetAces(ShareUser[] shareUsers)
        {
            try
            {
                ManagementBaseObject[] aces = new ManagementBaseObject[shareUsers.Length];
                for (int i = 0; i < shareUsers.Length; i++)
                {
                    aces[i] = GetAce(shareUsers[i]);
                }
                return aces;
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController GetAces(): ex.Message:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Builds an access-allowed ACE that child files and folders inherit, with the user's
        /// ShareMode as its mask and a trustee holding the binary SID. When the name does not
        /// resolve, CreateSidBinary returns null and the ACE is still returned with a null SID,
        /// which DeleteFolderUserData relies on to skip that user.
        /// </summary>
        private static ManagementObject GetAce(ShareUser shareUser)
        {
            try
            {
                ManagementObject trustee = new ManagementClass(new ManagementPath("Win32_Trustee"), null);
                trustee["SID"] = CreateSidBinary(shareUser.AccountName);
                ManagementObject ace = new ManagementClass(new ManagementPath("Win32_Ace"), null);
                ace["AccessMask"] = shareUser.ShareMode;
                ace["AceFlags"] = AceFlags.ObjectInherit | AceFlags.ContainerInherit;
                ace["AceType"] = AceType.AccessAllowed;
                ace["Trustee"] = trustee;
                return ace;
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController GetAce(): ex.Message:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Resolves an account name to a SID through NTAccount.Translate and copies its binary form
        /// into an array of exactly BinaryLength bytes. Returns null and logs the error when the
        /// name cannot be translated or another exception occurs.
        /// </summary>
        private static byte[] CreateSidBinary(string accountName)
        {
            try
            {
                NTAccount user = new NTAccount(accountName);
                SecurityIdentifier sid = (SecurityIdentifier)user.Translate(typeof(SecurityIdentifier));
                byte[] binSid = new byte[sid.BinaryLength];
                sid.GetBinaryForm(binSid, 0);

                return binSid;
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController CreateSidBinary(): ex.Message:" + ex.Message);
                return null;
            }
        }

        private static ManagementBaseObject GetDescriptor(string shareName)
        {
            try
            {
                // Uses the same object-path escaping as the SetShareInfo and Delete calls, so
                // names containing a backslash or a quote resolve to the same share.
                ManagementObject win32LogicalShareSecuritySetting = new ManagementObject(string.Format("\\root\\cimv2:Win32_LogicalShareSecuritySetting.Name='{0}'", shareName.Replace("\\", "\\\\").Replace("'", "\\'")));
                ManagementBaseObject result = win32LogicalShareSecuritySetting.InvokeMethod("GetSecurityDescriptor", null, null);

                UInt32 returnValueCode = (UInt32)result.Properties["ReturnValue"].Value;
                // A non-zero result is turned into an exception so the single catch block logs it
                // and returns null; each caller treats null as "share not found or not readable".
                if (returnValueCode != 0)
                {
                    throw new ManagementException(string.Format("Error code : {0}.", returnValueCode));
                }

                // The descriptor returned here is what callers edit through its DACL property and
                // pass back to SetShareInfo.
                return (ManagementBaseObject)result.Properties["Descriptor"].Value;
            }
            catch (Exception ex)
            {
                logger.Error("FolderOperatorController GetDescriptor(): ex.Message:" + ex.Message);
                return null;
            }
        }
    }
}
