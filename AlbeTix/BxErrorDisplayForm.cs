/*
 * Shows an error in a non-modal, sizable add-on form built in code and offers ways to pass it on.
 * The user can copy a report to the clipboard, send it to the support contact as an SAP Business
 * One message, open today's log, or open a report file in Notepad. Message and description travel
 * through the base constructor as an object array and are unpacked in PreInitialize, so they are
 * set before base initialization continues. Report text comes from App.CreateMessage, while a
 * local CreateMessage builds its own text from system data and add-on settings. Outside SAP
 * Business One the report opens as soon as loading finishes.
 */
using System;
using SAPbouiCOM;
using TxLocalization;
using SAPbobsCOM;
using SylaTia;
using System.IO;
using BelvoTor;
using TxDataSets;
using System.Threading;
using System.Windows.Forms;
using BxDALforSBODIAPI;



namespace AlbeTix
{
    public class BxErrorDisplayForm : BxFormUI
    {
        public const string FORM_TYPE_CODE = "BXPERROR";

        /// <summary>
        /// Prefix for label IDs; AddLabel appends a subID to it.
        /// </summary>
        public const string UID_ERRORMESSAGE = "BXERMSG";
        public const string UID_ERRORPICTURE = "BXERRPIC";

        public const string UID_CopyToClipBoard = "BXCTCB";
        public const string UID_SendWithSBOMailer = "BXSWSMB";
        public const string UID_ShowLog = "BXSLB";
        public const string UID_ErrorReport = "BXERB";

        protected BxLabel myErrorMessageItem1;
        protected BxLabel myErrorMessageItem2;
        protected BxLabel myErrorMessageItem3;
        protected BxLabel myErrorMessageItem4;
        protected BxLabel myErrorMessageItem5;

        protected string myErrorMessage;
        protected string myErrorDescription;

        public BxErrorDisplayForm(BxApplication app, string errorMessage, string errorDescription)
            : base(app, BxFormBorderStyle.fbs_Sizable, FORM_TYPE_CODE, F.ErrorFormCaptionFormat(app.LongAddonName), 720, 160, 14, null, new object[] { errorMessage, errorDescription })
        {
            try
            {
                // Reads SBOVersionCached and drops the value; any exception is swallowed so the
                // form is still created.
                string v = app.SBOVersionCached;
            }
            catch (Exception)
            {
            }
        }

        protected override void PreInitialize(object instanceParam)
        {
            // The array order matches the constructor: message first, description second.
            object[] parameters = (object[])instanceParam;
            myErrorMessage = (string) parameters[0];
            myErrorDescription = (string)parameters[1];
            base.PreInitialize(instanceParam);
        }

        protected override bool IsModal
        {
            get
            {
                return false;
            }
        }

        protected override bool DoProgressBarWhileFormLoad
        {
            get
            {
                return false;
            }
        }

        protected override bool AllowLoadingFromSRF
        {
            get
            {
                return false;
            }
        }

        protected void AddLabel(BxItemBox box, string caption, string subID, bool isBold)
        {
            // Label IDs are UID_ERRORMESSAGE plus subID, so each subID must be unique on the form;
            // the fore color is always set, the text style only when isBold.
            BxLabel label = box.AddLabel(caption, UID_ERRORMESSAGE + subID);
            label.LabelItem.ForeColor = 0x0c0cc0;
            if (isBold) label.LabelItem.TextStyle = 1;
        }






