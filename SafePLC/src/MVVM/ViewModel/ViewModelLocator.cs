using GalaSoft.MvvmLight.Ioc;
using CommonServiceLocator;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.ViewModel.DebugVM;
using System;
using System.Windows;

namespace SafePLC.MVVM.ViewModel
{
    /// <summary>
    /// This class contains all view models and their bindings for the entire project. It is used as resource and also to providing design-time and run-time data.
    /// </summary>
    internal class ViewModelLocator
    {
        /// <summary>
        /// Static, so every locator instance shares the flag. It is set only after MainVM has been
        /// resolved successfully.
        /// </summary>
        private static bool _isMainConstructed = false;

        /// <summary>
        /// The bootstrapper and registration of the view model classes.
        /// </summary>
        public ViewModelLocator()
        {
            // Runs on every new locator. Register is called again for types that may already be
            // registered.
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);
            SimpleIoc.Default.Register<MainVM>();
            SimpleIoc.Default.Register<MufViewModel>();
        }

        /// <summary>
        /// Gets Main ViewModel.
        /// </summary>
        internal MainVM MainVM
        {
            get
            {
                try
                {
                    // Any resolution failure, such as in a designer, returns null. The flag is
                    // left unset in that case.
                    MainVM ret = ServiceLocator.Current.GetInstance<MainVM>();
                    _isMainConstructed = true;
                    return ret;
                }
                catch (Exception)
                {
                    return null;      
                }
            }
        }

        internal MainVM MainVmOrDefault
        {
            get
            {
                // Returns null until MainVM has been resolved at least once. This avoids
                // triggering construction from early callers.
                if (!_isMainConstructed)
                    return null;
                return MainVM;
            }
        }

        /// <summary>
        /// True if the main view is already constructed.
        /// This should be true in all cases apart from XAML designer tools.
        /// </summary>
        internal bool IsMainConstructed
        {
            get
            {
                return _isMainConstructed;
            }
        }

        /// <summary>
        /// Public object, visible to all functions. To be used directly by DataContext in XAML
        /// or indirectly from IndigoDataContextProxy object if a given class only needs a specified
        /// ViewModel object, but not all viewmodels.
        /// </summary>
        public IMainVM Main
        {
            get
            {
                return MainVM;
            }
        }

        /// <summary>
        /// Gets the View Model considered for the Formal Verification Dialog.
        /// </summary>
        internal MufViewModel MufVM
        {
            get
            {
                return ServiceLocator.Current.GetInstance<MufViewModel>();
            }
        }

        /// <summary>
        /// Public object, visible to all functions. To be used directly by DataContext in XAML for the 
        /// Formal Verification Dialog.
        /// </summary>
        public IMufVM Muf
        {
            get
            {
                return this.MufVM;
            }
        }

        /// <summary>
        /// Public Cleanup method.
        /// </summary>
        public static void Cleanup()
        {
        }
    }
}
