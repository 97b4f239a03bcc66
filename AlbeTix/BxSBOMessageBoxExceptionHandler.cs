/*
 * Reports an exception to the user and returns the exception passed in. A BxAddOnException is
 * unwrapped to its inner exception and logged. A BxUserException is then shown in a message box.
 * Other errors go through the setup-mode status bar and message box, then either an error window
 * or a short notice. Plain Windows message boxes are used when no UI application is attached. Any
 * other exception goes straight to a Windows message box.
 */
using System;

namespace AlbeTix
{
	/// <summary>
	/// Shows handled exceptions to the user and logs them.
	/// </summary>
	public class BxSBOMessageBoxExceptionHandler
	{
		public BxSBOMessageBoxExceptionHandler()
		{
		}

		public Exception HandleException(Exception exception, string policyName)
		{
			if (exception is BxAddOnException) 
			{
				BxApplication app = ((BxAddOnException)exception).App;
				Exception realInnerException = exception.InnerException;

				// Log-it
				BelvoTor.BxCoreUtility.LogError(realInnerException.ToString());

				// If the application logger fails, that failure is swallowed so the error is still
				// shown to the user.
				try 
				{
					app.DBConnectionParams.Logger.Log(System.Diagnostics.EventLogEntryType.Error, realInnerException.ToString());
				}
				catch (Exception) {}

				//
				// User error. Wants MessageBox and logging.
				//
				if (realInnerException is BelvoTor.BxUserException && realInnerException != null) 
				{
					// show MessageBox
					string errorMessage = ((BelvoTor.BxUserException)realInnerException).Message;
					// Messages containing RPC_E_SERVERFAULT get the localized explanation for that
					// code placed in front of them.
					if(errorMessage != null && errorMessage.Contains("RPC_E_SERVERFAULT"))
					{
						errorMessage = TxLocalization.F.RPC_E_SERVERFAULT + " " + errorMessage;
					}

					string okcaption;

					// If the localized caption cannot be read, the plain "OK" caption is used so
					// the message box can still be shown.
					try
					{
						okcaption = TxLocalization.F.Ok;
					}
					catch(Exception) 
					{
						okcaption = "OK";
					}

					if(app.SBOApplication != null)
					{
						app.SBOApplication.MessageBox(errorMessage, 0, okcaption, null, null);
						app.IsErrorFormClosed = true;
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(errorMessage);
					}
				}
				else 
				{
					// system error
					if (app.SBOApplication != null) 
					{
						// In setup mode the message of the inner exception's own inner exception,
						// when there is one, is shown, one level deeper than elsewhere.
						if (app.IsInSetupMode) 
						{
							app.SBOApplication.SetStatusBarMessage((realInnerException.InnerException ?? realInnerException).Message, SAPbouiCOM.BoMessageTime.bmt_Long, !app.UserAbortedSetup);
							app.SBOApplication.MessageBox((realInnerException.InnerException ?? realInnerException).Message, 1, TxLocalization.F.Ok, "", "");
							app.IsErrorFormClosed = true;
							app.DisposeProgressBarIfNecessary();
						}

						// When the exception window is turned off, only a localized notice text is
						// shown instead of the error details.
						if (app.EnableShowExceptionWindow) 
						{
							try 
							{
								string errorMessage = realInnerException.Message;

								if(errorMessage != null && errorMessage.Contains("RPC_E_SERVERFAULT"))
								{
									errorMessage = TxLocalization.F.RPC_E_SERVERFAULT + " " + errorMessage;
								}

								new BxErrorDisplayForm(app, errorMessage, realInnerException.ToString());
							}
							catch (Exception exc) 
							{
								// fallback mechanism
								System.Windows.Forms.MessageBox.Show("There was an exception when creating BxErrorDisplayForm: " + exc.Message + " The original exception was " + realInnerException.ToString(), "Exception");
							}
						}
						else 
						{
							app.ShowBlueText(TxLocalization.F.SuppressPolicyActiveDebug);
						}
					}
					else 
					{
						// Without a UI application the outer exception's message is used. An
						// RPC_E_SERVERFAULT message is replaced by the localized text here rather
						// than prefixed.
						string errorMessage = exception.Message;
						if(errorMessage != null && errorMessage.Contains("RPC_E_SERVERFAULT"))
						{
							errorMessage = TxLocalization.F.RPC_E_SERVERFAULT;
						}

						System.Windows.Forms.MessageBox.Show(errorMessage + " " + exception.ToString());
					}
				}
			}
			else 
			{
				System.Windows.Forms.MessageBox.Show(exception.ToString());
			}

			return exception;
		}
	}
}
