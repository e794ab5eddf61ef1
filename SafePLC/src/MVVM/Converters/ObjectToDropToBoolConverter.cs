/*
 * Links a drop-target slot in the view to an element view model. Convert reports whether the bound
 * element's library definition Id equals the string parameter. ConvertBack turns true into a new
 * element for that library object. It fetches the object through
 * SafePlcApi.Current.LibraryProvider, creates instances for the functional scheme, wraps the first
 * one in a view model with an empty clone map and refreshes its properties.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Converters
{
    class ObjectToDropToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var dropTarget = (parameter as string);
            if (dropTarget == null)
            {
                return false;
            }
            

            return (value is ElementObjectVM && ((ElementObjectVM) value).ModelAsElementObjectM.GetDefinition().Id == dropTarget);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is bool) || !(parameter is string))
            {
                return null;
            }
            var dropTarget = (parameter as string);
            // False, or a value that is not a bool, yields null, so clearing the slot never
            // produces an element.
            if ((bool) value)
            {
                var libraryObject = SafePlcApi.Current.LibraryProvider.GetLibraryObject(dropTarget);
                if (libraryObject == null)
                {
                    return null;
                }
                // Only the first created instance is used; if there is none, null is returned.
                var instance = libraryObject.CreateInstances(SafePlcApi.Current.LibraryProvider, default(System.Windows.Point), SchemeTypeM.Functional, true, null, null, null, null).FirstOrDefault();
                if (instance != null)
                {
                    var elem = ObjectVM.CreateInstance(instance, null, 
                        new System.Collections.Generic.Dictionary<Core.ICloneableObj, ViewModel.Document.Base.IObjectVM>(), false);
                    if (elem is ElementObjectVM)
                    {
                        (elem as ElementObjectVM).UpdateProperties();
                    }
                    return elem;
                }
            }
            return null;
        }
    }
}
