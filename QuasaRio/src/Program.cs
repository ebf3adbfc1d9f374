/*
 * Starts the tool as a companion to a running TeklaStructures process. It scans running processes
 * for one whose name contains that text and takes its main window handle. With no handle, it reads
 * the host executable path from live.conf beside the assembly, tries to launch it and exits.
 * Otherwise the first command-line argument picks a UserInfo action. No argument, or an unknown
 * one, runs the permission and update checks and then shows ProjectSetting modally over the host
 * window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Diagnostics;

namespace QuasaRio
{
	static class Program
	{
		/// <summary>
		/// Win32 INI reader, used below to pull the host path from live.conf.
		/// </summary>
		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString(String section, String key, String def, StringBuilder retVal, int size, String filePath);
		
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
            ProcessSleepManagement.PreventSleep(true);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            IntPtr hwnd = IntPtr.Zero;
            String strProcessName = "";
            Process[] mps = Process.GetProcesses();
            for (int i = 0; i < mps.Length; ++i)
            {
                Process mp = mps[i];
                strProcessName = mp.ProcessName;
                // Substring and case-sensitive match, so any process name containing this text
                // counts, and the first one found wins.
                int nIndex = strProcessName.IndexOf("TeklaStructures");
                if ( nIndex >=0 )
                {
                    // A matching process without a main window yields a zero handle here, which
                    // sends control down the launch path below.
                    hwnd = mp.MainWindowHandle;
                    break;
                }
            }

            if (IntPtr.Zero == hwnd)
            {
                String strPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                strPath = Path.GetDirectoryName(strPath) + "\\live.conf";

                StringBuilder temp = new StringBuilder(255);
                // Missing section or key leaves the empty default, and Process.Start then throws
                // on an empty file name. Longer values are cut to fit the 255-char buffer.
                GetPrivateProfileString("PRODUCT OPTION", "TEKLA", "", temp, 255, strPath);

                ProcessStartInfo stProcess = new ProcessStartInfo();
                stProcess.FileName = temp.ToString();
                stProcess.Arguments = "";
                try
                {
                    Process.Start(stProcess);
                }
                catch (Exception es)
                {
                    // A missing or wrong host path in live.conf is reported, not thrown.
                    MessageBox.Show(es.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                // Exits even after a successful launch, so the tool must be run again once the
                // host window exists.
                return;
            }
            else if (args.Count() == 0)
            {
                // With no arguments the export permission is checked before the update check; the
                // unknown-argument branch below runs them in the opposite order.
                if (!UserInfo.GetInstance(hwnd).CanExport())
                {
                    return;
                }

                UserInfo.GetInstance(hwnd).CheckAppUpdate(false);//检查升级

                ProjectSetting projSetting = new ProjectSetting();
                if (!projSetting.m_IsValid)
                {
                    return;
                }
                // Wrapping the host handle makes the host window the dialog's owner.
                projSetting.ShowDialog(new WindowWrapper(hwnd));
            }
            else if( "login" == args[0] )
            {
                UserInfo.GetInstance(hwnd).Login();
            }
            else if( "changeuser" == args[0] )
            {
                UserInfo.GetInstance(hwnd).ChangeLoginUser();
            }
            else if ("myluban" == args[0])
            {
                UserInfo.GetInstance(hwnd).OpenMyLubanLink();
            }
            else if( "checkupdate" == args[0] )
            {
                UserInfo.GetInstance(hwnd).CheckAppUpdate(true);
            }
            else if( "help" == args[0] )
            {
                UserInfo.ShowHelp();
            }
            else if( "about" == args[0] )
            {
            }
            else if( "layout" == args[0] )//注销
            {
                UserInfo.LogOut();
            }
            else
            {
                UserInfo.GetInstance(hwnd).CheckAppUpdate(false);//检查升级

                if (!UserInfo.GetInstance(hwnd).CanExport())
                {
                    return;
                }

                ProjectSetting projSetting = new ProjectSetting();
                if (!projSetting.m_IsValid)
                {
                    return;
                }
                projSetting.ShowDialog(new WindowWrapper(hwnd));
            }
		}
	}
}
