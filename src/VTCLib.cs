/*
 * Builds paths for a temporary HTML file and for new timestamp-named document folders, and makes a
 * full-screen viewing HTML page by joining three resource fragments around a title and the Base64
 * text of an image file. file2PPPL writes that page to a file and reports success as a bool, while
 * file2PPPTxt returns the same text as a string.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Imaging;

namespace VirtualTourCreator
{
    class VTCLib
    {
        static string TMP_FILE_NAME = "VTCTmp.html";

        public static string getVtcTmpHtmlPath()
        {
            return System.IO.Path.GetTempPath() + "\\" + TMP_FILE_NAME;
        }

        //新規VTドキュメント一時作成場所を書類フォルダに名称VTYYYYMMDDHHmmSSで作ってパスを返す
        public static string getNewDocumentDir()
        {
            string docPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            return getNewCustomDir(docPath);
        }

        //新規VTドキュメント作成場所をデスクトップに作るときのパスを返す
        public static string getNewDesktopDir()
        {
            return getNewCustomDir(System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        }

        //新規VTドキュメント作成場所を指定フォルダの下に作るときのパスを返す
        public static string getNewCustomDir(string parentDir)
        {
            DateTime date = DateTime.Now;
            // The multipliers place each field at fixed digits as yyyyMMddHHmmss, so month 3 adds
            // 0300000000 and a minute of 7 adds 0700; the long literal makes the whole sum long,
            // which the 14-digit result needs.
            return parentDir + "\\VT_" + (date.Year * 10000000000
                + date.Month * 100000000
                + date.Day * 1000000
                + date.Hour * 10000
                + date.Minute * 100
                + date.Second).ToString();
        }

        //引数の絶対ファイルパスからBASE64文字列取得
        static string file2BASE64Str(string srcPath)
        {
            Byte[] srcFileBin;
            srcFileBin = File.ReadAllBytes(srcPath);
            return Convert.ToBase64String(srcFileBin);
        }

        //src画像パスから全画面表示用htmlファイルを書き出す。
        public static bool file2PPPL(string srcPicPath, string destPath, string title)
        {
            // A missing source image returns false before any destination file is created.
            if (!File.Exists(srcPicPath)) return false;
            //出力ストリーム生成
            try
            {
                using StreamWriter sw = new StreamWriter(new FileStream(destPath, FileMode.Create, FileAccess.Write), Encoding.UTF8);
                sw.Write(Properties.Resources.PPPL_1);
                sw.Write(title);//<title></title>に挿入　タイトル仕込み
                sw.Write(Properties.Resources.PPPL_2);
                // The whole image is read into memory and Base64-encoded here, between the
                // fragments that surround it.
                sw.Write(file2BASE64Str(srcPicPath));//bodyにsrcを挿入
                sw.Write(Properties.Resources.PPPL_3);
                sw.Close();
            }catch(IOException e)
            {
                // Only IOException is caught and shown in an error dialog; other exceptions
                // propagate to the caller.
                MessageBox.Show("表示用ファイルの作成に失敗しました:" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public static string file2PPPTxt(string srcPicPath, string title)
        {
            // There is no existence check here, so a missing image makes File.ReadAllBytes throw.
            return Properties.Resources.PPPL_1 + title + Properties.Resources.PPPL_2 + file2BASE64Str(srcPicPath) + Properties.Resources.PPPL_3;
        }


    }

}
