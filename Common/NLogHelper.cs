/*
 * Configures log4net on first use from log4net.config beside the executable and hands out one
 * shared logger named after NLogHelper.
 */
using System.IO;
using System.Windows.Forms;
using log4net.Repository.Hierarchy;
using log4net.Appender;
using log4net;
using log4net.Layout;
using log4net.Core;

namespace Common
{
    /// <summary>
    /// 文件日志帮助类
    /// </summary>
    public class NLogHelper
    {
        private static ILog mLogger = null;

        #region 获取当前的Logger
        /// <summary>
        /// 获取当前的Logger
        /// </summary>
        /// <returns></returns>
        public static ILog Instance()
        {
            if (mLogger == null)
            {
                string filePath = Path.Combine(Application.StartupPath, "log4net.config");
                // ConfigureAndWatch also monitors the file and reapplies its settings when it
                // changes, without restarting the program.
                log4net.Config.XmlConfigurator.ConfigureAndWatch(new FileInfo(filePath));

                mLogger = LogManager.GetLogger(typeof(NLogHelper));
            }

            return mLogger;
        }
        #endregion
    }
}
