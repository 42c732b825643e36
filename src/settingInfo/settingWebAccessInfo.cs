/*
 * Holds the display name and URL for one web-access entry. Both start as "" and are set by
 * readSettingFile.readWebAccessInfo only when both keys are present.
 */
using System;

namespace DesktopMascot.settingInfo
{
    class settingWebAccessInfo
    {
        private String strTargetName;
        private String strTargetURL;

        //コンストラクタ
        public settingWebAccessInfo()
        {
            strTargetName = "";
            strTargetURL = "";
        }

        public String getTargetName()
        {
            return strTargetName;
        }

        public String getTargetURL()
        {
            return strTargetURL;
        }

        public void setTargetName(String _strTargetName)
        {
            strTargetName = _strTargetName;
        }

        public void setTargetURL(String _strTargetURL)
        {
            strTargetURL = _strTargetURL;
        }
    }
}
