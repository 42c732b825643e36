/*
 * Reads numbered sections from six INI files and turns each section into a typed settings object,
 * with one method per file. Each method builds the section name from the number, reads its keys
 * through readSettingInfo.GetIniValue, and checks the keys that entry cannot do without. It
 * returns null when any of those keys is empty, and otherwise an object filled through its string
 * setters. A missing file, section or key all come back as an empty string. Null is therefore the
 * only sign that a section is absent or incomplete; no exception reports it.
 */
namespace DesktopMascot
{
    using System.Windows.Forms;
    using DesktopMascot.settingInfo;

    class readSettingFile
    {
        //定数
        private const string INI_BASE_FILENAME = "base_setting.ini";
        private const string INI_SHORTCUT_FILENAME = "shortcut_setting.ini";
        private const string INI_WEB_ACCESS_FILENAME = "web_access_setting.ini";
        private const string INI_APPLICATION_RUN_FILENAME = "application_run_setting.ini";
        private const string INI_DATALIST_FILENAME = "datalist_setting.ini";
        private const string INI_SYSTEM_TOOL_FILENAME = "system_tool_setting.ini";
        private const int MAX_COLUMN = 2;
        /// <summary>
        /// The prefix is joined with the zero-padded number, so section 7 is read as "section-007".
        /// </summary>
        private const string SECTION_NAME = "section-";
        private const string COLUMN_SIZE_W = "SizeW";
        private const string COLUMN_SIZE_H = "SizeH";
        private const string COLUMN_MASCOT_IMAGE = "MascotImage";
        private const string COLUMN_MASCOT_GRASP_IMAGE = "MascotGraspImage";
        private const string COLUMN_MASCOT_ICON = "MascotIcon";
        private const string COLUMN_TARGET_NAME = "TargetName";
        private const string COLUMN_TARGET_DIRECTORY = "TargetDirectory";
        private const string COLUMN_TARGET_URL = "TargetURL";
        private const string COLUMN_TARGET_APPLICATION = "TargetApplication";
        private const string COLUMN_EXCEL_NAME = "ExcelName";
        private const string COLUMN_EXCEL_SHEET_NAME = "ExcelSheetName";
        private const string COLUMN_TARGET_COMMAND = "TargetCmd";
        private const string COLUMN_TARGET_ARGUMENTS = "TargetArguments";

        /// <summary>
        /// 設定ファイル（Common）の読込
        /// </summary>
        /// <param name="_intSectionNum">section番号</param>
        /// <returns>settingBaseInfoクラス</returns>
        public settingBaseInfo readBaseInfo(int _intSectionNum)
        {
            //Baseに該当の設定値をセットして返す
            settingBaseInfo stBaseInfo = new settingBaseInfo();
            // readSettingInfo keeps no state, and each GetIniValue call builds the file path
            // again, so a new instance per call is enough.
            readSettingInfo ini = new readSettingInfo();
            string strSectionNum = "";
            string strSectionName = "";
            string strSizeW = "";
            string strSizeH = "";
            string strMascotImage = "";
            string strMascotGraspImage = "";
            string strMascotIcon = "";

            // PadLeft only adds characters, so 7 gives "007", 1234 stays "1234", and -5 gives
            // "0-5".
            strSectionNum = _intSectionNum.ToString().PadLeft(3, '0');
            strSectionName = SECTION_NAME + strSectionNum;
            strSizeW = ini.GetIniValue(INI_BASE_FILENAME, strSectionName, COLUMN_SIZE_W);
            strSizeH = ini.GetIniValue(INI_BASE_FILENAME, strSectionName, COLUMN_SIZE_H);
            strMascotImage = ini.GetIniValue(INI_BASE_FILENAME, strSectionName, COLUMN_MASCOT_IMAGE);
            strMascotGraspImage = ini.GetIniValue(INI_BASE_FILENAME, strSectionName, COLUMN_MASCOT_GRASP_IMAGE);
            strMascotIcon = ini.GetIniValue(INI_BASE_FILENAME, strSectionName, COLUMN_MASCOT_ICON);

            // All five base keys are required. A present but unusable value still yields an
            // object: a non-numeric size becomes 0, and an image or icon name with no matching
            // file becomes null.
            if (strSizeW.Length == 0 || strSizeH.Length == 0 || strMascotImage.Length == 0 || strMascotGraspImage.Length == 0 || strMascotIcon.Length == 0)
            {
                stBaseInfo = null;
            }
            else
            {
                // These are the string overloads, which parse the sizes and load files from the
                // Resources folder rather than storing the raw text.
                stBaseInfo.setSizeW(strSizeW);
                stBaseInfo.setSizeH(strSizeH);
                stBaseInfo.setMascotImage(strMascotImage);
                stBaseInfo.setMascotGraspImage(strMascotGraspImage);
                stBaseInfo.setMascotIcon(strMascotIcon);
            }
            // Returns null when the section failed the check above, otherwise the filled object.
            return stBaseInfo;
        }

