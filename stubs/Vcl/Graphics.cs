// Stand-in for the Vcl component runtime: the font and pen values that forms set on Vcl controls
// (used by Scope's designer code).
using System;
using System.Drawing;

namespace Vcl
{
	[Flags]
	public enum VclFontStyles { None = 0, Bold = 1, Italic = 2, Underline = 4, StrikeOut = 8 }
	public enum VclFontCharset { Ansi = 0, Default = 1 }
	public enum VclFontPitch { Default, Variable, Fixed }

	public class VclFont
	{
		public VclFont(Color color, string name, VclFontStyles style, VclFontCharset charset, bool sizeInPoints, int size, VclFontPitch pitch)
		{
			Color = color;
			Name = name;
			Style = style;
			Charset = charset;
			SizeInPoints = sizeInPoints;
			Size = size;
			Pitch = pitch;
		}

		public Color Color { get; set; }
		public string Name { get; set; }
		public VclFontStyles Style { get; set; }
		public VclFontCharset Charset { get; set; }
		public bool SizeInPoints { get; set; }
		public int Size { get; set; }
		public VclFontPitch Pitch { get; set; }

		/// <summary>The equivalent WinForms font, for controls that draw with it.</summary>
		public Font ToFont()
		{
			FontStyle style = FontStyle.Regular;
			if((Style & VclFontStyles.Bold) != 0) style |= FontStyle.Bold;
			if((Style & VclFontStyles.Italic) != 0) style |= FontStyle.Italic;
			if((Style & VclFontStyles.Underline) != 0) style |= FontStyle.Underline;
			if((Style & VclFontStyles.StrikeOut) != 0) style |= FontStyle.Strikeout;
			return new Font(Name ?? "Arial", Size > 0 ? Size : 8, style, SizeInPoints ? GraphicsUnit.Point : GraphicsUnit.Pixel);
		}
	}

	public class VclPen : VclProperty
	{
		public Color Color { get; set; } = Color.Black;
	}
}
