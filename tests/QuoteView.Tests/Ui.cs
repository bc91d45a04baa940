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

        /// <summary>
        /// The exception a step or an event handler threw on the UI thread, until a test
        /// reports it.
        /// </summary>
        private static Exception m_Error;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control invoker = null;
            Thread thread = new Thread(delegate ()
            {
                invoker = new Control();
                invoker.CreateControl();
                Application.ThreadException += delegate (object sender, ThreadExceptionEventArgs e) { m_Error = e.Exception; };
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
        /// Runs the step on the UI thread and returns its result; its exception, or one thrown
        /// on the UI thread before, fails the test.
        /// </summary>
        public static T Get<T>(Func<T> step)
        {
            T result = default(T);
            m_Invoker.Invoke(Guard(delegate { result = step(); }));
            Exception error = Interlocked.Exchange(ref m_Error, null);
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
        /// Starts the step on the UI thread without waiting, for steps that open a modal dialog;
        /// its exception fails the test's next step.
        /// </summary>
        public static void Start(Action step)
        {
            m_Invoker.BeginInvoke(Guard(step));
        }

        private static MethodInvoker Guard(Action step)
        {
            return delegate
            {
                try
                {
                    step();
                }
                catch (Exception e)
                {
                    m_Error = e;
                }
            };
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
