/*
 * Decides whether a control can really be seen, not just whether its Visible property is set. The
 * chain of controls is walked from the root down to the control. At each level, the parent is
 * asked which child lies at several sample points of that level's control. If, at some level, none
 * of the points returns that control, the control counts as hidden.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Konfigurator.ComboControls
{
	public static class ReallyVisibility
	{
		public static bool Visible(Control control)
		{
			if (!control.Visible) return false;
			var compTree = GetComponentTree(control);
			foreach (var component in compTree)
			{
				if (!ChildVisibleRespectParent(component)) return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the chain with the root first and the given control last.
		/// </summary>
		private static List<Control> GetComponentTree(Control child)
		{
			var res = new List<Control> {child};
			for(var current = child.Parent; current != null; current = current.Parent)
			{
				res.Add(current);
			}
			res.Reverse();
			return res;
		}

		private static bool ChildVisibleRespectParent(Control child)
		{
			if(!child.Visible) return false;
			var parent = child.Parent;
			// A root has no parent, so there is nothing that could cover it.
			if (parent == null) return child.Visible;
			var absPos = child.PointToScreen(Point.Empty);
			var pos = parent.PointToClient(absPos);
			var points = GetChildKeyPoints(child, pos);
			foreach (var point in points)
			{
				var comp = parent.GetChildAtPoint(point);
                // On a TabControl the hit test can return the first page even when another tab is
                // selected. In that case the selected page is substituted, so that page counts as
                // the one showing.
                if (parent is TabControl) //tabcontrol considerations, also nested
                {
                    var tabParent = (TabControl) parent;
                    if (tabParent.TabPages.Count > 0 && comp == tabParent.TabPages[0])
                        if (tabParent.SelectedIndex != 0)
                            comp = tabParent.SelectedTab; 
                }
                if (comp == child) return true;
			}
			return false;
		}

		/// <summary>
		/// Seven points: the four corners (using -1 so they stay inside), then the points one
		/// third, one half and two thirds of the way along the diagonal. For a 30x12 child at
		/// (0,0), the diagonal points are (10,4), (15,6) and (20,8).
		/// </summary>
		private static List<Point> GetChildKeyPoints(Control child, Point pos)
		{
			return new List<Point>
			{
				pos,
				new Point(pos.X + child.Width - 1, pos.Y),
				new Point(pos.X, pos.Y + child.Height - 1),
				new Point(pos.X + child.Width - 1, pos.Y + child.Height - 1),
				new Point(pos.X + child.Width/3, pos.Y + child.Height/3),
				new Point(pos.X + child.Width/2, pos.Y + child.Height/2),
				new Point(pos.X + child.Width/3*2, pos.Y + child.Height/3*2)
			};
		}
	}
}
