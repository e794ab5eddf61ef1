// Stand-in for the embedded help viewer client (MadCap.HelpViewerEmbeddedClient), which no package
// registry serves. It only keeps what it was asked to load and show; it opens no window.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MadCap.HelpViewerEmbeddedClient
{
    public class HelpViewerEmbeddedClient
    {
        private readonly HelpSystem helpSystem = new HelpSystem();

        public HelpSystem HelpSystem
        {
            get { return helpSystem; }
        }
    }

    public class HelpSystem
    {
        private readonly List<string> shownTopics = new List<string>();

        public string LoadedFile { get; private set; }
        public string Caption { get; private set; }
        public Image Icon { get; private set; }

        /// <summary>The topic ids in the order they were shown.</summary>
        public IList<string> ShownTopics
        {
            get { return shownTopics.AsReadOnly(); }
        }

        public void Load(string helpFile, string caption, Image icon)
        {
            if (helpFile == null) throw new ArgumentNullException("helpFile");
            LoadedFile = helpFile;
            Caption = caption;
            Icon = icon;
        }

        public void ShowTopic(string topicId)
        {
            if (LoadedFile == null) throw new InvalidOperationException("No help system loaded");
            shownTopics.Add(topicId);
        }
    }
}
