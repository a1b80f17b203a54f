/*
 * Options dialog that edits program settings, writes each one through XMLManager under a section
 * and a name, and reaches into the Main form to enable menu items, attach tooltips and report
 * autosaves. When the form loads it snapshots the displayed control values. Cancel restores them
 * from that snapshot and removes browser paths added in the session, while Ok writes the remaining
 * settings and the browser list. Several check boxes write their setting as soon as they are
 * clicked, so Cancel re-runs those click handlers through restoreCheckBox and writes the restored
 * value back as well. The autosave timer lives on this form and, while enabled, saves the project
 * every updown minutes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace ndUI
{
    public partial class OptionForm : Form
    {
        /// <summary>
        /// Snapshot taken in OptionForm_Load and keyed by control Name, so restoreCheckBox can find
        /// a check box's entry from its Name alone. Values are strings: text, "True"/"False" from
        /// bool.ToString, or the updown decimal.
        /// </summary>
        private Dictionary<string, string> controls_values = new Dictionary<string, string>();
        /// <summary>
        /// Help text keyed by long option name, filled only by the Main constructor; enableToolTips
        /// reads it by those exact keys.
        /// </summary>
        private Dictionary<string, string> tooltips_text = new Dictionary<string, string>();
        /// <summary>
        /// Browser paths added through the browse button since the last Ok or Cancel; Cancel
        /// removes exactly these from the list box, while Ok only forgets them because they are
        /// kept.
        /// </summary>
        private List<string> lb_installed_browser_update_values = new List<string>();
        /// <summary>
        /// Set only by the Main constructor; the Ok, list box, timer and tooltip handlers all
        /// dereference it.
        /// </summary>
        private Main main_form;
        private string selected_browser = "";


        /// <summary>
        /// Leaves main_form null and tooltips_text empty, so handlers that use Main cannot run on a
        /// form built this way.
        /// </summary>
        public OptionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the designer controls exist before the Main reference and the help
        /// texts are stored.
        /// </summary>
        public OptionForm(Main main_form)
            : this()
        {
            this.main_form = main_form;
            tooltips_text["--input"] = "The input (source) directory.\nNatural Docs will build the documentation from the files in this directory " +
                "and all its subdirectories.\nYou can specify it multiple times to include multiple directories.";
            tooltips_text["--output"] = "The output format and directory.\nThis can also be specified multiple times, " +
                "so you can build the documentation in multiple formats in a single run.";
            tooltips_text["--exclude-input"] = "Excludes a subdirectory from being scanned." +
                "\nThe output and project directories are automatically excluded.";
            tooltips_text["--images"] = "Adds a directory to search for image files.";
            tooltips_text["--style"] = "Selects the CSS style for HTML output." +
                "\nYou can use any CSS file in your project directory or Natural Docs’ Styles directory just by using its name without the .css extension." +
                "\nIf you include more than one, they will all be included in the HTML that order.";
            tooltips_text["--rebuild"] = "Rebuilds everything from scratch." +
                "\nAll source files will be rescanned and all output files will be rebuilt.";
            tooltips_text["--rebuild-output"] = "Rebuilds all output files from scratch.";
            tooltips_text["--tab-length"] = "Sets the number of spaces tabs should be expanded to." +
                "\nThis only needs to be set if you use tabs in example code or text diagrams." +
                "\nThe default is 4.";
            tooltips_text["--documented-only"] = "Tells Natural Docs to only include what you explicitly document in the output, and not to find undocumented classes, functions, and variables." +
                "\nThis option is only relevant if you have full language support.";
            tooltips_text["--only-file-titles"] = "Tells Natural Docs to only use the file name for its menu and page titles." +
                "\nIt won’t try to determine one from the contents of the file.";
            tooltips_text["--no-auto-group"] = "Tells Natural Docs to not automatically create group topics if you don’t add them yourself.";
            tooltips_text["--charset"] = "Sets the character set property of the generated HTML, such as UTF-8 or Shift_JIS." +
                "\nThe default leaves it unspecified.";
            tooltips_text["--quiet"] = "Suppresses all non-error output.";
        }

        /// <summary>
        /// The setters swap only the field reference; the control already added to its group box
        /// stays on screen.
        /// </summary>
        public TextBox Txt_nd_location
        {
            get { return txt_nd_location; }
            set { txt_nd_location = value; }
        }

        public TextBox Txt_browser_location
        {
            get { return txt_browser_location; }
            set { txt_browser_location = value; }
        }

        public ListBox Listbox_installed_browser
        {
            get { return listbox_installed_browser; }
            set { listbox_installed_browser = value; }
        }

        /// <summary>
        /// Gives read-only access so Main can start or stop autosaving without replacing the timer.
        /// </summary>
        public Timer Timer_on_save
        {
            get { return timer_on_save; }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // clear buffer, because button Ok is pressed, so all value in listbox are saved already
            lb_installed_browser_update_values.RemoveRange(0, lb_installed_browser_update_values.Count);

            // Build is enabled only when the path contains "NaturalDocs" anywhere,
            // case-sensitively; for example "C:\Tools\NaturalDocs" enables it and
            // "C:\Tools\naturaldocs" does not.
            main_form.BuildToolStripMenuItem.Enabled = (txt_nd_location.Text.LastIndexOf("NaturalDocs") != -1);
            XMLManager.write("options", "nd_location", txt_nd_location.Text);

            // ReadOnly is the inverse of the autosave check box, set in
            // check_project_saving_Click, so the interval is stored only while autosave is on.
            if (!updown.ReadOnly)
                XMLManager.write("project_autosaving", "every_mins", updown.Value.ToString());


            XMLManager.write("options", "tooltip_enabled", check_enable_tooltips.Checked.ToString());
            XMLManager.write("options", "open_output_dir", check_open_output_dir.Checked.ToString());

            // Paths already stored as a browser name are skipped; a new item at index 0 goes
            // through write, and every later new item gets its own browser tag under options.
            for (int i = 0; i < Listbox_installed_browser.Items.Count; i++)
                if (!XMLManager.attributeValueExsists("browser", "name", (string)Listbox_installed_browser.Items[i]))
                    if (i == 0)
                        XMLManager.write("browser", "name", (string)Listbox_installed_browser.Items[0]);
                    else
                        XMLManager.writeATag("options", "browser", new string[] { "name" }, new string[] { (string)Listbox_installed_browser.Items[i] });

            // Assigning DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void OptionForm_Load(object sender, EventArgs e)
        {
            // remember all the displayed value
            controls_values["txt_nd_location"] = txt_nd_location.Text;
            controls_values["txt_browser_location"] = Txt_browser_location.Text;
            controls_values["check_project_saving"] = check_project_saving.Checked.ToString();
            controls_values["check_enable_tooltips"] = check_enable_tooltips.Checked.ToString();
            controls_values["updown"] = updown.Value.ToString();
            controls_values["check_open_output_dir"] = check_open_output_dir.Checked.ToString();
        }

        /// <summary>
        /// Restores the snapshot in place of the user's edits, then drops the browsers added this
        /// session.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // restore previous values before update by user
            txt_nd_location.Text = controls_values["txt_nd_location"];
            txt_browser_location.Text = controls_values["txt_browser_location"];
            restoreCheckBox(check_project_saving, check_project_saving_Click);
            restoreCheckBox(check_enable_tooltips, check_enable_tooltips_Click);
            // Assigning Value raises updown_ValueChanged when the value differs, which resets the
            // timer interval and writes the restored minutes.
            updown.Value = int.Parse(controls_values["updown"]);
            restoreCheckBox(check_open_output_dir, check_open_output_dir_Click);

            // update the previous browser list_box values added the execution on this running, 
            // reset only to previous added after restoring
            foreach (string browser in lb_installed_browser_update_values)
                if (Listbox_installed_browser.Items.Contains(browser))
                    Listbox_installed_browser.Items.Remove(browser);
            lb_installed_browser_update_values.RemoveRange(0, lb_installed_browser_update_values.Count);
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// It gives a check box its remembered value back and, when that changes it, runs its click handler as a click does...
        /// </summary>
        private void restoreCheckBox(CheckBox check_box, EventHandler check_box_click)
        {
            // The check box Name must match a key stored in OptionForm_Load, or the lookup throws.
            bool previous_value = bool.Parse(controls_values[check_box.Name]);
            // When the value is already the remembered one, the handler is skipped and nothing is
            // rewritten.
            if (check_box.Checked == previous_value) return;
            check_box.Checked = previous_value;
            check_box_click(check_box, EventArgs.Empty);
        }

        private void check_project_saving_Click(object sender, System.EventArgs e)
        {
            // The chained assignment turns the minutes box and the timer on or off together with
            // the check box.
            updown.Enabled =
            timer_on_save.Enabled = check_project_saving.Checked;
            updown.ReadOnly = !check_project_saving.Checked;

            XMLManager.write("project_autosaving", "value", check_project_saving.Checked.ToString());
        }

        private void check_enable_tooltips_Click(object sender, System.EventArgs e)
        {
            if (check_enable_tooltips.Checked)
                enableToolTips();
            else
                disableToolTips();
            XMLManager.write("options", "tooltip_enabled", check_enable_tooltips.Checked.ToString());
        }

        /// <summary>
        /// RemoveAll detaches each tooltip from every control it was set on.
        /// </summary>
        private void disableToolTips()
        {
            tooltip_input_dirs.RemoveAll();
            tooltip_output_format.RemoveAll();
            tooltip_output_format.RemoveAll();
            tooltip_exclude_subdir.RemoveAll();
            tooltip_add_image_dir.RemoveAll();
            tooltip_select_css.RemoveAll();
            tooltip_everything.RemoveAll();
            tooltip_all_output.RemoveAll();
            tooltip_space_tabs.RemoveAll();
            tooltip_documented_only.RemoveAll();
            tooltip_only_file_titles.RemoveAll();
            tooltip_no_auto.RemoveAll();
            tooltip_charset.RemoveAll();
            tooltip_suppresses.RemoveAll();
        }

        /// <summary>
        /// Looks up Main's controls by name inside its two parameter group boxes and attaches one
        /// help text to each.
        /// </summary>
        public void enableToolTips()
        {
            Control gb_required_params = main_form.Controls["GB_required_parameters"],
                    gb_optional_params = main_form.Controls["GB_optional_parameters"];
            tooltip_input_dirs.SetToolTip(gb_required_params.Controls["check_input_dir"], tooltips_text["--input"]);
            // Clears any earlier association of this tooltip before it is set again.
            tooltip_output_format.RemoveAll();
            tooltip_output_format.SetToolTip(gb_required_params.Controls["check_output_dir"], tooltips_text["--output"]);
            tooltip_exclude_subdir.SetToolTip(gb_optional_params.Controls["txt_exclude_subdir"], tooltips_text["--exclude-input"]);
            tooltip_add_image_dir.SetToolTip(gb_optional_params.Controls["txt_add_image_dir"], tooltips_text["--images"]);
            tooltip_select_css.SetToolTip(gb_optional_params.Controls["check_CSS_select"], tooltips_text["--style"]);
            tooltip_everything.SetToolTip(gb_optional_params.Controls["radio_everything"], tooltips_text["--rebuild"]);
            tooltip_all_output.SetToolTip(gb_optional_params.Controls["radio_all_output"], tooltips_text["--rebuild-output"]);
            tooltip_space_tabs.SetToolTip(gb_optional_params.Controls["txt_space_tabs_to_expand"], tooltips_text["--tab-length"]);
            tooltip_documented_only.SetToolTip(gb_optional_params.Controls["check_documented_only"], tooltips_text["--documented-only"]);
            tooltip_only_file_titles.SetToolTip(gb_optional_params.Controls["check_only_file_titles"], tooltips_text["--only-file-titles"]);
            tooltip_no_auto.SetToolTip(gb_optional_params.Controls["check_no_auto"], tooltips_text["--no-auto-group"]);
            tooltip_charset.SetToolTip(gb_optional_params.Controls["txt_charset"], tooltips_text["--charset"]);
            tooltip_suppresses.SetToolTip(gb_optional_params.Controls["check_suppresses"], tooltips_text["--quiet"]);
        }

        private void listbox_installed_browser_Click(object sender, EventArgs e)
        {
            // The chained assignment stores the index in Main even when it is -1 (nothing
            // selected) before the early return.
            int index = main_form.index_browser_choosed = listbox_installed_browser.SelectedIndex;
            if (index < 0)
                return;
            selected_browser = (string)listbox_installed_browser.Items[index];

            if (selected_browser.Length > 0)
            {

                main_form.PreviewInBrowserToolStripMenuItem.Enabled = true;
                // Takes the file name after the last separator and the part before its first dot,
                // for example "C:\Program Files\Mozilla Firefox\firefox.exe" becomes "firefox" and
                // then "FIREFOX"; with no separator, LastIndexOf gives -1 and the whole string is
                // used.
                string str = selected_browser.Substring(selected_browser.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                string name = str.Split('.')[0];
                main_form.PreviewInBrowserToolStripMenuItem.Text = "Preview In Browser (" + name.ToUpper() + ")";
                XMLManager.write("options", "preview_in_browser", name.ToUpper());

                
            }
        }

        /// <summary>
        /// The text box changes only when the dialog returns OK; the path is saved later, by Ok.
        /// </summary>
        private void btn_location_nd_Click(object sender, EventArgs e)
        {
            DialogResult dr = fb_naturaldocs_directory.ShowDialog();
            string chosen = "";

            if (dr == DialogResult.OK)
            {
                chosen = fb_naturaldocs_directory.SelectedPath;
                txt_nd_location.Text = chosen;
            }
        }

        private void btn_location_browser_Click(object sender, EventArgs e)
        {
            DialogResult dr = open_file_browser_location.ShowDialog();
            string chosen = "";

            if (dr == DialogResult.OK)
            {
                chosen = open_file_browser_location.FileName;
                // A path already in the list is ignored, which keeps both the list box and the
                // undo list free of duplicates.
                if (!listbox_installed_browser.Items.Contains(chosen))
                {
                    txt_browser_location.Text = chosen;
                    listbox_installed_browser.Items.Add(chosen);
                    lb_installed_browser_update_values.Add(chosen);
                }
            }
        }

        /// <summary>
        /// Each tick saves the whole project and updates Main's status label.
        /// </summary>
        private void timer_on_save_Tick(object sender, EventArgs e)
        {
            XMLManager.save();
            main_form.Label_status.Text = "Current project saved.";
            main_form.Timer_status.Enabled = true;
        }

        private void updown_ValueChanged(object sender, EventArgs e)
        {
            // Converts minutes to milliseconds, for example 1 minute gives 60000, which is the
            // designer's starting Interval; at the NumericUpDown default maximum of 100 minutes
            // this gives 6,000,000, well within int.
            timer_on_save.Interval = (int)(updown.Value * 60 * 1000);
            XMLManager.write("project_autosaving", "every_mins", updown.Value.ToString());
        }

        private void check_open_output_dir_Click(object sender, EventArgs e)
        {
            // Written on each click, so Cancel's call through restoreCheckBox writes the restored
            // value back.
            XMLManager.write("options", "open_output_dir", check_open_output_dir.Checked.ToString());
        }

    }
}
