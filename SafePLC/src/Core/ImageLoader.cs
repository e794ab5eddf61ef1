/*
 * Content control that shows an image file stored beside a library object, chosen by ImageFullName
 * together with the object found through DataContext. A change to either ImageFullName or
 * DataContext triggers LoadImage, which does nothing until both are set. The image is read through
 * the library system as a stream held in _stream. Each load that reaches the read disposes the
 * previous stream before opening a new one, and the finalizer disposes the last.
 */
using System.Windows;
using System.Windows.Controls;
using System.IO;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.ViewModel.Library;
using SafePLC.Core.Utilities;

namespace SafePLC.Core
{
    public class ImageLoader : ContentControl
    {
        private Stream _stream;

        /// <summary>
        /// Registered with PropertyChangedCallback, so setting ImageFullName from XAML or from code
        /// reloads the image.
        /// </summary>
        public static readonly DependencyProperty ImageFullNameProperty =
           DependencyProperty.Register("ImageFullName", typeof(string), typeof(ImageLoader), new PropertyMetadata(null, PropertyChangedCallback));

        private static void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ImageLoader imageLoader = (ImageLoader)d;
            imageLoader.LoadImage();
        }

        public string ImageFullName
        {
            get
            {
                return (string)GetValue(ImageFullNameProperty);
            }
            set
            {
                SetValue(ImageFullNameProperty, value);
            }
        }

        public ImageLoader()
        {
            DataContextChanged += OnDataContextChanged;
        }

        ~ImageLoader()
        {
            if (_stream != null)
            {
                _stream.Dispose();
            }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            LoadImage();
        }

        private void LoadImage()
        {
            // Every early return leaves the current Content as it was.
            if (string.IsNullOrEmpty(ImageFullName) || DataContext == null)
            {
                return;
            }

            // A LibraryObjectVM is used directly, and an ElementObjectVM is mapped to one through
            // GetLibraryObjectVM. Any other DataContext leads to an early return.
            LibraryObjectVM libraryObjectVm = DataContext as LibraryObjectVM;
            if (libraryObjectVm == null)
            {
                ElementObjectVM elementObjectVm = DataContext as ElementObjectVM;
                libraryObjectVm = elementObjectVm != null ? elementObjectVm.GetLibraryObjectVM() : null;
            }

            if (libraryObjectVm == null)
            {
                return;
            }

            string libraryObjectDirectory = Path.GetDirectoryName(libraryObjectVm.LibObject.Path);
            string imagePath = Path.Combine(libraryObjectDirectory, ImageFullName);
            ILibrarySystem librarySystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;

            if (librarySystem == null)
            {
                return;
            }

            // Example: for a library object at Lib\Dev\dev.xml and ImageFullName pic.png, the
            // first try is Lib\Dev\pic.png and the fallback is Lib\Dev\Desc\pic.png.
            if (!librarySystem.FileExists(imagePath))
            {
                libraryObjectDirectory = Path.Combine(libraryObjectDirectory, "Desc");
                imagePath = Path.Combine(libraryObjectDirectory, ImageFullName);
            }

            if (!librarySystem.FileExists(imagePath))
            {
                return;
            }

            string pathForLog = null;
            // A second load releases the stream that was there before and replaces it.
            if (_stream != null)
            {
                _stream.Dispose();
            }
            _stream = librarySystem.GetStream(imagePath, ref pathForLog);
            Image fullImage = new Image();
            fullImage.Source = Utils.GetImage(_stream, true);
            Content = fullImage;
        }
    }
}
