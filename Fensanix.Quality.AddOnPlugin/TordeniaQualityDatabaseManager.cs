/*
 * Extends the base database manager to decide whether the add-on's database matches the running
 * add-on. CheckDatabaseVersion takes the base result first. Only when that result is Ok or
 * NeedsUpdate does it compare a constant checksum with the dataset's field checksum, and then the
 * version stored in the config service with the required version constant. The two version getters
 * are virtual, so a subclass can supply other sources.
 */
using AlbeTix;
using BelvoTor;
using RennoVo;
using System;

namespace Fensanix.Quality.AddOnPlugin
{
    public class TordeniaQualityDatabaseManager : BxDatabaseManager
    {
        public override String SAPDBFieldPrefix
        {
            get { return "TORDENIA"; }
        }

        public virtual string DBFieldCheckSum
        {
            get { return SoldaRen.Me.DBFieldCheckSum; }
        }

        /// <summary>
        /// The cast requires the application given to the constructor to implement
        /// TordeniaQualityIDIApplication; GetCurrentAddOnDatabaseVersion depends on it.
        /// </summary>
        public TordeniaQualityIDIApplication App
        {
            get { return (TordeniaQualityIDIApplication)base.App; }
        }

        #region Base class overrides
        public TordeniaQualityDatabaseManager(BxIDIApplication app) :
            base(app)
        {
        }

        /// <summary>
        /// Checks current database version with required version from Addon
        /// </summary>
        public override DatabaseState CheckDatabaseVersion()
        {
            DatabaseState returnValue = base.CheckDatabaseVersion();

            if (returnValue == DatabaseState.Ok || returnValue == DatabaseState.NeedsUpdate)
            {
                // A mismatch between the constant hash and the dataset's field checksum stops the
                // check with a user exception before any version is read.
                if(TordeniaQualityVersions.DATABASEVERSIONBASEDONHASH != DBFieldCheckSum)
                {
                    throw new BxUserException("SomeLazyProgrammerForgotToCopyGeneratedDBFieldChecksumToTordeniaVersionscsExiting");
                }
                string strCurrentDatabaseVersion = GetCurrentAddOnDatabaseVersion();                
                string strRequiredVersion = GetRequiredAddOnDatabaseVersion();
                // An empty or non-numeric stored version counts as 0, which is treated as no
                // version recorded and forces NeedsUpdate.
                int iCurrentDatabaseVersion = BxCoreUtility.IntParseable(strCurrentDatabaseVersion) ? BxCoreUtility.IntParse(strCurrentDatabaseVersion) : 0;
                
                if(iCurrentDatabaseVersion == 0)
                {
                    returnValue = DatabaseState.NeedsUpdate;
                }
                else
                {
                    if (!BxCoreUtility.IntParseable(strRequiredVersion))
                    {
                        throw new Exception("RequiredVersion " + strRequiredVersion + " is not an integer!");
                    }
                    // Example: a stored "1018" against a required "1019" gives NeedsUpdate, "1020"
                    // throws, and "1019" keeps the base result, which may itself be NeedsUpdate.
                    int iRequiredVersion = BxCoreUtility.IntParse(strRequiredVersion);
                    //if the current database version is bigger than the required version the Add-on version is too old
                    if(iCurrentDatabaseVersion > iRequiredVersion)
                    {
                        throw new BxUserException(string.Format("This database requires a new AddOn!\n(Database Version={0}, Required={1})", strCurrentDatabaseVersion, strRequiredVersion));
                    }
                    else if(iCurrentDatabaseVersion < iRequiredVersion)
                    {
                        returnValue = DatabaseState.NeedsUpdate;
                    }
                }
            }

            // Base states other than Ok and NeedsUpdate are returned unchanged, without the
            // checksum or version checks.
            return returnValue;
        }

        #endregion
        #region Tordenia Class routines

        public virtual string GetRequiredAddOnDatabaseVersion()
        {
            return TordeniaQualityVersions.DATABASEVERSION;
        }

        public virtual string GetCurrentAddOnDatabaseVersion()
        {
            return App.ServiceManager.ConfigService.TordeniaQualityDatabaseVersion;
        }
        #endregion
    }
}
