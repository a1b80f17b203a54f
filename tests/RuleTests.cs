/*
 * Calls XMLManager's members and a private Main method directly through Driver's reflection
 * helpers, and drives the failing paths of Open and Build. The exact texts of the message boxes
 * collected in messages are checked. Tests that open dialogs queue every answer, message boxes
 * included, in the order the dialogs appear.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace ndUI.Tests
{
    /// <summary>
    /// The rules and error paths the jobs rest on...
    /// </summary>
    [TestFixture, RequiresSTA]
    public class RuleTests : Driver
    {
        [Test]
        public void XMLManager_edits_reads_and_saves_the_project()
        {
            string file = Path.Combine(dir, "rules.xml");
            // Loading a path that does not exist yet, with true, and then saving leaves file_saved
            // true.
            XmlManager("load", file, true);
            XmlManager("save");
            Assert.IsTrue((bool)XmlManager("file_saved"));

            // Each edit clears file_saved. write sets the name of the input_directory tag already
            // present, and each writeATag call adds one more tag under project, giving /a, /b, /c.
            XmlManager("write", "input_directory", "name", "/a");
            Assert.IsFalse((bool)XmlManager("file_saved"));
            XmlManager("writeATag", "project", "input_directory", new[] { "name" }, new[] { "/b" });
            XmlManager("writeATag", "project", "input_directory", new[] { "name" }, new[] { "/c" });
            CollectionAssert.AreEqual(new[] { "/a", "/b", "/c" }, Read("input_directory", "name"));
            // Positions count from zero, and a missing value gives -1; modify at index 2 returns
            // the value it replaced, /c.
            Assert.AreEqual(2, XmlManager("getAttributePosition", "input_directory", "name", "/c"));
            Assert.AreEqual(-1, XmlManager("getAttributePosition", "input_directory", "name", "/d"));
            Assert.IsTrue((bool)XmlManager("attributeValueExsists", "input_directory", "name", "/b"));
            Assert.IsFalse((bool)XmlManager("attributeValueExsists", "input_directory", "name", "/d"));
            Assert.AreEqual("/c", XmlManager("modify", "input_directory", 2, "name", "/e"));

            // removeATag reports whether it removed a tag, so a second removal of /b returns
            // false.
            Assert.IsTrue((bool)XmlManager("removeATag", "input_directory", "name", "/b"));
            Assert.IsFalse((bool)XmlManager("removeATag", "input_directory", "name", "/b"));
            CollectionAssert.AreEqual(new[] { "/a", "/e" }, Read("input_directory", "name"));

            XmlManager("write", "output_directory", "name", "/out");
            XmlManager("write", "output_directory", "format", "HTML");
            // With true, the output_directory tag stays with emptied values. With false, the
            // input_directory tags lose their attributes entirely.
            XmlManager("removeTagAttributes", "output_directory", true, new[] { "name", "format" });
            CollectionAssert.AreEqual(new[] { "" }, Read("output_directory", "format"));
            XmlManager("removeTagAttributes", "input_directory", false, new[] { "name" });
            // readATag gives one array per tag of attribute dictionaries. The first input tag now
            // has none, and the output tag's second entry holds the emptied format.
            var tags = (Dictionary<string, string>[][])XmlManager("readATag", "input_directory");
            Assert.AreEqual(2, tags.Length);
            Assert.AreEqual(0, tags[0].Length);
            Assert.IsFalse((bool)XmlManager("attributeValueExsists", "input_directory", "name", "/a"));
            var output = (Dictionary<string, string>[][])XmlManager("readATag", "output_directory");
            Assert.AreEqual("", output[0][1]["format"]);

            XmlManager("save");
            Assert.IsTrue((bool)XmlManager("file_saved"));
            // The saved file keeps the emptied name as an empty attribute.
            CollectionAssert.AreEqual(new[] { "" }, OnDisk(file, "output_directory", "name"));
        }

        [Test]
        public void Output_items_are_parsed_into_path_and_format()
        {
            CollectionAssert.AreEqual(new[] { "/out", "HTML" }, Parse("/out --> [HTML]"));
            // The split works with or without a space before the arrow.
            CollectionAssert.AreEqual(new[] { "/out", "FramedHTML" }, Parse("/out--> [FramedHTML]"));
        }

        string[] Parse(string item)
        {
            // parseOutputFormat is a private method, reached by reflection on the fixture's Main.
            return (string[])typeof(Main).GetMethod("parseOutputFormat", All).Invoke(main, new object[] { item });
        }

        [Test]
        public void Open_warns_about_foreign_and_malformed_files()
        {
            string foreign = Path.Combine(dir, "foreign.xml"), broken = Path.Combine(dir, "broken.xml");
            File.WriteAllText(foreign, "<other />");
            File.WriteAllText(broken, "<ndUI>");
            XmlManager("xml_project_file", "");

            // Each open takes its file path and then OK for its warning; the broken file goes
            // first, so messages[0] holds the malformed-file text.
            Answer(broken, DialogResult.OK);
            Click("openProjectToolStripMenuItem");
            Answer(foreign, DialogResult.OK);
            Click("openProjectToolStripMenuItem");

            Assert.AreEqual(2, messages.Count);
            StringAssert.StartsWith("This is a malformed XML file: ", messages[0]);
            Assert.AreEqual("The XML file doesn't contain a valid ndUI structure.", messages[1]);
            // Neither file was loaded, so the parameter controls stay disabled.
            Assert.IsFalse(Get<Button>("btn_input_dir").Enabled);

            /* A malformed file leaves the open project whole... */
            string kept = NewProject("kept"), input = Folder("in");
            // Adding the input leaves the project unsaved, so Open asks first (Yes), then shows
            // its file dialog (broken.xml), then the malformed warning (OK); Save afterwards must
            // still write the input.
            Answer(input, DialogResult.Yes, broken, DialogResult.OK);
            Click("btn_input_dir");
            Click("openProjectToolStripMenuItem");
            Assert.AreEqual("Save kept", Get<ToolStripMenuItem>("saveProjectToolStripMenuItem").Text);
            Click("saveProjectToolStripMenuItem");
            CollectionAssert.AreEqual(new[] { input }, OnDisk(kept, "input_directory", "name"));
        }

        [Test]
        public void Build_without_checked_folders_shows_an_error()
        {
            NewProject("empty");
            Options(f => { f.Txt_nd_location.Text = "/opt/NaturalDocs"; Click(Field(f, "btn_ok")); });
            Answer(Folder("out"), DialogResult.OK);
            // No input exists and the only output is unchecked, so Build shows this one error,
            // answered OK.
            Click("btn_output_dir"); /* added, not checked... */
            Click("buildToolStripMenuItem");
            CollectionAssert.AreEqual(new[] { "Select, at least, one input and one output directory." }, messages);
        }

        [Test]
        public void Build_passes_the_optional_parameters_and_opens_the_output_folder()
        {
            NewProject("advanced");
            string source = Folder("source"), output = Folder("out"), opener = Recorder("xdg-open");
            File.WriteAllText(Path.Combine(source, "sample.cs"), "/*\n   Function: Hello\n*/\nvoid Hello() { }\n");
            Answer(source, output);
            Click("btn_input_dir");
            Click("btn_output_dir");
            ClickItem(Get<CheckedListBox>("check_output_dir"), 0);
            Options(f => { f.Txt_nd_location.Text = "/opt/NaturalDocs"; Click(Field(f, "check_open_output_dir")); Click(Field(f, "btn_ok")); });
            string path = System.Environment.GetEnvironmentVariable("PATH");
            // The xdg-open recorder is first on PATH only for the builds, and each opening of the
            // output folder after a build is recorded.
            System.Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                // Two builds: the first plain, the second in advanced mode with the Roman style
                // and rebuild everything; the second must copy the tool's Roman.css to
                // styles/main.css.
                Click("buildToolStripMenuItem");
                Click("advancedModeToolStripMenuItem");
                CheckedListBox styles = Get<CheckedListBox>("check_CSS_select");
                ClickItem(styles, styles.Items.IndexOf("Roman"));
                Click("radio_everything");
                Click("buildToolStripMenuItem");
            }
            finally { System.Environment.SetEnvironmentVariable("PATH", path); }

            StringAssert.Contains("Parsing 1 file", Get<RichTextBox>("rich_application_output").Text);
            FileAssert.AreEqual("/opt/NaturalDocs/Styles/Roman.css", Path.Combine(output, "styles", "main.css"));
            // Recorded returns once the first line is written, and the sleep lets the second
            // opener finish. Two lines naming the output folder mean one opening per build.
            Recorded(opener);
            System.Threading.Thread.Sleep(500); /* every opener started has written its line... */
            CollectionAssert.AreEqual(new[] { output, output }, File.ReadAllLines(opener + ".args"));
        }
    }
}
