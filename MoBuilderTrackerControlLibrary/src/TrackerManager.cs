using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MoBuilderTrackerControlLibrary
{
	/// <summary>
	/// The selection on one label: every selected control sits in its own Tracker on the label.
	/// The first tracker is the reference for the Align methods.
	/// </summary>
	public class TrackerManager
	{
		private Control label;
		private List<Tracker> trackers = new List<Tracker>();

		public TrackerManager(Control label)
		{
			this.label = label;
		}

		public List<Tracker> Trackers
		{
			get
			{
				return trackers;
			}
		}

		// Wraps the control in a new tracker on the label; a control already in a tracker stays as it is.
		public void Add(Control control)
		{
			if (control == null || control.Parent is Tracker)
				return;
			Tracker tracker = new Tracker();
			tracker.Add(control);
			label.Controls.Add(tracker);
			trackers.Add(tracker);
		}

		// Returns every control to the label, at its tracked place and size, and removes the trackers.
		public void RemoveAll()
		{
			foreach (Tracker tracker in trackers)
			{
				tracker.ReturnContols();
				label.Controls.Remove(tracker);
				tracker.Dispose();
			}
			trackers.Clear();
		}

		// Removes the selected controls and their trackers from the label for good.
		public void DeleteAll()
		{
			foreach (Tracker tracker in trackers)
			{
				Control control = tracker.SelectedControl;
				// Back at its place on the label first, where a copy of it pastes.
				tracker.ReturnContols();
				label.Controls.Remove(tracker);
				if (control != null)
					control.Dispose();
				tracker.Dispose();
			}
			trackers.Clear();
		}

		public void AlignLeft()
		{
			foreach (Tracker t in trackers)
				t.Left = trackers[0].Left;
		}

		public void AlignRight()
		{
			foreach (Tracker t in trackers)
				t.Left = trackers[0].Right - t.Width;
		}

		public void AlignTop()
		{
			foreach (Tracker t in trackers)
				t.Top = trackers[0].Top;
		}

		public void AlignBottom()
		{
			foreach (Tracker t in trackers)
				t.Top = trackers[0].Bottom - t.Height;
		}

		// Centres each tracker horizontally on the first one.
		public void AlignHMiddle()
		{
			foreach (Tracker t in trackers)
				t.Left = trackers[0].Left + (trackers[0].Width - t.Width) / 2;
		}

		// Centres each tracker vertically on the first one.
		public void AlignVMiddle()
		{
			foreach (Tracker t in trackers)
				t.Top = trackers[0].Top + (trackers[0].Height - t.Height) / 2;
		}
	}
}
