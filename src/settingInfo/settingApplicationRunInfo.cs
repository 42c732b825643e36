/*
 * Holds the name, application and argument strings for one application-run entry, filled by
 * readSettingFile.readApplicationRunInfo through its setters. The constructor starts every field
 * at "", so the getters return "" for anything never set.
 */
using System;

namespace DesktopMascot.settingInfo
{
    class settingApplicationRunInfo
    {
        private String strTargetName;
        private String strTargetApplication;
        private String strTargetArguments;

        //コンストラクタ
        public settingApplicationRunInfo()
        {
            strTargetName="";
            strTargetApplication="";
            strTargetArguments="";
        }

        public String getTargetName()
        {
            return strTargetName;
        }

        public String getTargetApplication()
        {
            return strTargetApplication;
        }

        public String getTargetArguments()
        {
            return strTargetArguments;
        }

        public void setTargetName(String _strTargetName)
        {
            strTargetName = _strTargetName;
        }

        public void setTargetApplication(String _strTargetApplication)
        {
            strTargetApplication = _strTargetApplication;
        }

        /// <summary>
        /// readApplicationRunInfo may pass an empty string here, since the arguments key is
        /// optional.
        /// </summary>
        public void setTargetArguments(String _strTargetArguments)
        {
            strTargetArguments = _strTargetArguments;
        }
    }
}
