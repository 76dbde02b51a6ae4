using System;

using System.Windows.Forms;

namespace MoBuilderTrackerControlLibrary
{
	// Delegate for event process for when Tracker Control is changed
	public delegate void delegateTrackerChanged();
}
