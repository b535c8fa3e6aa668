// Stand-in for the DiversityWorkbench library, written from IxreZa's callers.
using System.Drawing;

namespace WpfSamplingPlotPage
{
    /// <summary>
    /// One object shown in a map: its key (the place), symbol, colour and details text.
    /// </summary>
    public class GeoObject
    {
        public string Key { get; set; } = "";
        public string Symbol { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
        public string Details { get; set; } = "";
    }
}
