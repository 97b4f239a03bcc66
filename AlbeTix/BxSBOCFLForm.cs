namespace AlbeTix
{
	/// <summary>
	///		A CFL form initiated by the SAP UI (the client program), as opposed to the server program.
	/// </summary>
	public class BxSBOCFLForm : BxForm
	{
		protected BxICFLClient myClient;
		protected string myValueID;
		protected string myFilter;
		protected int myOffset;

		/// <summary>
		/// The SAP CFL form is opened inside the base constructor call, before any field here is
		/// set; the client is told only after the fields are stored.
		/// </summary>
		public BxSBOCFLForm(BxICFLClient client, 
			string id, 
			string filter, 
			int dsOffset,
			string menuId,
			string formId, 
			string cflButtonId, 
			string cflFormId,
			string[] defValues): base(client.App, client.App.OpenSBOCflForm(menuId, formId, cflButtonId, cflFormId, defValues))
		{
			myClient = client;
			myValueID = id;
			myFilter = filter;
			myOffset = dsOffset;
			client.DisableForServerForm(this);
		}
	}
}
