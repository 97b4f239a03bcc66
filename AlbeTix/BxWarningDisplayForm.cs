/*
 * A non-modal, sizable warning form that shows a message given at construction and records its
 * dismissal on the application. The message reaches the base form as its instance parameter and is
 * read back in PreInitialize. Pressing the OK button sets App.IsErrorFormClosed and closes the
 * form.
 */
using System;
using BelvoTor;

namespace AlbeTix
{
    public class BxWarningDisplayForm : BxFormUI
    {
        public const string FORM_TYPE_CODE = "W";

        public const string UID_WARNINGMESSAGE = "BXERMSG";

        public const string UID_WARNINGPICTURE = "BXERRPIC";

        protected BxLabel myWarningMessageItem1;
        protected BxLabel myWarningMessageItem2;
        protected BxLabel myWarningMessageItem3;
        protected BxLabel myWarningMessageItem4;
        protected BxLabel myWarningMessageItem5;
        protected string myWarningMessage;

        /// <summary>
        /// The form type is the addon's short name plus FORM_TYPE_CODE, and the form is 900 by 105
        /// with add, find and view modes. Reading SBOVersionCached here discards the value, and any
        /// exception from it is ignored so construction still completes.
        /// </summary>
        public BxWarningDisplayForm(
            BxApplication app,
            string warningMessage)
            : base(app, 
                   BxFormBorderStyle.fbs_Sizable,
                   app.ShortAddonNameNonTranslated5Characters + FORM_TYPE_CODE,
                   TxLocalization.F.WarningFormCaptionFormat(app.LongAddonName),
                   900, 
                   105,
                   (int)(SAPbouiCOM.BoAutoFormMode.afm_Add | SAPbouiCOM.BoAutoFormMode.afm_Find | SAPbouiCOM.BoAutoFormMode.afm_View),
                   null,
                   warningMessage)
        {
            try
            {
                var t = app.SBOVersionCached;
            }
            catch (System.Exception)
            {

            }
        }

        protected override void PreInitialize(
            object instanceParam)
        {
            // Stored before the base call runs; a null message makes ToString throw here.
            myWarningMessage = instanceParam.ToString();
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
                // The image cannot be loaded from SRF
                return false;
            }
        }

        /// <summary>
        /// The label's UID is UID_WARNINGMESSAGE plus subID, e.g. subID "2" gives BXERMSG2.
        /// </summary>
        protected void AddLabel(BxItemBox box, string caption, string subID, bool isBold)
        {
            BxLabel label = box.AddLabel(caption, BxWarningDisplayForm.UID_WARNINGMESSAGE + subID);

            if (isBold)
                label.LabelItem.TextStyle = (int)SAPbouiCOM.BoTextStyle.bts_Bold;
        }

        protected override void AfterLoadCompleted()
        {
            base.AfterLoadCompleted();
        }

        public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            // Reacts only after the press has been handled and only for the OK button; the base
            // handler runs afterwards in every case.
            if (!eventData.BeforeAction && eventData.ItemUID == OKButtonID)
            {
                App.IsErrorFormClosed = true;
                Close();
            }

            base.ItemEvent_ItemPressed(eventData, bubbleEvent);
        }
    }
}
