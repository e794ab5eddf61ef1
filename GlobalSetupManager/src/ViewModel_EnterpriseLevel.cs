/*
 * Holds the display fields for one enterprise level and the WPF panel that hosts its Component
 * controls. Assigning Data copies Name, Info and Id into properties that notify bindings. Add,
 * Remove, ClearComponents and Components all work on ChildContainer, so it must be set through the
 * constructor or the property before any of them is called.
 */
namespace GlobalSetupManager
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Controls;

    public class ViewModel_EnterpriseLevel : INotifyPropertyChanged
    {
        private Level_type _data;

        public Panel ChildContainer
        {
            get
            {
                return _childContainer;
            }
            set
            {
                _childContainer = value;
            }
        }

        private Panel _childContainer;

        /// <summary>
        /// Shown as the name until Data is assigned.
        /// </summary>
        private string _name = "???";

        private string _info;

        private string _level;

        /// <summary>
        /// Leaves both Data and ChildContainer null.
        /// </summary>
        public ViewModel_EnterpriseLevel() { }

        public ViewModel_EnterpriseLevel(Level_type level,Panel ChildContainer = null)
        {
            Data = level;
            _childContainer = ChildContainer;
        }

        public void Add(Component c)
        {
            _childContainer.Children.Add(c);
        }

        public void Remove(Component c)
        {
            _childContainer.Children.Remove(c);
        }
        public void ClearComponents()
        {
            _childContainer.Children.Clear();
        }

        public Level_type Data
        {
            get
            {
                return _data;
            }
            // The incoming value is read before it is stored, so a null value throws before _data
            // changes. Each of the three assignments raises its own PropertyChanged.
            set
            {
                Name = value.Name;
                Info = value.Info;
                Level = value.Id;
                _data = value;
            }
        }

        /// <summary>
        /// Builds a new array on each read, so changing the array does not change the panel. The
        /// foreach casts every child to Component, so any other element in the panel throws
        /// InvalidCastException.
        /// </summary>
        public Component[] Components
        {
            get
            {
                List<Component> c = new List<Component>();
                foreach (Component x in _childContainer.Children)
                {
                    c.Add(x);
                }
                return c.ToArray();
            }
        }


        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;

                NotifyPropertyChanged("Name");
            }

        }

        public string Info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;

                NotifyPropertyChanged("Info");
            }
        }

        public string Level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;

                NotifyPropertyChanged("Level");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }



    }
}
