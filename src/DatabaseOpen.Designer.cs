namespace SQLiteManager
{
    public partial class DatabaseOpen : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseOpen));
            this.bDatabaseFile = new System.Windows.Forms.Button();
            this.labelDatabaseFile = new System.Windows.Forms.Label();
            this.textBoxDatabaseFile = new System.Windows.Forms.TextBox();
            this.lDatabaseAlies = new System.Windows.Forms.Label();
            this.textBoxDatabaseAlies = new System.Windows.Forms.TextBox();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bDatabaseFile
            // 
            this.bDatabaseFile.Location = new System.Drawing.Point(645, 25);
            this.bDatabaseFile.Name = "bDatabaseFile";
            this.bDatabaseFile.Size = new System.Drawing.Size(24, 23);
            this.bDatabaseFile.TabIndex = 0;
            this.bDatabaseFile.Text = "...";
            this.bDatabaseFile.UseVisualStyleBackColor = true;
            this.bDatabaseFile.Click += new System.EventHandler(this.bDatabaseFile_Click);
            // 
            // labelDatabaseFile
            // 
            this.labelDatabaseFile.AutoSize = true;
            this.labelDatabaseFile.Location = new System.Drawing.Point(13, 30);
            this.labelDatabaseFile.Name = "labelDatabaseFile";
            this.labelDatabaseFile.Size = new System.Drawing.Size(72, 13);
            this.labelDatabaseFile.TabIndex = 4;
            this.labelDatabaseFile.Text = "Database File";
            // 
            // textBoxDatabaseFile
            // 
            this.textBoxDatabaseFile.BackColor = System.Drawing.Color.White;
            this.textBoxDatabaseFile.Location = new System.Drawing.Point(117, 27);
            this.textBoxDatabaseFile.Name = "textBoxDatabaseFile";
            this.textBoxDatabaseFile.ReadOnly = true;
            this.textBoxDatabaseFile.Size = new System.Drawing.Size(529, 20);
            this.textBoxDatabaseFile.TabIndex = 5;
            // 
            // lDatabaseAlies
            // 
            this.lDatabaseAlies.AutoSize = true;
            this.lDatabaseAlies.Location = new System.Drawing.Point(13, 76);
            this.lDatabaseAlies.Name = "lDatabaseAlies";
            this.lDatabaseAlies.Size = new System.Drawing.Size(78, 13);
            this.lDatabaseAlies.TabIndex = 6;
            this.lDatabaseAlies.Text = "Database Alies";
            // 
            // textBoxDatabaseAlies
            // 
            this.textBoxDatabaseAlies.Location = new System.Drawing.Point(117, 69);
            this.textBoxDatabaseAlies.Name = "textBoxDatabaseAlies";
            this.textBoxDatabaseAlies.Size = new System.Drawing.Size(267, 20);
            this.textBoxDatabaseAlies.TabIndex = 1;
            // 
            // textBoxComment
            // 
            this.textBoxComment.Location = new System.Drawing.Point(16, 129);
            this.textBoxComment.MaxLength = 999999;
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(653, 69);
            this.textBoxComment.TabIndex = 2;
            // 
            // bOk
            // 
            this.bOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bOk.Image = global::SQLiteManager.Properties.Resources.button_ok;
            this.bOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bOk.Location = new System.Drawing.Point(401, 213);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(88, 28);
            this.bOk.TabIndex = 3;
            this.bOk.Text = "Ok";
            this.bOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bCancel.Image = global::SQLiteManager.Properties.Resources.button_cancel;
            this.bCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bCancel.Location = new System.Drawing.Point(581, 213);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(88, 28);
            this.bCancel.TabIndex = 4;
            this.bCancel.Text = "Cancel";
            this.bCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Coments";
            // 
            // DatabaseOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 253);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.lDatabaseAlies);
            this.Controls.Add(this.textBoxDatabaseAlies);
            this.Controls.Add(this.bDatabaseFile);
            this.Controls.Add(this.labelDatabaseFile);
            this.Controls.Add(this.textBoxDatabaseFile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(692, 287);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(692, 287);
            this.Name = "DatabaseOpen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[Sqlite Manager].Database.Open";
            this.Load += new System.EventHandler(this.DatabaseOpen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button bDatabaseFile;
        private System.Windows.Forms.Label labelDatabaseFile;
        private System.Windows.Forms.TextBox textBoxDatabaseFile;
        private System.Windows.Forms.Label lDatabaseAlies;
        private System.Windows.Forms.TextBox textBoxDatabaseAlies;
        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Label label1;
    }
}
