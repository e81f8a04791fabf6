/*
 * A small C learning IDE: each subfolder of appDir/project is a project whose .c and .h files are
 * loaded into Azuki documents, one per tab of tabControl2, and written back in Shift_JIS (code
 * page 932). projectName, projectDocumentFileName and projectDocument are shared state, and their
 * indexes always match the tab indexes. A project change follows Save, then ProjectClose, then
 * setting projectName, then ProjectLoad. Building first scans for rejected characters, then writes
 * comment-stripped text to disk, runs tcc with stderr captured, and writes the full text back.
 * Running writes a batch file that starts the exe in a console window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Sgry.Azuki.WinForms;
using System.Text.RegularExpressions;

namespace EasyIDEC
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Window messages and disposal go through softAD first; it is bound to this form in the
        /// constructor.
        /// </summary>
        private SoftAD softAD = new SoftAD();
        private UpdateCheck updateCheck = new UpdateCheck();
        /// <summary>
        /// Every project path is built as appDir + "/project/" + projectName + "/".
        /// </summary>
        public string appDir = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// An empty projectName means no project is open; Save, BuildProgram, tab switching and
        /// file adding all check for it. The "default" value is overwritten in Form1_Load.
        /// </summary>
        public string projectName = "default";
        /// <summary>
        /// Only these .c paths are passed to the compiler; headers are never given on the command
        /// line.
        /// </summary>
        public string[] projectSourceFileName;
        /// <summary>
        /// Header paths; they are editable and saved, but reach the compiler only through #include.
        /// </summary>
        public string[] projectHeaderFileName;
        /// <summary>
        /// Source paths first, then headers; entry i is the file behind projectDocument[i] and tab
        /// i of tabControl2.
        /// </summary>
        public string[] projectDocumentFileName;
        public Sgry.Azuki.Document[] projectDocument;
        public string[] ProjectList;

        /// <summary>
        /// softAD gets each message first; the base window procedure runs only when softAD.WndProc
        /// returns false.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            if (!softAD.WndProc(ref message))
            {
                base.WndProc(ref message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // softAD disposes before the base form, and it is given the designer components
            // container.
            softAD.Dispose(disposing, components);

            base.Dispose(disposing);
        }

        public Form1()
        {
            InitializeComponent();
            // softAD is initialized after InitializeComponent so the form's controls already
            // exist.
            this.softAD.Initialize(this);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            //--設定の読み込み--//
            try
            {
                Program.AppConfig = Config.Load();
            }
            catch (Exception)
            {
                // A missing or unreadable config falls back to default settings, so startup
                // continues.
                Program.AppConfig = new Config();
            }
            // ProjectClose blanks projectName, so the configured name is set only after it runs.
            ProjectClose();
            projectName = Program.AppConfig.ProjectName;
            ProjectLoad();
            AzukiSet();

            // The update check runs on a background task so it does not hold up the form's
            // startup.
            Task.Factory.StartNew(() =>
            {
                updateCheck.Start();
            });
        }

        /// <summary>
        /// Resets the project state and the UI without saving; callers run Save first when edits
        /// must be kept.
        /// </summary>
        private void ProjectClose()
        {
            // projectName is blanked before the tabs are cleared, so
            // tabControl2_SelectedIndexChanged returns early if clearing fires it.
            projectName = "";
            projectSourceFileName = null;
            projectHeaderFileName = null;
            projectDocument = null;
            ProjectList = null;
            tabControl2.TabPages.Clear();
            // A fresh empty document keeps the editor from showing the closed project's text.
            azukiControl1.Document = new Sgry.Azuki.Document();
            listView2.Items.Clear();
        }

        /// <summary>
        /// Applies the C++ highlighter, C auto-indent, and the font and tab width from
        /// Program.AppConfig. It runs again after each document switch and after the settings
        /// dialog, so the current document always gets them.
        /// </summary>
        private void AzukiSet()
        {
            azukiControl1.Highlighter = Sgry.Azuki.Highlighter.Highlighters.Cpp;
            azukiControl1.AutoIndentHook = Sgry.Azuki.AutoIndentHooks.CHook;
            azukiControl1.Font = new Font(Program.AppConfig.FontName, Program.AppConfig.FontSize);
            azukiControl1.TabWidth = Program.AppConfig.TabLong;
            azukiControl1.Refresh();
        }


        private void ProjectLoad()
        {
            // The list view is refilled on every load; ProjectClose empties it first, which
            // prevents duplicate rows.
            ProjectList = Directory.GetDirectories(appDir + "/project/");
            foreach (string dir in ProjectList)
            {
                string[] items = { Path.GetFileName(dir), dir };
                this.listView2.Items.Add(new ListViewItem(items));
            }

            // いま追加しているタブ上のドキュメントの参照
            Sgry.Azuki.Document doc = null;

            char[] cbuff = null;

            // 読み込んだテキストを格納するための StreamReader
            StreamReader sr = null;

            int readCount = 0;

            // C ファイルの一覧を取得
            projectSourceFileName = Directory.GetFiles(appDir + "/project/" + projectName + "/", "*.c");
            projectHeaderFileName = Directory.GetFiles(appDir + "/project/" + projectName + "/", "*.h");
            // Example: with 2 .c files and 1 .h file, the length is 3. Indexes 0 and 1 are
            // sources; the header loop continues j from 2.
            projectDocumentFileName = new string[projectSourceFileName.Length + projectHeaderFileName.Length];
            int j = 0;
            for (; j < projectSourceFileName.Length; j++)
            {
                projectDocumentFileName[j] = projectSourceFileName[j];
            }
            for (int k = 0; k < projectHeaderFileName.Length; k++)
            {
                projectDocumentFileName[j] = projectHeaderFileName[k];
                j++;
            }
            projectDocument = new Sgry.Azuki.Document[projectDocumentFileName.Length];
            // ファイルの一覧で処理
            for (int i = 0; i < projectDocumentFileName.Length; i++)
            {
                // One tab is added per file in array order, so SelectedIndex can index
                // projectDocument directly.
                tabControl2.TabPages.Add(new TabPage(Path.GetFileName(projectDocumentFileName[i])));

                doc = projectDocument[i] = new Sgry.Azuki.Document();

                // Files are decoded as code page 932, the same encoding Save and ProjectAddNewFile
                // write.
                using (sr = new StreamReader(projectDocumentFileName[i], Encoding.GetEncoding(932)))
                {
                    doc.Replace("", 0, doc.Length);

                    // This only pre-sizes the document; the text is appended below.
                    doc.Capacity = (int)(sr.BaseStream.Length / 2);

                    // In code page 932 each char takes one or two bytes, so a buffer of the byte
                    // length reads a file under 1 MiB in one pass. Larger files are read in chunks
                    // of about a tenth. Example: 5,000,000 bytes gives 500,001 chars per read. An
                    // empty file gives a zero-length buffer, and the loop is skipped.
                    if (sr.BaseStream.Length < 1024 * 1024)
                        cbuff = new char[sr.BaseStream.Length];
                    else
                        cbuff = new char[(sr.BaseStream.Length + 10) / 10];

                    // ストリーム終了までループ
                    while (sr.EndOfStream == false)
                    {
                        // ファイルを読んで cbuff に格納する
                        readCount = sr.Read(cbuff, 0, cbuff.Length);

                        // ドキュメントの一番最後にテキストを追加する
                        doc.Replace(new string(cbuff, 0, readCount), doc.Length, doc.Length);
                    }
                }
            }
            // With no .c or .h files, the editor keeps the empty document set by ProjectClose.
            if (projectDocument.Length > 0)
            {
                this.azukiControl1.Document = projectDocument[0];
            }
            this.Text = projectName + " - " + Application.ProductName + " Ver " + Application.ProductVersion;

            // Stored in the config, which Form1_FormClosed saves, so the next start reopens this
            // project.
            Program.AppConfig.ProjectName = projectName;

            MenuUpdateDeleteFile();
            AzukiSet();

        }

        /// <summary>
        /// Compiles the project's .c files with tcc and returns its stderr text. BuildProgram
        /// treats that text as the error report.
        /// </summary>
        private string Build()
        {
            // The previous exe is removed before compiling.
            File.Delete(appDir + "/project/" + projectName + "/" + projectName + ".exe");

            Process proc = new Process();
            proc.StartInfo = new ProcessStartInfo();
            proc.StartInfo.FileName = appDir + "/tcc/tcc.exe";
            proc.StartInfo.WorkingDirectory = appDir + "/project/" + projectName + "/";
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.Arguments = "";
            // Each source path is quoted and followed by a space. Example for project "p" with
            // main.c and sub.c: "…/main.c" "…/sub.c" -o "p.exe". The output lands in the working
            // directory, the project folder.
            for (int i = 0; i < projectSourceFileName.Length; i++)
            {
                proc.StartInfo.Arguments += "\"" + projectSourceFileName[i] + "\" ";
            }
            proc.StartInfo.Arguments += "-o \"" + projectName + ".exe\"";
            proc.Start();
            // stderr is read to the end before WaitForExit, so a full pipe buffer cannot stall
            // both processes.
            string buffer = proc.StandardError.ReadToEnd();

            proc.WaitForExit();
            proc.Close();

            return buffer;
        }

        // この文字列が半角のみで構成されているかどうか
        // ※半角と全角の区別は、SJISの2バイト文字かどうかで判断
        //   例：半角「ｱ」(1バイト文字)
        //       全角「あ」(2バイト文字)
        public static bool IsHalfByLength(string target)
        {
            // SJIS(Shift_JIS)に変換すると、半角は1バイト、全角は2バイト
            Encoding sjisEnc = Encoding.GetEncoding(932);
            // Example: "abc" is 3 chars and 3 bytes, so true; "あa" is 2 chars and 3 bytes, so
            // false.
            return target.Length == sjisEnc.GetByteCount(target);
        }

        /// <summary>
        /// Writes run.bat, which starts the built exe and then pauses so the console stays open,
        /// and launches it without waiting.
        /// </summary>
        private void Run()
        {
            // 実行するバッチファイルの内容を作る
            string bat = "";
            bat += "@ECHO OFF" + Environment.NewLine;
            bat += "\"" + projectName + ".exe\"" + Environment.NewLine;
            bat += "PAUSE" + Environment.NewLine;

            Encoding encoding = Encoding.GetEncoding(932);

            byte[] contents = encoding.GetBytes(bat);

            // OpenOrCreate keeps old content, so SetLength(0) truncates before writing; otherwise
            // a longer earlier file would leave trailing bytes.
            using (FileStream fs = File.Open(appDir + "/project/" + projectName + "/run.bat", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                fs.SetLength(0);
                fs.Write(contents, 0, contents.Length);
            }

            Process proc = new Process();
            proc.StartInfo = new ProcessStartInfo();
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            proc.StartInfo.Arguments = "";
            proc.StartInfo.FileName = appDir + "/project/" + projectName + "/run.bat";
            proc.StartInfo.WorkingDirectory = appDir + "/project/" + projectName + "/";
            proc.Start();
            // Close releases this form's handle on the process; the batch window keeps running.
            proc.Close();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Settings are saved first; then every document is written with its comments kept.
            Config.Save(Program.AppConfig);
            this.Save(false);
        }

        /// <summary>
        /// Writes every open document to its file in code page 932, whether or not it changed. With
        /// isCommentRemove the disk copy loses its comments, but the editor text does not. Returns
        /// true when no project is open or all writes succeed. On an access or IO error it shows
        /// the message and returns false, and the files written before the error stay written.
        /// </summary>
        private bool Save(bool isCommentRemove = false)
        {
            if (projectName.Length < 1)
            {
                return true;
            }

            // 本体のみでエラーをキャッチ
            try
            {
                FileStream hFile = null;
                for (int i = 0; i < projectDocumentFileName.Length; i++)
                {
                    Sgry.Azuki.Document doc = projectDocument[i];

                    // An empty header, so no byte-order mark is written before the text.
                    byte[] head = new byte[0];
                    // 取り出した文字を msg に格納する
                    byte[] msg = null;

                    string docText = doc.Text;
                    if (isCommentRemove)
                    {
                        docText = CommentRemove(docText);
                    }

                    msg = Encoding.GetEncoding(932).GetBytes(docText);

                    using (hFile = File.Open(projectDocumentFileName[i], FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                    {
                        hFile.SetLength(0);
                        hFile.Write(head, 0, head.Length);
                        hFile.Write(msg, 0, msg.Length);
                    }

                    // ドキュメントの編集中フラグを削除する
                    doc.IsDirty = false;
                }
            }
            catch (UnauthorizedAccessException e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            return true;
        }

        private static string CommentRemove(string sourceString)
        {
            // 文字列・文字定数とコメント行の正規表現
            Regex r = new Regex(@"""(\\[\s\S]|[^""\\\n])*""|'(\\[\s\S]|[^'\\\n])*'|/\*[\s\S]*?\*/|//.*");
            // 文字列からコメント行の正規表現を空文字に置き換え（行番号が変わらないよう改行は残し、文字列・文字定数はそのまま）
            sourceString = r.Replace(sourceString, m => m.Value[0] == '/' ? new string('\n', m.Value.Count(c => c == '\n')) : m.Value);

            return sourceString;
        }

        private void toolStripButtonRun_Click(object sender, EventArgs e)
        {
            CompileAndRun(null, null);
        }

        private void contextMenuCut_Click(object sender, EventArgs e)
        {
            azukiControl1.Cut();
        }

        private void contextMenuCopy_Click(object sender, EventArgs e)
        {
            azukiControl1.Copy();
        }

        private void contextMenuPaste_Click(object sender, EventArgs e)
        {
            azukiControl1.Paste();
        }

        private void contextMenuDelete_Click(object sender, EventArgs e)
        {
            azukiControl1.Delete();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // After the form appears, the second tab (the editor) is brought to the front instead
            // of the project list.
            this.tabControl1.SelectedTab = tabControl1.TabPages[1];
        }

        private void menuItemRun_Click(object sender, EventArgs e)
        {
            this.CompileAndRun(null, null);
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menuItemCut_Click(object sender, EventArgs e)
        {
            azukiControl1.Cut();
        }

        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            azukiControl1.Copy();
        }

        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            azukiControl1.Paste();
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            azukiControl1.Delete();
        }

        private void menuItemSelectAll_Click(object sender, EventArgs e)
        {
            azukiControl1.SelectAll();
        }

        private void contextMenuSelectAll_Click(object sender, EventArgs e)
        {
            azukiControl1.SelectAll();
        }

        private void contextMenuUndo_Click(object sender, EventArgs e)
        {
            azukiControl1.Undo();
        }

        private void menuItemUndo_Click(object sender, EventArgs e)
        {
            azukiControl1.Undo();
        }

        private void menuItemRedo_Click(object sender, EventArgs e)
        {
            azukiControl1.Redo();
        }

        private void menuItemSearch_Click(object sender, EventArgs e)
        {
            this.Find(true);
        }

        private void toolStripButtonSearchNext_Click(object sender, EventArgs e)
        {
            this.Find(true);
        }

        /// <summary>
        /// Searches the current document for the toolbar combo box text and selects the match. If
        /// nothing is found, the selection does not change.
        /// </summary>
        private void Find(bool Next)
        {
            string queryStr = toolStripComboBox.Text;

            // もし，文字列が存在すれば，結果を Result に返す
            Sgry.Azuki.SearchResult result = null;

            // 現在見ている部分を取り出す
            int pos = Math.Max(azukiControl1.Document.CaretIndex, azukiControl1.Document.AnchorIndex);

            // 次を検索か，後を検索かで判別
            if (Next == true)
            {
                // 後を検索
                result = azukiControl1.Document.FindNext(queryStr, pos);
            }
            else
            {
                // 一番始めにいるようだったら処理を終了する
                if (pos <= 0) return;

                // 前を検索
                result = azukiControl1.Document.FindPrev(queryStr, pos - 1);
            }

            // もし，見つかるようだったら，ドキュメントのカーソール位置を変更する
            if (result != null)
            {
                azukiControl1.Document.SetSelection(result.Begin, result.End);
                // SetDesiredColumn keeps the new caret column for later up/down moves;
                // ScrollToCaret brings the match into view.
                azukiControl1.View.SetDesiredColumn();
                azukiControl1.ScrollToCaret();
            }
        }

        private void toolStripButtonSearchPrev_Click(object sender, EventArgs e)
        {
            this.Find(false);
        }

        private void menuItemSearchNext_Click(object sender, EventArgs e)
        {
            this.Find(true);
        }

        private void menuItemSearchPrev_Click(object sender, EventArgs e)
        {
            this.Find(false);
        }

        private void CompileAndRun(object sender, EventArgs e)
        {
            // Run starts only when the scan and the compile both succeed.
            if(this.BuildProgram()) {
                this.Run();
            }
        }

        private void menuItemCompile_Click(object sender, EventArgs e)
        {

            // After a successful build this handler shows the message and then also runs the
            // program.
            if (this.BuildProgram())
            {
                MessageBox.Show("プログラムに記述ミスはありませんでした。");
                this.Run();
            }
        }

        /// <summary>
        /// Returns false when no project is open, when a listed character is found, when saving
        /// fails, or when tcc writes 3 or more characters to stderr. Each failure except the first
        /// puts a report in textBox1 and shows the third tab.
        /// </summary>
        private bool BuildProgram()
        {
            if (projectName.Length < 1)
            {
                return false;
            }
            string[] sjisDameMoji = { "―", "ソ", "Ы", "Ⅸ", "噂", "浬", "欺", "圭", "構", "蚕", "十", "申", "曾", "箪", "貼", "能", "表", "暴", "予", "禄", "兔", "喀", "媾", "彌", "拿", "杤", "歃", "濬", "畚", "秉", "綵", "臀", "藹", "觸", "軆", "鐔", "饅", "鷭", "纊", "犾", "偆", "砡", "ァ", "А", "①", "院", "魁", "機", "掘", "后", "察", "宗", "拭", "繊", "叩", "邸", "如", "鼻", "法", "諭", "蓮", "僉", "咫", "奸", "廖", "戞", "曄", "檗", "漾", "瓠", "磧", "紂", "隋", "蕁", "襦", "蹇", "錙", "顱", "鵝", "ⅰ", "涖", "髜", "纊", "犾" };
            for (int i = 0; i < projectDocumentFileName.Length; i++)
            {
                // Comments are stripped first, so listed characters inside comments pass. Newlines
                // are kept, so line numbers still match the editor.
                string sourceText = CommentRemove(projectDocument[i].Text);
                foreach (string dameMoji in sjisDameMoji)
                {
                    if (sourceText.IndexOf(dameMoji) >= 0)
                    {
                        MessageBox.Show("プログラムに次の記述ミスがありました。" + "\n" + "エラーメッセージを参考にしてプログラムを修正してください。");
                        int index = sourceText.IndexOf(dameMoji);
                        int lineNum = sourceText.Take(index).Count(c => c == '\n') + 1;
                        string fileInfo = "ファイル「" + projectDocumentFileName[i] + "」の「" + lineNum + "」行目：プログラムの記述ミス";
                        string detail = "\tSJISだめ文字の「" + dameMoji + "」が含まれています。本アプリで採用している Tiny C Compiler はこの文字の表示に対応していません。";
                        textBox1.Text = fileInfo + Environment.NewLine + detail;

                        this.tabControl1.SelectedTab = tabControl1.TabPages[2];
                        return false;
                    }
                }
            }
            // The comment-stripped text is written to disk for tcc; each path below calls Save()
            // to put the full text back. The failure path also tries it.
            if (!this.Save(true))
            {
                this.Save();
                return false;
            }
            string errorStr = this.Build();
            this.Save();
            // stderr of fewer than 3 characters is treated as a clean build.
            if (errorStr.Length >= 3)
            {
                MessageBox.Show("プログラムに次の記述ミスがありました。" + "\n" + "エラーメッセージを参考にしてプログラムを修正してください。");
                //エラーが出力されました。
                textBox1.Text = errorStr;
                this.tabControl1.SelectedTab = tabControl1.TabPages[2];
                return false;
            }
            return true;
        }

        private void menuItemNewProject_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string on cancel, which the length check below also
            // catches.
            string str = Microsoft.VisualBasic.Interaction.InputBox("新しいプロジェクトの名前", "", "", -1, -1);
            if (str.Length < 1)
            {
                return;
            }

            // The current project is saved and closed before projectName changes, because
            // ProjectAddNewFile builds its path from projectName.
            this.Save();
            ProjectClose();
            projectName = str;
            // CreateDirectory does not fail if the folder exists, but main.c below is then
            // overwritten with the template.
            System.IO.Directory.CreateDirectory(appDir + "/project/" + projectName);

            ProjectAddNewFile("main.c", "#include <stdio.h>\n\nint main(void)\n{\n" +
            "\tprintf(\"Hello, world\\n\");\n" +
            "\treturn 0;\n" +
            "}");

            ProjectLoad();
        }

        /// <summary>
        /// Creates or overwrites a file in the current project folder, encoded in code page 932. A
        /// null Buffer gives an empty file. The in-memory documents are not updated; callers reload
        /// afterwards.
        /// </summary>
        private void ProjectAddNewFile(string FileName, string Buffer)
        {
            if (Buffer == null) { Buffer = ""; };
            // ファイルの書き込みを行うクラス
            FileStream hFile = null;

            // メモ帳と同じ仕組みで上書き処理を行う機構 using ～ statement は C# 独自の機構，オブジェクトの早期破棄が行われる
            using (hFile = File.Open(appDir + "/project/" + projectName + "/" + FileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {

                byte[] head = new byte[0];

                // 取り出した文字を msg に格納する
                byte[] msg = null;

                // The text is converted to bytes before the file is truncated.
                msg = Encoding.GetEncoding(932).GetBytes(Buffer);

                // ストリームに書き込み
                hFile.SetLength(0);
                hFile.Write(head, 0, head.Length);
                hFile.Write(msg, 0, msg.Length);
            }
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (projectName.Length < 1)
            {
                return;
            }
            // Tab index equals array index, as set up by ProjectLoad.
            azukiControl1.Document = projectDocument[tabControl2.SelectedIndex];
            MenuUpdateDeleteFile();
            AzukiSet();
        }

        private void MenuUpdateDeleteFile()
        {
            // SelectedIndex is -1 when the project has no files, and the menu text is then left
            // unchanged.
            if (tabControl2.SelectedIndex < 0)
            {
                return;
            }
            menuItemSourceDelete.Text = Path.GetFileName(projectDocumentFileName[tabControl2.SelectedIndex]) + " を削除する(&D)";
        }

        private void menuItemCloseProject_Click(object sender, EventArgs e)
        {
            this.Save();
            ProjectClose();
        }

        private void menuItemSelectProject_Click(object sender, EventArgs e)
        {
            // Selects the project list tab; a project opens from there by double-clicking a row.
            tabControl1.SelectedIndex = 0;
        }

        private void listView2_DoubleClick(object sender, EventArgs e)
        {
            // Only the name column is used; projectName is then resolved under appDir/project.
            string sel = listView2.SelectedItems[0].Text;
            if (MessageBox.Show("現在のプロジェクトを閉じて、プロジェクト「" + sel + "」を読み込みますか？", "プロジェクトを開く", MessageBoxButtons.OKCancel)== System.Windows.Forms.DialogResult.OK)
            {
                // Saving before ProjectClose keeps the current project's edits, because the
                // documents are discarded.
                this.Save();
                ProjectClose();
                projectName = sel;
                ProjectLoad();
                AzukiSet();
            }
        }

        private void menuItemSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void menuItemSaveAll_Click(object sender, EventArgs e)
        {
            // Save already writes every document, so this does the same as menuItemSave_Click.
            this.Save();
        }

        private void menuItemSourceAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (projectName.Length < 1)
                {
                    return;
                }
                // 入力エリアを作る

                string str = Microsoft.VisualBasic.Interaction.InputBox("新しいソースファイル名", "", "", -1, -1);
                if (str.Length > 0)
                {
                    // Any typed extension is replaced: "util.txt" and "util" both become "util.c".
                    ProjectAddNewFile(Path.GetFileNameWithoutExtension(str) + ".c", null);
                    // ProjectReload rebuilds every document from disk, so unsaved edits must be
                    // written first.
                    this.Save();
                    ProjectReload();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void menuItemHeaderAdd_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (projectName.Length < 1)
                {
                    return;
                }
                // 入力エリアを作る

                string str = Microsoft.VisualBasic.Interaction.InputBox("新しいヘッダーファイル名", "", "", -1, -1);
                if (str.Length > 0)
                {
                    ProjectAddNewFile(Path.GetFileNameWithoutExtension(str) + ".h", null);
                    this.Save();
                    ProjectReload();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the current project from disk. The name is held in sel because ProjectClose
        /// blanks projectName.
        /// </summary>
        private void ProjectReload()
        {
            string sel = projectName;
            ProjectClose();
            projectName = sel;
            ProjectLoad();
        }

        /// <summary>
        /// Builds one text with the error output from textBox1, then each file's path and full
        /// content, separated by blank lines.
        /// </summary>
        private string GetErrorProgramSendText()
        {
            string msg = "";

            msg += "エラーメッセージ" + Environment.NewLine + Environment.NewLine;
            msg += textBox1.Text + Environment.NewLine + Environment.NewLine;


            for (int i = 0; i < projectDocumentFileName.Length; i++)
            {
                Sgry.Azuki.Document doc = projectDocument[i];


                msg += projectDocumentFileName[i] + Environment.NewLine + Environment.NewLine;
                msg += doc.Text + Environment.NewLine + Environment.NewLine;
            }


            return msg;
        }

        private void menuItemEditSetting_Click(object sender, EventArgs e)
        {
            try
            {
                EditSet frm = new EditSet();

                // Captured before the dialog opens; when the dialog does not return OK, this value
                // is assigned back to Program.AppConfig.
                Config setChange = Program.AppConfig;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only an OK result reapplies the editor settings.
                    this.AzukiSet();
                }
                else
                {
                    Program.AppConfig = setChange;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void menuItemSourceDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(Path.GetFileName(projectDocumentFileName[tabControl2.SelectedIndex]) + "を削除しますか？", "ファイル削除", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    // Edits are saved first because the reload below rebuilds every document from
                    // disk.
                    this.Save();

                    // The file is deleted by the index of the selected tab, which maps to the same
                    // array entry. ProjectReload then rebuilds the arrays and the tabs without it.
                    File.Delete(projectDocumentFileName[tabControl2.SelectedIndex]);
                    ProjectReload();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void menuItemVersion_Click(object sender, EventArgs e)
        {
            VerInfoDialog dlg = new VerInfoDialog();
            dlg.ShowDialog();
        }

        private void menuItemWeb_Click(object sender, EventArgs e)
        {
            Process p = new Process()
            {
                StartInfo = new System.Diagnostics.ProcessStartInfo("https://learn-c.example/")
            };
            p.Start();
        }

        private void menuItemNewVersionDownload_Click(object sender, EventArgs e)
        {
            // updateCheck is the same object whose Start ran on the background task in Form1_Load.
            this.updateCheck.Download();
        }

        private void menuItemReplace_Click(object sender, EventArgs e)
        {
        }

        private void menuItemProjectExplorer_Click(object sender, EventArgs e)
        {
            // The project root folder is passed to Process.Start as a path to open.
            Process p = new Process()
            {
                StartInfo = new System.Diagnostics.ProcessStartInfo(appDir + "/project/")
            };
            p.Start();
        }
    }
}
