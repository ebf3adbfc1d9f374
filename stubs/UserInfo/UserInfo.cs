// Stand-in for UserInfo, the client of the sign-in, licence and update service, which can't be
// had here. Every member tells the user that the service is not available; the licence check
// (CanExport) always refuses.
using System;
using System.Windows.Forms;

namespace QuasaRio
{
    public class UserInfo
    {
        private const string SERVICE_UNAVAILABLE = "登录、授权与升级服务不可用。";
        private static UserInfo m_Instance = null;
        private IntPtr m_hwnd;

        private UserInfo(IntPtr hwnd)
        {
            m_hwnd = hwnd;
        }

        public static UserInfo GetInstance(IntPtr hwnd)
        {
            if (null == m_Instance)
            {
                m_Instance = new UserInfo(hwnd);
            }
            return m_Instance;
        }

        //授权检查: 服务不可用, 不能导出
        public bool CanExport()
        {
            Tell(m_hwnd);
            return false;
        }

        public void CheckAppUpdate(bool bShowInfo)
        {
            if (bShowInfo)
            {
                Tell(m_hwnd);
            }
        }

        public void Login()
        {
            Tell(m_hwnd);
        }

        public void ChangeLoginUser()
        {
            Tell(m_hwnd);
        }

        public void OpenMyLubanLink()
        {
            Tell(m_hwnd);
        }

        public static void ShowHelp()
        {
            Tell((null == m_Instance) ? IntPtr.Zero : m_Instance.m_hwnd);
        }

        public static void LogOut()
        {
            Tell((null == m_Instance) ? IntPtr.Zero : m_Instance.m_hwnd);
        }

        private static void Tell(IntPtr hwnd)
        {
            MessageBox.Show(new WindowWrapper(hwnd), SERVICE_UNAVAILABLE, "提示",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
