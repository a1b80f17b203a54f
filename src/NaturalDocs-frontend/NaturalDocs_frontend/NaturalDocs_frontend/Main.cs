namespace ndUI
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Principal;
    using System.Windows.Forms;
    using System.Xml;
    using System.Diagnostics;
    using System.Threading;
    using System.ServiceProcess;

    public partial class Main : Form
    {

        #region --- Variables, Dictionaries and Strings ---

        #region XML Handling variables

        private System.Xml.XmlDocument xml_doc;
        private System.Xml.XmlNode xml_node;
        private System.Xml.XmlElement xml_elem;
        private System.Xml.XmlText xml_text;
        private string file_name;
        private OptionForm option_form;
        private About_Form about_form;
        private string[] nd_file_search;
        private string[] CSS_files;
        #endregion

        #region Strings variables

        private string new_project_title = "Choose the name and the path of your project...";
        private string open_project_title = "Select the project's file...";
        private string build_error_msg = "Select, at least, one input and one output directory.";
        private string close_project_error_msg = "The project modifications has not been still saved.\nClose project anyway?";
        private string open_project_error_msg = "The project modifications has not been still saved.\nOpen a project anyway?";
        private string exit_project_error_msg = "The project modifications has not been still saved.\nExit project anyway?";
        private string space_tabs_text_error_msg = "Only numbers values are accepted.";
        private string no_valid_xml_msg = "The XML file doesn't contain a valid ndUI structure.";

        #endregion

        #region Control's variables
        public int index_browser_choosed = 0;
        private bool is_a_new_project = false;
        private int output_dir_counter = 0, input_dir_counter = 0, css_items_counter = 0;
        private int check_input_dir_counter = 0;
        private int check_output_dir_counter = 0;
        private List<string> input_dir_list = new List<string>();
        private List<string> output_dir_list = new List<string>();
        private bool output_format_changed = false;

        public Dictionary<string, string> browser_name_founded = new Dictionary<string, string>();
        /// <summary>
        /// browser_name_to_find and browser_name_dir are parallel: index j pairs a directory name
        /// such as "Mozilla Firefox" with "FIREFOX.EXE", so both arrays must keep the same order.
        /// </summary>
        private string[] browser_name_to_find = { "IEXPLORE.EXE", "FIREFOX.EXE", "SAFARI.EXE", "OPERA.EXE", "CHROME.EXE" };
        private string[] browser_name_dir = { "Internet Explorer", "Mozilla Firefox", "Safari", "Opera", "Chrome" };

        /// <summary>
        /// Stays empty until a project is created or opened.
        /// </summary>
        private string project_dir = "";

        #endregion
        #endregion

        #region Controls defaults operations

        /// <summary>
        /// If the user has choosen a custom CSS style...
        /// </summary>
        private void findCSSfiles()
        {
            try
            {
                /*
                 * It deletes the items, whether there are CSS files in this path...
                */
                check_CSS_select.Items.Clear();
                // The counter restarts with the list, because
                // check_CSS_select_SelectedIndexChanged uses it to choose between writing the
                // single tag and adding another one.
                css_items_counter = 0; /* No style is checked any more... */
                check_CSS_select.Items.Add("Default");
                check_CSS_select.Items.Add("Small");
                check_CSS_select.Items.Add("Roman");

                // While project_dir is still empty, GetFiles throws ArgumentException and the
                // catch below keeps just the three built-in styles. Every .css file under the
                // project directory, at any depth, is listed after them.
                CSS_files = Directory.GetFiles(project_dir, "*.css", SearchOption.AllDirectories);
                for (int i = 0; i < CSS_files.Length; i++)
                {
                    string removed_ext = CSS_files[i];
                    removed_ext = Path.GetFileNameWithoutExtension(removed_ext);
                    // GetFileNameWithoutExtension already drops the directories, so LastIndexOf
                    // gives -1 and Substring(0) keeps the whole name. "C:\proj\css\Blue.css" is
                    // listed as "Blue".
                    CSS_files[i] = removed_ext.Substring(removed_ext.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    check_CSS_select.Items.Add(CSS_files[i]);
                }

            }
            catch (System.Exception e) { }
        }





        /// <summary>
        /// Reset the "File" Menu Items to the basic value...
        /// </summary>
        public void restoreFileMenuItems()
        {
            closeProjectToolStripMenuItem.Text = "Close Project";
            closeProjectToolStripMenuItem.Enabled = false;

            saveProjectToolStripMenuItem.Text = "Save Project";
            saveProjectToolStripMenuItem.Enabled = false;

            saveProjectAsToolStripMenuItem.Text = "Save Project As...";
            saveProjectAsToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Restore the "Project's menu items..." 
        /// </summary>
        public void restoreProjectMenuItems()
        {
            buildToolStripMenuItem.Enabled =
            advancedModeToolStripMenuItem.Enabled =
            showOutputToolStripMenuItem.Enabled =
            previewInBrowserToolStripMenuItem.Enabled =
            optionsToolStripMenuItem.Enabled = false;

            // These states match the designer defaults.
            advancedModeToolStripMenuItem.CheckState = CheckState.Unchecked;
            showOutputToolStripMenuItem.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Enable or disable the required's parameters...
        /// </summary>
        /// <param name="enable"></param>
        public void enableRequiredParametersControls(bool enable)
        {
            for (int i = 0; i < GB_required_parameters.Controls.Count; i++)
            {
                // Labels are skipped so they are never greyed out.
                if (GB_required_parameters.Controls[i] is Label) continue;
                GB_required_parameters.Controls[i].Enabled = enable;
            }
        }

        /// <summary>
        /// Enable or disable the optional's parameters...
        /// </summary>
        /// <param name="enable"></param>
        public void enableOptionalParametersControls(bool enable)
        {
            for (int i = 0; i < GB_optional_parameters.Controls.Count; i++)
            {
                if (GB_optional_parameters.Controls[i] is Label) continue;
                GB_optional_parameters.Controls[i].Enabled = enable;
            }
        }

        /// <summary>
        /// Enable or disable the operation progress...
        /// </summary>
        /// <param name="enable"></param>
        public void enableOperationProgressControls(bool enable)
        {
            bar_operation_progress.Enabled = enable;
        }

        /// <summary>
        /// Enable or disable the rich box for output...
        /// </summary>
        /// <param name="enable"></param>
        public void enableApplicationOutputControls(bool enable)
        {
            rich_application_output.Enabled = enable;
        }

        /// <summary>
        /// Enable ALL controls...
        /// </summary>
        /// <param name="enable"></param>
        public void enableAllControls(bool enable)
        {
            enableRequiredParametersControls(enable);
            enableOptionalParametersControls(enable); /* Optional parameters... */
            enableApplicationOutputControls(enable); /* Application Output... */
            enableOperationProgressControls(enable); /* Operation Progress... */
        }


        /// <summary>
        /// Clean all controls...
        /// </summary>
        public void cleanAllControls()
        {
            check_input_dir.Items.Clear();
            check_output_dir.Items.Clear();
            // Setting the index raises combo_output_format_SelectedIndexChanged. The output list
            // was cleared just before, so its SelectedItem is null and no XML is changed; keep
            // this order.
            combo_output_format.SelectedIndex = 0;
            txt_exclude_subdir.Text = "";
            txt_add_image_dir.Text = "";
            check_CSS_select.SelectedIndex = -1;
            check_CSS_select.Items.Clear();
            findCSSfiles();
            radio_everything.Checked = false;
            radio_all_output.Checked = false;
            txt_space_tabs_to_expand.Text = "";
            check_documented_only.Checked = false;
            check_only_file_titles.Checked = false;
            check_no_auto.Checked = false;
            txt_charset.Text = "";
            check_suppresses.Checked = false;
        }


        #endregion

        #region Controls operations

        /// <summary>
        /// Constructor invoked at the form's loading...
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Choose the name and a directory for the new project...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set before the dialog, so it stays true even if the dialog is cancelled.
            // optionsToolStripMenuItem_Click reads it to decide on refilling the browser list.
            is_a_new_project = true; /* For the moment, it's a new project... */
            save_file_new_project.Title = this.new_project_title;
            save_file_new_project.Filter = "XML File|*.xml";
            DialogResult result = save_file_new_project.ShowDialog();
            file_name = save_file_new_project.FileName;

            if (result == DialogResult.OK && file_name != "")
            {
                XMLManager.load(file_name, true);
                // The directory is the file name cut at its last separator: "C:\docs\proj.xml"
                // gives "C:\docs".
                XMLManager.write("project", "directory", file_name.Substring(0, file_name.LastIndexOf(Path.DirectorySeparatorChar))); /* The directory... */
                // project_dir must be set before findCSSfiles below, which searches it for custom
                // styles.
                this.project_dir = file_name.Substring(0, file_name.LastIndexOf(Path.DirectorySeparatorChar));

                string name_with_path = file_name.Substring(file_name.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                // The cut is at the last dot, so "proj.xml" becomes "proj".
                string only_name = name_with_path.Substring(0, name_with_path.LastIndexOf(".")); /* Removing the ".xml" extension... */
                XMLManager.write("project", "name", only_name);

                /* Enabling the "close, save and save as..." buttons... */
                saveProjectToolStripMenuItem.Text = "Save " + only_name;
                saveProjectToolStripMenuItem.Enabled = true;
                saveProjectAsToolStripMenuItem.Text = "Save " + only_name + " As... ";
                saveProjectAsToolStripMenuItem.Enabled = true;
                closeProjectToolStripMenuItem.Text = "Close " + only_name;
                closeProjectToolStripMenuItem.Enabled = true;

                /* Enable the required' parameters controls, the operation progress and the output rich text box... */
                enableRequiredParametersControls(true);
                enableOperationProgressControls(true);
                enableApplicationOutputControls(true);

                /* In this case, it's a new project... */
                advancedModeToolStripMenuItem.Enabled = true;
                showOutputToolStripMenuItem.Enabled = true;
                optionsToolStripMenuItem.Enabled = true;

                // These also empty the lists that btn_input_dir_Click and btn_output_dir_Click use
                // to refuse duplicates.
                cleanCheckInputDir(); /* It deletes directories resulted checked from the previous project's session... */
                cleanCheckOutputDir(); /* It deletes directories resulted checked from the previous project's session... */

                // The output list is already empty here, so the format handler this raises changes
                // nothing.
                combo_output_format.SelectedIndex = 0; /* Set the HTML as a default output type... */

                // Build is offered only when Main_Load found NaturalDocs.bat.
                if (nd_file_search.Length > 0) buildToolStripMenuItem.Enabled = true;

                findCSSfiles();

                bar_operation_progress.Value = 0;

                rich_application_output.Clear();

            }


        }

        private void cleanCheckOutputDir()
        {
            output_dir_list.Clear();
            output_dir_counter = 0;
            check_output_dir.Items.Clear();
        }

        private void cleanCheckInputDir()
        {
            input_dir_list.Clear();
            input_dir_counter = 0;
            check_input_dir.Items.Clear();
        }


        /// <summary>
        /// Exit from the program...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// It populates a list of the choosed paths...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_input_dir_Click(object sender, EventArgs e)
        {
            DialogResult result = open_dialog_input_dir.ShowDialog();
            string selected = "";
            if (result == DialogResult.OK)
            {
                selected = open_dialog_input_dir.SelectedPath;
                // input_dir_list keeps a directory from being listed twice.
                if (!input_dir_list.Contains(selected))
                {
                    input_dir_list.Add(selected);
                    check_input_dir.Items.Add(selected);
                    // Checking it here does not raise SelectedIndexChanged, so the XML is written
                    // directly below. howManyItemsChecked already counts this new item, so 1 means
                    // it is the only checked directory.
                    check_input_dir.SetItemChecked(check_input_dir.Items.Count - 1, true);

                    if (this.howManyItemsChecked(check_input_dir) == 1) // It's the first added directory in the XML...
                        /* The 'name' single tag has been already created... */
                        XMLManager.write("input_directory", "name", selected);
                    else // It creates a multiple tag with one attribute...
                        XMLManager.writeATag("project", "input_directory", new string[] { "name" }, new string[] { selected });

                }
            }

        }

        /// <summary>
        /// It populates a list of the choosed paths...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_output_dir_Click(object sender, EventArgs e)
        {
            DialogResult result = open_dialog_output_dir.ShowDialog();
            string selected = "";
            // This suffix builds the "path --> [FORMAT]" form that parseOutputFormat splits, so
            // the two must stay in step.
            string format = " --> [HTML]";
            if (result == DialogResult.OK)
            {
                selected = open_dialog_output_dir.SelectedPath;

                if (!output_dir_list.Contains(selected))
                {
                    output_dir_list.Add(selected);
                    // New output directories start unchecked and as HTML. Nothing goes into the
                    // XML until the item is checked in check_output_dir_SelectedIndexChanged.
                    check_output_dir.Items.Add(selected + format);
                }
            }
        }

        /// <summary>
        /// It changes a format of the selected checked item in the output list...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combo_output_format_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            string selected_format = combo.SelectedItem.ToString();
            if (check_output_dir.SelectedItem != null)
            {
                int temp_index = check_output_dir.SelectedIndex;
                // Only a checked item has a matching output_directory entry in the XML, so
                // unchecked items keep their format.
                if (check_output_dir.GetItemChecked(temp_index))
                {
                    string selected_path = check_output_dir.SelectedItem.ToString();
                    string[] data = parseOutputFormat(selected_path);

                    if (XMLManager.attributeValueExsists("output_directory", "name", data[0]))
                    {
                        XMLManager.modify("output_directory", XMLManager.getAttributePosition("output_directory", "name", data[0]), "format", selected_format);

                        // Replacing the item text below can raise SelectedIndexChanged on
                        // check_output_dir. This flag makes that handler skip its XML writes until
                        // the list is clicked again in check_output_dir_Click.
                        output_format_changed = true;

                        data[0] = data[0] + " --> [" + selected_format + "]";

                        check_output_dir.Items[temp_index] = data[0];
                        // The check state is set again after the item text is replaced.
                        check_output_dir.SetItemChecked(temp_index, true);
                    }
                }
            }
        }


        /// <summary>
        /// After the form loading, search the path of the NaturalDocs executable program...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_Load(object sender, EventArgs e)
        {
            this.enableAllControls(false);

            string windows = @"C:\Program Files\NaturalDocs";
            string linux = "/opt/NaturalDocs";

            // Unix selects the Linux path, and every other platform uses the Windows one.
            string temp = Environment.OSVersion.Platform == PlatformID.Unix ? linux : windows;

            this.searchForNDExecutable(temp);
            this.searchForBrowser();

            // Both forms are created once and reused, so values set in the options form persist
            // between openings.
            option_form = new OptionForm(this);
            about_form = new About_Form();
        }

        private void searchForNDExecutable(string dirs)
        {
            // A missing directory gives an empty array rather than null, since
            // newToolStripMenuItem_Click and optionsToolStripMenuItem_Click read its Length.
            try
            {
                this.nd_file_search = Directory.GetFiles(dirs, "NaturalDocs.bat", SearchOption.AllDirectories);
                // Only the first match is kept, cut just before the file name so it ends with the
                // separator. "C:\Program Files\NaturalDocs\NaturalDocs.bat" gives "C:\Program
                // Files\NaturalDocs\".
                if (nd_file_search.Length > 0) nd_file_search[0] = nd_file_search[0].Substring(0, nd_file_search[0].IndexOf("NaturalDocs.bat"));
            }
            catch (DirectoryNotFoundException) { this.nd_file_search = new string[0]; }
        }





        /// <summary>
        /// For variables "windows_temp (C:\Program Files)" and "linux_temp (/usr/bin)" there are found the manoeuvres browsers...
        /// </summary>
        private void searchForBrowser()
        {
            string windows_temp = @"C:\Program Files";
            string linux_temp = "/usr/bin";

            string temp = Environment.OSVersion.Platform == PlatformID.Unix ? linux_temp : windows_temp;

            try
            {
                /*
                 * Browsers like Google Chrome are installed in the user's own application data path,
                 * so that path is searched first...
                 */
                if (getOperatingSystemName() == "7" || getOperatingSystemName() == "Vista" || getOperatingSystemName() == "XP")
                {
                    string logged_user = "";
                    if (WindowsIdentity.GetCurrent().Name.Split('\\').Length > 0) logged_user = WindowsIdentity.GetCurrent().Name.Split('\\')[1];

                    string gg_path = "C:\\Users\\" + logged_user + "\\AppData\\Local\\Google\\Chrome\\Application";

                    if (Directory.Exists(gg_path))
                    {
                        string[] gg_founded = Directory.GetFiles(gg_path);

                        for (int i = 0; i < gg_founded.Length; i++)
                            if (gg_founded[i].ToUpper().IndexOf(this.browser_name_to_find[4]) != -1) browser_name_founded[gg_path] = gg_founded[i];

                    }

                }

                // On XP the program folder may be C:\Programmi, which is searched instead when it
                // exists.
                if (Directory.Exists(@"C:\Programmi") && getOperatingSystemName() == "XP") temp = @"C:\Programmi";
                /*
                 * This search is based on an external loop which looks if the directory is present, and if it is,
                 * an internal loop searches the executable file...
                 */
                string[] files = Directory.GetFileSystemEntries(temp);
                foreach (string dir_path in files)
                    for (int j = 0; j < this.browser_name_dir.Length; j++)
                        if (dir_path.IndexOf(this.browser_name_dir[j]) != -1)
                        {
                            string[] founded = Directory.GetFiles(dir_path);
                            for (int k = 0; k < founded.Length; k++)
                                if (founded[k].ToUpper().IndexOf(this.browser_name_to_find[j]) != -1) browser_name_founded[dir_path] = founded[k];

                        }
            }
            catch (IOException e)
            {
                MessageBox.Show(e.ToString());
            }


        }

        /// <summary>
        /// When "Advanced mode" is checked, it enables some optional parameters...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void advancedModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With CheckOnClick the check state has already flipped when Click runs, so this reads
            // the new state.
            enableOptionalParametersControls(advancedModeToolStripMenuItem.CheckState == CheckState.Checked);
            // Stored as "True" or "False", which openProjectToolStripMenuItem_Click compares
            // against "True".
            XMLManager.write("options", "advanced_mode",
                (advancedModeToolStripMenuItem.CheckState == CheckState.Checked).ToString());
        }

        /// <summary>
        /// When "Show output" is checked, it enables the output rich text box...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            enableApplicationOutputControls(showOutputToolStripMenuItem.CheckState == CheckState.Checked);
            // Stored the same way as advanced_mode and read back with the same "True" comparison.
            XMLManager.write("options", "enable_output",
                (showOutputToolStripMenuItem.CheckState == CheckState.Checked).ToString());
        }

        /// <summary>
        /// It opens the options form for modifying the NaturalDocs executable path...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            /*
             * The search in the "Main_Load" event failed and NaturalDocs hasn't been found, so search it
             * in the "Preferences" form panel...
             */
            if (nd_file_search.Length > 0 /* Something has been found... */
                && option_form.Txt_nd_location.Text.Length == 0) option_form.Txt_nd_location.Text = nd_file_search[0];

            // The browser list is filled only while empty, so opening the options twice does not
            // add the browsers twice.
            if (is_a_new_project)
            {
                /*
                 * If is a new project, is also necessary to refill the listbox into the option form...
                 */
                if (option_form.Listbox_installed_browser.Items.Count == 0)
                    foreach (KeyValuePair<string, string> keypair in this.browser_name_founded)
                        option_form.Listbox_installed_browser.Items.Add(keypair.Value);
            }

            option_form.ShowDialog();
        }

        /// <summary>
        /// It wraps a value in quotes, so that it is passed as a single argument...
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string quoteArgument(string value)
        {
            // A null value becomes the empty quoted argument "".
            if (value == null) value = "";
            // Embedded quotes are removed, not escaped, so a value can never end the quoted
            // argument early.
            value = value.Replace("\"", "");
            // A trailing backslash is doubled so the usual Windows argument parsing does not read
            // the closing quote as an escaped quote. C:\out\ becomes "C:\out\\".
            if (value.EndsWith("\\")) value += "\\";
            return "\"" + value + "\"";
        }

        /// <summary>
        /// It opens a document or a directory with the desktop's opener (xdg-open on Unix)...
        /// </summary>
        /// <param name="path"></param>
        private static void openWithDesktop(string path)
        {
            // On Unix, xdg-open receives the path as one quoted argument. Elsewhere the path is
            // handed to Process.Start directly.
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", quoteArgument(path));
            else Process.Start(path);
        }

        /// <summary>
        /// It executes NaturalDocs for parsing the program directory and create documentation...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buildToolStripMenuItem_Click(object sender, EventArgs e)
        {
            /* 
             * At least two directories must be selected...
             * One is an input directory, the others are the output...
             */
            bool are_program_dir_choosed = this.areProgramDirectoryChoosed(check_input_dir, check_output_dir);
            // Both lists need at least one checked directory; see areProgramDirectoryChoosed.
            if (!are_program_dir_choosed) MessageBox.Show(this.build_error_msg, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                rich_application_output.Clear();

                string command = "NaturalDocs "; /* Command String for NaturalDocs */

                string input_dirs = ""; /* All the input directories... */
                for (int i = 0; i < check_input_dir.Items.Count; i++)
                    if (check_input_dir.GetItemChecked(i))
                        input_dirs += "-i " + quoteArgument(check_input_dir.Items[i].ToString()) + " ";

                string output_dirs_and_format = ""; /* All the output directories and their format... */
                for (int i = 0; i < check_output_dir.Items.Count; i++)
                    if (check_output_dir.GetItemChecked(i))
                    {
                        string temp = check_output_dir.Items[i].ToString();
                        string path = this.parseOutputFormat(temp)[0]; /* "[0] = path" or "[1] = format (HTML or FramedHTML)" */
                        string format = this.parseOutputFormat(temp)[1];

                        output_dirs_and_format += "-o " + format + " " + quoteArgument(path) + " ";
                    }

                // -p takes the project directory stored in the XML, the folder of the project
                // file.
                string project_directory = "-p " + quoteArgument(XMLManager.read("project", "directory")[0]) + " ";

                string optional_parameters_exclude_subdir = "";
                string optional_parameters_add_image_dir = "";
                string optional_parameters_add_css_selected = "";
                string optional_parameters_rebuld_everything = "";
                string optional_parameters_rebuld_all_output = "";
                string optional_parameters_number_combo_text = "";
                string optional_parameters_documented_only = "";
                string optional_parameters_file_titles = "";
                string optional_parameters_no_auto_group = "";
                string optional_parameters_charset = "";
                string optional_parameters_suppress = "";

                // The optional switches are used only while Advanced Mode is enabled and checked.
                // Otherwise the values stored in the project do not reach the command.
                if (advancedModeToolStripMenuItem.Enabled && advancedModeToolStripMenuItem.Checked)
                {

                    /* If this parameters haven't been setted, no tags are added... */

                    /* -xi executes */
                    if (txt_exclude_subdir.Text.Length > 0)
                        optional_parameters_exclude_subdir = "-xi " + quoteArgument(txt_exclude_subdir.Text) + " ";

                    /* -img executes */
                    if (txt_add_image_dir.Text.Length > 0)
                        optional_parameters_add_image_dir = "-img " + quoteArgument(txt_add_image_dir.Text) + " ";

                    int helper = 0;
                    for (int i = 0; i < check_CSS_select.Items.Count; i++)
                        if (check_CSS_select.GetItemChecked(i))
                        {
                            string temp = check_CSS_select.Items[i].ToString();
                            // The first checked style opens the "-s" switch and the rest follow as
                            // further values. Default and Small give -s "Default" "Small".
                            if (helper++ == 0) optional_parameters_add_css_selected += "-s " + quoteArgument(temp);
                            else optional_parameters_add_css_selected += " " + quoteArgument(temp);
                        }
                    // The space is added even when no style is checked, so the next switch stays
                    // apart from the last style name.
                    optional_parameters_add_css_selected += " ";

                    /* Everything from scratch executes... */
                    if (radio_everything.Checked)
                        optional_parameters_rebuld_everything = "-r ";

                    /* All output files from scratch executes... */
                    if (radio_all_output.Checked)
                        optional_parameters_rebuld_all_output = "-ro ";

                    /* -t executes... */
                    if (txt_space_tabs_to_expand.Text.Length > 0)
                        optional_parameters_number_combo_text = "-t " + quoteArgument(txt_space_tabs_to_expand.Text) + " ";

                    /* -do executes... */
                    if (check_documented_only.Checked)
                        optional_parameters_documented_only = "-do ";

                    /* -oft executes... */
                    if (check_only_file_titles.Checked)
                        optional_parameters_file_titles = "-oft ";

                    /* -nag executes... */
                    if (check_no_auto.Checked)
                        optional_parameters_no_auto_group = "-nag ";

                    /* -cs executes... */
                    if (txt_charset.Text.Length > 0)
                        optional_parameters_charset = "-cs " + quoteArgument(txt_charset.Text) + " ";

                    /* -q executes... */
                    if (check_suppresses.Checked)
                        optional_parameters_suppress = "-q";
                }

                // Every part but the last ends with a space, so the parts join into one argument
                // line, e.g. NaturalDocs -i "C:\src" -o HTML "C:\out" -p "C:\proj" .
                command += input_dirs + output_dirs_and_format + project_directory + optional_parameters_exclude_subdir +
                    optional_parameters_add_image_dir + optional_parameters_add_css_selected +
                    optional_parameters_rebuld_everything + optional_parameters_rebuld_all_output +
                    optional_parameters_number_combo_text + optional_parameters_documented_only +
                    optional_parameters_file_titles + optional_parameters_no_auto_group + optional_parameters_charset +
                    optional_parameters_suppress;

                try
                {
                    ProcessStartInfo procStartInfo = new ProcessStartInfo();

                    // perl is looked up on the PATH and runs the NaturalDocs script named first in
                    // the arguments, resolved against the working directory set below.
                    procStartInfo.FileName = "perl";
                    procStartInfo.Arguments = command;

                    /* The NaturalDocs location chosen in the options form... */
                    procStartInfo.WorkingDirectory = option_form.Txt_nd_location.Text;
                    procStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    procStartInfo.CreateNoWindow = true;
                    // Redirecting the streams requires UseShellExecute to be false.
                    procStartInfo.UseShellExecute = false;
                    procStartInfo.RedirectStandardOutput = true;
                    procStartInfo.RedirectStandardError = true;

                    Process proc = Process.Start(procStartInfo);

                    StreamReader err_redirect = proc.StandardError;
                    /* The output stream is read meanwhile, so that a long output can't fill its pipe and stop NaturalDocs... */
                    System.Threading.Tasks.Task<string> output_read = proc.StandardOutput.ReadToEndAsync();
                    /* The error stream is read first... */
                    string output = err_redirect.ReadToEnd();
                    // Result waits until NaturalDocs has closed its standard output.
                    StringReader output_redirect = new StringReader(output_read.Result);

                    // Any text on the error stream counts as a failed build. Only that text is
                    // shown, and the standard output is dropped.
                    if (output.Length == 0)
                    {
                        string line = "";

                        do
                        {
                            line = output_redirect.ReadLine();
                            if (line != null && line.Length > 0)
                            {
                                // With Maximum 10 in the designer and the default Step of 10, the
                                // first non-empty line already fills the bar. PerformStep never
                                // goes past Maximum.
                                bar_operation_progress.PerformStep();
                                rich_application_output.Text += line + "\n";
                            }
                        } while (line != null);

                        // The bar reads full once a non-empty line has stepped it. The
                        // "open_output_dir" option must parse as a bool, and only the first stored
                        // output directory is opened.
                        if (bar_operation_progress.Value == bar_operation_progress.Maximum &&
                            bool.Parse(XMLManager.read("options", "open_output_dir")[0]))
                        {
                            openWithDesktop(XMLManager.read("output_directory", "name")[0]);
                        }
                    }
                    else
                        rich_application_output.Text = output;
                    proc.Close(); /* It releases the process and its streams... */

                    label_status.Text = "Build ended.";
                    // timer_status_Tick clears the label after the 5000 ms interval and stops the
                    // timer again.
                    timer_status.Enabled = true; /* Enable Timer Back In Case Of Success... */
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The bar is reset so a failed build does not leave it looking finished.
                    bar_operation_progress.Value = 0;
                }
            }
        }





        /// <summary>
        /// It returns true, if near the two checked list box an item has been checked...
        /// </summary>
        /// <param name="check_input_dir"></param>
        /// <param name="check_output_dir"></param>
        /// <returns></returns>
        private bool areProgramDirectoryChoosed(CheckedListBox check_input_dir, CheckedListBox check_output_dir)
        {
            bool checked_input = false;
            bool checked_output = false;

            for (int i = 0; i < check_input_dir.Items.Count; i++)
                if (check_input_dir.GetItemChecked(i))
                {
                    checked_input = true;
                    break;
                }

            for (int i = 0; i < check_output_dir.Items.Count; i++)
                if (check_output_dir.GetItemChecked(i))
                {
                    checked_output = true;
                    break;
                }

            return checked_input && checked_output;
        }

        /// <summary>
        /// It saves in the xml the current project...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XMLManager.save();
            label_status.Text = "Current project saved.";
            timer_status.Enabled = true;
        }

        /// <summary>
        /// It closes the current project...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult choice = DialogResult.None;
            // XMLManager.file_saved tells whether the project has unsaved changes. Answering No
            // leaves the project open and unchanged.
            if (!XMLManager.file_saved)
            {
                choice = MessageBox.Show(this.close_project_error_msg, "WARNING", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (choice == DialogResult.No) return;
            }

            cleanAllControls();
            enableAllControls(false);
            restoreFileMenuItems();
            restoreProjectMenuItems();
            // Set so that closing the window afterwards does not ask again about the project just
            // closed.
            XMLManager.file_saved = true; /* Nothing of the closed project is left to save... */

            bar_operation_progress.Value = 0;
            rich_application_output.Clear();
        }

        /// <summary>
        /// If closing this application, a xml project' prompt comes out (where is necessary)...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult choice = DialogResult.None;
            if (!XMLManager.file_saved)
            {
                choice = MessageBox.Show(this.exit_project_error_msg, "WARNING", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (choice == DialogResult.No)
                {
                    // Cancelling the event keeps the window open.
                    e.Cancel = true;
                    return;
                }
            }

            cleanAllControls();
            enableAllControls(false);
            restoreFileMenuItems();
            restoreProjectMenuItems();
        }

        /// <summary>
        /// This method performs an operation when the timer has been ended...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_status_Tick(object sender, EventArgs e)
        {
            label_status.Text = "";
            timer_status.Enabled = false;
        }

        /// <summary>
        /// It saves the current project with another name or in another directory with also the same project name...
        ///</summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveProjectAsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            save_file_save_as_project.Title = this.new_project_title;
            save_file_save_as_project.Filter = "XML File|*.xml";
            DialogResult result = save_file_save_as_project.ShowDialog();
            file_name = save_file_save_as_project.FileName;
            if (result == DialogResult.OK && file_name != "")
            {
                // The current project file is copied first, overwriting the target. Then its
                // directory and name are rewritten, and saveAs stores the result under the new
                // name.
                File.Copy(XMLManager.Xml_project_file, file_name, true);
                XMLManager.write("project", "directory", file_name.Substring(0, file_name.LastIndexOf(Path.DirectorySeparatorChar))); /* The directory... */

                string name_with_path = file_name.Substring(file_name.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                string only_name = name_with_path.Substring(0, name_with_path.LastIndexOf(".")); /* Removing the ".xml" extension... */
                XMLManager.write("project", "name", only_name);

                saveProjectToolStripMenuItem.Text = "Save " + only_name;
                saveProjectAsToolStripMenuItem.Text = "Save " + only_name + " As... ";
                closeProjectToolStripMenuItem.Text = "Close " + only_name;

                XMLManager.saveAs(file_name);
                label_status.Text = "New project saved.";
                timer_status.Enabled = true;
            }
        }





        /// <summary>
        /// It opens a existent project from file system (in XML)...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set before the prompt, so it is false even when the user then keeps the current
            // project.
            is_a_new_project = false; /* It's not a new project... */

            DialogResult choice = DialogResult.None;
            if (!XMLManager.file_saved)
            {
                choice = MessageBox.Show(this.open_project_error_msg, "WARNING", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (choice == DialogResult.No) return;
            }

            open_file_project.Title = this.open_project_title;
            open_file_project.Filter = "XML File|*.xml";
            DialogResult result = open_file_project.ShowDialog();
            file_name = open_file_project.FileName;

            if (result == DialogResult.OK && file_name != "")
            {
                XMLManager.load(file_name, false);

                // A file that loads but has no ndUI tag is refused with a warning.
                if (XMLManager.Xml_project_file != "" && !XMLManager.tagExsists("ndUI"))
                    MessageBox.Show(this.no_valid_xml_msg, "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    /* Sounds strange but, if there's no valid XML to open, XMLManager.Xml_project_file is not this file (the open project's or an empty string)... */
                    if (XMLManager.Xml_project_file == file_name)
                    {
                        project_dir = file_name.Substring(0, file_name.LastIndexOf(Path.DirectorySeparatorChar)); /* The directory... */

                        string name_with_path = file_name.Substring(file_name.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                        string only_name = name_with_path.Substring(0, name_with_path.LastIndexOf(".")); /* Removing the ".xml" extension... */

                        /* Enabling the "close, save and save as..." buttons... */
                        saveProjectToolStripMenuItem.Text = "Save " + only_name;
                        saveProjectToolStripMenuItem.Enabled = true;
                        saveProjectAsToolStripMenuItem.Text = "Save " + only_name + " As... ";
                        saveProjectAsToolStripMenuItem.Enabled = true;
                        closeProjectToolStripMenuItem.Text = "Close " + only_name;
                        closeProjectToolStripMenuItem.Enabled = true;

                        // Every project menu item is first disabled. The ones below are then
                        // enabled again from the project's settings.
                        restoreProjectMenuItems(); /* Drop the previous project's settings... */

                        // Clearing happens after project_dir is set, so the CSS list rebuilt
                        // inside cleanAllControls already holds this project's styles.
                        cleanAllControls(); /* Before the loading... */

                        /* The Required' parameter are always enabled... */
                        enableRequiredParametersControls(true);

                        /* It populates the check control box for the input directories... */
                        string[] input_dirs = XMLManager.read("input_directory", "name");
                        for (int i = 0; i < input_dirs.Length; i++)
                            if (input_dirs[i].Length > 0)
                            {
                                check_input_dir.Items.Add(input_dirs[i]);
                                check_input_dir.SetItemChecked(i, true);

                            }

                        /* It populates the check control box for the output directories and the format type... */
                        string[] output_dirs = XMLManager.read("output_directory", "name");
                        // Names and formats are read as parallel arrays, and entry i of one
                        // belongs to entry i of the other.
                        string[] output_dirs_format = XMLManager.read("output_directory", "format");
                        for (int i = 0; i < output_dirs.Length; i++)
                            if (output_dirs[i].Length > 0)
                            {
                                check_output_dir.Items.Add(output_dirs[i] + " --> [" + output_dirs_format[i] + "]");
                                check_output_dir.SetItemChecked(i, true);
                            }

                        /* Required parameters are enabled when some directories have been loaded... */
                        if (check_input_dir.Items.Count > 0 || check_output_dir.Items.Count > 0)
                            enableRequiredParametersControls(true);

                        /* It populates the Optional's parameters... */
                        txt_exclude_subdir.Text = XMLManager.read("exclude_input", "name")[0];
                        txt_add_image_dir.Text = XMLManager.read("directory_image", "name")[0];

                        findCSSfiles();
                        string[] temp_css = XMLManager.read("CSS_style", "name");
                        for (int i = 0; i < temp_css.Length; i++)
                        {
                            string element = temp_css[i];
                            for (int j = 0; j < check_CSS_select.Items.Count; j++)
                                if (element.Equals(check_CSS_select.Items[j]))
                                {
                                    check_CSS_select.SetItemChecked(j, true);
                                    // SetItemChecked raises ItemCheck, not SelectedIndexChanged,
                                    // so the counter is raised here by hand to match the styles
                                    // checked from the file.
                                    css_items_counter++;
                                }
                        }

                        // bool.Parse accepts only "True" or "False" (any case, surrounding spaces
                        // allowed) and throws FormatException otherwise.
                        radio_everything.Checked = bool.Parse(XMLManager.read("rebuild_everything", "value")[0]);
                        radio_all_output.Checked = bool.Parse(XMLManager.read("rebuild_all_output", "value")[0]);
                        txt_space_tabs_to_expand.Text = XMLManager.read("space_tabs", "number")[0];
                        check_documented_only.Checked = bool.Parse(XMLManager.read("documented_only", "value")[0]);
                        check_only_file_titles.Checked = bool.Parse(XMLManager.read("only_file_titles", "value")[0]);
                        check_no_auto.Checked = bool.Parse(XMLManager.read("no_auto_group", "value")[0]);
                        txt_charset.Text = XMLManager.read("charset", "name")[0];
                        check_suppresses.Checked = bool.Parse(XMLManager.read("quiet", "value")[0]);

                        /* Enabling "Advanced mode" and "Enable output" controls according to project's settings... */
                        bool advanced_mode = XMLManager.read("options", "advanced_mode")[0] == "True";
                        advancedModeToolStripMenuItem.Enabled = true;
                        if (advanced_mode)
                        {
                            advancedModeToolStripMenuItem.CheckState = CheckState.Checked;
                            enableOptionalParametersControls(true);
                        }
                        else
                        {
                            advancedModeToolStripMenuItem.CheckState = CheckState.Unchecked;
                            enableOptionalParametersControls(false);
                        }

                        bool enable_output = XMLManager.read("options", "enable_output")[0] == "True";
                        showOutputToolStripMenuItem.Enabled = true;
                        if (enable_output)
                        {
                            showOutputToolStripMenuItem.CheckState = CheckState.Checked;
                            enableApplicationOutputControls(true);
                        }
                        else
                        {
                            showOutputToolStripMenuItem.CheckState = CheckState.Unchecked;
                            enableApplicationOutputControls(false);
                        }

                        optionsToolStripMenuItem.Enabled = true;

                        /* Populating the context information about which preview_in_browser is selected... */
                        string preview_in_browser = XMLManager.read("options", "preview_in_browser")[0];
                        if (preview_in_browser.Length > 0)
                        {
                            previewInBrowserToolStripMenuItem.Enabled = true;
                            previewInBrowserToolStripMenuItem.Text = "Preview In Browser (" + preview_in_browser + ")";
                        }

                        TextBox nd_location = option_form.Txt_nd_location;
                        nd_location.Text = XMLManager.read("options", "nd_location")[0];
                        // Build is enabled only when the stored location contains "NaturalDocs".
                        buildToolStripMenuItem.Enabled = nd_location.Text.LastIndexOf("NaturalDocs") != -1;

                        string[] founded_browser = XMLManager.read("browser", "name");
                        option_form.Listbox_installed_browser.Items.Clear();
                        for (int i = 0; i < founded_browser.Length; i++)
                            if (founded_browser[i].Length > 0) this.option_form.Listbox_installed_browser.Items.Add(founded_browser[i]);

                        // Controls.Find with true also searches nested controls. [0] requires a
                        // control with that name to exist on the options form.
                        CheckBox temp_enable_autosaving = (CheckBox)this.option_form.Controls.Find("check_project_saving", true)[0];
                        NumericUpDown temp_updown = (NumericUpDown)this.option_form.Controls.Find("updown", true)[0];

                        temp_enable_autosaving.Checked = XMLManager.read("project_autosaving", "value")[0] == "True";
                        if (temp_enable_autosaving.Checked)
                        {
                            // A NumericUpDown throws ArgumentOutOfRangeException when the value is
                            // outside its Minimum and Maximum.
                            temp_updown.Value = decimal.Parse(XMLManager.read("project_autosaving", "every_mins")[0]);
                            temp_updown.Enabled = true;
                        }
                        option_form.Timer_on_save.Enabled = temp_enable_autosaving.Checked;

                        CheckBox temp_tooltips_enabled = (CheckBox)(this.option_form.Controls.Find("check_enable_tooltips", true)[0]);
                        temp_tooltips_enabled.Checked = XMLManager.read("options", "tooltip_enabled")[0] == "True";
                        if (temp_tooltips_enabled.Checked) option_form.enableToolTips();

                        CheckBox temp_open_output_dir = (CheckBox)(this.option_form.Controls.Find("check_open_output_dir", true)[0]);
                        temp_open_output_dir.Checked = XMLManager.read("options", "open_output_dir")[0] == "True";

                        // This comes after all controls are filled, since their change handlers,
                        // such as txt_charset_TextChanged, write into the project.
                        XMLManager.file_saved = true; /* Filling the controls has changed nothing... */

                    }

                    bar_operation_progress.Value = 0;
                    rich_application_output.Clear();

                }

            }

        }





        /// <summary>
        /// It chooses a subdirectory to exclude when parsing...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exclude_subdir_Click(object sender, EventArgs e)
        {

            DialogResult result = folder_dialog_exlude_subdir.ShowDialog();
            string selected = "";
            if (result == DialogResult.OK)
            {
                selected = folder_dialog_exlude_subdir.SelectedPath;
                XMLManager.write("exclude_input", "name", selected);
                txt_exclude_subdir.Text = selected;
            }

        }

        /// <summary>
        /// It chooses a directory of images to add...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_image_dir_Click(object sender, EventArgs e)
        {
            DialogResult result = folder_dialog_image_directory.ShowDialog();
            string selected = "";
            if (result == DialogResult.OK)
            {
                selected = folder_dialog_image_directory.SelectedPath;
                XMLManager.write("directory_image", "name", selected);
                txt_add_image_dir.Text = selected;
            }

        }

        /// <summary>
        /// It restructures the output...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radio_everything_Click(object sender, EventArgs e)
        {
            // Both values are written because the two radio buttons share a group box, so checking
            // one unchecks the other.
            XMLManager.write("rebuild_everything", "value", radio_everything.Checked + "");
            XMLManager.write("rebuild_all_output", "value", radio_all_output.Checked + "");
        }

        /// <summary>
        /// It erases the old files and restructures the output...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radio_all_output_Click(object sender, EventArgs e)
        {
            // Same pair as in radio_everything_Click, written in the other order.
            XMLManager.write("rebuild_all_output", "value", radio_all_output.Checked + "");
            XMLManager.write("rebuild_everything", "value", radio_everything.Checked + "");
        }

        /// <summary>
        /// That option is used to delete tabs and lead unnecessary space to be output as it was written...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_space_tabs_to_expand_TextChanged(object sender, EventArgs e)
        {
            ;
        }

        /// <summary>
        /// There is only a documentation for public parts of the code...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_documented_only_Click(object sender, EventArgs e)
        {
            XMLManager.write("documented_only", "value", check_documented_only.Checked + "");
        }

        /// <summary>
        /// You can indicate that the files have to be used only for files title...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_only_file_titles_Click(object sender, EventArgs e)
        {
            XMLManager.write("only_file_titles", "value", check_only_file_titles.Checked + "");
        }

        /// <summary>
        /// When ND group the members in automatic mode, the "auto group" tag is given...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_no_auto_Click(object sender, EventArgs e)
        {
            XMLManager.write("no_auto_group", "value", check_no_auto.Checked + "");
        }

        /// <summary>
        /// If you need to set the character to "Output-format-file" embedded with your parameters,
        /// you would track down a 7-digit code such as DIN_6826_A...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_charset_TextChanged(object sender, EventArgs e)
        {
            // This runs on every keystroke, so the stored charset follows the text box as it is
            // typed.
            XMLManager.write("charset", "name", txt_charset.Text);
        }

        /// <summary>
        /// It's only referred as the output (made using the counterpart command -q)...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_suppresses_Click(object sender, EventArgs e)
        {
            XMLManager.write("quiet", "value", check_suppresses.Checked + "");
        }





        /// <summary>
        /// Add and remove a custom css style...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_CSS_select_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Change listener of the ComboBox for choosing the CSS style to embed...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_CSS_select_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected_current_index = check_CSS_select.SelectedIndex;
            object temporary_selected_item = check_CSS_select.SelectedItem;

            if (temporary_selected_item != null)
            {
                string selected_item = check_CSS_select.SelectedItem.ToString();
                if (check_CSS_select.GetItemChecked(selected_current_index)) // That item has been checked...
                {
                    // Post-increment: the first checked style (counter 0 before) writes the single
                    // CSS_style tag, and every later one adds a separate tag. The counter must
                    // always equal the number of checked styles.
                    if (css_items_counter++ == 0) XMLManager.write("CSS_style", "name", selected_item);
                    else XMLManager.writeATag("project", "CSS_style", new string[] { "name" }, new string[] { selected_item });
                }
                else // That item has been unchecked...
                {
                    // Pre-decrement: unchecking the last style (counter drops to 0) only clears
                    // the tag's attributes. Otherwise that style's own tag is removed.
                    if (--css_items_counter == 0) XMLManager.removeTagAttributes("CSS_style", true, new string[] { "name" });
                    else XMLManager.removeATag("CSS_style", "name", selected_item);
                }
            }
        }

        /// <summary>
        /// Add and remove a custom input directory and keep the attributes...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_input_dir_SelectedIndexChanged(object sender, EventArgs e)
        {

            int selected_current_index = check_input_dir.SelectedIndex;
            object temporary_selected_item = check_input_dir.SelectedItem;

            if (temporary_selected_item != null)
            {
                string selected_item = check_input_dir.SelectedItem.ToString();
                if (check_input_dir.GetItemChecked(selected_current_index)) // That item has been checked...
                {
                    // The count includes the item just checked, so 1 means it is the only one.
                    if (this.howManyItemsChecked(check_input_dir) == 1) XMLManager.write("input_directory", "name", selected_item);
                    else XMLManager.writeATag("ndUI", "input_directory", new string[] { "name" }, new string[] { selected_item });
                }
                else // It's dechecked...
                {
                    // When nothing is left checked, the tag stays with its attributes removed.
                    // Otherwise only this directory's tag is removed.
                    if (this.howManyItemsChecked(check_input_dir) == 0) XMLManager.removeTagAttributes("input_directory", true, new string[] { "name" });
                    else XMLManager.removeATag("input_directory", "name", selected_item);
                }
            }



        }

        /// <summary>
        /// It counts how many items are checked into the specified CheckedListBox...
        /// </summary>
        /// <param name="clb"></param>
        /// <returns></returns>
        private int howManyItemsChecked(CheckedListBox clb)
        {
            int counter_checked_items = 0;
            for (int i = 0; i < clb.Items.Count; i++)
                if (clb.GetItemChecked(i)) counter_checked_items++;
            return counter_checked_items;
        }

        /// <summary>
        /// Add and remove a custom output directory and keep the attributes...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_output_dir_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped right after a format change made through the combo box.
            if (!output_format_changed) /* If no format has been changed, xml must be saved because I need an expanded XML tag... */
            {
                int selected_current_index = check_output_dir.SelectedIndex;
                object temporary_selected_item = check_output_dir.SelectedItem;

                if (temporary_selected_item != null)
                {
                    string selected_item = check_output_dir.SelectedItem.ToString();
                    string[] path_and_format = this.parseOutputFormat(selected_item);

                    if (check_output_dir.GetItemChecked(selected_current_index)) // That item has been checked...
                    {
                        if (this.howManyItemsChecked(check_output_dir) == 1) // It's the first added directory in the XML...
                        {
                            XMLManager.write("output_directory", "name", path_and_format[0]);
                            XMLManager.write("output_directory", "format", path_and_format[1]);
                        }
                        else // It creates a multiple tag with two attributes...
                            XMLManager.writeATag("ndUI", "output_directory", new string[] { "name", "format" },
                                new string[] { path_and_format[0], path_and_format[1] });
                    }
                    else // It's dechecked...
                    {
                        // The count no longer includes the item just unchecked, so 0 means it was
                        // the last one.
                        if (this.howManyItemsChecked(check_output_dir) == 0)
                            XMLManager.removeTagAttributes("output_directory", true, new string[] { "name", "format" });
                        else XMLManager.removeATag("output_directory", "name", path_and_format[0]);
                    }
                }
            }


        }
        /// <summary>
        /// It parses the chain passed by parameter with format and path embedded...
        /// </summary>
        /// <param name="output_item"></param>
        /// <returns></returns>
        private string[] parseOutputFormat(string output_item)
        {
            string[] separator = new string[] { "-->" };
            string[] result = output_item.Split(separator, StringSplitOptions.None);
            // The item text has the form "path --> [FORMAT]", so after the split result[1] starts
            // with " [", and Substring(2, ...) skips those two characters. For "C:\out -->
            // [FramedHTML]" it takes 10 characters and returns "FramedHTML". Every item passed
            // here must contain the arrow.
            string format = result[1].Substring(2, result[1].Contains("FramedHTML") ? "FramedHTML".Length : "HTML".Length);
            return new string[] { result[0].Trim(), format };
        }

        /// <summary>
        /// It disables the prompt for changing format of the output...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_output_dir_Click(object sender, EventArgs e)
        {
            // Any click on the list ends the skip set by combo_output_format_SelectedIndexChanged.
            output_format_changed = false;
        }

        /// <summary>
        /// Click on the input directories list...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_input_dir_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ndUI writes it only after something is written to the field “Tab space expand”...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_space_tabs_to_expand_Leave(object sender, EventArgs e)
        {
            if (txt_space_tabs_to_expand.Text.Length != 0)
            {
                try
                {
                    // Only FormatException is handled. The parsed number is stored, so "007" is
                    // stored as "7", and on bad input the XML keeps its previous value.
                    int result = int.Parse(txt_space_tabs_to_expand.Text);
                    XMLManager.write("space_tabs", "number", result.ToString());
                }
                catch (FormatException fe)
                {
                    MessageBox.Show(space_tabs_text_error_msg, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// The documentation is previewed in the specified browser's executable...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void previewInBrowserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcessStartInfo procStartInfo = new ProcessStartInfo();
            string temp_path_browser_selected = previewInBrowserToolStripMenuItem.Text;
            // The menu text has the form "Preview In Browser (NAME)", set when a project is
            // opened.
            int selected_index = this.findBrowserPath(temp_path_browser_selected);
            procStartInfo.FileName = option_form.Listbox_installed_browser.Items[selected_index].ToString();
            // The page opened is index.html in the first stored output directory.
            procStartInfo.Arguments = Path.Combine(XMLManager.read("output_directory", "name")[0], "index.html");
            Process.Start(procStartInfo);
        }

        private int findBrowserPath(string browser_name)
        {
            string shown_name = "";
            int position = 0;
            int start = browser_name.IndexOf("(");
            int end = browser_name.IndexOf(")");

            // Takes the text between the first "(" and the first ")": "Preview In Browser
            // (FIREFOX)" gives "FIREFOX".
            shown_name = browser_name.Substring(start + 1, end - start - 1);

            // Entries are upper-cased before the search, so only an upper-case name can match.
            for (int i = 0; i < option_form.Listbox_installed_browser.Items.Count; i++)
                if (option_form.Listbox_installed_browser.Items[i].ToString().ToUpper().IndexOf(shown_name) != -1)
                {
                    // A later match replaces an earlier one. With no match, the first browser
                    // (index 0) is used.
                    position = i;
                }

            return position;
        }





        /// <summary>
        /// Handles changes of the application output text...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rich_application_output_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click on the context menu item for the foreground color...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void context_item_change_fgc_Click(object sender, EventArgs e)
        {
            if (color_dialog_output.ShowDialog() == DialogResult.OK) rich_application_output.ForeColor = color_dialog_output.Color;
        }

        /// <summary>
        /// Click on the context menu item for the background color...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void context_item_change_bgc_Click(object sender, EventArgs e)
        {
            if (color_dialog_output.ShowDialog() == DialogResult.OK) rich_application_output.BackColor = color_dialog_output.Color;
        }

        /// <summary>
        /// It shows the about window...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            about_form.ShowDialog();
        }

        private string getOperatingSystemName()
        {
            string osName = "";

            OperatingSystem os = Environment.OSVersion;
            Version version = os.Version;
            if (os.Platform == PlatformID.Win32NT)
            {
                switch (version.Major)
                {
                    case 3:
                        osName = "NT 3.51";
                        break;
                    case 4:
                        osName = "NT 4.0";
                        break;
                    case 5:
                        if (version.Minor == 0)
                            osName = "2000";
                        else
                            osName = "XP";
                        break;
                    // Major 6 with any minor above 0 is reported as "7", so 6.2 gives "7". Other
                    // majors and non-NT platforms give "".
                    case 6:
                        if (version.Minor == 0)
                            osName = "Vista";
                        else
                            osName = "7";
                        break;
                }
            }

            return osName;

        }

        /// <summary>
        /// It opens the program's documentation...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void naturalDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CurrentDirectory is the process's working directory, so the documentation is looked
            // up relative to where the program was started.
            string current_directory = System.Environment.CurrentDirectory;
            openWithDesktop(Path.Combine(current_directory, "documentation", "ndUI_documentation.html"));
        }

        #endregion
    }
}
