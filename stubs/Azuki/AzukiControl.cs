// Stand-in for the Azuki editor control (Sgry.Azuki.WinForms), written from EasyIDEC's calls.
// It edits the Document it shows in a TextBox, which gives the editing commands; Undo and Redo
// step through the texts it has shown since the document was shown.
// Highlighter, AutoIndentHook, DrawingOption, FontInfo, DrawsEofMark, FirstVisibleLine,
// HighlightsMatchedBracket, ScrollPos, ShowsHRuler, ViewWidth and View.SetDesiredColumn()
// are accepted and change nothing: there is no syntax highlighting, auto-indent or ruler.
// TabWidth is kept, but the text box draws tabs at its own width.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sgry.Azuki.WinForms
{
    public class AzukiControl : TextBox
    {
        private Document document;
        private bool showing;
        private readonly List<string> history = new List<string>();
        private int current;

        public AzukiControl()
        {
            Multiline = true;
            AcceptsTab = true;
            WordWrap = false;
            HideSelection = false;
            MaxLength = int.MaxValue;
            ScrollBars = ScrollBars.Both;
        }

        /// <summary>表示して編集するドキュメント（null なら空）。</summary>
        public Document Document
        {
            get { return document; }
            set
            {
                if (document != null)
                    document.Detach();
                document = value;
                showing = true;
                if (value != null)
                    value.Attach(this);
                else
                    Text = "";
                showing = false;
                // Every reassignment of Document drops the undo history, so switching documents
                // loses it; in Azuki, each Document keeps its own undo history.
                history.Clear();
                history.Add(Text);
                current = 0;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showing)
            {
                if (document != null)
                    document.IsDirty = true;
                history.RemoveRange(current + 1, history.Count - current - 1);
                history.Add(Text);
                current++;
            }
            base.OnTextChanged(e);
        }

        public new void Undo()
        {
            if (current > 0)
                Restore(current - 1);
        }

        public void Redo()
        {
            if (current < history.Count - 1)
                Restore(current + 1);
        }

        /// <summary>履歴の index 番目のテキストに戻し、キャレットを変わった所に置く。</summary>
        private void Restore(int index)
        {
            string before = Text, after = history[index];
            int i = 0;
            while (i < before.Length && i < after.Length && before[i] == after[i])
                i++;
            current = index;
            showing = true;
            Text = after;
            showing = false;
            Select(i, 0);
            if (document != null)
                document.IsDirty = true;
        }

        /// <summary>選択範囲を、選択がなければキャレットの後ろの 1 文字を削除する。</summary>
        public void Delete()
        {
            if (SelectedText.Length == 0 && SelectionStart < Text.Length)
                Select(SelectionStart, 1);
            SelectedText = "";
        }

        public int TabWidth { get; set; }

        public AzukiControl View
        {
            get { return this; }
        }

        public void SetDesiredColumn()
        {
        }

        public object Highlighter { get; set; }
        public object AutoIndentHook { get; set; }
        public DrawingOption DrawingOption { get; set; }
        public FontInfo FontInfo { get; set; }
        public bool DrawsEofMark { get; set; }
        public int FirstVisibleLine { get; set; }
        public bool HighlightsMatchedBracket { get; set; }
        public Point ScrollPos { get; set; }
        public bool ShowsHRuler { get; set; }
        public int ViewWidth { get; set; }
    }
}
