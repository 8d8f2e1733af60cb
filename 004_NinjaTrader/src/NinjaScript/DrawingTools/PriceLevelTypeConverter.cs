namespace NinjaTrader.NinjaScript.DrawingTools
{
	#region Using declarations
	using System;
	using System.ComponentModel;
	#endregion

	/// <summary>
	/// Provides a custom type converter that modifies which properties are visible in the Properties grid
	/// for <see cref="PriceLevel"/> objects, based on their <c>IsValueVisible</c> flag.
	/// </summary>
	public class PriceLevelTypeConverter : TypeConverter
	{
		/// <summary>
		/// Retrieves the collection of properties for the specified component, possibly hiding the "Value" property.
		/// </summary>
		/// <param name="context">The context used when obtaining the properties from the base converter.</param>
		/// <param name="component">The object to get the properties for, expected to be a <see cref="PriceLevel"/>.</param>
		/// <param name="attrs">The attributes used to filter the properties.</param>
		/// <returns>
		/// A <see cref="PropertyDescriptorCollection"/> containing the properties of the object,
		/// possibly excluding the "Value" property if <c>IsValueVisible</c> is false.
		/// </returns>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object component, Attribute[] attrs)
		{
			// The collection of properties for the given object.
			PropertyDescriptorCollection propertyDescriptors;

			// The cast happens before the lookup, but the null check waits until after it, so the
			// lookup runs even for non-PriceLevel objects.
			var priceLevel = component as PriceLevel;

			// Use the base TypeConverter if it supports getting properties, otherwise ask the TypeDescriptor.
			if (base.GetPropertiesSupported(context))
				propertyDescriptors = base.GetProperties(context, component, attrs);
			else
				propertyDescriptors = TypeDescriptor.GetProperties(component, attrs);

			// Check if the component is a PriceLevel; return null if it is not.
			if (priceLevel == null)
			{
				// A non-PriceLevel gets null rather than its unfiltered properties.
				return null;
			}

			// If there are no properties to show, return null to indicate no changes.
			if (propertyDescriptors == null)
			{
				return null;
			}

			// An empty collection to hold a filtered list of properties.
			var filteredProperties = new PropertyDescriptorCollection(null);

			// Iterate over each property descriptor, excluding "Value" if the PriceLevel says it should be hidden.
			foreach (PropertyDescriptor pd in propertyDescriptors)
			{
				// Value is dropped whenever IsValueVisible is false, even if browsable; every
				// other property is kept only when browsable. The name match is exact and
				// case-sensitive.
				if (pd.Name == "Value" && !priceLevel.IsValueVisible)
					continue;
				else if (pd.IsBrowsable)
					filteredProperties.Add(pd);
			}

			// A new collection is built on every call, so toggling IsValueVisible shows up the
			// next time properties are requested.
			return filteredProperties;
		}

		/// <summary>
		/// Determines whether this type converter supports obtaining a collection of properties.
		/// </summary>
		/// <param name="context">This parameter is not used.</param>
		/// <returns>Always <c>true</c>.</returns>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			// Returning true is what makes callers ask this converter for properties, so the
			// filtering above takes effect.
			return true;
		}
	}
}
