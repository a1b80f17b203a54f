namespace ndUI
{
    partial class OptionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionForm));
            this.label3 = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.check_project_saving = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.updown = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.check_open_output_dir = new System.Windows.Forms.CheckBox();
            this.check_enable_tooltips = new System.Windows.Forms.CheckBox();
            this.tooltip_input_dirs = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_output_format = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_exclude_subdir = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_add_image_dir = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_select_css = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_everything = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_all_output = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_space_tabs = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_documented_only = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_only_file_titles = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_no_auto = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_charset = new System.Windows.Forms.ToolTip(this.components);
            this.tooltip_suppresses = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.listbox_installed_browser = new System.Windows.Forms.ListBox();
            this.imagelist_for_browser_preview = new System.Windows.Forms.ImageList(this.components);
            this.folder_browser_location_nd = new System.Windows.Forms.FolderBrowserDialog();
            this.folder_dialog_browser_location = new System.Windows.Forms.FolderBrowserDialog();
            this.open_file_nd_location = new System.Windows.Forms.OpenFileDialog();
            this.open_file_browser_location = new System.Windows.Forms.OpenFileDialog();
            this.timer_on_save = new System.Windows.Forms.Timer(this.components);
            this.fb_naturaldocs_directory = new System.Windows.Forms.FolderBrowserDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_nd_location = new System.Windows.Forms.TextBox();
            this.btn_location_nd = new System.Windows.Forms.Button();
            this.txt_browser_location = new System.Windows.Forms.TextBox();
            this.btn_location_browser = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updown)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(14, 462);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(371, 2);
            this.label3.TabIndex = 6;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(229, 483);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 7;
            this.btn_ok.Text = "Ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(310, 483);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 8;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.check_project_saving);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.updown);
            this.groupBox2.Location = new System.Drawing.Point(12, 291);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(371, 75);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Project saving";
            // 
            // check_project_saving
            // 
            this.check_project_saving.AutoSize = true;
            this.check_project_saving.Location = new System.Drawing.Point(11, 20);
            this.check_project_saving.Name = "check_project_saving";
            this.check_project_saving.Size = new System.Drawing.Size(117, 17);
            this.check_project_saving.TabIndex = 4;
            this.check_project_saving.Text = "Automatically every";
            this.check_project_saving.UseVisualStyleBackColor = true;
            this.check_project_saving.Click += new System.EventHandler(this.check_project_saving_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(79, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "minutes";
            // 
            // updown
            // 
            this.updown.Enabled = false;
            this.updown.Location = new System.Drawing.Point(29, 42);
            this.updown.Name = "updown";
            this.updown.Size = new System.Drawing.Size(44, 20);
            this.updown.TabIndex = 2;
            this.updown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updown.ValueChanged += new System.EventHandler(this.updown_ValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.check_open_output_dir);
            this.groupBox3.Controls.Add(this.check_enable_tooltips);
            this.groupBox3.Location = new System.Drawing.Point(12, 370);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(371, 73);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Application";
            // 
            // check_open_output_dir
            // 
            this.check_open_output_dir.AutoSize = true;
            this.check_open_output_dir.Location = new System.Drawing.Point(11, 42);
            this.check_open_output_dir.Name = "check_open_output_dir";
            this.check_open_output_dir.Size = new System.Drawing.Size(229, 17);
            this.check_open_output_dir.TabIndex = 1;
            this.check_open_output_dir.Text = "Open output directories when build finished";
            this.check_open_output_dir.UseVisualStyleBackColor = true;
            this.check_open_output_dir.Click += new System.EventHandler(this.check_open_output_dir_Click);
            // 
            // check_enable_tooltips
            // 
            this.check_enable_tooltips.AutoSize = true;
            this.check_enable_tooltips.Location = new System.Drawing.Point(11, 20);
            this.check_enable_tooltips.Name = "check_enable_tooltips";
            this.check_enable_tooltips.Size = new System.Drawing.Size(204, 17);
            this.check_enable_tooltips.TabIndex = 0;
            this.check_enable_tooltips.Text = "Enable parameters tooltip explaination";
            this.check_enable_tooltips.UseVisualStyleBackColor = true;
            this.check_enable_tooltips.Click += new System.EventHandler(this.check_enable_tooltips_Click);
            // 
            // tooltip_input_dirs
            // 
            this.tooltip_input_dirs.AutoPopDelay = 8000;
            this.tooltip_input_dirs.InitialDelay = 100;
            this.tooltip_input_dirs.ReshowDelay = 20;
            this.tooltip_input_dirs.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_input_dirs.ToolTipTitle = "-i [dir] --input [dir] --source [dir]";
            // 
            // tooltip_output_format
            // 
            this.tooltip_output_format.AutoPopDelay = 8000;
            this.tooltip_output_format.InitialDelay = 100;
            this.tooltip_output_format.ReshowDelay = 20;
            this.tooltip_output_format.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_output_format.ToolTipTitle = "-o [fmt] [dir] --output [fmt] [dir]";
            // 
            // tooltip_exclude_subdir
            // 
            this.tooltip_exclude_subdir.AutoPopDelay = 8000;
            this.tooltip_exclude_subdir.InitialDelay = 100;
            this.tooltip_exclude_subdir.ReshowDelay = 20;
            this.tooltip_exclude_subdir.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_exclude_subdir.ToolTipTitle = "-xi [dir] --exclude-input [dir] --exclude-source [dir]";
            // 
            // tooltip_add_image_dir
            // 
            this.tooltip_add_image_dir.AutoPopDelay = 8000;
            this.tooltip_add_image_dir.InitialDelay = 100;
            this.tooltip_add_image_dir.ReshowDelay = 20;
            this.tooltip_add_image_dir.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_add_image_dir.ToolTipTitle = "-img [dir] --images [dir]";
            // 
            // tooltip_select_css
            // 
            this.tooltip_select_css.AutoPopDelay = 8000;
            this.tooltip_select_css.InitialDelay = 100;
            this.tooltip_select_css.ReshowDelay = 20;
            this.tooltip_select_css.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_select_css.ToolTipTitle = "-s  [style] ([style] ...) --style [style] ([style] ...) ";
            // 
            // tooltip_everything
            // 
            this.tooltip_everything.AutoPopDelay = 8000;
            this.tooltip_everything.InitialDelay = 100;
            this.tooltip_everything.ReshowDelay = 20;
            this.tooltip_everything.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_everything.ToolTipTitle = "-r --rebuilds";
            // 
            // tooltip_all_output
            // 
            this.tooltip_all_output.AutoPopDelay = 8000;
            this.tooltip_all_output.InitialDelay = 100;
            this.tooltip_all_output.ReshowDelay = 20;
            this.tooltip_all_output.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_all_output.ToolTipTitle = "-ro --rebuild-output";
            // 
            // tooltip_space_tabs
            // 
            this.tooltip_space_tabs.AutoPopDelay = 8000;
            this.tooltip_space_tabs.InitialDelay = 100;
            this.tooltip_space_tabs.ReshowDelay = 20;
            this.tooltip_space_tabs.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_space_tabs.ToolTipTitle = "-t [len] --tab-length [len]";
            // 
            // tooltip_documented_only
            // 
            this.tooltip_documented_only.AutoPopDelay = 8000;
            this.tooltip_documented_only.InitialDelay = 100;
            this.tooltip_documented_only.ReshowDelay = 20;
            this.tooltip_documented_only.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_documented_only.ToolTipTitle = "-do --documented-only";
            // 
            // tooltip_only_file_titles
            // 
            this.tooltip_only_file_titles.AutoPopDelay = 8000;
            this.tooltip_only_file_titles.InitialDelay = 100;
            this.tooltip_only_file_titles.ReshowDelay = 20;
            this.tooltip_only_file_titles.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_only_file_titles.ToolTipTitle = "-oft --only-file-titles";
            // 
            // tooltip_no_auto
            // 
            this.tooltip_no_auto.AutoPopDelay = 8000;
            this.tooltip_no_auto.InitialDelay = 100;
            this.tooltip_no_auto.ReshowDelay = 20;
            this.tooltip_no_auto.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_no_auto.ToolTipTitle = "-nag --no-auto-group";
            // 
            // tooltip_charset
            // 
            this.tooltip_charset.AutoPopDelay = 8000;
            this.tooltip_charset.InitialDelay = 100;
            this.tooltip_charset.ReshowDelay = 20;
            this.tooltip_charset.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_charset.ToolTipTitle = "-cs [charset] --charset [charset] --character-set [charset]";
            // 
            // tooltip_suppresses
            // 
            this.tooltip_suppresses.AutoPopDelay = 8000;
            this.tooltip_suppresses.InitialDelay = 100;
            this.tooltip_suppresses.ReshowDelay = 20;
            this.tooltip_suppresses.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tooltip_suppresses.ToolTipTitle = "-q --quiet";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.btn_location_browser);
            this.groupBox4.Controls.Add(this.listbox_installed_browser);
            this.groupBox4.Controls.Add(this.txt_browser_location);
            this.groupBox4.Location = new System.Drawing.Point(12, 91);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(371, 196);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Browsers for preview";
            // 
            // listbox_installed_browser
            // 
            this.listbox_installed_browser.FormattingEnabled = true;
            this.listbox_installed_browser.HorizontalScrollbar = true;
            this.listbox_installed_browser.Location = new System.Drawing.Point(6, 19);
            this.listbox_installed_browser.Name = "listbox_installed_browser";
            this.listbox_installed_browser.Size = new System.Drawing.Size(359, 121);
            this.listbox_installed_browser.TabIndex = 0;
            this.listbox_installed_browser.Click += new System.EventHandler(this.listbox_installed_browser_Click);
            // 
            // imagelist_for_browser_preview
            // 
            this.imagelist_for_browser_preview.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagelist_for_browser_preview.ImageStream")));
            this.imagelist_for_browser_preview.TransparentColor = System.Drawing.Color.Transparent;
            this.imagelist_for_browser_preview.Images.SetKeyName(0, "chrome_IDR_MAINFRAME.ico");
            this.imagelist_for_browser_preview.Images.SetKeyName(1, "firefox_0.ico");
            this.imagelist_for_browser_preview.Images.SetKeyName(2, "ieinstal_IDI_APPICON.ico");
            this.imagelist_for_browser_preview.Images.SetKeyName(3, "opera_OPERA.ico");
            this.imagelist_for_browser_preview.Images.SetKeyName(4, "Safari_100.ico");
            // 
            // open_file_nd_location
            // 
            this.open_file_nd_location.FileName = "openFileDialog1";
            // 
            // open_file_browser_location
            // 
            this.open_file_browser_location.FileName = "openFileDialog2";
            // 
            // timer_on_save
            // 
            this.timer_on_save.Interval = 60000;
            this.timer_on_save.Tick += new System.EventHandler(this.timer_on_save_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Natural Docs program";
            // 
            // txt_nd_location
            // 
            this.txt_nd_location.Location = new System.Drawing.Point(11, 39);
            this.txt_nd_location.Name = "txt_nd_location";
            this.txt_nd_location.Size = new System.Drawing.Size(304, 20);
            this.txt_nd_location.TabIndex = 7;
            // 
            // btn_location_nd
            // 
            this.btn_location_nd.Location = new System.Drawing.Point(320, 39);
            this.btn_location_nd.Name = "btn_location_nd";
            this.btn_location_nd.Size = new System.Drawing.Size(29, 23);
            this.btn_location_nd.TabIndex = 8;
            this.btn_location_nd.Text = "...";
            this.btn_location_nd.UseVisualStyleBackColor = true;
            this.btn_location_nd.Click += new System.EventHandler(this.btn_location_nd_Click);
            // 
            // txt_browser_location
            // 
            this.txt_browser_location.Location = new System.Drawing.Point(6, 164);
            this.txt_browser_location.Name = "txt_browser_location";
            this.txt_browser_location.Size = new System.Drawing.Size(309, 20);
            this.txt_browser_location.TabIndex = 10;
            // 
            // btn_location_browser
            // 
            this.btn_location_browser.Location = new System.Drawing.Point(320, 161);
            this.btn_location_browser.Name = "btn_location_browser";
            this.btn_location_browser.Size = new System.Drawing.Size(29, 23);
            this.btn_location_browser.TabIndex = 11;
            this.btn_location_browser.Text = "...";
            this.btn_location_browser.UseVisualStyleBackColor = true;
            this.btn_location_browser.Click += new System.EventHandler(this.btn_location_browser_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_location_nd);
            this.groupBox1.Controls.Add(this.txt_nd_location);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 75);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Directory of";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Choose another if not listed";
            // 
            // OptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 516);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OptionForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updown)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown updown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox check_enable_tooltips;
        private System.Windows.Forms.CheckBox check_project_saving;
        private System.Windows.Forms.ToolTip tooltip_input_dirs;
        private System.Windows.Forms.ToolTip tooltip_output_format;
        private System.Windows.Forms.ToolTip tooltip_exclude_subdir;
        private System.Windows.Forms.ToolTip tooltip_add_image_dir;
        private System.Windows.Forms.ToolTip tooltip_select_css;
        private System.Windows.Forms.ToolTip tooltip_everything;
        private System.Windows.Forms.ToolTip tooltip_all_output;
        private System.Windows.Forms.ToolTip tooltip_space_tabs;
        private System.Windows.Forms.ToolTip tooltip_documented_only;
        private System.Windows.Forms.ToolTip tooltip_only_file_titles;
        private System.Windows.Forms.ToolTip tooltip_no_auto;
        private System.Windows.Forms.ToolTip tooltip_charset;
        private System.Windows.Forms.ToolTip tooltip_suppresses;
        private System.Windows.Forms.CheckBox check_open_output_dir;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListBox listbox_installed_browser;
        private System.Windows.Forms.ImageList imagelist_for_browser_preview;
        private System.Windows.Forms.FolderBrowserDialog folder_browser_location_nd;
        private System.Windows.Forms.FolderBrowserDialog folder_dialog_browser_location;
        private System.Windows.Forms.OpenFileDialog open_file_nd_location;
        private System.Windows.Forms.OpenFileDialog open_file_browser_location;
        private System.Windows.Forms.TextBox txt_nd_location;
        private System.Windows.Forms.Button btn_location_nd;
        private System.Windows.Forms.TextBox txt_browser_location;
        private System.Windows.Forms.Button btn_location_browser;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Timer timer_on_save;
        private System.Windows.Forms.FolderBrowserDialog fb_naturaldocs_directory;
        private System.Windows.Forms.Label label5;
    }
}
