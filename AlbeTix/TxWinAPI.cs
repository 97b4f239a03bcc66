// Completes 009 (and 008's BxReportModule): TxWinAPI, the window helpers that BxApplication
// (IsSBORunning, CheckComponents), BxProgressBar, TxWinForm, TxWinFrmWrapper, TxEmbeddedProgressBar
// and TxStatusBar call. Written in managed code: the client runs in this process (its UI API
// stand-in), so its windows are found among this process's Windows Forms windows, by the title
// of the client's main window (Application.Desktop.Title).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AlbeTix
{
    public static class TxWinAPI
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        /// <summary>The data of a WM_COPYDATA message.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        /// <summary>The client's main window, or IntPtr.Zero when the client is not there.</summary>
        public static IntPtr FindSBOMainWindow(BxApplication app)
        {
            if (app == null || app.SBOApplication == null)
            {
                return IntPtr.Zero;
            }

            string title = app.SBOApplication.Desktop.Title;
            // Enumerates a copy, because Application.OpenForms changes whenever any form opens or
            // closes, and enumerating it live would then throw. Forms without a handle are
            // skipped, so reading Handle never creates one. The first form whose title equals the
            // desktop title exactly wins.
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (!form.IsDisposed && form.IsHandleCreated && form.Text == title)
                {
                    return form.Handle;
                }
            }

            return IntPtr.Zero;
        }

        /// <summary>The area of the main window that holds the client's forms: its MDI client, else the window itself.</summary>
        public static IntPtr FindSBOClientWindow(BxApplication app)
        {
            IntPtr main = FindSBOMainWindow(app);
            Control mainWindow = Control.FromHandle(main);
            if (mainWindow != null)
            {
                foreach (Control child in mainWindow.Controls)
                {
                    if (child is MdiClient)
                    {
                        return child.Handle;
                    }
                }
            }

            // Falls back to the main window when it has no MDI client, and gives IntPtr.Zero when
            // the main window isn't found.
            return main;
        }

        /// <summary>The status bar of the main window (a control docked at its bottom), or IntPtr.Zero.</summary>
        public static IntPtr FindSBOStatusPanel(BxApplication app)
        {
            Control mainWindow = Control.FromHandle(FindSBOMainWindow(app));
            if (mainWindow != null)
            {
                foreach (Control child in mainWindow.Controls)
                {
                    // The first child docked at the bottom, in Controls order, is taken as the
                    // status bar.
                    if (child.Dock == DockStyle.Bottom)
                    {
                        return child.Handle;
                    }
                }
            }

            return IntPtr.Zero;
        }

        /// <summary>The window's bounds on the screen; empty for a window that isn't there.</summary>
        public static Rectangle GetWindowPosition(IntPtr hWnd)
        {
            Control window = Control.FromHandle(hWnd);
            if (window == null)
            {
                return Rectangle.Empty;
            }

            // A child's bounds are relative to its parent's client area, so they are converted to
            // the screen; a top-level window's bounds are already in screen terms. For example, a
            // child at (10, 20) in a parent whose client area starts at screen (100, 200) gives
            // (110, 220).
            return window.Parent == null ? window.Bounds : window.Parent.RectangleToScreen(window.Bounds);
        }

        public static bool GetWindowRect(IntPtr hWnd, ref RECT rect)
        {
            Control window = Control.FromHandle(hWnd);
            if (window == null)
            {
                // On false, rect is left as it was.
                return false;
            }

            Rectangle r = GetWindowPosition(hWnd);
            // Right and bottom are Left + Width and Top + Height, one past the last pixel.
            rect.left = r.Left;
            rect.top = r.Top;
            rect.right = r.Right;
            rect.bottom = r.Bottom;
            return true;
        }

        /// <summary>Puts the child window into the parent window; returns the former parent.</summary>
        public static IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent)
        {
            Control child = Control.FromHandle(hWndChild);
            Control parent = Control.FromHandle(hWndNewParent);
            if (child == null || parent == null)
            {
                // A child without a former parent also returns IntPtr.Zero, so that result alone
                // does not show whether the call did anything.
                return IntPtr.Zero;
            }

            IntPtr previous = child.Parent == null ? IntPtr.Zero : child.Parent.Handle;
            Form form = child as Form;
            if (form != null)
            {
                // Windows Forms refuses to add a top-level form to another control, so the form
                // must stop being top-level before its parent is set.
                form.TopLevel = false;
            }

            child.Parent = parent;
            return previous;
        }

        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
            {
                return false;
            }

            // Only forms can be activated; the handle of any other control gives false.
            form.Activate();
            return true;
        }

        public static IntPtr GetForegroundWindow()
        {
            Form active = Form.ActiveForm;
            // Form.ActiveForm sees only this application's forms and is null when the application
            // is not active.
            return active == null ? IntPtr.Zero : active.Handle;
        }

        private static readonly Dictionary<int, string> theLibraries = new Dictionary<int, string>();
        /// <summary>
        /// Starts at 32 so the first handle given out is 33. Handles only grow and are never
        /// reused, so FreeLibrary of a freed or unknown handle returns false.
        /// </summary>
        private static int theLastLibrary = 32;

        /// <summary>
        /// A handle above 32 for a library that can be found (as given, beside the program, or on
        /// the library path); 0 for one that can't.
        /// </summary>
        public static int LoadLibrary(string fileName)
        {
            var places = new List<string> { fileName, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName) };
            foreach (string variable in new[] { "PATH", "LD_LIBRARY_PATH" })
            {
                string value = Environment.GetEnvironmentVariable(variable);
                if (value != null)
                {
                    foreach (string dir in value.Split(Path.PathSeparator))
                    {
                        if (dir.Length > 0)
                        {
                            places.Add(Path.Combine(dir, fileName));
                        }
                    }
                }
            }

            // The first existing file wins, checked in this order: the name as given (relative to
            // the current directory), beside the program, each PATH entry, then each
            // LD_LIBRARY_PATH entry. Only existence is checked; nothing is loaded.
            foreach (string place in places)
            {
                if (File.Exists(place))
                {
                    lock (theLibraries)
                    {
                        theLastLibrary++;
                        theLibraries[theLastLibrary] = place;
                        return theLastLibrary;
                    }
                }
            }

            return 0;
        }

        public static bool FreeLibrary(int hModule)
        {
            lock (theLibraries)
            {
                return theLibraries.Remove(hModule);
            }
        }

        /// <summary>
        /// The program that opens files of the extension (for instance ".pdf"), as the desktop's
        /// MIME settings name it; "" when there is none.
        /// </summary>
        public static string GetFileAssociations(string extension)
        {
            string mimeType = MimeTypeOf(extension);
            if (mimeType == null)
            {
                return "";
            }

            try
            {
                var start = new ProcessStartInfo("xdg-mime", "query default " + mimeType)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                using (Process process = Process.Start(start))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    // Trim drops the trailing newline of the answer; a non-zero exit gives "".
                    return process.ExitCode == 0 ? output.Trim() : "";
                }
            }
            catch (Exception)
            {
                // Any failure to start the query, such as xdg-mime not being on the path, ends
                // here with "".
                return "";
            }
        }

        private static string MimeTypeOf(string extension)
        {
            const string mimeTypes = "/etc/mime.types";
            if (!File.Exists(mimeTypes))
            {
                return null;
            }

            string ext = extension.TrimStart('.').ToLowerInvariant();
            foreach (string line in File.ReadAllLines(mimeTypes))
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // The search starts at index 1, so the type name in the first column is never
                // matched as an extension. Comment lines are skipped and the first matching line
                // wins. The extension is compared lower-cased and without leading dots, so ".PDF"
                // and "pdf" find the same lower-case entry.
                if (words.Length > 1 && !words[0].StartsWith("#") && Array.IndexOf(words, ext, 1) > 0)
                {
                    return words[0];
                }
            }

            return null;
        }
    }
}
