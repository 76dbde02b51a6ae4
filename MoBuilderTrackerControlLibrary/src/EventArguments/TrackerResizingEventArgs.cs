using System;
using System.Drawing;

namespace MoBuilderTrackerControlLibrary.EventArguments
{
	// Event arguments that are passed for the TrackerResizing event
	public class TrackerResizingEventArgs : EventArgs
	{
		private object 	sender;	// sender
		/// <summary>
		/// Rectangle is a struct, so the bounds are copied once; width and height are not checked
		/// and may be zero or negative.
		/// </summary>
		private Rectangle  rtResize; // size

		public TrackerResizingEventArgs( object sender, Rectangle rect )
		{
			this.sender	 = sender;
			this.rtResize = rect;
		}

		// The sender of the event
		public object Sender
		{
			get 
			{ 
				return this.sender;
			}
		}

		// The rectangle that the tracker resized to
		public Rectangle Resize
		{
			get 
			{ 
				return this.rtResize;
			}
		}
	}
}
