/*
 * Undoable command that assigns one value to a named property of a dynamic object, and is the base
 * for property edits such as resets. Callers set Instance and PropertyName before each run.
 * OnPreExecute builds a readable undo name and opens property grid batch mode, and OnExecute
 * writes the value through the IPropertyGridItemWrapper indexer. OnPostExecute clears both
 * settings and closes batch mode only if it was opened. WriteCommnadToScript records the change as
 * one semicolon-separated line.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Dynamic;
using SafePLC.MVVM.Model;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Commands
{
    class BasePropertyChangeCommand : UndoBaseCommand
    {
        /// <summary>
        /// The undo name starts empty and is filled in by OnPreExecute when a new value is given.
        /// </summary>
        public BasePropertyChangeCommand()
            : base(string.Empty) 
		{
		}

        public DynamicObject Instance { get; set; }        
        public string PropertyName { get; set; }

        /// <summary>
        /// Set once batch mode is opened, so OnPostExecute ends it exactly once and never without a
        /// matching begin.
        /// </summary>
        private bool batchModeStarted;

        protected override bool OnPreExecute(object parameter)
        {
            // Without a target or a property name the command aborts before any undo or batch
            // state is touched.
            if (this.Instance == null || String.IsNullOrEmpty(this.PropertyName))
            {
                return false;
            }

            // A null parameter skips naming entirely, so the undo entry keeps whatever UndoName
            // already holds.
            if (parameter != null)
            {
                BaseProperty property = (this.Instance as IPropertyGridItemWrapper).GetDynamicProperty(this.PropertyName) as BaseProperty;
                if (property != null)
                {
                    // Builds "<localized display name>: <old> -> <new>" with both values
                    // localized; for example, a property shown as Delay going from 10 to 20 gives
                    // "Delay: 10 -> 20".
                    StringBuilder builder = new StringBuilder(LocalizationMgr.GetString(property.DisplayName));
                    builder.Append(": ");
                    builder.Append(property.ValueToLocalizedValue(property.Value));
                    builder.Append(" -> ");
                    builder.Append(property.ValueToLocalizedValue(parameter));
                    this.UndoName = builder.ToString();
                }
                else
                {
                    // This is not a grid property. The current value is read from the
                    // ElementObjectVM indexer when it has the property, and otherwise by
                    // reflection. An unknown property aborts the command.
                    object value;
                    ElementObjectVM eovm = this.Instance as ElementObjectVM;                    
                    if(eovm != null && eovm.HasProperty(PropertyName))
                    {
                        value = eovm[this.PropertyName];
                    }                    
                    else
                    {
                        PropertyInfo propertyInfo = this.Instance.GetType().GetProperty(this.PropertyName);
                        if (propertyInfo == null)
                        {
                            return false;
                        }
                        value = propertyInfo.GetValue(this.Instance, null);
                    }
                    // Unlocalized form "<name> <old> -> <new>", with "null" printed for a missing
                    // value; for example, "Width 5 -> 8".
                    StringBuilder builder = new StringBuilder(this.PropertyName);
                    builder.Append(" ");
                    if (value != null)
                    {
                        builder.Append(value);
                    }
                    else
                    {
                        builder.Append("null");
                    }
                    builder.Append(" -> ");
                    if (parameter != null)
                    {
                        builder.Append(parameter);
                    }
                    else
                    {
                        builder.Append("null");
                    }
                    this.UndoName = builder.ToString();
                }
            }

            // Batch mode opens only after every abort path above, so an early false return leaves
            // nothing to close.
            MainVM.DocVM.BeginUpdatePropertyGridBatchMode();
            this.batchModeStarted = true;
            
            return base.OnPreExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            IPropertyGridItemWrapper target = this.Instance as IPropertyGridItemWrapper;
            if (target == null)
            {
                return false;
            }
            target[this.PropertyName] = parameter;
            return true;
        }

        /// <summary>
        /// Instance and PropertyName are cleared on every run, aborted or not, so a reused command
        /// must be set up again. Batch mode ends after the base post-processing.
        /// </summary>
        protected override void OnPostExecute(object parameter, bool isAborted)
        {
            this.Instance = null;
            this.PropertyName = null;

            base.OnPostExecute(parameter, isAborted);
            if (this.batchModeStarted)
            {
                this.batchModeStarted = false;
                MainVM.DocVM.EndUpdatePropertyGridBatchMode();
            }
        }

        protected override void WriteCommnadToScript(object parameter)
        {
            // Produces, for example,
            // "BasePropertyChangeCommand;Property=Width;ValueType=Int32;Value=8;ObjectPath=...;Info=...".
            // GetType gives the derived type's name, and ObjectPath appears only for ObjectVM
            // targets.
            string info = GetType().Name;
            info += ";Property=" + PropertyName;
            if (parameter == null)
            {
                info += ";ValueType=null";
            }
            else
            {
                info += ";ValueType=" + parameter.GetType().Name;
            }

            if (parameter == null)
            {
                info += ";Value=null";
            }
            else
            {
                info += ";Value=" + parameter.ToString();
            }
            if (this.Instance is ObjectVM)
            {
                info += ";ObjectPath=" + ((ObjectVM)this.Instance).GetObjectPath();
            }
            info += ";Info=" + this.Instance.ToString();
            AddLineToScript(info);
        }
    }
}
