/*
 * Decides, stores and reads back the licence tier an application runs as, using the Settings2
 * table. The constructor, and each DBGetSetSettings2 created here, first points the shared static
 * PublicVars.ConnectionString at the database for an application-name value, so later reads and
 * writes go to that database. Activation takes one of two routes: a numeric code checked against a
 * fixed table per application inside one hard-coded year and quarter, or a remote service queried
 * with the stored pay email address. A successful activation ends in WriteActivationData, and
 * GetSoftwareType later maps the stored tier column back to an ApplicationType value.
 */
using System;
using System.Reflection;

namespace Sulu
{
    public class ActivationMethods
    {
        /// <summary>
        /// Backing field for ApplicationType, written by PassActivationCheckAndGetApplicationType
        /// when a code matches and otherwise left as it was (0 on a new instance).
        /// </summary>
        private int intApplicationType;
        private int intApplicationNameEnum;

        public int ApplicationType
        {
            get { return intApplicationType; }
            set { intApplicationType = value; }
        }
        
        /// <summary>
        /// Private, so only this class reads it; CheckSYSAFENServiceAndGetActivateType uses it to
        /// build a second instance aimed at the same database.
        /// </summary>
        private int ApplicationNameEnum
        {
            get { return intApplicationNameEnum; }
            set { intApplicationNameEnum = value; }
        }
        
        /// <summary>
        /// Sets the shared static connection string as a side effect, so constructing an instance
        /// redirects every later data access in the process that reads PublicVars.ConnectionString.
        /// </summary>
        public ActivationMethods(int applicationNameEnum)
        {
            ApplicationNameEnum = applicationNameEnum;
            
            GetConnectionString getConnectionString = new GetConnectionString();
            getConnectionString.PopulateConnectionString(applicationNameEnum);
        }
        
        /// <summary>
        /// Runs the code check and, only when it passes, writes the tier and returns true; a failed
        /// check writes nothing and returns false.
        /// </summary>
        public bool RanActivationRoutinesSuccessfully(int activationCode, int applicationNameEnum, int applicationType)
        {
            bool successfulReturn = false;
            
            if(this.PassActivationCheckAndGetApplicationType(activationCode, applicationNameEnum) == true)
            {
                // The tier stored is the applicationType argument, not the ApplicationType
                // property the check just set, so the caller decides which tier is written.
                this.WriteActivationData(applicationType, activationCode.ToString());
                successfulReturn = true;
            }
            else
            {
                successfulReturn = false;
            }
            
            return successfulReturn;
        }
        
        /// <summary>
        /// Maps the current local month to a calendar quarter, e.g. month 5 falls in the second
        /// branch and gives 2; DateTime.Month is always 1 to 12, so the initial 0 is never
        /// returned.
        /// </summary>
        public int GetCurrentQuarter()
        {
            int currentQuarter = 0;

            int intCurrentMonth = DateTime.Now.Month;

            if(intCurrentMonth == 1 || intCurrentMonth == 2 || intCurrentMonth == 3)
            {
                currentQuarter = 1;
            }
            else if(intCurrentMonth == 4 || intCurrentMonth == 5 || intCurrentMonth == 6)
            {
                currentQuarter = 2;
            }
            else if(intCurrentMonth == 7 || intCurrentMonth == 8 || intCurrentMonth == 9)
            {
                currentQuarter = 3;
            }
            else if(intCurrentMonth == 10 || intCurrentMonth == 11 || intCurrentMonth == 12)
            {
                currentQuarter = 4;
            }
            
            return currentQuarter;
        }
        
        public int GetCurrentYear()
        {
            return Convert.ToInt32(DateTime.Now.Year);
        }
        
