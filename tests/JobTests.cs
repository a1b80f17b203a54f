/*
 * Each test starts from the new Main window and temporary folder that Driver creates. It queues
 * answers with Answer for the modal dialogs it expects, then clicks Main's controls and checks the
 * controls and the project values, either as XMLManager holds them or as written to disk. Queued
 * answers are handed out first in, first out, so their order must match the order in which the
 * dialogs open. A dialog with no answer left is cancelled and fails the test at teardown. Recorder
 * scripts act as browser and opener, so the arguments ndUI starts them with can be read back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace ndUI.Tests
{
    /// <summary>
    /// One test a job of ../shared/JOBS.md, through Main's own controls and handlers...
    /// </summary>
    [TestFixture, RequiresSTA]
    public class JobTests : Driver
    {
        /// <summary>
        /// Nothing is clicked: the checks read Main as it is right after construction and Show,
        /// with no project opened, so the parameter controls and Build are expected to be disabled.
        /// </summary>
        [Test]
        public void Start_shows_main_window_with_parameters_disabled()
        {
            Assert.AreEqual("ndUI - A Natural Docs Frontend", main.Text);
            MenuStrip menu = Get<MenuStrip>("menu_NDUI");
            // Only the first three menu items are compared, so a further top-level menu after Help
            // would not fail this check.
            CollectionAssert.AreEqual(new[] { "File", "Project", "Help" },
                new[] { menu.Items[0].Text, menu.Items[1].Text, menu.Items[2].Text });
            // Both forms must already exist in Main's fields before either menu item is used.
            Assert.IsNotNull(Get<OptionForm>("option_form"));
            Assert.IsNotNull(Get<Form>("about_form"));
            Assert.IsFalse(Get<Button>("btn_input_dir").Enabled);
            Assert.IsFalse(Get<TextBox>("txt_charset").Enabled);
            Assert.IsFalse(Get<ToolStripMenuItem>("buildToolStripMenuItem").Enabled);
        }

        [Test]
        public void New_project_writes_the_template_and_enables_the_project()
        {
            // NewProject queues DIR/demo.xml for New Project's file dialog; the project name
            // checked below is that file name without its extension, and the directory is its
            // folder.
            string file = NewProject("demo");

            Assert.IsTrue(File.Exists(file));
            Assert.AreEqual("demo", Read("project", "name")[0]);
            Assert.AreEqual(dir, Read("project", "directory")[0]);
            // The Save and Close items carry the open project's name; the close test checks that
            // Close falls back to "Close Project".
            Assert.AreEqual("Save demo", Get<ToolStripMenuItem>("saveProjectToolStripMenuItem").Text);
            Assert.AreEqual("Close demo", Get<ToolStripMenuItem>("closeProjectToolStripMenuItem").Text);
            Assert.IsTrue(Get<Button>("btn_input_dir").Enabled);
            Assert.IsTrue(Get<ToolStripMenuItem>("advancedModeToolStripMenuItem").Enabled);
            Assert.IsTrue(Get<ToolStripMenuItem>("showOutputToolStripMenuItem").Enabled);
            Assert.IsTrue(Get<ToolStripMenuItem>("optionsToolStripMenuItem").Enabled);
        }

        [Test]
        public void Required_parameters_keep_the_checked_folders_and_the_format()
        {
            // Three folder dialogs open in click order, two from btn_input_dir and then one from
            // btn_output_dir, so the paths are queued a, b, out.
            NewProject("required");
            string a = Folder("a"), b = Folder("b"), output = Folder("out");
            CheckedListBox inputs = Get<CheckedListBox>("check_input_dir");
            CheckedListBox outputs = Get<CheckedListBox>("check_output_dir");

            Answer(a, b, output);
            Click("btn_input_dir");
            Click("btn_input_dir");
            Click("btn_output_dir");
            ClickItem(inputs, 0); /* a unchecked... */
            ClickItem(outputs, 0);
            // Index 1 of the format combo is expected to be FramedHTML; changing it updates both
            // the output tag and the checked item's text.
            Get<ComboBox>("combo_output_format").SelectedIndex = 1;

            // Only checked inputs become input_directory tags: a was unchecked, so b alone
            // remains.
            CollectionAssert.AreEqual(new[] { b }, Read("input_directory", "name"));
            CollectionAssert.AreEqual(new[] { output }, Read("output_directory", "name"));
            CollectionAssert.AreEqual(new[] { "FramedHTML" }, Read("output_directory", "format"));
            // An output item's text joins path and format as PATH --> [FORMAT], the shape that
            // parseOutputFormat splits.
            Assert.AreEqual(output + " --> [FramedHTML]", outputs.Items[0]);
            Assert.IsTrue(outputs.GetItemChecked(0));

            ClickItem(inputs, 0); /* a checked again... */
            // AreEquivalent ignores order, so a may come back before or after b.
            CollectionAssert.AreEquivalent(new[] { a, b }, Read("input_directory", "name"));
        }

        [Test]
        public void Optional_parameters_write_their_tags_in_advanced_mode()
        {
            // custom.css is written into the project folder first; the style list is then expected
            // to offer it as "custom", without its extension.
            File.WriteAllText(Path.Combine(dir, "custom.css"), "body { }");
            NewProject("optional");
            // Advanced mode enables the optional controls and is itself stored in the project as
            // options/advanced_mode.
            Click("advancedModeToolStripMenuItem");
            Assert.IsTrue(Get<TextBox>("txt_charset").Enabled);
            Assert.AreEqual("True", Read("options", "advanced_mode")[0]);

            string skip = Folder("skip"), images = Folder("images");
            // Queued for the exclude-folder dialog and then the image-folder dialog, matching the
            // order of the two clicks.
            Answer(skip, images);
            Click("btn_exclude_subdir");
            Click("btn_add_image_dir");
            CheckedListBox styles = Get<CheckedListBox>("check_CSS_select");
            ClickItem(styles, styles.Items.IndexOf("custom"));
            // radio_all_output is expected to set rebuild_all_output to True and
            // rebuild_everything to False.
            Click("radio_all_output");
            // Each check box sets a tag checked below; check_no_auto writes no_auto_group and
            // check_suppresses writes quiet.
            foreach (string check in new[] { "check_documented_only", "check_only_file_titles", "check_no_auto", "check_suppresses" })
                Click(check);
            Get<TextBox>("txt_charset").Text = "UTF-8";
            TextBox tabs = Get<TextBox>("txt_space_tabs_to_expand");
            // The tab width is stored when the box is left. "8" is kept, then "eight" brings up
            // the numbers-only message box, answered OK, and the stored value stays 8.
            tabs.Text = "8";
            Leave(tabs);
            tabs.Text = "eight";
            Answer(DialogResult.OK);
            Leave(tabs);

            Assert.AreEqual(skip, Read("exclude_input", "name")[0]);
            Assert.AreEqual(images, Read("directory_image", "name")[0]);
            CollectionAssert.AreEqual(new[] { "custom" }, Read("CSS_style", "name"));
            Assert.AreEqual("True", Read("rebuild_all_output", "value")[0]);
            Assert.AreEqual("False", Read("rebuild_everything", "value")[0]);
            foreach (string tag in new[] { "documented_only", "only_file_titles", "no_auto_group", "quiet" })
                Assert.AreEqual("True", Read(tag, "value")[0], tag);
            Assert.AreEqual("UTF-8", Read("charset", "name")[0]);
            Assert.AreEqual("8", Read("space_tabs", "number")[0]);
            CollectionAssert.AreEqual(new[] { "Only numbers values are accepted." }, messages);
        }

        [Test]
        public void Save_save_as_and_autosave_write_the_project_file()
        {
            string first = NewProject("first");
            string input = Folder("in");
            Answer(input);
            Click("btn_input_dir");
            // Save writes the project held in memory to the file NewProject created, and OnDisk
            // reads it back from disk.
            Click("saveProjectToolStripMenuItem");
            CollectionAssert.AreEqual(new[] { input }, OnDisk(first, "input_directory", "name"));
            Assert.AreEqual("Current project saved.", main.Label_status.Text);

            string second = Path.Combine(dir, "second.xml");
            // Save As answers its file dialog with second.xml; the project name and both menu
            // items switch to "second".
            Answer(second);
            Click("saveProjectAsToolStripMenuItem");
            CollectionAssert.AreEqual(new[] { "second" }, OnDisk(second, "project", "name"));
            Assert.AreEqual("Save second", Get<ToolStripMenuItem>("saveProjectToolStripMenuItem").Text);
            Assert.AreEqual("Close second", Get<ToolStripMenuItem>("closeProjectToolStripMenuItem").Text);
            Assert.AreEqual("New project saved.", main.Label_status.Text);

            // Turning on project saving in Options starts timer_on_save. The test does not wait
            // for the timer; it calls the Tick handler directly after changing charset.
            Options(f => { Click(Field(f, "check_project_saving")); Click(Field(f, "btn_ok")); });
            Assert.IsTrue(((Timer)Field(Get<OptionForm>("option_form"), "timer_on_save")).Enabled);
            Get<TextBox>("txt_charset").Text = "UTF-8";
            Get<OptionForm>("option_form").GetType().GetMethod("timer_on_save_Tick", All)
                .Invoke(Get<OptionForm>("option_form"), new object[] { null, EventArgs.Empty });
            // The autosave wrote to second.xml, the current file, and left first.xml with the
            // empty charset it had when it was last saved.
            CollectionAssert.AreEqual(new[] { "UTF-8" }, OnDisk(second, "charset", "name"));
            CollectionAssert.AreEqual(new[] { "" }, OnDisk(first, "charset", "name"));
        }

        [Test]
        public void Open_project_restores_controls_menus_and_options()
        {
            string file = NewProject("saved");
            string input = Folder("in"), output = Folder("out"), browser = Recorder("browser");
            Answer(input, output);
            Click("btn_input_dir");
            Click("btn_output_dir");
            ClickItem(Get<CheckedListBox>("check_output_dir"), 0);
            Click("advancedModeToolStripMenuItem");
            Get<TextBox>("txt_charset").Text = "UTF-8";
            // The browser path is queued inside the action, before its button is clicked, because
            // the nested file dialog is answered from the same queue.
            Options(f =>
            {
                f.Txt_nd_location.Text = "/opt/NaturalDocs";
                Answer(browser);
                Click(Field(f, "btn_location_browser"));
                Click(Field(f, "check_open_output_dir"));
                Click(Field(f, "check_project_saving"));
                Click(Field(f, "btn_ok"));
            });
            Click("saveProjectToolStripMenuItem");
            Click("closeProjectToolStripMenuItem");
            // With the project closed, the timer and browser list are reset by hand, so the checks
            // after Open can only pass on values restored from the saved file.
            Get<OptionForm>("option_form").Timer_on_save.Enabled = false;
            Get<OptionForm>("option_form").Listbox_installed_browser.Items.Clear();

            Answer(file);
            // The file dialog of Open is answered with the saved project, and every control, menu
            // and option checked below must come back from it.
            Click("openProjectToolStripMenuItem");

            CollectionAssert.AreEqual(new[] { input }, Get<CheckedListBox>("check_input_dir").CheckedItems);
            // The format combo was never changed, so the checked output item reads back with HTML.
            CollectionAssert.AreEqual(new[] { output + " --> [HTML]" }, Get<CheckedListBox>("check_output_dir").CheckedItems);
            Assert.IsTrue(Get<ToolStripMenuItem>("advancedModeToolStripMenuItem").Checked);
            Assert.IsTrue(Get<TextBox>("txt_charset").Enabled);
            Assert.AreEqual("UTF-8", Get<TextBox>("txt_charset").Text);
            Assert.AreEqual("Save saved", Get<ToolStripMenuItem>("saveProjectToolStripMenuItem").Text);
            Assert.IsTrue(Get<ToolStripMenuItem>("buildToolStripMenuItem").Enabled);
            OptionForm options = Get<OptionForm>("option_form");
            Assert.AreEqual("/opt/NaturalDocs", options.Txt_nd_location.Text);
            CollectionAssert.AreEqual(new[] { browser }, options.Listbox_installed_browser.Items);
            Assert.IsTrue(((CheckBox)Field(options, "check_open_output_dir")).Checked);
            // Project saving was on when the project was saved, so opening it turns timer_on_save
            // on again.
            Assert.IsTrue(options.Timer_on_save.Enabled);

            Click("closeProjectToolStripMenuItem"); /* Nothing changed since the opening: no prompt... */
            Assert.IsFalse(Get<Button>("btn_input_dir").Enabled);
        }

        [Test]
        public void Close_asks_about_unsaved_changes_and_exit_closes_the_window()
        {
            NewProject("closing");
            Click("advancedModeToolStripMenuItem");
            TextBox charset = Get<TextBox>("txt_charset");
            charset.Text = "UTF-8";
            // Focus and a selection give Ctrl+C something to copy; the check below shows that the
            // key left the project open.
            charset.Focus();
            charset.SelectAll();
            Key(charset, Keys.Control | Keys.C); /* A copy, not a close... */
            Assert.IsTrue(Get<Button>("btn_input_dir").Enabled);

            // Answering No to the unsaved-changes prompt keeps the project open, and No to the
            // exit prompt keeps the window visible; each prompt adds one text to messages.
            Answer(DialogResult.No);
            Click("closeProjectToolStripMenuItem");
            Assert.IsTrue(Get<Button>("btn_input_dir").Enabled);
            Answer(DialogResult.No);
            Click("exitToolStripMenuItem");
            Assert.IsTrue(main.Visible);

            Answer(DialogResult.Yes);
            // Ctrl+W, routed through ProcessCmdKey to the window and its menus, is expected to
            // close the project once the prompt is answered Yes.
            Key(charset, Keys.Control | Keys.W);
            Assert.IsFalse(Get<Button>("btn_input_dir").Enabled);
            Assert.AreEqual("Close Project", Get<ToolStripMenuItem>("closeProjectToolStripMenuItem").Text);
            // Three boxes in all, from Close, Exit and the Ctrl+W close; only the first two texts
            // are checked.
            Assert.AreEqual(3, messages.Count);
            StringAssert.Contains("has not been still saved", messages[0]);
            StringAssert.Contains("Exit project anyway?", messages[1]);

            // Marking the project saved through XMLManager lets Exit close the window without a
            // prompt, so the count stays at three.
            XmlManager("file_saved", true);
            Click("exitToolStripMenuItem");
            Assert.IsFalse(main.Visible);
            Assert.AreEqual(3, messages.Count);
        }

        [Test]
        public void Build_runs_natural_docs_into_the_output_folder()
        {
            NewProject("build");
            string source = Folder("source"), output = Folder("out");
            File.WriteAllText(Path.Combine(source, "sample.cs"),
                "/*\n   Class: Sample\n   A documented class.\n*/\nclass Sample { }\n");
            Answer(source, output);
            Click("btn_input_dir");
            Click("btn_output_dir");
            ClickItem(Get<CheckedListBox>("check_output_dir"), 0);
            // A build needs an input folder, a checked output folder and a tool location entered
            // in Options.
            Options(f => { f.Txt_nd_location.Text = "/opt/NaturalDocs"; Click(Field(f, "btn_ok")); });

            // The checks run right after the click, so Build must return only once the process has
            // ended and its output and progress are complete.
            Click("buildToolStripMenuItem");

            Assert.IsTrue(File.Exists(Path.Combine(output, "index.html")));
            StringAssert.Contains("Done.", Get<RichTextBox>("rich_application_output").Text);
            ProgressBar bar = Get<ProgressBar>("bar_operation_progress");
            Assert.AreEqual(bar.Maximum, bar.Value);
            Assert.AreEqual("Build ended.", main.Label_status.Text);

            /* A long output is read to its end, however the error stream is read first... */
            string chatty = Folder("NaturalDocs");
            // The tool location now names a folder holding a Perl script called NaturalDocs. It
            // prints 70000 newlines and then Finished.; alarm 20 ends it after twenty seconds if
            // its output is not drained, and the EndsWith check then fails instead of the test
            // blocking.
            File.WriteAllText(Path.Combine(chatty, "NaturalDocs"), "alarm 20;\nprint \"\\n\" x 70000, \"Finished.\\n\";\n");
            Options(f => { f.Txt_nd_location.Text = chatty; Click(Field(f, "btn_ok")); });
            Click("buildToolStripMenuItem");
            StringAssert.EndsWith("Finished.\n", Get<RichTextBox>("rich_application_output").Text);
        }

        [Test]
        public void Preview_starts_the_chosen_browser_on_index_html()
        {
            NewProject("preview");
            string output = Folder("out"), browser = Recorder("fakebrowser");
            Answer(output);
            Click("btn_output_dir");
            ClickItem(Get<CheckedListBox>("check_output_dir"), 0);
            Options(f =>
            {
                Answer(browser);
                Click(Field(f, "btn_location_browser"));
                // The recorder is added through the browser file dialog and then chosen in the
                // list; the preview item is expected to show its file name in capitals.
                ClickItem(f.Listbox_installed_browser, f.Listbox_installed_browser.Items.IndexOf(browser));
                Click(Field(f, "btn_ok"));
            });
            Assert.AreEqual("Preview In Browser (FAKEBROWSER)", main.PreviewInBrowserToolStripMenuItem.Text);

            Click("previewInBrowserToolStripMenuItem");

            // Recorded waits for the script; its single argument must be index.html in the checked
            // output folder.
            Assert.AreEqual(Path.Combine(output, "index.html"), Recorded(browser));
        }

        [Test]
        public void Options_ok_stores_and_cancel_restores()
        {
            NewProject("options");
            string browser = Recorder("browser");
            // OK stores each changed option in the project, Main is enabled again after the
            // dialog, and a tool location enables Build.
            Options(f =>
            {
                f.Txt_nd_location.Text = "/opt/NaturalDocs";
                Click(Field(f, "check_enable_tooltips"));
                Click(Field(f, "check_open_output_dir"));
                Answer(browser);
                Click(Field(f, "btn_location_browser"));
                Click(Field(f, "btn_ok"));
            });
            Assert.IsTrue(main.Enabled);
            Assert.AreEqual("/opt/NaturalDocs", Read("options", "nd_location")[0]);
            Assert.AreEqual("True", Read("options", "tooltip_enabled")[0]);
            Assert.AreEqual("True", Read("options", "open_output_dir")[0]);
            CollectionAssert.AreEqual(new[] { browser }, Read("browser", "name"));
            Assert.IsTrue(main.BuildToolStripMenuItem.Enabled);
            OptionForm options = Get<OptionForm>("option_form");
            // With tooltips on, the input list gets a non-empty tooltip from the option form's
            // tooltip_input_dirs.
            Assert.IsNotEmpty(((ToolTip)Field(options, "tooltip_input_dirs")).GetToolTip(Get<CheckedListBox>("check_input_dir")));

            // Cancel after changing every option must undo them all: the location text, tooltips,
            // output-folder opening and autosave keep their stored values, and the tooltip
            // remains.
            Options(f =>
            {
                f.Txt_nd_location.Text = "/usr/share/doc";
                Click(Field(f, "check_enable_tooltips"));
                Click(Field(f, "check_open_output_dir"));
                Click(Field(f, "check_project_saving"));
                Click(Field(f, "btn_cancel"));
            });
            Assert.IsTrue(main.Enabled);
            Assert.AreEqual("/opt/NaturalDocs", options.Txt_nd_location.Text);
            Assert.AreEqual("True", Read("options", "tooltip_enabled")[0]);
            Assert.AreEqual("True", Read("options", "open_output_dir")[0]);
            Assert.AreEqual("False", Read("project_autosaving", "value")[0]);
            Assert.IsFalse(options.Timer_on_save.Enabled);
            Assert.IsNotEmpty(((ToolTip)Field(options, "tooltip_input_dirs")).GetToolTip(Get<CheckedListBox>("check_input_dir")));

            // Confirming a different location with OK is expected to turn Build off.
            Options(f => { f.Txt_nd_location.Text = "/usr/share/doc"; Click(Field(f, "btn_ok")); });
            Assert.IsFalse(main.BuildToolStripMenuItem.Enabled);
        }

        [Test]
        public void Output_box_colours_follow_the_colour_dialog()
        {
            // No project is needed. Items 0 and 1 of the output box's context menu open colour
            // dialogs for the background and the text colour.
            RichTextBox box = Get<RichTextBox>("rich_application_output");
            ToolStripItemCollection menu = box.ContextMenuStrip.Items;

            Answer(Color.Navy, Color.Yellow);
            menu[0].PerformClick();
            menu[1].PerformClick();
            // Colours are compared with ToArgb because a named Color is not equal to the same
            // colour read back without its name.
            Assert.AreEqual(Color.Navy.ToArgb(), box.BackColor.ToArgb());
            Assert.AreEqual(Color.Yellow.ToArgb(), box.ForeColor.ToArgb());

            // Cancel is clicked on the colour dialog itself, reached through the modal form's
            // owner field, and the background must stay Navy.
            Answer(new Action<Form>(f => Click(Field(Field(f, "owner"), "cancelButton"))));
            menu[0].PerformClick();
            Assert.AreEqual(Color.Navy.ToArgb(), box.BackColor.ToArgb());
        }

        [Test]
        public void Help_hands_the_documentation_page_to_the_desktop_opener()
        {
            string opener = Recorder("xdg-open"), path = Environment.GetEnvironmentVariable("PATH");
            string current = Environment.CurrentDirectory;
            // A recorder named xdg-open goes first on PATH and the working directory becomes Home,
            // so the help item is expected to hand the opener the page under Home; both are
            // restored even if the click throws.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            Environment.CurrentDirectory = Home;
            try { Click("naturalDocsToolStripMenuItem"); }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.CurrentDirectory = current;
            }

            string page = Path.Combine(Home, "documentation", "ndUI_documentation.html");
            Assert.AreEqual(page, Recorded(opener));
            Assert.IsTrue(File.Exists(page));
        }

        [Test]
        public void About_shows_and_can_be_shown_again()
        {
            int shown = 0;
            // The same action answers both showings and closes the form with its OK button, so the
            // one about_form must open again after being closed.
            Action<Form> close = f =>
            {
                Assert.AreEqual("About ndUI", f.Text);
                shown++;
                Click(Field(f, "btn_ok"));
            };
            Answer(close, close);
            Click("aboutToolStripMenuItem");
            Click("aboutToolStripMenuItem");
            Assert.AreEqual(2, shown);
        }
    }
}