        protected override void AfterLoadCompleted()
        {
            base.AfterLoadCompleted();
            // Outside SAP Business One the report opens in Notepad right after loading, with no
            // button press.
            if (!App.IsStartedBySBO)
            {
                OnErrorReport();
            }
        }

        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Only after-action events are handled here; the base handler still runs for both
            // phases.
            if (!eventData.BeforeAction)
            {
                // This check stands apart from the chain below, so OK marks App.IsErrorFormClosed
                // and closes the form, and the other IDs are still compared afterwards.
                if (eventData.ItemUID == OKButtonID)
                {
                    App.IsErrorFormClosed = true;
                    Close();
                }
                if (eventData.ItemUID == UID_CopyToClipBoard)
                {
                    OnCopyToClipboard();
                }
                else if (eventData.ItemUID == UID_SendWithSBOMailer)
                {
                    OnSendWithSBO();
                }
                else if (eventData.ItemUID == UID_ShowLog)
                {
                    OnShowLog();
                }
                else if (eventData.ItemUID == UID_ErrorReport)
                {
                    OnErrorReport();
                }
            }
            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
        }

        /// <summary>
        /// The yyyMMddHHmmssfff stamp, down to milliseconds, gives each report its own temp file
        /// name.
        /// </summary>
        protected void OnErrorReport()
        {
            // build path
            String tmpFilePath = Path.Combine(Path.GetTempPath(), "Error-"+App.GetDateTimeNow().ToString("yyyMMddHHmmssfff")+".err");
            // build content of log file
            String tmpLogContent = App.CreateMessage(/* Carriage Return and Linefeed should be \r\n for Notepad to display correctly */ true, myErrorDescription);
            // write error report to file
            File.WriteAllText(tmpFilePath, tmpLogContent);
            // The .err file is written to the temp folder first and then opened in Notepad; it is
            // not deleted afterwards.
            System.Diagnostics.Process.Start("notepad", tmpFilePath);
        }

        protected void OnShowLog()
        {
            // The path is LogFilePrefix, a dash, today's yyyyMMdd date and .log inside
            // BxCoreUtility.LogFolder, so only today's file is opened.
            string tmpFilePath = Path.Combine(BxCoreUtility.LogFolder, App.LogFilePrefix +"-"+App.GetDateTimeNow().ToString("yyyyMMdd")+".log");
            System.Diagnostics.Process.Start("notepad",tmpFilePath);
        }

        protected void OnCopyToClipboard()
        {
            // Clipboard access needs a single-threaded apartment, so a dedicated STA thread does
            // the copy; Join blocks the caller until it finishes.
            Thread thread = new Thread(SetStringToClipboard);
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            thread.Join();
        }

        protected void SetStringToClipboard()
        {
            try
            {
                // Passing true keeps the text on the clipboard after the process exits; failures
                // are only written to debug output.
                System.Windows.Forms.Clipboard.SetDataObject(App.CreateMessage(true, myErrorDescription), true);
            }
            catch (Exception ex)
            {
                BxCoreUtility.DebugWriteLine("Error report not copied to clipboard. Error: " + ex.Message);
            }
        }

