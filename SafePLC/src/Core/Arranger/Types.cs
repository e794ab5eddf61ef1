/*
 * Alignment, margin-side and offset-axis keys for the arranger; MarginPos values are the arguments
 * GetMargin takes in the box elements.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;


namespace SafePLC.Core.Arranger
{
	internal enum BoxHAlignment
	{
		eUndefined = 0, 
		eLeft,
		eCenter,
		eRight
	}

	internal enum BoxVAlignment
	{
		eUndefined = 0, 
		eTop,
		eCenter,
		eBottom
	}

	internal enum MarginPos
	{
		eLeft = 0,
		eTop,
		eRight,
		eBottom
	}

	internal enum OffsetPos
	{
		eX = 0,
		eY
	}

}
