using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LOTO6.Tests
{
    /// <summary>Reaches a form's private handlers and fields the way its own events do.</summary>
    public static class FormDriver
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethod(method, All).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object target, string handler) { Call(target, handler, target, EventArgs.Empty); }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, All).SetValue(target, value);
        }

        /// <summary>
        /// Runs the form's handler and, once the common dialog (file, print) it shows is up, the action on
        /// that dialog's own controls, read by field name from the dialog class T.
        /// </summary>
        public static void InCommonDialog<T>(object form, string handler, string dialogField, Action<Func<string, object>> action)
            where T : CommonDialog
        {
            T dialog = Get<T>(form, dialogField);
            Func<string, object> part = name => typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            using (ModalDriver<Form> driver = new ModalDriver<Form>(f => action(part), f => f.GetType().Name == "DialogForm"))
            {
                Click(form, handler);
                Assert.True(driver.Ran);
            }
        }

        /// <summary>Pumps the message loop until the condition holds (background workers report here).</summary>
        public static void PumpUntil(Func<bool> done, int timeoutMs = 60000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// Runs an action on the first open form of type T (and, if given, that fits the filter) once it
    /// is shown: drives a modal dialog (ShowDialog) from inside its own message loop. The action
    /// should end by closing the form.
    /// </summary>
    public sealed class ModalDriver<T> : IDisposable where T : Form
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        public bool Ran;

        public ModalDriver(Action<T> action, Func<T, bool> filter = null)
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    T form = f as T;
                    if (form == null || !form.Visible || Ran || (filter != null && !filter(form))) continue;
                    Ran = true;
                    timer.Stop();
                    action(form);
                    break;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }

    /// <summary>
    /// Closes every message box shown while it is alive and records its text, so that the modal
    /// MessageBox.Show returns under Xvfb with nobody to press OK.
    /// </summary>
    public sealed class MessageBoxCatcher : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        public readonly System.Collections.Generic.List<string> Texts = new System.Collections.Generic.List<string>();

        public MessageBoxCatcher()
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.Close();
                    break;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