        protected void OnSendWithSBO()
        {
            // Uses the DI API MessagesService of the connected company.
            MessagesService messageService = (MessagesService)App.DICompany._DICompany.GetCompanyService().GetBusinessService(ServiceTypes.MessagesService);
            SAPbobsCOM.Message messageDataInterface = (SAPbobsCOM.Message)messageService.GetDataInterface(MessagesServiceDataInterfaces.msdiMessage);

            messageDataInterface.Subject = "BxPPS Add-On Error Report";
            messageDataInterface.Text = App.CreateMessage(true, myErrorDescription);

            RecipientCollection recipients = messageDataInterface.RecipientCollection;
            // A single recipient is added at index 0: the support contact code as a contact
            // person, with only e-mail delivery turned on.
            recipients.Add();
            recipients.Item(0).SendEmail = SAPbobsCOM.BoYesNoEnum.tYES;
            recipients.Item(0).SendFax = SAPbobsCOM.BoYesNoEnum.tNO;
            recipients.Item(0).SendInternal = SAPbobsCOM.BoYesNoEnum.tNO;
            recipients.Item(0).SendSMS = SAPbobsCOM.BoYesNoEnum.tNO;
            recipients.Item(0).UserCode = App.SupportContactCode.ToString();
            recipients.Item(0).UserType = SAPbobsCOM.BoMsgRcpTypes.rt_ContactPerson;

            try
            {
                SAPbobsCOM.MessageHeader messageHeader = messageService.SendMessage(messageDataInterface);
                // Sent and received moments are rebuilt from separate date and time parts for the
                // debug line.
                DateTime sent = new DateTime(messageHeader.SentDate.Year, messageHeader.SentDate.Month, messageHeader.SentDate.Day, messageHeader.SentTime.Hour, messageHeader.SentTime.Minute, messageHeader.SentTime.Second);
                DateTime received = new DateTime(messageHeader.ReceivedDate.Year, messageHeader.ReceivedDate.Month, messageHeader.ReceivedDate.Day, messageHeader.ReceivedTime.Hour, messageHeader.ReceivedTime.Minute, messageHeader.ReceivedTime.Second);
                BxCoreUtility.DebugWriteLine("Message sent to support. Code: " + messageHeader.Code + ", UserCode: " + App.SupportContactCode + ", Sent: " + sent + ", RecvDate: " + received);
            }
            catch (Exception ex)
            {
                BxCoreUtility.DebugWriteLine("Message not sent to support. Error: " + ex.Message);
                // Any send failure is rethrown as BxUserException with the original message, which
                // skips the confirmation box below.
                throw new BxUserException(ex.Message);
            }
            App.MessageBox(F.IssueHasBeenReportedToSupport);
        }

        protected void OnSendWithMailer()
        {
            try
            {
                String email;
                // The using block releases the business partner COM object once the e-mail address
                // has been read.
                using (COMObjRef<BusinessPartners> bpRef = new COMObjRef<BusinessPartners>(App.DICompany._DICompany, BoObjectTypes.oBusinessPartners))
                {
                    bpRef.Obj.GetByKey(App.SupportContactCode.ToString());
                    email = bpRef.Obj.EmailAddress;
                }
                // Subject and body are percent-encoded, and the default mail handler is started
                // with a mailto URI.
                System.Diagnostics.Process.Start("mailto:"+email+"?Subject=" + FormatMailToArgument(myErrorMessage) + "&Body=" + FormatMailToArgument(App.CreateMessage(true, myErrorDescription)));
            }
            catch (Exception ex)
            {
                BxCoreUtility.DebugWriteLine("Message not sent to support. Error: " + ex.Message);
                throw new BxUserException(ex.Message);
            }
        }

        protected string FormatMailToArgument(string argument)
        {
            // Percent-encodes reserved characters, so a space becomes %20 and & becomes %26, and
            // neither can split the mailto query.
            return Uri.EscapeDataString(argument);
        }
    
