/*
 * Runs each test body on one shared background STA thread that takes actions from a blocking
 * queue. Run queues the body, waits up to three minutes, and rethrows any exception on the
 * caller's thread. While a body runs, a Windows Forms timer on that thread closes any open message
 * box with Answer and records its string fields in Messages. Click and WaitUntil pump messages
 * with DoEvents, so timer ticks and form events are handled inside the body.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace PDFToolBox.Tests
{
    /// <summary>Drives the program's forms as a user would, on a UI thread of their own, and answers its message boxes.</summary>
    internal sealed class UiDriver : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The body may change this before a box appears, and the next tick uses the new value.
        /// </summary>
        public DialogResult Answer = DialogResult.Yes;
        /// <summary>
        /// This timer ticks only while its thread pumps messages, which Click and WaitUntil do.
        /// </summary>
        private readonly System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer { Interval = 100 };

        private UiDriver()
        {
            // Run constructs the driver on the UI thread, so the timer belongs to that thread.
            m_timer.Tick += delegate { AnswerMessageBoxes(); };
            m_timer.Start();
        }

        // Mono's Windows Forms keeps to one UI thread: every test's forms live on this one, as in the program
        private static readonly BlockingCollection<Action> s_uiWork = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                // Nothing calls CompleteAdding, so this loop takes work for the life of the
                // process.
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            // As a background thread it does not keep the process alive. Windows Forms needs STA.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        public static void Run(Action<UiDriver> body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            s_uiWork.Add(() =>
            {
                try
                {
                    using (var ui = new UiDriver())
                        body(ui);
                }
                catch (Exception e)
                {
                    // The error is written on the UI thread and read only after done.Wait
                    // succeeds, so the caller sees it.
                    error = e;
                }
                done.Set();
            });
            // On a timeout the body keeps running on the UI thread, and any later Run queues
            // behind it.
            if (!done.Wait(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("the UI did not finish");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private void AnswerMessageBoxes()
        {
            // The matches are copied to an array because setting DialogResult closes the box and
            // changes OpenForms.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
            {
                Messages.Add(string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                box.DialogResult = Answer;
            }
        }

        public static T Get<T>(object owner, string fieldName)
        {
            // A missing field makes GetField return null and the call throws. A field of the wrong
            // type fails the cast.
            return (T)owner.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Clicks a button or radio button that the control holds in the field of that name.</summary>
        public void Click(object owner, string fieldName)
        {
            Control control = Get<Control>(owner, fieldName);
            // A radio button is selected through Checked, so its CheckedChanged handlers run.
            if (control is RadioButton)
                ((RadioButton)control).Checked = true;
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public void WaitUntil(Func<bool> condition, string what)
        {
            // The 90-second limit is below Run's three minutes, so a stuck wait reports the
            // collected messages.
            DateTime end = DateTime.Now.AddSeconds(90);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("waited in vain for " + what + "; messages: " + string.Join(" / ", Messages));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // Stopping the timer keeps this driver from answering boxes shown during later tests.
            m_timer.Dispose();
        }
    }
}
