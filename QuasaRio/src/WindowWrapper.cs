/*
 * Wraps a raw window handle as IWin32Window so it can own dialogs.
 */
using System;
using System.Windows.Forms;

namespace QuasaRio
{
	public class WindowWrapper : IWin32Window
	{
		private IntPtr _hwnd;

		public WindowWrapper(IntPtr handle)
		{
			_hwnd = handle;
		}

		public IntPtr Handle
		{
			get { return _hwnd; }
		}
	}
}
