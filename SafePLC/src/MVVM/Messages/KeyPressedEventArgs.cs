/*
 * Carries the key that was pressed and the modifier keys held with it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace SafePLC.MVVM.Messages
{
    class KeyPressedEventArgs : EventArgs
    {
        public Key KeyPressed
        {
            get;
            set;
        }

        public List<Key> Modifiers
        {
            get;
            set;
        }

        public KeyPressedEventArgs()
        {
            // The list starts empty rather than null, so handlers can add or test modifiers at
            // once.
            Modifiers = new List<Key>();
        }
    }
}
