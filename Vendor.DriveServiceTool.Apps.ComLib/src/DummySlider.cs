/*
 * Satisfies IProgressView without displaying anything. Abortable, Tag, Text and ValueInPercent
 * keep whatever was last assigned. Show(string) stores its text, IsMarquee reads false, and Show,
 * Close and OnUserAbort do nothing.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    class DummySlider:IProgressView
    {
           public  bool Abortable
            {
                get
                {
                    return this.abortable;
                }
                set
                {
                    this.abortable = value;
                }
            }
            public event ProgressViewHandler AfterUserAborted;

            public  void Close()
            {
                 
            }

            public event EndSequence End;

            /// <summary>
            /// Always reports false, and the setter discards its value, so assigning true has no
            /// effect.
            /// </summary>
            public bool IsMarquee
            {
                get
                {
                    return false;
                }
                set
                {
                }
            }

            public void OnUserAbort()
            {
                 
            }

            public event ProgressSequence Progress;

            public void Show()
            {
                
            }

            /// <summary>
            /// Writes the same field as the Text property, so after Show("x"), Text returns "x".
            /// </summary>
            public void Show(string Text)
            {
                this.text = Text;
            }

            public event StartSequence Start;

            public object Tag
            {
                get
                {
                    return tag;
                }
                set
                {
                    tag = value;
                }
            }

             /// <summary>
             /// Starts empty rather than null, so Text returns "" before any assignment or
             /// Show(string).
             /// </summary>
             string text = "";
            public string Text
            {
                get
                {
                    return this.text;
                }
                set
                {
                    this.text = value;
                }
            }

            public event TextSequence TextChanged;

            /// <summary>
            /// Stored as given with no range check, so values below 0 or above 100 are kept
            /// unchanged.
            /// </summary>
            public int ValueInPercent
            {
                get
                {
                    return valueInPercent;
                }
                set
                {
                    valueInPercent = value;
                }
            }
            #region private
            private bool abortable;
            private object tag;
            private int valueInPercent;
            #endregion


    }
}
