/*
 * Wraps one hosted control in a border of grab handles so the user can move or resize it with the
 * mouse inside its parent. Add re-parents the control into this control, offset by the border, and
 * routes its mouse events to the same handlers the border uses; ReturnContols puts it back into
 * the parent. A press records the handle under the cursor and the starting bounds. Each move while
 * pressed computes a new frame in screen coordinates, draws it as a reversible dashed outline and
 * may raise TrackerMoving or TrackerResizing. The release applies the frame to this control's
 * location and size and may raise TrackerChanged, while the SizeChanged and hosted Resize handlers
 * keep the hosted control one border width inside this control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MoBuilderTrackerControlLibrary.EventArguments;

namespace MoBuilderTrackerControlLibrary
{
    public class Tracker : UserControl
    {
        #region Delegates
        public delegate void TrackerMovingDelegate(TrackerMovingEventArgs e);
        /// <summary>
        /// Raised while the middle area is dragged, each time the computed frame differs from the
        /// one drawn last; nothing is raised while no handler is attached.
        /// </summary>
        public event TrackerMovingDelegate TrackerMoving;

        public delegate void TrackerResizingDelegate(TrackerResizingEventArgs e);
        /// <summary>
        /// Raised while a handle is dragged, under the same change test, with the frame offset and
        /// the change in the hosted control's size.
        /// </summary>
        public event TrackerResizingDelegate TrackerResizing;

        public delegate void TrackerChangedDelegate(TrackerChangedEventArgs e);
        /// <summary>
        /// Raised on release only when a drag drew a frame, after this control has already been
        /// moved and resized to it.
        /// </summary>
        public event TrackerChangedDelegate TrackerChanged;
        #endregion
        #region フィールド
        /// <summary>
        /// Press position from the MouseDown args, relative to the control that raised it; for a
        /// middle press on the border it is shifted by the grab size so that it is relative to the
        /// hosted control as well. The move cases subtract it so the edge under the cursor stays
        /// where it was grabbed.
        /// </summary>
        private Size szMouseDown;
        /// <summary>
        /// True between MouseDown and MouseUp; it makes the move handler drag instead of only
        /// setting the cursor.
        /// </summary>
        private bool bIsMouseDown;
        private Rectangle rtOrigin;
        /// <summary>
        /// The hosted control; null until Add, and the hit test, grab rectangles and size handlers
        /// all read it through SelectedControl.
        /// </summary>
        private Control ctrlIncluded;
        /// <summary>
        /// Hosted control's bounds in parent client coordinates at the press, used as the base for
        /// the Shift aspect-ratio math.
        /// </summary>
        private Rectangle rtOriginal;
        /// <summary>
        /// Frame being dragged, in screen coordinates; empty between drags.
        /// </summary>
        private Rectangle rtCurrentTracker;
        /// <summary>
        /// Last frame drawn with DrawReversibleFrame, kept so the next draw can erase it; empty
        /// means nothing is on screen.
        /// </summary>
        private Rectangle rtPreTracker;
        /// <summary>
        /// Handle chosen at the press; it decides which edges move for the whole drag.
        /// </summary>
        private TrackerHit tpTrackerHandle;
        private IContainer components = null;
        #endregion
        #region プロパティ
        /// <summary>
        /// Serves both as the border thickness around the hosted control and as the size of each
        /// grab handle.
        /// </summary>
        private  Size m_szGrab = new Size(5, 5);
        /// <summary>
        /// トラッカの大きさ取得
        /// </summary>
        public Size Grab
        {
            // Nothing in this class assigns the field after initialisation, so the border stays 5
            // by 5 pixels.
            get { return m_szGrab; }
        }
        #endregion
        #region Enums
        /// <summary>
        /// トラッカのドラッグ位置
        /// </summary>
        public enum TrackerHit
        {
            /// <summary>
            /// Returned when there is no hosted control or the point has a negative coordinate.
            /// </summary>
            hitNothing = -1,
            hitTopLeft = 0,
            hitTopRight = 1,
            hitBottomRight = 2,
            hitBottomLeft = 3,
            hitTop = 4,
            hitRight = 5,
            hitBottom = 6,
            hitLeft = 7,
            /// <summary>
            /// Covers the hosted control and any non-negative point not on a handle, so a press
            /// there moves instead of resizing.
            /// </summary>
            hitMiddle = 8
        }
        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Tracker()
        {
            // Only wires the handlers; no control is hosted until Add is called.
            InitializeComponent();
        }

        public Control SelectedControl
        {
            get
            {
                // Still returns the last control given to Add after ReturnContols has moved it
                // back to the parent.
                return ctrlIncluded;
            }
        }

        /// <summary>
        /// コントロールの追加
        /// </summary>
        /// <param name="control"></param>
        public void Add(Control control)
        {
            // A control already hosted is ignored; a different one replaces SelectedControl and is
            // added after the earlier child, which makes it the one ReturnContols takes back.
            if (!Controls.Contains(control))
            {
                ctrlIncluded = control;
                SuspendLayout();
                // Kept hidden while its location and parent change, and shown again once it is a
                // child of this control.
                control.Visible = false;
                // The tracker starts one border up and left of the control and is two borders
                // larger: a control at (100, 50) sized 80x30 gives a tracker at (95, 45) sized
                // 90x40. Setting Size can raise SizeChanged, whose handler reads SelectedControl,
                // so ctrlIncluded has to be assigned first.
                Location = new Point(
                    control.Location.X - m_szGrab.Width,
                     control.Location.Y - m_szGrab.Width);
                Size = new Size(
                    control.Size.Width + m_szGrab.Width * 2,
                    control.Size.Height + m_szGrab.Width * 2);
                // Must follow the new Location: subtracting it places the control at (5, 5) inside
                // the tracker, wherever it stood in its parent.
                control.Location = new Point(
                    control.Location.X - Location.X,
                    control.Location.Y - Location.Y);
                // Mouse events on the hosted control go to the same handlers as the border, so a
                // drag can start anywhere on it; MouseDown tells the two apart through sender, and
                // MouseMove uses the screen cursor position.
                control.MouseDown += new MouseEventHandler(Tracker_MouseDown);
                control.MouseHover += new EventHandler(Tracker_MouseHover);
                control.MouseLeave += new EventHandler(Tracker_MouseLeave);
                control.MouseMove += new MouseEventHandler(Tracker_MouseMove);
                control.MouseUp += new MouseEventHandler(Tracker_MouseUp);
                // Keeps the tracker two border widths larger when the hosted control is resized by
                // other code.
                control.Resize += new EventHandler(control_Resize);
                // Adding it to this control's collection also takes it out of its previous
                // parent's collection.
                Controls.Add(control);
                control.Visible = true;
                ResumeLayout(true);
            }
        }

        /// <summary>
        /// Reads SelectedControl rather than sender; the SizeChanged handler subtracts the same
        /// border, so the two sizes agree after one round trip.
        /// </summary>
        void control_Resize(object sender, EventArgs e)
        {
            Size = new Size(
                    SelectedControl.Width + m_szGrab.Width * 2,
                    SelectedControl.Height + m_szGrab.Height * 2);
            // Repaints so the frame and handles follow the new size.
            Refresh();
        }

        /// <summary>
        /// 親の元いた場所に返す
        /// </summary>
        public void ReturnContols()
        {
            // Does nothing while this control has no parent.
            if (Parent != null)
            {
                // Only the last child is returned, which is the control most recently added by
                // Add.
                int index = Controls.Count - 1;
                Control ctrl = index >= 0 ? Controls[index] : null;
                if (ctrl != null)
                {
                    ctrl.Visible = false;
                    // Adds this control's Location back, undoing Add: a child at (5, 5) in a
                    // tracker at (95, 45) returns to (100, 50).
                    ctrl.Location = new Point(
                        ctrl.Location.X + Location.X,
                        ctrl.Location.Y + Location.Y);
                    // Removing a freshly created delegate works because delegates compare equal by
                    // target and method.
                    ctrl.MouseDown -= new MouseEventHandler(Tracker_MouseDown);
                    ctrl.MouseHover -= new EventHandler(Tracker_MouseHover);
                    ctrl.MouseLeave -= new EventHandler(Tracker_MouseLeave);
                    ctrl.MouseMove -= new MouseEventHandler(Tracker_MouseMove);
                    ctrl.MouseUp -= new MouseEventHandler(Tracker_MouseUp);
                    ctrl.Resize -= new EventHandler(control_Resize);
                    // Moving it into the parent's collection also removes it from this control's.
                    Parent.Controls.Add(ctrl);
                    ctrl.Visible = true;
                }
            }
        }

        /// <summary>
        /// トラッカのPaintイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tracker_Paint(object sender, PaintEventArgs e)
        {
            if (Parent != null)
            {
                // Each paint sets TabIndex to the parent's current child count.
                TabIndex = Parent.Controls.Count; //最後
            }
            else
            {
                TabIndex = 100000;
            }
            // ClientRectangle includes the border, so the frame and handles are drawn around the
            // hosted control rather than over it.
            PrintTracker(ClientRectangle, e.Graphics);
        }

        /// <summary>
        /// トラッカの描画
        /// </summary>
        /// <param name="rectangle">描画する領域</param>
        private void PrintTracker(Rectangle rectangle, Graphics g)
        {
            // On the paint event's Graphics: drawn through CreateGraphics, the double-buffered paint covered it.
            {
                // Shrinking by the grab size on each side gives the hosted control's area: 90x40
                // at (0, 0) becomes 80x30 at (5, 5).
                Rectangle rect = Rectangle.Inflate(rectangle, (-1 * m_szGrab.Width), (-1 * m_szGrab.Height));
                // Fills the band between the outer rectangle and the inner one.
                ControlPaint.DrawSelectionFrame(g, true, rectangle, rect, Color.White);
                // Each handle sits in the border outside the inner rectangle; the getters take
                // that rectangle's location but use the hosted control's size for the extents.
                ControlPaint.DrawGrabHandle(g, GetTopLeftGrabRect(rect), true, true);
                ControlPaint.DrawGrabHandle(g, GetTopGrabRect(rect), true, true);
                ControlPaint.DrawGrabHandle(g, GetTopRightGrabRect(rect), true, true);
                ControlPaint.DrawGrabHandle(g, GetLeftGrabRect(rect), true, true);
                ControlPaint.DrawGrabHandle(g, GetRightGrabRect(rect), true, true);
                ControlPaint.DrawGrabHandle(g, GetBottomLeftGrabRect(rect), true, true);
                ControlPaint.DrawGrabHandle(g, GetBottomGrabRect(rect), true, true);
                ControlPaint.DrawGrabHandle(g, GetBottomRightGrabRect(rect), true, true);
            }
        }

        /// <summary>
        /// トラッカを非表示にする
        /// </summary>
        private void HideTracker()
        {
            // Paints the whole client area with the parent's background colour; it needs a
            // non-null Parent and a window handle.
            using (Graphics g = Graphics.FromHwnd(Handle))
            {
                g.FillRectangle(new SolidBrush(Parent.BackColor), ClientRectangle);
            }
        }

        /// <summary>
        /// マウスのグラブラーの位置
        /// </summary>
        /// <param name="ptClient">マウスイベントの渡されたLocation</param>
        /// <returns>先の位置を返す</returns>
        public TrackerHit HitTest(Point ptClient)
        {
            // Without a hosted control every point is a miss.
            if (SelectedControl == null) return TrackerHit.hitNothing;
             // Bounds are in tracker client coordinates, so ptClient must be too. The handle
             // rectangles lie in the border outside these bounds.
             Rectangle rect = SelectedControl.Bounds;
            // Handles are tested before the interior and the first match wins; with a hosted
            // control of width 0 the top handle starts where the top-left one does, and top-left
            // is returned.
            if (GetTopLeftGrabRect(rect).Contains(ptClient))
            {
                return TrackerHit.hitTopLeft;
            }

            if (GetTopGrabRect(rect).Contains(ptClient))
            {
                return TrackerHit.hitTop;
            }
            if (GetTopRightGrabRect(rect).Contains(ptClient))
            {
                return TrackerHit.hitTopRight;
            }
            if (GetLeftGrabRect(rect).Contains(ptClient))
            {
                return TrackerHit.hitLeft;
            }
            if (GetRightGrabRect(rect).Contains(ptClient))
            {
                return TrackerHit.hitRight;
            }
            if (GetBottomLeftGrabRect(rect).Contains(ptClient))
            {

                return TrackerHit.hitBottomLeft;
            }
            if (GetBottomGrabRect(rect).Contains(ptClient))
            {
                return TrackerHit.hitBottom;
            }
            if (GetBottomRightGrabRect(rect).Contains(ptClient)) // 最後に来るのはElseifでつなぐ必要がない
            {
                return TrackerHit.hitBottomRight;
            }
            // A point inside the hosted control means a move.
            if (rect.Contains(ptClient))
            {
                return TrackerHit.hitMiddle;
            }
            // Any remaining point with non-negative coordinates also means a move: with an 80x30
            // control at (5, 5), (2, 10) misses every handle and the control but still returns
            // hitMiddle, while (-1, 10) returns hitNothing.
            if (ptClient.X >= 0 && ptClient.Y >= 0) // 上記条件に当てはまらない場合、移動型
            {
                return TrackerHit.hitMiddle;
            }
            return TrackerHit.hitNothing;
        }
        #region Mouse Events
        /// <summary>
        /// Mouse Hover Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tracker_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mouse Leave Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tracker_MouseLeave(object sender, EventArgs e)
        {
            // Puts back the default cursor after the hit test set a sizing or move cursor.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Mouse Move Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tracker_MouseMove(object sender, MouseEventArgs e)
        {

            // Captured first; this control's Location stays put until release, so the event
            // offsets are all measured from it.
            Point ptOriginLocation = Location;
            Size szOriginSize = Size;
            // The screen cursor position is used instead of e, because e is relative to whichever
            // of this control or the hosted control raised the event.
            Point ptCurPos = Cursor.Position;
            Point ptForm = Parent.PointToClient(ptCurPos);
            // The hosted control's bounds in parent client coordinates, found through screen
            // coordinates; nothing in this handler changes them, since the frame is applied only
            // on release.
            Rectangle rtSelectedControl = Parent.RectangleToClient(SelectedControl.RectangleToScreen(new Rectangle(new Point(0, 0), SelectedControl.Bounds.Size)));
            if (bIsMouseDown)
            {
                // The parent's client area, whose X and Y are 0, bounds the dragged edges.
                Rectangle rectangle = Parent.ClientRectangle;
                // Adds the border back; each case below cancels it against the press offset, so an
                // unmoved cursor reproduces the hosted control's current edge.
                ptForm.X += m_szGrab.Width;
                ptForm.Y += m_szGrab.Height;

                Size szReSized = new Size();
                bool bKeepAspectRatio=false;

                // Only Shift by itself keeps the ratio; with Ctrl or Alt also held the comparison
                // fails.
                if (Control.ModifierKeys == Keys.Shift)
                {
                    bKeepAspectRatio = true;
                }
                // 新しいトラッカー位置の算出
                switch (tpTrackerHandle)
                {
                    case TrackerHit.hitTopLeft:
                        // Press at (2, 2) on the top-left handle of a tracker at (95, 45): the
                        // cursor at parent (97, 47) gives (102, 52), and minus (2, 2) that is
                        // (100, 50), the hosted control's corner; moving the cursor 10 left gives
                        // (90, 50).
                        ptForm = new Point(ptForm.X - szMouseDown.Width, ptForm.Y - szMouseDown.Height);
                        if (bKeepAspectRatio)
                        {
                            //縦横比を一定に
                            int nNewSize = (rtOriginal.Height * (rtOriginal.Right - ptForm.X)) / rtOriginal.Width;
                            // Height follows the new width and the bottom edge stays fixed:
                            // original (100, 50) 80x30 and X 90 give width 90, height 30 * 90 / 80
                            // = 33 by integer division, and Y 80 - 33 = 47. The clamps below run
                            // afterwards and may alter either coordinate; a zero original width
                            // would divide by zero.
                            ptForm = new Point(ptForm.X, rtOriginal.Bottom - nNewSize);
                        }
                        // X is kept no further left than the parent's edge, and a point past the
                        // control's right edge is set one pixel left of it; Y is guarded the same
                        // way.
                        if (ptForm.X < rectangle.X)
                        {
                            ptForm.X = rectangle.X;
                        }
                        else if (ptForm.X > rtSelectedControl.X + rtSelectedControl.Width)
                        {
                            ptForm.X = (rtSelectedControl.X + rtSelectedControl.Width) - 1;
                        }
                        if (ptForm.Y < rectangle.Y)
                        {
                            ptForm.Y = rectangle.Y;
                        }
                        else if (ptForm.Y > rtSelectedControl.Y + rtSelectedControl.Height)
                        {
                            ptForm.Y = (rtSelectedControl.Y + rtSelectedControl.Height) - 1;
                        }
                        // The size grows by how far the corner moved up and left: (90, 47) gives
                        // (80 + 10, 30 + 3) = 90x33.
                        szReSized = new Size(rtSelectedControl.Width + (rtSelectedControl.X - ptForm.X), rtSelectedControl.Height + (rtSelectedControl.Y - ptForm.Y));
                        // Screen coordinates, because DrawReversibleFrame draws on the screen
                        // rather than inside a control.
                        rtCurrentTracker = Parent.RectangleToScreen(new Rectangle(ptForm, szReSized));
                        break;

                    case TrackerHit.hitTop:
                        // Only the top edge moves and X stays at the control's left; a press at
                        // (42, 2) with the cursor at parent Y 47 gives 52 - 2 = 50, the current
                        // top.
                        ptForm = new Point(rtSelectedControl.X, ptForm.Y - szMouseDown.Height);
                        if (ptForm.Y < rectangle.Y)
                        {
                            ptForm.Y = rectangle.Y;
                        }
                        else if (ptForm.Y > rtSelectedControl.Y + rtSelectedControl.Height)
                        {
                            ptForm.Y = (rtSelectedControl.Y + rtSelectedControl.Height) - 1;
                        }
                        szReSized = new Size(rtSelectedControl.Width, rtSelectedControl.Height + (rtSelectedControl.Y - ptForm.Y));
                        // Width is scaled from the new height; the left edge stays, so the frame
                        // widens or narrows to the right.
                        if (bKeepAspectRatio)
                        {
                            //縦横比を一定に
                            int nNewSize = (rtOriginal.Width * szReSized.Height) / rtOriginal.Height;
                            szReSized = new Size(nNewSize, szReSized.Height);
                        }
                        rtCurrentTracker = Parent.RectangleToScreen(new Rectangle(ptForm, szReSized));
                        break;

                    case TrackerHit.hitTopRight:
                        // Shifts by the distance between the press and the control's right edge:
                        // press (87, 2) and cursor (182, 47) give X 187 - (87 - 80) = 180 and Y
                        // 50, the current top-right corner.
                        ptForm = new Point(ptForm.X - (szMouseDown.Width - rtSelectedControl.Width), ptForm.Y - szMouseDown.Height);
                        if (ptForm.X > rectangle.Right)
                        {
                            ptForm.X = rectangle.Right;
                        }
                        else if (ptForm.X < rtSelectedControl.X)
                        {
                            // A right edge left of the control's left edge is set one pixel right
                            // of it.
                            ptForm.X = rtSelectedControl.X + 1;
                        }
                        if (ptForm.Y < rectangle.Top)
                        {
                            ptForm.Y = rectangle.Top;
                        }
                        else if (ptForm.Y > rtSelectedControl.Bottom)
                        {
                            ptForm.Y = rtSelectedControl.Bottom - 1;
                        }
                        szReSized = new Size(ptForm.X - rtSelectedControl.X, rtSelectedControl.Bottom - ptForm.Y);
                        if (bKeepAspectRatio)
                        {
                            //縦横比を一定に
                            int nNewSize = (rtOriginal.Width * szReSized.Height) / rtOriginal.Height;
                            szReSized = new Size(nNewSize, szReSized.Height);
                        }
                        // The frame keeps the control's left edge and takes the clamped top.
                        rtCurrentTracker = Parent.RectangleToScreen(new Rectangle(new Point(rtSelectedControl.X, ptForm.Y), szReSized));
                        break;

                    case TrackerHit.hitLeft:
                        // Mirrors the top-left case on the X axis only; the top stays at the
                        // control's top.
                        ptForm = new Point(ptForm.X - szMouseDown.Width, rtSelectedControl.Y);
                        if (ptForm.X < rectangle.X)
                        {
                            ptForm.X = rectangle.X;
                        }
                        else if (ptForm.X > rtSelectedControl.X + rtSelectedControl.Width)
                        {
                            ptForm.X = (rtSelectedControl.X + rtSelectedControl.Width) - 1;
                        }
                        szReSized = new Size(rtSelectedControl.Width + (rtSelectedControl.X - ptForm.X), rtSelectedControl.Height);
                        // Height follows the new width, with the top edge fixed.
                        if (bKeepAspectRatio)
                        {
                            //縦横比を一定に
                            int nNewSize = (rtOriginal.Height * szReSized.Width) / rtOriginal.Width;
                            szReSized = new Size(szReSized.Width,nNewSize);
                        }
                        rtCurrentTracker = Parent.RectangleToScreen(new Rectangle(ptForm, szReSized));
                        break;

                    case TrackerHit.hitRight:
                        // Same right-edge shift as the top-right case; Y stays at the control's
                        // top.
                        ptForm = new Point(ptForm.X - (szMouseDown.Width - rtSelectedControl.Width), rtSelectedControl.Y);
                        if (ptForm.X > rectangle.Right)
                        {
                            ptForm.X = rectangle.Right;
                        }
                        else if (ptForm.X < rtSelectedControl.X)
                        {
                            ptForm.X = rtSelectedControl.X + 1;
                        }
                        szReSized = new Size(ptForm.X - rtSelectedControl.X, rtSelectedControl.Height);
                        if (bKeepAspectRatio)
                        {
                            //縦横比を一定に
                            int nNewSize = (rtOriginal.Height * szReSized.Width) / rtOriginal.Width;
                            szReSized = new Size(szReSized.Width, nNewSize);
                        }
                        rtCurrentTracker = Parent.RectangleToScreen(new Rectangle(new Point(rtSelectedControl.X, ptForm.Y), szReSized));
                        break;

                    case TrackerHit.hitBottomLeft:
                        // Press (2, 37) on the bottom-left handle with the cursor at parent (97,
                        // 82) gives (102, 87), so X is 100 and Y is 30 + (87 - 37) = 80, the
                        // control's bottom.
                        ptForm = new Point(ptForm.X - szMouseDown.Width, rtSelectedControl.Height + (ptForm.Y - szMouseDown.Height));
                        if (ptForm.X < rectangle.X)
                        {
                            ptForm.X = rectangle.X;
                        }
                        else if (ptForm.X > rtSelectedControl.X + rtSelectedControl.Width)
                        {
                            ptForm.X = (rtSelectedControl.X + rtSelectedControl.Width) - 1;
                        }
                        // The bottom edge is kept below the control's top and within the parent's
                        // height.
                        if (ptForm.Y < rtSelectedControl.Top)
                        {
                            ptForm.Y = rtSelectedControl.Top + 1;
                        }
                        else if (ptForm.Y > rectangle.Height)
                        {
                            ptForm.Y = rectangle.Height;
                        }
                        szReSized = new Size(rtSelectedControl.Width + (rtSelectedControl.X - ptForm.X), ptForm.Y - rtSelectedControl.Y);
                        if (bKeepAspectRatio)
                        {
                            //縦横比を一定に
                            int nNewSize = (rtOriginal.Height * szReSized.Width) / rtOriginal.Width;
                            szReSized = new Size(szReSized.Width, nNewSize);
                        }
                        // The frame keeps the control's top and takes the clamped left edge.
                        rtCurrentTracker = Parent.RectangleToScreen(new Rectangle(new Point(ptForm.X, rtSelectedControl.Y), szReSized));
                        break;

                    case TrackerHit.hitBottom:
                        // X is computed as in the bottom-left case, but the frame below does not
                        // use it and keeps the control's left.
                        ptForm = new Point(ptForm.X - szMouseDown.Width, rtSelectedControl.Height + (ptForm.Y - szMouseDown.Height));
                        if (ptForm.Y < rtSelectedControl.Top)
                        {
                            ptForm.Y = rtSelectedControl.Top + 1;
                        }
                        else if (ptForm.Y > rectangle.Height)
                        {
                            ptForm.Y = rectangle.Height;
                        }
                        szReSized = new Size(rtSelectedControl.Width, ptForm.Y - rtSelectedControl.Y);
                        if (bKeepAspectRatio)
                        {
                            //縦横比を一定に
                            int nNewSize = (rtOriginal.Width * szReSized.Height) / rtOriginal.Height;
                            szReSized = new Size(nNewSize, szReSized.Height);
                        }
                        rtCurrentTracker = Parent.RectangleToScreen(new Rectangle(new Point(rtSelectedControl.X, rtSelectedControl.Y), szReSized));
                        break;

                    case TrackerHit.hitBottomRight:
                        // Press (87, 37) with the cursor at parent (182, 82) gives X 80 + (187 -
                        // 87) = 180 and Y 30 + (87 - 37) = 80, the current bottom-right corner.
                        ptForm = new Point(rtSelectedControl.Width + (ptForm.X - szMouseDown.Width), rtSelectedControl.Height + (ptForm.Y - szMouseDown.Height));
                        if (ptForm.X < rtSelectedControl.X)
                        {
                            ptForm.X = rtSelectedControl.X + 1;
                        }
                        else if (ptForm.X > rectangle.Width)
                        {
                            // The right edge is capped at the parent's client width.
                            ptForm.X = rectangle.Width;
                        }
                        if (ptForm.Y < rtSelectedControl.Top)
                        {
                            ptForm.Y = rtSelectedControl.Top + 1;
                        }
                        else if (ptForm.Y > rectangle.Height)
                        {
                            ptForm.Y = rectangle.Height;
                        }
                        szReSized = new Size(ptForm.X - rtSelectedControl.X, ptForm.Y - rtSelectedControl.Y);
                        if (bKeepAspectRatio)
                        {
                            //縦横比を一定に
                            int nNewSize = (rtOriginal.Height * szReSized.Width) / rtOriginal.Width;
                            szReSized = new Size(szReSized.Width, nNewSize);
                        }
                        // Only the size changes; the frame stays anchored at the control's
                        // top-left.
                        rtCurrentTracker = Parent.RectangleToScreen(new Rectangle(new Point(rtSelectedControl.X, rtSelectedControl.Y), szReSized));
                        break;

                    case TrackerHit.hitMiddle:
                        // Subtracting the press offset and the added border leaves the new
                        // top-left of the hosted control: a press at control-local (10, 8) on a
                        // control at (100, 50), with the cursor moved to parent (130, 58), gives
                        // 135 - 10 - 5 = 120 and 63 - 8 - 5 = 50. No clamp applies, so a move can
                        // leave the parent's area.
                        ptForm = new Point(ptForm.X - (szMouseDown.Width) - m_szGrab.Width, ptForm.Y - (szMouseDown.Height) - m_szGrab.Height);
                        rtCurrentTracker = Parent.RectangleToScreen(new Rectangle(ptForm, SelectedControl.Size));
                        break;
                }
                if (tpTrackerHandle == TrackerHit.hitMiddle )
                {
                    // Events fire only when the frame differs from the one drawn last, so repeated
                    // moves to the same spot raise nothing.
                    if (TrackerMoving != null && !rtPreTracker.Equals(rtCurrentTracker))
                    {
                        Rectangle rtClient = Parent.RectangleToClient(rtCurrentTracker);
                        // Offset from this control's Location, which is a border width up and left
                        // of the hosted control: a frame at (120, 50) with the tracker at (95, 45)
                        // gives (25, 5), and an unmoved frame gives (5, 5).
                        Point ptOffset = new Point(rtClient.X - ptOriginLocation.X, rtClient.Y - ptOriginLocation.Y);
                        TrackerMoving(new TrackerMovingEventArgs(this, ptOffset));
                    }
                }
                else
                {
                    if (TrackerResizing != null && !rtPreTracker.Equals(rtCurrentTracker))
                    {
                        Rectangle rtClient = Parent.RectangleToClient(rtCurrentTracker);
                        Point ptOffset = new Point(rtClient.X - ptOriginLocation.X, rtClient.Y - ptOriginLocation.Y);
                        // szOriginSize includes the border on both sides and the frame does not,
                        // so adding it back gives the change in the hosted control's size: tracker
                        // 90x40 and frame 100x30 give (20, 0).
                        Size size = new Size((rtCurrentTracker.Size.Width - szOriginSize.Width)+(m_szGrab.Width * 2), (rtCurrentTracker.Height - szOriginSize.Height)+(m_szGrab.Height*2));
                        TrackerResizing(new TrackerResizingEventArgs(this,new Rectangle(ptOffset,size)));
                    }
                    
                }
                // Runs on every move during a drag; when the press hit no handle, no case above
                // ran and the frame is redrawn unchanged.
                Tracking(rtCurrentTracker);
                return;
            }

            // When not dragging, the cursor shape shows what a press here would do; hitNothing
            // leaves the cursor as it is.
            switch (HitTest(PointToClient(ptCurPos)))
            {
                case TrackerHit.hitTopLeft:
                    Cursor = Cursors.SizeNWSE;
                    return;

                case TrackerHit.hitTop:
                    Cursor = Cursors.SizeNS;
                    return;

                case TrackerHit.hitTopRight:
                    Cursor = Cursors.SizeNESW;
                    return;

                case TrackerHit.hitLeft:
                    Cursor = Cursors.SizeWE;
                    return;

                case TrackerHit.hitRight:
                    Cursor = Cursors.SizeWE;
                    return;

                case TrackerHit.hitBottomLeft:
                    Cursor = Cursors.SizeNESW;
                    return;

                case TrackerHit.hitBottom:
                    Cursor = Cursors.SizeNS;
                    return;

                case TrackerHit.hitBottomRight:
                    Cursor = Cursors.SizeNWSE;
                    return;

                case TrackerHit.hitMiddle:
                    Cursor = Cursors.SizeAll;
                    return;
            }
        }
        /// <summary>
        /// Traking
        /// </summary>
        /// <param name="rtTmpCurrentTracker">トラックの領域</param>
        public void Tracking(Rectangle rtTmpCurrentTracker)
        {
            // Public, so a caller can draw a frame directly; the rectangle must be in screen
            // coordinates.
            rtCurrentTracker = rtTmpCurrentTracker;
            if (!rtPreTracker.IsEmpty)
            {
                // Drawing the previous frame again erases it, because the frame is reversible;
                // this has to happen before rtPreTracker is overwritten.
                ControlPaint.DrawReversibleFrame(rtPreTracker, Color.White, FrameStyle.Dashed);
            }
            ControlPaint.DrawReversibleFrame(rtCurrentTracker, Color.White, FrameStyle.Dashed);
            // Remembers what is now on screen for the next erase.
            rtPreTracker = rtCurrentTracker;
        }
        /// <summary>
        /// MouseDown Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tracker_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button starts a drag.
            bIsMouseDown = true;
            // Relative to the sender: the hosted control for a press on it, this control for a
            // press on the border.
            szMouseDown = new Size(e.X, e.Y);
            // The hosted control's bounds in parent coordinates, taken as this control's Location
            // plus the border.
            rtOriginal = new Rectangle(new Point(Location.X + m_szGrab.Width, Location.Y + m_szGrab.Height), SelectedControl.Size);
            // e.Location is relative to whichever control raised the event; the handles are tested in tracker coordinates.
            tpTrackerHandle = HitTest(PointToClient(((Control)sender).PointToScreen(e.Location)));
            // The move takes the press as relative to the hosted control; a press on the frame is made so too.
            if (sender == this && tpTrackerHandle == TrackerHit.hitMiddle)
                szMouseDown -= m_szGrab;
        }

        /// <summary>
        /// Mouse Up Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tracker_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag first, so later moves only update the cursor.
            bIsMouseDown = false;
            Cursor = Cursors.Default;
            tpTrackerHandle = TrackerHit.hitNothing;
            // Must run before the rectangles are cleared; it erases the last frame and applies it
            // to this control.
            TrackerChange();
            // Both rectangles are non-empty only when at least one drag move drew a frame; a press
            // released without one raises nothing.
            if (!rtCurrentTracker.IsEmpty && !rtPreTracker.IsEmpty && this.TrackerChanged != null)
            {
                this.TrackerChanged(new TrackerChangedEventArgs(this));
            }
            // Cleared so the next drag does not erase a frame that is no longer on screen.
            rtPreTracker = new Rectangle();
            rtCurrentTracker = new Rectangle();
        }

        /// <summary>
        /// トラッカの位置変更
        /// </summary>
        public void TrackerChange()
        {
            // An empty frame means there was no drag, and nothing changes.
            if (!rtCurrentTracker.IsEmpty)
            {
                // Erases the outline still on screen, which is the same rectangle Tracking drew
                // last.
                ControlPaint.DrawReversibleFrame(rtCurrentTracker, Color.White, FrameStyle.Dashed);
                // The frame's screen corner less the border, converted to parent coordinates,
                // becomes this control's Location.
                this.Location = Parent.PointToClient(new Point(rtCurrentTracker.X - m_szGrab.Width, rtCurrentTracker.Y - m_szGrab.Height));
                // A 90x33 frame gives a 100x43 tracker; the size change reaches the SizeChanged
                // handler, which sets the hosted control to 90x33.
                this.Size = new Size(
                    rtCurrentTracker.Width + m_szGrab.Width * 2,
                    rtCurrentTracker.Height + m_szGrab.Width * 2);
                // Repaints the border and handles at the new bounds.
                Refresh();
            }
        }
        #endregion

        private void Tracker_SizeChanged(object sender, EventArgs e)
        {
            // The hosted control fills the tracker minus the border. SelectedControl must already
            // be set whenever the size changes; the designer code attaches this handler only after
            // setting the initial Size and resuming layout (which may auto-scale the size).
            SelectedControl.Size = new Size(this.Size.Width - m_szGrab.Width * 2, this.Size.Height - m_szGrab.Width * 2);
        }
        #region GrabRectangle
        /// <summary>
        /// 上左
        /// </summary>
        /// <param name="rtSelectedControl"></param>
        /// <returns></returns>
        private Rectangle GetTopLeftGrabRect(Rectangle rtSelectedControl)
        {
            // Sits one handle up and left of the corner: for the hosted area at (5, 5) it covers
            // (0, 0) to (5, 5).
            return new Rectangle(new Point(rtSelectedControl.Location.X - m_szGrab.Width, rtSelectedControl.Location.Y - m_szGrab.Height), m_szGrab);
        }

        /// <summary>
        /// 上  
        /// </summary>
        /// <param name="rtSelectedControl"></param>
        /// <returns></returns>
        private Rectangle GetTopGrabRect(Rectangle rtSelectedControl)
        {
            // Its left edge is a full handle width left of the horizontal midpoint: 5 + 80 / 2 - 5
            // gives 40 for an 80-wide control.
            return new Rectangle(new Point(rtSelectedControl.Location.X + SelectedControl.Size.Width / 2 - m_szGrab.Width, rtSelectedControl.Location.Y - m_szGrab.Height), m_szGrab);
        }

        /// <summary>
        /// 上右
        /// </summary>
        /// <param name="rtSelectedControl"></param>
        /// <returns></returns>
        private Rectangle GetTopRightGrabRect(Rectangle rtSelectedControl)
        {
            // Starts at the right edge, so an 80-wide control at X 5 puts it at (85, 0).
            return new Rectangle(new Point(rtSelectedControl.Location.X + SelectedControl.Size.Width, rtSelectedControl.Location.Y - m_szGrab.Height), m_szGrab);
        }

        /// <summary>
        /// 左
        /// </summary>
        /// <param name="rtSelectedControl"></param>
        /// <returns></returns>
        private Rectangle GetLeftGrabRect(Rectangle rtSelectedControl)
        {
            // Centred vertically with integer division: 5 + 30 / 2 - 5 / 2 gives 18 for a 30-high
            // control.
            return new Rectangle(new Point(rtSelectedControl.Location.X - m_szGrab.Width, rtSelectedControl.Location.Y + SelectedControl.Size.Height / 2 - m_szGrab.Height / 2), m_szGrab);
        }

        /// <summary>
        /// 右
        /// </summary>
        /// <param name="rtSelectedControl"></param>
        /// <returns></returns>
        private Rectangle GetRightGrabRect(Rectangle rtSelectedControl)
        {
            // Same vertical placement as the left handle, at the right edge.
            return new Rectangle(new Point(rtSelectedControl.Location.X + SelectedControl.Size.Width, rtSelectedControl.Location.Y + SelectedControl.Size.Height / 2 - m_szGrab.Height / 2), m_szGrab);
        }

        /// <summary>
        /// 下左
        /// </summary>
        /// <param name="rtSelectedControl"></param>
        /// <returns></returns>
        private Rectangle GetBottomLeftGrabRect(Rectangle rtSelectedControl)
        {
            // Starts at the bottom edge: (0, 35) for an 80x30 control at (5, 5).
            return new Rectangle(new Point(rtSelectedControl.Location.X - m_szGrab.Width, rtSelectedControl.Location.Y + SelectedControl.Size.Height), m_szGrab);
        }

        /// <summary>
        /// 下
        /// </summary>
        /// <param name="rtSelectedControl"></param>
        /// <returns></returns>
        private Rectangle GetBottomGrabRect(Rectangle rtSelectedControl)
        {
            // Same horizontal placement as the top handle, just below the bottom edge.
            return new Rectangle(new Point(rtSelectedControl.Location.X + SelectedControl.Size.Width / 2 - m_szGrab.Width, rtSelectedControl.Location.Y + SelectedControl.Size.Height), m_szGrab);
        }

        /// <summary>
        /// 下右
        /// </summary>
        /// <param name="rtSelectedControl"></param>
        /// <returns></returns>
        private Rectangle GetBottomRightGrabRect(Rectangle rtSelectedControl)
        {
            // Just past both edges: (85, 35) for an 80x30 control at (5, 5).
            return new Rectangle(new Point((rtSelectedControl.Location.X + SelectedControl.Size.Width), (rtSelectedControl.Location.Y + SelectedControl.Size.Height)), m_szGrab);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so the base disposal does the remaining
            // work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Tracker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "Tracker";
            this.Size = new System.Drawing.Size(47, 43);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Tracker_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Tracker_MouseMove);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Tracker_Paint);
            this.MouseLeave += new System.EventHandler(this.Tracker_MouseLeave);
            this.MouseHover += new System.EventHandler(this.Tracker_MouseHover);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Tracker_MouseUp);
            this.ResumeLayout(false);
            this.SizeChanged += new System.EventHandler(this.Tracker_SizeChanged);

        }

        #endregion
    }
}
