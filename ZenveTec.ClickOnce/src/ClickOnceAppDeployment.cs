/*
 * Wraps the ClickOnce ApplicationDeployment API in one shared instance that runs update checks,
 * updates and on-demand file-group downloads. While each runs, a ClickOnceDownloadDialog shows
 * progress and the application's other enabled forms are disabled. Each public operation opens the
 * dialog, or reuses one an outer call already opened, and starts the matching asynchronous
 * ClickOnce call. It then polls the shared ProcessingMode on the UI thread, pumping messages,
 * until a completion handler or the dialog moves the status out of Processing. Update and
 * DownloadFileGroup first read the deployment and application manifests on a worker thread to fill
 * the dialog's publisher, product, server and icon details. A cancel request travels from the
 * dialog's IsCanceled flag through the next progress event to the matching ClickOnce cancel call.
 */
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ZenveTec.ClickOnce.Forms;

namespace ZenveTec.ClickOnce
{
    /// <summary>
    /// ClickOnceによるアプリケーション配置の情報を取得したり、ClickOnceの処理を行うクラスです。
    /// </summary>
    public sealed class ClickOnceAppDeployment
    {
        /// <summary>
        ///  マルチスレッド実行するときに使用するオブジェクト
        /// </summary>
        private static readonly object lockObject = new object();

        /// <summary>
        /// ClickOnceAppDeployment クラスのインスタンス
        /// </summary>
        private static ClickOnceAppDeployment currentClickOnceAppDeployment = null;

        /// <summary>
        /// System.Deployment のApplicationDeploymentクラスのインスタンス
        /// </summary>
        private ApplicationDeployment appDeployment;

        /// <summary>
        /// Captured once when the instance is built; it decides whether the event handlers get
        /// attached.
        /// </summary>
        private bool appDeployed;

        /// <summary>
        /// ClickOnceのプログレスを示すダイアログ
        /// </summary>
        private ClickOnceDownloadDialog clickOnceDialog;

        /// <summary>
        /// ダイアログ表示後処理の前に間、使用不能にしたフォームのコレクション
        /// </summary>
        private List<Form> changedForms;

        /// <summary>
        /// True while some call owns the open dialog. Nested operations see it and reuse that
        /// dialog instead of opening a second one.
        /// </summary>
        private bool showingClickOnceDialog;

        /// <summary>
        /// Log path of the running operation, taken from ClickOnceLog and handed to the dialog when
        /// an error page is shown.
        /// </summary>
        private string currentLogFilePath;

        /// <summary>
        /// The publisher, product, support URL and icon fields are cleared at the start of each
        /// GetDeploymentManifestInfo call and refilled by its worker thread; they stay empty when
        /// the manifests cannot be read.
        /// </summary>
        private string currentPublisherName;

        private string currentProductName;

        private string currentSupportUrl;

        /// <summary>
        /// Derived from the update location inside GetDeploymentManifestInfo itself, not by the
        /// worker thread.
        /// </summary>
        private string currentServerName;

        private string currentIconFilePath;

        /// <summary>
        /// True only when the deployment manifest's install attribute reads true; DownloadFileGroup
        /// then labels the dialog Install instead of Download.
        /// </summary>
        private bool currentInstallMode;

        /// <summary>
        /// Written by the UI thread, the manifest worker thread and the completion handlers, and
        /// read by the wait loops. Completed ends a wait with success; NoAction, Error, Canceled
        /// and Skipped end it with failure.
        /// </summary>
        private ProcessingMode currentProcessingMode;

        /// <summary>
        /// Cleared at the start of each CheckForUpdate, Update and DownloadFileGroup call, and
        /// filled only by a successful update check.
        /// </summary>
        private LocalUpdateCheckInfo currentUpdateCheckInfo;

        /// <summary>
        /// ClickOnceAppDeployment クラスのインスタンスを初期化します。
        /// </summary>
        private ClickOnceAppDeployment()
        {
            // Read once. When false, no handlers are attached, but the dialog-related fields are
            // still initialized below.
            this.appDeployed = ApplicationDeployment.IsNetworkDeployed;

            if (this.appDeployed)
            {
                // Handlers are attached once for the life of the shared instance. Each
                // progress/completed pair serves one kind of operation: update check, file-group
                // download or update.
                this.appDeployment = ApplicationDeployment.CurrentDeployment;

                //イベント ハンドラ初期化
                this.appDeployment.CheckForUpdateProgressChanged += new DeploymentProgressChangedEventHandler(appDeployment_CheckForUpdateProgressChanged);
                this.appDeployment.CheckForUpdateCompleted += new CheckForUpdateCompletedEventHandler(appDeployment_CheckForUpdateCompleted);
                this.appDeployment.DownloadFileGroupProgressChanged += new DeploymentProgressChangedEventHandler(appDeployment_DownloadFileGroupProgressChanged);
                this.appDeployment.DownloadFileGroupCompleted += new DownloadFileGroupCompletedEventHandler(appDeployment_DownloadFileGroupCompleted);
                this.appDeployment.UpdateProgressChanged += new DeploymentProgressChangedEventHandler(appDeployment_UpdateProgressChanged);
                this.appDeployment.UpdateCompleted += new System.ComponentModel.AsyncCompletedEventHandler(appDeployment_UpdateCompleted);
            }

            //メンバ変数初期化
            this.clickOnceDialog = null;
            // Reused across operations and cleared each time the dialog closes.
            this.changedForms = new List<Form>();
            this.showingClickOnceDialog = false;
            this.currentLogFilePath = string.Empty;
            this.currentPublisherName = string.Empty;
            this.currentProductName = string.Empty;
            this.currentSupportUrl = string.Empty;
            this.currentServerName = string.Empty;
            this.currentIconFilePath = string.Empty;
            this.currentInstallMode = false;
            // Goes through the public property, which only stores the value.
            this.ProcessingMode = ProcessingMode.NoAction;
            this.currentUpdateCheckInfo = new LocalUpdateCheckInfo();
        }

        /// <summary>
        /// ClickOnce アプリケーションのファイル グループがダウンロードされているかどうかを確認します。
        /// </summary>
        /// <param name="groupName">ファイル グループの名前。</param>
        /// <returns>ファイル グループがダウンロードされている場合は true。</returns>
        public bool IsFileGroupDownloaded(String groupName)
        {
            // Delegates straight to ClickOnce without opening the dialog or changing the status.
            return this.appDeployment.IsFileGroupDownloaded(groupName);
        }

