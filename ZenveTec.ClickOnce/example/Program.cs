using System;
using System.Windows.Forms;

namespace ZenveTec.ClickOnce.Example
{
	//--------------------------------------------------------------
	// ClickOnceAppDeployment の例です。App.config が示す sample フォルダの
	// 発行 (バージョン 1.1.0.0) に対して、この exe (1.0.0.0) の更新を確認し、
	// 更新します。進捗はダイアログに、結果はコンソールに出ます。
	//--------------------------------------------------------------
	static class Program
	{
		/// <summary>
		/// Windows Forms dialogs need a single-threaded apartment, so this attribute must stay on
		/// Main.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// This must run before any form is created, or the dialogs use the unthemed style.
			Application.EnableVisualStyles();

			Console.WriteLine("IsNetworkDeployed: " + ClickOnceAppDeployment.IsNetworkDeployed);
			ClickOnceAppDeployment deployment = ClickOnceAppDeployment.CurrentDeployment;
			Console.WriteLine("CurrentVersion: " + deployment.CurrentVersion);
			Console.WriteLine("UpdateLocation: " + deployment.UpdateLocation);

			// 接続中の画面のあと、失敗したときはエラーの画面
			bool available = deployment.CheckForUpdate();
			Console.WriteLine("CheckForUpdate: " + available);
			// With no update available, Update is never called and nothing after this is printed.
			if (!available)
			{
				return;
			}

			// 必須でない更新は確認の画面で「インストール」を押すと、更新中の画面
			bool required = deployment.IsUpdateRequired;
			Console.WriteLine("IsUpdateRequired: " + required);
			// UpdatedVersion and DataDirectory are printed whatever Update returned.
			bool updated = deployment.Update(required);
			Console.WriteLine("Update: " + updated);
			Console.WriteLine("UpdatedVersion: " + deployment.UpdatedVersion);
			Console.WriteLine("DataDirectory: " + deployment.DataDirectory);
		}
	}
}
