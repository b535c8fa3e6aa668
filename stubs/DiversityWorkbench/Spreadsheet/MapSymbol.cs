// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System.Drawing;

namespace DiversityWorkbench.Spreadsheet
{
    /// <summary>
    /// A value of the symbol column (e.g. a status) and the name of its map symbol.
    /// </summary>
    public class MapSymbol
    {
        public string Value;
        public string Symbol;
    }

    /// <summary>
    /// A lower bound (a year) and its colour: a row takes the colour of the highest bound not above its value.
    /// </summary>
    public class MapColor
    {
        public string Value;
        public Color Color;
    }
}
