#region Using declarations
using NinjaTrader.Gui.Chart;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>The drawing methods a script calls to put a drawing on its chart, found again by tag.</summary>
	public static partial class Draw
	{
		/// <summary>
		/// Shows a text fixed at a corner of the owner's panel, adding the drawing with this tag or
		/// updating it. An owner on no chart has nothing to draw on: then nothing is made, and
		/// nothing that needs WPF is reached.
		/// </summary>
		public static TextFixed TextFixed(NinjaScriptBase owner, string tag, string text, TextPosition textPosition)
		{
			if (owner.ChartControl == null)
				return null;
			return DrawTextFixed(owner, tag, text, textPosition);
		}

		private static TextFixed DrawTextFixed(NinjaScriptBase owner, string tag, string text, TextPosition textPosition)
		{
			DrawingTool existing;
			owner.DrawObjects.TryGetValue(tag, out existing);
			TextFixed textFixed = existing as TextFixed;
			if (textFixed == null)
			{
				textFixed = new TextFixed();
				textFixed.SetState(State.SetDefaults);
				textFixed.Tag				= tag;
				textFixed.AttachedTo		= new AttachedToInfo { Instrument = owner.Instrument, ChartObject = owner };
				textFixed.Anchor.IsEditing	= false;
				textFixed.DrawingState		= DrawingState.Normal;
				textFixed.UseChartTextBrush	= true;
				textFixed.SetState(State.Configure);
				owner.DrawObjects[tag] = textFixed;
			}
			textFixed.DisplayText	= text;
			textFixed.TextPosition	= textPosition;
			owner.ChartControl.InvalidateVisual();
			return textFixed;
		}
	}
}
