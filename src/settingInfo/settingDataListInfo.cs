/*
 * Holds one data-list entry: its display name, its window size, and the name of an Excel workbook
 * and sheet. The constructor sets the folder path to DataList beside the executable and keeps it
 * apart from the file name, so the two are joined separately. readSettingFile.readDataListInfo
 * fills the other fields. The name and the Excel strings stay null until they are set.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DesktopMascot.settingInfo
{
    class settingDataListInfo
    {
        private String strTargetName;
        private int intSizeW;
        private int intSizeH;
        private String strExcelFileName;
        private String strExcelFilePath;
        private String strExcelSheetName;

        //定数
        private const String DATALIST_FOLDER_NAME = "DataList";

        //コンストラクタ
        public settingDataListInfo()
        {
            strExcelFilePath = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar;
            // The path ends with a separator, so appending the file name gives the full workbook
            // path.
            strExcelFilePath += DATALIST_FOLDER_NAME + Path.DirectorySeparatorChar;
        }

        public void setTargetName(String _strTargetName)
        {
            strTargetName = _strTargetName;
        }


        public int getSizeW()
        {
            return intSizeW;
        }

        public int getSizeH()
        {
            return intSizeH;
        }


        public String getExcelFileName()
        {
            return strExcelFileName;
        }

        public String getExcelFilePath()
        {
            return strExcelFilePath;
        }

        public String getExcelSheetName()
        {
            return strExcelSheetName;
        }

        public String getTargetName()
        {
            return strTargetName;
        }

        public void setSizeW(int _intSizeW)
        {
            intSizeW = _intSizeW;
        }
        public void setSizeW(String _strSizeW)
        {
            try
            {
                // Empty or non-numeric text becomes 0, and readDataListInfo accepts that, because
                // size keys are not required.
                intSizeW = int.Parse(_strSizeW);
            }
            catch (Exception ee)
            {
                intSizeW = 0;
            }
        }
        public void setSizeH(int _intSizeH)
        {
            intSizeH = _intSizeH;
        }
        public void setSizeH(String _strSizeH)
        {
            try
            {
                intSizeH = int.Parse(_strSizeH);
            }
            catch (Exception ee)
            {
                intSizeH = 0;
            }
        }
        public void setExcelFileName(String _strExcelFileName)
        {
            strExcelFileName = _strExcelFileName;
        }

        /// <summary>
        /// Replaces the folder computed in the constructor; a value without a trailing separator
        /// would no longer join directly with the file name.
        /// </summary>
        public void setExcelFilePath(String _strExcelFilePath)
        {
            strExcelFilePath = _strExcelFilePath;
        }

        public void setExcelSheetName(String _strExcelSheetName)
        {
            strExcelSheetName = _strExcelSheetName;
        }
    }
}
