using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sgry.Azuki;
using Sgry.Azuki.WinForms;

namespace EasyIDEC
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButtonRun;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem contextMenuCut;
        private System.Windows.Forms.ToolStripMenuItem contextMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem contextMenuPaste;
        private System.Windows.Forms.ToolStripMenuItem contextMenuDelete;
        private System.Windows.Forms.MenuItem menuItemFile;
        private System.Windows.Forms.MenuItem menuItemExit;
        private System.Windows.Forms.MenuItem menuItemStart;
        private System.Windows.Forms.MenuItem menuItemRun;
        private System.Windows.Forms.MenuItem menuItemHelp;
        private System.Windows.Forms.MenuItem menuItemVersion;
        private System.Windows.Forms.MenuItem menuItemNewProject;
        private System.Windows.Forms.MenuItem menuItemSelectProject;
        private System.Windows.Forms.MenuItem menuItemSave;
        private System.Windows.Forms.MenuItem menuItemSaveAll;
        private System.Windows.Forms.MenuItem menuItemEditMenu;
        private System.Windows.Forms.MenuItem menuItem32;
        private System.Windows.Forms.MenuItem menuItem33;
        private System.Windows.Forms.MenuItem menuItem34;
        private System.Windows.Forms.MenuItem menuItemUndo;
        private System.Windows.Forms.MenuItem menuItemRedo;
        private System.Windows.Forms.MenuItem menuItemCut;
        private System.Windows.Forms.MenuItem menuItem35;
        private System.Windows.Forms.MenuItem menuItemCopy;
        private System.Windows.Forms.MenuItem menuItemPaste;
        private System.Windows.Forms.MenuItem menuItemDelete;
        private System.Windows.Forms.MenuItem menuItem39;
        private System.Windows.Forms.MenuItem menuItemSelectAll;
        private System.Windows.Forms.MenuItem menuItem41;
        private System.Windows.Forms.MenuItem menuItemSearchMenu;
        private System.Windows.Forms.MenuItem menuItemSearch;
        private System.Windows.Forms.MenuItem menuItemSearchNext;
        private System.Windows.Forms.MenuItem menuItemSearchPrev;
        private System.Windows.Forms.MenuItem menuItemReplace;
        private System.Windows.Forms.MenuItem menuItemCompile;
        private System.Windows.Forms.MenuItem menuItemTool;
        private System.Windows.Forms.MenuItem menuItemEditSetting;
        private System.Windows.Forms.MenuItem menuItemWeb;
        private System.Windows.Forms.ToolStripMenuItem contextMenuUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem contextMenuSelectAll;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearchNext;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearchPrev;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.MenuItem menuItemSourceAdd;
        private System.Windows.Forms.MenuItem menuItemHeaderAdd;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private AzukiControl azukiControl1;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private MenuItem menuItemNewVersionDownload;
        private ToolStripProgressBar toolStripProgressBar1;
        private MenuItem menuItemSourceDelete;
        private MenuItem menuItemProjectExplorer;
        private MenuItem menuItemCloseProject;

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Sgry.Azuki.FontInfo fontInfo3 = new Sgry.Azuki.FontInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.menuItemFile = new System.Windows.Forms.MenuItem();
            this.menuItemNewProject = new System.Windows.Forms.MenuItem();
            this.menuItemSelectProject = new System.Windows.Forms.MenuItem();
            this.menuItemCloseProject = new System.Windows.Forms.MenuItem();
            this.menuItemProjectExplorer = new System.Windows.Forms.MenuItem();
            this.menuItem32 = new System.Windows.Forms.MenuItem();
            this.menuItemSave = new System.Windows.Forms.MenuItem();
            this.menuItemSaveAll = new System.Windows.Forms.MenuItem();
            this.menuItem33 = new System.Windows.Forms.MenuItem();
            this.menuItemSourceAdd = new System.Windows.Forms.MenuItem();
            this.menuItemHeaderAdd = new System.Windows.Forms.MenuItem();
            this.menuItemSourceDelete = new System.Windows.Forms.MenuItem();
            this.menuItem34 = new System.Windows.Forms.MenuItem();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.menuItemEditMenu = new System.Windows.Forms.MenuItem();
            this.menuItemUndo = new System.Windows.Forms.MenuItem();
            this.menuItemRedo = new System.Windows.Forms.MenuItem();
            this.menuItem35 = new System.Windows.Forms.MenuItem();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            this.menuItemDelete = new System.Windows.Forms.MenuItem();
            this.menuItem39 = new System.Windows.Forms.MenuItem();
            this.menuItemSelectAll = new System.Windows.Forms.MenuItem();
            this.menuItem41 = new System.Windows.Forms.MenuItem();
            this.menuItemSearchMenu = new System.Windows.Forms.MenuItem();
            this.menuItemSearch = new System.Windows.Forms.MenuItem();
            this.menuItemSearchNext = new System.Windows.Forms.MenuItem();
            this.menuItemSearchPrev = new System.Windows.Forms.MenuItem();
            this.menuItemReplace = new System.Windows.Forms.MenuItem();
            this.menuItemStart = new System.Windows.Forms.MenuItem();
            this.menuItemRun = new System.Windows.Forms.MenuItem();
            this.menuItemCompile = new System.Windows.Forms.MenuItem();
            this.menuItemTool = new System.Windows.Forms.MenuItem();
            this.menuItemEditSetting = new System.Windows.Forms.MenuItem();
            this.menuItemHelp = new System.Windows.Forms.MenuItem();
            this.menuItemWeb = new System.Windows.Forms.MenuItem();
            this.menuItemVersion = new System.Windows.Forms.MenuItem();
            this.menuItemNewVersionDownload = new System.Windows.Forms.MenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.azukiControl1 = new Sgry.Azuki.WinForms.AzukiControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonSearchNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSearchPrev = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.statusStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFile,
            this.menuItemEditMenu,
            this.menuItemSearchMenu,
            this.menuItemStart,
            this.menuItemTool,
            this.menuItemHelp});
            // 
            // menuItemFile
            // 
            this.menuItemFile.Index = 0;
            this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemNewProject,
            this.menuItemSelectProject,
            this.menuItemCloseProject,
            this.menuItemProjectExplorer,
            this.menuItem32,
            this.menuItemSave,
            this.menuItemSaveAll,
            this.menuItem33,
            this.menuItemSourceAdd,
            this.menuItemHeaderAdd,
            this.menuItemSourceDelete,
            this.menuItem34,
            this.menuItemExit});
            this.menuItemFile.Text = "ファイル(&F)";
            // 
            // menuItemNewProject
            // 
            this.menuItemNewProject.Index = 0;
            this.menuItemNewProject.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.menuItemNewProject.Text = "新規プロジェクト(&P)";
            this.menuItemNewProject.Click += new System.EventHandler(this.menuItemNewProject_Click);
            // 
            // menuItemSelectProject
            // 
            this.menuItemSelectProject.Index = 1;
            this.menuItemSelectProject.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.menuItemSelectProject.Text = "プロジェクト選択(&S)";
            this.menuItemSelectProject.Click += new System.EventHandler(this.menuItemSelectProject_Click);
            // 
            // menuItemCloseProject
            // 
            this.menuItemCloseProject.Index = 2;
            this.menuItemCloseProject.Text = "プロジェクトを閉じる(&C)";
            this.menuItemCloseProject.Click += new System.EventHandler(this.menuItemCloseProject_Click);
            // 
            // menuItemProjectExplorer
            // 
            this.menuItemProjectExplorer.Index = 3;
            this.menuItemProjectExplorer.Text = "プロジェクトフォルダをエクスプローラーで開く(&O)";
            this.menuItemProjectExplorer.Click += new System.EventHandler(this.menuItemProjectExplorer_Click);
            // 
            // menuItem32
            // 
            this.menuItem32.Index = 4;
            this.menuItem32.Text = "-";
            // 
            // menuItemSave
            // 
            this.menuItemSave.Index = 5;
            this.menuItemSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.menuItemSave.Text = "上書き保存(&S)";
            this.menuItemSave.Click += new System.EventHandler(this.menuItemSave_Click);
            // 
            // menuItemSaveAll
            // 
            this.menuItemSaveAll.Index = 6;
            this.menuItemSaveAll.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
            this.menuItemSaveAll.Text = "すべて保存(&V)";
            this.menuItemSaveAll.Click += new System.EventHandler(this.menuItemSaveAll_Click);
            // 
            // menuItem33
            // 
            this.menuItem33.Index = 7;
            this.menuItem33.Text = "-";
            // 
            // menuItemSourceAdd
            // 
            this.menuItemSourceAdd.Index = 8;
            this.menuItemSourceAdd.Text = "新規ソースファイル作成(&N)";
            this.menuItemSourceAdd.Click += new System.EventHandler(this.menuItemSourceAdd_Click);
            // 
            // menuItemHeaderAdd
            // 
            this.menuItemHeaderAdd.Index = 9;
            this.menuItemHeaderAdd.Text = "新規ヘッダーファイル作成(&N)";
            this.menuItemHeaderAdd.Click += new System.EventHandler(this.menuItemHeaderAdd_Click_1);
            // 
            // menuItemSourceDelete
            // 
            this.menuItemSourceDelete.Index = 10;
            this.menuItemSourceDelete.Text = "を削除する(&D)";
            this.menuItemSourceDelete.Click += new System.EventHandler(this.menuItemSourceDelete_Click);
            // 
            // menuItem34
            // 
            this.menuItem34.Index = 11;
            this.menuItem34.Text = "-";
            // 
            // menuItemExit
            // 
            this.menuItemExit.Index = 12;
            this.menuItemExit.Text = "終了(&X)";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemEditMenu
            // 
            this.menuItemEditMenu.Index = 1;
            this.menuItemEditMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemUndo,
            this.menuItemRedo,
            this.menuItem35,
            this.menuItemCut,
            this.menuItemCopy,
            this.menuItemPaste,
            this.menuItemDelete,
            this.menuItem39,
            this.menuItemSelectAll,
            this.menuItem41});
            this.menuItemEditMenu.Text = "編集(&E)";
            // 
            // menuItemUndo
            // 
            this.menuItemUndo.Index = 0;
            this.menuItemUndo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.menuItemUndo.Text = "元に戻す(&U)";
            this.menuItemUndo.Click += new System.EventHandler(this.menuItemUndo_Click);
            // 
            // menuItemRedo
            // 
            this.menuItemRedo.Index = 1;
            this.menuItemRedo.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
            this.menuItemRedo.Text = "やり直す(&R)";
            this.menuItemRedo.Click += new System.EventHandler(this.menuItemRedo_Click);
            // 
            // menuItem35
            // 
            this.menuItem35.Index = 2;
            this.menuItem35.Text = "-";
            // 
            // menuItemCut
            // 
            this.menuItemCut.Index = 3;
            this.menuItemCut.Text = "切り取り(&T)\tCtrl+X";
            this.menuItemCut.Click += new System.EventHandler(this.menuItemCut_Click);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Index = 4;
            this.menuItemCopy.Text = "コピー(&C)\tCtrl+C";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Index = 5;
            this.menuItemPaste.Text = "貼り付け(&P)\tCtrl+V";
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Index = 6;
            this.menuItemDelete.Text = "削除(&D)\tDel";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // menuItem39
            // 
            this.menuItem39.Index = 7;
            this.menuItem39.Text = "-";
            // 
            // menuItemSelectAll
            // 
            this.menuItemSelectAll.Index = 8;
            this.menuItemSelectAll.Text = "すべて選択(&A)\tCtrl+A";
            this.menuItemSelectAll.Click += new System.EventHandler(this.menuItemSelectAll_Click);
            // 
            // menuItem41
            // 
            this.menuItem41.Index = 9;
            this.menuItem41.Text = "-";
            // 
            // menuItemSearchMenu
            // 
            this.menuItemSearchMenu.Index = 2;
            this.menuItemSearchMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemSearch,
            this.menuItemSearchNext,
            this.menuItemSearchPrev,
            this.menuItemReplace});
            this.menuItemSearchMenu.Text = "検索(&S)";
            // 
            // menuItemSearch
            // 
            this.menuItemSearch.Index = 0;
            this.menuItemSearch.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.menuItemSearch.Text = "検索(&F)";
            this.menuItemSearch.Click += new System.EventHandler(this.menuItemSearch_Click);
            // 
            // menuItemSearchNext
            // 
            this.menuItemSearchNext.Index = 1;
            this.menuItemSearchNext.Shortcut = System.Windows.Forms.Shortcut.F3;
            this.menuItemSearchNext.Text = "次を検索(&N)";
            this.menuItemSearchNext.Click += new System.EventHandler(this.menuItemSearchNext_Click);
            // 
            // menuItemSearchPrev
            // 
            this.menuItemSearchPrev.Index = 2;
            this.menuItemSearchPrev.Shortcut = System.Windows.Forms.Shortcut.ShiftF3;
            this.menuItemSearchPrev.Text = "前を検索(&P)";
            this.menuItemSearchPrev.Click += new System.EventHandler(this.menuItemSearchPrev_Click);
            // 
            // menuItemReplace
            // 
            this.menuItemReplace.Enabled = false;
            this.menuItemReplace.Index = 3;
            this.menuItemReplace.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            this.menuItemReplace.Text = "置換(&R)";
            this.menuItemReplace.Click += new System.EventHandler(this.menuItemReplace_Click);
            // 
            // menuItemStart
            // 
            this.menuItemStart.Index = 3;
            this.menuItemStart.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemRun,
            this.menuItemCompile});
            this.menuItemStart.Text = "実行(&R)";
            // 
            // menuItemRun
            // 
            this.menuItemRun.Index = 0;
            this.menuItemRun.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.menuItemRun.Text = "コンパイルして実行(&R)";
            this.menuItemRun.Click += new System.EventHandler(this.menuItemRun_Click);
            // 
            // menuItemCompile
            // 
            this.menuItemCompile.Index = 1;
            this.menuItemCompile.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.menuItemCompile.Text = "コンパイルのみ(&C)";
            this.menuItemCompile.Click += new System.EventHandler(this.menuItemCompile_Click);
            // 
            // menuItemTool
            // 
            this.menuItemTool.Index = 4;
            this.menuItemTool.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemEditSetting});
            this.menuItemTool.Text = "ツール(&T)";
            // 
            // menuItemEditSetting
            // 
            this.menuItemEditSetting.Index = 0;
            this.menuItemEditSetting.Text = "エディタ設定(&E)";
            this.menuItemEditSetting.Click += new System.EventHandler(this.menuItemEditSetting_Click);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.Index = 5;
            this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemWeb,
            this.menuItemVersion,
            this.menuItemNewVersionDownload});
            this.menuItemHelp.Text = "ヘルプ(&H)";
            // 
            // menuItemWeb
            // 
            this.menuItemWeb.Index = 0;
            this.menuItemWeb.Text = "公式サイト(&W)";
            this.menuItemWeb.Click += new System.EventHandler(this.menuItemWeb_Click);
            // 
            // menuItemVersion
            // 
            this.menuItemVersion.Index = 1;
            this.menuItemVersion.Text = "バージョン情報(&A)";
            this.menuItemVersion.Click += new System.EventHandler(this.menuItemVersion_Click);
            // 
            // menuItemNewVersionDownload
            // 
            this.menuItemNewVersionDownload.Index = 2;
            this.menuItemNewVersionDownload.Text = "最新バージョンのインストール(&I)";
            this.menuItemNewVersionDownload.Click += new System.EventHandler(this.menuItemNewVersionDownload_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip.Location = new System.Drawing.Point(0, 707);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip.TabIndex = 8;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = " ";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 17);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1008, 682);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listView2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1000, 656);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "プロジェクト";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3});
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.Location = new System.Drawing.Point(3, 3);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(994, 650);
            this.listView2.TabIndex = 2;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.DoubleClick += new System.EventHandler(this.listView2_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "プロジェクト名";
            this.columnHeader1.Width = 258;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "パス";
            this.columnHeader3.Width = 572;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.azukiControl1);
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1000, 656);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "プログラム";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // azukiControl1
            // 
            this.azukiControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.azukiControl1.ContextMenuStrip = this.contextMenuStrip;
            this.azukiControl1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.azukiControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.azukiControl1.DrawingOption = ((Sgry.Azuki.DrawingOption)((((((((Sgry.Azuki.DrawingOption.DrawsFullWidthSpace 
            | Sgry.Azuki.DrawingOption.DrawsTab) 
            | Sgry.Azuki.DrawingOption.DrawsEol) 
            | Sgry.Azuki.DrawingOption.HighlightCurrentLine) 
            | Sgry.Azuki.DrawingOption.ShowsLineNumber) 
            | Sgry.Azuki.DrawingOption.ShowsHRuler) 
            | Sgry.Azuki.DrawingOption.ShowsDirtBar) 
            | Sgry.Azuki.DrawingOption.HighlightsMatchedBracket)));
            this.azukiControl1.DrawsEofMark = true;
            this.azukiControl1.FirstVisibleLine = 0;
            this.azukiControl1.Font = new System.Drawing.Font("BIZ UDゴシック", 9F);
            fontInfo3.Name = "BIZ UDGothic";
            fontInfo3.Size = 9;
            fontInfo3.Style = System.Drawing.FontStyle.Regular;
            this.azukiControl1.FontInfo = fontInfo3;
            this.azukiControl1.ForeColor = System.Drawing.Color.Black;
            this.azukiControl1.HighlightsMatchedBracket = false;
            this.azukiControl1.Location = new System.Drawing.Point(3, 25);
            this.azukiControl1.Name = "azukiControl1";
            this.azukiControl1.ScrollPos = new System.Drawing.Point(0, 0);
            this.azukiControl1.ShowsHRuler = true;
            this.azukiControl1.Size = new System.Drawing.Size(994, 628);
            this.azukiControl1.TabIndex = 7;
            this.azukiControl1.ViewWidth = 4131;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuUndo,
            this.toolStripMenuItem5,
            this.contextMenuCut,
            this.contextMenuCopy,
            this.contextMenuPaste,
            this.contextMenuDelete,
            this.toolStripMenuItem6,
            this.contextMenuSelectAll});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(144, 148);
            // 
            // contextMenuUndo
            // 
            this.contextMenuUndo.Name = "contextMenuUndo";
            this.contextMenuUndo.Size = new System.Drawing.Size(143, 22);
            this.contextMenuUndo.Text = "元に戻す(&U)";
            this.contextMenuUndo.Click += new System.EventHandler(this.contextMenuUndo_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(140, 6);
            // 
            // contextMenuCut
            // 
            this.contextMenuCut.Name = "contextMenuCut";
            this.contextMenuCut.Size = new System.Drawing.Size(143, 22);
            this.contextMenuCut.Text = "切り取り(&T)";
            this.contextMenuCut.Click += new System.EventHandler(this.contextMenuCut_Click);
            // 
            // contextMenuCopy
            // 
            this.contextMenuCopy.Name = "contextMenuCopy";
            this.contextMenuCopy.Size = new System.Drawing.Size(143, 22);
            this.contextMenuCopy.Text = "コピー(&C)";
            this.contextMenuCopy.Click += new System.EventHandler(this.contextMenuCopy_Click);
            // 
            // contextMenuPaste
            // 
            this.contextMenuPaste.Name = "contextMenuPaste";
            this.contextMenuPaste.Size = new System.Drawing.Size(143, 22);
            this.contextMenuPaste.Text = "貼り付け(&P)";
            this.contextMenuPaste.Click += new System.EventHandler(this.contextMenuPaste_Click);
            // 
            // contextMenuDelete
            // 
            this.contextMenuDelete.Name = "contextMenuDelete";
            this.contextMenuDelete.Size = new System.Drawing.Size(143, 22);
            this.contextMenuDelete.Text = "削除(&D)";
            this.contextMenuDelete.Click += new System.EventHandler(this.contextMenuDelete_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(140, 6);
            // 
            // contextMenuSelectAll
            // 
            this.contextMenuSelectAll.Name = "contextMenuSelectAll";
            this.contextMenuSelectAll.Size = new System.Drawing.Size(143, 22);
            this.contextMenuSelectAll.Text = "すべて選択(&A)";
            this.contextMenuSelectAll.Click += new System.EventHandler(this.contextMenuSelectAll_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(994, 22);
            this.tabControl2.TabIndex = 6;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.textBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1000, 656);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "コンパイルエラー";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(994, 650);
            this.textBox1.TabIndex = 0;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRun,
            this.toolStripSeparator1,
            this.toolStripComboBox,
            this.toolStripButtonSearchNext,
            this.toolStripButtonSearchPrev,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip.TabIndex = 11;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripButtonRun
            // 
            this.toolStripButtonRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRun.Name = "toolStripButtonRun";
            this.toolStripButtonRun.Size = new System.Drawing.Size(91, 22);
            this.toolStripButtonRun.Text = "▶プログラム実行";
            this.toolStripButtonRun.Click += new System.EventHandler(this.toolStripButtonRun_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripComboBox
            // 
            this.toolStripComboBox.Name = "toolStripComboBox";
            this.toolStripComboBox.Size = new System.Drawing.Size(121, 25);
            // 
            // toolStripButtonSearchNext
            // 
            this.toolStripButtonSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSearchNext.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSearchNext.Image")));
            this.toolStripButtonSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSearchNext.Name = "toolStripButtonSearchNext";
            this.toolStripButtonSearchNext.Size = new System.Drawing.Size(56, 22);
            this.toolStripButtonSearchNext.Text = "次を検索";
            this.toolStripButtonSearchNext.Click += new System.EventHandler(this.toolStripButtonSearchNext_Click);
            // 
            // toolStripButtonSearchPrev
            // 
            this.toolStripButtonSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSearchPrev.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSearchPrev.Image")));
            this.toolStripButtonSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSearchPrev.Name = "toolStripButtonSearchPrev";
            this.toolStripButtonSearchPrev.Size = new System.Drawing.Size(56, 22);
            this.toolStripButtonSearchPrev.Text = "前を検索";
            this.toolStripButtonSearchPrev.Click += new System.EventHandler(this.toolStripButtonSearchPrev_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 23);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(192, 73);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 23);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(192, 73);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Font = new System.Drawing.Font("BIZ UDゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu;
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
