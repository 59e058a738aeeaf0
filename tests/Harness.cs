using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Rallato.Tests
{
    /// <summary>
    /// Test helper: "mono Rallato.Tests.exe program.exe [answer ...] [-- program arguments]" runs the
    /// program's Main in this process and answers each dialog it shows in turn. A message box is
    /// printed as "MessageBox|caption|text" and answered with a DialogResult name, after which
    /// ";Unplug" or ";Plug" may follow (see Plug); a file dialog is answered with the file's path; another modal form
    /// is printed as "Dialog|type|text", with its controls, and answered by steps separated by ';':
    /// "name=text" sets a control's text, "name" clicks the button of that name. A window that is not
    /// modal is printed as "Window|type|text" and answered the same way (a menu item is clicked by its
    /// name too; "name:Enabled" or "name:Disabled" waits until the control is so, then prints it as
    /// "State|name|text|Enabled"; "Unplug" and "Plug" move the device, see Plug), or with "Close", which
    /// prints a "Control|name|text" line for each of its controls and a "Row|grid|cells" line for each
    /// row of its grids, then closes it. Copied beside the program so that its folder
    /// is the program's.
    /// </summary>
    public static class Harness
    {
        [STAThread]
        public static int Main(string[] args)
        {
            int split = Array.IndexOf(args, "--");
            string[] programArgs = split < 0 ? new string[0] : args.Skip(split + 1).ToArray();
            exitWhenUnanswered = true;
            AnswerDialogs(args.Skip(1).Take((split < 0 ? args.Length : split) - 1).ToArray());
            Assembly program = Assembly.LoadFrom(args[0]);
            MethodInfo main = program.EntryPoint;
            object result = main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { programArgs });
            return result is int code ? code : Environment.ExitCode;
        }

        private static Timer timer;
        private static int answering;
        private static bool exitWhenUnanswered;

        /// <summary>
        /// Answers, in turn, the dialogs and windows that this thread shows from now on, as Main
        /// does for a program; a test calls it before the code that opens them.
        /// </summary>
        public static void AnswerDialogs(params string[] steps)
        {
            var answers = new Queue<string>(steps);
            var answered = new HashSet<Form>();
            var seen = new HashSet<Form>();
            if (timer != null)
                timer.Dispose();
            timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                List<Form> forms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                // A dialog shown again, such as the device dialog of a second sync, is answered again.
                answered.IntersectWith(forms);
                seen.IntersectWith(forms);
                Form dialog = forms.FirstOrDefault(f => (f.Modal || IsMessageBox(f)) && !answered.Contains(f));
                // The answer runs after this tick, so that a dialog it opens runs its own message
                // loop outside the timer, which then ticks again to answer that dialog.
                // A dialog is answered at the tick after the one that first sees it, once the
                // device reads of its Load have had their time.
                if (dialog != null && seen.Add(dialog))
                    return;
                if (dialog != null)
                {
                    answered.Add(dialog);
                    dialog.BeginInvoke((Action)(() => Answer(dialog, IsMessageBox(dialog), answers)));
                    timer.Stop();
                }
                else if (answering == 0 && answers.Count > 0 && !forms.Any(f => f.Modal || IsMessageBox(f)))
                {
                    // A window is answered only with steps it can take, so that an answer meant
                    // for a dialog still to come waits while the window is busy, and not while an
                    // answer still runs (its handler may let the timer tick through DoEvents).
                    Form window = forms.FirstOrDefault();
                    if (window != null && CanTake(window, answers.Peek()))
                    {
                        window.BeginInvoke((Action)(() => Answer(window, false, answers)));
                        timer.Stop();
                    }
                }
            };
            timer.Start();
        }

        private static bool CanTake(Form window, string answer)
        {
            return answer == "Close" || answer.Split(';').All(step => step == "Unplug" || step == "Plug" ||
                (step.Contains(":") ? window.Controls.Find(step.Split(':')[0], true).Any(c => c.Enabled == (step.Split(':')[1] == "Enabled")) :
                window.Controls.Find(step.Split('=')[0], true).Length > 0 ||
                window.Controls.OfType<MenuStrip>().SelectMany(m => MenuItems(m.Items)).Any(i => i.Name == step)));
        }

        private static bool IsMessageBox(Form form)
        {
            return form.GetType().Name.StartsWith("MessageBox");
        }

        private static void Answer(Form form, bool messageBox, Queue<string> answers)
        {
            answering++;
            try
            {
                AnswerSteps(form, messageBox, answers);
            }
            catch (Exception e)
            {
                Print("Exception|" + e);
                throw;
            }
            finally
            {
                answering--;
            }
        }

        private static void AnswerSteps(Form form, bool messageBox, Queue<string> answers)
        {
            timer.Start();
            if (messageBox)
            {
                string text = string.Join(" ", form.GetType()
                    .GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string))
                    .Select(f => (string)f.GetValue(form))
                    .Where(v => !string.IsNullOrEmpty(v) && v != form.Text));
                Print("MessageBox|" + form.Text + "|" + text);
            }
            else
            {
                Print((form.Modal ? "Dialog|" : "Window|") + form.GetType().Name + "|" + form.Text);
                if (form.Modal)
                    PrintControls(form);
            }
            if (answers.Count == 0)
            {
                if (exitWhenUnanswered)
                    Environment.Exit(3);
                if (messageBox)
                    form.DialogResult = DialogResult.OK;
                return;
            }
            string answer = answers.Dequeue();
            if (messageBox)
            {
                foreach (string step in answer.Split(';').Skip(1))
                    Plug(step == "Plug");
                form.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), answer.Split(';')[0]);
            }
            else if (form.GetType().Name == "DialogForm")
            {
                // A file dialog: its file name box is the second combo box, beside the file type box.
                form.Controls.OfType<ComboBox>().ElementAt(1).Text = answer;
                form.Controls.OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }
            else if (answer == "Close")
            {
                PrintControls(form);
                form.Close();
            }
            else
                foreach (string step in answer.Split(';'))
                {
                    int equals = step.IndexOf('=');
                    if (equals > 0)
                        form.Controls.Find(step.Substring(0, equals), true).Single().Text = step.Substring(equals + 1);
                    else if (step == "Unplug" || step == "Plug")
                        Plug(step == "Plug");
                    else if (step.Contains(":"))
                    {
                        Control control = form.Controls.Find(step.Split(':')[0], true).Single();
                        Print("State|" + control.Name + "|" + control.Text + "|" + (control.Enabled ? "Enabled" : "Disabled"));
                    }
                    else
                        Click(form, step);
                }
        }

        /// <summary>
        /// Unplugs or plugs back the device stand-in, by moving aside or back the file of announced
        /// devices that the WMI stand-in reads (WMI_STUB_PNP).
        /// </summary>
        private static void Plug(bool plug)
        {
            string announced = Environment.GetEnvironmentVariable("WMI_STUB_PNP");
            if (plug)
                System.IO.File.Move(announced + ".unplugged", announced);
            else
                System.IO.File.Move(announced, announced + ".unplugged");
        }

        /// <summary>Clicks the button, radio button, check box or menu item of that name.</summary>
        private static void Click(Form form, string name)
        {
            Control control = form.Controls.Find(name, true).SingleOrDefault();
            if (control is Button)
                ((Button)control).PerformClick();
            else if (control is RadioButton)
                ((RadioButton)control).PerformClick();
            else if (control is CheckBox)
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            else
                form.Controls.OfType<MenuStrip>().SelectMany(m => MenuItems(m.Items)).Single(i => i.Name == name).PerformClick();
        }

        private static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem inner in MenuItems(item.DropDownItems))
                    yield return inner;
            }
        }

        private static void PrintControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                Print("Control|" + control.Name + "|" + control.Text);
                var menu = control as MenuStrip;
                if (menu != null)
                    foreach (ToolStripMenuItem item in MenuItems(menu.Items))
                        Print("Control|" + item.Name + "|" + item.Text);
                var grid = control as DataGridView;
                if (grid != null)
                    foreach (DataGridViewRow row in grid.Rows)
                        Print("Row|" + grid.Name + "|" + string.Join(";", row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))));
                PrintControls(control);
            }
        }

        private static void Print(string line)
        {
            Console.WriteLine(line.Replace("\r\n", " ").Replace("\n", " "));
            Console.Out.Flush();
        }
    }
}
