/*
 * Shows an error message and its description in read-only text fields next to an editable user
 * message. The constructor passes both strings as a two-element object array, and PreInitialize
 * unpacks them by position. After loading completes, the strings are written into the form's user
 * data sources. Button presses close the form, copy a combined report to the clipboard on a
 * separate STA thread, or send that report as an email message through the DI API messages
 * service.
 */
using System;
using System.Threading;
using SAPbouiCOM;
using System.Windows.Forms;
using SAPbobsCOM;

using TxLocalization;
using BelvoTor;

namespace AlbeTix
{
	/// <summary>
	/// Form that shows an error message with its description and lets the user copy or report it.
	/// </summary>
	public class BxErrorDisplayFormDetails: BxFormUI
	{
		/// <summary>
		/// Form type code passed to the base constructor for every instance of this form.
		/// </summary>
		public const string FORM_TYPE_CODE = "BXPERRORD";

		/// <summary>
		/// Each UID below also serves as the name of the user data source that backs the item.
		/// </summary>
		public const string UID_ERRORMESSAGE     = "BXERMSG";
		public const string UID_ERRORDESCRIPTION = "BXERDES";
		public const string UID_USERMESSAGE      = "BXUSMSG";
		public const string UID_BTCOPYTOCLIPBOARD  = "BXCTCLI";
		public const string UID_BTREPORTTOSUPPORT  = "BXREPOR";

		protected BxLabeledItem myErrorMessageItem;
		protected BxLabeledItem myUserMessageItem;
		protected BxLabeledItem myErrorDescriptionItem;

		protected string myErrorMessage;
		protected string myErrorDescription;

		/// <summary>
		/// The instance parameter is an object array of the form {errorMessage, errorDescription},
		/// and PreInitialize relies on that order.
		/// </summary>
		public BxErrorDisplayFormDetails(BxApplication app, string errorMessage, string errorDescription):
			base( app, BxFormBorderStyle.fbs_Sizable, FORM_TYPE_CODE, F.ErrorFormCaptionFormat(app.LongAddonName), 600, 400, 2, null, new object[]{errorMessage,errorDescription})
		{}

		protected override void PreInitialize(object instanceParam)
		{
			// Index 0 must be the message and index 1 the description, as built in the
			// constructor.
			object[] args = (object[])instanceParam;
			myErrorMessage     = (string)args[0];
			myErrorDescription = (string)args[1];
			
			base.PreInitialize(instanceParam);
		}	
	
		/// <summary>
		/// Non-modal, so the user can keep working while the error is shown.
		/// </summary>
		protected override bool IsModal { get { return false; } }
	
		/// <summary>
		/// Creates three long-text data sources of 256*256 = 65536 characters each; the error
		/// fields are disabled and the user message does not change the form mode, so typing into
		/// it does not put the form into an update state; SupportedModes is set to 1.
		/// </summary>
		public override void InitializeComponent()
		{
			BxItemBox itemBox = new BxItemBox( App, this, false, false, 0.8, new BxLayoutConditions( 2, true, 5, false));
		
			CreateUserDataSourceIfDoesNotExist( UID_USERMESSAGE, BxDataType.dt_LONG_TEXT, 256*256);
			myUserMessageItem = itemBox.AddLabeledExtEdit( F.UserMessage, UID_USERMESSAGE, 0U, 4, BxLinkedObject.lf_None, UID_USERMESSAGE, null , BxDataType.dt_LONG_TEXT , 256*256);
			CreateUserDataSourceIfDoesNotExist( UID_ERRORMESSAGE,     BxDataType.dt_LONG_TEXT, 256*256);
			myErrorMessageItem = itemBox.AddLabeledExtEdit( F.ErrorMessage, UID_ERRORMESSAGE, 0U, 4, BxLinkedObject.lf_None, UID_ERRORMESSAGE, null , BxDataType.dt_LONG_TEXT , 256*256);
			CreateUserDataSourceIfDoesNotExist( UID_ERRORDESCRIPTION, BxDataType.dt_LONG_TEXT, 256*256);
			myErrorDescriptionItem = itemBox.AddLabeledExtEdit( F.ErrorDescription, UID_ERRORDESCRIPTION, 0U, 16, BxLinkedObject.lf_None, UID_ERRORDESCRIPTION, null , BxDataType.dt_LONG_TEXT , 256*256);
			
			myErrorMessageItem.Enable = false;
			myErrorDescriptionItem.Enable = false;
			myUserMessageItem.DataEntryItem.AffectsFormMode = false;

			SupportedModes    = 1;
			
			AddButton( F.Close, OKButtonID);
			AddButton( F.CopyToClipboard, UID_BTCOPYTOCLIPBOARD);
			AddButton( F.ReportIssueToSupport, UID_BTREPORTTOSUPPORT);
			
			base.InitializeComponent();
		}

		protected override void AfterLoadCompleted()
		{
			base.AfterLoadCompleted();

			// Values are written only after loading has completed, because the data sources are
			// created during initialization.
			SetUDSStringValue( myErrorMessageItem,     myErrorMessage);
			SetUDSStringValue( myErrorDescriptionItem, myErrorDescription);
		}
		
