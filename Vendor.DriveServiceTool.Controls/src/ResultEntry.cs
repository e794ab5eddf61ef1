/*
 * ResultEntry holds one search-result record whose strings read "?" and whose match factor stays
 * -1.0 until a caller sets them. Its equality and hash use only What, Context, Text and Source, so
 * Name, WhatType and MatchFactor do not affect them. ResultEntryHelpUri specializes it for
 * help-page results: its constructors mark WhatType as HelpUri and fill What and Name from
 * resources. Assigning HelpBook also copies the book's name into Source.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Controls
{
	/// <summary>
	/// Implements IResultEntry
	/// </summary>
	public class ResultEntry : IResultEntry
	{
		WikiResultFrameType whatType;
		string what = @"?";
		string name = @"?";
		string context = @"?";
		string text = @"?";
		string source = @"?";
		double matchFactor = -1.0;

		public ResultEntry()
		{			
		}


		#region IResultEntry Members

		public WikiResultFrameType WhatType
		{
			get { return whatType; }
			set { whatType = value; }
		}

		public string Source
		{
			get { return source; }
			set { source = value; }
		}

		public double MatchFactor
		{
			get { return matchFactor; }
			set { matchFactor = value; }
		}

		public string What
		{
			get { return what; }
			set { what = value; }
		}

		public string Context
		{
			get { return context; }
			set { context = value; }
		}

		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}


		#endregion

		public override bool Equals(object obj)
		{
			// Object.Equals here is reference equality, so the same instance matches without
			// comparing fields.
			if (base.Equals(obj)) { return true; }

			ResultEntry entry = obj as ResultEntry;
			if (entry == null) { return false; }

			return (entry.What.Equals(this.What) 
						&& entry.Context.Equals(this.Context) 
						&& entry.Text.Equals(this.Text) 
						&& entry.Source.Equals(this.Source));
		}

		public override int GetHashCode()
		{
			// Entries that are equal under Equals join to the same string, so their hashes match
			// as well.
			return (Text + What + Context + Source).GetHashCode();
		}
	}

	public class ResultEntryHelpUri : ResultEntry
	{
		IParaDevice device;
		string topic;
		IHelpBook helpBook;
		Uri page;

		public ResultEntryHelpUri()
		{
			WhatType = WikiResultFrameType.HelpUri;
		}

		/// <summary>
		/// Chains with a null device.
		/// </summary>
		public ResultEntryHelpUri(IHelpBook book, Uri Page, string Topic, string Context, string text)
			: this(null, book, Page, Topic, Context, text) { }

		public ResultEntryHelpUri(IParaDevice device, IHelpBook book, Uri Page, string Topic, string Context, string text)
			: this()
		{
			this.device = device;
			HelpBook = book;
			this.Page = Page;
			this.Context = Context;
			What = Resource1.What_Help;
			Text = text;
			Name = Resource1.Text_Help;
			this.Topic = Topic;
		}

		public IParaDevice Device
		{
			get { return device; }
			set { device = value; }
		}

		public string Topic
		{
			get { return topic; }
			set { topic = value; }
		}

		public IHelpBook HelpBook
		{
			get { return helpBook; }
			// Source is kept equal to the assigned book's BookName.
			set { helpBook = value; Source = value.BookName; }
		}

		public Uri Page
		{
			get { return page; }
			set { page = value; }
		}
	}
}
