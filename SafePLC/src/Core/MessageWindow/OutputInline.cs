/*
 * Text run for the message output that carries a message kind as a dependency property, so styles
 * and bindings can react to it; each instance applies the OutputInlineStyle application resource.
 */
namespace SafePLC.Core.MessageWindow
{
    using System.Windows;
    using System.Windows.Documents;

    using static AlneZo.SharedEnums;

    class OutputInline : Run
    {
        #region Fields
        public static readonly DependencyProperty KindProperty =
        DependencyProperty.Register("Kind", typeof(MessageKind), typeof(OutputInline), new PropertyMetadata(default(MessageKind)));
        #endregion Fields

        #region Properties
        public MessageKind Kind
        {
            get { return (MessageKind)GetValue(KindProperty); }
            set { SetValue(KindProperty, value); }
        }
        #endregion Properties

        #region Constructors
        public OutputInline(string text, MessageKind kind)
        {
            Text = text;
            Kind = kind;
            // TryFindResource gives null when the resource is absent, leaving the run unstyled.
            Style = Application.Current.TryFindResource("OutputInlineStyle") as Style;
        }
        #endregion Constructors
    }
}
