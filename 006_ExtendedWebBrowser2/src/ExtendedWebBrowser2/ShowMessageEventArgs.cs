/*
 * Event data for a message box request. The constructor records the text, caption, type flags,
 * help file and help context, which cannot be changed afterwards. Handled and Result stay writable
 * so that a handler can report back.
 */
using System;

namespace ExtendedWebBrowser2
{
    /// <summary>
    /// Provides additional information related to Message Box popup.
    /// </summary>
    public class ShowMessageEventArgs : EventArgs
    {
        private bool handled;
        private int resultValue;
        private int typeValue;
        private int helpContextValue;
        private string textValue;
        private string captionValue;
        private string helpFileValue;

        public ShowMessageEventArgs(string text, string caption, int
                                  type, string helpFile, int helpContext)
        {
            Text = text;
            Caption = caption;
            Type = type;
            HelpFile = helpFile;
            HelpContext = helpContext;
        }

        /// <summary>
        /// A handler sets this to true to signal that it has dealt with the message box itself; it
        /// starts false.
        /// </summary>
        public bool Handled
        {
            get { return handled; }
            set { handled = value; }
        }

        /// <summary>
        /// Value a handler supplies as the box's answer; it stays zero until a handler sets it.
        /// </summary>
        public int Result
        {
            get { return resultValue; }
            set { resultValue = value; }
        }

        public int Type
        {
            get { return typeValue; }
            private set { typeValue = value; }
        }

        public int HelpContext
        {
            get { return helpContextValue; }
            private set { helpContextValue = value; }
        }

        public string Text
        {
            get { return textValue; }
            private set { textValue = value; }
        }

        public string Caption
        {
            get { return captionValue; }
            private set { captionValue = value; }
        }

        public string HelpFile
        {
            get { return helpFileValue; }
            private set { helpFileValue = value; }
        }
    }
}
