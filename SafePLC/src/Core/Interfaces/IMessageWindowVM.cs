/*
 * Feeds the message window. Text lines arrive through AddApplicationLine and AddDiLine with a
 * MessageKind, compilation output arrives as WPF inlines, and SetActiveOutputType picks the output
 * shown.
 */
using System.Collections.Generic;
using static AlneZo.SharedEnums;
using System.Windows.Documents;

namespace SafePLC.Core.Interfaces
{
	public interface IMessageWindowVM
	{
		/// <summary>
		/// kind may be omitted here and then defaults to MessageKind.None, whereas AddDiLine always
		/// needs it.
		/// </summary>
		void AddApplicationLine(string text, MessageKind kind = MessageKind.None);

		void SetCompilationContent(List<Inline> inlines);

		void AddDiLine(string text, MessageKind kind);

		void SetActiveOutputType(MessageWindowOutputType type);
	}
}
