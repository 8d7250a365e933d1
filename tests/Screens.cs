/*
 * Base class for the screen tests. The constructor configures the program and runs sample.sql from
 * the test assembly's folder, and Open builds screens through Program.Screen and keeps them for
 * Dispose. The input helpers reach private fields and protected event methods through reflection.
 * Messages runs an action while a WinForms timer closes modal forms and collects message-box text,
 * and Query and Scalar run parameterised SQL through SqlHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELLETOR.Tests
{
    /// <summary>
    /// Drives the screens as a user would: opens them as Program does, raises their controls'
    /// key and click events, closes message boxes and dialogs and keeps their text. Each test
    /// starts from db/sample.sql.
    /// </summary>
    public abstract class Screens : IDisposable
    {
        /// <summary>
        /// Screens shown through Open; Dispose frees them at the end of each test.
        /// </summary>
        readonly List<Form> opened = new List<Form>();

        protected Screens()
        {
            Program.Configure();
            // Runs the whole file as one batch, which resets the data before every test.
            SqlHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Screens).Assembly.Location), "sample.sql")));
        }

        public void Dispose()
        {
            foreach (Form f in opened) f.Dispose();
        }

        protected Form Open(params string[] args)
        {
            Form f = Program.Screen(args);
            opened.Add(f);
            f.Show();
            return f;
        }

        protected static T Get<T>(object form, string name)
        {
            // Reads a public or non-public instance field of the runtime type; a wrong name gives
            // a null FieldInfo and a NullReferenceException, a wrong T an InvalidCastException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        protected static void Type(object form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }

        protected static void Enter(object form, string control)
        {
            // Calling the protected OnKeyDown runs the control's KeyDown handlers as a real Enter
            // press would, without focus.
            Raise(Get<Control>(form, control), "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        protected static void Click(object form, string control)
        {
            Raise(Get<Control>(form, control), "OnClick", EventArgs.Empty);
        }

        static void Raise(Control c, string method, EventArgs e)
        {
            // Picks the non-public overload whose single parameter has exactly the argument's
            // type.
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Runs the action; every message box it shows is closed and its text kept, and every
        /// other dialog is handed to onDialog and then closed.
        /// </summary>
        protected static List<string> Messages(Action action, Action<Form> onDialog = null)
        {
            var texts = new List<string>();
            // The action blocks inside ShowDialog, but the modal loop still dispatches this
            // timer's ticks on the UI thread, so a tick is what closes the box about every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Copies the list first because closing a form changes Application.OpenForms.
                foreach (Form f in new List<Form>(GetOpenForms()))
                {
                    // Screens from Open are shown modeless and are left alone.
                    if (!f.Modal || !f.Visible) continue;
                    // Message boxes are recognised by their form type name, and their text is read
                    // from the private msgbox_text field.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    }
                    else if (onDialog != null)
                    {
                        onDialog(f);
                    }
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer stops even when the action throws, so it can't close forms in a later
                // test.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        static IEnumerable<Form> GetOpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>
        /// Runs SQL whose values are given as @P0, @P1, ... parameters.
        /// </summary>
        protected static DataTable Query(string sql, params string[] values)
        {
            var parameters = new SqlParameter[values.Length];
            for (int i = 0; i < values.Length; i++) parameters[i] = new SqlParameter("@P" + i, values[i]);
            return SqlHelper.ExecuteDataTableSP(sql, parameters);
        }

        protected static string Scalar(string sql, params string[] values)
        {
            // Text of the first column of the first row; an empty result throws.
            return Query(sql, values).Rows[0][0].ToString();
        }
    }
}
