namespace Vendor.DriveServiceTool.SO8.HF.Visualization {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resource1 {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource1() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SO8.HF.Visualization.Resource1", typeof(Resource1).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string InertiaDetectionInProgress {
            get {
                return ResourceManager.GetString("InertiaDetectionInProgress", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Led_green_16x16 {
            get {
                object obj = ResourceManager.GetObject("Led_green_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Led_green_32x32 {
            get {
                object obj = ResourceManager.GetObject("Led_green_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Led_grey_16x16 {
            get {
                object obj = ResourceManager.GetObject("Led_grey_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Led_grey_32x32 {
            get {
                object obj = ResourceManager.GetObject("Led_grey_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Led_yellow_16x16 {
            get {
                object obj = ResourceManager.GetObject("Led_yellow_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Led_yellow_32x32 {
            get {
                object obj = ResourceManager.GetObject("Led_yellow_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ManualMode_ControlLocked {
            get {
                return ResourceManager.GetString("ManualMode_ControlLocked", resourceCulture);
            }
        }

        internal static string ManualMode_LevelToLow {
            get {
                return ResourceManager.GetString("ManualMode_LevelToLow", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap motor_none {
            get {
                object obj = ResourceManager.GetObject("motor_none", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MotorAsynchron_98_64x64 {
            get {
                object obj = ResourceManager.GetObject("MotorAsynchron_98_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MotorLinear_99_64x64 {
            get {
                object obj = ResourceManager.GetObject("MotorLinear_99_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MotorSynchron_97_64x64 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_97_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MotorSynchron_black_16x16 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_black_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MotorSynchron_black_32x32 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_black_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MotorSynchron_black_48x48 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_black_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MotorSynchron_black_64x64 {
            get {
                object obj = ResourceManager.GetObject("MotorSynchron_black_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string OperationEnabledError {
            get {
                return ResourceManager.GetString("OperationEnabledError", resourceCulture);
            }
        }

        internal static string OperationEnabledWaitMessage {
            get {
                return ResourceManager.GetString("OperationEnabledWaitMessage", resourceCulture);
            }
        }

        internal static string ScopeRecordProgress {
            get {
                return ResourceManager.GetString("ScopeRecordProgress", resourceCulture);
            }
        }
    }
}
