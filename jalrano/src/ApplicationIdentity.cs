/*
 * Maps an application type string to a software type code: "freqownexpress" gives 10, "freqownpro"
 * gives 15, and any other string, null included, gives 0.
 */
using System;

namespace jalrano
{
    class ApplicationIdentity
    {
        public int GetSoftwareTypeEnum(string appType)
        {
            int intSoftwareTypeEnum = 0;
            switch (appType)
            {
                case "freqownexpress":
                    intSoftwareTypeEnum = 10;
                    break;

                case "freqownpro":
                    intSoftwareTypeEnum = 15;
                    break;

            }
            return intSoftwareTypeEnum;
        }
    }
}
