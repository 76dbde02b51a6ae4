using System;
using System.Drawing;

namespace MoBuilderTrackerControlLibrary.EventArguments
{
	// Event arguments that are passed for the TrackerMoving event
	public class TrackerMovingEventArgs : EventArgs
	{
		private object sender;			// sender
		/// <summary>
		/// Point is a struct, so the value is copied here and later changes to the caller's point
		/// do not reach it.
		/// </summary>
		private Point  ptMoved;			// point that the tracker moved

		/// <summary>
		/// The point is kept exactly as passed, with no bounds check or coordinate conversion.
		/// </summary>
		public TrackerMovingEventArgs( object sender, Point point )
		{
			this.sender	  = sender;
			this.ptMoved = point;
		}

		// The sender of the event
		public object Sender
		{
			get 
			{ 
				return this.sender;
			}
		}

		// The point that the tracker moved
		public Point MovedPoint
		{
			get 
			{ 
				return this.ptMoved;
			}
		}
	}
}