        protected string CreateMessage()
        {
            string compiledForVersion = "SAP Business One 9.3";
            // Sections are separated by three newlines, and each heading is followed by a dashed
            // rule and a blank line.
            string sectionHeadingFormat = "{0}" + Environment.NewLine + "--------------------------------------------------------------------------------" + Environment.NewLine + Environment.NewLine;
            string extraNewLines = Environment.NewLine + Environment.NewLine + Environment.NewLine;

            string message = "Error log created on " + App.GetDateTimeNow().ToString(); 
            message += extraNewLines;
            message += string.Format(sectionHeadingFormat, "Error details");
            message += myErrorDescription;
            message += extraNewLines;
            message += string.Format(sectionHeadingFormat, "System properties");
            message += "OS Version: " + Environment.OSVersion.ToString() + Environment.NewLine;
            // IntPtr is 8 bytes only in a 64-bit process.
            message += "64 bit process: " + (IntPtr.Size == 8 ? "Yes" : "No") + Environment.NewLine;
            message += "OS User: " + Environment.UserName + Environment.NewLine;
            // Byte counts are divided by 1048576 and rounded down, so 209715200 bytes show as 200
            // MBytes.
            message += String.Format("System Memory for Processes: {0} MBytes", Environment.WorkingSet / (1024 * 1024)) + Environment.NewLine;
            message += String.Format("Memory used: {0} MBytes", System.Diagnostics.Process.GetCurrentProcess().WorkingSet64 / (1024 * 1024)) + Environment.NewLine;

            message += Environment.NewLine;

            message += "AddOn Name: " + App.LongAddonName + Environment.NewLine;
            message += "AddOn Version: " + App.AddOnVersion + Environment.NewLine;
            message += "Compiled for " + compiledForVersion + Environment.NewLine;

            message += "Company: " + App.DICompany.CompanyName + Environment.NewLine;
            message += "SBO User: " + App.DICompany.UserName + Environment.NewLine;


            message += extraNewLines;
            message += string.Format(sectionHeadingFormat, "AddOn settings");

            // Writes one line per option as description (code): value; value types with no case
            // here are left out.
            foreach (TxConfigurationOptionDef dbDef in App.ServiceManager.ConfigService.ConfigurationOptionDefs)
            {
                switch (dbDef.ValueType)
                {
                    case TxDataSet.VVConfigurationValueTypesEnum.String:
                    case TxDataSet.VVConfigurationValueTypesEnum.FileName:
                    case TxDataSet.VVConfigurationValueTypesEnum.FileNameMustExists:
                    case TxDataSet.VVConfigurationValueTypesEnum.Path:
                        // Encoded settings print as ***** instead of their value.
                        message += dbDef.Description + " (" + dbDef.Code + "): "
                            + ((dbDef.Encoded) ? "*****" : App.ServiceManager.ConfigService.GetSettingString(dbDef))
                            + Environment.NewLine;
                        break;
                    case TxDataSet.VVConfigurationValueTypesEnum.Integer:
                        message += dbDef.Description + " (" + dbDef.Code + "): "
                            + App.ServiceManager.ConfigService.GetSettingInt(dbDef).ToString()
                            + Environment.NewLine;
                        break;
                    case TxDataSet.VVConfigurationValueTypesEnum.Time:
                        message += dbDef.Description + " (" + dbDef.Code + "): "
                            + App.ServiceManager.ConfigService.GetSettingTime(dbDef).SBODBDataTableFormat
                            + Environment.NewLine;
                        break;
                    case TxDataSet.VVConfigurationValueTypesEnum.Float:
                        message += dbDef.Description + " (" + dbDef.Code + "): "
                            + App.ServiceManager.ConfigService.GetSettingDouble(dbDef).ToString()
                            + Environment.NewLine;
                        break;
                    case TxDataSet.VVConfigurationValueTypesEnum.Boolean:
                        message += dbDef.Description + " (" + dbDef.Code + "): "
                            + App.ServiceManager.ConfigService.GetSettingBool(dbDef).ToString()
                            + Environment.NewLine;
                        break;
                    case TxDataSet.VVConfigurationValueTypesEnum.Date:
                        message += dbDef.Description + " (" + dbDef.Code + "): "
                            + App.ServiceManager.ConfigService.GetSettingDate(dbDef).ToString()
                            + Environment.NewLine;
                        break;
                    case TxDataSet.VVConfigurationValueTypesEnum.ValidValues:
                        // With a ValidValues map, the stored setting is the key whose text is
                        // printed; without one, the raw setting is printed.
                        if (dbDef.ValidValues == null)
                        {
                            message += dbDef.Description + " (" + dbDef.Code + "): "
                               + App.ServiceManager.ConfigService.GetSettingString(dbDef)                               
                               + Environment.NewLine;
                        }
                        else
                        {
                            message += dbDef.Description + " (" + dbDef.Code + "): "
                                + dbDef.ValidValues[App.ServiceManager.ConfigService.GetSettingString(dbDef)]
                                + Environment.NewLine;
                        }
                        break;
                }
            }
            return message;
        }
    }
}
