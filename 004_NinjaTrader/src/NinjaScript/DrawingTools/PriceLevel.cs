/*
 * Holds one level of a price-level tool: its percentage, whether it is shown, whether its value
 * text is shown, and its stroke. Clone and CopyTo copy all four and give the copy its own Stroke,
 * and AssemblyClone does the same by reflection into a new instance of a given type.
 */
#region Using declarations
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Windows.Media;
using System.Xml.Serialization;
using NinjaTrader.Gui;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>
	/// One level of a price-level tool, as a percentage of the tool's range (61.8 is 61.8 %), with
	/// the stroke it is drawn with.
	/// </summary>
	[TypeConverter("NinjaTrader.NinjaScript.DrawingTools.PriceLevelTypeConverter")]
	public class PriceLevel : NotifyPropertyChangedBase, IStrokeProvider, ICloneable
	{
		/// <summary>
		/// Leaves Stroke null and both flags false; Clone then overwrites them through CopyTo.
		/// </summary>
		public PriceLevel()
		{
		}

		/// <summary>
		/// A new level is visible, hides its value text and is drawn 2 wide in the given brush.
		/// </summary>
		public PriceLevel(double value, Brush strokeBrush)
		{
			Value = value;
			IsVisible = true;
			Stroke = new Stroke(strokeBrush, 2f);
			IsValueVisible = false;
		}

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolsPriceLevelValue", GroupName = "NinjaScriptGeneral")]
		public double Value { get; set; }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolsPriceLevelIsVisible", GroupName = "NinjaScriptGeneral")]
		public bool IsVisible { get; set; }

		/// <summary>
		/// Hidden from the property grid and skipped by XML serialization, yet the copy methods
		/// still carry it over.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public bool IsValueVisible { get; set; }

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolsPriceLevelLineStroke", GroupName = "NinjaScriptGeneral")]
		public Stroke Stroke { get; set; }

		public object AssemblyClone(Type t)
		{
			object clone = t.Assembly.CreateInstance(t.FullName);
			foreach (PropertyInfo property in t.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
			{
				if (!property.CanWrite)
					continue;
				// The clone gets its own stroke; a null stroke is copied as it is.
				if (property.PropertyType == typeof(Stroke) && Stroke != null)
				{
					Stroke stroke = new Stroke();
					Stroke.CopyTo(stroke);
					property.SetValue(clone, stroke, null);
				}
				else
					property.SetValue(clone, GetType().GetProperty(property.Name).GetValue(this), null);
			}
			return clone;
		}

		public virtual object Clone()
		{
			PriceLevel clone = new PriceLevel();
			CopyTo(clone);
			return clone;
		}

		/// <summary>
		/// Writes into an existing level: a null stroke is copied as null, and any other is copied
		/// into a fresh Stroke so the two levels never share one.
		/// </summary>
		public virtual void CopyTo(PriceLevel other)
		{
			other.Value = Value;
			other.IsVisible = IsVisible;
			other.IsValueVisible = IsValueVisible;
			if (Stroke == null)
				other.Stroke = null;
			else
			{
				other.Stroke = new Stroke();
				Stroke.CopyTo(other.Stroke);
			}
		}
	}
}
