using System;

namespace BelvoTor
{
	/// <summary>The exception that is thrown when passing bad parameters to QueryFilterBuilder().</summary>
	public class BxBadQueryFilterParamException : Exception
	{
		
		/// <summary>Error message from passed number</summary>
		protected static string MessageGenerator(int paramNum)
		{
			// This text is always returned, whatever the number.
			var msg = "Invalid QueryFilterBulider parameters: QueryFilterNuilder((DataColumn column, BxOperation operation, object value) * n)";
			// A paramNum of zero or less leaves out the parameter position.
			if (paramNum > 0) msg += " Parameter " + paramNum + " is incorrect";
			return msg;
		}
		/// <summary>Constructor</summary>
		public BxBadQueryFilterParamException(int paramNum)
			: base(MessageGenerator(paramNum)) { }
	}
}
