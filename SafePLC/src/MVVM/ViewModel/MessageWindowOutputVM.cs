/*
 * Holds one message window output pane: a single paragraph inside a flow document, shown in a
 * scroll viewer that has a context menu. AddLine adds a timestamped OutputInline to the paragraph
 * and keeps the paragraph at about 500 entries. The Inlines list is kept apart from the paragraph:
 * SetInlines replaces both at once, and Clear empties both. Mouse wheel scrolling is passed on to
 * an enclosing ScrollViewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.Core.MessageWindow;
using static AlneZo.SharedEnums;

namespace SafePLC.MVVM.ViewModel
{
	internal class MessageWindowOutputVM : ViewModelBase
	{
		#region fields
		/// <summary>
		/// Created the first time the Inlines getter reads it.
		/// </summary>
		private List<Inline> _inlines;
		#endregion

		#region ctor
		public MessageWindowOutputVM(MessageWindowOutputType type, IEnumerable<object> contextMenuItems)
		{
			Type = type;
			Initialize(contextMenuItems);
		}
		#endregion

		#region properties
		public List<Inline> Inlines
		{
			get
			{
				return _inlines ?? (_inlines = new List<Inline>());
			}
			// Assigning the same list instance does nothing; a different instance is recorded for
			// undo before it is stored.
			private set
			{
				if (ReferenceEquals(_inlines, value))
				{
					return;
				}

				Undo.OnChangingProperty(this, "Inlines", _inlines, value, true, true);
				_inlines = value;
			}
		}
		public Paragraph Paragraph { get; private set; }
		public FlowDocument FlowDocument { get; private set; }
		public FlowDocumentScrollViewer FdScrollViewer { get; private set; }
		public MessageWindowOutputType Type { get; private set; }		
		#endregion

		#region methods
		public void AddLine(string text, MessageKind kind)
		{
			// The paragraph gets the new inline through AddInlines, which never adds it to this
			// list, so the list and the paragraph are trimmed separately here.
			if (Inlines.Count > 500)
			{
				Inlines.RemoveAt(0);
			}

			if (Paragraph != null && Paragraph.Inlines.Count > 500)
			{
				Paragraph.Inlines.Remove(Paragraph.Inlines.FirstInline);
			}

			// Uses the current culture's long time pattern.
			string timeStr = DateTime.Now.ToString("T");
			// The leading newline starts each entry on its own line inside the single paragraph.
			this.AddInlines(new OutputInline(string.Format("{0}{1}:   {2}", Environment.NewLine, timeStr, text), kind));
		}

		/// <summary>
		/// Replaces the tracked list and the paragraph's contents with the same inlines, in their
		/// given order.
		/// </summary>
		public void SetInlines(List<Inline> inlines)
		{
			Inlines = inlines;
			Paragraph.Inlines.Clear();
			AddContentToParagraph(inlines);
		}

		public void AddInlines(Inline inline)
		{
			AddContentToParagraph(new[] { inline });
		}

		public void Clear()
		{
			if (Paragraph != null)
			{
				Paragraph.Inlines.Clear();
			}

			Inlines.Clear();
		}
		#endregion

		#region Helpers
		/// <summary>
		/// Called once from the constructor. The viewer's own scroll bars are disabled, and wheel
		/// scrolling is handled by the handler attached at the end.
		/// </summary>
		private void Initialize(IEnumerable<object> contextMenuItems)
		{
			Paragraph = new Paragraph
			{
				FontFamily = new System.Windows.Media.FontFamily("Segoe UI"),
				FontSize = 12.0
			};

			FlowDocument = new FlowDocument
			{
				ColumnWidth = 500
			};

			FdScrollViewer = new FlowDocumentScrollViewer
			{
				Document = FlowDocument,
				HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled,
				VerticalScrollBarVisibility = ScrollBarVisibility.Disabled
			};

			FdScrollViewer.ContextMenu = new System.Windows.Controls.ContextMenu
			{
				ItemsSource = contextMenuItems,
				ItemContainerStyle = Application.Current.TryFindResource("ContextMenuItemStyle") as Style
			};

			FdScrollViewer.PreviewMouseWheel += FdScrollViewerOnPreviewMouseWheel;
		}

		/// <summary>
		/// Scrolls the nearest ancestor ScrollViewer by the wheel delta and marks the event
		/// handled; if there is no such ancestor, the event is left unhandled.
		/// </summary>
		private void FdScrollViewerOnPreviewMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
		{
			if (!(sender is FlowDocumentScrollViewer)) return;

			var scrollViewer = (sender as FlowDocumentScrollViewer).FindParentByType<ScrollViewer>(true);
			if (scrollViewer != null)
			{
				scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Adds the paragraph to the document the first time content arrives, and again if it was
		/// removed, without ever adding it twice; a null sequence only performs that check.
		/// </summary>
		private void AddContentToParagraph(IEnumerable<Inline> inlines)
		{
			if (FlowDocument != null)
			{
				if (!FlowDocument.Blocks.Any() || !FlowDocument.Blocks.Contains(Paragraph))
				{
					FlowDocument.Blocks.Add(Paragraph);
				}
			}

			if (null != inlines)
			{
				foreach (var ln in inlines)
				{
					Paragraph.Inlines.Add(ln);
				}
			}
		}
		#endregion
	}
}
