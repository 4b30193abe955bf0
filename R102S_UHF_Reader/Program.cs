/*
 * Starts the WinForms application on one window that holds only the reader's main control, built
 * by CreateMainForm so that tests can create the same window.
 */
using System;
using System.Windows.Forms;

namespace R102S_UHF_Reader
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Has to run before any window is created, which is why it comes before
            // CreateMainForm.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainForm());
        }

        /// <summary>
        /// 主窗体：放一个填满窗体的MainControl_R102S，窗体关闭时调用它的Closing()
        /// </summary>
        public static Form CreateMainForm()
        {
            MainControl_R102S control = new MainControl_R102S();
            control.Dock = DockStyle.Fill;
            Form form = new Form();
            form.Text = "R102S UHF Reader";
            form.ClientSize = control.Size;
            form.Controls.Add(control);
            form.FormClosing += delegate { control.Closing(); };
            return form;
        }
    }
}
