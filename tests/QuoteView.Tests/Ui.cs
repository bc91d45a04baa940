using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuoteView.Tests
{
    /// <summary>
    /// One UI thread with a message loop for all tests, as the client has: the windows, the
    /// menus and the quote server's timer live on it, and tests run their steps there.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control m_Invoker;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control invoker = null;
            Thread thread = new Thread(delegate ()
            {
                invoker = new Control();
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            m_Invoker = invoker;
        }

        /// <summary>
        /// Runs the step on the UI thread and returns its result; its exception fails the test.
        /// </summary>
        public static T Get<T>(Func<T> step)
        {
            T result = default(T);
            Exception error = null;
            m_Invoker.Invoke((MethodInvoker)delegate
            {
                try
                {
                    result = step();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            if (error != null)
            {
                throw new InvalidOperationException("UI step failed", error);
            }
            return result;
        }

        public static void Run(Action step)
        {
            Get(delegate { step(); return 0; });
        }

        /// <summary>
        /// Starts the step on the UI thread without waiting, for steps that open a modal dialog.
        /// </summary>
        public static void Start(Action step)
        {
            m_Invoker.BeginInvoke(step);
        }

        /// <summary>
        /// Waits until the condition, checked on the UI thread, holds.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!Get(condition))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Waits for a visible open form with that name or type name (a modal dialog; a message
        /// box is a "MessageBoxForm" under Mono) and returns it.
        /// </summary>
        public static Form WaitForForm(string name)
        {
            Form found = null;
            WaitFor(delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if ((form.Name == name || form.GetType().Name == name) && form.Visible)
                    {
                        found = form;
                    }
                }
                return found != null;
            });
            return found;
        }
    }
}
