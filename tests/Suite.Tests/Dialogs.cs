using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Suite.Tests
{
    /// <summary>
    /// Runs code that may show modal message boxes, answering each one as it appears (Yes, or
    /// the answer given) and keeping its text, so that a job's messages can be checked.
    /// </summary>
    static class Dialogs
    {
        public static List<string> Run(Action action, DialogResult answer = DialogResult.Yes)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(EnumerateForms()))
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        shown.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        form.DialogResult = answer;
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }
    }

    /// <summary>
    /// Reaches a form's controls and handlers as its own events would.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The repository's root, above the tests' output folder: the stand-ins and scripts live there.
        /// </summary>
        public static readonly string Root = FindRoot();

        static string FindRoot()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "create-database.sh")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            return root;
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }
    }
}
