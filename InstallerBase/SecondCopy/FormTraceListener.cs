/*
 * Shows trace output in a ListenerForm window, which is created and shown when the listener is
 * built. Write prefixes the current date and time, and WriteLine appends a line break, so a Write
 * followed by a WriteLine gives one stamped line. Once the window closes, the form reference
 * becomes null and later output is dropped.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace InstallerBase
{
    public class FormTraceListener : TraceListener
    {
        private ListenerForm form;
        /// <summary>
        /// Guards the form reference. Null checks are repeated inside the lock because the Closed
        /// handler or Close may clear it in between.
        /// </summary>
        private object formSemaphore = new object();

        public FormTraceListener()
        {
            // Make sure the form is created and visible.
            form = new ListenerForm();
            form.Show();
            // When the user closes the window, output stops instead of going to a closed form.
            form.Closed += new EventHandler(form_Closed);
        }

        private void form_Closed(object sender, EventArgs e)
        {
            if (form != null)
            {
                lock (formSemaphore)
                {
                    form = null;
                }
            }
        }

        public override void Write(string message)
        {
            if (form != null)
            {
                lock (formSemaphore)
                {
                    if (form != null)
                        form.AddText(DateTime.Now.ToShortDateString() + " " +
                            DateTime.Now.ToLongTimeString() + "  " + message + "  ");
                }
            }
        }

        public override void WriteLine(string message)
        {
            if (form != null)
            {
                lock (formSemaphore)
                {
                    if (form != null)
                        form.AddText(message + "\r\n");
                }
            }
        }

        public override void Close()
        {
            base.Close();
            if (form != null)
            {
                lock (formSemaphore)
                {
                    form.Close();
                    form = null;
                }
            }
        }

        /// <summary>
        /// Close and Dispose both clear the reference, so whichever runs second finds null and does
        /// nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (form != null)
            {
                lock (formSemaphore)
                {
                    form.Close();
                    form = null;
                }
            }
        }
    }
}
