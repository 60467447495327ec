/*
 * Asks for a new table name in a form whose text box the caller presets with the current name.
 * Load copies that preset into oldName, so the text must be set before the form is shown. OK then
 * decides bOk and closes.
 */
using System;
using System.Windows.Forms;

namespace SQLiteManager
{
	/// <summary>
	/// Dialog that asks for a table's new name; the caller fills textBoxTableName with the current
	/// name and reads bOk after it closes.
	/// </summary>
	public class TableRename : System.Windows.Forms.Form
	{
        private Label lTableName;
        private Button buttonCancel;
        private Button buttonOk;
        public TextBox textBoxTableName;

        /// <summary>
        /// True only when OK closes the dialog with a name other than the one it was opened with.
        /// </summary>
        public bool bOk = false;

        private string oldName = "";

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableRename));
            this.lTableName = new System.Windows.Forms.Label();
            this.textBoxTableName = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lTableName
            // 
            this.lTableName.AutoSize = true;
            this.lTableName.Location = new System.Drawing.Point(12, 18);
            this.lTableName.Name = "lTableName";
            this.lTableName.Text = "New Name";
            // 
            // textBoxTableName
            // 
            this.textBoxTableName.Location = new System.Drawing.Point(90, 15);
            this.textBoxTableName.Name = "textBoxTableName";
            this.textBoxTableName.Size = new System.Drawing.Size(260, 20);
            this.textBoxTableName.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Image = global::SQLiteManager.Properties.Resources.button_cancel;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(275, 50);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Image = global::SQLiteManager.Properties.Resources.button_ok;
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOk.Location = new System.Drawing.Point(175, 50);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // TableRename
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 86);
            this.Controls.Add(this.lTableName);
            this.Controls.Add(this.textBoxTableName);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableRename";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rename Table";
            this.Load += new System.EventHandler(this.TableRename_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        public TableRename()
        {
            InitializeComponent();
        }

        private void TableRename_Load(object sender, EventArgs e)
        {
            oldName = textBoxTableName.Text;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Opened with orders, typing orders or clearing the box gives false; typing orders2
            // gives true.
            bOk = textBoxTableName.Text != "" && textBoxTableName.Text != oldName;
            Close();
        }
    }
}
