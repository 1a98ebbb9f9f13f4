namespace SmugMugToLiveWriter
{
    partial class LogIn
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
            this.UserNameTxtBx = new System.Windows.Forms.TextBox();
            this.ClearUserNameBttn = new System.Windows.Forms.Button();
            this.PasswordTxtBx = new System.Windows.Forms.TextBox();
            this.UserNameLbl = new System.Windows.Forms.Label();
            this.PasswordLbl = new System.Windows.Forms.Label();
            this.CancelBttn = new System.Windows.Forms.Button();
            this.OkBttn = new System.Windows.Forms.Button();
            this.ClearPasswordBttn = new System.Windows.Forms.Button();
            this.RemeberMeChckBx = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // UserNameTxtBx
            // 
            this.UserNameTxtBx.Location = new System.Drawing.Point(101, 46);
            this.UserNameTxtBx.Name = "UserNameTxtBx";
            this.UserNameTxtBx.Size = new System.Drawing.Size(280, 22);
            this.UserNameTxtBx.TabIndex = 0;
            // 
            // ClearUserNameBttn
            // 
            this.ClearUserNameBttn.Location = new System.Drawing.Point(400, 42);
            this.ClearUserNameBttn.Name = "ClearUserNameBttn";
            this.ClearUserNameBttn.Size = new System.Drawing.Size(75, 30);
            this.ClearUserNameBttn.TabIndex = 4;
            this.ClearUserNameBttn.Text = "Clear";
            this.ClearUserNameBttn.UseVisualStyleBackColor = true;
            this.ClearUserNameBttn.Click += new System.EventHandler(this.ClearUserNameBttn_Click);
            // 
            // PasswordTxtBx
            // 
            this.PasswordTxtBx.Location = new System.Drawing.Point(101, 96);
            this.PasswordTxtBx.Name = "PasswordTxtBx";
            this.PasswordTxtBx.PasswordChar = '*';
            this.PasswordTxtBx.Size = new System.Drawing.Size(280, 22);
            this.PasswordTxtBx.TabIndex = 1;
            // 
            // UserNameLbl
            // 
            this.UserNameLbl.AutoSize = true;
            this.UserNameLbl.Location = new System.Drawing.Point(12, 49);
            this.UserNameLbl.Name = "UserNameLbl";
            this.UserNameLbl.Size = new System.Drawing.Size(79, 17);
            this.UserNameLbl.TabIndex = 3;
            this.UserNameLbl.Text = "User Name";
            // 
            // PasswordLbl
            // 
            this.PasswordLbl.AutoSize = true;
            this.PasswordLbl.Location = new System.Drawing.Point(12, 99);
            this.PasswordLbl.Name = "PasswordLbl";
            this.PasswordLbl.Size = new System.Drawing.Size(69, 17);
            this.PasswordLbl.TabIndex = 4;
            this.PasswordLbl.Text = "Password";
            // 
            // CancelBttn
            // 
            this.CancelBttn.Location = new System.Drawing.Point(282, 201);
            this.CancelBttn.Name = "CancelBttn";
            this.CancelBttn.Size = new System.Drawing.Size(99, 38);
            this.CancelBttn.TabIndex = 3;
            this.CancelBttn.Text = "Cancel";
            this.CancelBttn.UseVisualStyleBackColor = true;
            this.CancelBttn.Click += new System.EventHandler(this.CancelBttn_Click);
            // 
            // OkBttn
            // 
            this.OkBttn.Location = new System.Drawing.Point(101, 201);
            this.OkBttn.Name = "OkBttn";
            this.OkBttn.Size = new System.Drawing.Size(102, 38);
            this.OkBttn.TabIndex = 2;
            this.OkBttn.Text = "OK";
            this.OkBttn.UseVisualStyleBackColor = true;
            this.OkBttn.Click += new System.EventHandler(this.OkBttn_Click);
            // 
            // ClearPasswordBttn
            // 
            this.ClearPasswordBttn.Location = new System.Drawing.Point(400, 92);
            this.ClearPasswordBttn.Name = "ClearPasswordBttn";
            this.ClearPasswordBttn.Size = new System.Drawing.Size(75, 30);
            this.ClearPasswordBttn.TabIndex = 5;
            this.ClearPasswordBttn.Text = "Clear";
            this.ClearPasswordBttn.UseVisualStyleBackColor = true;
            this.ClearPasswordBttn.Click += new System.EventHandler(this.ClearPasswordBttn_Click);
            // 
            // RemeberMeChckBx
            // 
            this.RemeberMeChckBx.AutoSize = true;
            this.RemeberMeChckBx.Location = new System.Drawing.Point(101, 146);
            this.RemeberMeChckBx.Name = "RemeberMeChckBx";
            this.RemeberMeChckBx.Size = new System.Drawing.Size(122, 21);
            this.RemeberMeChckBx.TabIndex = 6;
            this.RemeberMeChckBx.Text = "Remember Me";
            this.RemeberMeChckBx.UseVisualStyleBackColor = true;
            // 
            // LogIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 265);
            this.Controls.Add(this.RemeberMeChckBx);
            this.Controls.Add(this.ClearPasswordBttn);
            this.Controls.Add(this.OkBttn);
            this.Controls.Add(this.CancelBttn);
            this.Controls.Add(this.PasswordLbl);
            this.Controls.Add(this.UserNameLbl);
            this.Controls.Add(this.PasswordTxtBx);
            this.Controls.Add(this.ClearUserNameBttn);
            this.Controls.Add(this.UserNameTxtBx);
            this.Name = "LogIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LogIn";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox UserNameTxtBx;
        private System.Windows.Forms.Button ClearUserNameBttn;
        private System.Windows.Forms.TextBox PasswordTxtBx;
        private System.Windows.Forms.Label UserNameLbl;
        private System.Windows.Forms.Label PasswordLbl;
        private System.Windows.Forms.Button CancelBttn;
        private System.Windows.Forms.Button OkBttn;
        private System.Windows.Forms.Button ClearPasswordBttn;
        private System.Windows.Forms.CheckBox RemeberMeChckBx;
    }
}
