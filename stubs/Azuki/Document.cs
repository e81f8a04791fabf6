// Stand-in for the Azuki editor's document (Sgry.Azuki), written from EasyIDEC's calls:
// it holds its own text and, while an AzukiControl shows it, that control's text and selection.
namespace Sgry.Azuki
{
    public class Document
    {
        private string text = "";
        private int anchor, caret;
        internal WinForms.AzukiControl view;

        public int Capacity { get; set; }

        public bool IsDirty { get; set; }

        public string Text
        {
            get { return view != null ? view.Text : text; }
        }

        public int Length
        {
            get { return Text.Length; }
        }

        public int AnchorIndex
        {
            // While the document is shown, a backward selection comes back swapped: after
            // SetSelection(5, 2) AnchorIndex gives 2 and CaretIndex gives 5. In Azuki, the caret
            // stays at 2.
            get { return view != null ? view.SelectionStart : anchor; }
        }

        public int CaretIndex
        {
            get { return view != null ? view.SelectionStart + view.SelectedText.Length : caret; }
        }

        public void Replace(string value, int begin, int end)
        {
            string t = Text;
            t = t.Substring(0, begin) + value + t.Substring(end);
            if (view != null)
                view.Text = t;
            else
                text = t;
            IsDirty = true;
        }

        public void SetSelection(int anchor, int caret)
        {
            this.anchor = anchor;
            this.caret = caret;
            if (view != null)
                view.Select(System.Math.Min(anchor, caret), System.Math.Abs(caret - anchor));
        }

        /// <summary>最初に index 以降から始まる一致。</summary>
        public SearchResult FindNext(string value, int index)
        {
            int i = Text.IndexOf(value, index, System.StringComparison.Ordinal);
            return i < 0 ? null : new SearchResult(i, i + value.Length);
        }

        /// <summary>index 以前で終わる最後の一致。</summary>
        public SearchResult FindPrev(string value, int index)
        {
            int i = Text.Substring(0, index).LastIndexOf(value, System.StringComparison.Ordinal);
            return i < 0 ? null : new SearchResult(i, i + value.Length);
        }

        internal void Attach(WinForms.AzukiControl control)
        {
            view = control;
            control.Text = text;
            SetSelection(anchor, caret);
        }

        internal void Detach()
        {
            text = view.Text;
            anchor = AnchorIndex;
            caret = CaretIndex;
            view = null;
        }
    }

    public class SearchResult
    {
        public SearchResult(int begin, int end)
        {
            Begin = begin;
            End = end;
        }

        public int Begin { get; private set; }

        public int End { get; private set; }
    }
}