        /// <summary>
        /// Returns true only when the local clock is in the one year and quarter tested below and
        /// the code equals an entry listed for the given application; a match also sets
        /// ApplicationType. Outside that window, or for an application value with no case, it
        /// returns false and leaves ApplicationType unchanged.
        /// </summary>
        public bool PassActivationCheckAndGetApplicationType(int activationCode, int applicationNameEnum)
        {
            bool isValid = false;
            
            // The date window is tested before the application switch, so outside it no code
            // passes for any application.
            if(this.GetCurrentYear() == 2017 && this.GetCurrentQuarter() == 1)
            {
                switch (applicationNameEnum)
                {
                    case (int)EnumsActivations.ApplicationName.AutoShopInvoicer2017:
                    //10
                        if (activationCode == 245347552)
                        {
                            isValid = true;
                            this.ApplicationType = (int)EnumsActivations.ApplicationType.Pro;
                        }
                        break;

                    // This application accepts two codes, each giving a different tier.
                    case (int)EnumsActivations.ApplicationName.AutoShopDesktop2017:
                        //5
                        if (activationCode == 245347553)
                        {
                            isValid = true;
                            this.ApplicationType = (int)EnumsActivations.ApplicationType.Express;
                        }
                        else if (activationCode == 245347554)
                        {
                            isValid = true;
                            this.ApplicationType = (int)EnumsActivations.ApplicationType.Pro;
                        }
                        break;
                    
                    case (int)EnumsActivations.ApplicationName.FocusBookings2017:
                    //15
                         if(activationCode == 241247552)
                        {
                        isValid = true;
                        this.ApplicationType = (int)EnumsActivations.ApplicationType.Pro;
                        }
                        break;
                }
            }
            
            return isValid;
        }
        
        /// <summary>
        /// Stores the tier as a decimal string in three columns, resets XT3 (where WriteLockItDown
        /// keeps its marker) to the literal "empty", and stores the activation code encrypted in
        /// XT5. Each WriteItem issues its own UPDATE, so a failure partway leaves the earlier
        /// columns already written.
        /// </summary>
        public void WriteActivationData(int applicationType, string activationCode)
        {
            string appType = Convert.ToString(applicationType);
            
            // The connection string is set here from PublicVars.ApplicationNameEnum, not from the
            // value passed to this instance's constructor.
            DBGetSetSettings2 updSettings2 = new DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            NcryptDcrypt ncptStrings = new NcryptDcrypt();
            
            updSettings2.WriteItem("LD2", appType);
            updSettings2.WriteItem("UC", appType);
            
            updSettings2.WriteItem("XT4", appType);
            updSettings2.WriteItem("XT3", "empty");
            updSettings2.WriteItem("XT5", ncptStrings.Ncrypt(activationCode));
        }
        
