/*
 * Keeps Windows from sleeping by setting the calling thread's execution state; PreventSleep(true)
 * holds it and PreventSleep(false) releases it.
 */
using System.Runtime.InteropServices;

namespace QuasaRio
{
    /// <summary>
    /// 程序运行期间阻止系统休眠
    /// </summary>
    static class ProcessSleepManagement
    {
        private const uint ES_CONTINUOUS = 0x80000000;
        private const uint ES_SYSTEM_REQUIRED = 0x00000001;

        [DllImport("kernel32")]
        private static extern uint SetThreadExecutionState(uint esFlags);

        public static void PreventSleep(bool bPrevent)
        {
            if (bPrevent)
            {
                // ES_CONTINUOUS keeps the flag until the next call; without it, ES_SYSTEM_REQUIRED
                // would only reset the idle timer once.
                SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED);
            }
            else
            {
                SetThreadExecutionState(ES_CONTINUOUS);
            }
        }
    }
}
