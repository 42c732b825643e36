/*
 * Runs a borderless, always-on-top mascot window that works as a launcher. On load it reads the
 * base settings and numbered sections of each entry kind into lists, checks the size and images,
 * then builds one submenu per kind on cmsMainMenu, which a right click on the mascot picture
 * opens. Each child item's click handler finds its entry again by comparing the item text with
 * each entry's name, so the lists serve both menu building and clicks. Dragging with the left
 * button moves the window and shows the grasp image, and the tray icon's menu offers the about
 * dialog and exit.
 */
namespace DesktopMascot
{
    using DesktopMascot.settingInfo;

    public partial class Form1 : Form
    {
        //シート数最大値（フォルダ分）
        public const int MAX_SECTION = 999;

        //エクスプローラパス
        private const string EXPLORER_EXE_PATH = @"C:\Windows\explorer.exe";

        //マスコット画像クリック位置
        private Point mousePoint;

        //テーブルリストビュー
        private GridViewForm dvListForm;

        //基本設定情報リスト
        private settingBaseInfo stgBaseInfo;

        //ショートカット情報リスト
        private List<settingShortcutInfo> lstShortcutInfo;

        //Webアクセス情報リスト
        private List<settingWebAccessInfo> lstWebAccessInfo;

        //アプリ実行情報リスト
        private List<settingApplicationRunInfo> lstApplicationRunInfo;

        //データリスト情報リスト
        private List<settingDataListInfo> lstDataListInfo;

        //システムツール情報リスト
        private List<settingSystemToolInfo> lstSystemToolInfo;

        public Form1()
        {
            // Only builds the designer controls; settings are read and the mascot menus are built
            // later, in Form1_Load.
            InitializeComponent();
        }

        //フォームロード時処理
        private void Form1_Load(object sender, EventArgs e)
        {
            //透明化する色を設定
            this.TransparencyKey = this.BackColor;

            //タスクトレイには非表示
            this.ShowInTaskbar = false;

            // Each entry kind below is read with its own readSettingFile instance, replaced
            // between the groups.
            readSettingFile objReadSettingFile = new readSettingFile();

            // If readBaseInfo(1) returns null, this default-constructed object is the one InitBase
            // validates.
            stgBaseInfo = new settingBaseInfo();

            // All five lists start empty, so the Init*Menu methods and the click handlers can
            // iterate them even when no section of a kind was read.
            lstShortcutInfo = new List<settingShortcutInfo>();
            lstWebAccessInfo = new List<settingWebAccessInfo>();
            lstApplicationRunInfo = new List<settingApplicationRunInfo>();
            lstDataListInfo = new List<settingDataListInfo>();
            lstSystemToolInfo = new List<settingSystemToolInfo>();

            //基本設定情報取得
            if (objReadSettingFile.readBaseInfo(1) != null)
            {
                // readBaseInfo(1) is called a second time here to get the object that is stored.
                stgBaseInfo = objReadSettingFile.readBaseInfo(1);
            }

            objReadSettingFile  = null;
            objReadSettingFile  = new readSettingFile();

            //ショートカット情報取得
            for (int i = 1; i <= MAX_SECTION; i++)
            {
                // Sections are numbered from 1 and read until the first null: if sections 1, 2 and
                // 4 exist, the loop stops at 3 and keeps two entries. At most MAX_SECTION (999)
                // entries are read per kind.
                if (objReadSettingFile.readShortcutInfo(i) == null)
                {
                    break;
                }

                // The section is read again to get the object that is added to the list.
                lstShortcutInfo.Add(objReadSettingFile.readShortcutInfo(i));
            }

            objReadSettingFile = null;
            objReadSettingFile = new readSettingFile();

            //Webアクセス情報取得
            for (int i = 1; i <= MAX_SECTION; i++)
            {
                // Same numbering rule as the shortcut loop: reading stops at the first index whose
                // read returns null.
                if (objReadSettingFile.readWebAccessInfo(i) == null)
                {
                    break;
                }

                lstWebAccessInfo.Add(objReadSettingFile.readWebAccessInfo(i));
            }

            objReadSettingFile = null;
            objReadSettingFile = new readSettingFile();

            //アプリ実行情報取得
            for (int i = 1; i <= MAX_SECTION; i++)
            {
                // Same stop-at-first-null rule; the stored entries later become the application
                // submenu items.
                if (objReadSettingFile.readApplicationRunInfo(i) == null)
                {
                    break;
                }

                lstApplicationRunInfo.Add(objReadSettingFile.readApplicationRunInfo(i));
            }

            objReadSettingFile = null;
            objReadSettingFile = new readSettingFile();

            //データリスト情報取得
            for (int i = 1; i <= MAX_SECTION; i++)
            {
                // Same stop-at-first-null rule; the stored entries later become the list submenu
                // items.
                if (objReadSettingFile.readDataListInfo(i) == null)
                {
                    break;
                }

                lstDataListInfo.Add(objReadSettingFile.readDataListInfo(i));
            }

            objReadSettingFile = null;
            objReadSettingFile = new readSettingFile();

            //システムツール情報取得
            for (int i = 1; i <= MAX_SECTION; i++)
            {
                // Same stop-at-first-null rule; the stored entries later become the system tool
                // submenu items.
                if (objReadSettingFile.readSystemToolInfo(i) == null)
                {
                    break;
                }

                lstSystemToolInfo.Add(objReadSettingFile.readSystemToolInfo(i));
            }

            //初期化処理
            if (InitBase() == false)  //基本設定
            {
                // The settings are invalid and the application is exiting, so no menus are built.
                return;
            }

            // Submenus are appended to cmsMainMenu in call order, which is their order in the
            // right-click menu: shortcuts, web access, applications, data lists, system tools, pen
            // tool, then exit.
            InitShortcutMenu();       //ショートカット情報
            InitWebAccessMenu();      //Webアクセス情報
            InitApplicationRunMenu(); //アプリ実行情報
            InitDataListMenu();       //データリスト情報
            InitSystemToolMenu();     //システムツール情報

            // The pen tool has no settings section; it is a single item with its own click
            // handler.
            InitDrawPenToolMenu();    //ペンツール情報

            // Added last, so the exit item is the bottom entry of the menu.
            InitCloseMenu();          //アプリ終了
        }