        /// <summary>
        /// Reads XT4 from the first Settings2 row and maps it to an ApplicationType value: the
        /// literal "empty" gives Demo, a leading number of 15 or 10 gives Pro or Express, and
        /// numbers other than 15, 10 and 20 give Demo through the default case. On any exception,
        /// such as no Settings2 row leaving settings2Rec null, it logs and returns the initial 0.
        /// </summary>
        public int GetSoftwareType()
        {
            int returnType = 0;
            
            PublicVars e = new PublicVars();
            
            string strType = string.Empty;
            
            // Created before the static GetInfo call only for its constructor, which sets the
            // connection string GetInfo reads.
            DBGetSetSettings2 settings2DB = new DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            
            try
            {
                Settings2 settings2Rec = DBGetSetSettings2.GetInfo();
                strType = settings2Rec.XT4;
                
                if(strType == "empty")
                {
                    returnType = (int)EnumsActivations.ApplicationType.Demo;
                }
                else
                {
                    // Val reads the leading numeric part of the string, e.g. "15" gives 15 and
                    // "abc" gives 0; a stored 5 (Free) has no case and also falls to the default.
                    switch (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(strType)))
                    {
                        case (int)EnumsActivations.ApplicationType.Pro:
                        //15
                            returnType = (int)EnumsActivations.ApplicationType.Pro;
                            break;
                        case (int)EnumsActivations.ApplicationType.Express:
                        //10
                            returnType = (int)EnumsActivations.ApplicationType.Express;
                            break;
                        case (int)EnumsActivations.ApplicationType.Demo:
                            break;
                        default:
                            returnType = (int)EnumsActivations.ApplicationType.Demo;
                            break;
                    }
                }
            }
            catch(Exception ex)
            {
                PublicVars.ErrorLog.LogError(MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
            
            return returnType;
        }
        
        /// <summary>
        /// Stores the encrypted marker in XT3, the column WriteActivationData resets to "empty".
        /// </summary>
        public void WriteLockItDown()
        {
            NcryptDcrypt ncptStrings = new NcryptDcrypt();
            DBGetSetSettings2 updSettings2 = new DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            updSettings2.WriteItem("XT3", ncptStrings.Ncrypt("lockitdown"));
        }
        
        /// <summary>
        /// Builds the user-facing lock message from two fixed values; nothing here depends on
        /// stored settings.
        /// </summary>
        public string GetLockItDownMessage()
        {
            return string.Format("Please contact the HelpDesk at {0} with the following code '{1}'", "http://helpdesk.example", "244db7");
        }
        
        /// <summary>
        /// Returns an ActivateApplicationTypes value starting from InvalidCode, which is also the
        /// result when the stored pay email is blank, when the service returns a value not handled
        /// below, or when anything throws.
        /// </summary>
        public int CheckSYSAFENServiceAndGetActivateType(int applicationNameEnum)
        {
            int returnType = (int)EnumsActivations.ActivateApplicationTypes.InvalidCode;
            
            try 
            {
                DBGetSetSettings2 dbSettings2 = new DBGetSetSettings2(PublicVars.ApplicationNameEnum); 
                // GetPayEmailAddress gives string.Empty when no row exists, but a null column
                // value makes Trim throw, which the catch below logs before InvalidCode is
                // returned.
                string emailAddress = dbSettings2.GetPayEmailAddress();

                if(emailAddress.Trim() != string.Empty)
                {
                    ActivationMethodsService.ActivationMethodsServiceClient sysafenService = new ActivationMethodsService.ActivationMethodsServiceClient();
                    // Building a second instance re-runs the constructor, resetting the connection
                    // string from this instance's application value before the activation routines
                    // run.
                    ActivationMethods am = new ActivationMethods(this.ApplicationNameEnum);
                    
                    // The integer the service returns for the email address selects the branch;
                    // the LockItDown and DoNotActivate results are handed back without writing any
                    // settings.
                    int returnedEmail = sysafenService.ActivateApplicationReturnedEnum(emailAddress);
                    // Service-driven activation passes 0 as the code, so the two activate branches
                    // succeed only if PassActivationCheckAndGetApplicationType accepts 0 for
                    // applicationNameEnum.
                    int defaultSerial = 0;
                    
                    switch (returnedEmail)
                    {
                        case (int)EnumsActivations.ActivateApplicationTypes.LockItDown:
                        //593
                            returnType = (int)EnumsActivations.ActivateApplicationTypes.LockItDown;
                            
                            break;
                        case (int)EnumsActivations.ActivateApplicationTypes.ActivateExpress:
                        //279
                            if(am.RanActivationRoutinesSuccessfully(defaultSerial, applicationNameEnum, (int)EnumsActivations.ApplicationType.Express))
                            {
                                returnType = (int)EnumsActivations.ActivateApplicationTypes.ActivateExpress;
                            }
                            else
                            {
                                returnType = (int)EnumsActivations.ActivateApplicationTypes.InvalidCode;
                            }
                            break;
                        case (int)EnumsActivations.ActivateApplicationTypes.ActivatePro:
                        //128
                            if(am.RanActivationRoutinesSuccessfully(defaultSerial, applicationNameEnum, (int)EnumsActivations.ApplicationType.Pro))
                            {
                                returnType = (int)EnumsActivations.ActivateApplicationTypes.ActivatePro;
                            }
                            else
                            {
                                returnType = (int)EnumsActivations.ActivateApplicationTypes.InvalidCode;
                            }
                            break;
                        case (int)EnumsActivations.ActivateApplicationTypes.DoNotActivate:
                        //374
                            returnType = (int)EnumsActivations.ActivateApplicationTypes.DoNotActivate;
                            break;
                    }
                }
            }
            catch(Exception ex)
            {
                PublicVars.ErrorLog.LogError(MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
            
            return returnType;
        }
        
        /// <summary>
        /// Writes the same encrypted marker to XT3 as WriteLockItDown; this copy is private.
        /// </summary>
        private void WriteLockitDown()
        {
            NcryptDcrypt ncptStrings = new NcryptDcrypt();
            DBGetSetSettings2 updSettings2 = new DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            updSettings2.WriteItem("XT3", ncptStrings.Ncrypt("lockitdown"));
        }
    }
}
