namespace SmugMugToLiveWriter
{
    partial class GetSmugMugImages
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetSmugMugImages));
            this.OkBttn = new System.Windows.Forms.Button();
            this.CancelBttn = new System.Windows.Forms.Button();
            this.UserTreeView = new System.Windows.Forms.TreeView();
            this.IconsImgLst = new System.Windows.Forms.ImageList(this.components);
            this.SelectedAlbumImagesFlwLtPnl = new System.Windows.Forms.FlowLayoutPanel();
            this.SelectAllBttn = new System.Windows.Forms.Button();
            this.UnselectBttn = new System.Windows.Forms.Button();
            this.ChangeCurrentUserBttn = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OkBttn
            // 
            this.OkBttn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.OkBttn.Location = new System.Drawing.Point(542, 525);
            this.OkBttn.Name = "OkBttn";
            this.OkBttn.Size = new System.Drawing.Size(107, 39);
            this.OkBttn.TabIndex = 0;
            this.OkBttn.Text = "OK";
            this.OkBttn.UseVisualStyleBackColor = true;
            this.OkBttn.Click += new System.EventHandler(this.OkBttn_Click);
            // 
            // CancelBttn
            // 
            this.CancelBttn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.CancelBttn.Location = new System.Drawing.Point(682, 525);
            this.CancelBttn.Name = "CancelBttn";
            this.CancelBttn.Size = new System.Drawing.Size(100, 39);
            this.CancelBttn.TabIndex = 1;
            this.CancelBttn.Text = "Cancel";
            this.CancelBttn.UseVisualStyleBackColor = true;
            this.CancelBttn.Click += new System.EventHandler(this.CancelBttn_Click);
            // 
            // UserTreeView
            // 
            this.UserTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserTreeView.ImageIndex = 0;
            this.UserTreeView.ImageList = this.IconsImgLst;
            this.UserTreeView.Location = new System.Drawing.Point(0, 0);
            this.UserTreeView.Name = "UserTreeView";
            this.UserTreeView.SelectedImageIndex = 1;
            this.UserTreeView.Size = new System.Drawing.Size(262, 507);
            this.UserTreeView.TabIndex = 4;
            this.UserTreeView.DoubleClick += new System.EventHandler(this.UserTreeView_DoubleClick);
            // 
            // IconsImgLst
            // 
            this.IconsImgLst.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("IconsImgLst.ImageStream");
            this.IconsImgLst.TransparentColor = System.Drawing.Color.Transparent;
            this.IconsImgLst.Images.SetKeyName(0, "folder-closed_32 (2).gif");
            this.IconsImgLst.Images.SetKeyName(1, "folder-closed_32.bmp");
            this.IconsImgLst.Images.SetKeyName(2, "folder-closed_32.gif");
            this.IconsImgLst.Images.SetKeyName(3, "folder-closed_32 (2).bmp");
            this.IconsImgLst.Images.SetKeyName(4, "copy_32.png");
            this.IconsImgLst.Images.SetKeyName(5, "copy_32.bmp");
            // 
            // SelectedAlbumImagesFlwLtPnl
            // 
            this.SelectedAlbumImagesFlwLtPnl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SelectedAlbumImagesFlwLtPnl.AutoScroll = true;
            this.SelectedAlbumImagesFlwLtPnl.Location = new System.Drawing.Point(3, 32);
            this.SelectedAlbumImagesFlwLtPnl.Name = "SelectedAlbumImagesFlwLtPnl";
            this.SelectedAlbumImagesFlwLtPnl.Size = new System.Drawing.Size(498, 472);
            this.SelectedAlbumImagesFlwLtPnl.TabIndex = 6;
            this.SelectedAlbumImagesFlwLtPnl.Visible = false;
            // 
            // SelectAllBttn
            // 
            this.SelectAllBttn.Location = new System.Drawing.Point(15, 3);
            this.SelectAllBttn.Name = "SelectAllBttn";
            this.SelectAllBttn.Size = new System.Drawing.Size(75, 23);
            this.SelectAllBttn.TabIndex = 7;
            this.SelectAllBttn.Text = "Select All";
            this.SelectAllBttn.UseVisualStyleBackColor = true;
            this.SelectAllBttn.Visible = false;
            this.SelectAllBttn.Click += new System.EventHandler(this.SelectAllBttn_Click);
            // 
            // UnselectBttn
            // 
            this.UnselectBttn.Location = new System.Drawing.Point(110, 3);
            this.UnselectBttn.Name = "UnselectBttn";
            this.UnselectBttn.Size = new System.Drawing.Size(75, 23);
            this.UnselectBttn.TabIndex = 8;
            this.UnselectBttn.Text = "Unselect";
            this.UnselectBttn.UseVisualStyleBackColor = true;
            this.UnselectBttn.Visible = false;
            this.UnselectBttn.Click += new System.EventHandler(this.UnselectBttn_Click);
            // 
            // ChangeCurrentUserBttn
            // 
            this.ChangeCurrentUserBttn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ChangeCurrentUserBttn.Location = new System.Drawing.Point(12, 538);
            this.ChangeCurrentUserBttn.Name = "ChangeCurrentUserBttn";
            this.ChangeCurrentUserBttn.Size = new System.Drawing.Size(170, 26);
            this.ChangeCurrentUserBttn.TabIndex = 9;
            this.ChangeCurrentUserBttn.Text = "Change Current User";
            this.ChangeCurrentUserBttn.UseVisualStyleBackColor = true;
            this.ChangeCurrentUserBttn.Click += new System.EventHandler(this.ChangeCurrentUserBttn_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer1.Location = new System.Drawing.Point(12, 12);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.UserTreeView);
            this.splitContainer1.Panel2.Controls.Add(this.SelectAllBttn);
            this.splitContainer1.Panel2.Controls.Add(this.SelectedAlbumImagesFlwLtPnl);
            this.splitContainer1.Panel2.Controls.Add(this.UnselectBttn);
            this.splitContainer1.Size = new System.Drawing.Size(770, 507);
            this.splitContainer1.SplitterDistance = 262;
            this.splitContainer1.TabIndex = 10;
            // 
            // GetSmugMugImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 569);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ChangeCurrentUserBttn);
            this.Controls.Add(this.CancelBttn);
            this.Controls.Add(this.OkBttn);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "GetSmugMugImages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Get SmugMug Images";
            this.Load += new System.EventHandler(this.GetSmugMugImages_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button OkBttn;
        private System.Windows.Forms.Button CancelBttn;
        private System.Windows.Forms.TreeView UserTreeView;
        private System.Windows.Forms.FlowLayoutPanel SelectedAlbumImagesFlwLtPnl;
        private System.Windows.Forms.Button SelectAllBttn;
        private System.Windows.Forms.Button UnselectBttn;
        private System.Windows.Forms.Button ChangeCurrentUserBttn;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList IconsImgLst;
    }
}
