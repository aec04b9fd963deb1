// A stand-in for the event arguments, delegates and progress states of System.Deployment.Application (the
// ClickOnce runtime, which Mono lacks), written for this project. See ApplicationDeployment.cs.
using System;
using System.ComponentModel;

namespace System.Deployment.Application
{
	/// <summary>
	/// System.Deployment's enum also has DownloadingApplicationManifest between these two, so
	/// DownloadingApplicationFiles is 1 here rather than 2.
	/// </summary>
	public enum DeploymentProgressState
	{
		DownloadingDeploymentInformation,
		DownloadingApplicationFiles,
	}

	public delegate void DeploymentProgressChangedEventHandler(object sender, DeploymentProgressChangedEventArgs e);

	public delegate void CheckForUpdateCompletedEventHandler(object sender, CheckForUpdateCompletedEventArgs e);

	public delegate void DownloadFileGroupCompletedEventHandler(object sender, DownloadFileGroupCompletedEventArgs e);

	public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
	{
		internal DeploymentProgressChangedEventArgs(int progressPercentage, long bytesCompleted, long bytesTotal, DeploymentProgressState state, string group)
			: base(progressPercentage, null)
		{
			this.BytesCompleted = bytesCompleted;
			this.BytesTotal = bytesTotal;
			this.State = state;
			this.Group = group;
		}

		public long BytesCompleted { get; private set; }

		public long BytesTotal { get; private set; }

		public DeploymentProgressState State { get; private set; }

		/// <summary>The file group being downloaded, or null for the application's own files.</summary>
		public string Group { get; private set; }
	}

	public class CheckForUpdateCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal CheckForUpdateCompletedEventArgs(Exception error, bool cancelled, bool updateAvailable, Version availableVersion, bool isUpdateRequired, Version minimumRequiredVersion, long updateSizeBytes)
			: base(error, cancelled, null)
		{
			this.UpdateAvailable = updateAvailable;
			this.AvailableVersion = availableVersion;
			this.IsUpdateRequired = isUpdateRequired;
			this.MinimumRequiredVersion = minimumRequiredVersion;
			this.UpdateSizeBytes = updateSizeBytes;
		}

		/// <summary>
		/// These getters just return the stored value; System.Deployment's throw when Error is set
		/// or the check was cancelled.
		/// </summary>
		public bool UpdateAvailable { get; private set; }

		public Version AvailableVersion { get; private set; }

		public bool IsUpdateRequired { get; private set; }

		public Version MinimumRequiredVersion { get; private set; }

		public long UpdateSizeBytes { get; private set; }
	}

	public class DownloadFileGroupCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal DownloadFileGroupCompletedEventArgs(Exception error, bool cancelled)
			: base(error, cancelled, null)
		{
		}
	}
}
