/*
 * xUnit tests that drive Form1 through reflection: Get and Call reach its private fields and
 * methods by name, and Click fires a menu or tool strip item. Each instance builds its own
 * temporary folder holding a copy of the default project and tcc, and it deletes config.xml first.
 * Dispose removes the timers, the form and the folder. The assertions read files on disk, the
 * editor's document, the sorted tab titles and the window title. Serve runs a local HTTP server so
 * that the update code can be exercised without the real address.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EasyIDEC;
using Sgry.Azuki.WinForms;
using Xunit;

// Each test opens Form1 as Program does, on a project folder of its own, and works it through
// its menus and handlers; a question or dialog is answered as a user would, from a timer.
public class Form1Tests : IDisposable
{
    static readonly Encoding Sjis = Encoding.GetEncoding(932);
    /// <summary>
    /// A GUID-named folder, and xUnit makes a new instance for each test, so no two tests share
    /// project files.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "easyidec-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// The same path as Config.FilePath, the file that Config.Load and Save use.
    /// </summary>
    readonly string configFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml");
    readonly List<Timer> timers = new List<Timer>();
    readonly Form1 form;

    public Form1Tests()
    {
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        Directory.CreateDirectory(Path.Combine(dir, "project", "default"));
        Directory.CreateDirectory(Path.Combine(dir, "tcc"));
        // Copied from the build output, so the test build must ship project/default/main.c and
        // tcc/tcc.exe.
        File.Copy(Path.Combine(bin, "project", "default", "main.c"), MainC);
        File.Copy(Path.Combine(bin, "tcc", "tcc.exe"), Path.Combine(dir, "tcc", "tcc.exe"));
        File.Delete(configFile);
        form = new Form1();
        // Set between construction and Show; the tests expect the default project to come from
        // this folder once the form is shown.
        form.appDir = dir;
        form.Show();
        // Processes the window messages queued by Show before any test acts.
        Application.DoEvents();
    }

    public void Dispose()
    {
        // The timers go first, so none ticks against the disposed form.
        timers.ForEach(t => t.Dispose());
        form.Dispose();
        Directory.Delete(dir, true);
    }

    string MainC
    {
        get { return Path.Combine(dir, "project", "default", "main.c"); }
    }

    // What the title bar and the update check read as Application.ProductVersion in EasyIDEC's code.
    static string ProductVersion
    {
        get { return typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion; }
    }

    AzukiControl Editor
    {
        get { return Get<AzukiControl>("azukiControl1"); }
    }

    int[] Selection
    {
        // Anchor first, then caret, so { 5, 7 } is a selection from 5 to 7 with the caret at its
        // end.
        get { return new[] { Editor.Document.AnchorIndex, Editor.Document.CaretIndex }; }
    }

    string[] Tabs
    {
        // Sorted so that the assertions do not depend on tab order.
        get { return Get<TabControl>("tabControl2").TabPages.Cast<TabPage>().Select(t => t.Text).OrderBy(t => t).ToArray(); }
    }

    [Fact]
    public void StartLoadsTheDefaultProject()
    {
        Assert.StartsWith("default - ", form.Text);
        Assert.Equal(File.ReadAllText(MainC), Editor.Document.Text);
        Assert.Equal(new[] { "main.c" }, Tabs);
        Assert.Equal(new[] { "default" }, Get<ListView>("listView2").Items.Cast<ListViewItem>().Select(i => i.Text));
    }

    [Fact]
    public void SaveAndSaveAllWriteShiftJis()
    {
        // Setting Text goes through the control's text-changed handling, as typing would, so the
        // document is marked dirty.
        Editor.Text = "// 日本語のコメント\nint x;\n";
        Click("menuItemSave");
        // Compared as bytes, so a file written in any other encoding fails even if it reads back
        // as the same text.
        Assert.Equal(Sjis.GetBytes("// 日本語のコメント\nint x;\n"), File.ReadAllBytes(MainC));
        Editor.Text += "表";
        Click("menuItemSaveAll");
        Assert.Equal(Sjis.GetBytes("// 日本語のコメント\nint x;\n表"), File.ReadAllBytes(MainC));
    }

    [Fact]
    public void ExitSavesConfigAndFiles()
    {
        Editor.Text = "int changed;\n";
        Click("menuItemExit");
        Assert.Equal("int changed;\n", File.ReadAllText(MainC));
        Assert.Contains("<ProjectName>default</ProjectName>", File.ReadAllText(configFile));
    }

    [Fact]
    public void ChoosingATabShowsItsFileAndDeleteRemovesIt()
    {
        string util = Path.Combine(dir, "project", "default", "util.c");
        File.WriteAllText(util, "int util;\n");
        Call("ProjectReload");
        TabControl tabs = Get<TabControl>("tabControl2");
        // The tests treat the order of projectDocumentFileName as the tab order, so a path's index
        // selects its tab.
        tabs.SelectedIndex = Array.IndexOf(form.projectDocumentFileName, MainC);
        Editor.Text = "int edited;\n";
        tabs.SelectedIndex = Array.IndexOf(form.projectDocumentFileName, util);
        Assert.Equal("int util;\n", Editor.Document.Text);
        Assert.Equal("util.c を削除する(&D)", Get<MenuItem>("menuItemSourceDelete").Text);

        // Armed before Click, because Click blocks inside the modal confirmation until the timer
        // presses OK.
        Answer(box => Press(box, "OK"));
        Click("menuItemSourceDelete");
        Assert.False(File.Exists(util));
        Assert.Equal(new[] { "main.c" }, Tabs);
        // The edit made to main.c before switching tabs must survive both the switch and the
        // deletion.
        Assert.Equal("int edited;\n", Editor.Document.Text);
    }

    [Fact]
    public void DoubleClickOnTheProjectListSavesAndLoadsThatProjectEvenWithNoFiles()
    {
        Directory.CreateDirectory(Path.Combine(dir, "project", "other"));
        // The empty project folder shows that a project with no source files loads with no tabs.
        Directory.CreateDirectory(Path.Combine(dir, "project", "empty"));
        File.WriteAllText(Path.Combine(dir, "project", "other", "other.c"), "int other;\n");
        Call("ProjectReload");
        Editor.Text = "int edited;\n";
        DoubleClick("other");
        Assert.StartsWith("other - ", form.Text);
        Assert.Equal("int other;\n", Editor.Document.Text);
        Assert.Equal("int edited;\n", File.ReadAllText(MainC));
        DoubleClick("empty");
        Assert.StartsWith("empty - ", form.Text);
        Assert.Empty(Tabs);
    }

    [Fact]
    public void CloseProjectSavesItAndLeavesNothingToSaveCompileOrAddTo()
    {
        Editor.Text = "int edited;\n";
        Click("menuItemCloseProject");
        Assert.Empty(Tabs);
        Assert.Equal("", Editor.Document.Text);
        Assert.Equal("int edited;\n", File.ReadAllText(MainC));
        // Written after closing, so that "kept" surviving Save, Compile and Add Source proves none
        // of them wrote to main.c.
        File.WriteAllText(MainC, "kept");
        Click("menuItemSave");
        Click("menuItemCompile");
        AnswerInput("util");
        Click("menuItemSourceAdd");
        Assert.Equal("kept", File.ReadAllText(MainC));
        Assert.Equal(new[] { "default" }, Directory.GetFileSystemEntries(Path.Combine(dir, "project")).Select(Path.GetFileName));
    }

    [Fact]
    public void SearchSelectsNextAndPreviousMatch()
    {
        Editor.Text = "ab x ab";
        Get<ToolStripComboBox>("toolStripComboBox").Text = "ab";
        // With "ab x ab" and the caret at 0, searching back finds nothing and the selection stays
        // {0,0}. Searching forward finds 0–2, then 5–7, and searching back from the start of 5–7
        // finds 0–2.
        Editor.Document.SetSelection(0, 0);
        Click("toolStripButtonSearchPrev");
        Assert.Equal(new[] { 0, 0 }, Selection);
        Click("menuItemSearch");
        Assert.Equal(new[] { 0, 2 }, Selection);
        Click("toolStripButtonSearchNext");
        Assert.Equal(new[] { 5, 7 }, Selection);
        Click("menuItemSearchPrev");
        Assert.Equal(new[] { 0, 2 }, Selection);
    }

    [Fact]
    public void DeleteIsUndoneAndRedone()
    {
        string text = Editor.Document.Text;
        // Selects the first nine characters, so Delete removes the selection rather than a single
        // character.
        Editor.Document.SetSelection(0, 9);
        Click("menuItemDelete");
        Assert.Equal(text.Substring(9), Editor.Document.Text);
        Click("menuItemUndo");
        Assert.Equal(text, Editor.Document.Text);
        Click("menuItemRedo");
        Assert.Equal(text.Substring(9), Editor.Document.Text);
    }

    [Fact]
    public void NewProjectGetsHelloWorldAndIsLoaded()
    {
        AnswerInput("hello");
        Click("menuItemNewProject");
        Assert.Equal(File.ReadAllText(MainC), File.ReadAllText(Path.Combine(dir, "project", "hello", "main.c")));
        Assert.StartsWith("hello - ", form.Text);
        Assert.Equal(new[] { "main.c" }, Tabs);
    }

    [Fact]
    public void NewSourceAndHeaderFilesAreAddedAndAnEmptyNameAddsNothing()
    {
        Editor.Text = "int edited;\n";
        AnswerInput("util");
        Click("menuItemSourceAdd");
        // "util.x" becoming util.h shows that the header command replaces the typed extension with
        // .h.
        AnswerInput("util.x");
        Click("menuItemHeaderAdd");
        AnswerInput("");
        Click("menuItemSourceAdd");
        Assert.Equal(new[] { "main.c", "util.c", "util.h" }, Tabs);
        // Three files on disk, so the empty name created nothing.
        Assert.Equal(3, Directory.GetFiles(Path.Combine(dir, "project", "default")).Length);
        Assert.Equal("int edited;\n", File.ReadAllText(MainC));
    }

    [Fact]
    public void CompileBuildsAProgramThatRunsAndKeepsTheComments()
    {
        // The Japanese block comment checks that comments are kept in the saved file, and the //
        // inside the string literal checks that it reaches the program's output unchanged.
        Editor.Text = "/* 最初のプログラム */\n" + Editor.Text.Replace("Hello, world", "Hello, // world");
        Answer(box => Press(box, "OK"));
        Assert.True((bool)Call("BuildProgram"));
        // UseShellExecute must be false to redirect the standard output.
        ProcessStartInfo start = new ProcessStartInfo(Path.Combine(dir, "project", "default", "default.exe")) { UseShellExecute = false, RedirectStandardOutput = true };
        Assert.Equal("Hello, // world\n", Process.Start(start).StandardOutput.ReadToEnd());
        Assert.StartsWith("/* 最初のプログラム */\n#include", Sjis.GetString(File.ReadAllBytes(MainC)));
    }

    [Fact]
    public void AFileThatCannotBeSavedIsToldAndNotCompiled()
    {
        Editor.Text = "// edited\n" + Editor.Text;
        int shown = 0;
        // FileShare.None blocks every other open, so the save fails while this stream is held.
        FileStream locked = new FileStream(MainC, FileMode.Open, FileAccess.Read, FileShare.None);
        Answer(box => { shown++; Press(box, "OK"); });
        Click("menuItemSave");
        // The second box comes from BuildProgram; shown ending at 2 proves that exactly one
        // message came from each failing save.
        Answer(box => { shown++; locked.Dispose(); Press(box, "OK"); });
        Assert.False((bool)Call("BuildProgram"));
        Assert.Equal(2, shown);
        Assert.Equal(Editor.Text, File.ReadAllText(MainC));
        Assert.False(File.Exists(Path.Combine(dir, "project", "default", "default.exe")));
    }

    [Fact]
    public void CompileErrorsGoToTheErrorTab()
    {
        Editor.Text = "int main(void)\n{\n\treturn 0\n}\n";
        Answer(box => Press(box, "OK"));
        Assert.False((bool)Call("BuildProgram"));
        Assert.False(File.Exists(Path.Combine(dir, "project", "default", "default.exe")));
        Assert.Contains("main.c:4: error", Get<TextBox>("textBox1").Text);
        // Index 2 of tabControl1 is the tab that the build errors go to.
        Assert.Equal(2, Get<TabControl>("tabControl1").SelectedIndex);
    }

    [Fact]
    public void DameMojiIsReportedOutsideCommentsOnly()
    {
        Editor.Text = "// 表\n#include <stdio.h>\nint main(void)\n{\n\treturn 0;\n}\n";
        Assert.True((bool)Call("BuildProgram"));
        Editor.Text = Editor.Text.Replace("return 0;", "printf(\"表\");");
        Answer(box => Press(box, "OK"));
        Assert.False((bool)Call("BuildProgram"));
        Assert.Contains("main.c」の「5」行目", Get<TextBox>("textBox1").Text);
        Assert.Equal(2, Get<TabControl>("tabControl1").SelectedIndex);
        Assert.True(File.Exists(Path.Combine(dir, "project", "default", "default.exe")), "tcc ran");
    }

    [Fact]
    public void EditorSettingsApplyOnOkOnly()
    {
        // Size 14 and tab 8 with OK. Then 20 and 2 with キャンセル must leave both the editor and
        // AppConfig at 14 and 8. TabWidth, an int, widens to float in the array.
        Answer(box => SetSettings(box, 14, 8, "OK"));
        Click("menuItemEditSetting");
        Assert.Equal(new[] { 14f, 8f }, new[] { Editor.Font.Size, Editor.TabWidth });
        Assert.Equal(new[] { 14f, 8f }, new[] { Program.AppConfig.FontSize, Program.AppConfig.TabLong });
        Answer(box => SetSettings(box, 20, 2, "キャンセル"));
        Click("menuItemEditSetting");
        Assert.Equal(new[] { 14f, 8f }, new[] { Editor.Font.Size, Editor.TabWidth });
        Assert.Equal(new[] { 14f, 8f }, new[] { Program.AppConfig.FontSize, Program.AppConfig.TabLong });
    }

    [Fact]
    public void VersionDialogShowsTheVersion()
    {
        string shown = null;
        Answer(box =>
        {
            // Joins the title with every control's text, so the check does not depend on which
            // label holds what.
            shown = box.Text + " " + string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text));
            Press(box, "OK");
        });
        Click("menuItemVersion");
        Assert.Contains("バージョン情報", shown);
        Assert.Contains("Ver " + ProductVersion, shown);
    }

    [Fact]
    public void UpdateCheckTellsOfANewerVersionOnly()
    {
        Version current = new Version(ProductVersion);
        Dictionary<string, byte[]> served = Serve();
        served["version.txt"] = Encoding.ASCII.GetBytes(current + "\n");
        bool shown = false;
        Timer timer = Answer(box => shown = true);
        new UpdateCheck().Start();
        Assert.False(shown);
        // Disposed so that this handler, which presses nothing, cannot catch the box from the
        // second run.
        timer.Dispose();

        // The major version plus one, such as 2.0 after 1.x, is always newer, so the box must
        // show.
        served["version.txt"] = Encoding.ASCII.GetBytes(new Version(current.Major + 1, 0) + "\n");
        Answer(box => { shown = true; Press(box, "OK"); });
        new UpdateCheck().Start();
        Assert.True(shown);
    }

    [Fact]
    public void DownloadSavesTheInstallerInTheTemporaryFolder()
    {
        // The test only compares these served bytes with the saved file.
        Serve()["setup.exe"] = new byte[] { 77, 90, 1, 2, 3 };
        Answer(box => Press(box, "OK"));
        Click("menuItemNewVersionDownload");
        Assert.Equal(new byte[] { 77, 90, 1, 2, 3 }, File.ReadAllBytes(Path.Combine(Path.GetTempPath(), "setup.exe")));
    }

    // Serves the returned files on 127.0.0.1 and points the update address there.
    Dictionary<string, byte[]> Serve()
    {
        // Port 0 lets the system pick a free port, which is released again so that HttpListener
        // can bind it.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        HttpListener http = new HttpListener();
        http.Prefixes.Add(url);
        http.Start();
        // Each request path, without its leading slash, is looked up in the dictionary the caller
        // fills after Serve returns, so a request for /version.txt serves files["version.txt"].
        Task.Run(() =>
        {
            while (true)
            {
                HttpListenerContext c = http.GetContext();
                byte[] body = files[c.Request.Url.AbsolutePath.TrimStart('/')];
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            }
        });
        // UpdateCheck appends file names directly to this address, which ends in a slash.
        Program.AppConfig.UpdateUrl = url;
        return files;
    }

    static void SetSettings(Form box, int size, int tab, string button)
    {
        ((NumericUpDown)box.Controls["numericUpDownFontSize"]).Value = size;
        ((NumericUpDown)box.Controls["numericUpDownTabLong"]).Value = tab;
        Press(box, button);
    }

    void DoubleClick(string project)
    {
        // The handler is called directly, so the item is selected first, as a real double-click
        // would have done.
        Get<ListView>("listView2").Items.Cast<ListViewItem>().First(i => i.Text == project).Selected = true;
        Answer(box => Press(box, "OK"));
        Call("listView2_DoubleClick", null, EventArgs.Empty);
    }

    void AnswerInput(string text)
    {
        Answer(box =>
        {
            // The input box has exactly one TextBox.
            box.Controls.OfType<TextBox>().First().Text = text;
            Press(box, "OK");
        });
    }

    // Runs act on the next modal window (a question, the input box or a dialog) once it shows.
    Timer Answer(Action<Form> act)
    {
        // The timer polls every 50 ms. Its ticks run on the UI thread inside the modal message
        // loop, which is how a Click that is blocked in a dialog still gets answered.
        Timer timer = new Timer() { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (box != null)
            {
                // Stopped before acting, so that the action runs once even if it opens another
                // modal window.
                timer.Stop();
                act(box);
            }
        };
        timers.Add(timer);
        timer.Start();
        return timer;
    }

    static void Press(Form box, string button)
    {
        // Matches the button's visible text exactly, and First throws when no button has that
        // text.
        box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
    }

    void Click(string item)
    {
        // An item is either a MenuItem or a ToolStripItem; whichever cast succeeds is clicked, and
        // any other type does nothing.
        object control = Get<object>(item);
        (control as MenuItem)?.PerformClick();
        (control as ToolStripItem)?.PerformClick();
    }

    object Call(string method, params object[] args)
    {
        // Finds only private instance methods; if the name is not found, GetMethod gives null and
        // the Invoke call throws.
        return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    T Get<T>(string field)
    {
        // Finds only private instance fields, and the value is cast to T, so a wrong type throws
        // InvalidCastException.
        return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
}
