/*
 * Runs the program's non-public static Main by reflection, with the Form1 callback recording the
 * title and the txtBxBest1/txtBxWorst1 texts and then closing the window, and afterwards checks
 * them against 1..43.
 */
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace LOTO6.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramStartOpensMainWindowWithPastDrawsLoadedAndKeepsSettingsOnClose()
        {
            string title = null, best = null, worst = null;
            Assembly program = typeof(Form1).Assembly;
            MethodInfo main = program.GetType("WindowsApplication1.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            using (new MessageBoxCatcher())
            using (new ModalDriver<Form1>(f =>
            {
                title = f.Text;
                best = FormDriver.Get<TextBox>(f, "txtBxBest1").Text;
                worst = FormDriver.Get<TextBox>(f, "txtBxWorst1").Text;
                f.Close();
            }))
            {
                // The target is null because Main is static.
                main.Invoke(null, null);
            }
            Assert.Equal("LOTO6 グループ", title);
            // int.Parse throws on empty or non-numeric text, so such a box fails the test as well
            // as an out-of-range one.
            Assert.InRange(int.Parse(best), 1, 43);
            Assert.InRange(int.Parse(worst), 1, 43);

            // closing saved the settings; the next start reads them back
            var settings = (ApplicationSettingsBase)program.GetType("WindowsApplication1.Properties.Settings")
                .GetProperty("Default").GetValue(null, null);
            // Reload discards in-memory values and rereads the stored ones.
            settings.Reload();
            Assert.InRange(int.Parse((string)settings["txtMin1"]), 1, 43);
        }
    }
}
