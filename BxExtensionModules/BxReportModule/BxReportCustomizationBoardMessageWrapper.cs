namespace BxExtensionModules.BxReportModule
{
	/// <summary>
	/// Message Wrapper for the Report Customization (BoardMessageWrapper)
	/// </summary>
	public class BxReportCustomizationBoardMessageWrapper
	{
        /// <summary>
        /// The Message Category Code
        /// </summary>
        public const string MESSAGE_CODE = "BXPFEXT-RMREPCUST";

		// <summary>
		// Message Description used in the Sender field
		// </summary>
		protected const string MESSAGE_DESCR = "Fensanix Report Customization";

		// <summary>
		// Message Destination user is empty because this message can be accessed by any user
		// </summary>
		protected const string MESSAGE_DEST_ALL = "";

		// <summary>
		// Report Type Name DataRow KeyValue constant
		// </summary>
		public const string KV_REPORTTYPE = "ReportType";

		// <summary>
		// Report Layout Name DataRow KeyValue constant
		// </summary>
		public const string KV_LAYOUT = "Layout";

		// <summary>
		// Report Language DataRow KeyValue constant
		// </summary>
		public const string KV_LANGUAGE = "Language";

		/// <summary>
		/// Report Preview DataRow KeyValue constant
		/// </summary>
		public const string KV_PREVIEW = "Preview";

		/// <summary>
		/// Report Number of Copies DataRow KeyValue constant
		/// </summary>
		public const string KV_NUMCOPIES = "NumCopies";

		/// <summary>
		/// Report XML filename DataRow KeyValue constant
		/// </summary>
		public const string KV_XMLFILE = "XMLFile";

		/// <summary>
		/// Holds only constants; the instance has no state.
		/// </summary>
		public BxReportCustomizationBoardMessageWrapper()
		{
		}
	}
}
