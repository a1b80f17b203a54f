namespace ndUI
{
    partial class Main
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore vero se le risorse gestite devono essere eliminate, falso in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menu_NDUI = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.advancedModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.showOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.previewInBrowserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.naturalDocsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.open_file_new_project = new System.Windows.Forms.OpenFileDialog();
            this.save_file_new_project = new System.Windows.Forms.SaveFileDialog();
            this.GB_required_parameters = new System.Windows.Forms.GroupBox();
            this.check_output_dir = new System.Windows.Forms.CheckedListBox();
            this.btn_output_dir = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.check_input_dir = new System.Windows.Forms.CheckedListBox();
            this.combo_output_format = new System.Windows.Forms.ComboBox();
            this.btn_input_dir = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.GB_optional_parameters = new System.Windows.Forms.GroupBox();
            this.check_CSS_select = new System.Windows.Forms.CheckedListBox();
            this.check_suppresses = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_charset = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.check_no_auto = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.check_only_file_titles = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.check_documented_only = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_space_tabs_to_expand = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.radio_all_output = new System.Windows.Forms.RadioButton();
            this.radio_everything = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_add_image_dir = new System.Windows.Forms.Button();
            this.txt_add_image_dir = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_exclude_subdir = new System.Windows.Forms.Button();
            this.txt_exclude_subdir = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rich_application_output = new System.Windows.Forms.RichTextBox();
            this.context_for_application_output = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.context_item_change_bgc = new System.Windows.Forms.ToolStripMenuItem();
            this.context_item_change_fgc = new System.Windows.Forms.ToolStripMenuItem();
            this.GB_operation_progress = new System.Windows.Forms.GroupBox();
            this.bar_operation_progress = new System.Windows.Forms.ProgressBar();
            this.open_dialog_input_dir = new System.Windows.Forms.FolderBrowserDialog();
            this.open_dialog_output_dir = new System.Windows.Forms.FolderBrowserDialog();
            this.label_status = new System.Windows.Forms.Label();
            this.timer_status = new System.Windows.Forms.Timer(this.components);
            this.save_file_save_as_project = new System.Windows.Forms.SaveFileDialog();
            this.open_file_project = new System.Windows.Forms.OpenFileDialog();
            this.folder_dialog_exlude_subdir = new System.Windows.Forms.FolderBrowserDialog();
            this.folder_dialog_image_directory = new System.Windows.Forms.FolderBrowserDialog();
            this.css_file_dialog = new System.Windows.Forms.OpenFileDialog();
            this.label14 = new System.Windows.Forms.Label();
            this.color_dialog_output = new System.Windows.Forms.ColorDialog();
            this.menu_NDUI.SuspendLayout();
            this.GB_required_parameters.SuspendLayout();
            this.GB_optional_parameters.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.context_for_application_output.SuspendLayout();
            this.GB_operation_progress.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_NDUI
            // 
            this.menu_NDUI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.projectToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menu_NDUI.Location = new System.Drawing.Point(0, 0);
            this.menu_NDUI.Name = "menu_NDUI";
            this.menu_NDUI.Size = new System.Drawing.Size(609, 24);
            this.menu_NDUI.TabIndex = 0;
            this.menu_NDUI.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.toolStripMenuItem1,
            this.openProjectToolStripMenuItem,
            this.closeProjectToolStripMenuItem,
            this.toolStripMenuItem2,
            this.saveProjectToolStripMenuItem,
            this.saveProjectAsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.newToolStripMenuItem.Text = "New Project...";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(192, 6);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openProjectToolStripMenuItem.Image")));
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.openProjectToolStripMenuItem.Text = "Open Project...";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
            // 
            // closeProjectToolStripMenuItem
            // 
            this.closeProjectToolStripMenuItem.Enabled = false;
            this.closeProjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeProjectToolStripMenuItem.Image")));
            this.closeProjectToolStripMenuItem.Name = "closeProjectToolStripMenuItem";
            this.closeProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.closeProjectToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.closeProjectToolStripMenuItem.Text = "Close Project";
            this.closeProjectToolStripMenuItem.Click += new System.EventHandler(this.closeProjectToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(192, 6);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Enabled = false;
            this.saveProjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveProjectToolStripMenuItem.Image")));
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.saveProjectToolStripMenuItem.Text = "Save Project";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // saveProjectAsToolStripMenuItem
            // 
            this.saveProjectAsToolStripMenuItem.Enabled = false;
            this.saveProjectAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveProjectAsToolStripMenuItem.Image")));
            this.saveProjectAsToolStripMenuItem.Name = "saveProjectAsToolStripMenuItem";
            this.saveProjectAsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.saveProjectAsToolStripMenuItem.Text = "Save Project As...";
            this.saveProjectAsToolStripMenuItem.Click += new System.EventHandler(this.saveProjectAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(192, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.Checked = true;
            this.projectToolStripMenuItem.CheckOnClick = true;
            this.projectToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.projectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buildToolStripMenuItem,
            this.toolStripMenuItem5,
            this.advancedModeToolStripMenuItem,
            this.toolStripMenuItem6,
            this.showOutputToolStripMenuItem,
            this.toolStripMenuItem7,
            this.previewInBrowserToolStripMenuItem,
            this.toolStripSeparator1,
            this.optionsToolStripMenuItem});
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.projectToolStripMenuItem.Text = "Project";
            // 
            // buildToolStripMenuItem
            // 
            this.buildToolStripMenuItem.Enabled = false;
            this.buildToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("buildToolStripMenuItem.Image")));
            this.buildToolStripMenuItem.Name = "buildToolStripMenuItem";
            this.buildToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.buildToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.buildToolStripMenuItem.Text = "Build";
            this.buildToolStripMenuItem.Click += new System.EventHandler(this.buildToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(189, 6);
            // 
            // advancedModeToolStripMenuItem
            // 
            this.advancedModeToolStripMenuItem.CheckOnClick = true;
            this.advancedModeToolStripMenuItem.Enabled = false;
            this.advancedModeToolStripMenuItem.Name = "advancedModeToolStripMenuItem";
            this.advancedModeToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.advancedModeToolStripMenuItem.Text = "Advanced Mode";
            this.advancedModeToolStripMenuItem.Click += new System.EventHandler(this.advancedModeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(189, 6);
            // 
            // showOutputToolStripMenuItem
            // 
            this.showOutputToolStripMenuItem.Checked = true;
            this.showOutputToolStripMenuItem.CheckOnClick = true;
            this.showOutputToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showOutputToolStripMenuItem.Enabled = false;
            this.showOutputToolStripMenuItem.Name = "showOutputToolStripMenuItem";
            this.showOutputToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.showOutputToolStripMenuItem.Text = "Enable Output";
            this.showOutputToolStripMenuItem.Click += new System.EventHandler(this.showOutputToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(189, 6);
            // 
            // previewInBrowserToolStripMenuItem
            // 
            this.previewInBrowserToolStripMenuItem.Enabled = false;
            this.previewInBrowserToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("previewInBrowserToolStripMenuItem.Image")));
            this.previewInBrowserToolStripMenuItem.Name = "previewInBrowserToolStripMenuItem";
            this.previewInBrowserToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.previewInBrowserToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.previewInBrowserToolStripMenuItem.Text = "Preview In Browser";
            this.previewInBrowserToolStripMenuItem.Click += new System.EventHandler(this.previewInBrowserToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Enabled = false;
            this.optionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("optionsToolStripMenuItem.Image")));
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.optionsToolStripMenuItem.Text = "Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.naturalDocsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // naturalDocsToolStripMenuItem
            // 
            this.naturalDocsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("naturalDocsToolStripMenuItem.Image")));
            this.naturalDocsToolStripMenuItem.Name = "naturalDocsToolStripMenuItem";
            this.naturalDocsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.naturalDocsToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.naturalDocsToolStripMenuItem.Text = "ndUI Documentation";
            this.naturalDocsToolStripMenuItem.Click += new System.EventHandler(this.naturalDocsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.aboutToolStripMenuItem.Text = "About ndUI";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // open_file_new_project
            // 
            this.open_file_new_project.FileName = "openFileDialog1";
            // 
            // GB_required_parameters
            // 
            this.GB_required_parameters.Controls.Add(this.check_output_dir);
            this.GB_required_parameters.Controls.Add(this.btn_output_dir);
            this.GB_required_parameters.Controls.Add(this.label2);
            this.GB_required_parameters.Controls.Add(this.check_input_dir);
            this.GB_required_parameters.Controls.Add(this.combo_output_format);
            this.GB_required_parameters.Controls.Add(this.btn_input_dir);
            this.GB_required_parameters.Controls.Add(this.label3);
            this.GB_required_parameters.Controls.Add(this.label1);
            this.GB_required_parameters.Location = new System.Drawing.Point(15, 31);
            this.GB_required_parameters.Name = "GB_required_parameters";
            this.GB_required_parameters.Size = new System.Drawing.Size(584, 161);
            this.GB_required_parameters.TabIndex = 2;
            this.GB_required_parameters.TabStop = false;
            this.GB_required_parameters.Text = "Required parameters";
            // 
            // check_output_dir
            // 
            this.check_output_dir.CheckOnClick = true;
            this.check_output_dir.FormattingEnabled = true;
            this.check_output_dir.HorizontalScrollbar = true;
            this.check_output_dir.Location = new System.Drawing.Point(108, 70);
            this.check_output_dir.Name = "check_output_dir";
            this.check_output_dir.Size = new System.Drawing.Size(311, 49);
            this.check_output_dir.TabIndex = 12;
            this.check_output_dir.Click += new System.EventHandler(this.check_output_dir_Click);
            this.check_output_dir.SelectedIndexChanged += new System.EventHandler(this.check_output_dir_SelectedIndexChanged);
            // 
            // btn_output_dir
            // 
            this.btn_output_dir.Location = new System.Drawing.Point(425, 71);
            this.btn_output_dir.Name = "btn_output_dir";
            this.btn_output_dir.Size = new System.Drawing.Size(64, 23);
            this.btn_output_dir.TabIndex = 11;
            this.btn_output_dir.Text = "Browse...";
            this.btn_output_dir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_output_dir.UseVisualStyleBackColor = true;
            this.btn_output_dir.Click += new System.EventHandler(this.btn_output_dir_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Output directories";
            // 
            // check_input_dir
            // 
            this.check_input_dir.CheckOnClick = true;
            this.check_input_dir.FormattingEnabled = true;
            this.check_input_dir.HorizontalScrollbar = true;
            this.check_input_dir.Location = new System.Drawing.Point(108, 16);
            this.check_input_dir.Name = "check_input_dir";
            this.check_input_dir.Size = new System.Drawing.Size(311, 49);
            this.check_input_dir.TabIndex = 8;
            this.check_input_dir.Click += new System.EventHandler(this.check_input_dir_Click);
            this.check_input_dir.SelectedIndexChanged += new System.EventHandler(this.check_input_dir_SelectedIndexChanged);
            // 
            // combo_output_format
            // 
            this.combo_output_format.FormattingEnabled = true;
            this.combo_output_format.Items.AddRange(new object[] {
            "HTML",
            "FramedHTML"});
            this.combo_output_format.Location = new System.Drawing.Point(108, 124);
            this.combo_output_format.Name = "combo_output_format";
            this.combo_output_format.Size = new System.Drawing.Size(311, 21);
            this.combo_output_format.TabIndex = 7;
            this.combo_output_format.Text = "HTML";
            this.combo_output_format.SelectedIndexChanged += new System.EventHandler(this.combo_output_format_SelectedIndexChanged);
            // 
            // btn_input_dir
            // 
            this.btn_input_dir.Location = new System.Drawing.Point(426, 16);
            this.btn_input_dir.Name = "btn_input_dir";
            this.btn_input_dir.Size = new System.Drawing.Size(64, 23);
            this.btn_input_dir.TabIndex = 5;
            this.btn_input_dir.Text = "Browse...";
            this.btn_input_dir.UseVisualStyleBackColor = true;
            this.btn_input_dir.Click += new System.EventHandler(this.btn_input_dir_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Output format";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Input directories";
            // 
            // GB_optional_parameters
            // 
            this.GB_optional_parameters.Controls.Add(this.check_CSS_select);
            this.GB_optional_parameters.Controls.Add(this.check_suppresses);
            this.GB_optional_parameters.Controls.Add(this.label13);
            this.GB_optional_parameters.Controls.Add(this.txt_charset);
            this.GB_optional_parameters.Controls.Add(this.label12);
            this.GB_optional_parameters.Controls.Add(this.check_no_auto);
            this.GB_optional_parameters.Controls.Add(this.label11);
            this.GB_optional_parameters.Controls.Add(this.check_only_file_titles);
            this.GB_optional_parameters.Controls.Add(this.label10);
            this.GB_optional_parameters.Controls.Add(this.check_documented_only);
            this.GB_optional_parameters.Controls.Add(this.label9);
            this.GB_optional_parameters.Controls.Add(this.txt_space_tabs_to_expand);
            this.GB_optional_parameters.Controls.Add(this.label8);
            this.GB_optional_parameters.Controls.Add(this.radio_all_output);
            this.GB_optional_parameters.Controls.Add(this.radio_everything);
            this.GB_optional_parameters.Controls.Add(this.label7);
            this.GB_optional_parameters.Controls.Add(this.label6);
            this.GB_optional_parameters.Controls.Add(this.btn_add_image_dir);
            this.GB_optional_parameters.Controls.Add(this.txt_add_image_dir);
            this.GB_optional_parameters.Controls.Add(this.label5);
            this.GB_optional_parameters.Controls.Add(this.btn_exclude_subdir);
            this.GB_optional_parameters.Controls.Add(this.txt_exclude_subdir);
            this.GB_optional_parameters.Controls.Add(this.label4);
            this.GB_optional_parameters.Location = new System.Drawing.Point(15, 194);
            this.GB_optional_parameters.Name = "GB_optional_parameters";
            this.GB_optional_parameters.Size = new System.Drawing.Size(584, 305);
            this.GB_optional_parameters.TabIndex = 3;
            this.GB_optional_parameters.TabStop = false;
            this.GB_optional_parameters.Text = "Optional parameters";
            // 
            // check_CSS_select
            // 
            this.check_CSS_select.CheckOnClick = true;
            this.check_CSS_select.FormattingEnabled = true;
            this.check_CSS_select.HorizontalScrollbar = true;
            this.check_CSS_select.Items.AddRange(new object[] {
            "Default",
            "Small",
            "Roman"});
            this.check_CSS_select.Location = new System.Drawing.Point(199, 65);
            this.check_CSS_select.Name = "check_CSS_select";
            this.check_CSS_select.Size = new System.Drawing.Size(220, 49);
            this.check_CSS_select.TabIndex = 7;
            this.check_CSS_select.SelectedIndexChanged += new System.EventHandler(this.check_CSS_select_SelectedIndexChanged);
            // 
            // check_suppresses
            // 
            this.check_suppresses.AutoSize = true;
            this.check_suppresses.Location = new System.Drawing.Point(199, 278);
            this.check_suppresses.Name = "check_suppresses";
            this.check_suppresses.Size = new System.Drawing.Size(15, 14);
            this.check_suppresses.TabIndex = 22;
            this.check_suppresses.UseVisualStyleBackColor = true;
            this.check_suppresses.Click += new System.EventHandler(this.check_suppresses_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 279);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(153, 13);
            this.label13.TabIndex = 21;
            this.label13.Text = "Suppresses all non-error output";
            // 
            // txt_charset
            // 
            this.txt_charset.Location = new System.Drawing.Point(199, 252);
            this.txt_charset.Name = "txt_charset";
            this.txt_charset.Size = new System.Drawing.Size(220, 20);
            this.txt_charset.TabIndex = 20;
            this.txt_charset.TextChanged += new System.EventHandler(this.txt_charset_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 254);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "Character set";
            // 
            // check_no_auto
            // 
            this.check_no_auto.AutoSize = true;
            this.check_no_auto.Location = new System.Drawing.Point(199, 230);
            this.check_no_auto.Name = "check_no_auto";
            this.check_no_auto.Size = new System.Drawing.Size(15, 14);
            this.check_no_auto.TabIndex = 18;
            this.check_no_auto.UseVisualStyleBackColor = true;
            this.check_no_auto.Click += new System.EventHandler(this.check_no_auto_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 231);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "No auto group";
            // 
            // check_only_file_titles
            // 
            this.check_only_file_titles.AutoSize = true;
            this.check_only_file_titles.Location = new System.Drawing.Point(199, 210);
            this.check_only_file_titles.Name = "check_only_file_titles";
            this.check_only_file_titles.Size = new System.Drawing.Size(15, 14);
            this.check_only_file_titles.TabIndex = 16;
            this.check_only_file_titles.UseVisualStyleBackColor = true;
            this.check_only_file_titles.Click += new System.EventHandler(this.check_only_file_titles_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 210);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Only file titles";
            // 
            // check_documented_only
            // 
            this.check_documented_only.AutoSize = true;
            this.check_documented_only.Location = new System.Drawing.Point(199, 190);
            this.check_documented_only.Name = "check_documented_only";
            this.check_documented_only.Size = new System.Drawing.Size(15, 14);
            this.check_documented_only.TabIndex = 14;
            this.check_documented_only.UseVisualStyleBackColor = true;
            this.check_documented_only.Click += new System.EventHandler(this.check_documented_only_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 190);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(126, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Include documented only";
            // 
            // txt_space_tabs_to_expand
            // 
            this.txt_space_tabs_to_expand.Location = new System.Drawing.Point(199, 164);
            this.txt_space_tabs_to_expand.Name = "txt_space_tabs_to_expand";
            this.txt_space_tabs_to_expand.Size = new System.Drawing.Size(220, 20);
            this.txt_space_tabs_to_expand.TabIndex = 12;
            this.txt_space_tabs_to_expand.Leave += new System.EventHandler(this.txt_space_tabs_to_expand_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 167);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(166, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Number of spaces tabs to expand";
            // 
            // radio_all_output
            // 
            this.radio_all_output.AutoSize = true;
            this.radio_all_output.Location = new System.Drawing.Point(199, 139);
            this.radio_all_output.Name = "radio_all_output";
            this.radio_all_output.Size = new System.Drawing.Size(151, 17);
            this.radio_all_output.TabIndex = 10;
            this.radio_all_output.TabStop = true;
            this.radio_all_output.Text = "All output files from scratch";
            this.radio_all_output.UseVisualStyleBackColor = true;
            this.radio_all_output.Click += new System.EventHandler(this.radio_all_output_Click);
            // 
            // radio_everything
            // 
            this.radio_everything.AutoSize = true;
            this.radio_everything.Location = new System.Drawing.Point(199, 122);
            this.radio_everything.Name = "radio_everything";
            this.radio_everything.Size = new System.Drawing.Size(136, 17);
            this.radio_everything.TabIndex = 9;
            this.radio_everything.TabStop = true;
            this.radio_everything.Text = "Everything from scratch";
            this.radio_everything.UseVisualStyleBackColor = true;
            this.radio_everything.Click += new System.EventHandler(this.radio_everything_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Rebuild";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Select CSS style";
            // 
            // btn_add_image_dir
            // 
            this.btn_add_image_dir.Location = new System.Drawing.Point(426, 37);
            this.btn_add_image_dir.Name = "btn_add_image_dir";
            this.btn_add_image_dir.Size = new System.Drawing.Size(64, 23);
            this.btn_add_image_dir.TabIndex = 5;
            this.btn_add_image_dir.Text = "Browse...";
            this.btn_add_image_dir.UseVisualStyleBackColor = true;
            this.btn_add_image_dir.Click += new System.EventHandler(this.btn_add_image_dir_Click);
            // 
            // txt_add_image_dir
            // 
            this.txt_add_image_dir.Location = new System.Drawing.Point(199, 40);
            this.txt_add_image_dir.Name = "txt_add_image_dir";
            this.txt_add_image_dir.Size = new System.Drawing.Size(220, 20);
            this.txt_add_image_dir.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Add image directory";
            // 
            // btn_exclude_subdir
            // 
            this.btn_exclude_subdir.Location = new System.Drawing.Point(426, 12);
            this.btn_exclude_subdir.Name = "btn_exclude_subdir";
            this.btn_exclude_subdir.Size = new System.Drawing.Size(64, 23);
            this.btn_exclude_subdir.TabIndex = 2;
            this.btn_exclude_subdir.Text = "Browse...";
            this.btn_exclude_subdir.UseVisualStyleBackColor = true;
            this.btn_exclude_subdir.Click += new System.EventHandler(this.btn_exclude_subdir_Click);
            // 
            // txt_exclude_subdir
            // 
            this.txt_exclude_subdir.Location = new System.Drawing.Point(199, 14);
            this.txt_exclude_subdir.Name = "txt_exclude_subdir";
            this.txt_exclude_subdir.Size = new System.Drawing.Size(220, 20);
            this.txt_exclude_subdir.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Exclude subdirectory";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rich_application_output);
            this.groupBox3.Location = new System.Drawing.Point(15, 556);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(584, 95);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Application output";
            // 
            // rich_application_output
            // 
            this.rich_application_output.BackColor = System.Drawing.Color.White;
            this.rich_application_output.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_application_output.ContextMenuStrip = this.context_for_application_output;
            this.rich_application_output.Location = new System.Drawing.Point(6, 22);
            this.rich_application_output.Name = "rich_application_output";
            this.rich_application_output.ReadOnly = true;
            this.rich_application_output.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rich_application_output.Size = new System.Drawing.Size(572, 65);
            this.rich_application_output.TabIndex = 0;
            this.rich_application_output.Text = "";
            this.rich_application_output.TextChanged += new System.EventHandler(this.rich_application_output_TextChanged);
            // 
            // context_for_application_output
            // 
            this.context_for_application_output.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.context_item_change_bgc,
            this.context_item_change_fgc});
            this.context_for_application_output.Name = "context_for_application_output";
            this.context_for_application_output.Size = new System.Drawing.Size(213, 48);
            this.context_for_application_output.Text = "Preferences";
            // 
            // context_item_change_bgc
            // 
            this.context_item_change_bgc.Name = "context_item_change_bgc";
            this.context_item_change_bgc.Size = new System.Drawing.Size(212, 22);
            this.context_item_change_bgc.Text = "Change background color";
            this.context_item_change_bgc.Click += new System.EventHandler(this.context_item_change_bgc_Click);
            // 
            // context_item_change_fgc
            // 
            this.context_item_change_fgc.Name = "context_item_change_fgc";
            this.context_item_change_fgc.Size = new System.Drawing.Size(212, 22);
            this.context_item_change_fgc.Text = "Change foreground color";
            this.context_item_change_fgc.Click += new System.EventHandler(this.context_item_change_fgc_Click);
            // 
            // GB_operation_progress
            // 
            this.GB_operation_progress.Controls.Add(this.bar_operation_progress);
            this.GB_operation_progress.Location = new System.Drawing.Point(15, 508);
            this.GB_operation_progress.Name = "GB_operation_progress";
            this.GB_operation_progress.Size = new System.Drawing.Size(584, 40);
            this.GB_operation_progress.TabIndex = 5;
            this.GB_operation_progress.TabStop = false;
            this.GB_operation_progress.Text = "Operation progress...";
            // 
            // bar_operation_progress
            // 
            this.bar_operation_progress.Location = new System.Drawing.Point(7, 20);
            this.bar_operation_progress.Maximum = 10;
            this.bar_operation_progress.Name = "bar_operation_progress";
            this.bar_operation_progress.Size = new System.Drawing.Size(571, 14);
            this.bar_operation_progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.bar_operation_progress.TabIndex = 0;
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Location = new System.Drawing.Point(15, 660);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(0, 13);
            this.label_status.TabIndex = 6;
            // 
            // timer_status
            // 
            this.timer_status.Interval = 5000;
            this.timer_status.Tick += new System.EventHandler(this.timer_status_Tick);
            // 
            // css_file_dialog
            // 
            this.css_file_dialog.FileName = "openFileDialog1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 654);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 13);
            this.label14.TabIndex = 6;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 683);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.GB_operation_progress);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.GB_optional_parameters);
            this.Controls.Add(this.GB_required_parameters);
            this.Controls.Add(this.menu_NDUI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu_NDUI;
            this.MaximumSize = new System.Drawing.Size(619, 715);
            this.MinimumSize = new System.Drawing.Size(619, 715);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ndUI - A Natural Docs Frontend";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.menu_NDUI.ResumeLayout(false);
            this.menu_NDUI.PerformLayout();
            this.GB_required_parameters.ResumeLayout(false);
            this.GB_required_parameters.PerformLayout();
            this.GB_optional_parameters.ResumeLayout(false);
            this.GB_optional_parameters.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.context_for_application_output.ResumeLayout(false);
            this.GB_operation_progress.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public System.Windows.Forms.ToolStripMenuItem BuildToolStripMenuItem
        {
            get { return buildToolStripMenuItem; }
            set { buildToolStripMenuItem = value; }
        }

        public System.Windows.Forms.ToolStripMenuItem PreviewInBrowserToolStripMenuItem
        {
            get { return previewInBrowserToolStripMenuItem; }
            set { previewInBrowserToolStripMenuItem = value; }
        }

        public System.Windows.Forms.Label Label_status
        {
            get { return label_status; }
            set { label_status = value; }
        }

        public System.Windows.Forms.Timer Timer_status
        {
            get { return timer_status; }
            set { timer_status = value; }
        }

        #region --- Controls declarations ---
        private System.Windows.Forms.MenuStrip menu_NDUI;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProjectAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem naturalDocsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog open_file_new_project;
        private System.Windows.Forms.SaveFileDialog save_file_new_project;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem advancedModeToolStripMenuItem;
        private System.Windows.Forms.GroupBox GB_required_parameters;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_input_dir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox combo_output_format;
        private System.Windows.Forms.GroupBox GB_optional_parameters;
        private System.Windows.Forms.TextBox txt_exclude_subdir;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_exclude_subdir;
        private System.Windows.Forms.TextBox txt_add_image_dir;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_add_image_dir;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radio_everything;
        private System.Windows.Forms.RadioButton radio_all_output;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_space_tabs_to_expand;
        private System.Windows.Forms.CheckBox check_documented_only;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox check_no_auto;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox check_only_file_titles;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_charset;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox check_suppresses;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem showOutputToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox rich_application_output;
        private System.Windows.Forms.GroupBox GB_operation_progress;
        private System.Windows.Forms.ProgressBar bar_operation_progress;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem previewInBrowserToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog open_dialog_input_dir;
        private System.Windows.Forms.CheckedListBox check_input_dir;
        private System.Windows.Forms.FolderBrowserDialog open_dialog_output_dir;
        private System.Windows.Forms.CheckedListBox check_output_dir;
        private System.Windows.Forms.Button btn_output_dir;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Timer timer_status;
        private System.Windows.Forms.SaveFileDialog save_file_save_as_project;
        private System.Windows.Forms.OpenFileDialog open_file_project;
        private System.Windows.Forms.FolderBrowserDialog folder_dialog_exlude_subdir;
        private System.Windows.Forms.FolderBrowserDialog folder_dialog_image_directory;
        private System.Windows.Forms.CheckedListBox check_CSS_select;
        private System.Windows.Forms.OpenFileDialog css_file_dialog;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ContextMenuStrip context_for_application_output;
        private System.Windows.Forms.ToolStripMenuItem context_item_change_bgc;
        private System.Windows.Forms.ToolStripMenuItem context_item_change_fgc;
        private System.Windows.Forms.ColorDialog color_dialog_output;
        #endregion
    }
}
