/*
 * Lets tests drive the Form1 window from outside. Each test body runs on a new STA thread, since
 * Windows Forms needs one, and the caller blocks until it ends. Private fields and methods are
 * found by name through reflection. Exceptions from the thread or from a reflected call are
 * rethrown to the test with their first stack trace kept. The assembly attribute makes tests run
 * one at a time.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using HandReview;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HandReview.Tests
{
    /** Runs a test on its own STA thread and reaches Form1's private members as the menus and buttons do */
    static class FormDriver
    {
        public static readonly string SamplePath = Path.Combine(
            AppDomain.CurrentDomain.BaseDirectory, "SampleHistory.txt");

        /** A copy of the sample with one text replaced throughout, beside it in the test's folder */
        public static string SampleWith(string text, string replacement)
        {
            // A new Guid in each name keeps the copies from tests in the same folder apart.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sample-" + Guid.NewGuid() + ".txt");
            File.WriteAllText(path, File.ReadAllText(SamplePath).Replace(text, replacement));
            return path;
        }

        public static void OnUiThread(Action body)
        {
            Exception error = null;
            // An exception left on this thread would not reach the test, so the body's error is
            // stored and checked after Join.
            Thread thread = new Thread(delegate()
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            // The apartment state must be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /** A shown Form1 with the sample opened, as File > Open File... leaves it */
        public static Form1 OpenSample()
        {
            Form1 form = new Form1();
            form.Show();
            Call(form, "openHistoryFile", SamplePath);
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so the test sees the method's own exception type.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Click(Form1 form, string button)
        {
            // PerformClick runs the button's Click handlers the way a user click would.
            Field<Button>(form, button).PerformClick();
        }

        public static string Replay(Form1 form)
        {
            return Field<RichTextBox>(form, "HandReplayRichTextBox").Text;
        }
    }
}
