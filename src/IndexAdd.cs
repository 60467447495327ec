/*
 * Collects an index definition in a fixed-size dialog: an index name typed or picked in an
 * editable combo, a Unique flag, and an ordered list of field names built from a drop-down. The
 * add button appends the drop-down's current text unless it is already listed. A double click on
 * the list or the delete button removes the selected entry after a Yes/No prompt. OK accepts only
 * a name plus at least one field, then sets ok, disables glav's tree view and closes; Cancel
 * closes with ok still false.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SQLiteManager
{
	public class IndexAdd : System.Windows.Forms.Form
	{
        private IContainer components;
        private System.Windows.Forms.Label lIndexName;
        private Label lFieldName;
        private Button bAddFieldName;
        private GroupBox gBFields;

        private Button bCancel;
        private Button bOK;
        public ComboBox cBFieldName;
        public ListBox lBFieldName;
        public CheckBox cBUnique;
        private Label label1;
        private Button bDelField;
        public ComboBox cBIndexName;
        
        /// <summary>
        /// Stays false on Cancel or window close, so after the dialog ends it separates a confirmed
        /// definition from a dismissed one.
        /// </summary>
        public bool ok = false;
        
        Glav glav; 

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        						
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndexAdd));
            this.lIndexName = new System.Windows.Forms.Label();
            this.cBFieldName = new System.Windows.Forms.ComboBox();
            this.lFieldName = new System.Windows.Forms.Label();
            this.bAddFieldName = new System.Windows.Forms.Button();
            this.gBFields = new System.Windows.Forms.GroupBox();
            this.bDelField = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cBUnique = new System.Windows.Forms.CheckBox();
            this.lBFieldName = new System.Windows.Forms.ListBox();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.cBIndexName = new System.Windows.Forms.ComboBox();
            this.gBFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // lIndexName
            // 
            this.lIndexName.AutoSize = true;
            this.lIndexName.Location = new System.Drawing.Point(18, 23);
            this.lIndexName.Name = "lIndexName";
            this.lIndexName.Size = new System.Drawing.Size(64, 13);
            this.lIndexName.TabIndex = 1;
            this.lIndexName.Text = "Index Name";
            // 
            // cBFieldName
            // 
            this.cBFieldName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBFieldName.FormattingEnabled = true;
            this.cBFieldName.Location = new System.Drawing.Point(76, 58);
            this.cBFieldName.Name = "cBFieldName";
            this.cBFieldName.Size = new System.Drawing.Size(298, 21);
            this.cBFieldName.TabIndex = 2;
            // 
            // lFieldName
            // 
            this.lFieldName.AutoSize = true;
            this.lFieldName.Location = new System.Drawing.Point(6, 66);
            this.lFieldName.Name = "lFieldName";
            this.lFieldName.Size = new System.Drawing.Size(60, 13);
            this.lFieldName.TabIndex = 3;
            this.lFieldName.Text = "Field Name";
            // 
            // bAddFieldName
            // 
            this.bAddFieldName.Image = global::SQLiteManager.Properties.Resources.move_task_down;
            this.bAddFieldName.Location = new System.Drawing.Point(380, 58);
            this.bAddFieldName.Name = "bAddFieldName";
            this.bAddFieldName.Size = new System.Drawing.Size(24, 23);
            this.bAddFieldName.TabIndex = 4;
            this.bAddFieldName.UseVisualStyleBackColor = true;
            this.bAddFieldName.Click += new System.EventHandler(this.bAddFieldName_Click);
            // 
            // gBFields
            // 
            this.gBFields.Controls.Add(this.bDelField);
            this.gBFields.Controls.Add(this.label1);
            this.gBFields.Controls.Add(this.cBUnique);
            this.gBFields.Controls.Add(this.lBFieldName);
            this.gBFields.Controls.Add(this.lFieldName);
            this.gBFields.Controls.Add(this.bAddFieldName);
            this.gBFields.Controls.Add(this.cBFieldName);
            this.gBFields.Location = new System.Drawing.Point(12, 55);
            this.gBFields.Name = "gBFields";
            this.gBFields.Size = new System.Drawing.Size(412, 278);
            this.gBFields.TabIndex = 5;
            this.gBFields.TabStop = false;
            this.gBFields.Text = "Fields";
            // 
            // bDelField
            // 
            this.bDelField.Image = global::SQLiteManager.Properties.Resources.edit_remove;
            this.bDelField.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bDelField.Location = new System.Drawing.Point(76, 254);
            this.bDelField.Name = "bDelField";
            this.bDelField.Size = new System.Drawing.Size(26, 23);
            this.bDelField.TabIndex = 9;
            this.bDelField.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bDelField.UseVisualStyleBackColor = true;
            this.bDelField.Click += new System.EventHandler(this.bDelField_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(108, 259);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Double cliques - field removal";
            // 
            // cBUnique
            // 
            this.cBUnique.AutoSize = true;
            this.cBUnique.Location = new System.Drawing.Point(76, 19);
            this.cBUnique.Name = "cBUnique";
            this.cBUnique.Size = new System.Drawing.Size(60, 17);
            this.cBUnique.TabIndex = 6;
            this.cBUnique.Text = "Unique";
            this.cBUnique.UseVisualStyleBackColor = true;
            // 
            // lBFieldName
            // 
            this.lBFieldName.FormattingEnabled = true;
            this.lBFieldName.Location = new System.Drawing.Point(76, 96);
            this.lBFieldName.Name = "lBFieldName";
            this.lBFieldName.Size = new System.Drawing.Size(328, 160);
            this.lBFieldName.TabIndex = 5;
            this.lBFieldName.DoubleClick += new System.EventHandler(this.lBFieldName_DoubleClick);
            // 
            // bCancel
            // 
            this.bCancel.Image = global::SQLiteManager.Properties.Resources.button_cancel;
            this.bCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bCancel.Location = new System.Drawing.Point(349, 354);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 41;
            this.bCancel.Text = "Cancel";
            this.bCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bOK
            // 
            this.bOK.Image = global::SQLiteManager.Properties.Resources.button_ok;
            this.bOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bOK.Location = new System.Drawing.Point(227, 354);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 40;
            this.bOK.Text = "OK";
            this.bOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // cBIndexName
            // 
            this.cBIndexName.FormattingEnabled = true;
            this.cBIndexName.Location = new System.Drawing.Point(88, 15);
            this.cBIndexName.Name = "cBIndexName";
            this.cBIndexName.Size = new System.Drawing.Size(328, 21);
            this.cBIndexName.TabIndex = 44;
            // 
            // IndexAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 390);
            this.Controls.Add(this.cBIndexName);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.gBFields);
            this.Controls.Add(this.lIndexName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(449, 424);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(449, 424);
            this.Name = "IndexAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Index";
            this.gBFields.ResumeLayout(false);
            this.gBFields.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        public IndexAdd(Glav pGlav)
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
            // cBIndexName is editable, so its typed Text is checked rather than a selection.
            if (cBIndexName.Text == "" || lBFieldName.Items.Count == 0)
            {
                MessageBox.Show("Fill, please, all fields!");
                return;
            }
            ok = true;
            glav.treeView.Enabled = false;
            Close();
        }

        private void bAddFieldName_Click(object sender, EventArgs e)
        {
            if (cBFieldName.Text == "") return;
            // An exact, case-sensitive text match against each listed item keeps duplicates out,
            // and the list order is the order in which fields were added.
            for (int i = 0; i < lBFieldName.Items.Count; i++)
            {
                if (lBFieldName.Items[i].ToString() == cBFieldName.Text)
                {
                    return;
                }
            }
            lBFieldName.Items.Add(cBFieldName.Text);
        }

        private void DelField()
        {
            if (lBFieldName.SelectedIndex == -1)
            {
                MessageBox.Show("Please, choose a field!");
                return;
            }
            DialogResult dr = MessageBox.Show("To remove the chosen field?", "SQLite Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            lBFieldName.Items.RemoveAt(lBFieldName.SelectedIndex);
        }

        private void lBFieldName_DoubleClick(object sender, EventArgs e)
        {
            DelField();
        }

        private void bDelField_Click(object sender, EventArgs e)
        {
            DelField();
        }
    }
}
