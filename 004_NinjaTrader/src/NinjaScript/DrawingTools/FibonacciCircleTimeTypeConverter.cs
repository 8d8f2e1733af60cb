/*
 * Filters the property list that a property grid shows for the Fibonacci circle-time drawing tool.
 * It takes whatever the base converter or the type descriptor returns and drops three named
 * entries.
 */
#region Using declarations
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Tools;
using NinjaTrader.Data;
using NinjaTrader.Cbi;
using NinjaTrader.NinjaScript.DrawingTools;
using System.Reflection;
using NinjaTrader.Core;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	#region FibonacciCircleTimeTypeConverter
	public class FibonacciCircleTimeTypeConverter : Gui.DrawingTools.DrawingToolPropertiesConverter
	{
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			// Always reports support, so the grid asks GetProperties below for the list.
			return true;
		}
		
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			// Uses the base converter's list when the base reports support, and otherwise the
			// plain type descriptor list.
			PropertyDescriptorCollection propertyDescriptorCollection 	= base.GetPropertiesSupported(context) ? base.GetProperties(context, value, attributes) : TypeDescriptor.GetProperties(value, attributes);
			PropertyDescriptorCollection visibleProperties = new PropertyDescriptorCollection(null);
			// A null source list yields an empty collection rather than null.
			if (propertyDescriptorCollection == null)
				return visibleProperties;
			// A descriptor is kept unless its name exactly matches the resource string or one of
			// the two literal names.
			foreach (PropertyDescriptor propertyDescriptor in propertyDescriptorCollection)
				if (propertyDescriptor.Name != Custom.Resource.NinjaScriptDrawingToolCircleTimeSequence
					&& propertyDescriptor.Name != "HiddenPropertyName1"
					&& propertyDescriptor.Name != "HiddenPropertyName2")
					visibleProperties.Add(propertyDescriptor);
			return visibleProperties;
		}
	}
	#endregion
}
