/*
 * Shows one SmugMug image as a thumbnail with a checkbox over its top-left corner, and keeps the
 * image so a caller can read it back along with its tick.
 */
using System;
using System.Windows.Forms;
using SmugMugModel;

namespace SmugMugToLiveWriter
{
    public partial class CustomPictureBox : UserControl
    {
        Image CustomImage = null;

        public CustomPictureBox(Image imageToShow)
        {
            InitializeComponent();
            CustomPctrBx.ImageLocation = imageToShow.TinyURL;
            CustomImage = imageToShow;
        }

        #region picture box events
        private void CustomPctrBx_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // When the thumbnail finishes loading, the control takes the image's size in place of
            // the designer's 180 by 133.
            this.Size = CustomPctrBx.Image.Size;
        }
        #endregion

        #region properties
        public Boolean Checked
        {
            get 
            {
                return PictureChckBx.Checked;
            }
            set 
            {
                PictureChckBx.Checked = value;
            }
        }

        public Image PctrBxImage
        {
            get { return CustomImage; }
        }
        #endregion

    }
}
