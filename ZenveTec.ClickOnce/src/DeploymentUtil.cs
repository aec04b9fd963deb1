/*
 * Provides shared helpers for a ClickOnce progress display. It loads the System.Deployment
 * assembly once to report its location, runtime string and full name. It turns byte counts into
 * scaled size strings and builds Japanese title, header and message text by DeploymentMode.
 * FormatProgressMessageText calls FormatProgressBytesText once for each of its two counts, and the
 * title and header formatters test the modes in the same order. The only shared state is the
 * cached assembly, filled on first use by GetSystemDeploymentAssembly, which each of the other
 * assembly getters calls.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Deployment.Application;

namespace ZenveTec.ClickOnce
{
	//--------------------------------------------------------------
	// DeploymentMode
	//--------------------------------------------------------------
	internal enum DeploymentMode
	{
		/// <summary>
		/// None has no branch of its own in the text formatters, so, like Install, it gets the
		/// install wording.
		/// </summary>
		None,
		Install,
		Download,
		/// <summary>
		/// NormalUpdate and SilentUpdate share the same update wording in every formatter below.
		/// </summary>
		NormalUpdate,
		RequiredUpdate,
		SilentUpdate,
	}

	//--------------------------------------------------------------
	// ProcessingMode
	//--------------------------------------------------------------
	public enum ProcessingMode
	{
		/// <summary>
		/// Error is pinned to -1, so the values after it count up from 0: NoAction 0, Processing 1,
		/// Completed 2, Canceled 3, Skipped 4.
		/// </summary>
		Error	= -1,
		NoAction,
		Processing,
		Completed,
		Canceled,
		Skipped,
	}

	//--------------------------------------------------------------
	// CheckLibraryClassDelegate
	//--------------------------------------------------------------
	public delegate void CheckLibraryClassDelegate();

	//--------------------------------------------------------------
	// DeploymentUtil
	//--------------------------------------------------------------
	internal static class DeploymentUtil
	{
		//--------------------------------------------------------------
		// プロパティ定数
		//--------------------------------------------------------------
		private const long JUST_1KB = (1024);						//　ちょうど 1KB
		private const long JUST_10KB = (10 * 1024);					//  ちょうど 10KB
		private const long JUST_100KB = (100 * 1024);				//  ちょうど 100KB
		private const long JUST_1MB = (1024 * 1024);				//  ちょうど 1MB
		private const long JUST_10MB = (10 * 1024 * 1024);			//  ちょうど 10MB
		private const long JUST_100MB = (100 * 1024 * 1024);		//  ちょうど 100MB
		private const long JUST_1GB = (1024 * 1024 * 1024);			//  ちょうど 1GB
		/// <summary>
		/// 10 × 1024³ = 10737418240 exceeds the int range, so the (long) cast makes the
		/// multiplication run in 64 bits; JUST_1GB (1073741824) still fits in int and needs no
		/// cast.
		/// </summary>
		private const long JUST_10GB = ((long)10 * 1024 * 1024 * 1024);	//  ちょうど 10GB
		private const long JUST_100GB = ((long)100 * 1024 * 1024 * 1024);	//  ちょうど 100GB

		/// <summary>
		/// Cache for the loaded assembly: null until GetSystemDeploymentAssembly first runs, then
		/// returned as is by every later call.
		/// </summary>
		private static System.Reflection.Assembly savedAssembly;

		//--------------------------------------------------------------
		// アセンブリ、アセンブリのバージョンを得る
		//--------------------------------------------------------------
		public static System.Reflection.Assembly GetSystemDeploymentAssembly()
		{
			if (savedAssembly == null)
			{
				// The name is taken from the assembly the runtime already bound for
				// ApplicationDeployment, so the load asks for that same identity; the fixed name
				// below is used only if this name comes back empty.
				string assemblyName = typeof(ApplicationDeployment).Assembly.FullName;
				if (assemblyName.Length <= 0)
				{
					assemblyName = "System.Deployment, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
				}
				savedAssembly = System.Reflection.Assembly.Load(assemblyName);
			}

			return savedAssembly;
		}

		//--------------------------------------------------------------
		// アセンブリの位置
		//--------------------------------------------------------------
		public static string GetSystemDeploymentLocation()
		{
			return GetSystemDeploymentAssembly().Location;
		}

		//--------------------------------------------------------------
		// アセンブリのバージョン
		//--------------------------------------------------------------
		public static string GetSystemDeploymentVersion()
		{
			// ImageRuntimeVersion is the CLR version string stored in the assembly image, not the
			// assembly's own version number, which appears only inside the full name.
			return GetSystemDeploymentAssembly().ImageRuntimeVersion;
		}

		//--------------------------------------------------------------
		// アセンブリのフル名
		//--------------------------------------------------------------
		public static string GetSystemDeploymentFullName()
		{
			return GetSystemDeploymentAssembly().FullName;
		}

		//--------------------------------------------------------------
		// 進捗の単位付きのテキストを生成します。
		//  指定のバイト数から、よしなに計算してバイトKBMBGBで返します。
		//--------------------------------------------------------------
		public static string FormatProgressBytesText(long bytes)
		{
			string text   = "";
			float  number = 0;

			// Each band picks a unit and a decimal count so the shown number keeps about three
			// significant digits: 1280000 bytes falls between 1MB and 10MB, 1280000 / 1048576 ≈
			// 1.2207, shown as "1.22 MB"; 262144 bytes gives "256 KB". Negative counts also land
			// in this first band and print as plain bytes.
			if (bytes < JUST_1KB)
			{
				text = "{0} バイト";
				number = bytes;
			}
			else if (
				(JUST_1KB <= bytes) &&
				(bytes < JUST_10KB)
			)
			{
				text = "{0:f2} KB";
				number = ((float)bytes) / JUST_1KB;
			}
			else if (
				(JUST_10KB <= bytes) &&
				(bytes < JUST_100KB)
			)
			{
				text = "{0:f1} KB";
				number = ((float)bytes) / JUST_1KB;
			}
			else if (
				(JUST_100KB <= bytes) &&
				(bytes < JUST_1MB)
			)
			{
				text = "{0:f0} KB";
				number = ((float)bytes) / JUST_1KB;
			}
			else if (
				(JUST_1MB <= bytes) &&
				(bytes < JUST_10MB)
			)
			{
				text = "{0:f2} MB";
				number = ((float)bytes) / JUST_1MB;
			}
			else if (
				(JUST_10MB <= bytes) &&
				(bytes < JUST_100MB)
			)
			{
				text = "{0:f1} MB";
				number = ((float)bytes) / JUST_1MB;
			}
			else if (
				(JUST_100MB <= bytes) &&
				(bytes < JUST_1GB)
			)
			{
				text = "{0:f0} MB";
				number = ((float)bytes) / JUST_1MB;
			}
			else if (
				(JUST_1GB <= bytes) &&
				(bytes < JUST_10GB)
			)
			{
				text = "{0:f2} GB";
				number = ((float)bytes) / JUST_1GB;
			}
			else if (
				(JUST_10GB <= bytes) &&
				(bytes < JUST_100GB)
			)
			{
				text = "{0:f1} GB";
				number = ((float)bytes) / JUST_1GB;
			}
			else if (
				(JUST_100GB <= bytes)
			)
			{
				// There is no unit above GB, so 100GB and more stay in GB with no decimals, e.g.
				// 200 × 1024³ bytes gives "200 GB".
				text = "{0:f0} GB";
				number = ((float)bytes) / JUST_1GB;
			}

			// The bands together cover every long value, so text always holds one of the formats
			// by this point.
			return string.Format(text, number);
		}

		//--------------------------------------------------------------
		// 進捗のダウンローどメッセージテキストを生成します。
		//--------------------------------------------------------------
		public static string FormatProgressMessageText(long bytesCompleted, long  bytesTotal)
		{
			// 「ダウンロード中: 256 KB / 1.22 MB」
			return string.Format(
				"ダウンロード中: {0} / {1}",
				FormatProgressBytesText(bytesCompleted),
				FormatProgressBytesText(bytesTotal)
			);
		}

		//--------------------------------------------------------------
		// 進捗タイトルテキストを生成します。
		//--------------------------------------------------------------
		public static string FormatProgressTitleText(DeploymentMode mode, long progressPercentage, string appProductName)
		{
			// 「(25%) Module-8-数値例.exe を更新しています。」
			if (mode == DeploymentMode.NormalUpdate ||
				mode == DeploymentMode.SilentUpdate
			)
			{
				// progressPercentage is printed as given, with no clamping to the 0 to 100 range.
				return string.Format("({0}%) {1} を更新しています。", progressPercentage, appProductName);
			}
			// 「(25%)  Module-8-数値例.exe 用の必要な更新」
			else if (mode == DeploymentMode.RequiredUpdate)
			{
				return string.Format("({0}%)  {1} 用の必要な更新", progressPercentage, appProductName);
			}
			// 「(25%) Module-8-数値例.exe をダウンロードしています。」
			else if (mode == DeploymentMode.Download)
			{
				return string.Format("({0}%) {1} をダウンロードしています。", progressPercentage, appProductName);
			}
			// 「(25%) Module-8-数値例.exe をインストールしています。」
			else
			{
				// Any mode not matched above, including None and Install, falls through to the
				// install wording.
				return string.Format("({0}%) {1} をインストールしています。", progressPercentage, appProductName);
			}
		}

		//--------------------------------------------------------------
		// ヘッダタイトルテキストを生成します。
		//--------------------------------------------------------------
		public static string FormatHeaderTitleText(DeploymentMode mode, string appProductName)
		{
			// 「Module-8-数値例.exe を更新しています。」
			if (mode == DeploymentMode.NormalUpdate ||
				mode == DeploymentMode.SilentUpdate
			)
			{
				return string.Format("{0} を更新しています。", appProductName);
			}
			// 「 Module-8-数値例.exe 用の必要な更新」
			else if (mode == DeploymentMode.RequiredUpdate)
			{
				return string.Format(" {0} 用の必要な更新", appProductName);
			}
			// 「Module-8-数値例.exe をダウンロードしています。」
			else if (mode == DeploymentMode.Download)
			{
				return string.Format("{0} をダウンロードしています。", appProductName);
			}
			// 「Module-8-数値例.exe をインストールしています。」
			else
			{
				return string.Format("{0} をインストールしています。", appProductName);
			}
		}

		//--------------------------------------------------------------
		// ヘッダメッセージテキストを生成します。
		//--------------------------------------------------------------
		public static string FormatHeaderMessageText(DeploymentMode mode)
		{
			// {0} receives the action word chosen below; RequiredUpdate gets the same word as the
			// other update modes, while None and Install get the install word.
			string text = "これには数分かかることがあります。コンポーネントの{0}中はコンピュータを使って他のタスクを実行することができます。";

			if (mode == DeploymentMode.NormalUpdate ||
				mode == DeploymentMode.SilentUpdate
			)
			{
				return string.Format(text, "更新");
			}
			else if (mode == DeploymentMode.RequiredUpdate)
			{
				return string.Format(text, "更新");
			}
			else if (mode == DeploymentMode.Download)
			{
				return string.Format(text, "ダウンロード");
			}
			else
			{
				return string.Format(text, "インストール");
			}
		}

		//--------------------------------------------------------------
		// サポートURLとして有効化チェックを行います。
		//--------------------------------------------------------------
		public static bool IsValidSupportUrl(string url)
		{
			if (url == null)
				return false;
			if (url.Length <= 0)
				return false;
			if (!url.ToLower().StartsWith("http://") &&
				!url.ToLower().StartsWith("https://")
			)
				return false;

			return true;
		}

		//--------------------------------------------------------------
		// ストリームからアイコンインスタンスを生成して、アイコンから
		// 32 x 32のイメージインスタンスを抽出します。
		//  「アイコンはそれぞれのサイズ16, 24, 32, 48 は決められたものを
		//  用意しておいてそれをよしなに出すべき」だそうです。
		//--------------------------------------------------------------
		public static Bitmap GetAppIcon32x32Bitmap(Stream streamAppIco)
		{
			Bitmap bitmap = null;

			// Icon(stream, 32, 32) picks the image in the icon data closest to 32×32. ToBitmap
			// returns a separate Bitmap, so disposing the icon at the end of the using block
			// leaves the result usable; the caller owns both the returned bitmap and the stream.
			using (Icon icon = new Icon(streamAppIco, 32, 32))
			{
				bitmap = icon.ToBitmap();
				// MakeTransparent without an argument applies the default transparent colour to
				// the copied bitmap.
				bitmap.MakeTransparent();
			}

			return bitmap;
		}

		//--------------------------------------------------------------
		// ストリームからイメージに変換して透過色設定したインスタンスを
		// 返します。
		//--------------------------------------------------------------
		public static Bitmap GetTransparentBitmap(Stream streamBitmap)
		{
			// GDI+ needs the source stream to stay open for the lifetime of this Bitmap, so the
			// caller must not close streamBitmap until the bitmap is disposed.
			Bitmap bitmap = new Bitmap(streamBitmap);
			bitmap.MakeTransparent();
			return bitmap;
		}
	}
}
