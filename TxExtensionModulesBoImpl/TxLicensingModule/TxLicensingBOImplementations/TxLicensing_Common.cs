/*
 * Plain types shared by the licensing code: a machine identity record, three exception types that
 * carry the licence set they concern, a signature key record, and the context that maps key IDs to
 * keys.
 */
using System;
using BelvoTor;
using TxDataSets;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Xml.Schema;
using BxDALInterfaces;
using BxDALforADONET;

namespace TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations
{
	public class TxSystemHardwareLicenseInfo
	{
		public string InstallationID;
		public string SystemID;
		public bool IsHostedEnvironment;
		public string HardwareKey;
	}
	
	public class LicenseIntegrityException : Exception
	{

		public TxDataSet.LicenseSetsRow LicenseSet;

		public LicenseIntegrityException(TxDataSet.LicenseSetsRow lset, string message)
			: base(message)
		{
			this.LicenseSet = lset;
		}

		/// <summary>
		/// Prefixes the base message with the licence set name. Example: a set named A with message
		/// "expired" reads "[A] expired".
		/// </summary>
		public override string Message
		{
			get
			{
				return "[" + this.LicenseSet.Name + "] " + base.Message;
			}
		}
	}

	public class LicenseValidityCannotCheckException : Exception
	{

		public TxDataSet.LicenseSetsRow LicenseSet;

		public LicenseValidityCannotCheckException(TxDataSet.LicenseSetsRow lset, string message)
			: base(message)
		{
			this.LicenseSet = lset;
		}

		public override string Message
		{
			get
			{
				return "[" + this.LicenseSet.Name + "] " + base.Message;
			}
		}
	}

	public class LicenseValidityException : Exception
	{

		public TxDataSet.LicenseSetsRow LicenseSet;

		public LicenseValidityException(TxDataSet.LicenseSetsRow lset, string message)
			: base(message)
		{
			this.LicenseSet = lset;
		}

		public override string Message
		{
			get
			{
				return "[" + this.LicenseSet.Name + "] " + base.Message;
			}
		}
	}

	public class LicensingSignatureKey
	{
		public string ID;
		public string PublicKey;
		public LicensingKeyRole Role;
		public DateTime ValidUntil;

		public LicensingSignatureKey(Schema.SignatureKeysKey skey)
		{
			ID = skey.ID;
			PublicKey = skey.PublicKey;
			// The schema's role value is cast straight to the enum, so its numbers must match
			// LicensingKeyRole.
			Role = (LicensingKeyRole)skey.Role;
			ValidUntil = skey.ValidUntil;
		}

		/// <summary>
		/// Backward compatibility method for older entries created by older servers.
		/// </summary>
		public LicensingSignatureKey(string id, string publicKey)
		{
			ID = id;
			PublicKey = publicKey;
			// Entries without a stored role or expiry get the All role and a fixed expiry far in
			// the future.
			Role = LicensingKeyRole.All;
			ValidUntil = new DateTime(2099, 1, 1);
		}
	}

	public class TxLicensingContext
	{
		/// <summary>
		/// The public field and the property expose the same dictionary. It starts empty, and
		/// TxLicenseCheckerUtil refuses to construct unless loading filled it.
		/// </summary>
		public BxDictionary<string, LicensingSignatureKey> myPublicKeysByID;

		public BxDictionary<string, LicensingSignatureKey> PublicKeysByID
		{
			get { return myPublicKeysByID; }
		}

		public TxLicensingContext()
		{
			myPublicKeysByID = new BxDictionary<string, LicensingSignatureKey>();
		}
	}

}
