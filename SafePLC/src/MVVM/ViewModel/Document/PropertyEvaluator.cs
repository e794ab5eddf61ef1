/*
 * Evaluates the library functions attached to element properties (default value, minimum, maximum,
 * unit, enable, visibility, validation and the combined "complex" function) in dependency order,
 * and stores their results in each property's caches. Callers queue owner/property pairs with
 * AddPropertyToEvaluate, and the first pair queued becomes the initiator. Evaluate runs only when
 * called for that initiator, and it drains the queue by repeatedly evaluating any entry whose
 * function inputs are ready. FillInputsOfPropertyFunction resolves those inputs through property
 * paths. When a source property has not been evaluated yet, it queues that source and makes the
 * current entry wait. All state lives in the single shared instance returned by Current, and
 * changed properties are notified only after the queue is empty.
 */
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    ///     Classe responsável por avaliar o valor, limite, etc de uma propriedade.</summary>
    internal class PropertyEvaluator
    {
        /// <summary>
        /// Created on first access to Current and then reused, so every caller shares one queue and
        /// one initiator.
        /// </summary>
        private static PropertyEvaluator _current = null;
        /// <summary>
        /// Owner of the first pair queued since the last run. Evaluate proceeds only when it is
        /// called with this same reference and _initiatorProperty, and both fields are cleared when
        /// the run ends.
        /// </summary>
        private object _initiatorObject;
        private string _initiatorProperty;
        /// <summary>
        /// Pairs still waiting. An entry is removed only after EvaluateProperty succeeds for it, so
        /// while an entry is here its value counts as not ready for other properties that read it.
        /// </summary>
        private HashSet<PropertyToEvaluate> _toEvaluate = new HashSet<PropertyToEvaluate>();
        /// <summary>
        /// Pairs queued while a run is in progress go here instead of into _toEvaluate. Evaluate
        /// enumerates _toEvaluate with foreach, and a HashSet enumerator throws if its set changes
        /// during enumeration. Evaluate merges these entries into _toEvaluate after each pass.
        /// </summary>
        private HashSet<PropertyToEvaluate> _toEvaluateAddedDuringEvaluation = new HashSet<PropertyToEvaluate>();

        /// <summary>
        ///     Evaluating is running</summary>
        private bool _evaluatingIsRunning;

        /// <summary>
        ///     FlagChanged indicates that the function result has been changed, and a flag must be evaluated again.</summary>
        private bool _flagChanged;

        /// <summary>
        ///     Get the current instance.</summary>
        public static PropertyEvaluator Current
        {
            get
            {
                if (_current == null)
                    _current = new PropertyEvaluator();
                return _current;
            }
        }

        /// <summary>
        ///     FlagChanged indicates that the function result has been changed, and a flag must be evaluated again.</summary>
        public bool FlagChanged
        {
            // Reports false whenever CallRaisePropertyChanged is off, even if the last run
            // recorded a change of enable or visibility on the initiator.
            get { return _flagChanged && _callRaisePropertyChanged; }
        }

        private bool _callRaisePropertyChanged = true;

        /// <summary>
        ///     CallRaisePropertyChanged determines if the functions should raise the PropertyChanged event if the required parameter is changed.
        ///     It is set to false during the design loading time, because in this case, the PropertyChanged will be called directly,
        ///     preventing the the good evaluation of the functions.
        ///     It is set to true during the normal evaluation, for example, in case of the input parameter of a function is changed (Running/Design mode).</summary>
        public bool CallRaisePropertyChanged
        {
            get
            {
                return _callRaisePropertyChanged;
            }
            set
            {
                _callRaisePropertyChanged = value;
            }
        }

        /// <summary>
        ///     Add a new property to evaluate.</summary>
        /// <param name="owner">
        ///     The element that owns the property.</param>
        /// <param name="propertyName">
        ///     The name of property to evaluate.</param>
        public bool AddPropertyToEvaluate(ElementObjectVM owner, string propertyName)
        {
            // Only the first caller after a finished run sets the initiator. Later calls add
            // entries without changing which Evaluate call will start the run.
            if (_initiatorObject == null)
            {
                _initiatorObject = owner;
                _initiatorProperty = propertyName;
            }

            PropertyToEvaluate pto = new PropertyToEvaluate(owner, propertyName);

            // During a run, new pairs are collected separately so that _toEvaluate is not modified
            // while Evaluate enumerates it.
            if (_evaluatingIsRunning)
            {
                // Returns false for a pair already waiting in the set being filled, so a property
                // is never queued twice. A newly queued pair returns true.
                if (_toEvaluateAddedDuringEvaluation.Contains(pto))
                    return false;

                _toEvaluateAddedDuringEvaluation.Add(pto);
            }
            else
            {
                if (_toEvaluate.Contains(pto))
                    return false;
                _toEvaluate.Add(pto);
            }

            return true;
        }

        /// <summary>
        ///     Evaluate a given property.</summary>
        /// <param name="propertyName">
        ///     The name of property to evaluate.</param>
        public void Evaluate(object obj, string propertyName)
        {
            // Re-entrant calls are ignored, as are calls for any object or property other than the
            // initiator. Owners can therefore call Evaluate freely, and only the call matching the
            // first queued pair runs the queue.
            if (_evaluatingIsRunning)
                return;
            if (!object.ReferenceEquals(obj, _initiatorObject))
                return;
            if (_initiatorProperty == null || _initiatorProperty != propertyName)
                return;

            // Value changes are collected here and sent only after the queue is empty, so no
            // handler sees a half-evaluated set of properties.
            List<PropertyToNotify> propertiesToNotify = new List<PropertyToNotify>();

            _evaluatingIsRunning = true;
            _flagChanged = false;

            // Each iteration evaluates at most one entry and then scans the set again from the
            // start. Evaluating one property can make another ready, or can queue new sources.
            while (_toEvaluate.Count != 0)
            {
                PropertyToEvaluate pto = null;

                // The first entry that evaluates successfully ends the scan. It cannot be removed
                // inside the foreach without invalidating the enumerator, so it is kept in pto and
                // removed after the loop.
                foreach (var propertyToEvaluate in _toEvaluate)
                {
                    bool flagChanged = false;
                    bool valueChanged = false;
                    BaseProperty property = propertyToEvaluate.Owner.ModelAsElementObjectM.ElementData.Properties[propertyToEvaluate.PropertyName];

                    // EvaluateProperty returns false when one of its inputs reads a property that
                    // is still waiting or not yet evaluated. That entry stays queued, and the scan
                    // moves on to the next one.
                    if (EvaluateProperty(propertyToEvaluate, property, ref flagChanged, ref valueChanged))
                    {
                        property.IsEvaluated = true;
                        // Only enable or visibility changes on the initiator's own owner set the
                        // flag reported by FlagChanged. Changes on other elements still count as
                        // evaluated, but they do not set this flag.
                        if (flagChanged && ReferenceEquals(propertyToEvaluate.Owner, _initiatorObject))
                            _flagChanged = true;
                        if (valueChanged)
                            propertiesToNotify.Add(new PropertyToNotify(propertyToEvaluate.Owner, property));
                        pto = propertyToEvaluate;
                        break;
                    }
                }

                if (pto != null)
                {
                    _toEvaluate.Remove(pto);
                }
                else if (!_toEvaluateAddedDuringEvaluation.Any())
                {
                    // No element has been evaluated
                    string description = "";
                    // A full pass evaluated nothing and queued nothing new, so the remaining
                    // entries cannot progress, for example because they wait on one another. Their
                    // owner names and property names are gathered for a debug report.
                    foreach (var propertyToEvaluate in _toEvaluate)
                        description += "\r\n" + propertyToEvaluate.Owner.Name + " " + propertyToEvaluate.PropertyName;
                    // BeginInvoke queues the debug assertion on the application dispatcher. It
                    // therefore fires later rather than inside the evaluation.
                    SafePlcApi.Current.App.Dispatcher.BeginInvoke(new Action(() => { Debug.Fail(description); }));
                    // Clearing the stuck entries ends the while loop, so an unresolvable
                    // dependency cannot keep the loop spinning.
                    _toEvaluate.Clear();
                }

                // Sources queued during this pass join the main set, so the next scan can evaluate
                // them before the entries that were waiting on them.
                if (_toEvaluateAddedDuringEvaluation.Any())
                {
                    foreach (var propertyToEvaluate in _toEvaluateAddedDuringEvaluation)
                        _toEvaluate.Add(propertyToEvaluate);
                    _toEvaluateAddedDuringEvaluation.Clear();
                }
            }

            // The running flag and the initiator are cleared before notifying. A notification
            // handler that queues a property therefore becomes the initiator of a new run instead
            // of being ignored by the guards above.
            _evaluatingIsRunning = false;
            _initiatorObject = null;
            _initiatorProperty = null;

            // A new run started by a notification resets _flagChanged to false. Saving and
            // restoring it keeps FlagChanged reporting the result of this run.
            bool initialFlagChanged = _flagChanged;
            foreach (var prop in propertiesToNotify)
                prop.Owner.NotifyNewPropertyValue(prop.Property);
            _flagChanged = initialFlagChanged;
        }

        /// <summary>
        ///     Run the evaluation starting from the first property added.</summary>
        public void EvaluateRunFromFirst()
        {
            // When nothing is queued, both initiator fields are null, and Evaluate returns at its
            // property-name check. In that case this call does nothing.
            Evaluate(_initiatorObject, _initiatorProperty);            
        }

        /// <summary>
        ///     Evaluate that the input value is valid for a given property of a given object.</summary>
        /// <param name="pto">
        ///     The element and the name of the property to evaluate.</param>
        /// <param name="property">
        ///     The property to evaluate.</param>
        /// <param name="input">
        ///     The value to be evaluated.</param>
        public bool EvaluateInputValidationForInput(PropertyToEvaluate pto, BaseProperty property, object input)
        {
            LibraryBaseProperty libraryProperty = property.LibraryProperty;

            // A property without an input validation function accepts any input.
            if (libraryProperty.InputValidationFunction == null)
                return true;

            // If a value that the validation function reads is not ready yet, the input is
            // rejected. That source may have been queued for evaluation as a side effect.
            if (!FillInputsOfPropertyFunction(pto, libraryProperty, libraryProperty.InputValidationFunction))
                return false;

            string error = "";

            if (libraryProperty.InputValidationFunction != null)
            {
                // The candidate input and the cached numeric range are passed to the function.
                // Minimum and Maximum are set only for int and float properties.
                libraryProperty.InputValidationFunction.Inputs["Value"] = input;

                if (libraryProperty is LibraryPropertyInt)
                {
                    libraryProperty.InputValidationFunction.Inputs["Minimum"] = ((PropertyInt)property).MinimumCache;
                    libraryProperty.InputValidationFunction.Inputs["Maximum"] = ((PropertyInt)property).MaximumCache;
                }
                else if (libraryProperty is LibraryPropertyFloat)
                {
                    libraryProperty.InputValidationFunction.Inputs["Minimum"] = ((PropertyFloat)property).MinimumCache;
                    libraryProperty.InputValidationFunction.Inputs["Maximum"] = ((PropertyFloat)property).MaximumCache;
                }

                // Only an explicit true accepts the input. A null result or false rejects it, and
                // any error text is reported through a debug assertion.
                bool? value = libraryProperty.InputValidationFunction.GetBoolValue(ref error);

                if (error.Length != 0)
                    SafePlcApi.Current.App.Dispatcher.BeginInvoke(new Action(() => { Debug.Fail(error); }));
                return (value.HasValue && value.Value);
            }

            // in case of error and no result
            if (error.Length != 0)
            {
                SafePlcApi.Current.App.Dispatcher.BeginInvoke(new Action(() => { Debug.Fail(error); }));
                return true;
            }
            return true;
        }

        private bool EvaluateProperty(PropertyToEvaluate pto, BaseProperty property, ref bool flagChanged, ref bool valueChanged)
        {
            LibraryBaseProperty libraryProperty = property.LibraryProperty;

            // A property with no library definition never evaluates successfully. If it is queued,
            // it stays pending until the no-progress report in Evaluate clears it.
            if (libraryProperty == null)
                return false;

            if (libraryProperty is LibraryPropertyBool)
            {
                // The inputs of every function are filled before any function is run. If any
                // dependency is pending, the method returns before changing a single cache, so the
                // property is either updated completely or not at all.
                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyBool).DefaultValueFunction))
                    return false;
            }
            else if (libraryProperty is LibraryPropertyEnum)
            {
                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyEnum).DefaultValueFunction))
                    return false;
            }
            else if (libraryProperty is LibraryPropertyString)
            {
                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyString).DefaultValueFunction))
                    return false;
            }
            else if (libraryProperty is LibraryPropertyInt)
            {
                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyInt).DefaultValueFunction))
                    return false;

                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyInt).MinimumFunction))
                    return false;

                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyInt).MaximumFunction))
                    return false;

                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyInt).UnitFunction))
                    return false;

                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyInt).ComplexFunction))
                    return false;
            }
            else if (libraryProperty is LibraryPropertyFloat)
            {
                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyFloat).DefaultValueFunction))
                    return false;

                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyFloat).MinimumFunction))
                    return false;

                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyFloat).MaximumFunction))
                    return false;

                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyFloat).UnitFunction))
                    return false;

                if (!FillInputsOfPropertyFunction(pto, libraryProperty, (libraryProperty as LibraryPropertyFloat).ComplexFunction))
                    return false;
            }

            // Check the other functions.
            if (!FillInputsOfPropertyFunction(pto, libraryProperty, libraryProperty.UseDefaultValueFunction))
                return false;

            if (!FillInputsOfPropertyFunction(pto, libraryProperty, libraryProperty.ValueValidationFunction))
                return false;

            if (!FillInputsOfPropertyFunction(pto, libraryProperty, libraryProperty.VisibleFunction))
                return false;

            if (!FillInputsOfPropertyFunction(pto, libraryProperty, libraryProperty.EnableFunction))
                return false;

            // One error string is passed by reference to every function call below. It is reported
            // once at the end if it is not empty.
            string error = "";

            // When the function returns true and the property does not already use its default,
            // the property is reset to its default, and that reset counts as a value change.
            if (libraryProperty.UseDefaultValueFunction != null)
            {
                bool? value = libraryProperty.UseDefaultValueFunction.GetBoolValue(ref error);

                if (value.HasValue && value.Value == true)
                {
                    if (property.IsUsedDefaultValue() == false)
                    {
                        // Set the value with the default value.
                        property.ResetToDefaultValue();
                        valueChanged = true;
                    }
                }
            }

            // Only the first matching branch runs: bool, enum, string, int, then float. Each
            // branch stores the function result as the new default and checks whether the
            // property's visible value moved with it.
            if (libraryProperty is LibraryPropertyBool &&
                (libraryProperty as LibraryPropertyBool).DefaultValueFunction != null)
            {
                bool? value = (libraryProperty as LibraryPropertyBool).DefaultValueFunction.GetBoolValue(ref error);

                // The value is captured before the default cache is updated. A difference
                // afterwards means the property follows its default, so its value changed too.
                var beginValue = (property as PropertyBool).ValueBool;
                (property as PropertyBool).DefaultValueCache = value;
                if ((property as PropertyBool).ValueBool != beginValue)
                {
                    // While RaisePropertyChangingPublic runs, the cache is set back to beginValue,
                    // so the property presents the value it had before. After the call, the new
                    // default is written again.
                    object convertedBoolValue = (property as PropertyBool).ValueBool;

                    (property as PropertyBool).DefaultValueCache = beginValue; // Set for convertion

                    pto.Owner.RaisePropertyChangingPublic(pto.PropertyName, beginValue, ref convertedBoolValue);

                    (property as PropertyBool).DefaultValueCache = value; // Set number we want.
                    // The changing handler may rewrite the value through the ref argument. If the
                    // result differs from the value computed here, a debug assertion is raised,
                    // because the evaluator has already decided the value.
                    if ((bool)convertedBoolValue != (property as PropertyBool).ValueBool)
                        SafePlcApi.Current.App.Dispatcher.BeginInvoke(new Action(() => { Debug.Fail("Property converted after the end of evaluation"); }));
                    valueChanged = true;
                }
            }
            else if (libraryProperty is LibraryPropertyEnum &&
                (libraryProperty as LibraryPropertyEnum).DefaultValueFunction != null)
            {
                string value = (libraryProperty as LibraryPropertyEnum).DefaultValueFunction.GetStringValue(ref error);
                string beginValue = (property as PropertyEnum).ValueEnum;
                (property as PropertyEnum).DefaultValueCache = value;

                if ((property as PropertyEnum).ValueEnum != beginValue)
                {
                    object convertedValue = (property as PropertyEnum).ValueEnum;
                    (property as PropertyEnum).DefaultValueCache = beginValue;

                    pto.Owner.RaisePropertyChangingPublic(pto.PropertyName, beginValue, ref convertedValue);

                    (property as PropertyEnum).DefaultValueCache = value;

                    if ((string)convertedValue != (property as PropertyEnum).ValueEnum)
                        SafePlcApi.Current.App.Dispatcher.BeginInvoke(new Action(() => { Debug.Fail("Property converted after the end of evaluation"); }));

                    valueChanged = true;
                }
            }
            else if (libraryProperty is LibraryPropertyString &&
                (libraryProperty as LibraryPropertyString).DefaultValueFunction != null)
            {
                string value = (libraryProperty as LibraryPropertyString).DefaultValueFunction.GetStringValue(ref error);

                string beginValue = (property as PropertyString).ValueString;

                (property as PropertyString).DefaultValueCache = value;

                if ((property as PropertyString).ValueString != beginValue)
                {
                    object convertedValue = (property as PropertyString).ValueString;

                    (property as PropertyString).DefaultValueCache = beginValue;

                    pto.Owner.RaisePropertyChangingPublic(pto.PropertyName, beginValue, ref convertedValue);

                    (property as PropertyString).DefaultValueCache = value;

                    if ((string)convertedValue != (property as PropertyString).ValueString)
                        SafePlcApi.Current.App.Dispatcher.BeginInvoke(new Action(() => { Debug.Fail("Property converted after the end of evaluation"); }));
                    valueChanged = true;
                }
            }
            else if (libraryProperty is LibraryPropertyInt)
            {
                LibraryPropertyInt libraryInt = libraryProperty as LibraryPropertyInt;

                // This is taken after any reset by UseDefaultValueFunction. Only changes caused by
                // the complex function or the default value function below are compared against
                // it.
                int beginValue = (property as PropertyInt).ValueInt;

                // The complex function uses its Inputs dictionary for both directions. Value and
                // culture go in, and after the call the outputs are read back from the same
                // dictionary under their own keys. Value is null when the property uses its
                // default.
                if (libraryInt.ComplexFunction != null)
                {
                    // Complex function

                    if (!(property as PropertyInt).IsUsedDefaultValue())
                        libraryInt.ComplexFunction.Inputs["Value"] = (property as PropertyInt).ValueInt;
                    else
                        libraryInt.ComplexFunction.Inputs["Value"] = null;

                    libraryInt.ComplexFunction.Inputs["CurrentCultureName"] = SafePlcApi.Current.LocalizationMgr.CurrentCultureName;

                    // The returned string is discarded. Only the entries the function leaves in
                    // Inputs are used.
                    libraryInt.ComplexFunction.GetStringValue(ref error);

                    object o;

                    // Each output is accepted only when its runtime type matches exactly. For
                    // example, a boxed long 5 under "Minimum" fails the typeof(int) test, and the
                    // cached minimum is left unchanged.
                    if (libraryInt.ComplexFunction.Inputs.TryGetValue("DefaultValue", out o) &&
                        o != null && o.GetType() == typeof(int))
                    {
                        (property as PropertyInt).DefaultValueCache = (int)o;
                    }

                    if (libraryInt.ComplexFunction.Inputs.TryGetValue("Minimum", out o) &&
                         o != null && o.GetType() == typeof(int))
                    {
                        (property as PropertyInt).MinimumCache = (int)o;
                    }

                    if (libraryInt.ComplexFunction.Inputs.TryGetValue("Maximum", out o) &&
                         o != null && o.GetType() == typeof(int))
                    {
                        (property as PropertyInt).MaximumCache = (int)o;
                    }

                    // A change of unit, validation flag or validation message marks the value as
                    // changed. New Minimum, Maximum or DefaultValue outputs do not mark it on
                    // their own. A default change is caught later, by comparing the value with
                    // beginValue.
                    if (libraryInt.ComplexFunction.Inputs.TryGetValue("Unit", out o) &&
                        o != null && o.GetType() == typeof(string))
                    {
                        string old = (property as PropertyInt).UnitCache;
                        string v = (string)o;
                        (property as PropertyInt).UnitCache = v;
                        if (v != old)
                        {
                            valueChanged = true;
                        }
                    }

                    if (libraryInt.ComplexFunction.Inputs.TryGetValue("ValueValidation", out o) &&
                        o != null && o.GetType() == typeof(bool))
                    {
                        bool? old = (property as PropertyInt).ValueValidationCache;
                        bool? validation = (bool?)o;
                        (property as PropertyInt).ValueValidationCache = validation;
                        if (validation != old)
                        {
                            valueChanged = true;
                        }
                    }

                    if (libraryInt.ComplexFunction.Inputs.TryGetValue("ValidationResult", out o) &&
                        o != null && o.GetType() == typeof(string))
                    {
                        string old = property.ValidationResultCache;
                        string validationResult = (string)o;
                        property.ValidationResultCache = (string)o;
                        if (validationResult != old)
                        {
                            valueChanged = true;
                        }
                    }

                    // An enable result sets flagChanged when it differs from the cache or when the
                    // cache had never been set.
                    if (libraryInt.ComplexFunction.Inputs.TryGetValue("Enable", out o) &&
                        o != null && o.GetType() == typeof(bool))
                    {
                        bool enable = (bool)o;

                        bool? currentEnable = property.EnableCache;

                        if (enable != currentEnable || currentEnable == null)
                            flagChanged = true;

                        property.EnableCache = (bool)o;
                    }
                }

                // This runs after the complex function. When both are defined, this result
                // replaces the complex function's DefaultValue.
                if (libraryInt.DefaultValueFunction != null)
                    (property as PropertyInt).DefaultValueCache = libraryInt.DefaultValueFunction.GetIntValue(ref error);

                if ((property as PropertyInt).ValueInt != beginValue)
                {
                    object convertedValue = (property as PropertyInt).ValueInt;

                    // Unlike the bool, enum and string branches, this restores whatever default
                    // was cached before the swap, and it does not recompute it from the function.
                    var previousDefault = (property as PropertyInt).DefaultValueCache;
                    (property as PropertyInt).DefaultValueCache = beginValue;

                    pto.Owner.RaisePropertyChangingPublic(pto.PropertyName, beginValue, ref convertedValue);

                    (property as PropertyInt).DefaultValueCache = previousDefault;

                    if ((int)convertedValue != (property as PropertyInt).ValueInt)
                        SafePlcApi.Current.App.Dispatcher.BeginInvoke(new Action(() => { Debug.Fail("Property converted after the end of evaluation"); }));
                    valueChanged = true;
                }

                // These run after the complex function, so their results override its Minimum and
                // Maximum. For example, complex Minimum 0 with MinimumFunction returning 10 leaves
                // MinimumCache at 10. A null result clears the cache.
                if (libraryInt.MinimumFunction != null)
                {
                    int? value = libraryInt.MinimumFunction.GetIntValue(ref error);

                    (property as PropertyInt).MinimumCache = value;
                }

                if (libraryInt.MaximumFunction != null)
                {
                    int? value = libraryInt.MaximumFunction.GetIntValue(ref error);
                    (property as PropertyInt).MaximumCache = value;
                }

                if (libraryInt.UnitFunction != null)
                {
                    string value = libraryInt.UnitFunction.GetStringValue(ref error);
                    string old = (property as PropertyInt).UnitCache;
                    (property as PropertyInt).UnitCache = value;
                    if (value != old)
                        valueChanged = true;
                }
            }
            else if (libraryProperty is LibraryPropertyFloat)
            {
                LibraryPropertyFloat libraryFloat = libraryProperty as LibraryPropertyFloat;

                // The float branch mirrors the int branch. The difference is that complex outputs
                // must be exactly double, and values are read and compared through ValueDouble.
                var beginValue = (property as PropertyFloat).ValueDouble;

                if (libraryFloat.ComplexFunction != null)
                {
                    // Complex function

                    if (!(property as PropertyFloat).IsUsedDefaultValue())
                        libraryFloat.ComplexFunction.Inputs["Value"] = (property as PropertyFloat).ValueDouble;
                    else
                        libraryFloat.ComplexFunction.Inputs["Value"] = null;

                    libraryFloat.ComplexFunction.Inputs["CurrentCultureName"] = SafePlcApi.Current.LocalizationMgr.CurrentCultureName;

                    libraryFloat.ComplexFunction.GetStringValue(ref error);

                    object o;

                    if (libraryFloat.ComplexFunction.Inputs.TryGetValue("DefaultValue", out o) &&
                        o != null && o.GetType() == typeof(double))
                    {
                        (property as PropertyFloat).DefaultValueCache =(double)o;
                     }

                    if (libraryFloat.ComplexFunction.Inputs.TryGetValue("Minimum", out o) &&
                         o != null && o.GetType() == typeof(double))
                    {
                        (property as PropertyFloat).MinimumCache = (double)o;
                    }

                    if (libraryFloat.ComplexFunction.Inputs.TryGetValue("Maximum", out o) &&
                         o != null && o.GetType() == typeof(double))
                    {
                        (property as PropertyFloat).MaximumCache = (double)o;
                    }

                    if (libraryFloat.ComplexFunction.Inputs.TryGetValue("Unit", out o) &&
                        o != null && o.GetType() == typeof(string))
                    {
                        string old = (property as PropertyFloat).UnitCache;
                        string v = (string)o;
                        (property as PropertyFloat).UnitCache = v;
                        if (v != old)
                        {
                            valueChanged = true;
                        }
                    }

                    if (libraryFloat.ComplexFunction.Inputs.TryGetValue("ValueValidation", out o) &&
                        o != null && o.GetType() == typeof(bool))
                    {
                        bool? old = (property as PropertyFloat).ValueValidationCache;
                        bool? validation = (bool?)o;
                        (property as PropertyFloat).ValueValidationCache = validation;
                        if (validation != old)
                        {
                            valueChanged = true;
                        }
                    }

                    if (libraryFloat.ComplexFunction.Inputs.TryGetValue("ValidationResult", out o) &&
                        o != null && o.GetType() == typeof(string))
                    {
                        string old = property.ValidationResultCache;
                        string validationResult = (string)o;
                        property.ValidationResultCache = (string)o;
                        if (validationResult != old)
                        {
                            valueChanged = true;
                        }
                    }

                    if (libraryFloat.ComplexFunction.Inputs.TryGetValue("Enable", out o) &&
                        o != null && o.GetType() == typeof(bool))
                    {
                        bool enable = (bool)o;

                        bool? currentEnable = property.EnableCache;

                        if (enable != currentEnable || currentEnable == null)
                            flagChanged = true;

                        property.EnableCache = (bool)o;
                    }
                }

                if (libraryFloat.DefaultValueFunction != null)
                    (property as PropertyFloat).DefaultValueCache = libraryFloat.DefaultValueFunction.GetDoubleValue(ref error);

                // Same swap as the int branch. The old value is shown to
                // RaisePropertyChangingPublic, and then the default that was cached before the
                // swap is restored.
                if ((property as PropertyFloat).ValueDouble != beginValue)
                {
                    object convertedValue = (property as PropertyFloat).ValueDouble;

                    var previousDefault = (property as PropertyFloat).DefaultValueCache;
                    (property as PropertyFloat).DefaultValueCache = beginValue;

                    pto.Owner.RaisePropertyChangingPublic(pto.PropertyName, beginValue, ref convertedValue);

                    (property as PropertyFloat).DefaultValueCache = previousDefault;

                    valueChanged = true;
                }

                if (libraryFloat.MinimumFunction != null)
                {
                    double? value = libraryFloat.MinimumFunction.GetDoubleValue(ref error);

                    (property as PropertyFloat).MinimumCache = value;
                }

                if (libraryFloat.MaximumFunction != null)
                {
                    double? value = libraryFloat.MaximumFunction.GetDoubleValue(ref error);

                    (property as PropertyFloat).MaximumCache = value;
                }

                if (libraryFloat.UnitFunction != null)
                {
                    string value = libraryFloat.UnitFunction.GetStringValue(ref error);
                    string old = (property as PropertyFloat).UnitCache;
                    (property as PropertyFloat).UnitCache = value;
                    if (value != old)
                        valueChanged = true;
                }
            }

            // This runs after the type branches, so it overrides any Enable output from a complex
            // function. It also runs before VisibleFunction, which reads the enable state computed
            // here.
            if (libraryProperty.EnableFunction != null)
            {
                bool? enable = libraryProperty.EnableFunction.GetBoolValue(ref error);

                bool? currentEnable = property.EnableCache;

                if (enable != currentEnable)
                    flagChanged = true;

                property.EnableCache = enable;
            }

            if (libraryProperty.VisibleFunction != null)
            {
                // Visibility receives the enable state just cached, so this step must stay after
                // the enable step.
                libraryProperty.VisibleFunction.Inputs["Enable"] = property.EnableCache;

                bool? mainVisible = libraryProperty.VisibleFunction.GetBoolValue(ref error);

                bool? currentMainVisible = property.VisibleCache;

                if (mainVisible != currentMainVisible)
                    flagChanged = true;
                property.VisibleCache = mainVisible;
            }

            if (libraryProperty.ValueValidationFunction != null)
            {
                // The validation function sees the value, the enable state and the culture as they
                // stand after all the updates above.
                libraryProperty.ValueValidationFunction.Inputs["Value"] = property.Value;
                libraryProperty.ValueValidationFunction.Inputs["Enable"] = property.Enable();
                libraryProperty.ValueValidationFunction.Inputs["CurrentCultureName"] = SafePlcApi.Current.LocalizationMgr.CurrentCultureName;

                if (libraryProperty is LibraryPropertyInt)
                {
                    // Minimum and Maximum are passed only when a dedicated function exists. A
                    // range coming only from a complex function is not passed to the validation
                    // function.
                    if ((libraryProperty as LibraryPropertyInt).MinimumFunction != null)
                        libraryProperty.ValueValidationFunction.Inputs["Minimum"] = ((PropertyInt)property).MinimumCache;
                    if ((libraryProperty as LibraryPropertyInt).MaximumFunction != null)
                        libraryProperty.ValueValidationFunction.Inputs["Maximum"] = ((PropertyInt)property).MaximumCache;
                }
                else if (libraryProperty is LibraryPropertyFloat)
                {
                    // For float properties, the generic Value is replaced by the double value.
                    libraryProperty.ValueValidationFunction.Inputs["Value"] = (property as PropertyFloat).ValueDouble;

                    if ((libraryProperty as LibraryPropertyFloat).MinimumFunction != null)
                        libraryProperty.ValueValidationFunction.Inputs["Minimum"] = ((PropertyFloat)property).MinimumCache;
                    if ((libraryProperty as LibraryPropertyFloat).MaximumFunction != null)
                        libraryProperty.ValueValidationFunction.Inputs["Maximum"] = ((PropertyFloat)property).MaximumCache;
                }

                var valueValidation = libraryProperty.ValueValidationFunction.GetBoolValue(ref error);
                bool setBlankValidationResult = false;
                // When the validation result flips, the value counts as changed. The message is
                // then blanked, unless the function supplies a new one.
                if (valueValidation != property.ValueValidationCache)
                {
                    valueChanged = true;
                    setBlankValidationResult = true;
                }
                property.ValueValidationCache = valueValidation;

                // Check if the ValidationResult input is present.

                object o;

                // The validation function may write a message under "ValidationResult" in its own
                // Inputs. If that entry is missing or is not a string, and the validation flag
                // changed, the message is cleared instead.
                if (libraryProperty.ValueValidationFunction.Inputs.TryGetValue("ValidationResult", out o) &&
                    o != null && o.GetType() == typeof(string))
                {
                    string old = property.ValidationResultCache;
                    string validationResult = (string)o;
                    property.ValidationResultCache = (string)o;
                    if (validationResult != old)
                    {
                        valueChanged = true;
                    }
                }
                else if (setBlankValidationResult) // If no validation result and validation changed
                    property.ValidationResultCache = string.Empty;
            }

            // in case of error and no result
            if (error.Length != 0)
            {
                // Errors are only reported. The property still counts as evaluated and is removed
                // from the queue.
                SafePlcApi.Current.App.Dispatcher.BeginInvoke(new Action(() => { Debug.Fail(error); }));
                return true;
            }

            return true;
        }

        /// <summary>
        ///     Fill the input values of a property function.</summary>
        /// <param name="pto">
        ///     The element and the name of the property that owns the function.</param>
        /// <param name="function">
        ///     The property function to fill.</param>
        private bool FillInputsOfPropertyFunction(PropertyToEvaluate pto, LibraryBaseProperty libraryProperty, BaseFunction function)
        {
            // A missing function or an empty input set needs no dependencies and never blocks the
            // evaluation.
            if (function == null)
                return true;

            if (function.Inputs == null)
                return true;

            // The loop iterates over a copy of the entries, because it writes new values into
            // function.Inputs as it goes.
            foreach (var key in function.Inputs.ToList())
            {
                // Two reserved keys receive the owning element and the property name. Any other
                // key is treated as a property path resolved from the owner.
                if (key.Key == "CurrentObject")
                {
                    function.Inputs[key.Key] = pto.Owner;
                }
                else if (key.Key == "CurrentPropertyName")
                {
                    function.Inputs[key.Key] = pto.PropertyName;
                }
                else
                {
                    ElementObjectVM parentSaved;
                    string lastIdentifierSaved;
                    // The resolved value is written before the dependency checks below. When the
                    // method returns false, some inputs are already filled with values that may be
                    // out of date.
                    function.Inputs[key.Key] = pto.Owner.GetValueFromPropertyPath(key.Key, out parentSaved, out lastIdentifierSaved, false);

                    // When the path ends on a named property of another element, this property
                    // waits until that source is evaluated. Once it is, the property registers for
                    // change notifications from the source, so later edits to the source trigger
                    // re-evaluation.
                    if (parentSaved != null)
                    {
                        if (!string.IsNullOrEmpty(lastIdentifierSaved))
                        {
                            // The source is still queued in this run, so this property must wait.
                            // EvaluateProperty returns false, and Evaluate tries other entries
                            // first.
                            if (_toEvaluate.Contains(new PropertyToEvaluate(parentSaved, lastIdentifierSaved)))
                                return false;
                            // A property name the element does not define is reported through a
                            // debug assertion. It does not block evaluation, and the notification
                            // below is still registered.
                            if (!parentSaved.ModelAsElementObjectM.ElementData.Properties.ContainsKey(lastIdentifierSaved))
                            {
                                SafePlcApi.Current.App.Dispatcher.BeginInvoke(new Action(() => { Debug.Fail("Unknown input"); }));
                            }
                            else if (parentSaved.ModelAsElementObjectM.ElementData.Properties[lastIdentifierSaved].IsEvaluated == false)
                            {
                                // The source has never been evaluated, so it is queued, into the
                                // side set if a run is in progress, and this property waits for
                                // it.
                                AddPropertyToEvaluate(parentSaved, lastIdentifierSaved);
                                return false;
                            }

                            // Add notification for change event
                            parentSaved.AddPropertyNotification(lastIdentifierSaved, pto.Owner, pto.PropertyName, false);
                        }
                        else
                        {
                            // Test if it is a static entry, like "UserList[0].Name"
                            AddNotificationForStaticProperty(key.Key, parentSaved, pto.Owner, pto.PropertyName);
                        }
                    }
                }
            }
            return true;
        }

        public static void AddNotificationForStaticProperty(string propertyPath, ElementObjectVM inputOwner, ElementObjectVM destinationObjectVM, string destinationProperty)
        {
            // Only paths whose last segment is exactly "Name" qualify. For example,
            // "UserList[0].Name" gives index = length - 5 and matches, while "Foo.NameX" has
            // ".Name" at 3 with length 9 and does not match. Any other path registers nothing.
            int index = propertyPath.LastIndexOf(".Name");
            if ((index != -1 && index == propertyPath.Length - 5) || propertyPath == "Name")
            {
                inputOwner.AddPropertyNotification("Name", destinationObjectVM, destinationProperty, false);
            }
        }

        /// <summary>
        /// Fills the inputs of a function that is not tied to a property evaluation. When a source
        /// is not evaluated yet, it is evaluated immediately instead of the fill being deferred. No
        /// change notifications are registered here.
        /// </summary>
        public static void FillInputsForGlobalFunction(ElementObjectVM owner, BaseFunction function, ref string log)
        {
            if (function == null)
                return;

            if (function.Inputs == null)
                return;

            // The loop iterates over a copy of the entries, so Inputs can be assigned while
            // looping. Only "CurrentObject" is special here, and "CurrentPropertyName" is resolved
            // as an ordinary path.
            foreach (var key in function.Inputs.ToList())
            {
                if (key.Key == "CurrentObject")
                {
                    function.Inputs[key.Key] = owner;
                }
                else
                {
                    ElementObjectVM parentSaved;
                    string lastIdentifierSaved;
                    object value = owner.GetValueFromPropertyPath(key.Key, out parentSaved, out lastIdentifierSaved, false);

                    if (parentSaved != null)
                    {
                        if (!string.IsNullOrEmpty(lastIdentifierSaved))
                        {
                            if (parentSaved.ModelAsElementObjectM.ElementData.Properties.ContainsKey(lastIdentifierSaved))
                            {
                                if (parentSaved.ModelAsElementObjectM.ElementData.Properties[lastIdentifierSaved].IsEvaluated == false)
                                {
                                    // The source is queued and the queue is run immediately. If
                                    // nothing else was pending, the source itself becomes the
                                    // initiator. If a run is already in progress, Evaluate returns
                                    // at once, and the value is re-read as it stands.
                                    Current.AddPropertyToEvaluate(parentSaved, lastIdentifierSaved);
                                    Current.EvaluateRunFromFirst();

                                    // The path is resolved again so that the input gets the value
                                    // produced by the evaluation just run.
                                    value = owner.GetValueFromPropertyPath(key.Key, out parentSaved, out lastIdentifierSaved, false);
                                }
                            }
                            else
                            {
                                SafePlcApi.Current.App.Dispatcher.BeginInvoke(new Action(() => { Debug.Fail("Unknown input"); }));
                            }
                        }
                    }
                    // A null value does not replace an input that already holds a
                    // LogicalElementVM. Every other result, null included, overwrites the input.
                    if (value != null || !(function.Inputs[key.Key] is LogicalElementVM))
                        function.Inputs[key.Key] = value;
                    // When a log string is supplied, one indented "key = value" line per resolved
                    // input is appended to it, with null written literally. Passing null turns
                    // logging off.
                    if (log != null)
                    {
                        if (value == null)
                            log += "    " + key.Key + " = null" + "\r\n";
                        else
                            log += "    " + key.Key + " = " + value + "\r\n";
                    }
                }
            }
        }
    }
}
