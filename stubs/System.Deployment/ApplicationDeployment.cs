// A stand-in for System.Deployment.Application.ApplicationDeployment (the ClickOnce runtime of the .NET Framework;
// Mono's System.Deployment.dll is empty), written for this project. It does the real work for an application
// published to a folder on this machine:
// - The deployment manifest (.application) is named by the appSettings key "ClickOnceDeploymentManifest" of the
//   calling program's config: a path with '/' separators, absolute or relative to the program's folder. Without
//   that setting IsNetworkDeployed is false.
// - CheckForUpdateAsync reads the deployment manifest and the application manifest it points to, and compares the
//   published version with the running one (the entry assembly's version; 0.0.0.0 without one).
// - UpdateAsync copies the application's files (dependentAssembly codebases and file elements without a group),
//   DownloadFileGroupAsync the files of one group, into <LocalApplicationData>/ClickOnce/<manifest name>/<version>.
// - Progress and completion events are raised on the caller's thread through AsyncOperation, as ClickOnce does;
//   a missing or broken manifest or file comes back as the completed event's Error. Each step is written to
//   System.Diagnostics.Trace (ZenveTec.ClickOnce.ClickOnceLog records it in its log file).
// It checks no signature and no hash, installs nothing and never restarts the application.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;

namespace System.Deployment.Application
{
	public sealed class ApplicationDeployment
	{
		private const string ManifestSettingKey = "ClickOnceDeploymentManifest";

		private static ApplicationDeployment currentDeployment;

		private readonly string manifestPath;
		private readonly Version currentVersion;
		private readonly string storeDirectory;
		private readonly bool isFirstRun;
		private Version updatedVersion;
		private DateTime timeOfLastUpdateCheck;
		private volatile bool cancelPending;

		public event DeploymentProgressChangedEventHandler CheckForUpdateProgressChanged;
		public event CheckForUpdateCompletedEventHandler CheckForUpdateCompleted;
		public event DeploymentProgressChangedEventHandler UpdateProgressChanged;
		public event AsyncCompletedEventHandler UpdateCompleted;
		public event DeploymentProgressChangedEventHandler DownloadFileGroupProgressChanged;
		public event DownloadFileGroupCompletedEventHandler DownloadFileGroupCompleted;

