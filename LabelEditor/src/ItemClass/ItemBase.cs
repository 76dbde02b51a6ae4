/*
 * Keeps the shared state of a label item on a double-buffered WinForms panel: orientation,
 * position, size, stacking order, lock flag, colors and zoom. SaveBase writes these fields to a
 * Queue in a fixed order. LoadBase reads them back in that same order, so it must get a queue that
 * SaveBase filled with nothing taken out between. Save and Load are virtual hooks that only return
 * true here. Clone copies the same fields through CopyTo, and Compare orders items by ZIndex.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace LabelEditor.ItemClass
{
    public class ItemBase : Panel, ICloneable, IComparer
    {
        public ItemBase()
        {
            // The item starts in portrait, so the first assignment of true to LandScape swaps its
            // size.
            landScape = false;
            DoubleBuffered = true;
        }

        public int ZIndex { get; set; }
        public bool IsLocked { get; set; }
        public Color StrokeColor { get; set; }
        public Color FillColor { get; set; }

        public float ZoomScale { get; set; }

        #region require_common_function
        bool landScape;
        /// <summary>
        /// Switching to the other orientation swaps Width and Height, so 100x40 becomes 40x100;
        /// setting the current value leaves the size as it is.
        /// </summary>
        public bool LandScape
        {
            get
            {
                return landScape;
            }
            set
            {
                if (value && !landScape)
                {
                    //текущий режим - портретный, но надо сделать ландшафтным данный элемент.
                    int n = Width;    //Width станет Height
                    Width = Height;
                    Height = n;
                }
                else if (!value && landScape)
                {
                    //текущий режим - ландшафтный, но надо сделать портретным данный элемент.
                    int n = Width;    //Width станет Height
                    Width = Height;
                    Height = n;
                }
                landScape = value;
            }
        }
        public virtual bool Save(Queue lc)
        {
            return true;
        }

        public bool SaveBase(Queue lc)
        {
            lc.Enqueue(LandScape);
            lc.Enqueue(Location);
            lc.Enqueue(Size);
            lc.Enqueue(ZIndex);
            lc.Enqueue(IsLocked);
            lc.Enqueue(StrokeColor);
            lc.Enqueue(FillColor);
            lc.Enqueue(ZoomScale);
            return true;
        }
        public bool LoadBase(Queue lc)
        {
            // LandScape is set before Size, so any swap its setter makes is then overwritten by
            // the stored Size.
            LandScape = (bool)lc.Dequeue();
            Location = (Point)lc.Dequeue();
            Size = (Size)lc.Dequeue();
            ZIndex = (int)lc.Dequeue();
            IsLocked = (bool)lc.Dequeue();
            StrokeColor = (Color)lc.Dequeue();
            FillColor = (Color)lc.Dequeue();
            ZoomScale = (float)lc.Dequeue();

            return true;
        }
        public virtual bool Load(Queue lc)
        {
            return true;
        }
        public virtual Object Clone()
        {
            return CopyTo(new ItemBase());
        }
        /// <summary>
        /// Copies the ItemBase values into a new item; the items' own Clone methods add theirs.
        /// </summary>
        protected ItemBase CopyTo(ItemBase tb)
        {
            // LandScape is copied before Size, so the copied Size replaces any swap made by the
            // setter.
            tb.LandScape = LandScape;
            tb.Location = Location;
            tb.Size = Size;
            tb.Text = Text;
            tb.ZIndex = ZIndex;
            tb.IsLocked = IsLocked;
            tb.StrokeColor = StrokeColor;
            tb.FillColor = FillColor;
            tb.ZoomScale = ZoomScale;
            return tb;
        }
        #endregion
        #region IComparer Members
        /// <summary>
        /// Each argument must be an ItemBase. For int ZIndex values the case-insensitive comparer
        /// gives ordinary numeric order.
        /// </summary>
        public int Compare(object x, object y)
        {
            ItemBase ix = x as ItemBase;
            ItemBase iy = y as ItemBase;
            CaseInsensitiveComparer cic = new CaseInsensitiveComparer();
            return cic.Compare(ix.ZIndex, iy.ZIndex);
        }
        #endregion


    }
}
