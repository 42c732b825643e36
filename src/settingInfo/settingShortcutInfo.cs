/*
 * Holds the display name and target directory for one shortcut entry. Both start as "" and are set
 * by readSettingFile.readShortcutInfo only when both keys are present.
 */
using System;

namespace DesktopMascot.settingInfo
{
    class settingShortcutInfo
    {
        private String strTargetName;
        private String strTargetDirectory;

        public settingShortcutInfo()
        {
            strTargetName = "";
            strTargetDirectory = "";
        }

        public String getTargetName()
        {
            return strTargetName;
        }

        public String getTargetDirectory()
        {
            return strTargetDirectory;
        }

        public void setTargetName(String _strTargetName)
        {
            strTargetName = _strTargetName;
        }

        public void setTargetDirectory(String _strTargetDirectory)
        {
            strTargetDirectory = _strTargetDirectory;
        }
    }
}
