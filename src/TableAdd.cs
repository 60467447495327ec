/*
 * Collects one table field's definition in a modal form whose controls are public, so the caller
 * reads them directly after it closes. OK requires a name and a type, then sets ok and disables
 * the owner's tree view before closing. Cancel only closes, leaving ok false.
 */
using System;
using System.Windows.Forms;

namespace SQLiteManager
{
	/// <summary>
	/// Dialog that collects a field's name, type, size, default and flags; the caller reads ok and
	/// the public controls after it closes.
	/// </summary>
	public class TableAdd : System.Windows.Forms.Form
	{
        private Label lName;
        private Label lType;
        private Label lSize;
        private Label lDefault;
        private Button bCancel;
        private Button bOK;
        public ComboBox cBName;
        public ComboBox cBType;
        public NumericUpDown nSize;
        public TextBox tBDefault;
        public CheckBox cBNotNull;
        public CheckBox cBPrimaryKey;
        public CheckBox cBAutoInc;

        /// <summary>
        /// Set only by a successful OK and never reset here, so Cancel or closing the window leaves
        /// it false.
        /// </summary>
        public bool ok = false;

        /// <summary>
        /// Owner passed to the constructor; OK dereferences it, so it must not be null.
        /// </summary>
        Glav glav;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableAdd));
            this.lName = new System.Windows.Forms.Label();
            this.cBName = new System.Windows.Forms.ComboBox();
            this.lType = new System.Windows.Forms.Label();
            this.cBType = new System.Windows.Forms.ComboBox();
            this.lSize = new System.Windows.Forms.Label();
            this.nSize = new System.Windows.Forms.NumericUpDown();
            this.lDefault = new System.Windows.Forms.Label();
            this.tBDefault = new System.Windows.Forms.TextBox();
            this.cBNotNull = new System.Windows.Forms.CheckBox();
            this.cBPrimaryKey = new System.Windows.Forms.CheckBox();
            this.cBAutoInc = new System.Windows.Forms.CheckBox();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nSize)).BeginInit();
            this.SuspendLayout();
            // 
            // lName
            // 
            this.lName.AutoSize = true;
            this.lName.Location = new System.Drawing.Point(18, 18);
            this.lName.Name = "lName";
            this.lName.Text = "Field Name";
            // 
            // cBName
            // 
            this.cBName.FormattingEnabled = true;
            this.cBName.Location = new System.Drawing.Point(100, 15);
            this.cBName.Name = "cBName";
            this.cBName.Size = new System.Drawing.Size(260, 21);
            this.cBName.TabIndex = 0;
            // 
            // lType
            // 
            this.lType.AutoSize = true;
            this.lType.Location = new System.Drawing.Point(18, 50);
            this.lType.Name = "lType";
            this.lType.Text = "Type";
            // 
            // cBType
            // 
            this.cBType.FormattingEnabled = true;
            this.cBType.Items.AddRange(new object[] {
            "INTEGER",
            "INT",
            "BIGINT",
            "DOUBLE",
            "VARCHAR",
            "CHAR",
            "TEXT",
            "DATE",
            "BINARY",
            "VARBINARY",
            "BLOB",
            "BLOB_TEXT"});
            this.cBType.Location = new System.Drawing.Point(100, 47);
            this.cBType.Name = "cBType";
            this.cBType.Size = new System.Drawing.Size(160, 21);
            this.cBType.TabIndex = 1;
            // 
            // lSize
            // 
            this.lSize.AutoSize = true;
            this.lSize.Location = new System.Drawing.Point(18, 82);
            this.lSize.Name = "lSize";
            this.lSize.Text = "Size";
            // 
            // nSize
            // 
            this.nSize.Location = new System.Drawing.Point(100, 79);
            this.nSize.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nSize.Name = "nSize";
            this.nSize.Size = new System.Drawing.Size(100, 20);
            this.nSize.TabIndex = 2;
            // 
            // lDefault
            // 
            this.lDefault.AutoSize = true;
            this.lDefault.Location = new System.Drawing.Point(18, 114);
            this.lDefault.Name = "lDefault";
            this.lDefault.Text = "Default";
            // 
            // tBDefault
            // 
            this.tBDefault.Location = new System.Drawing.Point(100, 111);
            this.tBDefault.Name = "tBDefault";
            this.tBDefault.Size = new System.Drawing.Size(260, 20);
            this.tBDefault.TabIndex = 3;
            // 
            // cBNotNull
            // 
            this.cBNotNull.AutoSize = true;
            this.cBNotNull.Location = new System.Drawing.Point(100, 143);
            this.cBNotNull.Name = "cBNotNull";
            this.cBNotNull.TabIndex = 4;
            this.cBNotNull.Text = "Not Null";
            this.cBNotNull.UseVisualStyleBackColor = true;
            // 
            // cBPrimaryKey
            // 
            this.cBPrimaryKey.AutoSize = true;
            this.cBPrimaryKey.Location = new System.Drawing.Point(100, 166);
            this.cBPrimaryKey.Name = "cBPrimaryKey";
            this.cBPrimaryKey.TabIndex = 5;
            this.cBPrimaryKey.Text = "Primary Key";
            this.cBPrimaryKey.UseVisualStyleBackColor = true;
            // 
            // cBAutoInc
            // 
            this.cBAutoInc.AutoSize = true;
            this.cBAutoInc.Location = new System.Drawing.Point(100, 189);
            this.cBAutoInc.Name = "cBAutoInc";
            this.cBAutoInc.TabIndex = 6;
            this.cBAutoInc.Text = "Autoincrement";
            this.cBAutoInc.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            this.bCancel.Image = global::SQLiteManager.Properties.Resources.button_cancel;
            this.bCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bCancel.Location = new System.Drawing.Point(285, 224);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 8;
            this.bCancel.Text = "Cancel";
            this.bCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bOK
            // 
            this.bOK.Image = global::SQLiteManager.Properties.Resources.button_ok;
            this.bOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bOK.Location = new System.Drawing.Point(185, 224);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 7;
            this.bOK.Text = "OK";
            this.bOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // TableAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 260);
            this.Controls.Add(this.lName);
            this.Controls.Add(this.cBName);
            this.Controls.Add(this.lType);
            this.Controls.Add(this.cBType);
            this.Controls.Add(this.lSize);
            this.Controls.Add(this.nSize);
            this.Controls.Add(this.lDefault);
            this.Controls.Add(this.tBDefault);
            this.Controls.Add(this.cBNotNull);
            this.Controls.Add(this.cBPrimaryKey);
            this.Controls.Add(this.cBAutoInc);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Field";
            ((System.ComponentModel.ISupportInitialize)(this.nSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        public TableAdd(Glav pGlav)
        {
            InitializeComponent();

            this.glav = pGlav;
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // A field needs a name and a type before the dialog reports success.
            if (cBName.Text == "" || cBType.Text == "")
            {
                MessageBox.Show("Fill, please, all fields!");
                return;
            }
            ok = true;
            // As after IndexAdd, the tree stays disabled until the design is applied or cancelled.
            glav.treeView.Enabled = false;
            Close();
        }
    }
}
