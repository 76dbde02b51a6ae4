/*
 * Builds a small property panel in code and turns each control change into one update
 * notification. Each handler first copies the control's state into the public fields and then
 * raises eventOnUpdate, so a listener reading the fields sees the new values. The trackbar and
 * both check boxes update the fields on every change. The file button reports a path only when its
 * dialog ends with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LabelEditor.UiClass
{
    /// <summary>
    /// Property panel of an image item: transparency (0 clear .. 10 opaque), grey, dissolve and
    /// another picture file. Every change raises eventOnUpdate with the panel itself, which
    /// ItemImage.SettingUpdated reads; pathImgFile is set only for that one event after a file
    /// was chosen, otherwise null (keep the picture).
    /// </summary>
    public class PanelImageProp : UserControl
    {
        /// <summary>
        /// The handler gets no separate event data, so every value must be in the public fields
        /// before the event is raised.
        /// </summary>
        public delegate void OnUpdate(object sender);
        public event OnUpdate eventOnUpdate;

        public bool bBlur;
        public bool bGray;
        /// <summary>
        /// Starts at 10 to match the trackbar's starting value, so the field agrees with the
        /// control before any change.
        /// </summary>
        public float fTransparent = 10;
        public string pathImgFile;

        public Label label1;
        public TrackBar trackBarTransparent;
        public CheckBox checkBoxBlur;
        public CheckBox checkBoxGray;
        public Button buttonFileSel;

        public PanelImageProp()
        {
            label1 = new Label();
            trackBarTransparent = new TrackBar();
            checkBoxBlur = new CheckBox();
            checkBoxGray = new CheckBox();
            buttonFileSel = new Button();
            SuspendLayout();

            label1.Location = new Point(3, 6);
            label1.Size = new Size(60, 16);
            label1.Text = "투명도";
            trackBarTransparent.Location = new Point(63, 0);
            trackBarTransparent.Size = new Size(114, 30);
            trackBarTransparent.Minimum = 0;
            trackBarTransparent.Maximum = 10;
            // Set before the ValueChanged handler is attached, so building the panel raises no
            // update.
            trackBarTransparent.Value = 10;
            trackBarTransparent.TickStyle = TickStyle.None;
            trackBarTransparent.ValueChanged += new EventHandler(trackBarTransparent_ValueChanged);
            checkBoxGray.Location = new Point(3, 34);
            checkBoxGray.Size = new Size(170, 20);
            checkBoxGray.Text = "흑백";
            // Both boxes share one handler that rereads both of them, so either change keeps both
            // fields current.
            checkBoxGray.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
            checkBoxBlur.Location = new Point(3, 56);
            checkBoxBlur.Size = new Size(170, 20);
            checkBoxBlur.Text = "흐리게";
            checkBoxBlur.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
            buttonFileSel.Location = new Point(3, 80);
            buttonFileSel.Size = new Size(170, 24);
            buttonFileSel.Text = "파일 변경";
            buttonFileSel.Click += new EventHandler(buttonFileSel_Click);

            Controls.Add(label1);
            Controls.Add(trackBarTransparent);
            Controls.Add(checkBoxGray);
            Controls.Add(checkBoxBlur);
            Controls.Add(buttonFileSel);
            Size = new Size(180, 110);
            ResumeLayout(false);
        }

        private void trackBarTransparent_ValueChanged(object sender, EventArgs e)
        {
            // The trackbar's integer step from 0 to 10 is stored as it is, not scaled.
            fTransparent = trackBarTransparent.Value;
            RaiseUpdate();
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            bGray = checkBoxGray.Checked;
            bBlur = checkBoxBlur.Checked;
            RaiseUpdate();
        }

        private void buttonFileSel_Click(object sender, EventArgs e)
        {
            // The same open dialog with a picture preview as inserting an image.
            using (LabelEditor.Controls.FormOpenFileDialog dlg = new LabelEditor.Controls.FormOpenFileDialog())
            {
                dlg.StartLocation = LabelEditor.Controls.AddonWindowLocation.Right;
                dlg.OpenDialog.Filter = LabelEditor.Language.imageFile + " (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png";
                // Cancel returns before any update, so the picture and the fields stay as they
                // were.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                pathImgFile = dlg.OpenDialog.FileName;
            }
            RaiseUpdate();
            // Cleared right after the event, so later trackbar or check box updates carry null and
            // do not load the file again.
            pathImgFile = null;
        }

        private void RaiseUpdate()
        {
            // With no listener attached, a change only updates the fields.
            if (eventOnUpdate != null)
                eventOnUpdate(this);
        }
    }
}
