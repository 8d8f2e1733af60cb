/*
 * Holds a drawing tool's path segments and copies them into another script during CopyTo. The
 * target list is found by reflection on a property with the same name, emptied, and refilled with
 * a clone of each segment.
 */
using System.Collections.Generic;
using System.ComponentModel;
using NinjaTrader.Core;

namespace NinjaTrader.NinjaScript.DrawingTools
{
    public abstract class PathToolSegmentContainer : DrawingTool
    {
        private List<PathToolSegment> pathToolSegments;

        [SkipOnCopyTo(true)]
        [Browsable(false)]
        public List<PathToolSegment> PathToolSegments
        {
            get { return pathToolSegments; }
            set { pathToolSegments = value; }
        }

        public override void CopyTo(NinjaScript ninjaScript)
        {
            base.CopyTo(ninjaScript);

            var prop = ninjaScript.GetType().GetProperty("PathToolSegments");
            // If the target has no such property, or its value is not an IList, only the base copy
            // happens.
            if (prop == null) return;

            var list = prop.GetValue(ninjaScript) as System.Collections.IList;
            if (list == null) return;

            // Clearing first leaves the target holding only this tool's segments, not old ones
            // plus new.
            list.Clear();

            foreach (var segment in PathToolSegments)
            {
                object duplicate;

                try
                {
                    // A clone is tried against the registry's PathToolSegment type, and
                    // ArgumentException falls back to plain Clone.
                    duplicate = segment.AssemblyClone(Globals.AssemblyRegistry.GetType(typeof(PathToolSegment).FullName));

                    if (duplicate == null) continue;

                    list.Add(duplicate);
                }
                catch (System.ArgumentException)
                {
                    duplicate = segment.Clone();

                    if (duplicate == null) continue;

                    list.Add(duplicate);
                }
                catch
                {
                }
            }
        }

        protected PathToolSegmentContainer()
        {
            // Starts with an empty list so CopyTo's loop has something to walk.
            PathToolSegments = new List<PathToolSegment>();
        }
    }
}
