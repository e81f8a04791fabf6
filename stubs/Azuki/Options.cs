// Stand-in for the Azuki editor's option types (Sgry.Azuki), written from EasyIDEC's calls.
// They are accepted by AzukiControl and change nothing.
using System;
using System.Drawing;

namespace Sgry.Azuki
{
    [Flags]
    public enum DrawingOption
    {
        DrawsFullWidthSpace = 1,
        DrawsTab = 2,
        DrawsEol = 4,
        HighlightCurrentLine = 8,
        ShowsLineNumber = 16,
        ShowsHRuler = 32,
        ShowsDirtBar = 64,
        HighlightsMatchedBracket = 128
    }

    public class FontInfo
    {
        public string Name { get; set; }
        public int Size { get; set; }
        public FontStyle Style { get; set; }
    }

    /// <summary>
    /// Plain marker objects, where Azuki has a working indent hook and highlighter.
    /// </summary>
    public static class AutoIndentHooks
    {
        public static readonly object CHook = new object();
    }
}

namespace Sgry.Azuki.Highlighter
{
    public static class Highlighters
    {
        public static readonly object Cpp = new object();
    }
}
