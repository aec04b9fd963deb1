using System;
using System.Configuration;
using System.Windows.Forms;
using WindowsApplication1.Properties;

namespace WindowsApplication1
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mono's settings provider writes only the settings set in this run and saves the others
            // empty, so the next start would find the boxes blank: each user setting is set anew
            // just before it saves.
            Settings.Default.SettingsSaving += delegate
            {
                foreach (SettingsProperty p in Settings.Default.Properties)
                {
                    if (p.Attributes[typeof(UserScopedSettingAttribute)] != null)
                        Settings.Default[p.Name] = Settings.Default[p.Name];
                }
            };
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
