/*
 * Defines the down and up triangle markers on TriangleBase, which differ only in icon, name, fill
 * colour and IsUpTriangle.
 */
#region Using declarations
using System.Windows.Media;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	public class TriangleDown : TriangleBase
	{
		public override object Icon { get { return Gui.Tools.Icons.DrawTriangleDown; } }

		/// <summary>
		/// Handles two states: SetDefaults builds the single anchor and sets the name and colours,
		/// and Terminated calls Dispose.
		/// </summary>
		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				// The anchor starts in editing mode, so the marker is drawn once a click places it.
				Anchor = new ChartAnchor
				{
					DisplayName	= Custom.Resource.NinjaScriptDrawingToolAnchor,
					IsEditing	= true
				};
				Name			= Custom.Resource.NinjaScriptDrawingToolsChartTriangleDownMarkerName;
				AreaBrush		= Brushes.Crimson;
				OutlineBrush	= Brushes.DarkGray;
				IsUpTriangle	= false;
			}
			else if (State == State.Terminated)
				Dispose();
		}
	}

	/// <summary>
	/// Same as TriangleDown except for its icon and name, a green fill, and IsUpTriangle set to
	/// true.
	/// </summary>
	public class TriangleUp : TriangleBase
	{
		public override object Icon { get { return Gui.Tools.Icons.DrawTriangleUp; } }

		protected override void OnStateChange()
		{
			if (State == State.SetDefaults)
			{
				Anchor = new ChartAnchor
				{
					DisplayName	= Custom.Resource.NinjaScriptDrawingToolAnchor,
					IsEditing	= true
				};
				Name			= Custom.Resource.NinjaScriptDrawingToolsChartTriangleUpMarkerName;
				AreaBrush		= Brushes.SeaGreen;
				OutlineBrush	= Brushes.DarkGray;
				IsUpTriangle	= true;
			}
			else if (State == State.Terminated)
				Dispose();
		}
	}
}
