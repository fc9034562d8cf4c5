using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace SelviTor.Tests
{
    // The main window as the program starts it, and the user's ways into it: menus, mouse,
    // message boxes, settings, game files.
    public abstract unsafe class MainWindow : IDisposable
    {
        /// <summary>
        /// The real main window, using the settings file the program reads.
        /// </summary>
        protected readonly FrmMain main = new FrmMain();
        // the settings file as the test found it, written back after
        protected readonly string settings;

        protected MainWindow()
        {
            // Read before any test writes to the file.
            settings = File.ReadAllText(main.INIFileStr);
        }

        public void Dispose()
        {
            // Cleared so that closing does not meet an unsaved game.
            main.Kifu->changedB = false;
            main.Dispose();
            // Written after Dispose, so the file ends as it was found even if closing writes
            // settings.
            File.WriteAllText(main.INIFileStr, settings);
        }

        protected string Board()
        {
            return Module1.GetSFEN(Module1.GetBoard(main.ShogiPaint));
        }

        protected static ToolStripItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                // Depth first through the drop-downs; the first item with the name wins. This
                // gives null when none matches, so Click then throws.
                ToolStripItem found = item.Name == name ? item : item is ToolStripMenuItem ? Find(((ToolStripMenuItem)item).DropDownItems, name) : null;
                if (found != null)
                    return found;
            }
            return null;
        }

        protected void Click(string menuItemName)
        {
            Find(((MenuStrip)main.Controls["menuStrip1"]).Items, menuItemName).PerformClick();
        }

        // the board's mouse events on a square or a hand stack ("B*"), or on a pixel
        protected void Mouse(string name, string field, int x = 0, int y = 0, MouseButtons button = MouseButtons.Left)
        {
            if (field != null)
            {
                // 5 pixels into the square, so the point lies inside it and not on its edge.
                x = Module1.FieldLeft(main.ShogiPaint, Native.C(field), 0) + 5;
                y = Module1.FieldTop(main.ShogiPaint, Native.C(field), 0, false) + 5;
            }
            Control box = main.Controls.Find("PositionBox", true)[0];
            // The mouse handlers are protected, so they are invoked by reflection with one click.
            typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        // the main board's draw objects whose names begin with the prefix: the rest of the name,
        // and the object's field
        protected Dictionary<string, string> DrawObjects(string prefix)
        {
            Dictionary<string, string> objects = new Dictionary<string, string>();
            // The list starts after its head node.
            for (DrawObjectsCl* node = main.ShogiPaint->drawObjects.next; node != null; node = node->next)
                if (Module1.ToMSStr(node->name).StartsWith(prefix))
                    objects[Module1.ToMSStr(node->name).Substring(prefix.Length)] = Module1.ToMSStr(Module1.GetObjectText(&node->theDrawObject));
            return objects;
        }

        protected void Drag(string from, string to)
        {
            Mouse("OnMouseDown", from);
            Mouse("OnMouseUp", to);
        }

        // the windows' timers, the engines and the server run until the condition holds (at most 30 s)
        protected static bool WaitFor(Func<bool> condition)
        {
            // 1500 × 20 ms = 30 s. DoEvents lets timers and engine output run on this thread while
            // the test waits.
            for (int i = 0; i < 1500 && !condition(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Checked once more, so a condition met on the last pass still counts.
            return condition();
        }

        // the next message box is answered
        protected static void Answer(DialogResult answer)
        {
            // The box must be answered from a timer, because ShowDialog blocks the test; the modal
            // loop keeps the timer ticking until a modal form appears.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Modal)
                    {
                        timer.Dispose();
                        form.DialogResult = answer;
                        return;
                    }
            };
            timer.Start();
        }

        // the dialog of this type, used once it is open, then closed with OK
        protected static void WhenShown<T>(Action<Form> use) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form is T && form.Visible)
                    {
                        timer.Dispose();
                        use(form);
                        ((Button)form.Controls["OkBut"]).PerformClick();
                        return;
                    }
            };
            timer.Start();
        }

        // a click with these settings, which are set back after
        protected void ClickWith(string menuItemName, params string[] keysAndValues)
        {
            // A copy of the keys with their present values, "" where a key is missing. If Click
            // throws, the new values stay.
            string[] old = (string[])keysAndValues.Clone();
            for (int i = 0; i < old.Length; i += 2)
                old[i + 1] = IniFileCl.Read(main.INIFileStr, "Options", old[i], "");
            IniFileCl.Write(main.INIFileStr, "Options", keysAndValues);
            Click(menuItemName);
            IniFileCl.Write(main.INIFileStr, "Options", old);
        }

        protected static string Game(string name, string text)
        {
            string file = Path.Combine(Path.GetTempPath(), "selvitor-" + Path.GetRandomFileName() + name);
            File.WriteAllText(file, text, new UTF8Encoding(false));
            return file;
        }

        /// <summary>
        /// The second NODE:2 makes 8c8d a variation of 3c3d.
        /// </summary>
        protected const string Usf = "USF:1.0\nNODE:0 START\nSFEN:lnsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1\n" +
            "NODE:1 7g7f\nNODE:2 3c3d\nNODE:3 8h2b+\nNODE:2 8c8d\n";
    }
}
