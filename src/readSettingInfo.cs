/*
 * Reads one key from an INI file in the SettingFiles folder next to the executable, using the
 * Win32 GetPrivateProfileString call.
 */
namespace DesktopMascot
{
    using System.Runtime.InteropServices;
    using System.Text;
    using System.IO;
    using System.Windows.Forms;

    class readSettingInfo
    {
        //定数
        private const string SETTING_FOLDER_NAME = "SettingFiles";

        /// <summary>
        /// 設定ファイル（ini）情報読込
        /// </summary>
        /// <param name="lpApplicationName">セクション名</param>
        /// <param name="lpKeyName">キー名</param>
        /// <param name="lpDefault">規定値</param>
        /// <param name="lpReturnedstring">戻り値</param>
        /// <param name="nSize">サイズ</param>
        /// <param name="lpFileName">読込Fileファイル名（フルパス）</param>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedstring, int nSize, string lpFileName);

        /// <summary>
        /// An empty string is passed as the default, so a missing file, section or key all return
        /// "", which is why callers test Length == 0. The 256-character buffer means longer values
        /// come back cut to 255 characters.
        /// </summary>
        public string GetIniValue(string filename, string section, string key)
        {
            //読み込むiniファイル
            string filePath = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + SETTING_FOLDER_NAME + Path.DirectorySeparatorChar + filename;

            //文字列を入れる変数（255文字は上限文字数）
            StringBuilder stringBuilder = new StringBuilder(256);

            //指定したセクションの指定したキーの値を返す
            GetPrivateProfileString(section, key,"", stringBuilder, stringBuilder.Capacity, filePath);
            // Returns only the characters written by the call, not the whole buffer capacity.
            return stringBuilder.ToString();
        }
    }
}