        /// <summary>
        /// 設定ファイル（ショートカット）の読込
        /// </summary>
        /// <param name="_intSectionNum">section番号</param>
        /// <returns>settingShortcutInfoクラス</returns>
        public settingShortcutInfo readShortcutInfo(int _intSectionNum)
        {
            //該当の設定値をセットして返す
            settingShortcutInfo stShortcut = new settingShortcutInfo();
            readSettingInfo ini = new readSettingInfo();
            string strSectionNum = "";
            string strSectionName = "";
            string strTargetName = "";
            string strTargetDirectory = "";

            strSectionNum = _intSectionNum.ToString().PadLeft(3, '0');
            strSectionName = SECTION_NAME + strSectionNum;
            strTargetName = ini.GetIniValue(INI_SHORTCUT_FILENAME, strSectionName, COLUMN_TARGET_NAME);
            strTargetDirectory = ini.GetIniValue(INI_SHORTCUT_FILENAME, strSectionName, COLUMN_TARGET_DIRECTORY);

            // A shortcut needs both a name and a directory; either one empty drops the whole
            // section.
            if (strTargetName.Length == 0 || strTargetDirectory.Length == 0)
            {
                stShortcut = null;
            }
            else
            {
                stShortcut.setTargetName(strTargetName);
                stShortcut.setTargetDirectory(strTargetDirectory);
            }
            return stShortcut;
        }

        /// <summary>
        /// 設定ファイル（WEBアクセス）の読込
        /// </summary>
        /// <param name="_intSectionNum">section番号</param>
        /// <returns>settingWebAccessInfoクラス</returns>
        public settingWebAccessInfo readWebAccessInfo(int _intSectionNum)
        {
            //該当の設定値をセットして返す
            settingWebAccessInfo stWebAccess = new settingWebAccessInfo();
            readSettingInfo ini = new readSettingInfo();
            string strSectionNum = "";
            string strSectionName = "";
            string strTargetName = "";
            string strTargetURL = "";

            strSectionNum = _intSectionNum.ToString().PadLeft(3, '0');
            strSectionName = SECTION_NAME + strSectionNum;
            strTargetName = ini.GetIniValue(INI_WEB_ACCESS_FILENAME, strSectionName, COLUMN_TARGET_NAME);
            strTargetURL = ini.GetIniValue(INI_WEB_ACCESS_FILENAME, strSectionName, COLUMN_TARGET_URL);

            // Name and URL are both required for a web entry.
            if (strTargetName.Length == 0 || strTargetURL.Length == 0)
            {
                stWebAccess = null;
            }
            else
            {
                stWebAccess.setTargetName(strTargetName);
                stWebAccess.setTargetURL(strTargetURL);
            }
            return stWebAccess;
        }

        /// <summary>
        /// 設定ファイル（アプリケーション起動）の読込
        /// </summary>
        /// <param name="_intSectionNum">section番号</param>
        /// <returns>settingApplicationRunInfoクラス</returns>
        public settingApplicationRunInfo readApplicationRunInfo(int _intSectionNum)
        {
            //該当の設定値をセットして返す
            settingApplicationRunInfo stAppRun = new settingApplicationRunInfo();
            readSettingInfo ini = new readSettingInfo();
            string strSectionNum = "";
            string strSectionName = "";
            string strTargetName = "";
            string strTargetApp = "";
            string strTargetArguments = "";

            strSectionNum = _intSectionNum.ToString().PadLeft(3, '0');
            strSectionName = SECTION_NAME + strSectionNum;
            strTargetName = ini.GetIniValue(INI_APPLICATION_RUN_FILENAME, strSectionName, COLUMN_TARGET_NAME);
            strTargetApp = ini.GetIniValue(INI_APPLICATION_RUN_FILENAME, strSectionName, COLUMN_TARGET_APPLICATION);
            strTargetArguments = ini.GetIniValue(INI_APPLICATION_RUN_FILENAME, strSectionName, COLUMN_TARGET_ARGUMENTS);

            // TargetArguments is optional and is stored as an empty string when the key is absent,
            // while the name and application are required.
            if (strTargetName.Length == 0|| strTargetApp.Length == 0)
            {
                stAppRun = null;
            }
            else
            {
                stAppRun.setTargetName(strTargetName);
                stAppRun.setTargetApplication(strTargetApp);
                // Arguments are copied as read, with no parsing or splitting.
                stAppRun.setTargetArguments(strTargetArguments);
            }
            return stAppRun;
        }

