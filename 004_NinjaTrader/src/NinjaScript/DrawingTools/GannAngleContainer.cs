/*
 * Base class for drawing tools that hold a list of Gann angles. CopyTo copies that list into
 * another script by reflection, since the property is tagged SkipOnCopyTo. Each angle is cloned
 * first against the registry's GannAngle type. If that throws ArgumentException, it falls back to
 * Clone with a fresh stroke.
 */
#region Using declarations
using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Reflection;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Tools;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	public abstract class GannAngleContainer : DrawingTool
	{
		protected GannAngleContainer()
		{
			// Starts with an empty list, so CopyTo can enumerate it on a new instance.
			GannAngles = new List<GannAngle>();
		}

		public override void CopyTo(NinjaScript ninjaScript)
		{
			base.CopyTo(ninjaScript);
			// Looks up the property by name on the target's runtime type. A target without it
			// keeps only the base copy.
			PropertyInfo gannAngles = ninjaScript.GetType().GetProperty("GannAngles");
			if (gannAngles == null)
				return;

			// Only a value implementing IList is filled, and it is cleared first so that no old
			// entries remain.
			IList objectArray = gannAngles.GetValue(ninjaScript) as IList;
			if (objectArray == null)
				return;
			objectArray.Clear();

			foreach (GannAngle angle in GannAngles)
			{
				// Any exception other than ArgumentException is swallowed, and that angle is left
				// out of the copy.
				try
				{
					// A null clone result skips that angle.
					object temp = angle.AssemblyClone(NinjaTrader.Core.Globals.AssemblyRegistry.GetType(typeof(GannAngle).FullName));
					if (temp == null)
						continue;
					objectArray.Add(temp);
				}
				catch (ArgumentException)
				{
					// Fallback clone; the stroke is replaced with a fresh one and copied into, so
					// the copy never shares a Stroke instance with the source angle. An angle
					// without a stroke keeps none.
					object val = angle.Clone();
					if (val == null)
						continue;
					IStrokeProvider strokeProvider = val as IStrokeProvider;
					if (strokeProvider != null && strokeProvider.Stroke != null)
					{
						var stroke = strokeProvider.Stroke;
						strokeProvider.Stroke = new NinjaTrader.Gui.Stroke();
						stroke.CopyTo(strokeProvider.Stroke);
					}
					objectArray.Add(val);
				}
				catch
				{
				}
			}
		}

		[Display(ResourceType = typeof(Custom.Resource), Name = "NinjaScriptDrawingToolsGannAngles", Prompt = "NinjaScriptDrawingToolsGannAnglesPrompt", GroupName = "NinjaScriptGeneral", Order = 99), PropertyEditor("NinjaTrader.Gui.Tools.CollectionEditor")]
		[SkipOnCopyTo(true)]
		public List<GannAngle> GannAngles
		{ get; set; }
	}
}
