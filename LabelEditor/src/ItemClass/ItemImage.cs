/*
 * Represents a picture item on a label. It loads the picture from a file and draws it through a
 * color matrix that renders it gray, channel-mixed or unchanged, with opacity taken from
 * fTransparent. When LandScape is set, it rotates the picture 90 degrees around the item.
 * SettingUpdated copies a property panel's choices onto the item and repaints it. Save and Load
 * move the same fields through a queue in matching order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

using System.Windows.Forms;

namespace LabelEditor.ItemClass
{
    public class ItemImage : ItemBase, ICloneable
    {
        public ItemImage()
        {
        }
        public ItemImage(string path)
        {
            FileName = path;
            Image = Image.FromFile(FileName);
            // The item takes the picture's pixel size, so a 200x100 file gives a 200x100 item.
            base.Size = Image.Size;
            // A value of 10 gives full opacity: DrawItem divides it by 10 and uses the result as
            // the alpha factor, so 5 would draw at half opacity.
            fTransparent = 10;

        }

        public string FileName { get; set; }
        private Image image;
        // Mono draws no 24bpp picture (a JPEG, an RGB png) in the double-buffered item, so other formats are kept
        // as a 32bppArgb copy; a clone of it, as Mono loses RotateFlip's flips on the bitmap new Bitmap drew into.
        public Image Image
        {
            get { return image; }
            set { image = value == null || value.PixelFormat == PixelFormat.Format32bppArgb ? value : (Image)new Bitmap(value).Clone(); }
        }

        public bool bGray { get; set; }
        public bool bBlur { get; set; }

        /// <summary>
        /// This is measured in tenths of opacity, with 10 being fully opaque.
        /// </summary>
        public float fTransparent { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            DrawItem(graphics);
        }

        public void DrawItem(Graphics graphics)
        {
            this.DrawItem(graphics, 0, 0);
        }
        public void DrawItem(Graphics graphics, int x, int y)
        {

            float[][] matrixGray = null;
            float[][] matrixBlur = null;

            if(Image == null) return;
            

            ColorMatrix cm;

            // Gray wins when both flags are set. Blur is used only when gray is off.
            if (bGray)
            {

                // The rows are input R, G and B, so every output channel becomes
                // 0.30R+0.59G+0.11B. For example, pure red (1,0,0) turns into (0.30,0.30,0.30).
                matrixGray = new float[][]
                    {
                        new float[] {0.30f, 0.30f, 0.30f,  0, 0},
                        new float[] {0.59f, 0.59f, 0.59f,  0, 0},
                        new float[] {0.11f, 0.11f, 0.11f,  0, 0},
                        new float[] {0, 0, 0, 1, 0},
                        new float[] {0, 0, 0, 0, 1}
                    };

                matrixGray[3][3] = (float)(fTransparent / 10.0);
                cm = new ColorMatrix(matrixGray);
            }

            else if (bBlur)
            {

                // This recolors each pixel from its own channels only. White's red output is
                // 0.36+0.69+0.13=1.18, which is clamped to 1.
                matrixBlur = new float[][]
                    {
                        new float[] {0.36f, 0.33f, 0.30f,  0, 0},
                        new float[] {0.69f, 0.64f, 0.59f,  0, 0},
                        new float[] {0.13f, 0.12f, 0.11f,  0, 0},
                        new float[] {0, 0, 0, 1, 0},
                        new float[] {0, 0, 0, 0, 1}
                    };

                matrixBlur[3][3] = (float)(fTransparent / 10.0);
                cm = new ColorMatrix(matrixBlur);
            }
            else
            {

                // Colors pass through unchanged, and only the alpha entry set below has any
                // effect.
                float[][] matrixIdentity = 
                        {
                        new float[] {1, 0, 0, 0, 0},
                        new float[] {0, 1, 0, 0, 0},
                        new float[] {0, 0, 1, 0, 0},
                        new float[] {0, 0, 0, 1, 0},
                        new float[] {0, 0, 0, 0, 1}
                         };

                matrixIdentity[3][3] = (float)(fTransparent / 10.0);
                cm = new ColorMatrix(matrixIdentity);
            }

            Rectangle rect = new Rectangle(x, y, Width, Height);

            ImageAttributes attributes = new ImageAttributes();
            // The matrix applies only to bitmap drawing.
            attributes.SetColorMatrix(cm,ColorMatrixFlag.Default , ColorAdjustType.Bitmap);

            if (LandScape )
            {
                // With the default prepend order, the translate moves points first and the
                // 90-degree rotation follows. With x=y=0 the picture's origin lands at (Width,0),
                // so the rotated picture fills the item from its right edge. The destination
                // therefore swaps the height and width of Bounds.
                graphics.RotateTransform(90);

                graphics.TranslateTransform(y-x, -y-x - Width );
                graphics.DrawImage(Image, new Rectangle(x, y, Bounds.Height, Bounds.Width), 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, attributes);
            }
            else
            {
                graphics.DrawImage(Image, rect, 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, attributes);
            }
            attributes.Dispose();

            if (LandScape)
            {
                // This undoes both transforms in reverse order, so the caller's Graphics is left
                // as it was for anything drawn after this item.
                graphics.TranslateTransform(-(y - x), -(-y - x - Width));
                graphics.RotateTransform(-90);
            }

        }
        public void SettingUpdated(Object panelImagePropObj)
        {
            LabelEditor.UiClass.PanelImageProp pnlImageProp = panelImagePropObj as LabelEditor.UiClass.PanelImageProp;

            bBlur = pnlImageProp.bBlur;
            bGray = pnlImageProp.bGray;
            fTransparent = pnlImageProp.fTransparent;

            // A null path keeps the picture (and its file name) already loaded.
            if (pnlImageProp.pathImgFile != null)
            {
                FileName = pnlImageProp.pathImgFile;
                Image = Image.FromFile(FileName);
            }
            Invalidate();
        }
        /// <summary>
        /// The order here must match Load field for field. Load does not read the "ItemImage" tag
        /// and starts at the base fields.
        /// </summary>
        public override bool Save(System.Collections.Queue lc)
        {
            lc.Enqueue("ItemImage");
            SaveBase(lc);
            lc.Enqueue(FileName);
            lc.Enqueue(bGray);
            lc.Enqueue(bBlur);
            lc.Enqueue(fTransparent);
            return true;
        }
        public override bool Load(System.Collections.Queue lc)
        {
            LoadBase(lc);
            FileName = (string)lc.Dequeue();
            bGray = (bool)lc.Dequeue();
            bBlur = (bool)lc.Dequeue();
            fTransparent = (float)lc.Dequeue();

            // If the file is missing or unreadable, the old Image is kept (null for a new item)
            // and Load still reports success. DrawItem then draws nothing.
            try
            {
                Image = Image.FromFile(FileName);
            }
            catch { }

            return true;
        }

        public override object Clone()
        {
            ItemImage pciNew = new ItemImage();

            pciNew.LandScape = LandScape;
            pciNew.Location = Location;
            pciNew.Size = Size;
            pciNew.Text = Text;
            pciNew.ZIndex = ZIndex;
            pciNew.IsLocked = IsLocked;
            pciNew.StrokeColor = StrokeColor;
            pciNew.FillColor = FillColor;
            pciNew.ZoomScale = ZoomScale;
            pciNew.FileName = FileName;
            pciNew.bGray = bGray;
            pciNew.bBlur = bBlur;
            pciNew.fTransparent = fTransparent;

            if (Image != null)
            {
                // The copy gets its own Image, so changing or disposing one item's picture leaves
                // the other's alone.
                pciNew.Image = (Image)Image.Clone();
            }
            else
            {
                pciNew.Image = null;
            }

            return pciNew;
        }


    }
}
