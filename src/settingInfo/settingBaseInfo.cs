/*
 * Holds a mascot's window size and its loaded icon and images. The string setters treat their
 * values as numbers, or as file names relative to the Resources folder that the constructor
 * computes beside the executable. Each field also has an overload that takes a ready value
 * directly. A missing file leaves its field null instead of throwing, and an unparsable size
 * becomes 0.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace DesktopMascot.settingInfo
{
    class settingBaseInfo
    {
        private int intSizeW;
        private int intSizeH;
        private Icon icnMascotIcon;
        private Image imgMascotImage;
        private Image imgMascotGraspImage;
        private String strResourcesPath;

        //定数
        private const String RESOURCES_FOLDER_NAME = "Resources";

        public settingBaseInfo()
        {
            strResourcesPath = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar;
            // The trailing separator lets the setters append a file name directly, giving "<exe
            // folder>\Resources\<name>".
            strResourcesPath += RESOURCES_FOLDER_NAME + Path.DirectorySeparatorChar;
        }

        public int getSizeW()
        {
            return intSizeW;
        }
        public int getSizeH()
        {
            return intSizeH;
        }
        public Icon getMascotIcon()
        {
            return icnMascotIcon;
        }
        public Image getMascotImage()
        {
            return imgMascotImage;
        }
        public Image getMascotGraspImage()
        {
            return imgMascotGraspImage;
        }

        public void setSizeW(int _intSizeW)
        {
            intSizeW = _intSizeW;
        }
        public void setSizeW(String _strSizeW)
        {
            try 
            {
                // int.Parse throws on empty text, non-digits or a value outside the int range; the
                // catch turns all of these into 0, so "12px" gives 0.
                intSizeW = int.Parse(_strSizeW);
            }
            catch(Exception ee)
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
        public void setMascotIcon(Icon _icnMascotIcon)
        {
            icnMascotIcon = _icnMascotIcon;
        }
        public void setMascotIcon(String _strIconPath)
        {
            // The name is appended to the folder without adding a separator, so it must be
            // relative, such as a file in Resources or a subfolder path below it.
            if (File.Exists(strResourcesPath + _strIconPath))
            { icnMascotIcon = new Icon(strResourcesPath + _strIconPath); }
            else
            { icnMascotIcon = null; }
        }
        public void setMascotImage(Image _imgMascotImage)
        {
            imgMascotImage = _imgMascotImage;
        }
        public void setMascotImage(String _strImagePath)
        {
            if (File.Exists(strResourcesPath + _strImagePath))
            { imgMascotImage = Image.FromFile(strResourcesPath + _strImagePath); }
            else
            { imgMascotImage = null; }
        }
        public void setMascotGraspImage(Image _imgMascotGraspImage)
        {
            imgMascotGraspImage = _imgMascotGraspImage;
        }
        public void setMascotGraspImage(String _strImageGraspPath)
        {
            if (File.Exists(strResourcesPath + _strImageGraspPath))
            { imgMascotGraspImage = Image.FromFile(strResourcesPath + _strImageGraspPath); }
            else
            { imgMascotGraspImage = null; }
        }
    }

}
