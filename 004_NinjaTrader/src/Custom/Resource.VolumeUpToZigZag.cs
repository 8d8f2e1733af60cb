#pragma warning disable

namespace NinjaTrader.Custom
{
    public partial class Resource
    {
        /// <summary>
        /// Each getter uses its own property name as the lookup key, so renaming a property does
        /// not rename the key; the key string must change with it.
        /// </summary>
        public static string VolumeUp {
            get {
                // CDFQcxrmh is passed as the culture argument; ResourceManager.GetString returns
                // null when no resource has that key.
                return ResourceManager.GetString("VolumeUp", CDFQcxrmh);
            }
        }

        public static string VolumeUpColor {
            get {
                // The cast changes nothing because GetString already returns string; VolumeUp gets
                // the same result without it.
                return ((string)(ResourceManager.GetString("VolumeUpColor", CDFQcxrmh)));
            }
        }

        public static string VOLVolume {
            get {
                return ResourceManager.GetString("VOLVolume", CDFQcxrmh);
            }
        }

        public static string Width {
            get {
                return ((string)(ResourceManager.GetString("Width", CDFQcxrmh)));
            }
        }

        public static string WilliamsPercentR {
            get {
                return ((string)(ResourceManager.GetString("WilliamsPercentR", CDFQcxrmh)));
            }
        }

        public static string ZigZagDeviationValueError {
            get {
                return ((string)(ResourceManager.GetString("ZigZagDeviationValueError", CDFQcxrmh)));
            }
        }

        public static string ZigZagHighBarBarsAgoOutOfRange {
            get {
                return ((string)(ResourceManager.GetString("ZigZagHighBarBarsAgoOutOfRange", CDFQcxrmh)));
            }
        }

        public static string ZigZagHighBarInstanceGreaterEqual {
            get {
                return ((string)(ResourceManager.GetString("ZigZagHighBarInstanceGreaterEqual", CDFQcxrmh)));
            }
        }

        public static string ZigZagLowBarBarsAgoOutOfRange {
            get {
                return ((string)(ResourceManager.GetString("ZigZagLowBarBarsAgoOutOfRange", CDFQcxrmh)));
            }
        }

        public static string ZigZagLowBarInstanceGreaterEqual {
            get {
                return ((string)(ResourceManager.GetString("ZigZagLowBarInstanceGreaterEqual", CDFQcxrmh)));
            }
        }

        public static string ZigZigHighBarBarsAgoGreaterEqual {
            get {
                return ((string)(ResourceManager.GetString("ZigZigHighBarBarsAgoGreaterEqual", CDFQcxrmh)));
            }
        }

        public static string ZigZigLowBarBarsAgoGreaterEqual {
            get {
                return ((string)(ResourceManager.GetString("ZigZigLowBarBarsAgoGreaterEqual", CDFQcxrmh)));
            }
        }
    }
}
