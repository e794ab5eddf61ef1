/*
 * Holds one help result: the constructor stores a text fragment, a topic and a location, and the
 * read-only properties return them unchanged, with no checks, so null values pass through.
 */
using System;

namespace Vendor.DriveServiceTool.Controls
{
    public class HelpResult : IHelpResult
    {
        private string _textFragment;
        private string _topic;
        private Uri _location; 

        public HelpResult(string textFragment, string topic, Uri location)
        {
            _textFragment = textFragment;
            _topic = topic;
            _location = location;
        }

        public string TextFragment
        {
            get { return _textFragment; }
        }
        
        public string Topic
        {
            get { return _topic; }
        }

        public Uri Location
        {
            get { return _location; }
        }
    }
}
