/*
 * Holds one Gann angle as an X:Y ratio together with its visibility, line stroke and a free tag,
 * and lets a property grid show it through GannAngleTypeConverter. Copies come from CopyTo (which
 * Clone uses) or from the reflection-based AssemblyClone. The converter's filtering depends on
 * IsValueVisible, which is never serialized.
 */
#region Using declarations
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Custom;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript;
using System.Collections.Generic;
using NinjaTrader.NinjaScript.DrawingTools;
using System.Data;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	[TypeConverter("NinjaTrader.NinjaScript.DrawingTools.GannAngleTypeConverter")]
	public partial class GannAngle : NotifyPropertyChangedBase, IStrokeProvider, ICloneable
	{  
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolsGannAngleRatioX", GroupName = "NinjaScriptGeneral")]
		public double RatioX 
		{ get; set; }
		
	
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolsGannAngleRatioY", GroupName = "NinjaScriptGeneral")]
		public double RatioY
		{ get; set; }
		
		
		[Browsable(false)]
		public string Name
		{
			// Formats both ratios in the current culture, so RatioX 2 and RatioY 1 read "2 : 1",
			// with culture-specific decimal separators.
			get { return String.Format("{0} : {1}", this.RatioX.ToString(NinjaTrader.Core.Globals.GeneralOptions.CurrentCulture), this.RatioY.ToString(NinjaTrader.Core.Globals.GeneralOptions.CurrentCulture)); }
		}

	
		/// <summary>
		/// Creates t by full name from t's own assembly, then copies each writable property by
		/// reading the same-named property of this object, so t should share GannAngle's property
		/// names.
		/// </summary>
		public object AssemblyClone(Type t)
		{
			Assembly objAssem = t.Assembly;
			object objNew = objAssem.CreateInstance(t.FullName);

			PropertyInfo[] aryProperties = t.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			for (int i = 0; i < aryProperties.Length; ++i)
			{
				PropertyInfo objProperty = aryProperties[i];
				if (!objProperty.CanWrite)
					continue;

				// Stroke gets a fresh instance so the clone does not share a stroke with this
				// angle; a null stroke is copied as it is.
				if (objProperty.PropertyType == typeof(Stroke) && Stroke != null)
				{
					Stroke s = new Stroke();
					Stroke.CopyTo(s);
					objProperty.SetValue(objNew, s, null);
				}
				else
					objProperty.SetValue(objNew, this.GetType().GetProperty(objProperty.Name).GetValue(this), null);
			}

			return objNew;
		}

		public virtual object Clone()
		{
			GannAngle obj = new GannAngle();
			CopyTo(obj);
			return obj;
		}
		/// <summary>
		/// Tag is assigned, not duplicated, so both angles refer to one Tag object, while Stroke is
		/// rebuilt below.
		/// </summary>
		public virtual void CopyTo(GannAngle other)
		{  
			other.IsVisible = IsVisible;
			other.IsValueVisible = IsValueVisible;

			/* copy Stroke object */
			if (Stroke == null)
				other.Stroke = null;
			else
			{
				other.Stroke = new NinjaTrader.Gui.Stroke(); 
				Stroke.CopyTo(other.Stroke);
			}

			other.Tag = Tag;
			other.RatioX = RatioX; 
			other.RatioY = RatioY; 
		}

		public GannAngle()
		{
		}

		/// <summary>
		/// IsValueVisible starts false, so the converter hides RatioX and RatioY for angles built
		/// here.
		/// </summary>
		public GannAngle(double ratioX, double ratioY, Brush strokeBrush)
		{
			RatioX = ratioX;
			RatioY = ratioY;
			IsVisible = true;
			Stroke = new NinjaTrader.Gui.Stroke(strokeBrush, 2f);
			IsValueVisible = false;
		}

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolsPriceLevelIsVisible", GroupName = "NinjaScriptGeneral")]
		public bool IsVisible { get; set; }

		/// <summary>
		/// Excluded from XML, so a deserialized angle keeps the default false and its ratios stay
		/// hidden in the grid.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public bool IsValueVisible { get; set; }
		
		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolsPriceLevelLineStroke", GroupName = "NinjaScriptGeneral")]
		public NinjaTrader.Gui.Stroke Stroke { get; set; }

		[Browsable(false)]
		[XmlIgnore]
		public object Tag
		{ get; set; }
	}
	
	public class GannAngleTypeConverter : TypeConverter 
	{
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object component,  Attribute[] attrs)
		{
			GannAngle obj = component as GannAngle;

			// The base TypeConverter reports no property support, so in practice the list comes
			// from TypeDescriptor.
			PropertyDescriptorCollection propertyDescriptorCollection = base.GetPropertiesSupported(context)
				? base.GetProperties(context, component, attrs)
				: TypeDescriptor.GetProperties(component, attrs);
			// Anything other than a GannAngle gets no property list.
			if (obj == null)
				return null;
			if (propertyDescriptorCollection == null)
				return null;

			PropertyDescriptorCollection x = new PropertyDescriptorCollection(null);
			foreach (PropertyDescriptor p in propertyDescriptorCollection)
			{
				// The ratios are listed only when IsValueVisible is true.
				if ((p.Name == "RatioX" || p.Name == "RatioY") && !obj.IsValueVisible) 
					continue;

				if (!p.IsBrowsable)
					continue;

				x.Add(p);
			}
			return x;
		}
		/// <summary>
		/// Returning true makes the grid call GetProperties above, so a GannAngle can be expanded
		/// to edit its members.
		/// </summary>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
    }
}
