using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Rallato.Tests
{
    /// <summary>
    /// Test helper: "mono Rallato.Tests.exe program.exe [answer ...]" runs the program's Main in this
    /// process, prints each message box it shows as "MessageBox|caption|text" and answers it with the
    /// next answer (a DialogResult name). Copied beside the program so that its folder is the program's.
    /// </summary>
    public static class Harness
    {
        [STAThread]
        public static int Main(string[] args)
        {
            var answers = new Queue<string>(args.Skip(1));
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.GetType().Name.StartsWith("MessageBox") || !answered.Add(form))
                        continue;
                    string text = string.Join(" ", form.GetType()
                        .GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string))
                        .Select(f => (string)f.GetValue(form))
                        .Where(v => !string.IsNullOrEmpty(v) && v != form.Text));
                    Console.WriteLine("MessageBox|" + form.Text + "|" + text.Replace("\r\n", " "));
                    Console.Out.Flush();
                    if (answers.Count == 0)
                        Environment.Exit(3);
                    form.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), answers.Dequeue());
                }
            };
            timer.Start();
            Assembly program = Assembly.LoadFrom(args[0]);
            MethodInfo main = program.EntryPoint;
            object result = main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
            return result is int code ? code : Environment.ExitCode;
        }
    }
}
