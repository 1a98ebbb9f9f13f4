using System;
using System.Windows.Forms;

namespace SmugMugToLiveWriter
{
    public partial class ChooseSize : Form
    {
        public ChooseSize()
        {
            InitializeComponent();
            SizesCmbBx.SelectedIndex = 0;
        }

        #region properties
        /// <summary>
        /// One of the size names that GetSmugMugImages.SetImageURL knows.
        /// </summary>
        public String SelectedPictureSize
        {
            get { return (String)SizesCmbBx.SelectedItem; }
        }

        /// <summary>
        /// True when each picture is to be wrapped in a link to itself.
        /// </summary>
        public Boolean EmbedPictureLink
        {
            get { return EmbedLinkChckBx.Checked; }
        }
        #endregion

        #region OK/Cancel Button
        private void OkBttn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void CancelBttn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
