/*
 * Lets the user log in to SmugMug, browse their categories and albums in a tree, tick thumbnails
 * from one album and turn them into HTML image tags. On load it first tries a remembered user ID
 * and password hash, and falls back to the LogIn dialog before building the tree. Double-clicking
 * an album node fills the panel with CustomPictureBox thumbnails. OK collects the ticked ones,
 * asks ChooseSize for a size and a link option, and appends one tag per image to toSend.
 * CurrentUser is shared by every SmugMug call and changes only when a login succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using SmugMugModel;
using Image = SmugMugModel.Image;

namespace SmugMugToLiveWriter
{
    public partial class GetSmugMugImages : Form
    {
        /// <summary>
        /// HTML built by OkBttn_Click; each confirmed size choice appends to it and nothing here
        /// resets it.
        /// </summary>
        public string toSend = string.Empty;
        Site mySite = new Site();
        /// <summary>
        /// Null until a login succeeds; the album, tree and logout helpers skip their SmugMug calls
        /// while it is null.
        /// </summary>
        MyUser CurrentUser = null;
        /// <summary>
        /// False only during the first load, so a failed login then closes the form, while a failed
        /// login when changing users keeps the previous user.
        /// </summary>
        Boolean IsAlreadyLogged = false;

        public GetSmugMugImages()
        {
            InitializeComponent();
        }

        private void GetSmugMugImages_Load(object sender, EventArgs e)
        {
            // The login dialog is shown only when there is no remembered login or the remembered
            // one is rejected.
            if (!SmugMugLogInWithHash())
            {
                SmugMugLogIn();
            }
            PopulateUserTreeView(GetTreeForCurrentUser());

            // Set after the first login attempt, so later calls to SmugMugLogIn take the
            // change-user path.
            IsAlreadyLogged = true;
        }

        #region LogIn / LogOut Methods
        private bool SmugMugLogInWithHash()
        {
            // LogIn writes both values; with Remember Me off they are empty strings, so the hash
            // check below fails and the Int32 cast is never reached.
            object UserID = Application.UserAppDataRegistry.GetValue("UserId");
            object PasswordHash = Application.UserAppDataRegistry.GetValue("Password");
            if (UserID != null && !String.IsNullOrEmpty((String)PasswordHash))
            {
                try
                {
                    CurrentUser = mySite.Login((Int32)UserID, (String)PasswordHash);
                }
                catch (SmugMugException ex)
                {
                    // A rejected remembered login is reported and treated as no login, so the
                    // caller falls back to the dialog.
                    MessageBox.Show(ex.Message);
                    CurrentUser = null;
                    return false;
                }
            }
            else return false;
            return true;
        }

        private void SmugMugLogIn()
        {
            LogIn mySmugMugLogInAcccount = new LogIn();
            DialogResult result;
            // The dialog is shown again while the user presses OK and the login fails; Cancel or
            // closing it ends the loop with user still null.
            do
            {
                result = mySmugMugLogInAcccount.ShowDialog(this);
            } while (result == DialogResult.OK && mySmugMugLogInAcccount.user == null);

            if (!IsAlreadyLogged)
            {
                // On the first load a failed or cancelled login ends the plug-in with a message.
                if (mySmugMugLogInAcccount.user == null)
                {
                    MessageBox.Show("The login wasn't successful! The plug-in will now close!");
                    this.Close();
                }
                CurrentUser = mySmugMugLogInAcccount.user;

            }
            else if (mySmugMugLogInAcccount.user != null) CurrentUser = mySmugMugLogInAcccount.user;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Maps a size name from ChooseSize to the matching URL of the image; a null image gives an
        /// empty string, and any unlisted name, for example "Huge", falls back to TinyURL.
        /// </summary>
        private string SetImageURL(String ImageSize, Image myImage)
        {
            string toReturn = String.Empty;
            if (myImage == null) return String.Empty;
            switch (ImageSize)
            {
                case "Large": toReturn = myImage.LargeURL;
                    break;
                case "Medium": toReturn = myImage.MediumURL;
                    break;
                case "Original": toReturn = myImage.OriginalURL;
                    break;
                case "Small": toReturn = myImage.SmallURL;
                    break;
                case "Thumb": toReturn = myImage.ThumbURL;
                    break;
                case "Tiny": toReturn = myImage.TinyURL;
                    break;
                case "XLarge": toReturn = myImage.XLargeURL;
                    break;
                case "X2Large": toReturn = myImage.X2LargeURL;
                    break;
                case "X3Large": toReturn = myImage.X3LargeURL;
                    break;
                default: toReturn = myImage.TinyURL;
                    break;
            }
            return toReturn;
        }

        private List<Image> GetSelectedImagesFromFlwLtPnl()
        {
            List<Image> SelectedPictures = new List<Image>();
            Int32 Selected = 0;

            // With the panel empty there is nothing to select, so the result is null.
            if (SelectedAlbumImagesFlwLtPnl.Controls.Count == 0)
            {
                return null;
            }
            foreach (Object control in SelectedAlbumImagesFlwLtPnl.Controls)
            {
                if (control is CustomPictureBox)
                {
                    CustomPictureBox myControl = (CustomPictureBox)control;
                    if (myControl.Checked)
                    {
                        SelectedPictures.Add(myControl.PctrBxImage);
                        Selected++;
                    }
                }
            }
            // The result is null rather than an empty list when nothing is ticked; OkBttn_Click
            // relies on that null.
            if (Selected > 0) return SelectedPictures;
            return null;
        }

        /// <summary>
        /// Ticks or unticks every thumbnail in the panel and skips controls of any other type.
        /// </summary>
        private void SelectUnselectAllImagesFromFlwLtPnl(Boolean Checked)
        {
            if (SelectedAlbumImagesFlwLtPnl.Controls.Count == 0)
            {
                return;
            }
            foreach (Object control in SelectedAlbumImagesFlwLtPnl.Controls)
            {
                if (control is CustomPictureBox)
                {
                    CustomPictureBox myControl = (CustomPictureBox)control;
                    myControl.Checked = Checked;
                }
            }
        }

        /// <summary>
        /// Returns null when no user is logged in or SmugMug raises an error, which is shown in a
        /// message box.
        /// </summary>
        private List<Album> GetAlbumsForCurrentUser()
        {
            List<Album> myAlbums = null;

            if (CurrentUser != null)
            {
                try
                {
                    myAlbums = CurrentUser.GetAlbums();
                }
                catch (SmugMugException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return myAlbums;
        }

        private List<Image> GetImagesForSelectedAlbum(Album SelectedAlbum)
        {
            List<Image> myImages = null;

            if (SelectedAlbum != null)
            {
                try
                {
                    myImages = SelectedAlbum.GetImages(true);
                }
                catch (SmugMugException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            return myImages;
        }

        /// <summary>
        /// A null result makes PopulateUserTreeView leave the tree empty.
        /// </summary>
        private List<Category> GetTreeForCurrentUser()
        {
            List<Category> myTree = null;

            if (CurrentUser != null)
            {
                try
                {
                    myTree = CurrentUser.GetTree();
                }
                catch (SmugMugException ex)
                {
                    MessageBox.Show(ex.Message);
                    myTree = null;
                }
            }
            return myTree;
        }

        /// <summary>
        /// Returns the new node's index in its collection so callers can add children to it; for
        /// example, a category added as the third root node returns 2.
        /// </summary>
        private int AddNewTreeNode(String TreeNodeName, TreeNodeCollection TreeNodeDestination, Int32 TreeNodeImageIndex, Int32 TreeNodeSelectedImageIndex)
        {
            TreeNode tempNode = new TreeNode(TreeNodeName);
            tempNode.ImageIndex = TreeNodeImageIndex;
            tempNode.SelectedImageIndex = TreeNodeSelectedImageIndex;
            TreeNodeDestination.Add(tempNode);

            return tempNode.Index;
        }

        /// <summary>
        /// Album nodes are the only ones given a white BackColor. UserTreeView_DoubleClick uses
        /// that colour to tell albums from categories, and the node's Tag to find its album.
        /// </summary>
        private void AddNewTreeNode(String TreeNodeName, TreeNodeCollection TreeNodeDestination, Int32 TreeNodeImageIndex, Int32 TreeNodeSelectedImageIndex, Color TreeNodeColor, Album TreeNodeAlbum)
        {
            TreeNode tempNode = new TreeNode(TreeNodeName);
            tempNode.ImageIndex = TreeNodeImageIndex;
            tempNode.SelectedImageIndex = TreeNodeSelectedImageIndex;
            tempNode.BackColor = TreeNodeColor;
            tempNode.Tag = TreeNodeAlbum;
            TreeNodeDestination.Add(tempNode);
        }

        /// <summary>
        /// Builds categories at the root, their albums and subcategories beneath them, and
        /// subcategory albums one level further down. Icon pairs are 0 and 1 for categories, 2 and
        /// 3 for subcategories, and 4 and 5 for albums.
        /// </summary>
        private void PopulateUserTreeView(List<Category> AllCategoriesList)
        {
            // The tree is cleared before the null check, so a failed tree fetch leaves it empty.
            UserTreeView.Nodes.Clear();
            if (AllCategoriesList == null) return;
            foreach (Category myCategory in AllCategoriesList)
            {
                Int32 CategoryNodeIndex;
                // Categories with neither albums nor subcategories are left out of the tree.
                if ((myCategory.Albums.Count > 0) || (myCategory.SubCategories.Count > 0))
                {
                    CategoryNodeIndex = AddNewTreeNode(myCategory.Name, UserTreeView.Nodes, 0, 1);
                    if (myCategory.Albums != null)
                    {
                        foreach (Album myAlbum in myCategory.Albums)
                        {
                            AddNewTreeNode(myAlbum.Title, UserTreeView.Nodes[CategoryNodeIndex].Nodes, 4, 5, Color.White, myAlbum);
                        }
                    }

                    List<SubCategory> AllSubCategories = myCategory.SubCategories;

                    foreach (SubCategory mySubcategory in AllSubCategories)
                    {
                        // Subcategories without albums are left out.
                        if (mySubcategory.Albums.Count != 0)
                        {
                            Int32 SubCategoryIndex = AddNewTreeNode(mySubcategory.Name, UserTreeView.Nodes[CategoryNodeIndex].Nodes, 2, 3);
                            List<Album> SubCategoryAlbums = mySubcategory.Albums;
                            foreach (Album Album in SubCategoryAlbums)
                            {
                                AddNewTreeNode(Album.Title, UserTreeView.Nodes[CategoryNodeIndex].Nodes[SubCategoryIndex].Nodes, 4, 5, Color.White, Album);
                            }
                        }
                    }
                }
            }
            UserTreeView.ExpandAll();
        }

        private void MakeSelectButtons_In_Visible(Boolean IsVisible)
        {
            UnselectBttn.Visible = IsVisible;
            SelectAllBttn.Visible = IsVisible;
        }
        #endregion

        #region UserTreeView (Populate/ Use) methods

        /// <summary>
        /// The panel is emptied on every double-click and its thumbnails disposed, so thumbnails from
        /// the previous album never stay behind.
        /// </summary>
        private void UserTreeView_DoubleClick(object sender, EventArgs e)
        {
            while (SelectedAlbumImagesFlwLtPnl.Controls.Count > 0) SelectedAlbumImagesFlwLtPnl.Controls[0].Dispose();
            SelectedAlbumImagesFlwLtPnl.Controls.Clear();

            // Only album nodes are white, so category and subcategory nodes fall into the "not an
            // album" branch.
            if (UserTreeView.SelectedNode != null && UserTreeView.SelectedNode.BackColor == Color.White)
            {
                // The album list is fetched again from SmugMug on every double-click; the node's
                // own album is used only for its Id.
                List<Album> myAlbums = GetAlbumsForCurrentUser();

                if (myAlbums != null)
                {
                    foreach (Album myAlbum in myAlbums)
                    {
                        // Albums are matched by ID with the album the node was built from, so
                        // albums that share a title stay apart.
                        if (myAlbum.Id == ((Album)UserTreeView.SelectedNode.Tag).Id)
                        {
                            SelectedAlbumImagesFlwLtPnl.Visible = true;
                            List<Image> myImages = GetImagesForSelectedAlbum(myAlbum);

                            if (myImages != null)
                            {
                                foreach (Image myPicture in myImages)
                                {
                                    // Hidden images get no thumbnail.
                                    if (!myPicture.Hidden)
                                    {
                                        CustomPictureBox myPctrBx = new CustomPictureBox(myPicture);
                                        SelectedAlbumImagesFlwLtPnl.Controls.Add(myPctrBx);
                                    }
                                }
                                MakeSelectButtons_In_Visible(true);
                            }
                            else
                            {
                                // A failed image fetch hides the select buttons, but the panel
                                // stays visible and empty.
                                MakeSelectButtons_In_Visible(false);
                                MessageBox.Show("There are no images in the album!");
                            }

                        }
                    }
                }
                else MessageBox.Show("The user has no albums!");
            }
            else
            {
                MakeSelectButtons_In_Visible(false);
                MessageBox.Show("This is not an album!");
            }
        }

        #endregion

        #region Buttons

        private void SelectAllBttn_Click(object sender, EventArgs e)
        {
            // Ticks every thumbnail of the shown album.
            SelectUnselectAllImagesFromFlwLtPnl(true);
        }

        private void UnselectBttn_Click(object sender, EventArgs e)
        {
            SelectUnselectAllImagesFromFlwLtPnl(false);
        }

        private void ChangeCurrentUserBttn_Click(object sender, EventArgs e) //will show the login form again
        {
            SmugMugLogIn();
            // The old album's thumbnails are hidden and the tree is rebuilt for the current user,
            // who is unchanged if the dialog was cancelled.
            MakeSelectButtons_In_Visible(false);
            SelectedAlbumImagesFlwLtPnl.Visible = false;
            PopulateUserTreeView(GetTreeForCurrentUser());
        }

        private void OkBttn_Click(object sender, EventArgs e)
        {
            // Null here means nothing is ticked, which shows the prompt below.
            List<Image> SelectedImages = GetSelectedImagesFromFlwLtPnl();

            if (SelectedImages != null)
            {
                ChooseSize frmSizes = new ChooseSize();
                frmSizes.ShowDialog(this);
                // Any result other than OK from ChooseSize leaves toSend unchanged and this form
                // open.
                if (frmSizes.DialogResult == DialogResult.OK)
                {
                    String PictureURL;
                    foreach (Image myImage in SelectedImages)
                    {
                        PictureURL = SetImageURL(frmSizes.SelectedPictureSize, myImage);
                        // With links off, two images with URLs a and b append <IMG src="a" /><IMG
                        // src="b" />; with links on, each tag is wrapped in an anchor whose href
                        // is the same URL.
                        if (!frmSizes.EmbedPictureLink) toSend = String.Format("{0}<IMG src=\"{1}\" />", toSend, PictureURL);
                        else toSend = String.Format("{0}<A href=\"{1}\"><IMG src=\"{1}\" /></A>", toSend, PictureURL);
                    }
                    // When the form is shown modally, setting DialogResult closes it with OK.
                    this.DialogResult = DialogResult.OK;
                }
                // The size dialog is disposed whether or not the user confirmed it.
                frmSizes.Dispose();
            }
            else MessageBox.Show("Please select at least a picture!");
        }

        private void CancelBttn_Click(object sender, EventArgs e)
        {
            if (CurrentUser != null)
            {
                try 
	            {
                    // A failed logout is reported, but the form still returns Cancel.
                    CurrentUser.Logout();
	            }
	            catch (SmugMugException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}
