/*
 * Runs as a Windows service that picks up files dropped into configured folders and sends them
 * through SendFileController. OnStart loads the folder list and the error-folder setting, and
 * stops the service through a delayed ServiceStopProc thread when either is unusable. Otherwise it
 * gives each folder with a nonzero interval a one-second System.Timers.Timer and each folder with
 * interval 0 a FileSystemWatcher for Created events, then connects m_msg to a remote object over
 * an IPC client channel. Timer ticks queue TimerFileProc and watcher events queue EventCatchProc
 * on the thread pool, and both end in SearchDirectoryFiles. That scan sends plain files one by one
 * and, for complete @SELLELOR@ meta pairs or else @SET@ xml settings, sends the lowest-named data
 * file of each group, passing results to m_msg.DataTrance when the folder's DisplayPopup is set.
 * The timer list and the sending part of every scan share the static lockObj, and OnStop disables
 * the timers and disposes the watchers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Timers;
using System.Reflection;
using System.Runtime.InteropServices;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using System.Threading;
using SELLELOR.Controller.SendFileController;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using SELLELOR.Services.Monitoring.RemoteTranceObject;

namespace SELLELOR.Services.Monitoring
{
    /// <summary>
    /// Windows service that watches configured folders either by polling on a per-folder timer or
    /// by FileSystemWatcher events, waits until each file can be opened exclusively, pairs data
    /// files with their meta or settings files, hands them to SendFileController and forwards
    /// results to a remote object for pop-ups.
    /// </summary>
    public class SELLELORService : ServiceBase
    {
        #region フィールド
        //フォルダ監視間隔（ミリ秒）
        private const int nWatcherInterval = 1000;

        // メタ開始ファイルの拡張子
        private const string sExtStart = ".meta_start";

        // メタ終了ファイルの拡張子
        private const string sExtEnd = ".meta_end";

        // XMLファイルの拡張子
        private const string sXmlExtension = ".xml";

        //Service Name
        private const string sServiceName = "SELLELORService";

        // サービス停止までの待ち時間（ミリ秒）
        private const int nStopServiceTime = 3000;

        // シート情報ファイル名に付加される文字数
        private const int nAddedFileNameLenForSheetExt = 45;

        //Start:Define SHFileOperation dll
        public enum FOFunc : uint
        {
            /// <summary>
            /// Operation codes for the wFunc field of SHFILEOPSTRUCT; the enum is uint so it has
            /// the width of the native field.
            /// </summary>
            FO_MOVE = 1,
            FO_COPY = 2,
            FO_DELETE = 3,
            FO_RENAME = 4
        }

        /// <summary>
        /// Bit flags meant to be combined with | into fFlags; the ushort base type gives the enum
        /// the width of the native flags field.
        /// </summary>
        public enum FOFlags : ushort
        {
            FOF_MULTIDESTFILES = 0x1,
            FOF_CONFIRMMOUSE = 0x2,
            FOF_SILENT = 0x4,
            FOF_RENAMEONCOLLISION = 0x8,
            FOF_NOCONFIRMATION = 0x10,
            FOF_WANTMAPPINGHANDLE = 0x20,
            FOF_ALLOWUNDO = 0x40,
            FOF_FILESONLY = 0x80,
            FOF_SIMPLEPROGRESS = 0x100,
            FOF_NOCONFIRMMKDIR = 0x200,
            FOF_NOERRORUI = 0x400,
            FOF_NOCOPYSECURITYATTRIBS = 0x800,
            FOF_NORECURSION = 0x1000,
            FOF_NO_CONNECTED_ELEMENTS = 0x2000,
            FOF_WANTNUKEWARNING = 0x4000,
            FOF_NORECURSEREPARSE = 0x8000
        }

        /// <summary>
        /// Fields keep the order and types of the native structure, because a C# struct is laid out
        /// sequentially when marshalled; reordering or retyping a field would shift every field
        /// after it.
        /// </summary>
        public struct SHFILEOPSTRUCT
        {
            public IntPtr hwnd;
            public FOFunc wFunc;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pFrom;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pTo;
            public FOFlags fFlags;
            public bool fAnyOperationsAborted;
            public IntPtr hNameMappings;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpszProgressTitle;
        }

        /// <summary>
        /// Binds the shell's file operation entry point with Unicode marshalling to match the
        /// LPWStr string fields. The struct is passed by reference so the shell can write
        /// fAnyOperationsAborted and hNameMappings back into it.
        /// </summary>
        [DllImport("Shell32.dll", CharSet = CharSet.Unicode)]
        private static extern int SHFileOperation(ref SHFILEOPSTRUCT lpFileOp);
        //End :Define SHFileOperation dll

        // 監視が「ポーリング」か「常駐」をフラグで設定
        bool m_bPollingSetting = true;

        // log
        internal static readonly log4net.ILog logger =
                  log4net.LogManager.GetLogger("SELLELOR.log");

        // event log
        private EventLog m_eventLog = new EventLog();

        /// <summary>
        /// Proxy to the remote ClassFileInfo object. It is assigned only by SetChannel, the last
        /// step of a successful OnStart, and every DataTrance call in the send paths goes through
        /// it.
        /// </summary>
        private RemoteTranceObject.ClassFileInfo m_msg = null;

        /// <summary>
        /// フォルダ監視リスト
        /// </summary>
        private List<MonitoringFolderValue> m_valueList = null;

        /// <summary>
        /// FileSystemWatcherのリスト
        /// </summary>
        private List<FileSystemWatcher> fileSystemWatcherList = new List<FileSystemWatcher>();

        /// <summary>
        /// tmerのリスト
        /// </summary>
        private List<TimerData> m_timerValueList = new List<TimerData>();

        /// <summary>
        /// Static, so one lock covers every instance. Only the classification and sending part of a
        /// scan runs under it; the slow completion checks in SearchDirectoryFiles run before it is
        /// taken.
        /// </summary>
        private static readonly object lockObj = new object();

        #endregion
        #region タイマ用構造体
        /// <summary>
        /// A value type, so copies made by foreach or boxed by QueueUserWorkItem are independent
        /// snapshots. List.Remove finds an entry by field-by-field equality of timer, nextPoll and
        /// monitoringValue.
        /// </summary>
        public struct TimerData
        {
            /// <summary>
            /// A reference type inside the struct, so every copy of an entry still points at the
            /// same live timer; OnStop relies on this to disable timers through foreach copies.
            /// </summary>
            public System.Timers.Timer timer;
            /// <summary>
            /// Earliest time the folder may be scanned again, written by UpdateNextPoll. A
            /// default-initialised entry holds DateTime.MinValue, which any tick has already
            /// passed.
            /// </summary>
            public DateTime nextPoll;
            /// <summary>
            /// The folder settings this timer serves; TimerFileProc reads only its FolderPath.
            /// </summary>
            public MonitoringFolderValue monitoringValue;
        }

        #endregion
        #region 戻り値用の列挙型
        /// <summary>
        /// 存在判定
        /// </summary>
        public enum CheckFileResult
        {
            /// <summary>
            /// Existing means the file is present and under 24 hours old, or the check itself
            /// threw; only Existing files are grouped for sending.
            /// </summary>
            Existing,
            /// <summary>
            /// The file was over 24 hours old and File.Delete succeeded.
            /// </summary>
            Deleted,
            /// <summary>
            /// The file was already gone when checked.
            /// </summary>
            NotExisting
        }
        #endregion

        /// <summary>
        /// Constructor of SELLELORService class.
        /// </summary>
        public SELLELORService()
        {
            // Creates the designer's fileSystemWatcher1 and sets ServiceName; it runs before
            // InitLog, so log4net is not configured yet during this call.
            InitializeComponent();
            // Configures the shared static logger from the config file next to the service
            // executable; each new service instance configures it again.
            InitLog();
        }

        /// <summary>
        /// Checks run in order: folder list present, at least one listed folder exists, error
        /// folder usable. Any failure starts ServiceStopProc and returns with no timers, watchers
        /// or channel set up.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            logger.Debug("SELLELORService OnStart(): OnStart was called...");
            try
            {
                // The first start creates a source with a log of the same name; later starts find
                // it and skip creation.
                if (!EventLog.SourceExists(sServiceName))
                {
                    EventLog.CreateEventSource(sServiceName, sServiceName);
                }

                // 監視フォルダリストの取得
                MonitoringFolderSettings instMFolder = new MonitoringFolderSettings();
                // A null or empty result is handled the same way by the check that follows.
                m_valueList = instMFolder.GetMonitoringFolderList();

                if (m_valueList == null || m_valueList.Count == 0)
                {
                    // 監視設定が取得できなかった
                    logger.Debug("SELLELORService OnStart(): Monitoring folder settings is not existing.");
                    // OnStart may not stop its own service while it is running, so a separate
                    // thread waits nStopServiceTime and then calls Stop through the service
                    // controller.
                    Thread thread = new Thread(ServiceStopProc);
                    // A new Thread is a foreground thread by default, so the process stays up
                    // until it has slept and requested the stop.
                    thread.Start();
                    return;

                }
                // 監視フォルダの存在チェック
                bool bCheckFlag = false;
                // One existing folder is enough to start; folders that do not exist are still
                // passed to SetWatcher, where a watcher on a missing path throws and is logged.
                foreach (MonitoringFolderValue value in m_valueList)
                {
                    // Directory.Exists returns false rather than throwing for paths that cannot be
                    // reached or read, so such folders count as missing here.
                    if (Directory.Exists(value.FolderPath))
                    {
                        bCheckFlag = true;
                        break;
                    }
                }
                if (!bCheckFlag)
                {
                    // 利用可能な監視フォルダがない
                    logger.Debug("SELLELORService OnStart(): There is no available monitoring folder.");
                    Thread thread = new Thread(ServiceStopProc);
                    thread.Start();
                    return;

                }


                // 「エラー取得先」の取得
                ErrorFolderSettings instErrorFolder = new ErrorFolderSettings();
                // Only the folder path of this setting is checked; the value is not kept or used
                // after OnStart.
                ErrorFolderSettingValue errorValue = instErrorFolder.GetErrorFolderSettings();

                // Sending needs an existing error folder; if the path is null, empty or missing,
                // the service stops itself.
                if (errorValue == null || errorValue.ErrorFolderPath == null || errorValue.ErrorFolderPath == string.Empty || !Directory.Exists(errorValue.ErrorFolderPath))
                {
                    // エラー取得先の取得チェック
                    logger.Debug("SELLELORService OnStart(): Error folder settings is not existing.");
                    Thread thread = new Thread(ServiceStopProc);
                    thread.Start();
                    return;
                }

                m_eventLog.Source = "MySource";

                // フォルダ監視の設定
                SetMonitoringFolder();

                // RemoteTranceObject 用チャンネル設定
                SetChannel();

            }
            catch (Exception ex)
            {
                // The exception is only logged and not rethrown, so the service controller still
                // sees a normal start even if a later step was skipped.
                logger.Error("SELLELORService OnStart(): exception occurred. ex.Message : " + ex.Message);
            }
        }

        /// <summary>
        /// Timers are disabled but stay in m_timerValueList, and a scan already queued on the
        /// thread pool runs to its end. Watchers are disposed and their list cleared.
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                // フォルダ監視終了
                if (m_timerValueList != null && m_timerValueList.Count != 0)
                {
                    // data is a copy of the struct, but data.timer refers to the same Timer
                    // object, so setting Enabled here stops the real timer.
                    foreach (TimerData data in m_timerValueList)
                    {
                        if (data.timer != null)
                            data.timer.Enabled = false;
                    }
                }
                // Runs after the timers are disabled; it is reached even when the timer list is
                // null or empty.
                EndWatcher();
            }
            catch (Exception e)
            {
                logger.Error("SELLELORService OnStop(): exception occurred. ex.Message : " + e.Message);
            }
        }

        #region タイマ監視
        /// <summary>
        /// System.Timers.Timer raises Elapsed on thread-pool threads and does not wait for an
        /// earlier handler to finish, so ticks of different folders, or late ticks of one folder,
        /// can run at the same time.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // curData keeps the matched copy so the finally block can replace that entry. bFinded
            // records whether a scan was queued on this tick.
            TimerData curData = new TimerData();
            bool bFinded = false;
            try
            {
                // SetWatcher creates a new Timer on each call, so each entry has its own timer and
                // at most one entry matches the sender.
                foreach (TimerData data in m_timerValueList)
                {
                    if (sender == data.timer)
                    {
                        // The timer fires every second, but a folder is scanned only once its
                        // nextPoll has passed; with IntervalValue 30, a scan is queued about every
                        // 30 ticks.
                        if (DateTime.Now > data.nextPoll)
                        {
                            // The struct is boxed here; TimerFileProc unboxes this snapshot and
                            // uses only its folder path.
                            if (!ThreadPool.QueueUserWorkItem(new WaitCallback(TimerFileProc), data))
                            {
                                logger.Error("timer_Elapsed : Can't regist thread pool : " + data.monitoringValue.FolderPath);
                            }

                            // The copy is taken before nextPoll changes, so it still equals the
                            // list element when Remove runs.
                            curData = data;
                            bFinded = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure goes both to the log file and, as a warning, to the event log
                // through m_eventLog.
                logger.Debug("timer_Elapsed : Exception. ex.Message is " + ex.Message);
                m_eventLog.WriteEntry("Failed timer process\n" + ex.Message, EventLogEntryType.Warning);
            }
            finally
            {
                // The entry is removed and re-added because TimerData is a struct: the copy from
                // foreach cannot update the list element in place.
                lock (lockObj)
                {
                    // Only a tick that queued a scan moves nextPoll forward; ticks before nextPoll
                    // leave the list untouched.
                    if (bFinded)
                    {
                        bFinded = false;
                        // Remove compares all three fields, so the element removed is the one this
                        // copy was taken from, and then the updated copy is appended at the end of
                        // the list.
                        m_timerValueList.Remove(curData);
                        // nextPoll is reset from the time the scan is queued, not from when it
                        // finishes, so a slow scan can overlap the next one; the lock inside
                        // SearchDirectoryFiles serialises them.
                        UpdateNextPoll(ref curData.nextPoll, curData.monitoringValue);

                        // timerのインスタンスのリストにタイマ情報を設定
                        m_timerValueList.Add(curData);
                    }
                }
            }
        }

        // 監視フォルダの次回ポーリング時刻を更新
        private void UpdateNextPoll(ref DateTime nextPoll, MonitoringFolderValue data)
        {
            try
            {
                // IntervalValue is read as whole seconds.
                TimeSpan timeSpan = new TimeSpan(0, 0, data.IntervalValue);
                // Example: IntervalValue 30 at 10:00:00 gives a nextPoll of 10:00:30. A negative
                // value gives a time in the past, so the very next tick scans again.
                nextPoll = DateTime.Now.Add(timeSpan);
            }
            catch (Exception e)
            {
                // On failure nextPoll keeps the value it had; for a new TimerData that is
                // DateTime.MinValue, so that folder is scanned on its first tick.
                logger.Debug("SELLELORService UpdateNextPoll(): failed: ex.Message:" + e.Message);
            }
        }


        /// <summary>
        /// The mode is chosen by m_bPollingSetting, which SetMonitoringFolder sets just before each
        /// call; the interval inside data is read only for nextPoll.
        /// </summary>
        private void SetWatcher(MonitoringFolderValue data)
        {
            try
            {
                System.Timers.Timer timer = new System.Timers.Timer();
                TimerData monitoringTimer = new TimerData();

                // 設定に応じて、timerのEnabledに応じて「trueかつIntervalプロパティを0より大きい値」 か 「FileSystemWatcherのEnableRaisingEvents」を設定
                if (m_bPollingSetting)
                {
                    // ポーリング設定
                    // タイマの設定
                    //  Enabled:イベントを発生させるかどうかを示す値
                    //  Interval:発生間隔を、Double 値としてミリ秒単位で指定
                    timer.Enabled = true;
                    // Ticks come every 1000 ms, the first one interval after start; Elapsed is
                    // attached a few statements later, before that first tick.
                    timer.Interval = nWatcherInterval;

                    // Each folder has its own Timer, but every timer shares timer_Elapsed, which
                    // finds its entry by comparing the sender with the stored timer.
                    monitoringTimer.timer = timer;
                    // The first scan therefore waits one full IntervalValue after start, not just
                    // one tick.
                    UpdateNextPoll(ref monitoringTimer.nextPoll, data);
                    monitoringTimer.monitoringValue = data;

                    // timerのインスタンスのリストにタイマ情報を設定
                    m_timerValueList.Add(monitoringTimer);
                    // The count grows by one per polled folder, which helps to confirm in the log
                    // that every folder got a timer.
                    logger.Debug("SetWatcher : m_timerValueList.Count is " + m_timerValueList.Count.ToString());

                    // timerのElapsedイベントをハンドルするイベント ハンドラを指定
                    timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
                }
                else
                {
                    // 常駐監視
                    fileSystemWatcher1 = new FileSystemWatcher();
                    // Raising stays off while Filter and Path are set. Setting Path to a folder
                    // that does not exist throws ArgumentException, which the catch below logs,
                    // and that folder is then not watched.
                    fileSystemWatcher1.EnableRaisingEvents = false;

                    // Create event
                    fileSystemWatcher1.Created += new FileSystemEventHandler(watcher_Changed);
                    // An empty filter watches every file in the folder.
                    fileSystemWatcher1.Filter = "";

                    // 監視するディレクトリを設定
                    fileSystemWatcher1.Path = data.FolderPath;
                    // Events start only after the Created handler and the Path are in place.
                    fileSystemWatcher1.EnableRaisingEvents = true;
                    // Added only after EnableRaisingEvents succeeds, so a folder that throws above
                    // never enters the list that EndWatcher disposes.
                    fileSystemWatcherList.Add(fileSystemWatcher1);
                }

            }
            catch (Exception e)
            {
                // Only this folder is affected; the loop in SetMonitoringFolder goes on with the
                // remaining folders.
                logger.Debug("SELLELORService SetWatcher(): failed: ex.Message:" + e.Message);
            }
        }

        /// <summary>
        /// FileSystemWatcherを無効にする
        /// </summary>
        private void EndWatcher()
        {
            // Called from OnStop after the timers are disabled.
            logger.Debug("SELLELORService EndWatcher(): start EndWatcher()");
            // Each watcher is disabled before it is disposed; the list is only cleared after the
            // loop, so it is not changed while being enumerated.
            foreach (FileSystemWatcher watcher in fileSystemWatcherList)
            {
                // 常駐監視停止
                watcher.EnableRaisingEvents = false;
                watcher.Dispose();
            }
            // After this the list is empty, so calling EndWatcher again does nothing.
            fileSystemWatcherList.Clear();
        }

        /// <summary>
        /// Runs on a FileSystemWatcher callback thread. The work goes to the thread pool so the
        /// callback returns quickly, because EventCatchProc may wait a long time for a locked file.
        /// </summary>
        private void watcher_Changed(object source, FileSystemEventArgs e)
        {
            try
            {
                FileInfo newFileInfo;
                // Only Created is subscribed in SetWatcher, so this one case is the only one the
                // switch handles.
                switch (e.ChangeType)
                {
                    case WatcherChangeTypes.Created:
                        {
                            // Building a FileInfo does not touch the disk; the file's state is
                            // read later on the pool thread.
                            newFileInfo = new FileInfo(e.FullPath);
                            if (!ThreadPool.QueueUserWorkItem(new WaitCallback(EventCatchProc), newFileInfo))
                            {
                                logger.Error("watcher_Changed : Can't regist thread pool : " + e.FullPath);
                            }

                            break;
                        }
                }
            }
            catch (SystemException ex)
            {
                string test = ex.Message;
            }


        }

        /// <summary>
        /// Writes a fixed information entry to the event log; nothing from the rename arguments is
        /// used.
        /// </summary>
        private void watcher_Renamed(object source, RenamedEventArgs e)
        {
            m_eventLog.WriteEntry("WatcherChangeTypes.Renamed", EventLogEntryType.Information);
        }
        #endregion

        /// <summary>
        ///  リモートオブジェクト用チャンネル設定
        /// </summary>
        private void SetChannel()
        {
            // Runs last in OnStart, after every folder has its timer or watcher.
            logger.Debug("SELLELORService SetChannel():start");
            // A client channel: this process only calls out to the object at the IPC address and
            // does not publish one of its own.
            IpcClientChannel clientChannel = new IpcClientChannel();
            // Security is asked for where the channel can give it: a named pipe on Windows, not
            // Mono's Unix socket.
            ChannelServices.RegisterChannel(clientChannel, Environment.OSVersion.Platform == PlatformID.Win32NT);

            // GetObject for a well-known object builds a proxy without contacting the server, so
            // an unreachable server shows up only when DataTrance is first called, as an
            // exception. Those calls in the grouped branches of SearchDirectoryFiles are caught
            // and logged; the others fall to the callers' catch blocks.
            m_msg = (ClassFileInfo)Activator.GetObject(
                                        typeof(SELLELOR.Services.Monitoring.RemoteTranceObject.ClassFileInfo), "ipc://processfmu/SellelorObject.rem");
            // Reached only when channel registration and proxy creation did not throw.
            logger.Debug("SELLELORService SetChannel():end");
        }

        /// <summary>
        /// Static, so it can run from the constructor before any instance state is used.
        /// </summary>
        private static void InitLog()
        {
            //初期化する
            FileInfo confLogFile = new FileInfo(
                Assembly.GetExecutingAssembly().Location);

            // Assembly.Location is the full path of the service executable, so the config is found
            // beside it whatever the working directory of the service process is.
            confLogFile = new FileInfo(
            confLogFile.DirectoryName + "\\conf\\SELLELORService.log4net.config");

            log4net.Config.XmlConfigurator.Configure(confLogFile);
        }




        /// <summary>
        /// The mode is decided per folder. Example: intervals 30 and 0 give a polling timer for the
        /// first folder and a watcher for the second; the flag keeps the last folder's mode
        /// afterwards.
        /// </summary>
        private void SetMonitoringFolder()
        {
            logger.Debug("SELLELORService SetMonitoringFolder():start");
            try
            {
                // With no folders nothing is set up; OnStart has already returned early in that
                // case.
                if (m_valueList != null && m_valueList.Count != 0)
                {
                    foreach (MonitoringFolderValue data in m_valueList)
                    {
                        // data.IntervalValueの設定が「0の場合は常駐」、「1以上の場合はポーリング」
                        if (data.IntervalValue == 0)
                            m_bPollingSetting = false;
                        else
                        {
                            // Logged for each polled folder, one line per folder.
                            logger.Debug("SELLELORService SetMonitoringFolder():m_bPollingSetting = true;");
                            m_bPollingSetting = true;
                        }

                        // data.FolderPathを監視する
                        SetWatcher(data);
                    }
                }
            }
            catch (Exception e)
            {
                logger.Debug("SELLELORService SetMonitoringFolder(): failed: ex.Message:" + e.Message);
            }
        }

        /// <summary>
        /// CreationTime comes from the FileInfo; one filled by GetFiles carries the time read
        /// during that listing, not a fresh read.
        /// </summary>
        private CheckFileResult CheckCreationDate(FileInfo fileInfo)
        {
            /*
             * ゴミ処理:作成後24時間たったファイルを削除
             */
            try
            {
                // A file already gone returns NotExisting without any delete attempt.
                if (CheckFileExist(fileInfo.FullName))
                {
                    // Files created more than 24 hours ago are deleted instead of being processed,
                    // and Deleted is returned.
                    TimeSpan dt = new TimeSpan(24, 0, 0);
                    // Example: a file created at 09:00 gets a limit of 09:00 the next day; from
                    // 09:00:01 on, it is deleted instead of sent.
                    DateTime cDate = fileInfo.CreationTime.Add(dt);
                    if (cDate < DateTime.Now)
                    {
                        logger.Debug("SELLELORService CheckCreationDate(): lock object : lockObjMetaStart");
                        // This runs inside the scan's lock, so other scans wait while old files
                        // are removed.
                        File.Delete(fileInfo.FullName);
                        logger.Debug("SELLELORService CheckCreationDate(): meta file is deleted : file is : " + fileInfo.FullName);
                        return CheckFileResult.Deleted;
                    }
                }
                else
                    return CheckFileResult.NotExisting;
            }
            catch (Exception ex)
            {
                logger.Error("SELLELORService CheckCreationDate(): ex.Message:" + ex.Message);
            }
            // Existing is also returned when the check or the delete throws, so a file that could
            // not be deleted is still treated as current.
            return CheckFileResult.Existing;
        }

        /// <summary>
        /// ファイルの存在チェック
        /// </summary>
        private static bool CheckFileExist(string sFilePath)
        {
            // File.Exists returns false rather than throwing for null, empty, invalid or
            // inaccessible paths and for directories, so false covers all of these.
            bool bResult = false;

            try
            {
                bResult = File.Exists(sFilePath);
            }
            catch (Exception ex)
            {
                logger.Error("SELLELORService CheckFileExist(): ex.Message:" + ex.Message);
                return false;
            }

            return bResult;
        }

        /// <summary>
        /// ファイルの作成が完了しているか確認
        /// </summary>
        private bool IsCreateCompleted(string sFilePath)
        {
            // Stays false unless an exclusive open succeeds.
            bool bResult = false;
            FileStream fs = null;
            // Counts failed opens; 60 of them end the wait.
            int nCounter = 0;

            // Retries an exclusive open up to 60 times, 500 ms apart, so the file has about 30
            // seconds to finish writing; a missing file returns false at once.
            while (nCounter < 60)
            {
                try
                {
                    // A file that vanishes between retries ends the wait with false at once
                    // instead of counting on.
                    if (!CheckFileExist(sFilePath))
                    {
                        bResult = false;
                        break;
                    }

                    // FileShare.None fails while a writer still has the file open, which is how an
                    // unfinished file is detected.
                    fs = File.Open(sFilePath, FileMode.Open, FileAccess.Read, FileShare.None);
                }
                catch (Exception ex)
                {
                    // The sleep comes before the counter, so the 60th failed open also waits 500
                    // ms: 60 × 500 ms gives the 30-second limit.
                    Thread.Sleep(500);
                    logger.Debug("SELLELORService IsCreateCompleted(): Failed File.Open() : ex.Message = " + ex.Message);
                    nCounter++;
                    continue;
                }

                // Reached only after File.Open returned a stream.
                if (fs != null)
                {
                    // Close releases the exclusive handle at once, so the caller and
                    // SendFileController can open the file themselves.
                    fs.Close();
                    bResult = true;
                    break;
                }

                Thread.Sleep(500);
                nCounter++;

            }
            return bResult;
        }

        /// <summary>
        /// ファイルの作成が完了しているか確認(定期監視)
        /// </summary>
        private bool IsCreateCompletedForConstantMonitoring(string sFilePath)
        {
            // Example: sizes 100, 200, 200 and so on while the file stays locked. The first
            // reading sets fl to 100, the change to 200 resets nCounter, and each equal reading
            // adds one, so the wait ends with false after about 7200 equal readings.
            bool bResult = false;
            FileStream fs = null;
            long fl = 0;    //1タイマ処理前のファイルサイズを一時保存
            long fl2 = 0;   //1タイマ処理後のファイルサイズを一時保存
            int nCounter = 0;   //タイマ処理の実行回数を記録
            // Logged when the wait starts; nCounter is always 0 here.
            logger.Debug("IsCreateCompletedForConstantMonitoring was started" + nCounter.ToString());
            // No time limit while the file stays locked: the wait ends only when the exclusive
            // open succeeds, the file disappears, or the size stays the same for 7200 checks of
            // 500 ms, about one hour. The loop breaks with false in that case.
            while (true)
            {
                try
                {
                    // As in IsCreateCompleted, a missing file ends the wait with false.
                    if (!CheckFileExist(sFilePath))
                    {
                        bResult = false;
                        break;
                    }

                    // The same exclusive-open test as IsCreateCompleted; success ends the wait
                    // with true.
                    fs = File.Open(sFilePath, FileMode.Open, FileAccess.Read, FileShare.None);
                }
                catch (Exception ex)
                {
                    //取得した情報を基に、該当ファイルの作成完了を判断する
                    FileInfo fileInfo = new FileInfo(sFilePath);
                    // If the file is gone by now, reading Length throws FileNotFoundException
                    // inside this catch; it leaves the method and is logged by EventCatchProc.
                    fl2 = fileInfo.Length; //最新のファイルサイズを取得

                    //1発目の処理の場合、過去のサイズと合致していないため、判定をしない
                    if ((fl == 0) && (nCounter == 0))
                        fl = fl2;
                    //作成完了と判断
                    else if (fl == fl2)
                    {
                        // nCounter:経過判定
                        if (nCounter == 7200)
                        {
                            // Leaves with bResult still false, so EventCatchProc treats the file
                            // as unfinished.
                            break;
                        }
                    }
                    else 
                    {
                        //作成中と判断。タイマ処理の実行回数と過去のファイルサイズをリセット
                        nCounter = 0;
                        // A size change means the writer is still active, so the one-hour count
                        // starts again from the new size.
                        fl = fl2;
                    }



                    // Logged on every failed open, so a long wait fills the debug log at two lines
                    // a second.
                    logger.Debug("SELLELORService IsCreateCompletedForConstantMonitoring(): Failed File.Open() : ex.Message = " + ex.Message);

                    // Counts readings since the last size change; it is reset only in the branch
                    // above.
                    nCounter = nCounter + 1;

                    // Sets the pace of the loop: 7200 readings of 500 ms are about one hour.
                    Thread.Sleep(500);
                    continue;
                }

                // Reached only after File.Open returned a stream.
                if (fs != null)
                {
                    fs.Close();
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }

        /// <summary>
        /// 監視フォルダ走査
        /// </summary>
        private void SearchDirectoryFiles(string sDirectoryPath)
        {
            // 開始メタファイルと終了メタファイルあり
            bool hasMeta = false;
            // Set when an @SET@ xml file is found. It is tested only when hasMeta is false, so a
            // scan that finds both kinds sends only the meta groups. Both kinds of base name go
            // into hasMetaFileList.
            bool hasExcess = false;

            // 終了メタファイル
            string sMetaEnd = null;

            // 多重センドファイル
            string sExcessSendFile = null;

            // 対象ファイル一覧
            List<string> SELLELORFileList = new List<string>();

            // 開始メタファイル一覧
            List<string> hasMetaFileList = new List<string>();

            // 多重センドファイル一覧
            List<string> hasExcessFileList = new List<string>();

            // 対象ファイル一覧
            List<string> sendFileList = new List<string>();

            // 監視対象フォルダ
            DirectoryInfo targetDir = new DirectoryInfo(sDirectoryPath);

            // This controller is shared by all grouped sends after the loop; plain files each get
            // a fresh controller.
            SendFileController sendFileContoroller = new SendFileController();

            // Holds only files that opened exclusively within the time limit; locked files are
            // left for a later scan.
            List<FileInfo> fileInfoList = new List<FileInfo>();
            // Each file is checked for completion one after another with a wait of up to 30
            // seconds, so a folder with several locked files can take minutes per scan.
            foreach (FileInfo tmpFileInfo in targetDir.GetFiles())
            {
                // Files skipped here get no completion wait.
                if (!(IsValidFileName(tmpFileInfo.Name)))
                {
                    continue;
                }

                // Runs outside lockObj, so two scans of the same folder can both wait on the same
                // file before one of them takes the lock.
                if (IsCreateCompleted(tmpFileInfo.FullName))
                {
                    fileInfoList.Add(tmpFileInfo);
                }
                else
                {
                    // The file is not deleted or moved and is checked again on the next scan.
                    logger.Error("SELLELORService SearchDirectoryFiles(): end meta file creation is not completed : file name is " + tmpFileInfo.FullName);
                }
            }

            // lockObj serialises scans from timer threads and watcher threads, and also guards the
            // timer list updates in timer_Elapsed.
            lock (lockObj)
            {
                // Files come in the order GetFiles returned them, which is not guaranteed to be
                // sorted; only the group choice below sorts by name.
                foreach (FileInfo info in fileInfoList)
                {
                    // メタファイルの確認(稀にメタファイルではないファイルが戻る、thumbs.dbである)
                    if (info.Name == "Thumb.db")
                        continue;

                    // Indexes 11 and 24 count from the start of the full name, including the
                    // @SELLELOR@ prefix.
                    char[] ch = info.Name.ToCharArray();
                    // @SELLELOR@ names are recognised by '#' at index 11 and 24; a name that starts
                    // with @SELLELOR@ but is shorter than 25 characters throws IndexOutOfRange here,
                    // which escapes to the caller's catch and ends the whole scan.
                    if (info.Name.StartsWith("@SELLELOR@") && ch[11] == '#' && ch[24] == '#')
                    {
                        // 作成されたファイルの作成時間をチェック
                        CheckFileResult tmpResult = CheckCreationDate(info);

                        // ファイルの作成後24時間経っているファイルはゴミ処理
                        if (tmpResult == CheckFileResult.Existing)
                        {
                            // 対象ファイルリスト
                            SELLELORFileList.Add(info.Name);

                            // 終了メタファイルの場合
                            if (Path.GetExtension(info.Name) == sExtEnd)
                            {
                                // sMetaEnd first holds the base name of the end meta file, but it
                                // is later reused as the full path of the selected data file.
                                sMetaEnd = Path.GetFileNameWithoutExtension(info.Name);
                                // A.meta_endの確認
                                if (CheckFileExist(info.FullName))
                                {
                                    // A.meta_startの確認
                                    if (CheckFileExist(info.Directory.FullName + @"\" + sMetaEnd + sExtStart))
                                    {
                                        // Example: <base>.meta_end with an existing
                                        // <base>.meta_start adds <base>; the grouping below
                                        // matches list entries that start with this base.
                                        hasMetaFileList.Add(sMetaEnd);
                                        hasMeta = true;
                                    }
                                    //開始メタファイルがないのに終了メタファイルだけ生成されるケースが発生した際に
                                    //該当の終了メタファイルを削除する
                                    //それをすると終了メタファイル生成以後に開始メタファイルが生成されとしても
                                    // 処理されないので要注意
                                    else
                                    {
                                        try
                                        {
                                            logger.Debug("SELLELORService SearchDirectoryFiles(): only end meta file is existing");
                                            // Deleting means a start meta that arrives later no
                                            // longer has its partner and is not sent through this
                                            // branch.
                                            File.Delete(info.FullName);
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.Error("SELLELORService SearchDirectoryFiles(): meta end file can not be deleted" + ex.Message);
                                        }
                                    }

                                }
                            }
                            // Every @SELLELOR@ file, data or meta, stops here and is never sent by
                            // the plain path below.
                            continue;
                        }
                        else if (tmpResult == CheckFileResult.NotExisting)
                            continue;

                        continue;
                    }

                    // Unlike @SELLELOR@, no '#' positions are checked: any name with this prefix
                    // is grouped.
                    if (info.Name.StartsWith("@SET@") )
                    {
                        // 作成されたファイルの作成時間をチェック
                        CheckFileResult tmpResult = CheckCreationDate(info);

                        // ファイルの作成後24時間経っているファイルはゴミ処理
                        if (tmpResult == CheckFileResult.Existing)
                        {
                            // 対象ファイルリスト
                            SELLELORFileList.Add(info.Name);

                            // XMLファイルの場合
                            if (Path.GetExtension(info.Name) == sXmlExtension)
                            {
                                // The xml base name goes into the same hasMetaFileList as the meta
                                // group bases.
                                sMetaEnd = Path.GetFileNameWithoutExtension(info.Name);
                                //A.xmlの確認
                                if (CheckFileExist(info.FullName))
                                {
                                        hasMetaFileList.Add(sMetaEnd);
                                        // The file was already found by GetFiles, so this check
                                        // only fails if it was removed during the scan.
                                        hasExcess = true;
                                }
                            }
                            // @SET@ files of any extension are only listed here; none is sent from
                            // this loop.
                            continue;
                        }
                        else if (tmpResult == CheckFileResult.NotExisting)
                            continue;

                        continue;
                    }

                    // Files without a @SELLELOR@ or @SET@ prefix are sent right away, one call per
                    // file; CallError aborts the whole scan and skips the meta pairing below.
                    sendFileContoroller = new SendFileController();
                    // The result is compared as an int with SendResult members; a result that is
                    // neither success nor CallError moves on to the next file.
                    int nRes = (int)sendFileContoroller.SendScanFile(info.FullName);
                    if ((nRes == (int)SendFileController.SendResult.SendStart) || (nRes == (int)SendFileController.SendResult.SendDone))
                    {
                        // ポップアップ表示
                        List<SELLELOR.Controller.SendFileController.SendFileController.SendResultData> sendResultDataList = sendFileContoroller.SendResultDataList;
                        // Popups are shown only for successful sends with results; an empty or
                        // null list skips the remote call.
                        if (sendResultDataList != null && sendResultDataList.Count != 0)
                        {
                            foreach (SELLELOR.Controller.SendFileController.SendFileController.SendResultData data in sendResultDataList)
                            {
                                // From TimerFileProc this path is the configured FolderPath
                                // itself; from EventCatchProc it is DirectoryInfo.FullName, which
                                // matches only if the setting is written in the same form.
                                if (IsPopupSetting(sDirectoryPath))
                                    m_msg.DataTrance(data.sSourceFilePath, data.sDestFilePath, data.sendFileList);
                            }

                            // リスト初期化
                            sendResultDataList.Clear();
						    // The cleared list is written back so the controller holds an empty
						    // result list afterwards.
						    sendFileContoroller.SendResultDataList = sendResultDataList;
                        }
                        
                    } 
                    else if(nRes == (int)SendFileController.SendResult.CallError)
                    {
                        // 監視フォルダ走査中断
                        return;
                    }
                }

                // 終了メタファイルが存在する場合
                if (hasMeta)
                {
                    // For each complete pair, the data file with the lowest name is sent, one file
                    // per group per scan. Example: base B with B_2.dat, B_1.dat, B.meta_start and
                    // B.meta_end gives B_1.dat.
                    foreach (string tmpMetaStr in hasMetaFileList)
                    {
                        // Cleared before each group, so from here on sMetaEnd holds a candidate
                        // full path, not a base name.
                        sMetaEnd = null;
                        // SELLELORFileList holds only @SELLELOR@ and @SET@ names under 24 hours
                        // old, so plain files never match a group.
                        foreach (string tmpSellelorStr in SELLELORFileList)
                        {
                            // 条件が一致するか
                            if (tmpSellelorStr.StartsWith(tmpMetaStr))
                            {
                                // Used only to read the extension; the candidate is built again
                                // from the same parts.
                                string tmpTarget = sDirectoryPath + @"\" + tmpSellelorStr;

                                // 終了メタファイルでは無いとき
                                // 拡張子の確認
                                // 現在ファイルの拡張子を取得
                                string tmpExt = Path.GetExtension(tmpTarget);
                                // Both meta extensions are excluded, so a pair whose only other
                                // files are its meta files gives no candidate.
                                if (tmpExt != sExtStart && tmpExt != sExtEnd)
                                {
                                    // 内部のエントリ確認
                                    if (sMetaEnd == null)
                                        sMetaEnd = sDirectoryPath + @"\" + tmpSellelorStr;
                                    else
                                    {
                                        // あいうえお順チェック
                                        if (Path.GetFileName(sMetaEnd).CompareTo(tmpSellelorStr) > 0)
                                        {
                                            // CompareTo on strings uses the current culture, so
                                            // the name order can differ from an ordinal byte
                                            // order.
                                            sMetaEnd = sDirectoryPath + @"\" + tmpSellelorStr;
                                        }
                                    }
                                }
                            }
                        }
                        // sMetaEnd stays null when no data file of the group is left.
                        if (sMetaEnd != null)
                        {

                            // Only the chosen file's full path is passed; the group's other files
                            // stay in the folder for a later scan unless the send removes them.
                            int nRes = (int)sendFileContoroller.SendScanFile(sMetaEnd);
                            // CallError, in the branch below, returns and ends the scan; any other
                            // result moves on to the next group.
                            if ((nRes == (int)SendFileController.SendResult.SendStart) || (nRes == (int)SendFileController.SendResult.SendDone))
                            {
                                // ポップアップ表示
                                List<SELLELOR.Controller.SendFileController.SendFileController.SendResultData> sendResultDataList = sendFileContoroller.SendResultDataList;
                                if (sendResultDataList != null && sendResultDataList.Count != 0)
                                {
                                    try
                                    {

                                        foreach (SELLELOR.Controller.SendFileController.SendFileController.SendResultData data in sendResultDataList)
                                        {
                                            if (IsPopupSetting(sDirectoryPath))
                                                m_msg.DataTrance(data.sSourceFilePath, data.sDestFilePath, data.sendFileList);
                                        }
                                        sendResultDataList.Clear();
                                        sendFileContoroller.SendResultDataList = sendResultDataList;

                                    }
                                    catch (Exception ex)
                                    {
                                        // A failing DataTrance is logged, and the remaining groups
                                        // are still sent.
                                        logger.Debug("SELLELORService SearchDirectoryFiles(): m_msg.DataTrance is exception : ex1.Message = " + ex.Message);
                                    }
                                }
                            }
                            else if (nRes == (int)SendFileController.SendResult.CallError)
                            {
                                // 監視フォルダ走査中断
                                return;
                            }
                            // Reset so that the next meta entry picks its own lowest name.
                            sMetaEnd = null;
                        }
                        else
                        {
                            // Logged when a meta pair exists but none of the listed files of that
                            // group is a data file.
                            logger.Debug("SELLELORService SearchDirectoryFiles(): target file is not existing");
                        }
                    }
                }

                else if (hasExcess)
                {
                    // Runs only when this scan found no meta pair.
                    foreach (string tmpMetaStr in hasMetaFileList)
                    {
                        // tmpMetaStr is already a name without extension, so the remaining tail
                        // carries no .xml.
                        StringBuilder tmpSb = new StringBuilder(tmpMetaStr);
                        // Drops the first 45 characters of the settings name to get the part
                        // shared with its data file; a name shorter than 45 characters makes
                        // Remove throw.
                        tmpSb.Remove(0, nAddedFileNameLenForSheetExt);
                        // Example: a 50-character settings name keeps its last 5 characters, and
                        // any listed file whose name without extension contains them is a
                        // candidate.
                        string tmpStr = tmpSb.ToString();
                        // The same list as the meta groups, so candidates can carry either prefix.
                        foreach (string tmpSellelorStr in SELLELORFileList)
                        {
                            // 条件が一致するか
                            if (Path.GetFileNameWithoutExtension(tmpSellelorStr).Contains(tmpStr))
                            {
                                // Used only to read the extension.
                                string tmpTarget = sDirectoryPath + @"\" + tmpSellelorStr;

                                // XMLファイルでは無いとき
                                // 拡張子の確認
                                // 現在ファイルの拡張子を取得
                                string tmpExt = Path.GetExtension(tmpTarget);
                                // Any listed entry that is not .xml qualifies, whatever its prefix
                                // or other extension.
                                if (tmpExt != sXmlExtension)
                                {
                                    // 内部のエントリ確認
                                    if (sExcessSendFile == null)
                                        sExcessSendFile = sDirectoryPath + @"\" + tmpSellelorStr;
                                    else
                                    {
                                        // あいうえお順チェック
                                        if (Path.GetFileName(sExcessSendFile).CompareTo(tmpSellelorStr) > 0)
                                        {
                                            // Keeps the lowest name by the same culture-based
                                            // CompareTo as the meta groups.
                                            sExcessSendFile = sDirectoryPath + @"\" + tmpSellelorStr;
                                        }
                                    }
                                }
                            }
                        }
                        // Null when no non-xml file contains the tail.
                        if (sExcessSendFile != null)
                        {

                            // Sent through the shared controller, the same one the meta groups
                            // use.
                            int nRes = (int)sendFileContoroller.SendScanFile(sExcessSendFile);
                            if ((nRes == (int)SendFileController.SendResult.SendStart) || (nRes == (int)SendFileController.SendResult.SendDone))
                            {
                                // ポップアップ表示
                                List<SELLELOR.Controller.SendFileController.SendFileController.SendResultData> sendResultDataList = sendFileContoroller.SendResultDataList;
                                if (sendResultDataList != null && sendResultDataList.Count != 0)
                                {
                                    try
                                    {

                                        foreach (SELLELOR.Controller.SendFileController.SendFileController.SendResultData data in sendResultDataList)
                                        {
                                            if (IsPopupSetting(sDirectoryPath))
                                                m_msg.DataTrance(data.sSourceFilePath, data.sDestFilePath, data.sendFileList);
                                        }
                                        sendResultDataList.Clear();
                                        sendFileContoroller.SendResultDataList = sendResultDataList;

                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Debug("SELLELORService SearchDirectoryFiles(): m_msg.DataTrance is exception : ex1.Message = " + ex.Message);
                                    }
                                }
                            }
                            else if (nRes == (int)SendFileController.SendResult.CallError)
                            {
                                // 監視フォルダ走査中断
                                return;
                            }
                            // Reset so the next settings file picks its own lowest name.
                            sExcessSendFile = null;
                        }
                        else
                        {
                            // Logged when a settings file has no matching data file.
                            logger.Debug("SELLELORService SearchDirectoryFiles(): target file is not existing");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ポップアップ表示判定
        /// </summary>
        /// <param name="sFolderPath">退避先ファイルパス</param>
        /// <returns>真偽</returns>
        private bool IsPopupSetting(string sFolderPath)
        {
            // Settings are reloaded from storage on every call, which happens once per send
            // result; a path must equal FolderPath exactly, and a folder not listed returns false.
            MonitoringFolderSettings instMFolder = new MonitoringFolderSettings();
            // A fresh MonitoringFolderSettings is read for each call, so changes to the popup
            // setting apply without a restart.
            List<MonitoringFolderValue> valList = instMFolder.GetMonitoringFolderList();
            foreach (MonitoringFolderValue val in valList)
            {
                // String == is an ordinal, case-sensitive comparison, so a different letter case
                // or a trailing backslash does not match.
                if (sFolderPath == val.FolderPath)
                    return val.DisplayPopup;
            }
            // A folder missing from the settings gets no popup.
            return false;
        }


        /// <summary>
        /// ファイル名が正しいかチェック
        /// 「__smbtest__」ファイルは監視対象外としたい為に記述
        /// </summary>
        private bool IsValidFileName(string sFileName)
        {
            // Only the exact name __smbtest__ is skipped; other names pass.
            if (sFileName == "__smbtest__")
                return false;

            // Names are compared exactly, so __SMBTEST__ or __smbtest__.txt still count as valid.
            return true;
        }

        /// <summary>
        /// 定期監視時のファイル発見関数
        /// </summary>
        /// <param name="obj">監視情報</param>
        private void TimerFileProc(object obj)
        {
            try
            {
                // Unboxes the snapshot queued in timer_Elapsed; by now the entry in
                // m_timerValueList may already have been replaced with a later nextPoll.
                TimerData data = (TimerData)obj;
                // Takes lockObj inside, so scans of different folders send one at a time even
                // though their completion checks overlap.
                SearchDirectoryFiles(data.monitoringValue.FolderPath);
            }
            catch (Exception ex)
            {
                // Everything is caught, because an unhandled exception on a thread-pool thread
                // would end the whole service process.
                logger.Error("SELLELORService TimerFileProc(): ex.Message:" + ex.Message);
            }

        }

        /// <summary>
        /// 常駐監視時のファイル発見関数
        /// </summary>
        /// <param name="obj">監視情報</param>
        private void EventCatchProc(object obj)
        {
            try
            {
                // The FileInfo built in watcher_Changed; its cached data is not refreshed here.
                FileInfo fileInfo = (FileInfo)obj;
                DirectoryInfo directoryInfo = null;

                SendFileController sendFileContoroller = null;
                
                // Later used for the folder listings, the final scan and IsPopupSetting.
                string sDirectoryPath = fileInfo.DirectoryName;
                string sExcessSendFile = null;
                
                // The skipped name returns before the folder scan, so no scan follows it.
                if (!(IsValidFileName(fileInfo.Name)))
                {
                    return;
                }
                
                // ファイルの存在チェック
                if (!CheckFileExist(fileInfo.FullName))
                {
                    // A file can be gone by the time the pool thread runs, for example one renamed
                    // or removed right after creation.
                    logger.Debug("SELLELORService EventCatchProc(): file is not existing. file name is " + fileInfo.FullName);
                    return;
                }
                
                //ファイルが完成しているかどうか確認
                if (!IsCreateCompletedForConstantMonitoring(fileInfo.FullName))
                {
                    // False means the file vanished, or stayed locked with an unchanged size for
                    // about an hour.
                    logger.Debug("SELLELORService EventCatchProc(): file creation is  not completed. file name is " + fileInfo.FullName);
                    return;
                }

                // ファイル名から@SELLELOR@形式（メタファイル名）であることの確認
                char[] ch = fileInfo.Name.ToCharArray();
                // Same @SELLELOR@ shape test as the folder scan; a name shorter than 25 characters
                // throws and is logged by the outer catch, so that file is not sent.
                if (fileInfo.Name.StartsWith("@SELLELOR@") && ch[11] == '#' && ch[24] == '#')
                {
                    // Only the end meta file triggers a send here; any other @SELLELOR@ file
                    // returns below without the closing folder scan.
                    if (fileInfo.Extension == sExtEnd)
                    {
                        // Kept so the closing scan reuses this DirectoryInfo.
                        directoryInfo = new DirectoryInfo(sDirectoryPath);

                        // Unlike the folder scan, this does not require the matching .meta_start
                        // and does not check the age or completion of the data file.
                        foreach (FileInfo info in directoryInfo.GetFiles())
                        {
                            //メタファイルスタートのファイル名と同じ名前を含んで、そして拡張子がメタと異なるファイルを
                            //送信対象ファイルとして取り出して、それをsExcessSendFileにセットしている
                            if (info.Name.StartsWith(Path.GetFileNameWithoutExtension(fileInfo.Name)))
                            {
                                if (info.Extension != sExtStart && info.Extension != sExtEnd)
                                {
                                    // Here full paths are compared, but all share the same folder
                                    // prefix, so the order is that of the names.
                                    if (sExcessSendFile == null)
                                        sExcessSendFile = info.FullName;
                                    else
                                    {
                                        // あいうえお順チェック
                                        if (sExcessSendFile.CompareTo(info.FullName) > 0)
                                        {
                                            // Keeps the lowest path seen so far.
                                            sExcessSendFile = info.FullName;
                                        }
                                    }
                                }
                            }
                        }
                        // With no data file for this end meta, nothing is sent, but the folder
                        // scan below still runs.
                        if (sExcessSendFile != null)
                        {
                            // A fresh controller for this one send.
                            sendFileContoroller = new SendFileController();

                            // CallError returns before the closing folder scan; other non-success
                            // results go on to it.
                            int nRes = (int)sendFileContoroller.SendScanFile(sExcessSendFile);
                            if ((nRes == (int)SendFileController.SendResult.SendStart) || (nRes == (int)SendFileController.SendResult.SendDone))
                            {
                                // ポップアップ表示
                                List<SELLELOR.Controller.SendFileController.SendFileController.SendResultData> sendResultDataList = sendFileContoroller.SendResultDataList;
                                // Results are forwarded only when the send produced any.
                                if (sendResultDataList != null && sendResultDataList.Count != 0)
                                {
                                    foreach (SELLELOR.Controller.SendFileController.SendFileController.SendResultData data in sendResultDataList)
                                    {
                                        if (IsPopupSetting(sDirectoryPath))
                                            m_msg.DataTrance(data.sSourceFilePath, data.sDestFilePath, data.sendFileList);
                                    }
                                    // リスト初期化
                                    sendResultDataList.Clear();
                                    // The cleared list is written back to this controller.
                                    sendFileContoroller.SendResultDataList = sendResultDataList;
                                }
                            }
                            else if (nRes == (int)SendFileController.SendResult.CallError)
                            {
                                // サーバー接続エラーだったらすぐに関数から抜ける
                                return;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else if (fileInfo.Name.StartsWith("@SET@"))
                {
                    // Only the xml settings file triggers a send; other @SET@ files return without
                    // the folder scan.
                    if (fileInfo.Extension == sXmlExtension)
                    {
                        directoryInfo = new DirectoryInfo(sDirectoryPath);

                        // Every file in the folder is tested, including the settings file itself,
                        // which the extension test below excludes.
                        foreach (FileInfo info in directoryInfo.GetFiles())
                        {
                            StringBuilder tmpSb = new StringBuilder(fileInfo.Name);
                            // Same 45-character strip as the folder scan; it is rebuilt for every
                            // file in the directory although fileInfo.Name does not change inside
                            // the loop.
                            tmpSb.Remove(0, nAddedFileNameLenForSheetExt);
                            string tmpStr = tmpSb.ToString();

                            // tmpStr still ends in .xml, so its extension is stripped before the
                            // Contains test. Example: a tail ABC.xml matches a data file
                            // x_ABC_1.pdf.
                            if (Path.GetFileNameWithoutExtension(info.Name).Contains(Path.GetFileNameWithoutExtension(tmpStr)))
                            {
                                // All non-xml files qualify, including other @SET@ files.
                                if (info.Extension != sXmlExtension)
                                {
                                    if (sExcessSendFile == null)
                                        sExcessSendFile = info.FullName;
                                    else
                                    {
                                        // あいうえお順チェック
                                        if (sExcessSendFile.CompareTo(info.FullName) > 0)
                                        {
                                            // Keeps the lowest full path by culture-based
                                            // CompareTo.
                                            sExcessSendFile = info.FullName;
                                        }
                                    }
                                }
                            }
                        }
                        // With no matching data file, nothing is sent, but the folder scan below
                        // still runs.
                        if (sExcessSendFile != null)
                        {
                            sendFileContoroller = new SendFileController();

                            // CallError returns before the closing folder scan.
                            int nRes = (int)sendFileContoroller.SendScanFile(sExcessSendFile);
                            if ((nRes == (int)SendFileController.SendResult.SendStart) || (nRes == (int)SendFileController.SendResult.SendDone))
                            {
                                // ポップアップ表示
                                List<SELLELOR.Controller.SendFileController.SendFileController.SendResultData> sendResultDataList = sendFileContoroller.SendResultDataList;
                                if (sendResultDataList != null && sendResultDataList.Count != 0)
                                {
                                    foreach (SELLELOR.Controller.SendFileController.SendFileController.SendResultData data in sendResultDataList)
                                    {
                                        if (IsPopupSetting(sDirectoryPath))
                                            m_msg.DataTrance(data.sSourceFilePath, data.sDestFilePath, data.sendFileList);
                                    }
                                    // リスト初期化
                                    sendResultDataList.Clear();
                                    sendFileContoroller.SendResultDataList = sendResultDataList;
                                }
                            }
                            else if (nRes == (int)SendFileController.SendResult.CallError)
                            {
                                // サーバー接続エラーだったらすぐに関数から抜ける
                                return;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // A plain file is sent as soon as it is complete. The folder scan that follows
                    // lists it again and may send it again if it is still there.
                    sendFileContoroller = new SendFileController();

                    // The full path of the new file is passed directly, with no name grouping.
                    int nRes = (int)sendFileContoroller.SendScanFile(fileInfo.FullName);
                    if ((nRes == (int)SendFileController.SendResult.SendStart) || (nRes == (int)SendFileController.SendResult.SendDone))
                    {
                        // ポップアップ表示
                        List<SELLELOR.Controller.SendFileController.SendFileController.SendResultData> sendResultDataList = sendFileContoroller.SendResultDataList;
                        if (sendResultDataList != null && sendResultDataList.Count != 0)
                        {
                            foreach (SELLELOR.Controller.SendFileController.SendFileController.SendResultData data in sendResultDataList)
                            {
                                if (IsPopupSetting(sDirectoryPath))
                                    m_msg.DataTrance(data.sSourceFilePath, data.sDestFilePath, data.sendFileList);
                            }
                            // リスト初期化
                            sendResultDataList.Clear();
                            sendFileContoroller.SendResultDataList = sendResultDataList;
                        }
                    }
                    else if (nRes == (int)SendFileController.SendResult.CallError)
                    {
                        // サーバー接続エラーだったらすぐに関数から抜ける
                        return;
                    }
                }
                // After handling the new file, a full scan of its folder also picks up pairs that
                // were completed earlier.
                if (directoryInfo == null)
                {
                    // Reached for plain files and for grouped sends that did not return early.
                    directoryInfo = new DirectoryInfo(sDirectoryPath);
                }
                // Skips the scan only when the folder is empty; SearchDirectoryFiles lists the
                // files again itself.
                if (directoryInfo.GetFiles().ToList().Count != 0)
                {
                    // This scan waits for lockObj, so it is held up while any other scan, timer or
                    // watcher, is sending.
                    SearchDirectoryFiles(directoryInfo.FullName);
                }
            }
            catch (Exception ex)
            {
                // Everything is caught, because an unhandled exception on a thread-pool thread
                // would end the service process.
                logger.Error("SELLELORService EventCatchProc(): ex.Message:" + ex.Message);
            }
        }

        #region 起動エラー処理
        /// <summary>
        /// サービスを強制終了
        /// </summary>
        /// <param name="obj">object</param>
        private void ServiceStopProc(object obj)
        {
            // Gives OnStart time to return before Stop is requested.
            logger.Debug("SELLELORService ServiceStopProc(): before sleep 3 seconds.");
            // Sleeps nStopServiceTime (3000 ms); the log texts around it name 3 seconds, so they
            // need to change together with the constant.
            Thread.Sleep(nStopServiceTime);
            logger.Debug("SELLELORService ServiceStopProc(): After sleep 3 seconds.");

            // Controls the installed service by its name through the service control manager, the
            // same way an operator would.
            ServiceController svc = new ServiceController(sServiceName);

            // Only a running service is stopped; in any other state this thread ends without doing
            // anything.
            if (svc.Status == ServiceControllerStatus.Running)
                svc.Stop();
        }
        #endregion
        #region 自動生成

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Assigned once by InitializeComponent without a Path, then overwritten by SetWatcher for
        /// each watched folder; only fileSystemWatcherList keeps all of them.
        /// </summary>
        private System.IO.FileSystemWatcher fileSystemWatcher1;

        /// 
        /// 使用されているリソースに後処理を実行します。
        /// 
        /// マネージ リソースが破棄される場合 true、破棄されない場合は false です。
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a container, so components stays null and only
            // base.Dispose runs; the watchers are disposed by EndWatcher instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, whether or not components was disposed.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            // 
            // SELLELORService
            // 
            this.ServiceName = "SELLELORService";
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();

        }
        #endregion
        #endregion
    }
}
