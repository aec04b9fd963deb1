/*
 * Runs ClickOnceAppDeployment's update check and update against a sample deployment in the test
 * output folder, then checks the static text and URL helpers of DeploymentUtil. The modeless
 * progress dialog is driven by a WinForms timer that waits for a given pane and presses one of its
 * buttons through FormDriver's reflection. The error theory breaks one sample manifest in place
 * and restores its exact bytes in a finally block, so the tests that follow see the sample whole.
 * Tests run one at a time because FormDriver's assembly attribute turns off parallel runs, which
 * matters since they share one deployment and one sample folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZenveTec.ClickOnce;
using ZenveTec.ClickOnce.Forms;

namespace LOTO6.Tests
{
    /// <summary>
    /// ClickOnceAppDeployment on the stand-in System.Deployment. App.config's ClickOnceDeploymentManifest names the
    /// example's sample, copied to ClickOnceSample: version 1.1.0.0, required from 1.0.0.0. The test process has no
    /// entry assembly, so it runs as 0.0.0.0. CurrentDeployment is one instance for the whole process.
    /// </summary>
    public class ClickOnceTests
    {
        static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClickOnceSample");
        const string Files = "Application Files/ClickOnceExample_1_1_0_0";

        /// <summary>
        /// Presses a button of the ClickOnce dialog once it shows the pane, after reading it. The dialog is modeless
        /// and its panes follow one another while ClickOnceAppDeployment's own wait loops pump messages.
        /// </summary>
        static Timer Press(PaneMode pane, string handler, Action<ClickOnceDownloadDialog> read)
        {
            // A System.Windows.Forms timer ticks on the UI thread only while messages are pumped,
            // so it fires from inside the deployment's own wait loops.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    ClickOnceDownloadDialog dialog = form as ClickOnceDownloadDialog;
                    // Other forms, and the dialog while it still shows an earlier pane, are
                    // skipped; polling goes on every 50 ms.
                    if (dialog == null || dialog.Pane != pane) continue;
                    // Stopped before the click so that a tick during the click's own message
                    // pumping cannot press a second time.
                    timer.Stop();
                    if (read != null) read(dialog);
                    FormDriver.Click(dialog, handler);
                    break;
                }
            };
            timer.Start();
            // Callers dispose it in a using block, which also stops it if the pane never showed.
            return timer;
        }

        [Fact]
        public void CheckForUpdateFindsTheSamplesNewerVersion()
        {
            ClickOnceAppDeployment deployment = ClickOnceAppDeployment.CurrentDeployment;

            // The found version is left in the private currentUpdateCheckInfo, which is read next
            // by reflection.
            Assert.True(deployment.CheckForUpdate());
            object info = FormDriver.Get<object>(deployment, "currentUpdateCheckInfo");
            Assert.Equal(new Version(1, 1, 0, 0), FormDriver.Get<Version>(info, "currentAvailableVersion"));
            Assert.True(deployment.IsUpdateRequired);
        }

        [Fact]
        public void UpdateAfterInstallIsPressedCopiesTheFilesAndSetsUpdatedVersion()
        {
            ClickOnceAppDeployment deployment = ClickOnceAppDeployment.CurrentDeployment;
            // The new version's files land in a sibling of DataDirectory named after that version;
            // deleting first means the last assertion sees a copy made by this run.
            string copied = Path.Combine(Path.GetDirectoryName(deployment.DataDirectory), "1.1.0.0", "readme.txt");
            File.Delete(copied);
            bool updated;
            // Update waits on the Check pane until Install is pressed, which the timer does.
            using (Press(PaneMode.Check, "buttonInstall_Click", null))
            {
                updated = deployment.Update(false);
            }

            Assert.True(updated);
            Assert.Equal(new Version(1, 1, 0, 0), deployment.UpdatedVersion);
            // The .deploy file is copied under its name without that suffix.
            Assert.Equal(File.ReadAllText(Path.Combine(Sample, Files, "readme.txt.deploy")), File.ReadAllText(copied));
        }

        /// <summary>A missing deployment manifest (CheckForUpdate) or a broken application manifest (Update).</summary>
        [Theory]
        [InlineData("ClickOnceExample.application", null, "更新の確認に失敗しました。")]
        [InlineData(Files + "/ClickOnceExample.exe.manifest", "<assembly", "更新に失敗しました。")]
        public void MissingOrBrokenManifestEndsOnTheErrorPaneWithTheLogPath(string file, string content, string title)
        {
            string path = Path.Combine(Sample, file);
            // Kept as bytes so the finally block can put back the file exactly.
            byte[] saved = File.ReadAllBytes(path);
            string shownTitle = null;
            string shownLog = null;
            bool result;
            try
            {
                // Null content deletes the deployment manifest; otherwise the application manifest
                // is cut down to unfinished XML.
                if (content == null)
                {
                    File.Delete(path);
                }
                else
                {
                    File.WriteAllText(path, content);
                }
                // the error pane waits until the user closes it
                using (Press(PaneMode.Error, "buttonClose_Click", dialog =>
                {
                    shownTitle = FormDriver.Get<Label>(dialog, "labelHeaderTitle").Text;
                    shownLog = FormDriver.Get<TextBox>(dialog, "textBoxLogFile").Text;
                }))
                {
                    ClickOnceAppDeployment deployment = ClickOnceAppDeployment.CurrentDeployment;
                    // The deleted deployment manifest is tried with CheckForUpdate, the broken
                    // application manifest with Update.
                    result = content == null ? deployment.CheckForUpdate() : deployment.Update();
                }
            }
            finally
            {
                // Runs even when the call throws, so a failed case does not leave a broken sample
                // behind.
                File.WriteAllBytes(path, saved);
            }

            Assert.False(result);
            Assert.Equal(title, shownTitle);
            // The pane's text box names a log file, which must contain an error line.
            Assert.Contains("エラー: ", File.ReadAllText(shownLog));
        }

        [Theory]
        [InlineData(1023, "1023 バイト")]
        [InlineData(1280, "1.25 KB")]
        [InlineData(15360, "15.0 KB")]
        [InlineData(262144, "256 KB")]
        [InlineData(1572864, "1.50 MB")]
        [InlineData(15728640, "15.0 MB")]
        [InlineData(262144000, "250 MB")]
        [InlineData(1610612736, "1.50 GB")]
        [InlineData(16106127360, "15.0 GB")]
        [InlineData(268435456000, "250 GB")]
        public void ProgressBytesTextKeepsAboutThreeDigitsInEachUnit(long bytes, string text)
        {
            // Worked cases: 1023 stays in bytes, 1280 is 1.25 KB (two decimals below 10), 15360 is
            // 15.0 KB (one decimal below 100) and 262144 is 256 KB; MB and GB follow the same
            // steps.
            Assert.Equal(text, DeploymentUtil.FormatProgressBytesText(bytes));
        }

        [Fact]
        public void ProgressAndHeaderTextsFollowTheMode()
        {
            // The message joins two byte counts formatted as above.
            Assert.Equal("ダウンロード中: 256 KB / 1.50 MB", DeploymentUtil.FormatProgressMessageText(262144, 1572864));

            // The title puts the percentage in parentheses before the mode's text; the
            // RequiredUpdate text starts with a space, so two spaces follow the percentage there.
            Assert.Equal("(25%) X を更新しています。", DeploymentUtil.FormatProgressTitleText(DeploymentMode.SilentUpdate, 25, "X"));
            Assert.Equal("(25%)  X 用の必要な更新", DeploymentUtil.FormatProgressTitleText(DeploymentMode.RequiredUpdate, 25, "X"));
            Assert.Equal("(25%) X をダウンロードしています。", DeploymentUtil.FormatProgressTitleText(DeploymentMode.Download, 25, "X"));
            Assert.Equal("(25%) X をインストールしています。", DeploymentUtil.FormatProgressTitleText(DeploymentMode.Install, 25, "X"));

            // Header titles are the progress titles without the percentage prefix.
            Assert.Equal("X を更新しています。", DeploymentUtil.FormatHeaderTitleText(DeploymentMode.NormalUpdate, "X"));
            Assert.Equal(" X 用の必要な更新", DeploymentUtil.FormatHeaderTitleText(DeploymentMode.RequiredUpdate, "X"));
            Assert.Equal("X をダウンロードしています。", DeploymentUtil.FormatHeaderTitleText(DeploymentMode.Download, "X"));
            Assert.Equal("X をインストールしています。", DeploymentUtil.FormatHeaderTitleText(DeploymentMode.Install, "X"));

            // The {0} takes the mode's noun: update for RequiredUpdate, download for Download,
            // install for Install.
            string message = "これには数分かかることがあります。コンポーネントの{0}中はコンピュータを使って他のタスクを実行することができます。";
            Assert.Equal(string.Format(message, "更新"), DeploymentUtil.FormatHeaderMessageText(DeploymentMode.RequiredUpdate));
            Assert.Equal(string.Format(message, "ダウンロード"), DeploymentUtil.FormatHeaderMessageText(DeploymentMode.Download));
            Assert.Equal(string.Format(message, "インストール"), DeploymentUtil.FormatHeaderMessageText(DeploymentMode.Install));
        }

        /// <summary>The dialog links the publisher to the support URL only when it is an absolute http(s) address.</summary>
        [Theory]
        [InlineData(null, false)]
        [InlineData("", false)]
        [InlineData("www.example.jp/support", false)]
        [InlineData("ftp://example.jp/", false)]
        [InlineData("http://example.jp/support", true)]
        [InlineData("HTTPS://example.jp/support", true)]
        public void SupportUrlIsValidOnlyForHttpAddresses(string url, bool valid)
        {
            // A missing scheme or an ftp scheme fails, and the scheme's letter case is ignored.
            Assert.Equal(valid, DeploymentUtil.IsValidSupportUrl(url));
        }
    }
}
