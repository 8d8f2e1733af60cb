/*
 * Holds one segment of a path: its name and the two anchors it runs between. Clone copies it with
 * new anchors, and AssemblyClone copies it by reflection into a new instance of a given type.
 */
#region Using declarations
using System;
using System.Reflection;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>One segment of a path between two of its anchors, named for its alert.</summary>
	public class PathToolSegment : ICloneable
	{
		public PathToolSegment()
		{
		}

		public PathToolSegment(ChartAnchor startAnchor, ChartAnchor endAnchor, string name)
		{
			StartAnchor = startAnchor;
			EndAnchor = endAnchor;
			Name = name;
		}

		public string Name { get; set; }
		public ChartAnchor StartAnchor { get; set; }
		public ChartAnchor EndAnchor { get; set; }

		public object AssemblyClone(Type t)
		{
			object clone = t.Assembly.CreateInstance(t.FullName);
			foreach (PropertyInfo property in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!property.CanWrite)
					continue;
				// Each value is read from this object's property of the same name, so every
				// writable public property of t must also exist on this type.
				object value = GetType().GetProperty(property.Name).GetValue(this);
				// The clone gets its own anchors.
				ChartAnchor anchor = value as ChartAnchor;
				property.SetValue(clone, anchor != null ? anchor.Clone() : value, null);
			}
			return clone;
		}

		public object Clone()
		{
			// A null anchor stays null, and the name, an immutable string, is shared.
			return new PathToolSegment(StartAnchor == null ? null : (ChartAnchor)StartAnchor.Clone(), EndAnchor == null ? null : (ChartAnchor)EndAnchor.Clone(), Name);
		}
	}
}
