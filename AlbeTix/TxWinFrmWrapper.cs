/*
 * Shows an existing Form owned by whatever window is in the foreground at call time, using
 * WindowWrapper to expose that raw handle as an IWin32Window owner. ShowDialog blocks until the
 * form closes and keeps the owner reference only during that time. Show returns at once, and
 * Dispose disposes the wrapped form.
 */
using System;
using System.Windows.Forms;

namespace AlbeTix
{
	public class TxWinFrmWrapper
	{
		private Form myForm;
		private WindowWrapper myWindow;
		public TxWinFrmWrapper(Form form)
		{
			myForm = form;
		}
		public void Dispose()
		{
			this.myForm.Dispose();
		}
		public void ShowDialog()
		{
			// Sampled on every call, so the owner is whichever window is active at that moment.
			IntPtr hwnd = TxWinAPI.GetForegroundWindow();
			this.myWindow = new WindowWrapper(hwnd);
			myForm.ShowInTaskbar = false;
			this.myForm.ShowDialog(myWindow);

			this.myWindow = null;
		}
		public void Show()
		{
			IntPtr hwnd = TxWinAPI.GetForegroundWindow();
			WindowWrapper window = new WindowWrapper(hwnd);
			myForm.ShowInTaskbar = false;
			this.myForm.Show(window);
		}
		public void Close()
		{
			this.myForm.Close();
			this.myWindow = null;
		}
		/// <summary>
		/// Adapts a raw window handle to the IWin32Window owner argument that Show and ShowDialog
		/// accept.
		/// </summary>
		public class WindowWrapper :IWin32Window
		{
			IntPtr myHwnd;
			public virtual IntPtr Handle
			{
				get
				{
					return myHwnd;
				}
			}
			public WindowWrapper(IntPtr handle)
			{
				this.myHwnd = handle;
			}
		}
	}
}
