/*
 * Gives each test its own temporary folder of tiny shapefiles: a header-only .shp beside a UTF-8
 * .dbf with NAME, POP and AREA fields. Load runs the main form's loading steps itself, reaching
 * its private fields and methods through reflection. Get, Set, Call and CallOn are those
 * reflection helpers, and ReadDbf reads the .dbf back from disk. Answerer closes the modal boxes
 * the code under test opens and records their text. Tests run one at a time because they share one
 * default form instance and open real windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using shpDBFeditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace shpDBFeditor.Tests
{
    // A scratch folder with small shapefiles, and the main window loaded the way frmTableMain_Load loads it.
    public abstract class EditorTest : IDisposable
    {
        /// <summary>
        /// The Guid makes the folder unique to each test instance, so tests never see one another's
        /// files.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "shpdbf-" + Guid.NewGuid().ToString("N"));
        protected frmTableMain Form;

        protected EditorTest()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            Form?.Dispose();
            // Clearing attributes first lets the recursive delete succeed even when a file was
            // left read-only.
            foreach (var f in Directory.GetFiles(Dir))
                File.SetAttributes(f, FileAttributes.Normal);
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// One name is in non-Latin script, which exercises the UTF-8 encoding of the .dbf.
        /// </summary>
        protected string Cities() => MakeShapefile("cities", new object[][]
        {
            new object[] { "Tokyo", 900, 2194.07 },
            new object[] { "Osaka", 270, 225.21 },
            new object[] { "Kyoto", 146, 827.83 },
            new object[] { "札幌", 196, 1121.26 },
            new object[] { "Nagoya", 230, 326.45 },
        });

        protected string MakeShapefile(string name, IEnumerable<object[]> rows)
        {
            string shp = Path.Combine(Dir, name + ".shp");
            // The .shp holds only its 100-byte main header, with no shape records.
            var header = new byte[100];
            BitConverter.GetBytes(1).CopyTo(header, 32); // point shapes
            File.WriteAllBytes(shp, header);
            // Each row is read by position (NAME, then POP, then AREA), so a row with fewer than
            // three values throws.
            var fields = new List<DbfField> { new DbfCharacterField("NAME", 20), new DbfNumericInt32Field("POP", 9), new DbfNumericDoubleField("AREA", 12, 3) };
            using (var writer = new DbfWriter(Path.ChangeExtension(shp, ".dbf"), fields, System.Text.Encoding.UTF8))
                foreach (var row in rows)
                    writer.Write(new Dictionary<string, object> { ["NAME"] = row[0], ["POP"] = row[1], ["AREA"] = row[2] });
            return shp;
        }

        // frmTableMain_Load once its file dialog has returned the path: AddTableNew's steps, then the rest of frmTableMain_Load.
        protected frmTableMain Load(string shp)
        {
            Form = My.MyProject.Forms.frmTableMain;
            // Detaches frmTableMain_Load so Show does not run it. A delegate with the same target
            // and method compares equal, so the -= removes the handler the form attached.
            Form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, "frmTableMain_Load");
            Form.Show();
            var sf = Get<MapWinGIS.Shapefile>("shpfile");
            sf.Open(shp, null);
            Set("DBFname", Path.GetFileNameWithoutExtension(sf.Filename));
            // args[1] is read back after the call, so a table LoadTable returns through a
            // by-reference argument is the one stored and bound to the grid.
            var args = new object[] { sf, Get<DataTable>("m_table") };
            Call("LoadTable", args);
            Set("m_table", args[1]);
            Set("SFIsRO", true);
            Call("InitAll");
            // Keeps the title from before the file name is appended.
            Set("m_formName", Form.Text);
            Form.Text = Form.Text + " - " + Path.GetFileName(sf.Filename);
            Form.TableEditorDataGrid.DataSource = args[1];
            Call("DataGridRowsAllow");
            Call("GridWidthSet");
            return Form;
        }

        /// <summary>
        /// Reaches private instance fields by name. A misspelled name makes GetField return null,
        /// and the call then throws NullReferenceException.
        /// </summary>
        protected T Get<T>(string field) => (T)typeof(frmTableMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);

        protected void Set(string field, object value) => typeof(frmTableMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, value);

        protected object Call(string method, params object[] args) => CallOn(Form, method, args);

        protected static object CallOn(object target, string method, params object[] args)
        {
            try
            {
                // Includes public methods, so the same helper reaches event handlers and protected
                // members such as TextBox.ProcessKeyMessage.
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the inner exception, so tests see the exception type the code under
                // test threw and not the reflection wrapper.
                throw ex.InnerException;
            }
        }

        protected DataTable Grid => (DataTable)Form.TableEditorDataGrid.DataSource;

        protected void Apply() => Form.btnApply.PerformClick();

        // The .dbf as it is on disk: field names and records.
        protected static (List<string> Fields, List<object[]> Rows) ReadDbf(string shp)
        {
            using (var reader = new DbfReader(Path.ChangeExtension(shp, ".dbf")))
            {
                var rows = new List<object[]>();
                while (reader.Read())
                    rows.Add(reader.Fields.Select(f => f.Value).ToArray());
                return (reader.Fields.Select(f => f.Name).ToList(), rows);
            }
        }
    }

    // Answers the modal boxes (MsgBox, InputBox, dialogs) that the code under test opens, and records their texts.
    public sealed class Answerer : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks through the UI message loop, which a modal box keeps
        /// running. This lets boxes opened synchronously by the code under test be answered.
        /// </summary>
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly Func<Form, DialogResult> _answer;

        public Answerer(Func<Form, DialogResult> answer = null)
        {
            // Without a callback, every box is answered with OK.
            _answer = answer ?? (f => DialogResult.OK);
            _timer.Tick += Tick;
            _timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            // ToList takes a snapshot, because closing a form changes Application.OpenForms during
            // the loop.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // Records the form's private msgbox_text when it has one, and its caption
                // otherwise.
                Texts.Add(text != null ? (string)text.GetValue(form) : form.Text);
                // Setting DialogResult on a modal form ends its ShowDialog with that result.
                form.DialogResult = _answer(form);
            }
        }

        /// <summary>
        /// Stops the timer, so boxes opened after disposal are no longer answered.
        /// </summary>
        public void Dispose() => _timer.Dispose();
    }
}