		private ApplicationDeployment()
		{
			this.manifestPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[ManifestSettingKey]));
			// A host without an entry assembly (the test host's AppDomain) runs as version 0.0.0.0.
			Assembly entry = Assembly.GetEntryAssembly();
			this.currentVersion = entry != null ? entry.GetName().Version : new Version(0, 0, 0, 0);
			this.updatedVersion = this.currentVersion;
			this.storeDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ClickOnce", Path.GetFileNameWithoutExtension(this.manifestPath));
			this.isFirstRun = !Directory.Exists(this.DataDirectory);
			Directory.CreateDirectory(this.DataDirectory);
		}

		public static bool IsNetworkDeployed
		{
			get { return !string.IsNullOrEmpty(ConfigurationManager.AppSettings[ManifestSettingKey]); }
		}

		public static ApplicationDeployment CurrentDeployment
		{
			get
			{
				if (!IsNetworkDeployed)
				{
					throw new InvalidOperationException("アプリケーションは ClickOnce で配置されていません。");
				}
				if (currentDeployment == null)
				{
					currentDeployment = new ApplicationDeployment();
				}
				return currentDeployment;
			}
		}

		/// <summary>Always null: the application is not started with URL parameters.</summary>
		public Uri ActivationUri
		{
			get { return null; }
		}

		public Version CurrentVersion
		{
			get { return this.currentVersion; }
		}

		/// <summary>The folder of the running version; an update copies its files into the folder of its own version.</summary>
		public string DataDirectory
		{
			get { return Path.Combine(this.storeDirectory, this.currentVersion.ToString()); }
		}

		/// <summary>True when the running version's data folder did not exist before this run.</summary>
		public bool IsFirstRun
		{
			get { return this.isFirstRun; }
		}

		public DateTime TimeOfLastUpdateCheck
		{
			get { return this.timeOfLastUpdateCheck; }
		}

		public string UpdatedApplicationFullName
		{
			get { return this.UpdateLocation.AbsoluteUri + "#" + Path.GetFileName(this.manifestPath) + ", Version=" + this.updatedVersion; }
		}

		/// <summary>The version the last update copied, or the running version before any update.</summary>
		public Version UpdatedVersion
		{
			get { return this.updatedVersion; }
		}

		public Uri UpdateLocation
		{
			get { return new Uri(this.manifestPath); }
		}

		public void CheckForUpdateAsync()
		{
			AsyncOperation operation = AsyncOperationManager.CreateOperation(null);
			this.cancelPending = false;
			ThreadPool.QueueUserWorkItem(delegate
			{
				CheckForUpdateCompletedEventArgs args;
				try
				{
					operation.Post(this.RaiseCheckForUpdateProgressChanged, new DeploymentProgressChangedEventArgs(0, 0, 0, DeploymentProgressState.DownloadingDeploymentInformation, null));
					Published published = this.ReadManifests();
					long size = 0;
					foreach (PublishedFile file in published.Files)
					{
						if (file.Group.Length == 0)
						{
							size += file.Size;
						}
					}
					bool required = published.MinimumRequiredVersion != null && published.MinimumRequiredVersion > this.currentVersion;
					Trace.WriteLine(string.Format("公開バージョン {0}、実行中のバージョン {1}", published.Version, this.currentVersion));
					args = new CheckForUpdateCompletedEventArgs(null, this.cancelPending, published.Version > this.currentVersion, published.Version, required, published.MinimumRequiredVersion, size);
				}
				catch (Exception ex)
				{
					Trace.WriteLine("エラー: " + ex);
					args = new CheckForUpdateCompletedEventArgs(ex, false, false, null, false, null, 0);
				}
				operation.PostOperationCompleted(this.RaiseCheckForUpdateCompleted, args);
			});
		}

		public void CheckForUpdateAsyncCancel()
		{
			this.cancelPending = true;
		}

		public void UpdateAsync()
		{
			this.CopyAsync(null, this.RaiseUpdateProgressChanged, this.RaiseUpdateCompleted);
		}

		public void UpdateAsyncCancel()
		{
			this.cancelPending = true;
		}

		public void DownloadFileGroupAsync(string groupName)
		{
			this.CopyAsync(groupName, this.RaiseDownloadFileGroupProgressChanged, this.RaiseDownloadFileGroupCompleted);
		}

		public void DownloadFileGroupAsyncCancel(string groupName)
		{
			this.cancelPending = true;
		}

		/// <summary>True when every file of the group is in the published version's folder (false for an unknown group).</summary>
		public bool IsFileGroupDownloaded(string groupName)
		{
			Published published = this.ReadManifests();
			bool found = false;
			foreach (PublishedFile file in published.Files)
			{
				if (file.Group == groupName)
				{
					found = true;
					if (!File.Exists(Path.Combine(this.storeDirectory, published.Version.ToString(), file.Name)))
					{
						return false;
					}
				}
			}
			return found;
		}

		/// <summary>
		/// Copies, on a pool thread, the published application's files (group null; only when its version is newer than
		/// the running one) or one group's files into the folder of the published version.
		/// </summary>
		private void CopyAsync(string group, SendOrPostCallback progress, SendOrPostCallback completed)
		{
			AsyncOperation operation = AsyncOperationManager.CreateOperation(null);
			this.cancelPending = false;
			ThreadPool.QueueUserWorkItem(delegate
			{
				Exception error = null;
				bool cancelled = false;
				try
				{
					operation.Post(progress, new DeploymentProgressChangedEventArgs(0, 0, 0, DeploymentProgressState.DownloadingDeploymentInformation, group));
					Published published = this.ReadManifests();
					if (group != null || published.Version > this.currentVersion)
					{
						cancelled = !this.CopyFiles(published, group == null ? "" : group, operation, progress);
						if (group == null && !cancelled)
						{
							this.updatedVersion = published.Version;
						}
					}
				}
				catch (Exception ex)
				{
					Trace.WriteLine("エラー: " + ex);
					error = ex;
				}
				if (group == null)
				{
					operation.PostOperationCompleted(completed, new AsyncCompletedEventArgs(error, cancelled, null));
				}
				else
				{
					operation.PostOperationCompleted(completed, new DownloadFileGroupCompletedEventArgs(error, cancelled));
				}
			});
		}

		/// <summary>Copies the files of one group ("" for the application's own files); false when cancelled.</summary>
		private bool CopyFiles(Published published, string group, AsyncOperation operation, SendOrPostCallback progress)
		{
			List<PublishedFile> files = published.Files.FindAll(delegate(PublishedFile file) { return file.Group == group; });
			long total = 0;
			foreach (PublishedFile file in files)
			{
				total += file.Size;
			}
			string eventGroup = group.Length == 0 ? null : group;
			string target = Path.Combine(this.storeDirectory, published.Version.ToString());
			long completed = 0;
			foreach (PublishedFile file in files)
			{
				operation.Post(progress, new DeploymentProgressChangedEventArgs(Percentage(completed, total), completed, total, DeploymentProgressState.DownloadingApplicationFiles, eventGroup));
				if (this.cancelPending)
				{
					Trace.WriteLine("キャンセルされました。");
					return false;
				}
				string source = Path.Combine(published.Folder, file.Name) + (published.MapFileExtensions ? ".deploy" : "");
				string destination = Path.Combine(target, file.Name);
				Trace.WriteLine("コピー: " + source + " -> " + destination);
				Directory.CreateDirectory(Path.GetDirectoryName(destination));
				File.Copy(source, destination, true);
				completed += file.Size;
			}
			operation.Post(progress, new DeploymentProgressChangedEventArgs(100, completed, total, DeploymentProgressState.DownloadingApplicationFiles, eventGroup));
			return true;
		}

		private static int Percentage(long completed, long total)
		{
			return total == 0 ? 100 : (int)(completed * 100 / total);
		}

		/// <summary>Reads the deployment manifest and the application manifest its dependentAssembly codebase names.</summary>
		private Published ReadManifests()
		{
			Published published = new Published();
			Trace.WriteLine("配置マニフェスト: " + this.manifestPath);
			XmlDocument deployment = LoadManifest(this.manifestPath);
			published.Version = new Version(Required(deployment, "/asmv1:assembly/asmv1:assemblyIdentity/@version", this.manifestPath));
			string minimum = Optional(deployment, "/asmv1:assembly/asmv2:deployment/@minimumRequiredVersion");
			if (minimum.Length > 0)
			{
				published.MinimumRequiredVersion = new Version(minimum);
			}
			published.MapFileExtensions = Optional(deployment, "/asmv1:assembly/asmv2:deployment/@mapFileExtensions").ToLower() == "true";
			this.timeOfLastUpdateCheck = DateTime.Now;

			string codebase = Required(deployment, "/asmv1:assembly/asmv2:dependency/asmv2:dependentAssembly/@codebase", this.manifestPath);
			string applicationManifest = Path.Combine(Path.GetDirectoryName(this.manifestPath), LocalName(codebase));
			Trace.WriteLine("アプリケーション マニフェスト: " + applicationManifest);
			XmlDocument application = LoadManifest(applicationManifest);
			published.Folder = Path.GetDirectoryName(applicationManifest);
			foreach (XmlElement element in application.SelectNodes("/asmv1:assembly/asmv2:dependency/asmv2:dependentAssembly[@codebase] | /asmv1:assembly/asmv2:file", Namespaces(application)))
			{
				PublishedFile file = new PublishedFile();
				file.Name = LocalName(element.HasAttribute("codebase") ? element.GetAttribute("codebase") : element.GetAttribute("name"));
				file.Group = element.GetAttribute("group");
				file.Size = long.Parse(element.GetAttribute("size"));
				published.Files.Add(file);
			}
			return published;
		}

		private static XmlDocument LoadManifest(string path)
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			document.Load(path);
			return document;
		}

		private static XmlNamespaceManager Namespaces(XmlDocument document)
		{
			XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
			namespaces.AddNamespace("asmv1", "urn:schemas-microsoft-com:asm.v1");
			namespaces.AddNamespace("asmv2", "urn:schemas-microsoft-com:asm.v2");
			return namespaces;
		}

		private static string Required(XmlDocument document, string xpath, string path)
		{
			XmlNode node = document.SelectSingleNode(xpath, Namespaces(document));
			if (node == null)
			{
				throw new InvalidDataException(string.Format("マニフェスト {0} に {1} がありません。", path, xpath));
			}
			return node.Value;
		}

		private static string Optional(XmlDocument document, string xpath)
		{
			XmlNode node = document.SelectSingleNode(xpath, Namespaces(document));
			return node == null ? "" : node.Value;
		}

		/// <summary>A manifest's relative path (backslash separators) as a path of this machine.</summary>
		private static string LocalName(string manifestName)
		{
			return manifestName.Replace('\\', Path.DirectorySeparatorChar);
		}

		private void RaiseCheckForUpdateProgressChanged(object e)
		{
			DeploymentProgressChangedEventHandler handler = this.CheckForUpdateProgressChanged;
			if (handler != null)
			{
				handler(this, (DeploymentProgressChangedEventArgs)e);
			}
		}

		private void RaiseCheckForUpdateCompleted(object e)
		{
			CheckForUpdateCompletedEventHandler handler = this.CheckForUpdateCompleted;
			if (handler != null)
			{
				handler(this, (CheckForUpdateCompletedEventArgs)e);
			}
		}

		private void RaiseUpdateProgressChanged(object e)
		{
			DeploymentProgressChangedEventHandler handler = this.UpdateProgressChanged;
			if (handler != null)
			{
				handler(this, (DeploymentProgressChangedEventArgs)e);
			}
		}

		private void RaiseUpdateCompleted(object e)
		{
			AsyncCompletedEventHandler handler = this.UpdateCompleted;
			if (handler != null)
			{
				handler(this, (AsyncCompletedEventArgs)e);
			}
		}

		private void RaiseDownloadFileGroupProgressChanged(object e)
		{
			DeploymentProgressChangedEventHandler handler = this.DownloadFileGroupProgressChanged;
			if (handler != null)
			{
				handler(this, (DeploymentProgressChangedEventArgs)e);
			}
		}

		private void RaiseDownloadFileGroupCompleted(object e)
		{
			DownloadFileGroupCompletedEventHandler handler = this.DownloadFileGroupCompleted;
			if (handler != null)
			{
				handler(this, (DownloadFileGroupCompletedEventArgs)e);
			}
		}

		/// <summary>What the manifests say about the published version.</summary>
		private sealed class Published
		{
			public Version Version;
			public Version MinimumRequiredVersion;
			public bool MapFileExtensions;
			public string Folder;
			public List<PublishedFile> Files = new List<PublishedFile>();
		}

		/// <summary>A dependentAssembly (codebase) or file (name) element of the application manifest.</summary>
		private sealed class PublishedFile
		{
			public string Name;
			public string Group;
			public long Size;
		}
	}
}
