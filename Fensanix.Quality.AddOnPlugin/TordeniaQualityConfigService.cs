/*
 * Defines a configuration option that carries an extra group value next to the base definition,
 * and a config service that registers one such option holding the add-on's database version as a
 * string. The option definition is built lazily on first access and added to the base option list
 * when that list is filled. It is dropped when the list is emptied, so the next access builds a
 * fresh one. The string property reads and writes the stored setting through that same definition.
 */
using AlbeTix;
using RennoVo;
using System;
using TxDataSets;

namespace Fensanix.Quality.AddOnPlugin
{
    /// <summary>
    /// Both constructors only store the extended group and pass every other argument unchanged to
    /// the base definition.
    /// </summary>
    public class BxConfigurationOptionDef : TxConfigurationOptionDef
    {
        private BxConfigurationExtendedGroupEnum myExtendedGroup;

        public BxConfigurationExtendedGroupEnum ExtendedGroup
        {
            get { return myExtendedGroup; }
        }

        public BxConfigurationOptionDef(BxConfigurationExtendedGroupEnum extendedGroup, TxConfigurationGroupEnum group, string code, string name, string description, TxDataSets.TxDataSet.VVConfigurationValueTypesEnum valType, object defaultValue, bool encoded, bool isCultureDependent) :
            base(group, code, name, description, valType, defaultValue, encoded, isCultureDependent)
        {
            myExtendedGroup = extendedGroup;
        }

        public BxConfigurationOptionDef(BxConfigurationExtendedGroupEnum extendedGroup, TxConfigurationGroupEnum group, string code, string name, string description, TxDataSets.TxDataSet.VVConfigurationValueTypesEnum valType, object defaultValue, bool encoded, bool isCultureDependent, bool readOnly, BelvoTor.BxValidValues validValues, string filterString) :
            base(group, code, name, description, valType, defaultValue, encoded, isCultureDependent, readOnly, validValues, filterString)
        {
            myExtendedGroup = extendedGroup;
        }
    }

    public class TordeniaQualityConfigService : TxConfigService
    {
        #region Service members
        #region Internal members

        protected BxConfigurationOptionDef myTordeniaQualityDatabaseVersionOptionDef = null;
        #endregion

        public TordeniaQualityConfigService(BxApplication app) :
            base(app.DIApplication)
        {
        }

        #region Custom options for Tordenia Service

        /// <summary>
        /// Created on first read with an empty-string default, no encoding and no culture
        /// dependence; later reads return the same instance until EmptyConfigurationOptionsList
        /// clears it.
        /// </summary>
        internal BxConfigurationOptionDef TordeniaQualityDatabaseVersionOptionDef
        {
            get
            {
                if (myTordeniaQualityDatabaseVersionOptionDef == null)
                {
                    myTordeniaQualityDatabaseVersionOptionDef = new BxConfigurationOptionDef(BxConfigurationExtendedGroupEnum.None, TxConfigurationGroupEnum.None, "PMXQDBV", "Database version", "Tordenia Quality Addon Version Maintained By Add On / DB setup", TxDataSet.VVConfigurationValueTypesEnum.String, string.Empty, false, false);
                }
                return myTordeniaQualityDatabaseVersionOptionDef;
            }
        }
        #endregion

        #region service methods
        protected override void FillConfigurationOptionsList()
        {
            base.FillConfigurationOptionsList();

            #region Add custom options
            // Runs after the base options are filled; reading the property here creates the
            // definition again if it was cleared.
            myConfigurationOptionDefs.Add(TordeniaQualityDatabaseVersionOptionDef);
            #endregion
        }

        public override void EmptyConfigurationOptionsList()
        {
            base.EmptyConfigurationOptionsList();

            #region Clean custom options
            // Clearing the cached definition means the next fill or property access builds a new
            // instance rather than reusing the one from the emptied list.
            myTordeniaQualityDatabaseVersionOptionDef = null;
            #endregion
        }
        #endregion

        #region configuration options as properties

        /// <summary>
        /// Both accessors pass the lazily built definition, so a read after
        /// EmptyConfigurationOptionsList uses a newly created one.
        /// </summary>
        public string TordeniaQualityDatabaseVersion
        {
            get { return GetSettingString(TordeniaQualityDatabaseVersionOptionDef); }
            set { SetSettingString(TordeniaQualityDatabaseVersionOptionDef, value); }
        }
        #endregion
        #endregion Service members
    }
}