        /// <summary>
        /// 設定ファイル（データリスト表示）の読込
        /// </summary>
        /// <param name="_intSectionNum">section番号</param>
        /// <returns>settingDataListInfoクラス</returns>
        public settingDataListInfo readDataListInfo(int _intSectionNum)
        {
            //該当の設定値をセットして返す
            settingDataListInfo stDataList = new settingDataListInfo();
            readSettingInfo ini = new readSettingInfo();
            string strSectionNum = "";
            string strSectionName = "";
            string strTargetName = "";
            string strSizeW = "";
            string strSizeH = "";
            string strExcelFile = "";
            string strExcelSheet = "";

            strSectionNum = _intSectionNum.ToString().PadLeft(3, '0');
            strSectionName = SECTION_NAME + strSectionNum;
            strTargetName = ini.GetIniValue(INI_DATALIST_FILENAME, strSectionName, COLUMN_TARGET_NAME);
            strSizeW = ini.GetIniValue(INI_DATALIST_FILENAME, strSectionName, COLUMN_SIZE_W);
            strSizeH = ini.GetIniValue(INI_DATALIST_FILENAME, strSectionName, COLUMN_SIZE_H);
            strExcelFile = ini.GetIniValue(INI_DATALIST_FILENAME, strSectionName, COLUMN_EXCEL_NAME);
            strExcelSheet = ini.GetIniValue(INI_DATALIST_FILENAME, strSectionName, COLUMN_EXCEL_SHEET_NAME);

            // Only the Excel file and sheet are required here. An empty name is stored as "", and
            // empty sizes become 0 through the parsing setters.
            if (strExcelFile.Length == 0 || strExcelSheet.Length == 0)
            {
                stDataList = null;
            }
            else
            {
                stDataList.setTargetName(strTargetName);
                stDataList.setSizeW(strSizeW);
                stDataList.setSizeH(strSizeH);
                // Only the file name is stored; the DataList folder path was set by the
                // constructor and is kept in its own field.
                stDataList.setExcelFileName(strExcelFile);
                stDataList.setExcelSheetName(strExcelSheet);
            }
            return stDataList;
        }

        /// <summary>
        /// 設定ファイル（システムツール）の読込
        /// </summary>
        /// <param name="_intSectionNum">section番号</param>
        /// <returns>settingSystemToolInfoクラス</returns>
        public settingSystemToolInfo readSystemToolInfo(int _intSectionNum)
        {
            //該当の設定値をセットして返す
            settingSystemToolInfo stSysTool = new settingSystemToolInfo();
            readSettingInfo ini = new readSettingInfo();
            string strSectionNum = "";
            string strSectionName = "";
            string strTargetName = "";
            string strTargetCmd = "";
            string strTargetArguments = "";

            strSectionNum = _intSectionNum.ToString().PadLeft(3, '0');
            strSectionName = SECTION_NAME + strSectionNum;
            strTargetName = ini.GetIniValue(INI_SYSTEM_TOOL_FILENAME, strSectionName, COLUMN_TARGET_NAME);
            strTargetCmd = ini.GetIniValue(INI_SYSTEM_TOOL_FILENAME, strSectionName, COLUMN_TARGET_COMMAND);
            strTargetArguments = ini.GetIniValue(INI_SYSTEM_TOOL_FILENAME, strSectionName, COLUMN_TARGET_ARGUMENTS);

            // The command is required, and the arguments may be empty.
            if (strTargetName.Length == 0 || strTargetCmd.Length == 0)
            {
                stSysTool = null;
            }
            else
            {
                stSysTool.setTargetName(strTargetName);
                stSysTool.setTargetCmd(strTargetCmd);
                stSysTool.setTargetArguments(strTargetArguments);
            }
            return stSysTool;
        }
    }
}
