/*
 * Base class for drawing tools that hold a list of price levels, created empty when the tool is
 * constructed and edited through a collection editor. CopyTo first runs the base copy. It then
 * uses reflection to find a PriceLevels list on the target and refills it with clones of this
 * tool's levels. SetAllPriceLevelsRenderTarget gives every level that has a stroke the tool's
 * current RenderTarget, once per call.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using NinjaTrader.Core;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
    public abstract class PriceLevelContainer : DrawingTool
    {

        #region Misc

        public override void CopyTo(NinjaScript ninjaScript)
        {
            base.CopyTo(ninjaScript);

            // Price levels
            var type = ninjaScript.GetType();
            // Reflection is used because the target's type is known only at runtime. A target
            // without a PriceLevels property keeps just the base copy.
            var levelsProp = type.GetProperty("PriceLevels");
            if (levelsProp == null)
                return;

            // The as cast yields null when the value is null or is not an IList, and in that case
            // no levels are copied.
            var list = levelsProp.GetValue(ninjaScript) as System.Collections.IList;
            if (list == null)
                return;

            // Clearing first leaves the target with only this tool's levels rather than its old
            // ones plus these.
            list.Clear();
            // Any exception other than ArgumentException drops that one level silently, and the
            // loop continues with the next level.
            foreach (var level in PriceLevels)
                try
                {
                    // The clone takes the PriceLevel type that the assembly registry resolves by
                    // full name. A null result adds nothing.
                    object lvl = level.AssemblyClone(NinjaTrader.Core.Globals.AssemblyRegistry.GetType(typeof(PriceLevel).FullName));
                    if (lvl != null)
                        list.Add(lvl);
                }
                catch (ArgumentException)
                {
                    // When the registry clone throws ArgumentException, a plain Clone is used
                    // instead, and a null result is skipped.
                    object levelClone = level.Clone();
                    if (levelClone == null)
                        continue;
                    // Any stroke is replaced by a new copy, so the clone holds its own Stroke
                    // instance; a level without a stroke keeps none.
                    var strokeProvider = levelClone as IStrokeProvider;
                    if (strokeProvider != null && strokeProvider.Stroke != null)
                    {
                        Stroke oldStroke = strokeProvider.Stroke;
                        strokeProvider.Stroke = new Stroke();
                        oldStroke.CopyTo(strokeProvider.Stroke);
                    }
                    list.Add(levelClone);
                }
                catch { }
        }

        #endregion

        [SkipOnCopyTo(true)]
        [Display(ResourceType = typeof(NinjaTrader.Custom.Resource), Name = "NinjaScriptDrawingToolsPriceLevels", Prompt = "NinjaScriptDrawingToolsPriceLevelsPrompt", GroupName = "NinjaScriptLines", Order = 99)]
        [PropertyEditor("NinjaTrader.Gui.Tools.CollectionEditor")]
        public List<PriceLevel> PriceLevels { get; set; }
        protected PriceLevelContainer()
        {
            // Starting with an empty list lets CopyTo enumerate PriceLevels right after
            // construction.
            PriceLevels = new List<PriceLevel>();
        }
        public void SetAllPriceLevelsRenderTarget()
        {
            // A null list makes this a no-op. Because the assignment happens once per call, a
            // later RenderTarget change reaches the strokes only when this method runs again.
            if (PriceLevels != null)
                foreach (PriceLevel level in PriceLevels.Where(e => e.Stroke != null))
                    level.Stroke.RenderTarget = RenderTarget;
        }

    }
}
