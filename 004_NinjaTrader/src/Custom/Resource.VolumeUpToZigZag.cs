/*
 * Exposes text resources as static read-only properties on the partial Resource class, with
 * compiler warnings turned off for the whole file. Each getter passes its own fixed key and the
 * shared resourceCulture field to ResourceManager.GetString. Nothing is cached, so every read does
 * a new lookup. The result therefore follows whatever culture that field holds at the moment of
 * the read.
 */
#pragma warning disable

namespace NinjaTrader.Custom
{
    public partial class Resource
    {
        public static string VolumeUp {
            get {
                // resourceCulture is passed as the culture argument; ResourceManager.GetString returns
                // null when no resource has that key.
                return ResourceManager.GetString("VolumeUp", resourceCulture);
            }
        }

        /// <summary>
        /// The string cast matches GetString's own return type and changes nothing, so getters with
        /// and without it behave the same.
        /// </summary>
        public static string VolumeUpColor {
            get {
                return ((string)(ResourceManager.GetString("VolumeUpColor", resourceCulture)));
            }
        }

        public static string VOLVolume {
            get {
                return ResourceManager.GetString("VOLVolume", resourceCulture);
            }
        }

        public static string Width {
            get {
                return ((string)(ResourceManager.GetString("Width", resourceCulture)));
            }
        }

        public static string WilliamsPercentR {
            get {
                return ((string)(ResourceManager.GetString("WilliamsPercentR", resourceCulture)));
            }
        }

        /// <summary>
        /// The quoted key, not the property name, picks the entry. Renaming a property leaves the
        /// lookup unchanged, while editing the key string points it at a different entry.
        /// </summary>
        public static string ZigZagDeviationValueError {
            get {
                return ((string)(ResourceManager.GetString("ZigZagDeviationValueError", resourceCulture)));
            }
        }

        public static string ZigZagHighBarBarsAgoOutOfRange {
            get {
                return ((string)(ResourceManager.GetString("ZigZagHighBarBarsAgoOutOfRange", resourceCulture)));
            }
        }

        public static string ZigZagHighBarInstanceGreaterEqual {
            get {
                return ((string)(ResourceManager.GetString("ZigZagHighBarInstanceGreaterEqual", resourceCulture)));
            }
        }

        public static string ZigZagLowBarBarsAgoOutOfRange {
            get {
                return ((string)(ResourceManager.GetString("ZigZagLowBarBarsAgoOutOfRange", resourceCulture)));
            }
        }

        public static string ZigZagLowBarInstanceGreaterEqual {
            get {
                return ((string)(ResourceManager.GetString("ZigZagLowBarInstanceGreaterEqual", resourceCulture)));
            }
        }

        /// <summary>
        /// The key is used exactly as written, with the same spelling as the property name, and
        /// must match the resource entry character for character.
        /// </summary>
        public static string ZigZigHighBarBarsAgoGreaterEqual {
            get {
                return ((string)(ResourceManager.GetString("ZigZigHighBarBarsAgoGreaterEqual", resourceCulture)));
            }
        }

        public static string ZigZigLowBarBarsAgoGreaterEqual {
            get {
                return ((string)(ResourceManager.GetString("ZigZigLowBarBarsAgoGreaterEqual", resourceCulture)));
            }
        }
    }
}
