using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JoshuaOneEight.Tests
{
    /// <summary>
    /// Each test runs in a temporary working directory, because DataContext reads and writes
    /// verses.xml there. Forms are shown for real (under xvfb-run) and driven through their controls.
    /// </summary>
    public abstract class TestHelpers : IDisposable
    {
        private readonly string mOldDirectory = Directory.GetCurrentDirectory();
        private readonly string mFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        static TestHelpers()
        {
            // An error inside a handler must fail the test, not open an error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        protected TestHelpers()
        {
            Directory.CreateDirectory(mFolder);
            Directory.SetCurrentDirectory(mFolder);
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Directory.SetCurrentDirectory(mOldDirectory);
            Directory.Delete(mFolder, true);
        }

        protected static Verse V(string category, string topic, string passage, bool memorized = false, string text = "Jesus wept.")
        {
            return new Verse { Category = category, Topic = topic, Passage = passage, Memorized = memorized, Text = text };
        }

        protected static void WriteVerses(params Verse[] verses)
        {
            using (var stream = File.Create("verses.xml"))
            {
                new XmlSerializer(typeof(List<Verse>)).Serialize(stream, verses.ToList());
            }
        }

        protected static List<Verse> SavedVerses()
        {
            using (var stream = File.OpenRead("verses.xml"))
            {
                return (List<Verse>)new XmlSerializer(typeof(List<Verse>)).Deserialize(stream);
            }
        }

        /// <summary>Shows a MainForm as Program does; OnLoad then loads the verses.</summary>
        protected static MainForm StartMainForm()
        {
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        protected static ToolStripMenuItem Menu(Form form, string name)
        {
            return AllItems(form.MainMenuStrip.Items).Single(item => item.Name == name);
        }

        // ToolStripItemCollection.Find does not search drop-downs under Mono, so the walk is done here.
        private static IEnumerable<ToolStripMenuItem> AllItems(ToolStripItemCollection items)
        {
            return items.OfType<ToolStripMenuItem>().SelectMany(item => new[] { item }.Concat(AllItems(item.DropDownItems)));
        }

        protected static TreeView Tree(MainForm form)
        {
            return Find<TreeView>(form, "mTreeView");
        }

        protected static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(node => new[] { node }.Concat(AllNodes(node.Nodes)));
        }

        protected static TreeNode Node(MainForm form, string text)
        {
            return AllNodes(Tree(form).Nodes).Single(node => node.Text == text);
        }

        protected static TreeNode Select(MainForm form, string text)
        {
            var node = Node(form, text);
            Tree(form).SelectedNode = node;
            return node;
        }

        /// <summary>Calls a protected On... method, as the control does when its event happens.</summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                           .Invoke(control, new object[] { e });
        }

        /// <summary>Sends a key-down message to the control, as the keyboard does.</summary>
        protected static void Press(Control control, Keys key)
        {
            Send(control, 0x0100, (int)key);
        }

        /// <summary>Sends each character to the control as a typed character message.</summary>
        protected static void Type(Control control, string text)
        {
            foreach (char c in text)
            {
                Send(control, 0x0102, c);
            }
        }

        private static void Send(Control control, int msg, int wParam)
        {
            var message = Message.Create(control.Handle, msg, (IntPtr)wParam, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                           .Invoke(control, new object[] { message });
        }

        /// <summary>Hands a shortcut key to the form, as the message loop does.</summary>
        protected static bool PressShortcut(Form form, Keys keys)
        {
            // Mono fires a menu shortcut only when the key message comes from the item's own form.
            var args = new object[] { Message.Create(form.Handle, 0x0100, (IntPtr)keys, IntPtr.Zero), keys };
            return (bool)typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                                     .Invoke(form, args);
        }

        /// <summary>
        /// Runs act on the first open form of type T once the modal loop shows it. Call before the
        /// click that opens the dialog; act must close it. An error in act is rethrown by Check.
        /// </summary>
        protected DialogDriver WhenOpen<T>(Func<Form, bool> isIt, Action<T> act) where T : Form
        {
            var driver = new DialogDriver();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && isIt(f));
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                timer.Dispose();
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    driver.Error = ex;
                    form.Close();
                }
            };
            timer.Start();
            return driver;
        }

        protected DialogDriver WhenOpen<T>(Action<T> act) where T : Form
        {
            return WhenOpen<T>(form => true, act);
        }

        protected class DialogDriver
        {
            public Exception Error;

            public void Check()
            {
                if (Error != null)
                {
                    throw new Exception("The dialog step failed", Error);
                }
            }
        }
    }
}
