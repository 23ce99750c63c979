// Helpers of the tests: a data folder of their own for the HX stand-in, the forms' private members, and a timer
// that answers the dialogs a click opens.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CLGZNSSB.Tests
{
    internal sealed class TestData : IDisposable
    {
        public const string Fpdm = "145001920000";
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "clgznssb-" + Guid.NewGuid().ToString("N"));

        public TestData()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("HX_DATA_DIR", Dir);
        }

        /// <summary>The start's window for a sample invoice of the stand-in database.</summary>
        public CLGZNSSGBWnd_Ex Open(string fphm)
        {
            return (CLGZNSSGBWnd_Ex)Program.CreateWindow(new[] { Fpdm, fphm });
        }

        /// <summary>Sets one column of a sample invoice in the stand-in's invoicing database.</summary>
        public void SetInvoice(string fphm, string column, object value)
        {
            HX.EnvHelper.ExecuteCommand("select 1"); // the stand-in makes its invoicing database from the samples
            Execute(Path.Combine(Dir, HX.EnvHelper.InvoiceDbName), "update XXFP set " + column + " = @v where FPHM = @h", value, fphm);
        }

        /// <summary>The saved records of tab_BillInfo.</summary>
        public DataRow[] Saved()
        {
            return HX.EnvHelper.ExecuteCommandDbEx("select * from tab_BillInfo", "").Rows.Cast<DataRow>().ToArray();
        }

        public static void Execute(string path, string sql, params object[] values)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + path))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                conn.Open();
                string[] names = { "@v", "@h" };
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue(names[i], values[i]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HX_DATA_DIR", null);
            SQLiteConnection.ClearAllPools();
            try
            {
                Directory.Delete(Dir, true);
            }
            catch (IOException)
            {
            }
        }
    }

    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Members).GetValue(form);
        }

        public static string Text(object form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        public static void SetText(object form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        public static object Call(object form, string method, params object[] args)
        {
            try
            {
                return form.GetType().GetMethod(method, Members).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Clicks: runs the handler as the button's Click would.</summary>
        public static List<string> Click(object form, string handler, Func<Form, DialogResult> answer = null)
        {
            return Answer(() => Call(form, handler, form, EventArgs.Empty), answer);
        }

        /// <summary>
        /// Runs action; each modal dialog that opens meanwhile is recorded by its text (a message box's message, else
        /// the window's title) and answered by answer, OK when none is given.
        /// </summary>
        public static List<string> Answer(Action action, Func<Form, DialogResult> answer = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.Modal && f.Visible && answered.Add(f))
                        {
                            FieldInfo message = f.GetType().GetField("msgbox_text", Members);
                            texts.Add(message != null ? (string)message.GetValue(f) : f.Text);
                            f.DialogResult = answer == null ? DialogResult.OK : answer(f);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
