/*
 * Notifies a local listener that an addon form has loaded, without making the caller wait. The
 * public method packs the event fields into a dictionary and hands it to a BackgroundWorker. The
 * worker builds the pipe name from those fields, connects for up to three seconds and writes one
 * "EVENT_ID|FORM_UID" message. Every exception is caught and ignored, so an absent listener just
 * means the event is dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Pipes;

namespace Elderix
{
	public static class ElderixExternalEventSender
	{
		public static void InformEventToElderixAddonLoad(int sapApplicationId, string formUidOfLoadedForm, string sapUsername, string windowsUsername)
		{
			try
			{
				var data =
					new Dictionary<string, string>
														{
															{"EVENT_ID", "ADDON_FORM_LOADED"},
															{"SAP_APP_ID", sapApplicationId.ToString()},
															{"FORM_UID", formUidOfLoadedForm},
															{"TARGET_UID", "BOY_USABILITY"},
															{"SAP_USER_NAME", sapUsername},
															{"WIN_USER_NAME", windowsUsername}
														};

				var backgroundWorker = new BackgroundWorker();
				backgroundWorker.DoWork += InformEventToElderixDoWork;
				// The caller returns at once, and the dictionary comes back in the worker as
				// e.Argument.
				backgroundWorker.RunWorkerAsync(data);
			}
			catch (Exception exception)
			{
				ReactToGeneralException(exception);
			}
		}
		
		private static void InformEventToElderixDoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				var data = (Dictionary<string, string>)e.Argument;
				// For example, app id 1, SAP user "u1" and Windows user "w1" give
				// "BOY_USABILITY_1_u1_w1_NAMED_PIPE".
				var pipeName = data["TARGET_UID"]
					+ "_" + data["SAP_APP_ID"]
					+ "_" + data["SAP_USER_NAME"]
					+ "_" + data["WIN_USER_NAME"]
					+ "_NAMED_PIPE";
				using (NamedPipeClientStream pipeStream = new NamedPipeClientStream(".", pipeName, PipeDirection.Out))
				{
					try
					{
						// This waits at most 3000 ms. A timeout is handled below, and any other
						// error goes to the outer catch.
						pipeStream.Connect((int)(TimeSpan.FromSeconds(3).TotalMilliseconds));

						// Disposing the writer flushes the text before the pipe closes.
						using (StreamWriter streamWriter = new StreamWriter(pipeStream))
						{
							streamWriter.Write("{0}|{1}"
								, data["EVENT_ID"]
								, data["FORM_UID"]);
						}
					}
					catch (TimeoutException timeoutException)
					{
						ReactToTimeoutException(timeoutException);
					}
				}
			}
			catch (Exception exception)
			{
				ReactToGeneralException(exception);
			}
		}
		
		private static void ReactToGeneralException(Exception exception)
		{
			// No exception handling needed, since an exception here will just result in eventual loss of a brainstorm
			// which is not really worth a client message
		}

		private static void ReactToTimeoutException(TimeoutException exception)
		{
			// The receiving side is not listening; the event is simply dropped
		}
	}
}
