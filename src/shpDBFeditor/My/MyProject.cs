// The Visual Basic "My" module that the converted files call: the application object, whose main form
// is the default instance of frmTableMain, and that default instance.
using System;

namespace shpDBFeditor.My
{
    internal sealed class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [STAThread]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }

        protected override void OnCreateMainForm()
        {
            this.MainForm = MyProject.Forms.frmTableMain;
        }
    }

    internal static class MyProject
    {
        private static readonly MyApplication m_Application = new MyApplication();
        private static readonly MyForms m_Forms = new MyForms();

        internal static MyApplication Application => m_Application;

        internal static MyForms Forms => m_Forms;

        internal sealed class MyForms
        {
            private global::shpDBFeditor.frmTableMain m_frmTableMain;

            public global::shpDBFeditor.frmTableMain frmTableMain
            {
                get
                {
                    if (m_frmTableMain == null || m_frmTableMain.IsDisposed)
                        m_frmTableMain = new global::shpDBFeditor.frmTableMain();
                    return m_frmTableMain;
                }
            }
        }
    }
}
