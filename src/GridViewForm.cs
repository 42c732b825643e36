/*
 * Shows one worksheet of an Excel workbook as a read-only grid. The parameterised constructor
 * sizes the window and stores the workbook path and sheet name, and the Load handler then reads
 * that sheet with ClosedXML. Row 1 becomes the column headers, and each later row up to the last
 * used row and column is copied into a DataTable that is bound to the grid. Any failure while
 * reading is shown in a message box naming the path and sheet.
 */
using ClosedXML.Excel;
using System.Data;

namespace DesktopMascot
{
    public partial class GridViewForm : Form
    {
        /// <summary>
        /// 対象のExcelファイルパス
        /// </summary>
        string strExcelFilePath  ;

        /// <summary>
        /// 対象のシート名
        /// </summary>
        string strExcelSheetName ;
        public GridViewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ファイルを指定してフォームを作成する場合
        /// </summary>
        public GridViewForm(string _strTargetname,int _intSizeW , int _intSizeH, string _strExcelFilePath, string _strExcelSheetName)
        {
                  InitializeComponent();

            //ユーザーは選択とコピーのみ
            this.Text   = _strTargetname;
            this.Size   = new  Size( _intSizeW,_intSizeH);
            dtGridView.Size = new Size(_intSizeW -20, _intSizeH);

            strExcelFilePath    = _strExcelFilePath     ;
            strExcelSheetName   = _strExcelSheetName    ;

            dtGridView.AllowUserToAddRows       = false ;
            dtGridView.AllowUserToDeleteRows    = false ;
            dtGridView.ReadOnly                 = true  ;

            //見出し行は表示しない
            dtGridView.RowHeadersVisible        = false ;
        }

        private void GridViewForm_Load(object sender, EventArgs e)
        {

            #region データテーブル作成
            //data テーブル作る
            DataTable  dtFileInfo       = new DataTable();
            DataRow    dtFileInfoRow    = null;
            int        intRowsNum       = 0;
            int        intColsNum       = 0;
            IXLWorksheet iWorksheet     = null;


            try
            {    
                iWorksheet = new XLWorkbook(strExcelFilePath).Worksheet(strExcelSheetName);
            
                // On a sheet with no used cells these calls get null and throw, so the catch below
                // reports it.
                intRowsNum  = iWorksheet.LastRowUsed().RowNumber();
                intColsNum = iWorksheet.LastColumnUsed().ColumnNumber();

                //列挿入
                for (int intColsIndex = 1; intColsIndex <= intColsNum; intColsIndex++)
                {
                    // A duplicate header text makes Columns.Add throw, which ends the load with
                    // the error box.
                    dtFileInfo.Columns.Add(iWorksheet.Cell(1, intColsIndex).Value.ToString());
                }

                //行挿入
                for (int intRowsIndex = 2; intRowsIndex <= intRowsNum; intRowsIndex++)
                {
                    dtFileInfoRow = dtFileInfo.NewRow();
                    for (int intColsIndex = 1; intColsIndex <= intColsNum; intColsIndex++)
                    {
                        // Worksheet columns count from 1 and DataTable columns from 0, so cell
                        // column 1 goes to table column 0.
                        dtFileInfoRow[intColsIndex - 1] = iWorksheet.Cell(intRowsIndex, intColsIndex).Value;
                    }
                    dtFileInfo.Rows.Add(dtFileInfoRow);
                }

                #endregion


                dtGridView.DataSource       = dtFileInfo;

            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "エラーが発生しました。"    + "\n" + "設定内容やファイルが存在していることを確認してください。"  + "\n" +  "ファイルパス："   + strExcelFilePath     + "\n" +  "シート名："       + strExcelSheetName    + "\n" + "以下、詳細...\n"    +  ex.Message                                          
                , "エラー"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Error
                );
            }
        }
    }
}
