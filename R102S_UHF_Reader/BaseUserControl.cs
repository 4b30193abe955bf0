/*
 * Base class for the device controls. It gives subclasses a Closing hook that does nothing by
 * default, a helper that runs a delegate on a control's UI thread, and a shortcut for a plain
 * message box.
 */
using System.Windows.Forms;

namespace R102S_UHF_Reader
{
    /// <summary>
    /// 设备控件的基类
    /// </summary>
    public class BaseUserControl : UserControl
    {
        /// <summary>
        /// 窗体关闭时调用；基类没有要释放的资源，子类重写它关闭自己的连接
        /// </summary>
        public virtual void Closing()
        {
        }

        /// <summary>
        /// 在控件的UI线程上执行action，并等它执行完
        /// </summary>
        protected void InvokeIfRequired(Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        protected void ShowMessageBox(string message)
        {
            MessageBox.Show(message);
        }
    }
}
