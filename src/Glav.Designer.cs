namespace SQLiteManager
{
    partial class Glav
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Glav));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.panelTree = new System.Windows.Forms.Panel();
            this.bTableNew = new System.Windows.Forms.Button();
            this.bTableDrop = new System.Windows.Forms.Button();
            this.bTableRename = new System.Windows.Forms.Button();
            this.bTableRefresh = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.dataGridViewData = new System.Windows.Forms.DataGridView();
            this.bindingNavigatorData = new System.Windows.Forms.BindingNavigator(true);
            this.panelData = new System.Windows.Forms.Panel();
            this.bDataSave = new System.Windows.Forms.Button();
            this.tabPageDesign = new System.Windows.Forms.TabPage();
            this.lTableName = new System.Windows.Forms.Label();
            this.textBoxTableName = new System.Windows.Forms.TextBox();
            this.gBFields = new System.Windows.Forms.GroupBox();
            this.dataGridViewFields = new System.Windows.Forms.DataGridView();
            this.cid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fieldSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notnull = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dflt_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Primary_key_idx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoInc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bAddField = new System.Windows.Forms.Button();
            this.bModifyField = new System.Windows.Forms.Button();
            this.bDelField = new System.Windows.Forms.Button();
            this.bMoveUpField = new System.Windows.Forms.Button();
            this.bMoveDownField = new System.Windows.Forms.Button();
            this.gBIndexes = new System.Windows.Forms.GroupBox();
            this.dataGridViewIndexes = new System.Windows.Forms.DataGridView();
            this.seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unique = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bAddIndexes = new System.Windows.Forms.Button();
            this.bModifyIndexes = new System.Windows.Forms.Button();
            this.bDelIndexes = new System.Windows.Forms.Button();
            this.gBTriggers = new System.Windows.Forms.GroupBox();
            this.treeViewTrigger = new System.Windows.Forms.TreeView();
            this.richTextBoxTrigger = new System.Windows.Forms.RichTextBox();
            this.bAddTriggers = new System.Windows.Forms.Button();
            this.bModifyTriggers = new System.Windows.Forms.Button();
            this.bDelTriggers = new System.Windows.Forms.Button();
            this.bApply = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.tabPageDDL = new System.Windows.Forms.TabPage();
            this.richTextBoxDDL = new System.Windows.Forms.RichTextBox();
            this.tabPageSQL = new System.Windows.Forms.TabPage();
            this.dataGridViewSQL = new System.Windows.Forms.DataGridView();
            this.bindingNavigatorSQL = new System.Windows.Forms.BindingNavigator(true);
            this.panelSQL = new System.Windows.Forms.Panel();
            this.bSQLRun = new System.Windows.Forms.Button();
            this.richTextBoxSQL = new System.Windows.Forms.RichTextBox();
            this.menuStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelTree.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorData)).BeginInit();
            this.panelData.SuspendLayout();
            this.tabPageDesign.SuspendLayout();
            this.gBFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFields)).BeginInit();
            this.gBIndexes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIndexes)).BeginInit();
            this.gBTriggers.SuspendLayout();
            this.tabPageDDL.SuspendLayout();
            this.tabPageSQL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorSQL)).BeginInit();
            this.panelSQL.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createDatabaseToolStripMenuItem,
            this.openDatabaseToolStripMenuItem,
            this.editDatabaseToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // createDatabaseToolStripMenuItem
            // 
            this.createDatabaseToolStripMenuItem.Name = "createDatabaseToolStripMenuItem";
            this.createDatabaseToolStripMenuItem.Text = "Create Database...";
            this.createDatabaseToolStripMenuItem.Click += new System.EventHandler(this.createDatabaseToolStripMenuItem_Click);
            // 
            // openDatabaseToolStripMenuItem
            // 
            this.openDatabaseToolStripMenuItem.Name = "openDatabaseToolStripMenuItem";
            this.openDatabaseToolStripMenuItem.Text = "Register Database...";
            this.openDatabaseToolStripMenuItem.Click += new System.EventHandler(this.openDatabaseToolStripMenuItem_Click);
            // 
            // editDatabaseToolStripMenuItem
            // 
            this.editDatabaseToolStripMenuItem.Name = "editDatabaseToolStripMenuItem";
            this.editDatabaseToolStripMenuItem.Text = "Edit Database...";
            this.editDatabaseToolStripMenuItem.Click += new System.EventHandler(this.editDatabaseToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 24);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            this.splitContainer.Panel1.Controls.Add(this.panelTree);
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            this.splitContainer.Size = new System.Drawing.Size(1024, 676);
            this.splitContainer.SplitterDistance = 240;
            this.splitContainer.TabIndex = 1;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.Name = "treeView";
            this.treeView.TabIndex = 0;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // panelTree
            // 
            this.panelTree.Controls.Add(this.bTableNew);
            this.panelTree.Controls.Add(this.bTableDrop);
            this.panelTree.Controls.Add(this.bTableRename);
            this.panelTree.Controls.Add(this.bTableRefresh);
            this.panelTree.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTree.Name = "panelTree";
            this.panelTree.Size = new System.Drawing.Size(240, 60);
            this.panelTree.TabIndex = 1;
            // 
            // bTableNew
            // 
            this.bTableNew.Location = new System.Drawing.Point(3, 3);
            this.bTableNew.Name = "bTableNew";
            this.bTableNew.Size = new System.Drawing.Size(114, 26);
            this.bTableNew.TabIndex = 0;
            this.bTableNew.Text = "New Table";
            this.bTableNew.UseVisualStyleBackColor = true;
            this.bTableNew.Click += new System.EventHandler(this.bTableNew_Click);
            // 
            // bTableDrop
            // 
            this.bTableDrop.Location = new System.Drawing.Point(121, 3);
            this.bTableDrop.Name = "bTableDrop";
            this.bTableDrop.Size = new System.Drawing.Size(114, 26);
            this.bTableDrop.TabIndex = 1;
            this.bTableDrop.Text = "Drop";
            this.bTableDrop.UseVisualStyleBackColor = true;
            this.bTableDrop.Click += new System.EventHandler(this.bTableDrop_Click);
            // 
            // bTableRename
            // 
            this.bTableRename.Location = new System.Drawing.Point(3, 31);
            this.bTableRename.Name = "bTableRename";
            this.bTableRename.Size = new System.Drawing.Size(114, 26);
            this.bTableRename.TabIndex = 2;
            this.bTableRename.Text = "Rename Table";
            this.bTableRename.UseVisualStyleBackColor = true;
            this.bTableRename.Click += new System.EventHandler(this.bTableRename_Click);
            // 
            // bTableRefresh
            // 
            this.bTableRefresh.Location = new System.Drawing.Point(121, 31);
            this.bTableRefresh.Name = "bTableRefresh";
            this.bTableRefresh.Size = new System.Drawing.Size(114, 26);
            this.bTableRefresh.TabIndex = 3;
            this.bTableRefresh.Text = "Refresh Data";
            this.bTableRefresh.UseVisualStyleBackColor = true;
            this.bTableRefresh.Click += new System.EventHandler(this.bTableRefresh_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageData);
            this.tabControl.Controls.Add(this.tabPageDesign);
            this.tabControl.Controls.Add(this.tabPageDDL);
            this.tabControl.Controls.Add(this.tabPageSQL);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.dataGridViewData);
            this.tabPageData.Controls.Add(this.bindingNavigatorData);
            this.tabPageData.Controls.Add(this.panelData);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Text = "Data";
            this.tabPageData.UseVisualStyleBackColor = true;
            // 
            // dataGridViewData
            // 
            this.dataGridViewData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewData.Name = "dataGridViewData";
            this.dataGridViewData.TabIndex = 0;
            // 
            // bindingNavigatorData
            // 
            this.bindingNavigatorData.Name = "bindingNavigatorData";
            this.bindingNavigatorData.TabIndex = 1;
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.bDataSave);
            this.panelData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(776, 34);
            this.panelData.TabIndex = 2;
            // 
            // bDataSave
            // 
            this.bDataSave.Image = global::SQLiteManager.Properties.Resources.button_ok;
            this.bDataSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bDataSave.Location = new System.Drawing.Point(4, 4);
            this.bDataSave.Name = "bDataSave";
            this.bDataSave.Size = new System.Drawing.Size(100, 26);
            this.bDataSave.TabIndex = 0;
            this.bDataSave.Text = "Save";
            this.bDataSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bDataSave.UseVisualStyleBackColor = true;
            this.bDataSave.Click += new System.EventHandler(this.bDataSave_Click);
            // 
            // tabPageDesign
            // 
            this.tabPageDesign.Controls.Add(this.lTableName);
            this.tabPageDesign.Controls.Add(this.textBoxTableName);
            this.tabPageDesign.Controls.Add(this.gBFields);
            this.tabPageDesign.Controls.Add(this.gBIndexes);
            this.tabPageDesign.Controls.Add(this.gBTriggers);
            this.tabPageDesign.Controls.Add(this.bApply);
            this.tabPageDesign.Controls.Add(this.bCancel);
            this.tabPageDesign.Name = "tabPageDesign";
            this.tabPageDesign.Text = "Design";
            this.tabPageDesign.UseVisualStyleBackColor = true;
            // 
            // lTableName
            // 
            this.lTableName.AutoSize = true;
            this.lTableName.Location = new System.Drawing.Point(8, 12);
            this.lTableName.Name = "lTableName";
            this.lTableName.Text = "Table Name";
            // 
            // textBoxTableName
            // 
            this.textBoxTableName.Location = new System.Drawing.Point(84, 9);
            this.textBoxTableName.Name = "textBoxTableName";
            this.textBoxTableName.Size = new System.Drawing.Size(300, 20);
            this.textBoxTableName.TabIndex = 0;
            // 
            // gBFields
            // 
            this.gBFields.Controls.Add(this.dataGridViewFields);
            this.gBFields.Controls.Add(this.bAddField);
            this.gBFields.Controls.Add(this.bModifyField);
            this.gBFields.Controls.Add(this.bDelField);
            this.gBFields.Controls.Add(this.bMoveUpField);
            this.gBFields.Controls.Add(this.bMoveDownField);
            this.gBFields.Location = new System.Drawing.Point(8, 36);
            this.gBFields.Name = "gBFields";
            this.gBFields.Size = new System.Drawing.Size(760, 220);
            this.gBFields.TabIndex = 1;
            this.gBFields.TabStop = false;
            this.gBFields.Text = "Fields";
            // 
            // dataGridViewFields
            // 
            this.dataGridViewFields.AllowUserToAddRows = false;
            this.dataGridViewFields.AllowUserToDeleteRows = false;
            this.dataGridViewFields.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cid,
            this.name1,
            this.type,
            this.fieldSize,
            this.notnull,
            this.dflt_value,
            this.Primary_key_idx,
            this.AutoInc});
            this.dataGridViewFields.Location = new System.Drawing.Point(8, 18);
            this.dataGridViewFields.MultiSelect = false;
            this.dataGridViewFields.Name = "dataGridViewFields";
            this.dataGridViewFields.ReadOnly = true;
            this.dataGridViewFields.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewFields.Size = new System.Drawing.Size(650, 194);
            this.dataGridViewFields.TabIndex = 0;
            this.dataGridViewFields.Click += new System.EventHandler(this.dataGridViewFields_Click);
            this.dataGridViewFields.DoubleClick += new System.EventHandler(this.dataGridViewFields_DoubleClick);
            this.dataGridViewFields.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridViewFields_KeyUp);
            this.dataGridViewFields.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewFields_RowsAdded);
            // 
            // cid
            // 
            this.cid.HeaderText = "cid";
            this.cid.Name = "cid";
            this.cid.Width = 40;
            // 
            // name1
            // 
            this.name1.HeaderText = "Name";
            this.name1.Name = "name1";
            // 
            // type
            // 
            this.type.HeaderText = "Type";
            this.type.Name = "type";
            // 
            // fieldSize
            // 
            this.fieldSize.HeaderText = "Size";
            this.fieldSize.Name = "Size";
            this.fieldSize.Width = 50;
            // 
            // notnull
            // 
            this.notnull.HeaderText = "Not Null";
            this.notnull.Name = "notnull";
            this.notnull.Width = 60;
            // 
            // dflt_value
            // 
            this.dflt_value.HeaderText = "Default";
            this.dflt_value.Name = "dflt_value";
            // 
            // Primary_key_idx
            // 
            this.Primary_key_idx.HeaderText = "Primary Key";
            this.Primary_key_idx.Name = "Primary_key_idx";
            this.Primary_key_idx.Width = 80;
            // 
            // AutoInc
            // 
            this.AutoInc.HeaderText = "AutoInc";
            this.AutoInc.Name = "AutoInc";
            this.AutoInc.Width = 60;
            // 
            // bAddField
            // 
            this.bAddField.Location = new System.Drawing.Point(666, 18);
            this.bAddField.Name = "bAddField";
            this.bAddField.Size = new System.Drawing.Size(86, 26);
            this.bAddField.TabIndex = 1;
            this.bAddField.Text = "Add";
            this.bAddField.UseVisualStyleBackColor = true;
            this.bAddField.Click += new System.EventHandler(this.bAddField_Click);
            // 
            // bModifyField
            // 
            this.bModifyField.Location = new System.Drawing.Point(666, 50);
            this.bModifyField.Name = "bModifyField";
            this.bModifyField.Size = new System.Drawing.Size(86, 26);
            this.bModifyField.TabIndex = 2;
            this.bModifyField.Text = "Modify";
            this.bModifyField.UseVisualStyleBackColor = true;
            this.bModifyField.Click += new System.EventHandler(this.bModifyField_Click);
            // 
            // bDelField
            // 
            this.bDelField.Location = new System.Drawing.Point(666, 82);
            this.bDelField.Name = "bDelField";
            this.bDelField.Size = new System.Drawing.Size(86, 26);
            this.bDelField.TabIndex = 3;
            this.bDelField.Text = "Delete";
            this.bDelField.UseVisualStyleBackColor = true;
            this.bDelField.Click += new System.EventHandler(this.bDelField_Click);
            // 
            // bMoveUpField
            // 
            this.bMoveUpField.Enabled = false;
            this.bMoveUpField.Location = new System.Drawing.Point(666, 130);
            this.bMoveUpField.Name = "bMoveUpField";
            this.bMoveUpField.Size = new System.Drawing.Size(86, 26);
            this.bMoveUpField.TabIndex = 4;
            this.bMoveUpField.Text = "Up";
            this.bMoveUpField.UseVisualStyleBackColor = true;
            this.bMoveUpField.Click += new System.EventHandler(this.bMoveUpField_Click);
            // 
            // bMoveDownField
            // 
            this.bMoveDownField.Enabled = false;
            this.bMoveDownField.Location = new System.Drawing.Point(666, 162);
            this.bMoveDownField.Name = "bMoveDownField";
            this.bMoveDownField.Size = new System.Drawing.Size(86, 26);
            this.bMoveDownField.TabIndex = 5;
            this.bMoveDownField.Text = "Down";
            this.bMoveDownField.UseVisualStyleBackColor = true;
            this.bMoveDownField.Click += new System.EventHandler(this.bMoveDownField_Click);
            // 
            // gBIndexes
            // 
            this.gBIndexes.Controls.Add(this.dataGridViewIndexes);
            this.gBIndexes.Controls.Add(this.bAddIndexes);
            this.gBIndexes.Controls.Add(this.bModifyIndexes);
            this.gBIndexes.Controls.Add(this.bDelIndexes);
            this.gBIndexes.Location = new System.Drawing.Point(8, 260);
            this.gBIndexes.Name = "gBIndexes";
            this.gBIndexes.Size = new System.Drawing.Size(760, 130);
            this.gBIndexes.TabIndex = 2;
            this.gBIndexes.TabStop = false;
            this.gBIndexes.Text = "Indexes";
            // 
            // dataGridViewIndexes
            // 
            this.dataGridViewIndexes.AllowUserToAddRows = false;
            this.dataGridViewIndexes.AllowUserToDeleteRows = false;
            this.dataGridViewIndexes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.seq,
            this.nameIndex,
            this.nameField,
            this.unique});
            this.dataGridViewIndexes.Location = new System.Drawing.Point(8, 18);
            this.dataGridViewIndexes.MultiSelect = false;
            this.dataGridViewIndexes.Name = "dataGridViewIndexes";
            this.dataGridViewIndexes.ReadOnly = true;
            this.dataGridViewIndexes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewIndexes.Size = new System.Drawing.Size(650, 104);
            this.dataGridViewIndexes.TabIndex = 0;
            this.dataGridViewIndexes.DoubleClick += new System.EventHandler(this.dataGridViewIndexes_DoubleClick);
            // 
            // seq
            // 
            this.seq.HeaderText = "seq";
            this.seq.Name = "seq";
            this.seq.Width = 40;
            // 
            // nameIndex
            // 
            this.nameIndex.HeaderText = "Index";
            this.nameIndex.Name = "nameIndex";
            this.nameIndex.Width = 200;
            // 
            // nameField
            // 
            this.nameField.HeaderText = "Fields";
            this.nameField.Name = "nameField";
            this.nameField.Width = 250;
            // 
            // unique
            // 
            this.unique.HeaderText = "Unique";
            this.unique.Name = "unique";
            this.unique.Width = 60;
            // 
            // bAddIndexes
            // 
            this.bAddIndexes.Location = new System.Drawing.Point(666, 18);
            this.bAddIndexes.Name = "bAddIndexes";
            this.bAddIndexes.Size = new System.Drawing.Size(86, 26);
            this.bAddIndexes.TabIndex = 1;
            this.bAddIndexes.Text = "Add";
            this.bAddIndexes.UseVisualStyleBackColor = true;
            this.bAddIndexes.Click += new System.EventHandler(this.bAddIndexes_Click);
            // 
            // bModifyIndexes
            // 
            this.bModifyIndexes.Location = new System.Drawing.Point(666, 50);
            this.bModifyIndexes.Name = "bModifyIndexes";
            this.bModifyIndexes.Size = new System.Drawing.Size(86, 26);
            this.bModifyIndexes.TabIndex = 2;
            this.bModifyIndexes.Text = "Modify";
            this.bModifyIndexes.UseVisualStyleBackColor = true;
            this.bModifyIndexes.Click += new System.EventHandler(this.bModifyIndexes_Click);
            // 
            // bDelIndexes
            // 
            this.bDelIndexes.Location = new System.Drawing.Point(666, 82);
            this.bDelIndexes.Name = "bDelIndexes";
            this.bDelIndexes.Size = new System.Drawing.Size(86, 26);
            this.bDelIndexes.TabIndex = 3;
            this.bDelIndexes.Text = "Delete";
            this.bDelIndexes.UseVisualStyleBackColor = true;
            this.bDelIndexes.Click += new System.EventHandler(this.bDelIndexes_Click);
            // 
            // gBTriggers
            // 
            this.gBTriggers.Controls.Add(this.treeViewTrigger);
            this.gBTriggers.Controls.Add(this.richTextBoxTrigger);
            this.gBTriggers.Controls.Add(this.bAddTriggers);
            this.gBTriggers.Controls.Add(this.bModifyTriggers);
            this.gBTriggers.Controls.Add(this.bDelTriggers);
            this.gBTriggers.Location = new System.Drawing.Point(8, 394);
            this.gBTriggers.Name = "gBTriggers";
            this.gBTriggers.Size = new System.Drawing.Size(760, 170);
            this.gBTriggers.TabIndex = 3;
            this.gBTriggers.TabStop = false;
            this.gBTriggers.Text = "Triggers";
            // 
            // treeViewTrigger
            // 
            this.treeViewTrigger.HideSelection = false;
            this.treeViewTrigger.Location = new System.Drawing.Point(8, 18);
            this.treeViewTrigger.Name = "treeViewTrigger";
            this.treeViewTrigger.Size = new System.Drawing.Size(200, 144);
            this.treeViewTrigger.TabIndex = 0;
            this.treeViewTrigger.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTrigger_AfterSelect);
            this.treeViewTrigger.DoubleClick += new System.EventHandler(this.treeViewTrigger_DoubleClick);
            // 
            // richTextBoxTrigger
            // 
            this.richTextBoxTrigger.Location = new System.Drawing.Point(214, 18);
            this.richTextBoxTrigger.Name = "richTextBoxTrigger";
            this.richTextBoxTrigger.Size = new System.Drawing.Size(444, 144);
            this.richTextBoxTrigger.TabIndex = 1;
            this.richTextBoxTrigger.Text = "";
            this.richTextBoxTrigger.TextChanged += new System.EventHandler(this.richTextBoxTrigger_TextChanged);
            // 
            // bAddTriggers
            // 
            this.bAddTriggers.Location = new System.Drawing.Point(666, 18);
            this.bAddTriggers.Name = "bAddTriggers";
            this.bAddTriggers.Size = new System.Drawing.Size(86, 26);
            this.bAddTriggers.TabIndex = 2;
            this.bAddTriggers.Text = "Add";
            this.bAddTriggers.UseVisualStyleBackColor = true;
            this.bAddTriggers.Click += new System.EventHandler(this.bAddTriggers_Click);
            // 
            // bModifyTriggers
            // 
            this.bModifyTriggers.Location = new System.Drawing.Point(666, 50);
            this.bModifyTriggers.Name = "bModifyTriggers";
            this.bModifyTriggers.Size = new System.Drawing.Size(86, 26);
            this.bModifyTriggers.TabIndex = 3;
            this.bModifyTriggers.Text = "Modify";
            this.bModifyTriggers.UseVisualStyleBackColor = true;
            this.bModifyTriggers.Click += new System.EventHandler(this.bModifyTriggers_Click);
            // 
            // bDelTriggers
            // 
            this.bDelTriggers.Location = new System.Drawing.Point(666, 82);
            this.bDelTriggers.Name = "bDelTriggers";
            this.bDelTriggers.Size = new System.Drawing.Size(86, 26);
            this.bDelTriggers.TabIndex = 4;
            this.bDelTriggers.Text = "Delete";
            this.bDelTriggers.UseVisualStyleBackColor = true;
            this.bDelTriggers.Click += new System.EventHandler(this.bDelTriggers_Click);
            // 
            // bApply
            // 
            this.bApply.Enabled = false;
            this.bApply.Image = global::SQLiteManager.Properties.Resources.button_ok;
            this.bApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bApply.Location = new System.Drawing.Point(560, 570);
            this.bApply.Name = "bApply";
            this.bApply.Size = new System.Drawing.Size(100, 28);
            this.bApply.TabIndex = 4;
            this.bApply.Text = "Apply";
            this.bApply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bApply.UseVisualStyleBackColor = true;
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // bCancel
            // 
            this.bCancel.Enabled = false;
            this.bCancel.Image = global::SQLiteManager.Properties.Resources.button_cancel;
            this.bCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bCancel.Location = new System.Drawing.Point(668, 570);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(100, 28);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "Cancel";
            this.bCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // tabPageDDL
            // 
            this.tabPageDDL.Controls.Add(this.richTextBoxDDL);
            this.tabPageDDL.Name = "tabPageDDL";
            this.tabPageDDL.Text = "DDL";
            this.tabPageDDL.UseVisualStyleBackColor = true;
            // 
            // richTextBoxDDL
            // 
            this.richTextBoxDDL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxDDL.Name = "richTextBoxDDL";
            this.richTextBoxDDL.TabIndex = 0;
            this.richTextBoxDDL.Text = "";
            this.richTextBoxDDL.TextChanged += new System.EventHandler(this.richTextBoxDDL_TextChanged);
            // 
            // tabPageSQL
            // 
            this.tabPageSQL.Controls.Add(this.dataGridViewSQL);
            this.tabPageSQL.Controls.Add(this.bindingNavigatorSQL);
            this.tabPageSQL.Controls.Add(this.panelSQL);
            this.tabPageSQL.Controls.Add(this.richTextBoxSQL);
            this.tabPageSQL.Name = "tabPageSQL";
            this.tabPageSQL.Text = "SQL";
            this.tabPageSQL.UseVisualStyleBackColor = true;
            // 
            // dataGridViewSQL
            // 
            this.dataGridViewSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSQL.Name = "dataGridViewSQL";
            this.dataGridViewSQL.TabIndex = 3;
            // 
            // bindingNavigatorSQL
            // 
            this.bindingNavigatorSQL.Name = "bindingNavigatorSQL";
            this.bindingNavigatorSQL.TabIndex = 2;
            // 
            // panelSQL
            // 
            this.panelSQL.Controls.Add(this.bSQLRun);
            this.panelSQL.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSQL.Name = "panelSQL";
            this.panelSQL.Size = new System.Drawing.Size(776, 34);
            this.panelSQL.TabIndex = 1;
            // 
            // bSQLRun
            // 
            this.bSQLRun.Location = new System.Drawing.Point(4, 4);
            this.bSQLRun.Name = "bSQLRun";
            this.bSQLRun.Size = new System.Drawing.Size(100, 26);
            this.bSQLRun.TabIndex = 0;
            this.bSQLRun.Text = "Run";
            this.bSQLRun.UseVisualStyleBackColor = true;
            this.bSQLRun.Click += new System.EventHandler(this.bSQLRun_Click);
            // 
            // richTextBoxSQL
            // 
            this.richTextBoxSQL.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBoxSQL.Font = new System.Drawing.Font("Courier New", 10F);
            this.richTextBoxSQL.Name = "richTextBoxSQL";
            this.richTextBoxSQL.Size = new System.Drawing.Size(776, 150);
            this.richTextBoxSQL.TabIndex = 0;
            this.richTextBoxSQL.Text = "";
            // 
            // Glav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Glav";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SQLite Manager";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.panelTree.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.tabPageData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorData)).EndInit();
            this.panelData.ResumeLayout(false);
            this.tabPageDesign.ResumeLayout(false);
            this.tabPageDesign.PerformLayout();
            this.gBFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFields)).EndInit();
            this.gBIndexes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIndexes)).EndInit();
            this.gBTriggers.ResumeLayout(false);
            this.tabPageDDL.ResumeLayout(false);
            this.tabPageSQL.ResumeLayout(false);
            this.tabPageSQL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorSQL)).EndInit();
            this.panelSQL.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer;
        public System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.Panel panelTree;
        private System.Windows.Forms.Button bTableNew;
        private System.Windows.Forms.Button bTableDrop;
        private System.Windows.Forms.Button bTableRename;
        private System.Windows.Forms.Button bTableRefresh;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageData;
        private System.Windows.Forms.DataGridView dataGridViewData;
        private System.Windows.Forms.BindingNavigator bindingNavigatorData;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.Button bDataSave;
        private System.Windows.Forms.TabPage tabPageDesign;
        private System.Windows.Forms.Label lTableName;
        private System.Windows.Forms.TextBox textBoxTableName;
        private System.Windows.Forms.GroupBox gBFields;
        private System.Windows.Forms.DataGridView dataGridViewFields;
        private System.Windows.Forms.DataGridViewTextBoxColumn cid;
        private System.Windows.Forms.DataGridViewTextBoxColumn name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn fieldSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn notnull;
        private System.Windows.Forms.DataGridViewTextBoxColumn dflt_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Primary_key_idx;
        private System.Windows.Forms.DataGridViewTextBoxColumn AutoInc;
        private System.Windows.Forms.Button bAddField;
        private System.Windows.Forms.Button bModifyField;
        private System.Windows.Forms.Button bDelField;
        private System.Windows.Forms.Button bMoveUpField;
        private System.Windows.Forms.Button bMoveDownField;
        private System.Windows.Forms.GroupBox gBIndexes;
        private System.Windows.Forms.DataGridView dataGridViewIndexes;
        private System.Windows.Forms.DataGridViewTextBoxColumn seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameField;
        private System.Windows.Forms.DataGridViewTextBoxColumn unique;
        private System.Windows.Forms.Button bAddIndexes;
        private System.Windows.Forms.Button bModifyIndexes;
        private System.Windows.Forms.Button bDelIndexes;
        private System.Windows.Forms.GroupBox gBTriggers;
        private System.Windows.Forms.TreeView treeViewTrigger;
        private System.Windows.Forms.RichTextBox richTextBoxTrigger;
        private System.Windows.Forms.Button bAddTriggers;
        private System.Windows.Forms.Button bModifyTriggers;
        private System.Windows.Forms.Button bDelTriggers;
        private System.Windows.Forms.Button bApply;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.TabPage tabPageDDL;
        private System.Windows.Forms.RichTextBox richTextBoxDDL;
        private System.Windows.Forms.TabPage tabPageSQL;
        private System.Windows.Forms.DataGridView dataGridViewSQL;
        private System.Windows.Forms.BindingNavigator bindingNavigatorSQL;
        private System.Windows.Forms.Panel panelSQL;
        private System.Windows.Forms.Button bSQLRun;
        private System.Windows.Forms.RichTextBox richTextBoxSQL;
    }
}