        //基本設定情報初期化
        public bool InitBase()
        {
            // The checks stop at the first failure: each later check runs only while boolSetError
            // is still false, so at most one error box is shown.
            bool boolSetError   = false;
            int sizeW           = stgBaseInfo.getSizeW();
            int sizeH           = stgBaseInfo.getSizeH();

            //エラーチェック
            if (sizeW <= 0 || sizeH <= 0)
            {
                // A zero or negative width or height is rejected; for example, SizeW 0 and SizeH
                // 200 shows this message with both values.
                MessageBox.Show("サイズ設定が不正です。\n" +
                                "SizeW：" + sizeW.ToString() + "\n" +
                                "SizeH：" + sizeH.ToString(),
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                boolSetError = true;
            }

            // The normal, grasp and icon images must all be non-null, because the drag handlers
            // swap between the two images and the tray icon uses the icon.
            if (boolSetError == false && stgBaseInfo.getMascotImage() == null)
            {
                MessageBox.Show("マスコット画像設定が不正です。",
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                boolSetError = true;
            }

            if (boolSetError == false && stgBaseInfo.getMascotGraspImage() == null)
            {
                MessageBox.Show("マスコット(掴む)画像設定が不正です。",
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                boolSetError = true;
            }

            if (boolSetError == false && stgBaseInfo.getMascotIcon()      == null)
            {
                MessageBox.Show("マスコットアイコン設定が不正です。",
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                boolSetError = true;
            }

            // On any failure the tray icon is hidden before Application.Exit, and false tells
            // Form1_Load to build no menus.
            if (boolSetError == true)
            {
                notifyIcon.Visible = false;
                Application.Exit();
                return false;
            }

            // The window and the picture get the same configured size, so the picture fills the
            // borderless window.
            this.Size             = new Size(sizeW, sizeH);
            pcbMascot.Size        = new Size(sizeW, sizeH);
            pcbMascot.Image       = stgBaseInfo.getMascotImage();
            // Replaces the icon set by the designer with the configured one.
            notifyIcon.Icon       = stgBaseInfo.getMascotIcon();
            return true;
        }

        //ショートカット情報メニュー初期化
        public void InitShortcutMenu()
        {
            // The root item is added even when the list is empty, which gives a submenu with no
            // children.
            ToolStripMenuItem tsmiRoot = new ToolStripMenuItem("ショートカット");
            ToolStripMenuItem tsmiChild = null;

            // Each entry's name becomes the item text that Click_ShortcutChildMenu matches later.
            // Every shortcut item shows Explorer's associated icon, since these entries open
            // folders in Explorer.
            foreach (var info in lstShortcutInfo)
            {
                //ショートカットメニュー登録
                tsmiChild = new ToolStripMenuItem(info.getTargetName());

                //クリック時イベント登録
                tsmiChild.Click += Click_ShortcutChildMenu;

                //アイコン表示
                tsmiChild.Image = expPathImage(EXPLORER_EXE_PATH);

                //ツールメニューへ格納
                tsmiRoot.DropDownItems.Add(tsmiChild);
            }

            // cmsMainMenu is the menu opened by right-clicking the mascot, separate from the tray
            // icon's cntMenuStrip.
            cmsMainMenu.Items.Add(tsmiRoot);
        }

        //Webアクセス情報メニュー初期化
        public void InitWebAccessMenu()
        {
            // Web access items get no icon; the URL is looked up by name on click.
            ToolStripMenuItem tsmiRoot = new ToolStripMenuItem("Webアクセス");
            ToolStripMenuItem tsmiChild = null;

            // The item text must equal the entry name exactly for Click_WebAccessChildMenu to find
            // its URL.
            foreach (var info in lstWebAccessInfo)
            {
                //ショートカットメニュー登録
                tsmiChild = new ToolStripMenuItem(info.getTargetName());

                //クリック時イベント登録
                tsmiChild.Click += Click_WebAccessChildMenu;

                //ツールメニューへ格納
                tsmiRoot.DropDownItems.Add(tsmiChild);
            }

            cmsMainMenu.Items.Add(tsmiRoot);
        }

        //アプリ実行情報メニュー初期化
        public void InitApplicationRunMenu()
        {
            // Application items show the icon associated with the target file; a target that is
            // not an existing file path gets no image.
            ToolStripMenuItem tsmiRoot = new ToolStripMenuItem("アプリ実行");
            ToolStripMenuItem tsmiChild = null;

            // expPathImage returns null for targets it cannot find, so such items still appear,
            // just without an image.
            foreach (var info in lstApplicationRunInfo)
            {
                //ショートカットメニュー登録
                tsmiChild = new ToolStripMenuItem(info.getTargetName());

                //クリック時イベント登録
                tsmiChild.Click += Click_ApplicationRunChildMenu;

                //アイコン表示
                tsmiChild.Image = expPathImage(info.getTargetApplication());

                //ツールメニューへ格納
                tsmiRoot.DropDownItems.Add(tsmiChild);
            }

            cmsMainMenu.Items.Add(tsmiRoot);
        }

        //データリストメニュー初期化
        public void InitDataListMenu()
        {

            // Each list entry opens a GridViewForm on click; the root is added even when no
            // entries were read.
            ToolStripMenuItem tsmiRoot = new ToolStripMenuItem("リスト");
            ToolStripMenuItem tsmiChild = null;

            // The item text is the entry name, which Click_DataListChildMenu uses to find the file
            // and sheet.
            foreach (var info in lstDataListInfo)
            {
                //ショートカットメニュー登録
                tsmiChild = new ToolStripMenuItem(info.getTargetName());

                //クリック時イベント登録
                tsmiChild.Click += Click_DataListChildMenu;

                //ツールメニューへ格納
                tsmiRoot.DropDownItems.Add(tsmiChild);
            }

            cmsMainMenu.Items.Add(tsmiRoot);
        }

        //ペンツールメニュー初期化
        public void InitDrawPenToolMenu()
        {
            // Unlike the other roots, this item has no children and handles the click itself.
            ToolStripMenuItem tsmiRoot = new ToolStripMenuItem("ペンツール");

            //クリック時イベント登録
            tsmiRoot.Click += Click_DrawPenToolChildMenu;

            // Added after the system tools submenu because of the call order in Form1_Load.
            cmsMainMenu.Items.Add(tsmiRoot);
        }

        //システムツールメニュー初期化
        public void InitSystemToolMenu()
        {

            // System tool items have no icon; their command is looked up by name on click.
            ToolStripMenuItem tsmiRoot = new ToolStripMenuItem("システムツール");
            ToolStripMenuItem tsmiChild = null;

            // The item text must equal the entry name for Click_SystemToolChildMenu to find its
            // command.
            foreach (var info in lstSystemToolInfo)
            {
                //ショートカットメニュー登録
                tsmiChild = new ToolStripMenuItem(info.getTargetName());

                //クリック時イベント登録
                tsmiChild.Click += Click_SystemToolChildMenu;

                //ツールメニューへ格納
                tsmiRoot.DropDownItems.Add(tsmiChild);
            }

            cmsMainMenu.Items.Add(tsmiRoot);
        }

        //終了メニュー初期化
        public void InitCloseMenu()
        {
            // Exit item for the mascot menu; it shares its handler with the tray menu's exit item.
            ToolStripMenuItem tsmiRoot = new ToolStripMenuItem("終了");

            cmsMainMenu.Items.Add(tsmiRoot);

            // Equals finds the item just added, which is the last one in the menu, and attaches
            // the exit handler to it.
            for (int i = 0; i < cmsMainMenu.Items.Count; i++)
            {
                if (cmsMainMenu.Items[i].Equals(tsmiRoot))
                {
                    cmsMainMenu.Items[i].Click += 終了ToolStripMenuItem_Click;
                    return;
                }
            }
        }

        //ショートカットメニュークリック時処理（フォルダ・URL）
        public void Click_ShortcutChildMenu(object? sender, EventArgs e)
        {
            //クリックしたショートカットメニュー
            ToolStripMenuItem? tsmiMenu = sender as ToolStripMenuItem;

            //nullチェック
            if (tsmiMenu is null)
            {
                // Only ToolStripMenuItem senders are handled; any other sender is ignored.
                return;
            }

            //一致するデータを起動
            foreach (var info in lstShortcutInfo)
            {
                //名称判定
                if (tsmiMenu.Text.Equals(info.getTargetName()))
                {
                    // The first entry whose name equals the clicked text wins, so duplicate names
                    // always open the first entry's folder.
                    string strPath = info.getTargetDirectory();

                    //フォルダ存在判定
                    if (System.IO.Directory.Exists( strPath ) == false)
                    {
                        // A folder that no longer exists is reported, and nothing is started.
                        MessageBox.Show(
                            "フォルダが存在しませんでした。\n" + strPath,
                            "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Explorer is started with the folder as its argument; the returned Process
                    // object, if any, is disposed at once, while Explorer itself keeps running.
                    System.Diagnostics.Process.Start("EXPLORER.EXE", strPath)?.Dispose();

                    return;
                }
            }
        }

        //Webアクセスメニュー
        public void Click_WebAccessChildMenu(object? sender, EventArgs e)
        {
            //クリックしたWebアクセスメニュー
            ToolStripMenuItem? tsmiMenu = sender as ToolStripMenuItem;

            //nullチェック
            if (tsmiMenu is null)
            {
                // Non-menu senders are ignored, the same as in the other handlers.
                return;
            }

            //一致するデータを起動
            foreach (var info in lstWebAccessInfo)
            {
                //名称判定
                if (tsmiMenu.Text.Equals(info.getTargetName()))
                {
                    // The first entry with a matching name supplies the URL.
                    string strPath = info.getTargetURL();

                    // With UseShellExecute = true the shell opens the URL with its registered
                    // handler, such as the default browser.
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(strPath) { UseShellExecute = true })?.Dispose();

                    return;
                }
            }
        }

        //アプリ実行フォルダメニュー
        public void Click_ApplicationRunChildMenu(object? sender, EventArgs e)
        {
            //クリックしたアプリ実行メニュー
            ToolStripMenuItem? tsmiMenu = sender as ToolStripMenuItem;

            //nullチェック
            if (tsmiMenu is null)
            {
                // Non-menu senders are ignored.
                return;
            }

            //一致するデータを起動
            foreach (var info in lstApplicationRunInfo)
            {
                //名称判定
                if (tsmiMenu.Text.Equals(info.getTargetName()))
                {
                    // The target is passed to the shell, so it can be an executable or any file
                    // the shell can open.
                    string strTarget    = info.getTargetApplication();
                    // getTargetArguments must return a non-null string here, because its Length is
                    // read directly below.
                    string strArguments = info.getTargetArguments();                    //引数

                    // 起動するプログラムのFillNameとArgumentsを設定する
                    System.Diagnostics.ProcessStartInfo cmdStartInfo = new System.Diagnostics.ProcessStartInfo(strTarget) { UseShellExecute = true };

                    // Arguments are set only when non-empty; an empty string leaves
                    // ProcessStartInfo.Arguments at its default.
                    if (0 < strArguments.Length)
                    {
                        cmdStartInfo.Arguments = strArguments;
                    }

                    // A program that is missing or cannot be started shows an error instead of
                    // ending the mascot.
                    try
                    {
                        // The Process object is disposed at once; the started program is not
                        // tracked.
                        System.Diagnostics.Process.Start(cmdStartInfo)?.Dispose();
                    }
                    catch (System.ComponentModel.Win32Exception ex)
                    {
                        // The message shows the target and the system's error text, and the mascot
                        // keeps running.
                        MessageBox.Show("起動できませんでした。\n" + strTarget + "\n" + ex.Message,
                            "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    return;
                }
            }
        }

        //データリストメニュー
        public void Click_DataListChildMenu(object? sender, EventArgs e)
        {
            // boolSetErr is declared outside the loop, and this loop has no return: every entry
            // with a matching name is checked, and once an error is set it stays set for later
            // matches.
            bool boolSetErr = false;

            //クリックしたデータリストメニュー
            ToolStripMenuItem? tsmiMenu = sender as ToolStripMenuItem;

            //nullチェック
            if (tsmiMenu is null)
            {
                // Non-menu senders are ignored.
                return;
            }

            //一致するデータを起動
            foreach (var info in lstDataListInfo)
            {
                //名称判定
                if (tsmiMenu.Text.Equals(info.getTargetName()))
                {
                    // The matched entry's name becomes the title passed to GridViewForm.
                    string  strName     = info.getTargetName();     //名称
                    int     sizeW       = info.getSizeW();          //幅
                    int     sizeH       = info.getSizeH();          //高さ
                    // The file name and folder are kept apart in the settings and joined below.
                    string  strFileName = info.getExcelFileName();  //ファイル名
                    string  strPath     = info.getExcelFilePath();  //パス
                    // The sheet name is handed to GridViewForm unchecked.
                    string  strSheet    = info.getExcelSheetName(); //シート名

                    //サイズ判定
                    if (sizeW <= 0 || sizeH <= 0)
                    {
                        // A zero or negative width or height is reported here, and the file check
                        // below is skipped.
                        MessageBox.Show("サイズ設定が不正です。\n" +
                                        "SizeW：" + sizeW.ToString() + "\n" +
                                        "SizeH：" + sizeH.ToString(),
                            "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        boolSetErr = true;
                    }

                    //ファイル存在判定
                    if(boolSetErr == false && System.IO.File.Exists(strPath + strFileName) == false)
                    {
                        // The full path is a plain concatenation, so the configured path must end
                        // with a separator: C:\data\ plus list.xlsx gives C:\data\list.xlsx.
                        MessageBox.Show("ファイルが存在しません。\n" + "ファイル名：" + strPath + strFileName,
                            "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        boolSetErr = true;
                    }
                    else if (boolSetErr == false)
                    {
                        // GridViewForm receives the title, size, full file path and sheet name.
                        dvListForm = new GridViewForm(strName, sizeW, sizeH, strPath + strFileName, strSheet);
                        // The list is shown modally and disposed once it closes, and dvListForm
                        // holds only the most recently opened instance.
                        dvListForm.ShowDialog();
                        dvListForm.Dispose();
                    }
                }
            }
        }

        //ペンツールメニュー
        public void Click_DrawPenToolChildMenu(object? sender, EventArgs e)
        {
            // The drawing screen is modal with the mascot as its owner and is disposed after it
            // closes.
            ScreenAppDraw objScreenAppDraw = new ScreenAppDraw();
            objScreenAppDraw.ShowDialog(this);
            objScreenAppDraw.Dispose();
        }

        //システムツールメニュー
        public void Click_SystemToolChildMenu(object? sender, EventArgs e)
        {
            //クリックしたシステムツールメニュー
            ToolStripMenuItem? tsmiMenu = sender as ToolStripMenuItem;

            //nullチェック
            if (tsmiMenu is null)
            {
                // Non-menu senders are ignored.
                return;
            }

            //一致するデータを起動
            foreach (var info in lstSystemToolInfo)
            {
                //名称判定
                if (tsmiMenu.Text.Equals(info.getTargetName()))
                {
                    // The command goes to the shell, so a program name or a file path both work.
                    string strTarget    = info.getTargetCmd();          //ターゲット
                    // The arguments must be a non-null string, because Length is read below.
                    string strArguments = info.getTargetArguments();    //引数

                    // 起動するプログラムのFillNameとArgumentsを設定する
                    System.Diagnostics.ProcessStartInfo cmdStartInfo = new System.Diagnostics.ProcessStartInfo(strTarget) { UseShellExecute = true };

                    // Arguments are set only when non-empty.
                    if (0 < strArguments.Length)
                    {
                        cmdStartInfo.Arguments = strArguments;
                    }

                    // A program that is missing or cannot be started shows an error instead of
                    // ending the mascot.
                    try
                    {
                        // The Process object is disposed at once; the started tool keeps running
                        // on its own.
                        System.Diagnostics.Process.Start(cmdStartInfo)?.Dispose();
                    }
                    catch (System.ComponentModel.Win32Exception ex)
                    {
                        // A command that cannot be started is reported instead of ending the
                        // mascot.
                        MessageBox.Show("起動できませんでした。\n" + strTarget + "\n" + ex.Message,
                            "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    return;
                }
            }
        }

        //マスコット単クリック時処理
        private void pcbMascot_Click(object sender, EventArgs e)
        {
            // The cast relies on Click being raised by a mouse click, for which WinForms passes
            // MouseEventArgs.
            MouseEventArgs me = (MouseEventArgs)e;

            //マスコット画像を右クリックしたら
            if (me.Button == MouseButtons.Right)
            {
                // The menu opens at the click point, given in the picture's coordinates.
                cmsMainMenu.Show(pcbMascot, me.Location);
            }
        }

        //マスコット押下時処理
        private void pcbMascot_MouseDown(object sender, MouseEventArgs e)
        {
            //左クリックの場合
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The grab point inside the picture is stored so MouseMove can shift the window by
                // how far the pointer moves from it.
                mousePoint = new Point(e.X, e.Y);   //マウスが押下された位置を記録

                //マスコット(掴む)画像があれば変更する
                if (stgBaseInfo.getMascotImage() != null)
                {
                    // The grasp image stays while the button is held; MouseUp puts the normal
                    // image back.
                    pcbMascot.Image = stgBaseInfo.getMascotGraspImage();
                }
            }
        }

        //マスコットクリック解除時処理
        private void pcbMascot_MouseUp(object sender, MouseEventArgs e)
        {
            //マスコット(掴む)画像があれば変更する
            if (stgBaseInfo.getMascotGraspImage() != null)
            {
                // Runs for any button release and restores the normal image.
                pcbMascot.Image = stgBaseInfo.getMascotImage();
            }
        }

        //マスコット移動時処理
        private void pcbMascot_MouseMove(object sender, MouseEventArgs e)
        {
            //左クリック押下状態の場合
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // e.X is relative to the picture, which moves with the window, so the difference
                // from the grab point is the pointer's movement since the last event. With a grab
                // at (30,40) and the pointer at (35,38), the window moves 5 right and 2 up, which
                // keeps the grab point under the pointer.
                this.Left = (e.X - mousePoint.X) + this.Left;   //フォームの左端は現在の位置からX座標移動した位置
                this.Top = (e.Y - mousePoint.Y) + this.Top;     //フォームの上端は現在の位置からY座標移動した位置
            }
        }

        //バージョンメニュー押下処理（アプリについて）
        private void アプリについてToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            //アプリ情報フォーム
            AppInfoForm objAppInfoForm = new AppInfoForm();

            // Opened from the tray menu's item; it is modal, so the mascot waits until it closes.
            objAppInfoForm.ShowDialog();
        }

        //終了メニュー押下処理
        private void 終了ToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            //タスクトレイアイコンを消す
            notifyIcon.Visible = false;

            //アプリ終了
            Application.Exit();
        }

        //exe・iconへのパスを入力するとimageに変換する
        private Image? expPathImage(string _strPath)
        {
            // Null is returned when no icon is found, and callers leave the item without an image.
            Image? imgTemp = null;

            // File.Exists is false for folders, missing paths and bare program names that are not
            // full paths.
            if (File.Exists(_strPath)) {

                //取得したアイコンを Bitmap 型に変換
                using (System.Drawing.Icon? icoTemp = System.Drawing.Icon.ExtractAssociatedIcon(_strPath))
                {
                    // ToBitmap makes a separate Bitmap, so the icon can be disposed by the using
                    // block while the bitmap is kept.
                    imgTemp = icoTemp?.ToBitmap();
                }

            }

            return imgTemp;
        }
    }
}
