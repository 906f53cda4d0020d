// Stand-in for the DNA licence SDK and its activation server, which cannot be had here.
// It never activates: Validate answers "not activated", and Query, Activate and Reactivate
// refuse, whatever key, code, password, file or date they are given.
namespace Dependencies
{
    public static class DNA
    {
        public enum DNA_Constants
        {
            ERR_NOT_ACTIVATED = 1,
            ERR_NO_SERVER = 2,
            ERR_REACT = 3,
            ERR_TOO_MANY_MACHINES = 4
        }

        public static void DNA_SetCDMPathName(string strPathName)
        {
        }

        public static void DNA_SetLanguage(int iLanguage)
        {
        }

        public static int DNA_Validate(string strProductKey)
        {
            return (int)DNA_Constants.ERR_NOT_ACTIVATED;
        }

        public static int DNA_Query(string strProductKey, string strActivationCode)
        {
            return (int)DNA_Constants.ERR_NO_SERVER;
        }

        public static int DNA_Activate(string strProductKey, string strActivationCode, string strPassword, string strEmail)
        {
            return (int)DNA_Constants.ERR_NO_SERVER;
        }

        public static int DNA_Reactivate(string strProductKey, string strActivationCode, string strCurrentPassword, string strNewPassword)
        {
            return (int)DNA_Constants.ERR_NO_SERVER;
        }

        public static string DNA_Error(int iErrorCode)
        {
            switch ((DNA_Constants)iErrorCode)
            {
                case DNA_Constants.ERR_NOT_ACTIVATED:
                    return "This copy is not activated.";
                case DNA_Constants.ERR_REACT:
                    return "This activation code must be re-activated.";
                case DNA_Constants.ERR_TOO_MANY_MACHINES:
                    return "This activation code is in use on too many machines.";
                default:
                    return "The activation server cannot be reached.";
            }
        }
    }
}
