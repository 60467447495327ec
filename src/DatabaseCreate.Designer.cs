namespace SQLiteManager
{
    partial class DatabaseCreate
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseCreate));
            this.textBoxDatabaseFile = new System.Windows.Forms.TextBox();
            this.labelDatabaseFile = new System.Windows.Forms.Label();
            this.bDatabaseFile = new System.Windows.Forms.Button();
            this.lDatabaseAlies = new System.Windows.Forms.Label();
            this.textBoxDatabaseAlies = new System.Windows.Forms.TextBox();
            this.lUseUTF16Encoding = new System.Windows.Forms.Label();
            this.comboBoxUseUTF16Encoding = new System.Windows.Forms.ComboBox();
            this.lCacheSize = new System.Windows.Forms.Label();
            this.numericUpDownCacheSize = new System.Windows.Forms.NumericUpDown();
            this.lSynchronous = new System.Windows.Forms.Label();
            this.comboBoxSynchronous = new System.Windows.Forms.ComboBox();
            this.lPageSize = new System.Windows.Forms.Label();
            this.lPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.lEnlist = new System.Windows.Forms.Label();
            this.comboBoxEnlist = new System.Windows.Forms.ComboBox();
            this.lDateimeFormat = new System.Windows.Forms.Label();
            this.comboBoxDateTimeFormat = new System.Windows.Forms.ComboBox();
            this.lBinaryGUID = new System.Windows.Forms.Label();
            this.comboBoxBinaryGUID = new System.Windows.Forms.ComboBox();
            this.lPooling = new System.Windows.Forms.Label();
            this.comboBoxPooling = new System.Windows.Forms.ComboBox();
            this.lFailIfMissing = new System.Windows.Forms.Label();
            this.comboBoxFailIfMissing = new System.Windows.Forms.ComboBox();
            this.lMaxPageCount = new System.Windows.Forms.Label();
            this.numericUpDownMaxPageCount = new System.Windows.Forms.NumericUpDown();
            this.lLegacyFormat = new System.Windows.Forms.Label();
            this.comboBoxLegacyFormat = new System.Windows.Forms.ComboBox();
            this.lVersion = new System.Windows.Forms.Label();
            this.numericUpDownVersion = new System.Windows.Forms.NumericUpDown();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.comboBoxPageSize = new System.Windows.Forms.ComboBox();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCacheSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVersion)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxDatabaseFile
            // 
            this.textBoxDatabaseFile.BackColor = System.Drawing.Color.White;
            this.textBoxDatabaseFile.Location = new System.Drawing.Point(123, 19);
            this.textBoxDatabaseFile.Name = "textBoxDatabaseFile";
            this.textBoxDatabaseFile.ReadOnly = true;
            this.textBoxDatabaseFile.Size = new System.Drawing.Size(553, 20);
            this.textBoxDatabaseFile.TabIndex = 0;
            // 
            // labelDatabaseFile
            // 
            this.labelDatabaseFile.AutoSize = true;
            this.labelDatabaseFile.Location = new System.Drawing.Point(12, 22);
            this.labelDatabaseFile.Name = "labelDatabaseFile";
            this.labelDatabaseFile.Size = new System.Drawing.Size(72, 13);
            this.labelDatabaseFile.TabIndex = 1;
            this.labelDatabaseFile.Text = "Database File";
            // 
            // bDatabaseFile
            // 
            this.bDatabaseFile.Location = new System.Drawing.Point(676, 17);
            this.bDatabaseFile.Name = "bDatabaseFile";
            this.bDatabaseFile.Size = new System.Drawing.Size(24, 23);
            this.bDatabaseFile.TabIndex = 0;
            this.bDatabaseFile.Text = "...";
            this.bDatabaseFile.UseVisualStyleBackColor = true;
            this.bDatabaseFile.Click += new System.EventHandler(this.bDatabaseFile_Click);
            // 
            // lDatabaseAlies
            // 
            this.lDatabaseAlies.AutoSize = true;
            this.lDatabaseAlies.Location = new System.Drawing.Point(379, 63);
            this.lDatabaseAlies.Name = "lDatabaseAlies";
            this.lDatabaseAlies.Size = new System.Drawing.Size(78, 13);
            this.lDatabaseAlies.TabIndex = 4;
            this.lDatabaseAlies.Text = "Database Alies";
            // 
            // textBoxDatabaseAlies
            // 
            this.textBoxDatabaseAlies.Location = new System.Drawing.Point(472, 56);
            this.textBoxDatabaseAlies.Name = "textBoxDatabaseAlies";
            this.textBoxDatabaseAlies.Size = new System.Drawing.Size(228, 20);
            this.textBoxDatabaseAlies.TabIndex = 2;
            // 
            // lUseUTF16Encoding
            // 
            this.lUseUTF16Encoding.AutoSize = true;
            this.lUseUTF16Encoding.Location = new System.Drawing.Point(12, 97);
            this.lUseUTF16Encoding.Name = "lUseUTF16Encoding";
            this.lUseUTF16Encoding.Size = new System.Drawing.Size(104, 13);
            this.lUseUTF16Encoding.TabIndex = 5;
            this.lUseUTF16Encoding.Text = "UseUTF16Encoding";
            // 
            // comboBoxUseUTF16Encoding
            // 
            this.comboBoxUseUTF16Encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUseUTF16Encoding.FormattingEnabled = true;
            this.comboBoxUseUTF16Encoding.Items.AddRange(new object[] {
            "UTF-8",
            "UTF-16",
            "UTF-16le",
            "UTF-16be"});
            this.comboBoxUseUTF16Encoding.Location = new System.Drawing.Point(123, 89);
            this.comboBoxUseUTF16Encoding.Name = "comboBoxUseUTF16Encoding";
            this.comboBoxUseUTF16Encoding.Size = new System.Drawing.Size(120, 21);
            this.comboBoxUseUTF16Encoding.TabIndex = 3;
            // 
            // lCacheSize
            // 
            this.lCacheSize.AutoSize = true;
            this.lCacheSize.Location = new System.Drawing.Point(379, 127);
            this.lCacheSize.Name = "lCacheSize";
            this.lCacheSize.Size = new System.Drawing.Size(61, 13);
            this.lCacheSize.TabIndex = 7;
            this.lCacheSize.Text = "Cache Size";
            // 
            // numericUpDownCacheSize
            // 
            this.numericUpDownCacheSize.Location = new System.Drawing.Point(472, 120);
            this.numericUpDownCacheSize.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownCacheSize.Name = "numericUpDownCacheSize";
            this.numericUpDownCacheSize.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownCacheSize.TabIndex = 6;
            this.numericUpDownCacheSize.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // lSynchronous
            // 
            this.lSynchronous.AutoSize = true;
            this.lSynchronous.Location = new System.Drawing.Point(12, 161);
            this.lSynchronous.Name = "lSynchronous";
            this.lSynchronous.Size = new System.Drawing.Size(69, 13);
            this.lSynchronous.TabIndex = 9;
            this.lSynchronous.Text = "Synchronous";
            // 
            // comboBoxSynchronous
            // 
            this.comboBoxSynchronous.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSynchronous.FormattingEnabled = true;
            this.comboBoxSynchronous.Items.AddRange(new object[] {
            "Normal - Normal file flushing behavior",
            "Full - Full flushing after all writes",
            "Off - Underlying OS flushes I/O's"});
            this.comboBoxSynchronous.Location = new System.Drawing.Point(123, 158);
            this.comboBoxSynchronous.Name = "comboBoxSynchronous";
            this.comboBoxSynchronous.Size = new System.Drawing.Size(228, 21);
            this.comboBoxSynchronous.TabIndex = 7;
            // 
            // lPageSize
            // 
            this.lPageSize.AutoSize = true;
            this.lPageSize.Location = new System.Drawing.Point(379, 161);
            this.lPageSize.Name = "lPageSize";
            this.lPageSize.Size = new System.Drawing.Size(55, 13);
            this.lPageSize.TabIndex = 11;
            this.lPageSize.Text = "Page Size";
            // 
            // lPassword
            // 
            this.lPassword.AutoSize = true;
            this.lPassword.Location = new System.Drawing.Point(12, 198);
            this.lPassword.Name = "lPassword";
            this.lPassword.Size = new System.Drawing.Size(53, 13);
            this.lPassword.TabIndex = 13;
            this.lPassword.Text = "Password";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(123, 191);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.ReadOnly = true;
            this.textBoxPassword.Size = new System.Drawing.Size(120, 20);
            this.textBoxPassword.TabIndex = 9;
            // 
            // lEnlist
            // 
            this.lEnlist.AutoSize = true;
            this.lEnlist.Location = new System.Drawing.Point(379, 198);
            this.lEnlist.Name = "lEnlist";
            this.lEnlist.Size = new System.Drawing.Size(32, 13);
            this.lEnlist.TabIndex = 15;
            this.lEnlist.Text = "Enlist";
            // 
            // comboBoxEnlist
            // 
            this.comboBoxEnlist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEnlist.FormattingEnabled = true;
            this.comboBoxEnlist.Items.AddRange(new object[] {
            "Y - Automatically enlist in distributed transactions",
            "N - No automatic enlistment"});
            this.comboBoxEnlist.Location = new System.Drawing.Point(472, 190);
            this.comboBoxEnlist.Name = "comboBoxEnlist";
            this.comboBoxEnlist.Size = new System.Drawing.Size(228, 21);
            this.comboBoxEnlist.TabIndex = 10;
            // 
            // lDateimeFormat
            // 
            this.lDateimeFormat.AutoSize = true;
            this.lDateimeFormat.Location = new System.Drawing.Point(379, 97);
            this.lDateimeFormat.Name = "lDateimeFormat";
            this.lDateimeFormat.Size = new System.Drawing.Size(85, 13);
            this.lDateimeFormat.TabIndex = 17;
            this.lDateimeFormat.Text = "DateTimeFormat";
            // 
            // comboBoxDateTimeFormat
            // 
            this.comboBoxDateTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateTimeFormat.FormattingEnabled = true;
            this.comboBoxDateTimeFormat.Items.AddRange(new object[] {
            "ISO8601 - Use ISO8601 DateTime format",
            "Ticks - Use DateTime.Ticks"});
            this.comboBoxDateTimeFormat.Location = new System.Drawing.Point(472, 89);
            this.comboBoxDateTimeFormat.Name = "comboBoxDateTimeFormat";
            this.comboBoxDateTimeFormat.Size = new System.Drawing.Size(228, 21);
            this.comboBoxDateTimeFormat.TabIndex = 4;
            // 
            // lBinaryGUID
            // 
            this.lBinaryGUID.AutoSize = true;
            this.lBinaryGUID.Location = new System.Drawing.Point(12, 127);
            this.lBinaryGUID.Name = "lBinaryGUID";
            this.lBinaryGUID.Size = new System.Drawing.Size(63, 13);
            this.lBinaryGUID.TabIndex = 19;
            this.lBinaryGUID.Text = "BinaryGUID";
            // 
            // comboBoxBinaryGUID
            // 
            this.comboBoxBinaryGUID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBinaryGUID.FormattingEnabled = true;
            this.comboBoxBinaryGUID.Items.AddRange(new object[] {
            "Yes/On/1 - Store GUID columns in binary form",
            "No/Off/0 - Store GUID columns as text"});
            this.comboBoxBinaryGUID.Location = new System.Drawing.Point(123, 124);
            this.comboBoxBinaryGUID.Name = "comboBoxBinaryGUID";
            this.comboBoxBinaryGUID.Size = new System.Drawing.Size(228, 21);
            this.comboBoxBinaryGUID.TabIndex = 5;
            // 
            // lPooling
            // 
            this.lPooling.AutoSize = true;
            this.lPooling.Location = new System.Drawing.Point(12, 233);
            this.lPooling.Name = "lPooling";
            this.lPooling.Size = new System.Drawing.Size(42, 13);
            this.lPooling.TabIndex = 21;
            this.lPooling.Text = "Pooling";
            // 
            // comboBoxPooling
            // 
            this.comboBoxPooling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPooling.FormattingEnabled = true;
            this.comboBoxPooling.Items.AddRange(new object[] {
            "False - Do not use connection pooling",
            "True - Use connection pooling"});
            this.comboBoxPooling.Location = new System.Drawing.Point(123, 225);
            this.comboBoxPooling.Name = "comboBoxPooling";
            this.comboBoxPooling.Size = new System.Drawing.Size(228, 21);
            this.comboBoxPooling.TabIndex = 11;
            // 
            // lFailIfMissing
            // 
            this.lFailIfMissing.AutoSize = true;
            this.lFailIfMissing.Location = new System.Drawing.Point(379, 233);
            this.lFailIfMissing.Name = "lFailIfMissing";
            this.lFailIfMissing.Size = new System.Drawing.Size(64, 13);
            this.lFailIfMissing.TabIndex = 23;
            this.lFailIfMissing.Text = "FailIfMissing";
            // 
            // comboBoxFailIfMissing
            // 
            this.comboBoxFailIfMissing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFailIfMissing.FormattingEnabled = true;
            this.comboBoxFailIfMissing.Items.AddRange(new object[] {
            "False - Automatically create the database if it does not exist",
            "True - Don't create the database if it does not exist, throw an error instead"});
            this.comboBoxFailIfMissing.Location = new System.Drawing.Point(472, 225);
            this.comboBoxFailIfMissing.Name = "comboBoxFailIfMissing";
            this.comboBoxFailIfMissing.Size = new System.Drawing.Size(228, 21);
            this.comboBoxFailIfMissing.TabIndex = 12;
            // 
            // lMaxPageCount
            // 
            this.lMaxPageCount.AutoSize = true;
            this.lMaxPageCount.Location = new System.Drawing.Point(12, 268);
            this.lMaxPageCount.Name = "lMaxPageCount";
            this.lMaxPageCount.Size = new System.Drawing.Size(86, 13);
            this.lMaxPageCount.TabIndex = 25;
            this.lMaxPageCount.Text = "Max Page Count";
            // 
            // numericUpDownMaxPageCount
            // 
            this.numericUpDownMaxPageCount.Location = new System.Drawing.Point(123, 261);
            this.numericUpDownMaxPageCount.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownMaxPageCount.Name = "numericUpDownMaxPageCount";
            this.numericUpDownMaxPageCount.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownMaxPageCount.TabIndex = 13;
            // 
            // lLegacyFormat
            // 
            this.lLegacyFormat.AutoSize = true;
            this.lLegacyFormat.Location = new System.Drawing.Point(379, 268);
            this.lLegacyFormat.Name = "lLegacyFormat";
            this.lLegacyFormat.Size = new System.Drawing.Size(77, 13);
            this.lLegacyFormat.TabIndex = 27;
            this.lLegacyFormat.Text = "Legacy Format";
            // 
            // comboBoxLegacyFormat
            // 
            this.comboBoxLegacyFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLegacyFormat.FormattingEnabled = true;
            this.comboBoxLegacyFormat.Items.AddRange(new object[] {
            "True - Use the more compatible legacy 3.x database format",
            "False - Use the newer 3.3x database format which compresses numbers more effectively"});
            this.comboBoxLegacyFormat.Location = new System.Drawing.Point(472, 260);
            this.comboBoxLegacyFormat.Name = "comboBoxLegacyFormat";
            this.comboBoxLegacyFormat.Size = new System.Drawing.Size(228, 21);
            this.comboBoxLegacyFormat.TabIndex = 14;
            // 
            // lVersion
            // 
            this.lVersion.AutoSize = true;
            this.lVersion.Location = new System.Drawing.Point(12, 63);
            this.lVersion.Name = "lVersion";
            this.lVersion.Size = new System.Drawing.Size(42, 13);
            this.lVersion.TabIndex = 29;
            this.lVersion.Text = "Version";
            // 
            // numericUpDownVersion
            // 
            this.numericUpDownVersion.Location = new System.Drawing.Point(123, 56);
            this.numericUpDownVersion.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownVersion.Name = "numericUpDownVersion";
            this.numericUpDownVersion.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownVersion.TabIndex = 1;
            this.numericUpDownVersion.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // bOk
            // 
            this.bOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.bOk.Image = global::SQLiteManager.Properties.Resources.button_ok;
            this.bOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bOk.Location = new System.Drawing.Point(420, 396);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(88, 28);
            this.bOk.TabIndex = 31;
            this.bOk.Text = "Ok";
            this.bOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.bCancel.Image = global::SQLiteManager.Properties.Resources.button_cancel;
            this.bCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bCancel.Location = new System.Drawing.Point(612, 396);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(88, 28);
            this.bCancel.TabIndex = 30;
            this.bCancel.Text = "Cancel";
            this.bCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // comboBoxPageSize
            // 
            this.comboBoxPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPageSize.FormattingEnabled = true;
            this.comboBoxPageSize.Items.AddRange(new object[] {
            "512",
            "1024",
            "2048",
            "4096",
            "8192",
            "16384",
            "32768"});
            this.comboBoxPageSize.Location = new System.Drawing.Point(472, 153);
            this.comboBoxPageSize.Name = "comboBoxPageSize";
            this.comboBoxPageSize.Size = new System.Drawing.Size(228, 21);
            this.comboBoxPageSize.TabIndex = 32;
            // 
            // textBoxComment
            // 
            this.textBoxComment.Location = new System.Drawing.Point(15, 313);
            this.textBoxComment.MaxLength = 999999;
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(685, 68);
            this.textBoxComment.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 297);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Coments";
            // 
            // DatabaseCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 433);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.comboBoxPageSize);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.numericUpDownVersion);
            this.Controls.Add(this.lVersion);
            this.Controls.Add(this.comboBoxLegacyFormat);
            this.Controls.Add(this.lLegacyFormat);
            this.Controls.Add(this.numericUpDownMaxPageCount);
            this.Controls.Add(this.lMaxPageCount);
            this.Controls.Add(this.comboBoxFailIfMissing);
            this.Controls.Add(this.lFailIfMissing);
            this.Controls.Add(this.comboBoxPooling);
            this.Controls.Add(this.lPooling);
            this.Controls.Add(this.comboBoxBinaryGUID);
            this.Controls.Add(this.lBinaryGUID);
            this.Controls.Add(this.comboBoxDateTimeFormat);
            this.Controls.Add(this.lDateimeFormat);
            this.Controls.Add(this.comboBoxEnlist);
            this.Controls.Add(this.lEnlist);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.lPassword);
            this.Controls.Add(this.lPageSize);
            this.Controls.Add(this.comboBoxSynchronous);
            this.Controls.Add(this.lSynchronous);
            this.Controls.Add(this.numericUpDownCacheSize);
            this.Controls.Add(this.lCacheSize);
            this.Controls.Add(this.comboBoxUseUTF16Encoding);
            this.Controls.Add(this.lUseUTF16Encoding);
            this.Controls.Add(this.lDatabaseAlies);
            this.Controls.Add(this.textBoxDatabaseAlies);
            this.Controls.Add(this.bDatabaseFile);
            this.Controls.Add(this.labelDatabaseFile);
            this.Controls.Add(this.textBoxDatabaseFile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(722, 467);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(722, 467);
            this.Name = "DatabaseCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[Sqlite Manager].Database.Create";
            this.Load += new System.EventHandler(this.DatabaseCreate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCacheSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVersion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxDatabaseFile;
        private System.Windows.Forms.Label labelDatabaseFile;
        private System.Windows.Forms.Button bDatabaseFile;
        private System.Windows.Forms.Label lDatabaseAlies;
        private System.Windows.Forms.TextBox textBoxDatabaseAlies;
        private System.Windows.Forms.Label lUseUTF16Encoding;
        private System.Windows.Forms.ComboBox comboBoxUseUTF16Encoding;
        private System.Windows.Forms.Label lCacheSize;
        private System.Windows.Forms.NumericUpDown numericUpDownCacheSize;
        private System.Windows.Forms.Label lSynchronous;
        private System.Windows.Forms.ComboBox comboBoxSynchronous;
        private System.Windows.Forms.Label lPageSize;
        private System.Windows.Forms.Label lPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label lEnlist;
        private System.Windows.Forms.ComboBox comboBoxEnlist;
        private System.Windows.Forms.Label lDateimeFormat;
        private System.Windows.Forms.ComboBox comboBoxDateTimeFormat;
        private System.Windows.Forms.Label lBinaryGUID;
        private System.Windows.Forms.ComboBox comboBoxBinaryGUID;
        private System.Windows.Forms.Label lPooling;
        private System.Windows.Forms.ComboBox comboBoxPooling;
        private System.Windows.Forms.Label lFailIfMissing;
        private System.Windows.Forms.ComboBox comboBoxFailIfMissing;
        private System.Windows.Forms.Label lMaxPageCount;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxPageCount;
        private System.Windows.Forms.Label lLegacyFormat;
        private System.Windows.Forms.ComboBox comboBoxLegacyFormat;
        private System.Windows.Forms.Label lVersion;
        private System.Windows.Forms.NumericUpDown numericUpDownVersion;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.ComboBox comboBoxPageSize;
        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.Label label1;
    }
}
