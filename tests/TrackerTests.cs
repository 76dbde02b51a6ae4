/*
 * Tests the Tracker selection frame. A button sits in a panel and is wrapped in a tracker, and
 * mouse events are fed in by reflection while the real cursor is moved. One test moves the item by
 * pressing on the item and on the frame, then resizes it by two handles. For the top-left handle,
 * Shift is held on the display through xdotool. Finally the control is handed back to its parent,
 * so a display and xdotool are needed.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MoBuilderTrackerControlLibrary;
using Xunit;

namespace Tests
{
    public class TrackerTests
    {
        // Drives the tracker's own mouse handling (events of the tracker or of the control it hosts);
        // the handlers read the cursor's screen position.
        static void Drag(Control target, Point from, Point to)
        {
            // Control's protected On* methods are invoked directly, so no window messages or real
            // clicks are needed.
            MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo up = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
            Cursor.Position = target.PointToScreen(from);
            down.Invoke(target, new object[] { new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0) });
            Point screenTo = target.PointToScreen(to);
            Cursor.Position = screenTo;
            move.Invoke(target, new object[] { new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0) });
            up.Invoke(target, new object[] { new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0) });
        }

        static void Xdotool(string args)
        {
            // Waits for xdotool to exit before the test goes on.
            using (System.Diagnostics.Process xdotool = System.Diagnostics.Process.Start("xdotool", args))
                xdotool.WaitForExit();
        }

        [Fact]
        public void DraggingFrameMovesAndHandleResizesThenControlReturns()
        {
            using (Form form = new Form { ClientSize = new Size(400, 300), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) })
            {
                Panel parent = new Panel { Dock = DockStyle.Fill };
                form.Controls.Add(parent);
                Button item = new Button { Location = new Point(100, 50), Size = new Size(80, 30) };
                parent.Controls.Add(item);
                Tracker tracker = new Tracker();
                tracker.Add(item);
                parent.Controls.Add(tracker);
                int changed = 0;
                tracker.TrackerChanged += e => changed++;
                form.Show();
                Application.DoEvents();

                // The frame sits 5 px outside the item on each side: (100,50) - (5,5) = (95,45).
                Assert.Equal(new Point(95, 45), tracker.Location);
                Assert.Same(item, tracker.SelectedControl);

                Drag(item, new Point(35, 15), new Point(55, 25));      // press on the item: move by (20, 10)
                Application.DoEvents();
                // A move of (20,10) takes the frame from (95,45) to (115,55), and the item keeps
                // its size.
                Assert.Equal(new Point(115, 55), tracker.Location);
                Assert.Equal(new Size(80, 30), item.Size);
                Drag(tracker, new Point(20, 2), new Point(0, 2));      // press on the frame between handles: move by (-20, 0)
                Application.DoEvents();
                Assert.Equal(new Point(95, 55), tracker.Location);
                Drag(item, new Point(2, 2), new Point(22, 12));        // press on the item by its top-left corner: move by (20, 10)
                Application.DoEvents();
                Assert.Equal(new Point(115, 65), tracker.Location);
                Assert.Equal(new Size(80, 30), item.Size);

                Drag(tracker, new Point(87, 37), new Point(107, 47));  // bottom-right handle: grow by (20, 10)
                Application.DoEvents();
                // A drag of (20,10) on the bottom-right handle turns 80 by 30 into 100 by 40.
                Assert.Equal(new Size(100, 40), item.Size);

                // top-left handle with Shift held on the display: width 100 -> 150 keeps the ratio, height 40 -> 60 over the same bottom edge
                Cursor.Position = tracker.PointToScreen(new Point(2, 2));
                Xdotool("keydown shift");
                try
                {
                    // Polls up to 50 times, 10 ms apart, about half a second, until
                    // Control.ModifierKeys reports Shift alone.
                    for (int i = 0; i < 50 && Control.ModifierKeys != Keys.Shift; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    Drag(tracker, new Point(2, 2), new Point(-48, 2));
                }
                finally
                {
                    Xdotool("keyup shift");
                }
                Application.DoEvents();
                Assert.Equal(new Size(150, 60), item.Size);
                // Five changes: three moves and two resizes, each raising TrackerChanged once.
                Assert.Equal(5, changed);

                tracker.ReturnContols();
                Assert.Same(parent, item.Parent);
                // After the third move the item was at (120,70). Growing 50 px to the left gives x
                // = 70, and the bottom edge at 70 + 40 = 110, less the new height of 60, gives y =
                // 50.
                Assert.Equal(new Point(70, 50), item.Location);
            }
        }
    }
}
