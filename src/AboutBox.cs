/*
 * Shows an About dialog whose label is filled at construction with the running assembly's product
 * name and version, and the OK button closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SQLiteManager
{
	/// <summary>
	/// About window: the program's name and version, read from the assembly.
	/// </summary>
	public class AboutBox : System.Windows.Forms.Form
	{
        private Label lProduct;
        private Button buttonOk;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
            this.lProduct = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lProduct
            // 
            this.lProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lProduct.Location = new System.Drawing.Point(12, 15);
            this.lProduct.Name = "lProduct";
            this.lProduct.Size = new System.Drawing.Size(296, 50);
            this.lProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonOk
            // 
            this.buttonOk.Image = global::SQLiteManager.Properties.Resources.button_ok;
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOk.Location = new System.Drawing.Point(122, 75);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // AboutBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 110);
            this.Controls.Add(this.lProduct);
            this.Controls.Add(this.buttonOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
        }


        public AboutBox()
        {
            // This must run first, because lProduct is created here and is null until then.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            lProduct.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly,
                typeof(AssemblyProductAttribute))).Product + "\nVersion " + assembly.GetName().Version;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
