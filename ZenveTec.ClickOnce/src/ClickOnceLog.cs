using System;
using System.Diagnostics;
using System.IO;

namespace ZenveTec.ClickOnce
{
	//--------------------------------------------------------------
	// ClickOnceLog
	//  ClickOnce の処理ひとつ分のログファイルです。生成から破棄までの間、
	//  System.Deployment が Trace に書く内容を一時フォルダのファイルに記録します。
	//--------------------------------------------------------------
	public sealed class ClickOnceLog : IDisposable
	{
		private readonly string logFilePath;

		private readonly TextWriterTraceListener listener;

		//--------------------------------------------------------------
		// ログファイルを作成して、記録を開始します。
		//--------------------------------------------------------------
		public ClickOnceLog()
		{
			// The milliseconds keep two logs started in the same second in separate files; append
			// mode extends rather than overwrites a file of the same name.
			this.logFilePath = Path.Combine(Path.GetTempPath(), "ClickOnce_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".log");

			// エラー画面の表示中にも読めるよう、1行ごとに書き出す
			StreamWriter writer = new StreamWriter(this.logFilePath, true);
			writer.AutoFlush = true;
			this.listener = new TextWriterTraceListener(writer);
			// Trace.Listeners is process-wide, so every Trace output from any thread goes to this
			// file until Dispose.
			Trace.Listeners.Add(this.listener);
			Trace.WriteLine(DateTime.Now + " 開始");
		}

		//--------------------------------------------------------------
		// ログファイルのパス
		//--------------------------------------------------------------
		public string LogFilePath
		{
			get
			{
				return this.logFilePath;
			}
		}

		//--------------------------------------------------------------
		// 記録を終了して、ログファイルを閉じます。
		//--------------------------------------------------------------
		public void Dispose()
		{
			// Written before the listener is removed, so the end line still reaches the file.
			Trace.WriteLine(DateTime.Now + " 終了");
			// Removed before closing, so later Trace writes never reach a closed writer.
			Trace.Listeners.Remove(this.listener);
			this.listener.Close();
		}
	}
}
