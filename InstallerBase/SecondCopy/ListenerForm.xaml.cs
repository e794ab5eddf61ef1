/*
 * Shows text, pushed from any thread, in a text box that a WinForms timer updates every 300 ms on
 * the thread that created the window. AddText queues fragments, and the next tick appends them in
 * order. Setting Text stores a pending replacement, of which only the latest is kept, and the tick
 * applies it after appending. Separate locks guard the fragment queue and the pending replacement,
 * and closing the window stops the timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WFormsTimer = System.Windows.Forms.Timer;


namespace InstallerBase
{
    /// <summary>
    /// Interaction logic for ListenerForm.xaml
    /// </summary>
    public partial class ListenerForm : Window
    {
        private string _newText;
        private string _lastText;
        private List<string> _newTextList = new List<string>();
        private WFormsTimer timer = new System.Windows.Forms.Timer();

        private object _listSemaphore = new object();
        /// <summary>
        /// same as lock
        /// </summary>
        private object semaphore = new object();


        public ListenerForm()
        {
            this.InitializeComponent();
            timer.Interval = 300;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();

            Closing += new System.ComponentModel.CancelEventHandler(ListenerForm_Closing);
        }

        private void ListenerForm_Closing(object sender, CancelEventArgs e)
        {
            if (timer != null)
            {
                timer.Stop();
                timer = null;
            }
        }


        public void AddText(string text)
        {
            lock (_listSemaphore)
            {
                _newTextList.Add(text);
            }
        }

        /// <summary>
        /// The getter returns the last value assigned, not what the box shows after fragments were
        /// appended.
        /// </summary>
        public string Text
        {
            get { return _lastText; }
            set
            {
                _lastText = value;
                lock (semaphore)
                {
                    _newText = value;
                }
            }
        }

        void timer_Tick(object sender, EventArgs e)
        {
            lock (_listSemaphore)
            {
                while (_newTextList.Count != 0)
                {
                    _TextBox.Text += _newTextList[0];
                    _newTextList.RemoveAt(0);
                }
            }

            // Runs after appending, so a pending replacement discards any fragments appended in
            // the same tick.
            lock (semaphore)
            {
                if (_newText != null)
                {
                    _text = _newText;
                    _newText = null;
                }
            }
        }

        public string _text
        {
            get { return _TextBox.Text; }
            set { _TextBox.Text = value; }
        }
    }
}
