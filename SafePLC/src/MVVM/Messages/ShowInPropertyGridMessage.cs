/*
 * Wraps an ElementObjectVM in an MvvmLight GenericMessage so it can travel through the messenger,
 * and adds a settable Identifier string to tag the message.
 */
using SafePLC.MVVM.ViewModel.Document.Base;
using GalaSoft.MvvmLight.Messaging;

namespace SafePLC.MVVM.Messages
{
    class ShowInPropertyGridMessage : GenericMessage<ElementObjectVM>
    {
        public ShowInPropertyGridMessage(ElementObjectVM content)
            : base(content)
        {
            // Only this constructor sets Identifier to an empty string; the other two leave it
            // null unless the sender assigns it.
            Identifier = string.Empty;
        }

        public ShowInPropertyGridMessage(object sender, ElementObjectVM content)
            : base(sender, content)
        {
        }

        public ShowInPropertyGridMessage(object sender, object target, ElementObjectVM content)
            : base(sender, target, content)
        {
        }

        public string Identifier { get; set; }
    }
}