        /// <summary>
        /// ClickOnce アプリケーションのファイル グループを遅延ダウンロードします。
        /// </summary>
        /// <param name="groupName">ファイル グループの名前。</param>
        public bool DownloadFileGroup(String groupName)
        {
            // Download is the default mode; it becomes Install only when the manifest's install
            // attribute was true.
            DeploymentMode mode = DeploymentMode.Download;
            // Reset so that a Completed left over from an earlier operation cannot satisfy the
            // final check below.
            ProcessingMode = ProcessingMode.NoAction;

            // True when an outer call already has the dialog open. It is passed to
            // ExitClickOnceDialog so that only the call that opened the dialog closes it.
            bool alreadyOpened = this.EnterClickOnceDialog();
            // GetDeploymentManifestInfo calls EnterClickOnceDialog again. Because the flag is
            // already set here, it only switches the pane to Connecting, and its own exit leaves
            // the dialog open. Its return value is ignored, so when the read fails the dialog gets
            // the empty strings it reset.
            try
            {
                //配置マニフェスト情報取得
                this.GetDeploymentManifestInfo();

                //ダイアログに配置マニフェスト情報を設定
                this.clickOnceDialog.PublisherName = this.currentPublisherName;
                this.clickOnceDialog.AppProductName = this.currentProductName;
                this.clickOnceDialog.SupportUrl = this.currentSupportUrl;
                this.clickOnceDialog.ServerName = this.currentServerName;
                this.clickOnceDialog.IconFilePath = this.currentIconFilePath;

                if (this.currentInstallMode)
                {
                    mode = DeploymentMode.Install;
                }

                //更新ダイアログのヘッダを設定
                this.clickOnceDialog.HeaderTitle = DeploymentUtil.FormatHeaderTitleText(mode, this.currentProductName);
                this.clickOnceDialog.HeaderMessage = DeploymentUtil.FormatHeaderMessageText(mode);
                // The progress handler reads this mode back from the dialog to build its title
                // text.
                this.clickOnceDialog.DeploymentMode = mode;

                // ClickOnceLog supplies the path shown on an error page. The using block disposes
                // it when the wait ends, including on the early return.
                using (ClickOnceLog ocLog = new ClickOnceLog())
                {
                    this.currentLogFilePath = ocLog.LogFilePath;

                    //取得したアップデートファイル情報をクリア
                    this.currentUpdateCheckInfo.InitializeData();

                    //処理ステータスを更新中に変更
                    this.ProcessingMode = ProcessingMode.Processing;
                    // Cleared before the download starts, so a cancel click from an earlier phase
                    // cannot cancel this download on its first progress event.
                    this.clickOnceDialog.IsCanceled = false;

                    //更新状況表示画面に切り替え
                    this.ChangeToUpdatingPage();

                    //ClickOnceの遅延ダウンロード処理をを非同期でスタートさせる
                    this.appDeployment.DownloadFileGroupAsync(groupName);

                    //非同期処理の終了を待ちます
                    if (!this.WaitAsyncMethod())
                    {
                        //エラー・キャンセルなどの処理が行われた場合は、終了する。
                        return false;
                    }
                }
            }
            finally
            {
                // Runs on every exit path, including the early return. It re-enables a dialog that
                // the progress handler disabled at 100% and clears its DeploymentMode before the
                // dialog may be closed.
                this.CompleteProgressMessage();
                this.ExitClickOnceDialog(alreadyOpened);
            }

            // An early return inside the try has already returned false. Here the status comes
            // from the completion handler, so only Completed gives true.
            if (ProcessingMode == ProcessingMode.Completed)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// アプリケーションの DownloadFileGroup 処理のイベント
        /// </summary>
        /// <param name="sender">イベント ソース。</param>
        /// <param name="e">イベント データ。</param>
        private void appDeployment_DownloadFileGroupProgressChanged(Object sender, DeploymentProgressChangedEventArgs e)
        {
            // A cancel requested on the dialog takes effect only here, on the next progress event.
            // The download of e.Group is cancelled and the flag is cleared so the request is
            // issued once. The progress display is updated on the same event.
            lock (lockObject)
            {
                //キャンセルが実行された
                if (this.clickOnceDialog.IsCanceled)
                {
                    //ダウンロード処理をキャンセル
                    this.appDeployment.DownloadFileGroupAsyncCancel(e.Group);

                    //キャンセルフラグを初期化
                    this.clickOnceDialog.IsCanceled = false;
                }

                UpdateProgressMessage(e.State, e.ProgressPercentage, e.BytesCompleted, e.BytesTotal, this.clickOnceDialog.DeploymentMode);
            }
        }

        /// <summary>
        /// DownloadFileGroup 処理を非同期で実行し、完了時に発生します
        /// </summary>
        /// <param name="sender">イベント ソース。</param>
        /// <param name="e">イベント データ。</param>
        private void appDeployment_DownloadFileGroupCompleted(Object sender, DownloadFileGroupCompletedEventArgs e)
        {
            // An error switches the dialog to its error page but leaves the status at Processing;
            // WaitAsyncMethod then ends only once the dialog reports IsError. Cancellation sets
            // Canceled, which makes the wait return false; anything else counts as Completed.
            lock (lockObject)
            {
                if (e.Error != null)
                {
                    ChangeToErrorPage("ファイル グループのダウンロードに失敗しました。", e.Error.Message);
                    return;
                }

                if (e.Cancelled)
                {
                    this.ProcessingMode = ProcessingMode.Canceled;
                    return;
                }

                //処理完了
                this.ProcessingMode = ProcessingMode.Completed;
            }
        }

        /// <summary>
        /// ClickOnce アプリケーションに対する更新の可用性を確認します。
        /// </summary>
        /// <returns>更新が利用可能な場合は true。</returns>
        public bool CheckForUpdate()
        {
            // The manifests are not read here, so the dialog stays on the Connecting pane set by
            // EnterClickOnceDialog and gets no header details from this call.
            ProcessingMode = ProcessingMode.NoAction;

            bool alreadyOpened = this.EnterClickOnceDialog();
            try
            {
                using (ClickOnceLog ocLog = new ClickOnceLog())
                {
                    // Recorded before the check starts so an error page raised by the completion
                    // handler can show this log.
                    this.currentLogFilePath = ocLog.LogFilePath;

                    //取得したアップデートファイル情報をクリア
                    this.currentUpdateCheckInfo.InitializeData();

                    //処理ステータスを更新中に変更
                    this.ProcessingMode = ProcessingMode.Processing;
                    // Same reset as in DownloadFileGroup, so an old cancel cannot stop this check.
                    this.clickOnceDialog.IsCanceled = false;

                    //ClickOnceの更新をを非同期でスタートさせる
                    this.appDeployment.CheckForUpdateAsync();

                    //非同期処理の終了を待ちます
                    if (!this.WaitAsyncMethod())
                    {
                        //エラー・キャンセルなどの処理が行われた場合は、終了する。
                        return false;
                    }
                }
            }
            finally
            {
                // No CompleteProgressMessage call is made here; the check's progress handler never
                // calls UpdateProgressMessage, so it never disables the dialog.
                this.ExitClickOnceDialog(alreadyOpened);
            }

            // InitializeData cleared this flag before the check, and only a successful completion
            // handler sets it. For example, a server holding a newer version makes the handler
            // store true, and the method returns true.
            if (this.currentUpdateCheckInfo.UpdateAvailable)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// アプリケーションの CheckForUpdate 処理のイベント
        /// </summary>
        /// <param name="sender">イベント ソース。</param>
        /// <param name="e">イベント データ。</param>
        private void appDeployment_CheckForUpdateProgressChanged(Object sender, DeploymentProgressChangedEventArgs e)
        {
            // Only watches for a cancel request. No progress text or bar value is shown for an
            // update check.
            lock (lockObject)
            {
                //キャンセルが実行された
                if (this.clickOnceDialog.IsCanceled)
                {
                    //ダウンロード処理をキャンセル
                    this.appDeployment.CheckForUpdateAsyncCancel();
                    //キャンセルフラグを初期化
                    this.clickOnceDialog.IsCanceled = false;
                }
            }
        }

        /// <summary>
        /// CheckForUpdate 処理を非同期で実行し、完了時に発生します
        /// </summary>
        /// <param name="sender">イベント ソース。</param>
        /// <param name="e">イベント データ。</param>
        private void appDeployment_CheckForUpdateCompleted(Object sender, CheckForUpdateCompletedEventArgs e)
        {
            // Version details are copied only when an update is available; otherwise they keep the
            // cleared values from InitializeData. Setting UpdateAvailable marks the holder as
            // filled, which is what IsUpdateRequired checks.
            lock (lockObject)
            {
                if (e.Error != null)
                {
                    ChangeToErrorPage("更新の確認に失敗しました。", e.Error.Message);
                    return;
                }

                if (e.Cancelled)
                {
                    this.ProcessingMode = ProcessingMode.Canceled;
                    return;
                }

                //更新可用性で有ることを示すフラグ
                this.currentUpdateCheckInfo.UpdateAvailable = e.UpdateAvailable;

                if (this.currentUpdateCheckInfo.UpdateAvailable)
                {
                    this.currentUpdateCheckInfo.AvailableVersion = e.AvailableVersion;
                    this.currentUpdateCheckInfo.IsUpdateRequired = e.IsUpdateRequired;
                    this.currentUpdateCheckInfo.MinimumRequiredVersion = e.MinimumRequiredVersion;
                    this.currentUpdateCheckInfo.UpdateSizeBytes = e.UpdateSizeBytes;
                }

                //処理完了
                this.ProcessingMode = ProcessingMode.Completed;
            }
        }

        /// <summary>
        /// .application 配置マニフェスト ファイル情報を取得する
        /// </summary>
        private bool GetDeploymentManifestInfo()
        {
            int start;
            int next;
            Thread worker;

            // The lock is held for the whole read, including the polling wait. Handlers that take
            // lockObject on another thread wait until this method finishes.
            lock (lockObject)
            {
                ProcessingMode = ProcessingMode.NoAction;

                // Opens the dialog or, when called from Update or DownloadFileGroup, only switches
                // it to Connecting.
                bool alreadyOpened = this.EnterClickOnceDialog();
                // Every cached manifest value is cleared first, so a failed read leaves them empty
                // instead of holding values from an earlier call.
                this.currentLogFilePath = string.Empty;
                this.currentPublisherName = string.Empty;
                this.currentProductName = string.Empty;
                this.currentSupportUrl = string.Empty;
                this.currentServerName = string.Empty;
                this.currentIconFilePath = string.Empty;
                this.currentInstallMode = false;

                this.ProcessingMode = ProcessingMode.Processing;
                // Reset so the wait loop below does not react to an old cancel.
                this.clickOnceDialog.IsCanceled = false;

                try
                {
                    //配置マニフェストのURL取得
                    string updateLocation = this.appDeployment.UpdateLocation.AbsoluteUri;

                    // A location shorter than three characters returns false at once. The status
                    // is left at Processing, and the finally block still closes a dialog this call
                    // opened.
                    if (updateLocation.Length < 3)
                    {
                        return false;
                    }

                    //ダイアログにはサーバー名を指定しなければならないため、取得しておく。
                    if (updateLocation.Substring(0, 2) == @"\\")
                    {
                        //ネットワーク上に有るとき
                        start = updateLocation.LastIndexOf(@"\");
                        // For \\srv\share\app.application the last backslash comes just before the
                        // file name, so the server name becomes \\srv\share.
                        this.currentServerName = updateLocation.Substring(0, start);
                    }
                    else
                    {
                        //HTTP上に有るとき
                        start = updateLocation.IndexOf(@"://");
                        start += 3;
                        next = updateLocation.IndexOf(@"/", start);
                        // When no / follows the host, next is -1 and Substring throws. The catch
                        // below turns that into Error.
                        this.currentServerName = updateLocation.Substring(start, next - start);
                    }

                    //XMLファイルの内容取得に時間がかかるため別のスレッドにさせる。
                    worker = new Thread(new ParameterizedThreadStart(GetDeploymentManifestInfo_Worker));
                    // The worker receives the location as its argument and writes its results
                    // straight into the shared instance's fields and status.
                    worker.Start(updateLocation);

                    //非同期処理の終了を待ちます
                    if (!WaitAsyncMethod(ref worker))
                    {
                        //エラー・キャンセルなどの処理が行われた場合は、終了する。
                        return false;
                    }

                    // The wait also returns true when the worker thread has exited without
                    // changing the status, so success is recorded here as well.
                    this.ProcessingMode = ProcessingMode.Completed;
                }
                catch
                {
                    // Any exception, including one from parsing the server name, becomes Error and
                    // leads to the false return below.
                    this.ProcessingMode = ProcessingMode.Error;
                }
                finally
                {
                    this.ExitClickOnceDialog(alreadyOpened);
                }

                if (this.ProcessingMode == ProcessingMode.Completed)
                {
                    return true;
                }
            }
            // Reached for Error. A failed wait has already returned false from inside the try.
            return false;
        }

        /// <summary>
        /// Runs on its own thread and reports only through the shared instance's fields and
        /// ProcessingMode. Any exception, such as a missing required element or attribute, becomes
        /// Error.
        /// </summary>
        private static void GetDeploymentManifestInfo_Worker(object updateLocationObject)
        {
            ClickOnceAppDeployment oc = ClickOnceAppDeployment.CurrentDeployment;
            try
            {
                //配置マニフェストのURL取得
                string updateLocation = updateLocationObject as string;
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // DTDs in the manifests are skipped rather than processed; the same settings are
                // reused for the application manifest.
                readerSettings.DtdProcessing = DtdProcessing.Ignore;
                XmlDocument dom = new XmlDocument();
                dom.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(updateLocation, readerSettings))
                {
                    dom.Load(reader);
                }

                XmlNamespaceManager namespaceManager = new XmlNamespaceManager(dom.NameTable);
                // Only asmv1 is registered, for the root-element query. The asmv2-prefixed
                // attributes below are looked up by their literal qualified names, so they match
                // only where the manifest uses that prefix.
                namespaceManager.AddNamespace("asmv1", "urn:schemas-microsoft-com:asm.v1");

                //アセンブリ要素
                XmlNode assemblyNode = dom.DocumentElement.SelectSingleNode("/asmv1:assembly", namespaceManager);

                //アプリケーション名称
                XmlNode description = assemblyNode["description"];
                // Product and publisher are required. A missing attribute yields null, and the
                // InnerText access throws, ending the worker with Error.
                oc.currentProductName = description.Attributes["asmv2:product"].InnerText;

                //サポートURL
                XmlNode supportURLNode = description.Attributes["asmv2:supportUrl"];
                // The support URL is optional and stays empty when absent.
                if (supportURLNode != null)
                {
                    oc.currentSupportUrl = supportURLNode.InnerText;
                }

                //発行者
                oc.currentPublisherName = description.Attributes["asmv2:publisher"].InnerText;

                //.deployファイル拡張子
                bool mapFileExtensions = false;
                XmlNode deployment = assemblyNode["deployment"];
                // Compared after ToLower, so True and TRUE also count. No attribute, or any other
                // value, leaves it false. It decides whether the icon path gets the .deploy
                // suffix.
                XmlAttribute mapFileExtensionsAttribute = deployment.Attributes["mapFileExtensions"];
                if (mapFileExtensionsAttribute != null)
                {
                    string mapFileExtensionsValue = mapFileExtensionsAttribute.InnerText.ToLower();
                    if (mapFileExtensionsValue == "true")
                    {
                        mapFileExtensions = true;
                    }
                }

                //Install
                XmlAttribute installAttribute = deployment.Attributes["install"];
                // Parsed the same way as mapFileExtensions; only a true value switches install
                // mode on.
                if (installAttribute != null)
                {
                    string installValue = installAttribute.InnerText.ToLower();
                    if (installValue == "true")
                    {
                        oc.currentInstallMode = true;
                    }
                }

                //依存関係
                XmlNode dependency = assemblyNode["dependency"];
                XmlNode dependentAssembly = dependency["dependentAssembly"];
                int next = updateLocation.LastIndexOf("/");
                string deploymentBaseUrl = updateLocation.Substring(0, next + 1);
                string manifestUrl = deploymentBaseUrl + dependentAssembly.Attributes["codebase"].InnerText;

                //アイコンファイル名を取得
                manifestUrl = manifestUrl.Replace('\\', '/');

                // Loaded with the same reader settings, and queried with the same namespace
                // manager, as the deployment manifest.
                XmlDocument manifestDom = new XmlDocument();
                manifestDom.XmlResolver = null;
                using (XmlReader manifestReader = XmlReader.Create(manifestUrl, readerSettings))
                {
                    manifestDom.Load(manifestReader);
                }

                XmlNode manifestAssemblyNode = manifestDom.DocumentElement.SelectSingleNode("/asmv1:assembly", namespaceManager);
                XmlNode manifestDescriptionNode = manifestAssemblyNode["description"];

                // The description element and the iconFile attribute are optional here; without
                // them the icon path stays empty.
                if (manifestDescriptionNode != null)
                {
                    XmlAttribute iconAttribute = manifestDescriptionNode.Attributes["asmv2:iconFile"];
                    if (iconAttribute != null)
                    {
                        //絶対URIに展開する必要があるらしい
                        int manifestNext = manifestUrl.LastIndexOf("/");
                        string manifestBaseUrl = manifestUrl.Substring(0, manifestNext + 1);
                        string iconFile = manifestBaseUrl + iconAttribute.InnerText;

                        //.deployファイル拡張子対応
                        if (mapFileExtensions)
                        {
                            iconFile += ".deploy";
                        }
                        oc.currentIconFilePath = iconFile;
                    }
                }

                // Lets GetDeploymentManifestInfo's wait end on its next poll.
                oc.ProcessingMode = ProcessingMode.Completed;
            }
            catch
            {
                oc.ProcessingMode = ProcessingMode.Error;
            }
        }

        /// <summary>
        /// ClickOnce アプリケーションがオンラインのときは、オンライン バージョンを確認し、
        /// 更新してから、その情報を起動します。
        /// </summary>
        public bool Update()
        {
            // The parameterless form uses SilentUpdate, which skips the confirmation pane.
            return this.Update(DeploymentMode.SilentUpdate);
        }

        /// <summary>
        /// ClickOnce アプリケーションがオンラインのときは、オンライン バージョンを確認し、
        /// 更新してから、その情報を起動します。
        /// </summary>
        /// <param name="isRequiredUpdate">処理を強制的に行うかどうか</param>
        /// <returns>アプリケーションの更新が成功した場合は true。</returns>
        public bool Update(bool isRequiredUpdate)
        {
            // A required update also skips confirmation; only a normal update asks the user first.
            if (isRequiredUpdate)
            {
                return this.Update(DeploymentMode.RequiredUpdate);
            }
            else
            {
                return this.Update(DeploymentMode.NormalUpdate);
            }
        }

        /// <summary>
        /// ClickOnce アプリケーションがオンラインのときは、オンライン バージョンを確認し、
        /// 更新してから、その情報を起動します。
        /// </summary>
        private bool Update(DeploymentMode mode)
        {
            // Reset so that only this update's own completion can produce true below.
            ProcessingMode = ProcessingMode.NoAction;

            // Same ownership rule as in DownloadFileGroup: only the call that opened the dialog
            // closes it.
            bool alreadyOpened = this.EnterClickOnceDialog();
            try
            {
                //配置マニフェスト情報取得
                this.GetDeploymentManifestInfo();

                //ダイアログに配置マニフェスト情報を設定
                this.clickOnceDialog.PublisherName = this.currentPublisherName;
                this.clickOnceDialog.AppProductName = this.currentProductName;
                this.clickOnceDialog.SupportUrl = this.currentSupportUrl;
                this.clickOnceDialog.ServerName = this.currentServerName;
                this.clickOnceDialog.IconFilePath = this.currentIconFilePath;

                //更新ダイアログのヘッダを設定
                this.clickOnceDialog.HeaderTitle = DeploymentUtil.FormatHeaderTitleText(mode, this.currentProductName);
                this.clickOnceDialog.HeaderMessage = DeploymentUtil.FormatHeaderMessageText(mode);
                this.clickOnceDialog.DeploymentMode = mode;

                // Only NormalUpdate waits for the user's answer on the Check pane. Declining sets
                // Skipped and returns false, and the finally block still closes the dialog.
                if (mode == DeploymentMode.NormalUpdate)
                {
                    //確認画面に切り替え
                    this.ChangeToCheckPane();

                    //確認ダイアログの回答を待つ。
                    if (!this.WaitConfirmation())
                    {
                        //エラー・キャンセルなどの処理が行われた場合は、終了する。
                        return false;
                    }
                }

                using (ClickOnceLog ocLog = new ClickOnceLog())
                {
                    this.currentLogFilePath = ocLog.LogFilePath;

                    //取得したアップデートファイル情報をクリア
                    this.currentUpdateCheckInfo.InitializeData();

                    //処理ステータスを更新中に変更
                    this.ProcessingMode = ProcessingMode.Processing;
                    // Reset after confirmation, because the Check pane may have left the flag in
                    // use.
                    this.clickOnceDialog.IsCanceled = false;

                    //更新状況表示画面に切り替え
                    this.ChangeToUpdatingPage();

                    //ClickOnceの更新をを非同期でスタートさせる
                    this.appDeployment.UpdateAsync();

                    //非同期処理の終了を待ちます
                    if (!this.WaitAsyncMethod())
                    {
                        //エラー・キャンセルなどの処理が行われた場合は、終了する。
                        return false;
                    }
                }
            }
            finally
            {
                // As in DownloadFileGroup, this restores a dialog that was disabled at 100% before
                // it may be closed.
                this.CompleteProgressMessage();
                this.ExitClickOnceDialog(alreadyOpened);
            }

            if (ProcessingMode == ProcessingMode.Completed)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// アプリケーションの Update 処理のイベント
        /// </summary>
        /// <param name="sender">イベント ソース。</param>
        /// <param name="e">イベント データ。</param>
        private void appDeployment_UpdateProgressChanged(Object sender, DeploymentProgressChangedEventArgs e)
        {
            // Cancellation works as in the file-group handler, but here it cancels the whole
            // update; the progress display follows on the same event.
            lock (lockObject)
            {
                //キャンセルが実行された
                if (this.clickOnceDialog.IsCanceled)
                {
                    //ダウンロード処理をキャンセル
                    this.appDeployment.UpdateAsyncCancel();

                    //キャンセルフラグを初期化
                    this.clickOnceDialog.IsCanceled = false;
                }

                UpdateProgressMessage(e.State, e.ProgressPercentage, e.BytesCompleted, e.BytesTotal, this.clickOnceDialog.DeploymentMode);
            }
        }

        /// <summary>
        /// Update 処理を非同期で実行し、完了時に発生します
        /// </summary>
        /// <param name="sender">イベント ソース。</param>
        /// <param name="e">イベント データ。</param>
        private void appDeployment_UpdateCompleted(Object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Same outcome rules as the other completion handlers: an error shows the error page
            // and leaves Processing in place, a cancel sets Canceled, and anything else sets
            // Completed.
            lock (lockObject)
            {
                if (e.Error != null)
                {
                    ChangeToErrorPage("更新に失敗しました。", e.Error.Message);
                    return;
                }

                if (e.Cancelled)
                {
                    this.ProcessingMode = ProcessingMode.Canceled;
                    return;
                }

                //処理完了
                this.ProcessingMode = ProcessingMode.Completed;
            }
        }

        /// <summary>
        /// アプリケーションが開かれた最初のアクティブ化時の URI を取得します。
        /// </summary>
        /// <value>アプリケーションが開かれた最初のアクティブ化時の URI</value>
        public Uri ActivationUri
        {
            get
            {
                // Like the other pass-through properties below, this needs appDeployment, which
                // exists only in a network-deployed application.
                return this.appDeployment.ActivationUri;
            }
        }

        /// <summary>
        /// 現在の ClickOnce アプリケーションの ClickOnceAppDeployment オブジェクトを取得します。
        /// </summary>
        public static ClickOnceAppDeployment CurrentDeployment
        {
            get
            {
                // The single instance is created on the first read. Later reads return the same
                // object, so the dialog, the status and the cached manifest values are shared by
                // every caller.
                if (currentClickOnceAppDeployment == null)
                {
                    currentClickOnceAppDeployment = new ClickOnceAppDeployment();
                }
                return currentClickOnceAppDeployment;
            }
        }

        /// <summary>
        /// ローカルの ClickOnce アプリケーションのバージョンを取得します。
        /// </summary>
        /// <value>ローカルのアプリケーションのバージョン</value>
        public Version CurrentVersion
        {
            get
            {
                return this.appDeployment.CurrentVersion;
            }
        }

        /// <summary>
        /// このアプリケーションの書き込み可能なデータ ディレクトリへのルート パスを取得します。
        /// </summary>
        /// <value>データ ディレクトリのルート パス。</value>
        public String DataDirectory
        {
            get
            {
                return this.appDeployment.DataDirectory;
            }
        }

        /// <summary>
        /// ユーザーが初めてアプリケーションを実行しているかどうかを示す State 値を取得します。
        /// </summary>
        /// <value>初めてアプリケーションを実行する場合は true で、複数回実行したことがあるアプリケーションの場合は false。</value>
        public Boolean IsFirstRun
        {
            get
            {
                return this.appDeployment.IsFirstRun;
            }
        }

        /// <summary>
        /// アプリケーションがネットワークにデプロイされたかどうかを確認します。
        /// </summary>
        /// <value>アプリケーションがネットワークにデプロイされた場合は true で、そうでない場合は false。</value>
        public static Boolean IsNetworkDeployed
        {
            get
            {
                // Reads the live value from ApplicationDeployment, not the value captured by the
                // constructor, so it works even when appDeployment is null.
                return ApplicationDeployment.IsNetworkDeployed;
            }
        }

        /// <summary>
        /// 最後に更新をチェックした時の日付を取得します。
        /// </summary>
        /// <value>最後に更新をチェックした時の日付。</value>
        public DateTime TimeOfLastUpdateCheck
        {
            get
            {
                return this.appDeployment.TimeOfLastUpdateCheck;
            }
        }

        /// <summary>
        /// 更新されたアプリケーションのフル ネームを表す値を取得します。
        /// </summary>
        /// <value>更新されたアプリケーションのフル ネーム。</value>
        public String UpdatedApplicationFullName
        {
            get
            {
                return this.appDeployment.UpdatedApplicationFullName;
            }
        }

        /// <summary>
        /// ダウンロードしたアプリケーションのバージョンを取得します。
        /// </summary>
        /// <value>次に再起動するときに実行されるように設定された ClickOnce アプリケーションのバージョンを含む Version。</value>
        public Version UpdatedVersion
        {
            get
            {
                return this.appDeployment.UpdatedVersion;
            }
        }

        /// <summary>
        /// アプリケーションの配置者から入手できる、現在の ClickOnce アプリケーションのサーバー上にある
        /// アップデート バージョンへの URI を取得します。
        /// </summary>
        /// <value>
        /// 公開場所を表す <see cref="System.Uri"/> 型のインスタンス。
        /// </value>
        public Uri UpdateLocation
        {
            get
            {
                return this.appDeployment.UpdateLocation;
            }
        }

        /// <summary>
        /// アップデートが必須かどうかを取得します。
        /// </summary>
        /// <value>
        /// アップデートが必須なら true、必須ではないなら false。
        /// </value>
        public Boolean IsUpdateRequired
        {
            get
            {
                // IsMemberFilled becomes true only when a successful update check stores
                // UpdateAvailable. InitializeData at the start of the next CheckForUpdate, Update
                // or DownloadFileGroup call clears it again. So this throws unless the latest of
                // those calls was a completed update check.
                if (!this.currentUpdateCheckInfo.IsMemberFilled)
                {
                    throw new MemberAccessException("IsUpdateRequiredプロパティを利用するには、事前にCheckForUpdateメソッドを呼び出す必要があります。");
                }
                return this.currentUpdateCheckInfo.IsUpdateRequired;
            }
        }

        /// <summary>
        /// System.Deployment のPATH
        /// </summary>
        /// <value>System.Deployment のPATH</value>
        public String SystemDeploymentLoction
        {
            get
            {
                // DeploymentUtil resolves the loaded System.Deployment assembly. This and the next
                // two properties report its file location, its recorded runtime version and its
                // full name.
                return DeploymentUtil.GetSystemDeploymentAssembly().Location;
            }
        }

        /// <summary>
        /// System.Deployment のバージョン
        /// </summary>
        /// <value>System.Deployment のバージョン</value>
        public String SystemDeploymentVersion
        {
            get
            {
                // ImageRuntimeVersion is the CLR version recorded in the assembly image, not the
                // assembly's own version number.
                return DeploymentUtil.GetSystemDeploymentAssembly().ImageRuntimeVersion;
            }
        }

        /// <summary>
        /// System.Deployment のアセンブリ名
        /// </summary>
        /// <value>System.Deployment のアセンブリ名</value>
        public String SystemDeploymentFullName
        {
            get
            {
                return DeploymentUtil.GetSystemDeploymentAssembly().FullName;
            }
        }

        /// <summary>
        /// 処理ステータスを取得または設定します
        /// </summary>
        /// <value>
        /// 処理ステータスを示す列挙値。
        /// </value>
        public ProcessingMode ProcessingMode
        {
            get
            {
                return this.currentProcessingMode;
            }
            set
            {
                // Public setter, so callers can also change the status that the wait loops poll.
                this.currentProcessingMode = value;
            }
        }

        /// <summary>
        /// ClickOnce動作ダイアログの表示状態を取得
        /// </summary>
        /// <returns>ClickOnce動作ダイアログの表示状態</returns>
        private bool EnterClickOnceDialog()
        {
            //二重表示を防止するため、フラグを確認する
            bool oldShow = this.showingClickOnceDialog;
            // A false result means this call opened the dialog and must close it through
            // ExitClickOnceDialog(false). A true result means an outer call owns the dialog and
            // this call only switches it back to Connecting.
            if (!oldShow)
            {
                //ダイアログ表示中を示すフラグを設定
                this.showingClickOnceDialog = true;

                //ダイアログ表示
                this.ShowClickOnceDialog();
            }
            else
            {
                //ClickOnceダイアログを接続中に切り替える
                this.ChangeToConnectingPage();
            }
            return oldShow;
        }


        /// <summary>
        /// ClickOnce動作ダイアログを閉じる
        /// </summary>
        /// <param name="alreadyOpened">ダイアログが既に表示されていたかどうか</param>
        private void ExitClickOnceDialog(bool alreadyOpened)
        {
            //ダイアログを開いたクラスでなければ、閉じる必要はない
            if (!alreadyOpened)
            {
                // Only the owning call gets here. Clearing the flag afterwards lets the next
                // top-level operation open a fresh dialog.
                this.CloseClickOnceDialog();

                //ダイアログ表示中を示すフラグを削除
                this.showingClickOnceDialog = false;
            }
        }

        /// <summary>
        /// ClickOnceダイアログを開く
        /// </summary>
        private void ShowClickOnceDialog()
        {
            //このアプリケーションのフォームはすべて使用不可にする
            this.DisableAllForms();

            // Forms are disabled before the dialog is created, so the new dialog is not among the
            // disabled forms. Form.ActiveForm at this moment is passed in, and the dialog's
            // PreviousActiveForm is reactivated on close.
            if (this.clickOnceDialog == null)
            {
                //ダイアログ生成
                this.clickOnceDialog = new ClickOnceDownloadDialog(Form.ActiveForm);
            }

            //ClickOnceダイアログを接続中に切り替える
            this.ChangeToConnectingPage();

            //ClickOnceのダイアログを表示
            this.clickOnceDialog.Show();
        }

        /// <summary>
        /// ClickOnceダイアログを接続中に切り替える
        /// </summary>
        private void ChangeToConnectingPage()
        {
            this.clickOnceDialog.Pane = PaneMode.Connecting;
        }

        /// <summary>
        /// ClickOnceダイアログを更新確認用に切り替える
        /// </summary>
        private void ChangeToCheckPane()
        {
            this.clickOnceDialog.Pane = PaneMode.Check;
        }

        /// <summary>
        /// ClickOnceダイアログを更新準備用に切り替える
        /// </summary>
        private void ChangeToUpdatingPage()
        {
            this.clickOnceDialog.Pane = PaneMode.Updating;
        }

        /// <summary>
        /// ClickOnceダイアログをエラー画面に切り替える
        /// </summary>
        private void ChangeToErrorPage(string errorTitle, string errorMessage)
        {
            //ログファイルのPathをダイアログに渡す
            this.clickOnceDialog.LogFilePath = this.currentLogFilePath;
            this.clickOnceDialog.ErrorTitle = errorTitle;
            this.clickOnceDialog.ErrorMessage = errorMessage;
            // Switching to the Error pane does not change ProcessingMode; the wait loop ends
            // through the dialog's IsError flag.
            this.clickOnceDialog.Pane = PaneMode.Error;
        }

        /// <summary>
        /// ClickOnceダイアログを閉じる
        /// </summary>
        private void CloseClickOnceDialog()
        {
            //このアプリケーションのフォームはすべて使用不可を解除する
            this.EnableAllForms();

            //ダイアログを表示していたフォーム
            Form previousActiveForm = this.clickOnceDialog.PreviousActiveForm;

            //ダイアログを閉じる
            this.clickOnceDialog.Close();

            //ダイアログを閉じる前にアクティブだったフォームをアクティブにする
            if (previousActiveForm != null)
            {
                // The forms were re-enabled at the start of this method, so the earlier active
                // form is usable when it is activated.
                previousActiveForm.Activate();
            }

            // Disposed and cleared so that ShowClickOnceDialog builds a new dialog next time.
            this.clickOnceDialog.Dispose();
            this.clickOnceDialog = null;
        }

        /// <summary>
        /// このアプリケーションのフォームを使用不能にする
        /// </summary>
        private void DisableAllForms()
        {
            // Application.OpenForms is read at the moment the dialog opens. Forms opened later are
            // neither disabled nor tracked.
            foreach (Form childForm in Application.OpenForms)
            {
                if (childForm.Enabled)
                {
                    childForm.Enabled = false;
                    this.changedForms.Add(childForm);
                }
            }
        }

        /// <summary>
        /// このアプリケーションのフォームを使用不能を解除する
        /// </summary>
        private void EnableAllForms()
        {
            //ダイアログ表示前に使用不能になっていたフォームを有効にする
            foreach (Form childForm in this.changedForms)
            {
                childForm.Enabled = true;
            }
            // Emptied so the next dialog starts tracking from scratch.
            this.changedForms.Clear();
        }

        /// <summary>
        /// Called from the download and update progress handlers while they hold lockObject. In the
        /// DownloadingApplicationFiles state the bar follows the reported percentage and byte
        /// counts. At exactly 100% with every byte received, the dialog shows a preparing message
        /// and is disabled until a later event or CompleteProgressMessage re-enables it. Any other
        /// state resets the text and the bar to zero.
        /// </summary>
        private void UpdateProgressMessage(System.Deployment.Application.DeploymentProgressState state, int percentage, long bytesCompleted, long bytesTotal, DeploymentMode mode)
        {
            //ダイアログは強制終了される場合があるためIsDisposedの確認が必要
            if (this.clickOnceDialog.IsDisposed){
                return;
            }

            // Layout is suspended so the several property changes redraw together.
            // ResumeLayout(false) resumes without forcing an immediate layout pass.
            this.clickOnceDialog.SuspendLayout();
            // Example: 50% with 5000 of 10000 bytes keeps the dialog enabled and shows the
            // formatted byte counts. 100% with 10000 of 10000 switches to the preparing message
            // instead.
            if (state == System.Deployment.Application.DeploymentProgressState.DownloadingApplicationFiles)
            {
                //アプリケーションファイルダウンロード中
                if (percentage == 100 && bytesCompleted == bytesTotal)
                {
                    //プログレスバーのアニメーションが途中で止まっているようなため、タイトルとメッセージを変更する。
                    this.clickOnceDialog.ProgressMessageText = "アプリケーションの準備中...";
                    //ダイアログを使用不可にしておく
                    if(this.clickOnceDialog.Enabled){
                        this.clickOnceDialog.Enabled = false;
                    }
                }
                else
                {
                    if(!this.clickOnceDialog.Enabled){
                        this.clickOnceDialog.Enabled = true;
                    }
                    this.clickOnceDialog.ProgressMessageText = DeploymentUtil.FormatProgressMessageText(bytesCompleted, bytesTotal);
                }
                this.clickOnceDialog.ProgressTitleText = DeploymentUtil.FormatProgressTitleText(mode, percentage, currentProductName);
                this.clickOnceDialog.ProgressPercentage = percentage;
            }
            else
            {
                this.clickOnceDialog.ProgressMessageText = DeploymentUtil.FormatProgressMessageText(0, 0);
                this.clickOnceDialog.ProgressTitleText = DeploymentUtil.FormatProgressTitleText(mode, 0, currentProductName);
                this.clickOnceDialog.ProgressPercentage = 0;
            }

            this.clickOnceDialog.ResumeLayout(false);
        }

        /// <summary>
        /// プログレスバーに終了を示すメッセージを表示する
        /// </summary>
        private void CompleteProgressMessage()
        {
            //ダイアログは強制終了される場合があるためIsDisposedの確認が必要
            if ((!this.clickOnceDialog.IsDisposed) && !this.clickOnceDialog.Enabled)
            {
                this.clickOnceDialog.Enabled = true;
            }
            this.clickOnceDialog.DeploymentMode = DeploymentMode.None;
        }

        /// <summary>
        /// 動作ステータスが処理中の間待ちます
        /// </summary>
        /// <returns>
        /// 処理が成功したら true
        /// エラー・キャンセルなどで終了したら false
        /// </returns>
        private bool WaitAsyncMethod()
        {
            // Blocks its caller on the UI thread but keeps the window responsive. Every 100 ms it
            // runs Application.DoEvents so the dialog's clicks are processed, then inspects
            // ProcessingMode. Completed ends the wait with true; NoAction, Error, Canceled and
            // Skipped end it with false.
            bool ret = true;

            while (ret)
            {
                Thread.Sleep(100);
                Application.DoEvents();
                switch (this.ProcessingMode)
                {
                    case ProcessingMode.Processing:
                        // This is how an error page shown by a completion handler ends the wait:
                        // those handlers leave the status at Processing, so the dialog's IsError
                        // is turned into Error here.
                        if (this.clickOnceDialog.IsError){
                            this.ProcessingMode = ProcessingMode.Error;
                            return false;
                        }
                        //何もせず次に移行
                        break;
                    case ProcessingMode.Error:
                    case ProcessingMode.NoAction:
                    case ProcessingMode.Canceled:
                    case ProcessingMode.Skipped:
                        return false;
                    case ProcessingMode.Completed:
                        ret = false;
                        break;

                }
            }
            return true;
        }

        /// <summary>
        /// 動作ステータスが処理中の間待ちます
        /// </summary>
        /// <returns>
        /// 処理が成功したら true
        /// エラー・キャンセルなどで終了したら false
        /// </returns>
        private bool WaitAsyncMethod(ref Thread  worker)
        {
            // Loops while the worker thread is alive or until the status is Completed. Failure
            // statuses return false at once, even while the thread still runs. If the thread exits
            // with the status still Processing, the loop ends and returns true, and the caller
            // records the success.
            bool ret = true;

            while (ret)
            {
                Thread.Sleep(100);
                Application.DoEvents();
                // Read before the status on each poll. A worker that set Completed and exited ends
                // the loop through either check.
                ret = worker.IsAlive;
                switch (this.ProcessingMode)
                {
                    case ProcessingMode.Error:
                    case ProcessingMode.NoAction:
                    case ProcessingMode.Canceled:
                    case ProcessingMode.Skipped:
                        return false;
                    case ProcessingMode.Completed:
                        ret = false;
                        break;

                }
            }
            return true;
        }

        /// <summary>
        /// アップデートをインストールするかどうか、確認を求めるダイアログが操作されるまで待ちます
        /// </summary>
        /// <returns>
        /// アップデートをインストールするのならtrue
        /// 今インストールしないのならfalse
        /// </returns>
        private bool WaitConfirmation()
        {
            // Polls every 100 ms until the dialog reports IsProceeded. IsCanceled is checked
            // first, so a cancel seen on the same poll wins.
            do
            {
                Thread.Sleep(100);
                Application.DoEvents();

                if (this.clickOnceDialog.IsCanceled)
                {
                    // Skipped marks a declined update rather than an error; Update then returns
                    // false.
                    this.ProcessingMode = ProcessingMode.Skipped;
                    return false;
                }

            } while (!this.clickOnceDialog.IsProceeded);

            return true;
        }

        /// <summary>
        /// 現在のアプリケーションが持つアップデートファイルに関する情報をまとめる
        /// 便宜上用意したクラスです。
        /// </summary>
        private class LocalUpdateCheckInfo
        {
            /// <summary>
            /// Becomes true only through the UpdateAvailable setter and false again in
            /// InitializeData; IsUpdateRequired checks it before reading the stored answer.
            /// </summary>
            private bool currentIsMemberFilled;

            private Version currentAvailableVersion;

            private bool currentIsUpdateRequired;

            private Version currentMinimumRequiredVersion;

            private bool currentUpdateAvailable;

            /// <summary>
            /// Byte count of the available update; it stays zero until a check finds one.
            /// </summary>
            private long currentUpdateSize;

            /// <summary>
            /// LocalUpdateCheckInfo クラスのインスタンスを初期化します。
            /// </summary>
            public LocalUpdateCheckInfo()
            {
                //メンバ変数初期化
                this.InitializeData();
            }

            /// <summary>
            /// メンバ変数を初期化します。
            /// </summary>
            public void InitializeData()
            {
                // Every field is reset, including the filled flag, so values from an earlier check
                // never survive a new operation.
                this.currentIsMemberFilled = false;
                this.currentAvailableVersion = null;
                this.currentIsUpdateRequired = false;
                this.currentMinimumRequiredVersion = null;
                this.currentUpdateAvailable = false;
                this.currentUpdateSize = 0;
            }

            /// <summary>
            /// メンバ変数に有効な値が入っているかどうかを取得します
            /// </summary>
            /// <value>
            /// 有効な値が入っているなら true、そうでないなら false。
            /// </value>
            public bool IsMemberFilled
            {
                get
                {
                    return currentIsMemberFilled;
                }
            }

            /// <summary>
            /// 更新で対応できるもっとも新しいアプリケーションのバージョンを取得または設定します。
            /// </summary>
            /// <value>
            /// 公開者から入手できるアプリケーションの最新バージョンを表す <see cref="System.Version"/> インスタンス。
            /// </value>
            public Version AvailableVersion
            {
                get
                {
                    return this.currentAvailableVersion;
                }
                set
                {
                    this.currentAvailableVersion = value;
                }
            }

            /// <summary>
            /// 更新が必須かどうか示す値を取得または設定します
            /// </summary>
            /// <value>
            /// 更新が必須なら true、必須ではないなら false。
            /// </value>
            public bool IsUpdateRequired
            {
                get
                {
                    return this.currentIsUpdateRequired;
                }
                set
                {
                    this.currentIsUpdateRequired = value;
                }
            }

            /// <summary>
            /// すでにダウンロード済みのアプリケーションが持つ最小のバージョン番号を取得または設定します
            /// </summary>
            /// <value>
            /// ダウンロード済みのアプリケーションのバージョン番号を起動時に必要な最小のバージョン番号を返す <see cref="System.Version"/> インスタンス。
            /// </value>
            public Version MinimumRequiredVersion
            {
                get
                {
                    return this.currentMinimumRequiredVersion;
                }
                set
                {
                    this.currentMinimumRequiredVersion = value;
                }
            }

            /// <summary>
            /// アプリケーションがこのコンピュータで更新できるかどうか表す値を取得または設定します。
            /// </summary>
            /// <value>
            /// 更新可能なら true、不可能なら false。
            /// </value>
            public Boolean UpdateAvailable
            {
                get
                {
                    return this.currentUpdateAvailable;
                }
                set
                {
                    // Setting this marks the holder as filled even when the value is false, since
                    // an answer of no update is still a valid result.
                    this.currentIsMemberFilled = true;
                    this.currentUpdateAvailable = value;
                }
            }

            /// <summary>
            /// 公開場所からダウンロードされる更新ファイルのサイズをバイト単位で取得または設定します。
            /// </summary>
            /// <value>公開場所からダウンロードされる更新ファイルのサイズを表すバイト数。</value>
            public long UpdateSizeBytes
            {
                get
                {
                    return this.currentUpdateSize;
                }
                set
                {
                    this.currentUpdateSize = value;
                }
            }
        }
    }
}
