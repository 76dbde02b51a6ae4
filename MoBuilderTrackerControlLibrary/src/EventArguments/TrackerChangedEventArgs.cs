using System;

namespace MoBuilderTrackerControlLibrary.EventArguments
{
	// Event arguments that are passed for the TrackerContorlChanged event
	public class TrackerChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Stored as given and never checked, so Sender may be null; it can differ from the sender
		/// argument of the handler.
		/// </summary>
		private object sender;

		// constructor
		public TrackerChangedEventArgs( object sender )
		{
			this.sender = sender;
		}

		// The sender of the event
		public object Sender
		{
			get
			{
				return this.sender;
			}
		}
	}
}
