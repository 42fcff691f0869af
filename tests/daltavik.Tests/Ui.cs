using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace daltavik.Tests
{
    /// <summary>
    /// Runs a test's forms as the program does: on an STA thread with a message loop.
    /// </summary>
    static class Ui
    {
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                // What the test left open goes with its thread, so that the next test starts clean.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToArray())
                    form.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the forms did not close");
            if (error != null)
                ExceptionDispatchInfo.Capture(error is TargetInvocationException ? error.InnerException : error).Throw();
        }

        /// <summary>
        /// Once a form of type T is open and shown, runs act on it (from the message loop, so
        /// that a modal dialog can be answered).
        /// </summary>
        public static void WhenOpen<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next file dialog as a user does: types path as the file name and presses
        /// Open.
        /// </summary>
        public static void ChooseFile(string path)
        {
            WhenOpen<Form>(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            }, form => form.GetType().Name == "DialogForm");
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A click as the user makes it, raised on the control itself.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Posts a window message into the queue, as Mono's own window system posts what the user
        /// does.
        /// </summary>
        public static void Post(Control control, int message, IntPtr wParam, IntPtr lParam)
        {
            Type xplatUI = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            object msg = Enum.ToObject(typeof(Form).Assembly.GetType("System.Windows.Forms.Msg"), message);
            xplatUI.GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), msg.GetType(), typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { control.Handle, msg, wParam, lParam });
        }

        public static void RightClick(Control control)
        {
            Mouse(control, "OnMouseDown", MouseButtons.Right, 2, 2);
        }

        /// <summary>
        /// A mouse event as the user's pointer makes it: what is OnMouseMove, OnMouseDown or
        /// OnMouseUp, at x, y in the control.
        /// </summary>
        public static void Mouse(Control control, string what, MouseButtons button, int x, int y)
        {
            typeof(Control).GetMethod(what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }
    }
}
