using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace ndUI.Tests
{
    /// <summary>
    /// Drives ndUI as a user does: Main shown, its controls clicked, its modal dialogs
    /// (message boxes, file, folder and colour dialogs, Options) answered from a WinForms timer...
    /// </summary>
    public class Driver
    {
        /// <summary>
        /// Reaches the private and static members of the program's forms and of its internal
        /// classes.
        /// </summary>
        protected const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        protected static readonly string Home = Path.GetDirectoryName(typeof(Driver).Assembly.Location);
        /// <summary>
        /// The class is internal, so it is found by name and used only through reflection.
        /// </summary>
        static readonly Type xml_manager = typeof(Main).Assembly.GetType("ndUI.XMLManager");

        protected Main main;
        protected string dir;
        /// <summary>Texts of the message boxes answered so far.</summary>
        protected static List<string> messages = new List<string>();
        static Queue<object> answers = new Queue<object>();
        static HashSet<Form> handling = new HashSet<Form>();
        static Timer timer;
        static string failure;

        [SetUp]
        public void StartMain()
        {
            // A fresh folder per test, deleted again in teardown.
            dir = Path.Combine(Path.GetTempPath(), "ndui-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            /* Under nunit-console Application.StartupPath is the runner's folder... */
            xml_manager.GetField("template", All).SetValue(null, Path.Combine(Home, "ndUI_Project_Template.xml"));
            messages.Clear();
            failure = null;
            // The watch starts before Main is built, so every modal dialog from then on gets
            // answered.
            Arm();
            main = new Main();
            main.Show();
        }

        [TearDown]
        public void StopMain()
        {
            // Answers left over from a failed test must not reach the next one.
            answers.Clear();
            // Marked saved, so closing the window has nothing to ask about.
            XmlManager("file_saved", true);
            main.Dispose();
            timer.Dispose();
            Directory.Delete(dir, true);
            // A failure inside the timer handler cannot fail the test where it happens. It is
            // reported here, after cleanup.
            Assert.IsNull(failure, failure);
        }

        static void Arm()
        {
            timer = new Timer { Interval = 50 };
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>
        /// A Windows Forms timer does not tick again while its own handler runs, so the
        /// handler passes the watch on to a new timer before it answers a dialog...
        /// </summary>
        static void Tick(object sender, EventArgs e)
        {
            // Takes the last visible modal form not already being answered. A dialog opened from
            // inside a handled dialog is then answered by the new timer, and the outer one is not
            // answered twice.
            Form top = null;
            foreach (Form f in Application.OpenForms)
                if (f.Visible && f.Modal && !handling.Contains(f)) top = f;
            if (top == null) return;

            ((Timer)sender).Dispose();
            Arm();
            handling.Add(top);
            // Answers are consumed in the order dialogs appear. A dialog with no queued answer is
            // recorded as a failure.
            try { Respond(top, answers.Count > 0 ? answers.Dequeue() : null); }
            catch (Exception ex)
            {
                // The first failure is kept, and the dialog is cancelled so its modal loop ends
                // instead of hanging the test.
                failure = failure ?? ex.ToString();
                if (top.Visible) top.DialogResult = DialogResult.Cancel;
            }
            finally { handling.Remove(top); }
        }

        static void Respond(Form top, object answer)
        {
            // A form with this field is taken as a message box. Its text is recorded and the
            // answer becomes its result.
            FieldInfo text = top.GetType().GetField("msgbox_text", All);
            if (answer == null)
            {
                failure = failure ?? "unexpected dialog: " + top.Text + " " + (text == null ? "" : text.GetValue(top));
                top.DialogResult = DialogResult.Cancel;
                return;
            }
            if (text != null)
            {
                messages.Add((string)text.GetValue(top));
                top.DialogResult = (DialogResult)answer;
                return;
            }
            if (answer is Action<Form>)
            {
                ((Action<Form>)answer)(top);
                return;
            }
            // The shown form keeps the common dialog it belongs to in this field.
            object dialog = Field(top, "owner");
            if (dialog is FolderBrowserDialog) ((FolderBrowserDialog)dialog).SelectedPath = (string)answer;
            else if (dialog is ColorDialog) ((ColorDialog)dialog).Color = (Color)answer;
            else ((ComboBox)Field(dialog, "fileNameComboBox")).Text = (string)answer;
            ((Button)Field(dialog, dialog is FileDialog ? "openSaveButton" : "okButton")).PerformClick();
        }

        /// <summary>
        /// Queues the answers to the next modal dialogs, in order: a DialogResult for a message box,
        /// a path for a file or folder dialog, a Color for a colour dialog, an action for a form...
        /// </summary>
        protected static void Answer(params object[] list)
        {
            foreach (object answer in list) answers.Enqueue(answer);
        }

        /// <summary>
        /// Private fields of base types are not returned by GetField on a derived type, so each
        /// type up the chain is asked in turn.
        /// </summary>
        protected static object Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (field != null) return field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        protected T Get<T>(string name)
        {
            return (T)Field(main, name);
        }

        /// <summary>
        /// Clicks a menu item, button, check box or radio button of the main window...
        /// </summary>
        protected void Click(string name)
        {
            Click(Field(main, name));
        }

        protected static void Click(object control)
        {
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else if (control is Button) ((Button)control).PerformClick();
            else control.GetType().GetMethod("OnClick", All).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A mouse click on an item of a list: button down, then up, at the item...
        /// </summary>
        protected static void ClickItem(ListBox list, int index)
        {
            list.TopIndex = index; /* Scrolled into view... */
            Rectangle r = list.GetItemRectangle(index);
            // Ten pixels in from the left, at the item's vertical middle. For an item at Y 32 and
            // 16 high, the point is (X + 10, 40).
            MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, r.X + 10, r.Y + r.Height / 2, 0);
            typeof(Control).GetMethod("OnMouseDown", All).Invoke(list, new object[] { at });
            typeof(Control).GetMethod("OnMouseUp", All).Invoke(list, new object[] { at });
        }

        /// <summary>
        /// A key pressed in a control, routed as a command key: the control first, then its window and menus...
        /// </summary>
        protected static void Key(Control control, Keys keys)
        {
            // Only the key code goes in wParam; modifiers travel in keyData. Control+C sends
            // wParam C.
            Message message = Message.Create(control.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)(keys & Keys.KeyCode), IntPtr.Zero);
            typeof(Control).GetMethod("ProcessCmdKey", All).Invoke(control, new object[] { message, keys });
        }

        protected static void Leave(Control control)
        {
            typeof(Control).GetMethod("OnLeave", All).Invoke(control, new object[] { EventArgs.Empty });
        }

        protected static object XmlManager(string name, params object[] args)
        {
            FieldInfo field = xml_manager.GetField(name, All);
            // A name that is not a field is called as a static method with args. For a field, a
            // first argument is stored before the value is read back.
            if (field == null) return xml_manager.GetMethod(name, All).Invoke(null, args);
            if (args.Length > 0) field.SetValue(null, args[0]);
            return field.GetValue(null);
        }

        /// <summary>
        /// The values of an attribute in the project as ndUI holds it...
        /// </summary>
        protected static string[] Read(string tag, string attribute)
        {
            return (string[])XmlManager("read", tag, attribute);
        }

        /// <summary>
        /// The values of an attribute in a project file on disk...
        /// </summary>
        protected static List<string> OnDisk(string file, string tag, string attribute)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            List<string> values = new List<string>();
            // Every element with the tag must carry the attribute.
            foreach (XmlNode node in doc.GetElementsByTagName(tag)) values.Add(node.Attributes[attribute].Value);
            return values;
        }

        /// <summary>
        /// File > New Project..., answered with DIR/NAME.xml...
        /// </summary>
        protected string NewProject(string name)
        {
            string file = Path.Combine(dir, name + ".xml");
            Answer(file);
            Click("newToolStripMenuItem");
            return file;
        }

        protected string Folder(string name)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Project > Options..., with the action done on the dialog...
        /// </summary>
        protected void Options(Action<OptionForm> action)
        {
            Answer(new Action<Form>(f => action((OptionForm)f)));
            Click("optionsToolStripMenuItem");
        }

        /// <summary>
        /// Writes an executable script that records its arguments in DIR/NAME.args...
        /// </summary>
        protected string Recorder(string name)
        {
            string script = Path.Combine(dir, name);
            // Each run appends its arguments as one line.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" >> \"" + script + ".args\"\n");
            // Marked executable before use, and the wait makes sure of that before the path is
            // returned.
            System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            return script;
        }

        /// <summary>
        /// The arguments a recorder script was started with, waiting a while for it...
        /// </summary>
        protected static string Recorded(string script)
        {
            // Waits at most 100 × 50 ms, which is 5 seconds. It returns null if the script never
            // ran, and Trim drops the trailing newline.
            for (int i = 0; i < 100 && !File.Exists(script + ".args"); i++) System.Threading.Thread.Sleep(50);
            return File.Exists(script + ".args") ? File.ReadAllText(script + ".args").Trim() : null;
        }
    }
}
