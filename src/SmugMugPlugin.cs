using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace SmugMugToLiveWriter
{
    /// <summary>
    /// The class the host calls: it shows GetSmugMugImages and hands its markup to the post.
    /// </summary>
    [WriterPlugin("6f1d2a4e-93c8-4b57-a0e2-5d8c7b1f3e94", "SmugMug Images")]
    [InsertableContentSource("SmugMug Images")]
    public class SmugMugPlugin : ContentSource
    {
        public override DialogResult CreateContent(IWin32Window dialogOwner, ref string content)
        {
            using (GetSmugMugImages frmImages = new GetSmugMugImages())
            {
                DialogResult result = frmImages.ShowDialog(dialogOwner);
                if (result == DialogResult.OK) content = frmImages.toSend;
                return result;
            }
        }
    }
}
