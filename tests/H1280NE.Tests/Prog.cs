using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using H1280NE;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace H1280NE.Tests
{
    // The program reads INI\ beside the running exe, which under dotnet test is the test host's;
    // the build's INI files are put there for the run, as an install puts them beside H1280NE.exe.
    public class IniFixture : IDisposable
    {
        private readonly string dir = Path.Combine(Application.StartupPath, "INI");

        public IniFixture()
        {
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI")))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)), true);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }
    }

    [CollectionDefinition("Prog")]
    public class ProgCollection : ICollectionFixture<IniFixture>
    {
    }

    // The program as a user starts it: the main form shown (its Load reads the settings, opens the
    // database and reads the definition), closed again after each test.
    [Collection("Prog")]
    public abstract class Prog : IDisposable
    {
        protected readonly mFrmH1280NE frm = new mFrmH1280NE();

        protected Prog()
        {
            frm.Show();
        }

        public virtual void Dispose()
        {
            frm.Close();
        }

        protected static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, args);
        }

        protected static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        protected static string Csv(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllLines(path, lines, Encoding.Default);
            return path;
        }

        // F1's check and read of a file, as the key runs them after the dialog; false when the check fails.
        protected bool Import(params string[] lines)
        {
            string path = Csv(lines);
            if (!(bool)Call(frm, "FncCSV_File_Check", path))
                return false;
            Field<Label>(frm, "lblRead_Co").Text = ModH1280NE_Main.gintCSV_File_Co.ToString();
            Call(frm, "FncCSV読込処理", path);
            return true;
        }

        protected static string Err(int line)
        {
            return ModH1280NE_Main.gudtSYOHN[line].mstrErr;
        }

        protected static void Sql(string sql)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, ModH1280NE_Main.gobjCommDB.mcnnMate))
                cmd.ExecuteNonQuery();
        }

        // Runs act while a timer closes every other window it opens (message boxes, file dialogs);
        // returns the type names of the windows it closed.
        protected List<string> Answering(Action act)
        {
            List<string> closed = new List<string>();
            Timer tmr = new Timer { Interval = 200 };
            tmr.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Visible).ToList())
                {
                    closed.Add(f.GetType().Name);
                    f.Close();
                }
            };
            tmr.Start();
            try { act(); }
            finally { tmr.Stop(); tmr.Dispose(); }
            return closed;
        }
    }
}
