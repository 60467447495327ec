/*
 * Gathers a trigger's name and its full CREATE TRIGGER text in a form with public controls, which
 * the caller reads after it closes. OK requires both to be non-empty, then sets ok and disables
 * the owner's tree view. Cancel closes with ok still false. No SQL runs in this form, and the name
 * is not compared with the statement.
 */
using System;
using System.Windows.Forms;

namespace SQLiteManager
{
	/// <summary>
	/// Dialog that collects a trigger's name and its whole CREATE TRIGGER statement; the caller
	/// reads ok and the public controls after it closes.
	/// </summary>
	public class TriggerAdd : System.Windows.Forms.Form
	{
        private Label lCreateTrigger;
        private Label lTriggerBody;
        private Button bCancel;
        private Button bOK;
        public TextBox tBCreateTrigger;
        public RichTextBox richTextBoxTriggerBody;

        /// <summary>
        /// Set only by a successful OK; stays false on Cancel or any other close.
        /// </summary>
        public bool ok = false;

        Glav glav;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TriggerAdd));
            this.lCreateTrigger = new System.Windows.Forms.Label();
            this.tBCreateTrigger = new System.Windows.Forms.TextBox();
            this.lTriggerBody = new System.Windows.Forms.Label();
            this.richTextBoxTriggerBody = new System.Windows.Forms.RichTextBox();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lCreateTrigger
            // 
            this.lCreateTrigger.AutoSize = true;
            this.lCreateTrigger.Location = new System.Drawing.Point(12, 18);
            this.lCreateTrigger.Name = "lCreateTrigger";
            this.lCreateTrigger.Text = "Trigger Name";
            // 
            // tBCreateTrigger
            // 
            this.tBCreateTrigger.Location = new System.Drawing.Point(100, 15);
            this.tBCreateTrigger.Name = "tBCreateTrigger";
            this.tBCreateTrigger.Size = new System.Drawing.Size(300, 20);
            this.tBCreateTrigger.TabIndex = 0;
            // 
            // lTriggerBody
            // 
            this.lTriggerBody.AutoSize = true;
            this.lTriggerBody.Location = new System.Drawing.Point(12, 46);
            this.lTriggerBody.Name = "lTriggerBody";
            this.lTriggerBody.Text = "CREATE TRIGGER ...";
            // 
            // richTextBoxTriggerBody
            // 
            this.richTextBoxTriggerBody.Font = new System.Drawing.Font("Courier New", 10F);
            this.richTextBoxTriggerBody.Location = new System.Drawing.Point(12, 64);
            this.richTextBoxTriggerBody.Name = "richTextBoxTriggerBody";
            this.richTextBoxTriggerBody.Size = new System.Drawing.Size(516, 240);
            this.richTextBoxTriggerBody.TabIndex = 1;
            this.richTextBoxTriggerBody.Text = "";
            // 
            // bCancel
            // 
            this.bCancel.Image = global::SQLiteManager.Properties.Resources.button_cancel;
            this.bCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bCancel.Location = new System.Drawing.Point(453, 318);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Cancel";
            this.bCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bOK
            // 
            this.bOK.Image = global::SQLiteManager.Properties.Resources.button_ok;
            this.bOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bOK.Location = new System.Drawing.Point(353, 318);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 2;
            this.bOK.Text = "OK";
            this.bOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // TriggerAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 354);
            this.Controls.Add(this.lCreateTrigger);
            this.Controls.Add(this.tBCreateTrigger);
            this.Controls.Add(this.lTriggerBody);
            this.Controls.Add(this.richTextBoxTriggerBody);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TriggerAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trigger";
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        public TriggerAdd(Glav pGlav)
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
            // Both the name and the statement are required before the dialog reports success.
            if (tBCreateTrigger.Text == "" || richTextBoxTriggerBody.Text == "")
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
