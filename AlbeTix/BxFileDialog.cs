/*
 * Shows Windows folder, open and save dialogs by running each one on a new
 * single-threaded-apartment thread and blocking the caller until that thread ends. A ThreadStart
 * takes no arguments, so every public method copies its arguments into static fields; the thread
 * method reads them and writes its result back into a static field, which the public method
 * returns after Join. Each dialog is shown over a temporary topmost form. If the dialog raises
 * ThreadStateException, the folder picker shows a message, while the file pickers fall back to a
 * small text-box form. The last directory used by an open or save dialog is kept between calls.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using Microsoft.Win32;
using TxLocalization;
using BelvoTor;

namespace AlbeTix {
	public abstract class BxFileDialog {
		private static BxApplication theApp;
		/// <summary>
		/// Holds both the folder picker's result and the starting folder for the next pick.
		/// </summary>
		private static String thePickedDirectory;
		private static String[] thePickedFiles;
		/// <summary>
		/// Working directory left by the last open or save dialog; null until one has run.
		/// </summary>
		private static String thePickFileLastWorkingDirectory = null;
		private static String theFilter;
		private static String theTitle;
		private static bool theFileMustExists;
		private static bool theAllowMultipleFileSelection;

		public static String PickADirectory(BxApplication app) {
			theApp = app;

			Thread thread = new Thread(new ThreadStart(PickDirectoryStaThread));

			// WinForms common dialogs need an STA thread, which the calling thread may not be.
			thread.SetApartmentState(ApartmentState.STA);

			thread.Start();
			thread.Join();

			return thePickedDirectory;
		}

		private static void PickDirectoryStaThread() {
			// A small form placed mostly above the top of the screen and kept topmost, so the
			// dialog has a window that stays in front; the finally block closes it whatever the
			// outcome.
			Form tempForm = new Form();

			tempForm.Text = F.ChooseAFile;
			tempForm.Top = -30;
			tempForm.Show();
			tempForm.Height = 30;
			tempForm.TopMost = true;

			String pickedDir = null;
			FolderBrowserDialog dialog = new FolderBrowserDialog();

			try {
				dialog.RootFolder = Environment.SpecialFolder.MyComputer;

				// Starts from the previous pick; a cancelled pick leaves null, so the next dialog
				// starts without a preselected folder.
				if (thePickedDirectory != null) {
					dialog.SelectedPath = thePickedDirectory;
				}

				if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					pickedDir = dialog.SelectedPath;
				}
			} catch (ThreadStateException) {
				theApp.MessageBox(F.FileChooserDialogCannotBeInvokedFromDebugger);
			} finally {
				tempForm.Close();
			}

			// Null when the user cancels or the dialog fails.
			thePickedDirectory = pickedDir;
		}

		public static String PickAFile(BxApplication app) {
			return PickAFile(app, "");
		}

		public static String PickAFile(BxApplication app, String filter) {
			return PickAFile(app, filter, false);
		}

		/// <summary>
		/// Returns the first chosen file, or null when nothing was chosen.
		/// </summary>
		public static String PickAFile(BxApplication app, String filter, bool fileMustExists) {
			String[] pickedFiles = PickFiles(app, filter, fileMustExists, false);

			if (pickedFiles == null || pickedFiles.Length == 0) {
				return null;
			} else {
				return pickedFiles[0];
			}
		}

		public static String[] PickFiles(BxApplication app, String filter, bool fileMustExists, bool allowMultipleSelection) {
			return PickFiles(app, filter, null, fileMustExists, allowMultipleSelection);
		}

		public static String[] PickFiles(BxApplication app, String filter, String title, bool fileMustExists, bool allowMultipleSelection) {
			theApp = app;
			theFilter = filter;
			theTitle = title;
			theFileMustExists = fileMustExists;
			theAllowMultipleFileSelection = allowMultipleSelection;

			Thread thread = new Thread(new ThreadStart(PickFilesStaThread));

			thread.SetApartmentState(ApartmentState.STA);

			thread.Start();
			thread.Join();

			return thePickedFiles;
		}

		public static void PickFilesStaThread() {
			// Arguments are copied from the static fields the caller set before starting the
			// thread.
			String filter = theFilter;
			String title = theTitle;
			bool fileMustExists = theFileMustExists;

			// The caller's working directory is saved here and restored at the end. If the
			// directory remembered from the last dialog still exists, it is made current so the
			// dialog opens there; otherwise the current directory stays as it is.
			String currentDir = Directory.GetCurrentDirectory();

			if (thePickFileLastWorkingDirectory != null) {
				if (Directory.Exists(thePickFileLastWorkingDirectory)) {
					Directory.SetCurrentDirectory(thePickFileLastWorkingDirectory);
				} else {
					Directory.SetCurrentDirectory(Directory.GetCurrentDirectory());
				}
			}

			Form tempForm = new Form();

			tempForm.Text = F.ChooseAFile;
			tempForm.Top = -30;
			tempForm.Show();
			tempForm.Height = 30;
			tempForm.TopMost = true;

			OpenFileDialog dialog = new OpenFileDialog();

			if (!BxCoreUtility.IsEmpty(filter)) {
				dialog.Filter = filter;
			}

			if (!BxCoreUtility.IsEmpty(title)) {
				dialog.Title = title;
			}

			dialog.CheckFileExists = fileMustExists;
			dialog.Multiselect = theAllowMultipleFileSelection;

			String[] pickedFiles = null;

			try {
				if (dialog.ShowDialog(tempForm) == System.Windows.Forms.DialogResult.OK) {
					// FileNames holds every selected path, or a single one when multiple selection
					// is off.
					pickedFiles = dialog.FileNames;
				}
			} catch (ThreadStateException) {
				// Fallback for ThreadStateException: a form with one text box and OK and Cancel
				// buttons whose DialogResult closes it. The default Cancel also covers closing the
				// window. The typed text is returned as a single path without applying the filter
				// or the must-exist check.
				Form simpleChooser = new Form();
				simpleChooser.ClientSize = new System.Drawing.Size(300, 85);
				simpleChooser.Text = "Debugger file chooser";

				System.Windows.Forms.Label l = new System.Windows.Forms.Label();
				l.Text = "Filename:";
				l.Location = new System.Drawing.Point(4, 4);
				simpleChooser.Controls.Add(l);

				System.Windows.Forms.TextBox tb = new System.Windows.Forms.TextBox();
				tb.Location = new System.Drawing.Point(4, 32);
				tb.Size = new System.Drawing.Size(292, 21);
				simpleChooser.Controls.Add(tb);

				System.Windows.Forms.Button b = new System.Windows.Forms.Button();
				b.Text = TxLocalization.F.Ok;
				b.Size = new System.Drawing.Size(64, 21);
				b.Location = new System.Drawing.Point(84, 60);
				b.DialogResult = System.Windows.Forms.DialogResult.OK;
				simpleChooser.Controls.Add(b);

				b = new System.Windows.Forms.Button();
				b.Text = TxLocalization.F.Cancel;
				b.Size = new System.Drawing.Size(64, 21);
				b.Location = new System.Drawing.Point(152, 60);
				b.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				simpleChooser.Controls.Add(b);

				simpleChooser.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				simpleChooser.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

				if (simpleChooser.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					pickedFiles = new String[]{ tb.Text };
				}
			} finally {
				tempForm.Close();
			}

			// The dialog may leave its folder as the current directory; that folder is remembered
			// for the next dialog before the caller's directory is put back.
			thePickFileLastWorkingDirectory = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(currentDir);

			thePickedFiles = pickedFiles;
		}

		public static String SaveAFile(BxApplication app) {
			return SaveAFile(app, "");
		}

		public static String SaveAFile(BxApplication app, String filter) {
			return SaveAFile(app, filter, null);
		}

		public static String SaveAFile(BxApplication app, String filter, String title) {
			theApp = app;
			theFilter = filter;
			theTitle = title;

			Thread thread = new Thread(new ThreadStart(SaveAFileStaThread));

			thread.SetApartmentState(ApartmentState.STA);

			thread.Start();
			thread.Join();

			// Returns the one saved path, or null when cancelled.
			if (thePickedFiles != null) {
				return thePickedFiles[0];
			} else {
				return null;
			}
		}

		public static void SaveAFileStaThread() {
			// Cleared first so nothing from an earlier pick is seen if this thread does not reach
			// its final assignment.
			thePickedFiles = null;

			String filter = theFilter;
			String title = theTitle;

			String currentDir = Directory.GetCurrentDirectory();

			if (thePickFileLastWorkingDirectory != null) {
				if (Directory.Exists(thePickFileLastWorkingDirectory)) {
					Directory.SetCurrentDirectory(thePickFileLastWorkingDirectory);
				} else {
					Directory.SetCurrentDirectory(Directory.GetCurrentDirectory());
				}
			}

			Form tempForm = new Form();

			tempForm.Text = F.ChooseAFile;
			tempForm.Top = -30;
			tempForm.Show();
			tempForm.Height = 30;
			tempForm.TopMost = true;

			// Unlike the open dialog, neither an existence check nor multiple selection is set
			// here.
			SaveFileDialog dialog = new SaveFileDialog();

			if (!BxCoreUtility.IsEmpty(filter)) {
				dialog.Filter = filter;
			}

			if (!BxCoreUtility.IsEmpty(title)) {
				dialog.Title = title;
			}

			String[] pickedFiles = null;

			try {
				if (dialog.ShowDialog(tempForm) == System.Windows.Forms.DialogResult.OK) {
					// Wrapped in a one-element array so the save and open paths share
					// thePickedFiles.
					pickedFiles = new String[]{ dialog.FileName };
				}
			} catch (ThreadStateException) {
				Form simpleChooser = new Form();
				simpleChooser.ClientSize = new System.Drawing.Size(300, 85);
				simpleChooser.Text = "Debugger file chooser";

				System.Windows.Forms.Label l = new System.Windows.Forms.Label();
				l.Text = "Filename:";
				l.Location = new System.Drawing.Point(4, 4);
				simpleChooser.Controls.Add(l);

				System.Windows.Forms.TextBox tb = new System.Windows.Forms.TextBox();
				tb.Location = new System.Drawing.Point(4, 32);
				tb.Size = new System.Drawing.Size(292, 21);
				simpleChooser.Controls.Add(tb);

				System.Windows.Forms.Button b = new System.Windows.Forms.Button();
				b.Text = TxLocalization.F.Ok;
				b.Size = new System.Drawing.Size(64, 21);
				b.Location = new System.Drawing.Point(84, 60);
				b.DialogResult = System.Windows.Forms.DialogResult.OK;
				simpleChooser.Controls.Add(b);

				b = new System.Windows.Forms.Button();
				b.Text = TxLocalization.F.Cancel;
				b.Size = new System.Drawing.Size(64, 21);
				b.Location = new System.Drawing.Point(152, 60);
				b.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				simpleChooser.Controls.Add(b);

				simpleChooser.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				simpleChooser.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

				if (simpleChooser.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					pickedFiles = new String[]{ tb.Text };
				}
			} finally {
				tempForm.Close();
			}

			thePickFileLastWorkingDirectory = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(currentDir);

			thePickedFiles = pickedFiles;
		}
	}
}
