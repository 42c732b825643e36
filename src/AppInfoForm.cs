/*
 * Shows the about dialog: on load, each value label's placeholder text is replaced with fixed
 * application details, each starting with a full-width colon.
 */
namespace DesktopMascot
{
    public partial class AppInfoForm : Form
    {
        public AppInfoForm()
        {
            InitializeComponent();
        }

        private void AppInfoForm_Load(object sender, EventArgs e)
        {
            lblAppName.Text = "：デスクトップマスコット風ランチャー";
            lblVersion.Text = "：v1.00";
            lblDeveloper.Text = "：ヤマダ";
            lblURL.Text = "：https://author-blog.example/";
        }
    }
}
