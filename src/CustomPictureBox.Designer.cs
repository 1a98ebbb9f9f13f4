namespace SmugMugToLiveWriter
{
    partial class CustomPictureBox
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.CustomPctrBx = new System.Windows.Forms.PictureBox();
            this.PictureChckBx = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.CustomPctrBx)).BeginInit();
            this.SuspendLayout();
            // 
            // CustomPctrBx
            // 
            this.CustomPctrBx.Location = new System.Drawing.Point(3, 3);
            this.CustomPctrBx.Name = "CustomPctrBx";
            this.CustomPctrBx.Size = new System.Drawing.Size(172, 123);
            this.CustomPctrBx.TabIndex = 0;
            this.CustomPctrBx.TabStop = false;
            this.CustomPctrBx.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.CustomPctrBx_LoadCompleted);
            // 
            // PictureChckBx
            // 
            this.PictureChckBx.AutoSize = true;
            this.PictureChckBx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PictureChckBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PictureChckBx.Location = new System.Drawing.Point(3, 3);
            this.PictureChckBx.Margin = new System.Windows.Forms.Padding(1);
            this.PictureChckBx.Name = "PictureChckBx";
            this.PictureChckBx.Size = new System.Drawing.Size(12, 11);
            this.PictureChckBx.TabIndex = 1;
            this.PictureChckBx.UseVisualStyleBackColor = true;
            // 
            // CustomPictureBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PictureChckBx);
            this.Controls.Add(this.CustomPctrBx);
            this.Name = "CustomPictureBox";
            this.Size = new System.Drawing.Size(180, 133);
            ((System.ComponentModel.ISupportInitialize)(this.CustomPctrBx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox CustomPctrBx;
        private System.Windows.Forms.CheckBox PictureChckBx;
    }
}
