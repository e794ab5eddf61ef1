/*
 * Shows a file path trimmed to fit the width of its parent. It cuts characters from the end of the
 * folder part and puts an ellipsis before the file name. After Loaded it finds the parent and
 * subscribes to its SizeChanged. It then recomputes Text whenever the parent resizes or Path
 * changes. Text width is measured from glyph advance widths, with FormattedText used when glyph
 * data is unavailable.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SafePLCApp.Core
{
    public class PathTrimmingTextBlock : TextBlock
    {
        public static readonly DependencyProperty PathProperty =
          DependencyProperty.Register(
              "Path",
              typeof(string),
              typeof(PathTrimmingTextBlock),
              new UIPropertyMetadata("", OnPathChanged));

        /// <summary>
        /// Parent found in OnLoaded; it stays null until then, so Path changes before loading leave
        /// Text untouched.
        /// </summary>
        private FrameworkElement _container;

        private static void OnPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var block = (PathTrimmingTextBlock)d;
            if (block._container != null)
                block.Text = block.GetTrimmedPath(block.GetContainerWidth(block._container));
        }

        public PathTrimmingTextBlock()
        {
            this.Loaded += new RoutedEventHandler(OnLoaded);
        }

        public string Path
        {
            get { return (String)GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }

        /// <summary>
        /// Sums each character's advance width, which is in em units, scaled by fontSize; for
        /// example, an advance of 0.5 at size 12 adds 6.
        /// </summary>
        private static double GetTextWidth(string text, FontFamily fontFamily, FontStyle fontStyle, FontWeight fontWeight, FontStretch fontStretch, double fontSize)
        {
            Typeface typeface = new Typeface(fontFamily, fontStyle, fontWeight, fontStretch);

            // First try to get the GlyphTypeface and calculate 
            // the length using this method
            GlyphTypeface glyphTypeface;
            if (!typeface.TryGetGlyphTypeface(out glyphTypeface))
                return GetFormattedTextWidth(text, fontFamily, fontStyle, fontWeight, fontStretch, fontSize);

            double totalWidth = 0.0;
            double fontHeight = 0.0;

            foreach (var c in text)
            {
                // Characters missing from the font's map fall back to FormattedText measurement.
                ushort glyphIndex;
                if (!glyphTypeface.CharacterToGlyphMap.TryGetValue(c, out glyphIndex))
                    return GetFormattedTextWidth(text, fontFamily, fontStyle, fontWeight, fontStretch, fontSize);
                double width = glyphTypeface.AdvanceWidths[glyphIndex] * fontSize;

                double height = glyphTypeface.AdvanceHeights[glyphIndex] * fontSize;
                if (height > fontHeight)
                    fontHeight = height;

                totalWidth += width;
            }

            return totalWidth;
        }

        /// <summary>
        /// Fallback measurement that lays out the whole string with the current culture, left to
        /// right.
        /// </summary>
        private static double GetFormattedTextWidth(string text, FontFamily fontFamily, FontStyle fontStyle, FontWeight fontWeight, FontStretch fontStretch, double fontSize)
        {
            var formattedText =
                new FormattedText(
                    text,
                    System.Globalization.CultureInfo.CurrentCulture,
                    System.Windows.FlowDirection.LeftToRight,
                    new Typeface(fontFamily, fontStyle, fontWeight, fontStretch),
                    fontSize,
                    System.Windows.Media.Brushes.Black);
            return formattedText.Width;
        }

        void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Uses the logical parent, or the visual parent when there is none; the text is computed
            // after Loaded, when the parent resizes and when Path changes.
            _container = (this.Parent ?? VisualTreeHelper.GetParent(this)) as FrameworkElement;
            if (_container == null)
                return;
            _container.SizeChanged += ContainerOnSizeChanged;

            var containerWidth = GetContainerWidth(_container);
            Text = GetTrimmedPath(containerWidth);
        }

        private void ContainerOnSizeChanged(object sender, SizeChangedEventArgs sizeChangedEventArgs)
        {
            var containerWidth = GetContainerWidth(_container);

            Text = GetTrimmedPath(containerWidth);
        }

        /// <summary>
        /// Uses the width of the Grid column holding this block when the parent is a Grid with
        /// column definitions, and otherwise the parent's ActualWidth, then subtracts the left and
        /// right margins; for example, a 200-wide column with a margin of 5 on each side gives 190.
        /// </summary>
        private double GetContainerWidth(FrameworkElement container)
        {
            double containerWidth;

            // check if the container is grid
            if (container is Grid && (container as Grid).ColumnDefinitions.Count > 0)
            {
                int col = Grid.GetColumn(this);
                containerWidth = (container as Grid).ColumnDefinitions[col].ActualWidth;
            }
            else
                containerWidth = container.ActualWidth;

            return containerWidth - this.Margin.Left - this.Margin.Right;
        }


        /// <summary>
        /// Each pass formats the folder, an ellipsis and the file name. If that is wider than
        /// width, it drops the last folder character and tries again. The untrimmed candidate only
        /// serves as a width test: when it fits on the first pass, the original Path is returned.
        /// With folder C:\Data and file a.txt, the passes test C:\Data...\a.txt, then
        /// C:\Dat...\a.txt, and so on.
        /// </summary>
        private string GetTrimmedPath(double width)
        {
            if (string.IsNullOrEmpty(Path))
                return string.Empty;
            var fileName = System.IO.Path.GetFileName(Path);
            // GetDirectoryName returns null for a root path, so an empty folder is used instead.
            var folderName = System.IO.Path.GetDirectoryName(Path) ?? "";

            var trimmed = false;
            do
            {
                // build the new path
                var newPath = string.Format("{0}...\\{1}", folderName, fileName);

                // get its length
                var textWidth = GetTextWidth(newPath, this.FontFamily, this.FontStyle, this.FontWeight, this.FontStretch, this.FontSize);

                // is its width larger than the container?
                if (textWidth > width)
                {
                    // yes - trim it further and try again
                    if (folderName.Length == 0)
                        break;
                    trimmed = true;
                    folderName = folderName.Substring(0, folderName.Length - 1);
                    continue;
                }

                // return the trimmed version, or the whole path if it fits
                if (trimmed)
                    return newPath;
                return Path;
            }
            while (folderName.Length > 0);

            // Reached once the folder is used up; returns only the ellipsis and the file name,
            // even if that is still too wide.
            return "...\\" + fileName;
        }
    }
}
