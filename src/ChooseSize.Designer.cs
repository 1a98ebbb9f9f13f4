namespace SmugMugToLiveWriter
{
    partial class ChooseSize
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
            this.SizeLbl = new System.Windows.Forms.Label();
            this.SizesCmbBx = new System.Windows.Forms.ComboBox();
            this.EmbedLinkChckBx = new System.Windows.Forms.CheckBox();
            this.OkBttn = new System.Windows.Forms.Button();
            this.CancelBttn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SizeLbl
            // 
            this.SizeLbl.AutoSize = true;
            this.SizeLbl.Location = new System.Drawing.Point(12, 25);
            this.SizeLbl.Name = "SizeLbl";
            this.SizeLbl.Size = new System.Drawing.Size(84, 17);
            this.SizeLbl.TabIndex = 3;
            this.SizeLbl.Text = "Picture Size";
            // 
            // SizesCmbBx
            // 
            this.SizesCmbBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SizesCmbBx.Items.AddRange(new object[] {
            "Tiny",
            "Thumb",
            "Small",
            "Medium",
            "Large",
            "XLarge",
            "X2Large",
            "X3Large",
            "Original"});
            this.SizesCmbBx.Location = new System.Drawing.Point(110, 22);
            this.SizesCmbBx.Name = "SizesCmbBx";
            this.SizesCmbBx.Size = new System.Drawing.Size(180, 24);
            this.SizesCmbBx.TabIndex = 0;
            // 
            // EmbedLinkChckBx
            // 
            this.EmbedLinkChckBx.AutoSize = true;
            this.EmbedLinkChckBx.Location = new System.Drawing.Point(110, 62);
            this.EmbedLinkChckBx.Name = "EmbedLinkChckBx";
            this.EmbedLinkChckBx.Size = new System.Drawing.Size(160, 21);
            this.EmbedLinkChckBx.TabIndex = 1;
            this.EmbedLinkChckBx.Text = "Link to the picture";
            this.EmbedLinkChckBx.UseVisualStyleBackColor = true;
            // 
            // OkBttn
            // 
            this.OkBttn.Location = new System.Drawing.Point(60, 105);
            this.OkBttn.Name = "OkBttn";
            this.OkBttn.Size = new System.Drawing.Size(102, 38);
            this.OkBttn.TabIndex = 2;
            this.OkBttn.Text = "OK";
            this.OkBttn.UseVisualStyleBackColor = true;
            this.OkBttn.Click += new System.EventHandler(this.OkBttn_Click);
            // 
            // CancelBttn
            // 
            this.CancelBttn.Location = new System.Drawing.Point(190, 105);
            this.CancelBttn.Name = "CancelBttn";
            this.CancelBttn.Size = new System.Drawing.Size(99, 38);
            this.CancelBttn.TabIndex = 4;
            this.CancelBttn.Text = "Cancel";
            this.CancelBttn.UseVisualStyleBackColor = true;
            this.CancelBttn.Click += new System.EventHandler(this.CancelBttn_Click);
            // 
            // ChooseSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 160);
            this.Controls.Add(this.CancelBttn);
            this.Controls.Add(this.OkBttn);
            this.Controls.Add(this.EmbedLinkChckBx);
            this.Controls.Add(this.SizesCmbBx);
            this.Controls.Add(this.SizeLbl);
            this.Name = "ChooseSize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Size";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label SizeLbl;
        private System.Windows.Forms.ComboBox SizesCmbBx;
        private System.Windows.Forms.CheckBox EmbedLinkChckBx;
        private System.Windows.Forms.Button OkBttn;
        private System.Windows.Forms.Button CancelBttn;
    }
}
