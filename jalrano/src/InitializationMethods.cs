using System;
using Sulu;

namespace jalrano
{
    class InitializationMethods
    {

        /// <summary>
        /// Initializes the application for first time use
        /// </summary>
        public void InitializeSettingsTables()
        {

            DBGetSetCommon dbgsCommon = new DBGetSetCommon();
            DBGetSetSettingsMain dbgsSettings = new DBGetSetSettingsMain();
            DBGetSetSettings2 dbgsSettings2 = new DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            DBGetSetSettingsTaxation dbgsTaxation = new DBGetSetSettingsTaxation();
            DBGetSetCategoriesMain dbgsCategories = new DBGetSetCategoriesMain();

            //Initializes each table
            //if empty            
            dbgsSettings.Initialize();
            dbgsSettings2.Initialize();
            dbgsTaxation.Initialize();
            dbgsCategories.Initialize();

        }

        /// <summary>
        /// This method creates the initial entry of the keys and settings
        /// needed when the application runs for the first time.
        /// </summary>
        public void InitialKeyAndSettingsCreation
            (DateTime dateToExipre, DateTime initTrialWareDateToExipre)
        {

            DBGetSetSettings2 dbSettings = new DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            DateTime dtTrialWareDateToExipre;
            string strtrialWareDateToExpire;
            NcryptDcrypt encryptDcrypt = new NcryptDcrypt();

            //Date To Expire
            dtTrialWareDateToExipre = initTrialWareDateToExipre;
            // Default ToString follows the current culture, so the text stored in GD1, and in LD1
            // below, parses reliably only under the same culture.
            strtrialWareDateToExpire = dtTrialWareDateToExipre.ToString();///Do not encode

            //*************************
            //Update Settings2 Table
            //*************************

            //Date Initialized
            dbSettings.WriteItem("D1", DateTime.Now.ToString("MM/dd/yyyy"));
            
            //Device Authorized
            dbSettings.WriteItem("E2", "*");

            //Date Expiration Info
            dbSettings.WriteItem("LD", DateTime.Now.ToString("MM/dd/yyyy"));
            // D1 and LD above use the pattern MM/dd/yyyy, in which '/' is replaced by the
            // culture's date separator, so even those values are not always slash-separated.
            dbSettings.WriteItem("LD1", dateToExipre.ToString());
            dbSettings.WriteItem("LD2", "trial");

            //Next Test Date
            dbSettings.WriteItem("GD1", strtrialWareDateToExpire);

            // These keys are seeded with the literal word "empty" rather than a blank value, so
            // readers must treat that word as meaning no data.
            dbSettings.WriteItem("UC", "empty");          //UpdateCount
            dbSettings.WriteItem("XT3", "empty");         //DR1
            dbSettings.WriteItem("XT4", "empty");         //DR2
            dbSettings.WriteItem("XT5", "empty");         //DR3

        }
    }
}
