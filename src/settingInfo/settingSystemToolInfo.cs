/*
 * Holds the name, command and argument strings for one system-tool entry, filled by
 * readSettingFile.readSystemToolInfo. Every field starts as "", so an unset field reads back as an
 * empty string.
 */
using System;

namespace DesktopMascot.settingInfo
{
    class settingSystemToolInfo
    {
        private String strTargetName;
        private String strTargetCmd;
        private String strTargetArguments;

        //コンストラクタ
        public settingSystemToolInfo()
        {
            strTargetName = "";
            strTargetCmd = "";
            strTargetArguments = "";
        }

        public String getTargetName()
        {
            return strTargetName;
        }

        public String getTargetCmd()
        {
            return strTargetCmd;
        }

        public String getTargetArguments()
        {
            return strTargetArguments;
        }

        public void setTargetName(String _strTargetName)
        {
            strTargetName = _strTargetName;
        }

        public void setTargetCmd(String _strTargetCmd)
        {
            strTargetCmd = _strTargetCmd;
        }

        /// <summary>
        /// This can receive "", because readSystemToolInfo treats the arguments key as optional.
        /// </summary>
        public void setTargetArguments(String _strTargetArguments)
        {
            strTargetArguments = _strTargetArguments;
        }
    }
}