		public override void ItemEvent_ItemPressed( BxItemEvent eventData, BxBubbleEvent bubbleEvent  )
		{
			// All buttons are handled after the action; the base handler runs for every press,
			// including these buttons.
			if(!eventData.BeforeAction)
			{
				// Closing reacts to CancelButtonID, while the Close button is created with
				// OKButtonID.
				if(eventData.ItemUID == CancelButtonID)
				{
					OnCloseButtonPressed();
				}

				if(eventData.ItemUID == UID_BTCOPYTOCLIPBOARD)
				{
					OnCopyToClipboardButtonPressed();
				}

				if(eventData.ItemUID == UID_BTREPORTTOSUPPORT)
				{
					OnReportIssueToSupportButtonPressed();
				}
			}

			base.ItemEvent_ItemPressed( eventData, bubbleEvent);
		}

		/// <summary>
		/// Builds the report from the user message as currently entered and the two stored strings,
		/// using CRLF line breaks.
		/// </summary>
		protected string GetFullText()
		{
			return
				"User Message:\r\n" +
				"-------------\r\n" +
				GetUDSStringValue( UID_USERMESSAGE) + "\r\n\r\n" +
				"Error Message:\r\n" +
				"--------------\r\n" +
				myErrorMessage + "\r\n\r\n" +
				"Error Description:\r\n" +
				"------------------\r\n" +
				myErrorDescription + "\r\n";
	
		}
		
		protected void OnCloseButtonPressed()
		{
			Close();
		}
		
		protected void OnCopyToClipboardButtonPressed()
		{
			// The Windows Forms clipboard requires a single-threaded apartment, so the copy runs
			// on a new STA thread.
			Thread thread = new Thread(SetStringToClipboard);
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			// Join blocks the UI event until the copy has finished, so the handler returns only
			// after the clipboard is set.
			thread.Join();
		}
		
		protected void SetStringToClipboard()
		{
			try
			{
				// The true argument keeps the data on the clipboard after the application exits.
				Clipboard.SetDataObject(GetFullText(), true);
			}
			catch (Exception ex)
			{
				// A clipboard failure is only logged; the user gets no message.
				BxCoreUtility.DebugWriteLine("Error report not copied to clipboard. Error: " + ex.Message);
			}
		}


		protected void OnReportIssueToSupportButtonPressed()
		{
			// Obtains the messages service from the company's DI API connection and creates an
			// empty message to fill.
			MessagesService messagesService = (MessagesService)App.DICompany._DICompany.GetCompanyService().GetBusinessService( ServiceTypes.MessagesService);
			SAPbobsCOM.Message msg = (SAPbobsCOM.Message)messagesService.GetDataInterface( MessagesServiceDataInterfaces.msdiMessage );
			
			msg.Subject = "BxPPS Add-On Error Report";
			msg.Text = GetFullText();
			RecipientCollection recipients = msg.RecipientCollection;
			// Adds exactly one recipient, addressed below as Item(0).
			recipients.Add();

			recipients.Item(0).SendEmail    = SAPbobsCOM.BoYesNoEnum.tYES;
			recipients.Item(0).SendFax      = SAPbobsCOM.BoYesNoEnum.tNO;
			recipients.Item(0).SendInternal = SAPbobsCOM.BoYesNoEnum.tNO;
			recipients.Item(0).SendSMS      = SAPbobsCOM.BoYesNoEnum.tNO;
			// The recipient is the configured support business partner, addressed as a contact
			// person and reached by email only.
			recipients.Item(0).UserCode     = App.ServiceManager.ConfigService.BxSupportBusinessPartner;
			recipients.Item(0).UserType     = BoMsgRcpTypes.rt_ContactPerson;
			
			try
			{
				// The send date and time arrive in separate fields, and the log combines them into
				// one DateTime value.
				MessageHeader messageHeader = messagesService.SendMessage(msg);
				BxCoreUtility.DebugWriteLine(
					"Message sent to support. Code: " + messageHeader.Code +
					", UserCode: " + App.SupportContactCode +
					", Sent: " + new DateTime(messageHeader.SentDate.Year, messageHeader.SentDate.Month, messageHeader.SentDate.Day, messageHeader.SentTime.Hour, messageHeader.SentTime.Minute, messageHeader.SentTime.Second).ToString() +
					", RecvDate: " + new DateTime(messageHeader.ReceivedDate.Year, messageHeader.ReceivedDate.Month, messageHeader.ReceivedDate.Day, messageHeader.ReceivedTime.Hour, messageHeader.ReceivedTime.Minute, messageHeader.ReceivedTime.Second).ToString());
			}
			catch(Exception e)
			{
				BxCoreUtility.DebugWriteLine("Message not sent to support. Error: " + e.Message);
				// After logging, the error is rethrown as a BxUserException, so the confirmation
				// box below is skipped.
				throw new BxUserException(e.Message);
			}
				
			// Reached only when SendMessage succeeded.
			App.MessageBox(F.IssueHasBeenReportedToSupport);
		}	
	}
}
