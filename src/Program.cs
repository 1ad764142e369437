/*
 * Starts the WinForms application with FormMain after setting up error handling on three paths.
 * UI-thread exceptions go to Application_ThreadException, other threads' exceptions go to the
 * AppDomain handler, and anything thrown out of Run reaches the catch in Main. Each path builds a
 * text entry with the time, the exception type and message and the stack trace. It then appends
 * the entry through writeLog and shows an error dialog. The handlers and modes are set before any
 * form is created, which SetUnhandledExceptionMode and SetCompatibleTextRenderingDefault require.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace ScanHelper
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                //开启默认异常处理机制
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                //处理UI线程异常
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                //处理非UI线程异常
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                Application.EnableVisualStyles();
                // This call throws if any window has already been created, so it must stay before
                // Application.Run.
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new FormMain());
            }
            catch (Exception ex)
            {
                string str = "";
                string strDateInfo = "出现应用程序未处理的异常：" + DateTime.Now.ToString() + "\r\n";
                if (ex != null)
                {
                    str = string.Format(strDateInfo + "异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n",
                    ex.GetType().Name, ex.Message, ex.StackTrace);
                }
                else
                {
                    str = string.Format("应用程序线程错误:{0}", ex);
                }
                writeLog(str);

                MessageBox.Show("发生意想不到的错误。\n如有需要，加ErrorLOG中的错误日志和当时\n操作反馈给技术支持。", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string str = "";
            string strDateInfo = "出现应用程序未处理的异常：" + DateTime.Now.ToString() + "\r\n";
            Exception error = e.Exception;
            if (error != null)
            {
                str = string.Format(strDateInfo + "异常类型：{0}\r\n异常消息：{1}\r\n异常信息：{2}\r\n",
                error.GetType().Name, error.Message, error.StackTrace);
            }
            else
            {
                str = string.Format("应用程序线程错误:{0}", e);
            }
            writeLog(str);

            // In CatchException mode the UI thread keeps running after this handler returns, so
            // the application stays open.
            MessageBox.Show("软件捕获到一些异常，是否进行了一些不合法的操作。\n如有需要，加ErrorLOG中的错误日志和当时\n操作反馈给技术支持。", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            string str = "";
            // ExceptionObject is typed as object and need not be an Exception. In that case the
            // cast yields null and the event args themselves are formatted.
            Exception error = e.ExceptionObject as Exception;
            string strDateInfo = "出现应用程序未处理的异常：" + DateTime.Now.ToString() + "\r\n";
            if (error != null)
            {
                str = string.Format(strDateInfo + "Application UnhandledException:{0};\n\r堆栈信息:{1}",
                error.Message, error.StackTrace);
            }
            else
            {
                str = string.Format("Application UnhandledError:{0}", e);
            }

            writeLog(str);

            // For unhandled exceptions on other threads the runtime still ends the process after
            // this event, so this only logs and notifies.
            MessageBox.Show("发生意想不到的错误。\n如有需要，加ErrorLOG中的错误日志和当时\n操作反馈给技术支持。", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);


        }
        static void writeLog(string str)
        {
            // Create the ErrLog folder if it doesn't exist
            if (!System.IO.Directory.Exists("ErrLog"))
                System.IO.Directory.CreateDirectory("ErrLog");
            // The file name joins month, day and hour without separators, for example
            // ErrLog1123.txt for January 12 at 3h. That gives one file per hour, relative to the
            // working directory. Append mode adds entries to the end of an existing file.
            using (StreamWriter sw = new StreamWriter("ErrLog\\ErrLog" + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Hour + ".txt", true))
            {
                sw.WriteLine(str);
                sw.WriteLine("---------------------------------------------------------");
                sw.Close();
            }
        }
    }
}
